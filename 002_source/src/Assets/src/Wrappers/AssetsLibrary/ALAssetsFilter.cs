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
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetsFilter_allPhotos();
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetsFilter_allVideos();
		
	}
}
