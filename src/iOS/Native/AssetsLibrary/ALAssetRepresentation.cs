/*
 * Declares the native entry points for an asset representation, each taking the representation's
 * UUID as a string. Scalar results come back as primitives: orientation as int, scale as float,
 * size as long. The remaining results come back as strings. ClassExists checks for the native
 * class by name.
 */
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.AssetsLibrary;
using UnityEngine;

namespace TELREVIK.iOS.Native.AssetsLibrary {
	public partial class ALAssetRepresentation : NSObject { 
		public static bool ClassExists { get {
			return _ClassExists("ALAssetRepresentation");
		} }		
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetRepresentation_CGImageWithOptions_(string objUuid, string options);
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetRepresentation_filename(string objUuid);
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetRepresentation_fullResolutionImage(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetRepresentation_fullScreenImage(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetRepresentation_metadata(string objUuid);
		
		
		
		/// <summary>
		/// The orientation arrives as a raw int. A cast to ALAssetOrientation maps it, just as
		/// WriteImageToSavedPhotosAlbum casts that enum to int in the other direction.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern int UP_ALAssetRepresentation_orientation(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern float UP_ALAssetRepresentation_scale(string objUuid);
		
		
		
		/// <summary>
		/// The size is a 64-bit long, so values past int.MaxValue (about 2 GB as a byte count) fit
		/// without overflow.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern long UP_ALAssetRepresentation_size(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetRepresentation_url(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetRepresentation_UTI(string objUuid);
		
		
	}
}
