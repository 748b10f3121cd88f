/*
 * Wraps a native photo-library asset, which each instance refers to by its UUID string. Every call
 * passes that UUID to a function exported from the app binary. Property getters call the matching
 * export directly. Object results are looked up again as managed wrappers. Each write method wraps
 * the caller's Action<NSURL, NSError> in an RPCClosure, whose two converters turn the reported
 * UUID strings into NSURL and NSError wrappers. It retains the closure, passes the closure's UUID
 * along with the other arguments, and releases it once the native call returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.AssetsLibrary;
using UnityEngine;

namespace TELREVIK.iOS.Native.AssetsLibrary {
	public partial class ALAsset : NSObject { 
		/// <summary>
		/// Each value is the native constant name as text: PropertyType holds ALAssetPropertyType,
		/// TypePhoto holds ALAssetTypePhoto, and ALErrorInvalidProperty holds its own name.
		/// </summary>
		public const string TypeVideo = "ALAssetTypeVideo";
		public const string TypeUnknown = "ALAssetTypeUnknown";
		public const string TypePhoto = "ALAssetTypePhoto";
		public const string ALErrorInvalidProperty = "ALErrorInvalidProperty";
		public const string PropertyDuration = "ALAssetPropertyDuration";
		public const string PropertyLocation = "ALAssetPropertyLocation";
		public const string PropertyType = "ALAssetPropertyType";
		public const string PropertyRepresentations = "ALAssetPropertyRepresentations";
		public const string PropertyAssetURL = "ALAssetPropertyAssetURL";
		public const string PropertyDate = "ALAssetPropertyDate";
		public const string PropertyOrientation = "ALAssetPropertyOrientation";
		public const string PropertyURLs = "ALAssetPropertyURLs";

		/// <summary>
		/// Passes the literal class name to the base check, so the answer depends only on whether a
		/// native class of exactly that name is available.
		/// </summary>
		public static bool ClassExists { get {
			return _ClassExists("ALAsset");
		} }		
		
		
		/// <summary>
		/// __Internal binds to a function linked into the app's own binary, as in Unity iOS builds.
		/// The only argument is this object's UUID, and the result is marshalled back as a bool.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern bool UP_ALAsset_get_editable(string objUuid);
		
		public virtual bool editable {
			get {
				return UP_ALAsset_get_editable(UUID);
			}
		}




		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAsset_get_originalAsset(string objUuid);
		
		/// <summary>
		/// Gets the UUID of the native original asset and maps it back through
		/// UPObject.TryGetObject. The property returns whatever that lookup stored in the out
		/// variable; the lookup's bool result is not checked.
		/// </summary>
		public virtual ALAsset originalAsset {
			get {
				ALAsset asset;
				UPObject.TryGetObject(UP_ALAsset_get_originalAsset(UUID), out asset);
				return asset;
			}
		}




		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAsset_aspectRatioThumbnail(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAsset_defaultRepresentation(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAsset_representationForUTI_(string objUuid, string representationUTI);
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAsset_setImageData_metadata_completionBlock_(string objUuid, string imageData, string metadata, string completionBlock);
		
		/// <summary>
		/// The closure takes the user callback, then one converter per native argument in order:
		/// the first turns the asset URL UUID into an NSURL, the second the error UUID into an
		/// NSError. Retain is taken before the closure's UUID is handed over, and Release follows
		/// right after the native call returns, so this method's hold spans only the synchronous
		/// part of the call.
		/// </summary>
		public virtual void SetImageData(NSData imageData, Dictionary<object, object> metadata, Action<NSURL, NSError> completionBlock) {
			RPCClosure<Action<NSURL, NSError>, string, string> completionBlockWrap;
			
			completionBlockWrap = new RPCClosure<Action<NSURL, NSError>, string, string>(completionBlock, delegate(System.String assetURLUuid) {
				NSURL assetURL;
				UPObject.TryGetObject(assetURLUuid,out assetURL);
				return assetURL;
			}, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			completionBlockWrap.Retain();

			
			// imageData is dereferenced for its UUID, so a null value throws
			// NullReferenceException before the native call. The metadata dictionary has no UUID
			// of its own and goes through ToPlistUUID instead.
			UP_ALAsset_setImageData_metadata_completionBlock_(UUID, imageData.UUID, metadata.ToPlistUUID(), completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAsset_setVideoAtPath_completionBlock_(string objUuid, string videoPathURL, string completionBlock);
		
		/// <summary>
		/// Same closure, retain and release steps as SetImageData. The video file URL's UUID is the
		/// only data argument, and a null videoPathURL throws at the dereference.
		/// </summary>
		public virtual void SetVideoAtPath(NSURL videoPathURL, Action<NSURL, NSError> completionBlock) {
			RPCClosure<Action<NSURL, NSError>, string, string> completionBlockWrap;
			
			completionBlockWrap = new RPCClosure<Action<NSURL, NSError>, string, string>(completionBlock, delegate(System.String assetURLUuid) {
				NSURL assetURL;
				UPObject.TryGetObject(assetURLUuid,out assetURL);
				return assetURL;
			}, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			completionBlockWrap.Retain();

			
			UP_ALAsset_setVideoAtPath_completionBlock_(UUID, videoPathURL.UUID, completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAsset_thumbnail(string objUuid);
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAsset_valueForProperty_(string objUuid, string property);
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAsset_writeModifiedImageDataToSavedPhotosAlbum_metadata_completionBlock_(string objUuid, string imageData, string metadata, string completionBlock);
		
		/// <summary>
		/// Differs from SetImageData only in the native export it calls; the argument conversion
		/// and closure handling are identical.
		/// </summary>
		public virtual void WriteModifiedImageDataToSavedPhotosAlbum(NSData imageData, Dictionary<object, object> metadata, Action<NSURL, NSError> completionBlock) {
			RPCClosure<Action<NSURL, NSError>, string, string> completionBlockWrap;
			
			completionBlockWrap = new RPCClosure<Action<NSURL, NSError>, string, string>(completionBlock, delegate(System.String assetURLUuid) {
				NSURL assetURL;
				UPObject.TryGetObject(assetURLUuid,out assetURL);
				return assetURL;
			}, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			completionBlockWrap.Retain();

			
			UP_ALAsset_writeModifiedImageDataToSavedPhotosAlbum_metadata_completionBlock_(UUID, imageData.UUID, metadata.ToPlistUUID(), completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAsset_writeModifiedVideoAtPathToSavedPhotosAlbum_completionBlock_(string objUuid, string videoPathURL, string completionBlock);
		
		/// <summary>
		/// Differs from SetVideoAtPath only in the export it calls.
		/// </summary>
		public virtual void WriteModifiedVideoAtPathToSavedPhotosAlbum(NSURL videoPathURL, Action<NSURL, NSError> completionBlock) {
			RPCClosure<Action<NSURL, NSError>, string, string> completionBlockWrap;
			
			completionBlockWrap = new RPCClosure<Action<NSURL, NSError>, string, string>(completionBlock, delegate(System.String assetURLUuid) {
				NSURL assetURL;
				UPObject.TryGetObject(assetURLUuid,out assetURL);
				return assetURL;
			}, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			completionBlockWrap.Retain();

			
			UP_ALAsset_writeModifiedVideoAtPathToSavedPhotosAlbum_completionBlock_(UUID, videoPathURL.UUID, completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

	}
}
