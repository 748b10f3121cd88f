/*
 * Three static factories each call a parameterless native export and turn the returned UUID into
 * an ALAssetsFilter wrapper. The result can be handed to ALAssetsGroup.SetAssetsFilter.
 */
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.AssetsLibrary;
using UnityEngine;

namespace TELREVIK.iOS.Native.AssetsLibrary {
	public partial class ALAssetsFilter : NSObject { 
		public static bool ClassExists { get {
			return _ClassExists("ALAssetsFilter");
		} }		
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetsFilter_allAssets();
		
		/// <summary>
		/// Uses an inline out variable and returns whatever TryGetObject stored there, without
		/// checking its bool result.
		/// </summary>
		public static ALAssetsFilter AllAssets() {
			UPObject.TryGetObject(UP_ALAssetsFilter_allAssets(), out ALAssetsFilter filter);
			return filter;
		}

		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetsFilter_allPhotos();
		
		public static ALAssetsFilter AllPhotos() {
			UPObject.TryGetObject(UP_ALAssetsFilter_allPhotos(), out ALAssetsFilter filter);
			return filter;
		}

		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetsFilter_allVideos();
		
		public static ALAssetsFilter AllVideos() {
			UPObject.TryGetObject(UP_ALAssetsFilter_allVideos(), out ALAssetsFilter filter);
			return filter;
		}

	}
}
