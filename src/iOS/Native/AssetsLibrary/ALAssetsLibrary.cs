/*
 * Wraps the native assets library. Static calls need no instance; instance calls pass this
 * library's UUID first. Lookups and album creation take a result callback and a failure callback,
 * each wrapped in its own RPCClosure with a converter from UUID to ALAsset, ALAssetsGroup or
 * NSError. Writes take one completion callback that receives an NSURL and an NSError. Closures are
 * retained around the native call and, except in EnumerateGroups, released once it returns. Three
 * events map handler lists onto NSNotificationCenter observers: an observer is registered when a
 * list goes from empty to one handler and removed when it returns to empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.AssetsLibrary;
using TELREVIK.iOS.Native.CoreGraphics;
using UnityEngine;

namespace TELREVIK.iOS.Native.AssetsLibrary {
	public partial class ALAssetsLibrary : NSObject { 
		/// <summary>
		/// Error domain, userInfo key and notification names as text, each equal to its native
		/// constant name. ALAssetsLibraryChangedNotification is the name both Changed events
		/// observe.
		/// </summary>
		public const string ErrorDomain = "ALAssetsLibraryErrorDomain";
		public const string ALAssetLibraryUpdatedAssetsKey = "ALAssetLibraryUpdatedAssetsKey";
		public const string ALAssetLibraryInsertedAssetGroupsKey = "ALAssetLibraryInsertedAssetGroupsKey";
		public const string ALAssetLibraryUpdatedAssetGroupsKey = "ALAssetLibraryUpdatedAssetGroupsKey";
		public const string ALAssetLibraryDeletedAssetGroupsKey = "ALAssetLibraryDeletedAssetGroupsKey";
		public const string ALAssetsLibraryChangedNotification = "ALAssetsLibraryChangedNotification";

		public static bool ClassExists { get {
			return _ClassExists("ALAssetsLibrary");
		} }		
		
		
		
		/// <summary>
		/// Static exports take no UUID, since they act on the class rather than on a library
		/// instance.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern int UP_ALAssetsLibrary_authorizationStatus();
		
		
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_disableSharedPhotoStreamsSupport();
		
		/// <summary>
		/// Forwards straight to the native static call; nothing is returned and no callback is
		/// involved.
		/// </summary>
		public static void DisableSharedPhotoStreamsSupport() {
			UP_ALAssetsLibrary_disableSharedPhotoStreamsSupport();
		}

		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_addAssetsGroupAlbumWithName_resultBlock_failureBlock_(string objUuid, string name, string resultBlock, string failureBlock);
		
		/// <summary>
		/// Unlike the key strings in NSCoder, name is sent through ToPlistUUID rather than as a raw
		/// string, the same way the metadata dictionaries travel. Both closures are retained in
		/// creation order before the call and released in the same order after it.
		/// </summary>
		public virtual void AddAssetsGroupAlbum(string name, Action<ALAssetsGroup> resultBlock, Action<NSError> failureBlock) {
			RPCClosure<Action<ALAssetsGroup>, string> resultBlockWrap;
			RPCClosure<Action<NSError>, string> failureBlockWrap;
			
			resultBlockWrap = new RPCClosure<Action<ALAssetsGroup>, string>(resultBlock, delegate(System.String groupUuid) {
				ALAssetsGroup group;
				UPObject.TryGetObject(groupUuid,out group);
				return group;
			});
			failureBlockWrap = new RPCClosure<Action<NSError>, string>(failureBlock, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			resultBlockWrap.Retain();
			failureBlockWrap.Retain();

			
			UP_ALAssetsLibrary_addAssetsGroupAlbumWithName_resultBlock_failureBlock_(UUID, name.ToPlistUUID(), resultBlockWrap.UUID, failureBlockWrap.UUID);
			resultBlockWrap.Release();
			failureBlockWrap.Release();
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_assetForURL_resultBlock_failureBlock_(string objUuid, string assetURL, string resultBlock, string failureBlock);
		
		/// <summary>
		/// Looks up one asset by URL. The result closure converts its UUID into an ALAsset and the
		/// failure closure converts its UUID into an NSError. Both are held by this method only
		/// across the native call.
		/// </summary>
		public virtual void Asset(NSURL assetURL, Action<ALAsset> resultBlock, Action<NSError> failureBlock) {
			RPCClosure<Action<ALAsset>, string> resultBlockWrap;
			RPCClosure<Action<NSError>, string> failureBlockWrap;
			
			resultBlockWrap = new RPCClosure<Action<ALAsset>, string>(resultBlock, delegate(System.String assetUuid) {
				ALAsset asset;
				UPObject.TryGetObject(assetUuid,out asset);
				return asset;
			});
			failureBlockWrap = new RPCClosure<Action<NSError>, string>(failureBlock, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			resultBlockWrap.Retain();
			failureBlockWrap.Retain();

			
			UP_ALAssetsLibrary_assetForURL_resultBlock_failureBlock_(UUID, assetURL.UUID, resultBlockWrap.UUID, failureBlockWrap.UUID);
			resultBlockWrap.Release();
			failureBlockWrap.Release();
		}

		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_enumerateGroupsWithTypes_usingBlock_failureBlock_(string objUuid, uint types, string enumerationBlock, string failureBlock);
		
		/// <summary>
		/// types goes through unchanged as a uint with no enum behind it, so callers supply the raw
		/// native value themselves.
		/// </summary>
		public virtual void EnumerateGroups(uint types, Action<ALAssetsGroup, bool> enumerationBlock, Action<NSError> failureBlock) {
			RPCClosure<Action<ALAssetsGroup, bool>, string, bool> enumerationBlockWrap;
			RPCClosure<Action<NSError>, string> failureBlockWrap;
			
			enumerationBlockWrap = new RPCClosure<Action<ALAssetsGroup, bool>, string, bool>(enumerationBlock, delegate(System.String groupUuid) {
				ALAssetsGroup group;
				UPObject.TryGetObject(groupUuid,out group);
				return group;
			}, null);
			failureBlockWrap = new RPCClosure<Action<NSError>, string>(failureBlock, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			// Both closures are retained, and neither is released in this method, so both holds
			// remain after it returns.
			enumerationBlockWrap.Retain();
			failureBlockWrap.Retain();
			UP_ALAssetsLibrary_enumerateGroupsWithTypes_usingBlock_failureBlock_(UUID, types, enumerationBlockWrap.UUID, failureBlockWrap.UUID);
		}

		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_groupForURL_resultBlock_failureBlock_(string objUuid, string groupURL, string resultBlock, string failureBlock);
		
		/// <summary>
		/// Same steps as Asset, with an ALAssetsGroup converter in place of the ALAsset one.
		/// </summary>
		public virtual void Group(NSURL groupURL, Action<ALAssetsGroup> resultBlock, Action<NSError> failureBlock) {
			RPCClosure<Action<ALAssetsGroup>, string> resultBlockWrap;
			RPCClosure<Action<NSError>, string> failureBlockWrap;
			
			resultBlockWrap = new RPCClosure<Action<ALAssetsGroup>, string>(resultBlock, delegate(System.String groupUuid) {
				ALAssetsGroup group;
				UPObject.TryGetObject(groupUuid,out group);
				return group;
			});
			failureBlockWrap = new RPCClosure<Action<NSError>, string>(failureBlock, delegate(System.String errorUuid) {
				NSError error;
				UPObject.TryGetObject(errorUuid,out error);
				return error;
			});
			resultBlockWrap.Retain();
			failureBlockWrap.Retain();

			
			UP_ALAssetsLibrary_groupForURL_resultBlock_failureBlock_(UUID, groupURL.UUID, resultBlockWrap.UUID, failureBlockWrap.UUID);
			resultBlockWrap.Release();
			failureBlockWrap.Release();
		}

		
		
		
		
		[DllImport ("__Internal")]
		protected static extern bool UP_ALAssetsLibrary_videoAtPathIsCompatibleWithSavedPhotosAlbum_(string objUuid, string videoPathURL);
		
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_writeImageDataToSavedPhotosAlbum_metadata_completionBlock_(string objUuid, string imageData, string metadata, string completionBlock);
		
		/// <summary>
		/// Sends encoded image data by its UUID and the metadata through ToPlistUUID. The
		/// completion closure converts the asset URL and error UUIDs exactly as in
		/// ALAsset.SetImageData.
		/// </summary>
		public virtual void WriteImageDataToSavedPhotosAlbum(NSData imageData, Dictionary<object, object> metadata, Action<NSURL, NSError> completionBlock) {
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

			
			UP_ALAssetsLibrary_writeImageDataToSavedPhotosAlbum_metadata_completionBlock_(UUID, imageData.UUID, metadata.ToPlistUUID(), completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_metadata_completionBlock_(string objUuid, string imageRef, string metadata, string completionBlock);
		
		/// <summary>
		/// The CGImage is passed by its own UUID; otherwise identical to
		/// WriteImageDataToSavedPhotosAlbum.
		/// </summary>
		public virtual void WriteImageToSavedPhotosAlbum(CGImage imageRef, Dictionary<object, object> metadata, Action<NSURL, NSError> completionBlock) {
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

			
			UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_metadata_completionBlock_(UUID, imageRef.UUID, metadata.ToPlistUUID(), completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_orientation_completionBlock_(string objUuid, string imageRef, int orientation, string completionBlock);
		
		/// <summary>
		/// Takes an orientation instead of metadata. The enum is cast to int, so a member whose
		/// underlying value is 3 reaches native code as 3.
		/// </summary>
		public virtual void WriteImageToSavedPhotosAlbum(CGImage imageRef, ALAssetOrientation orientation, Action<NSURL, NSError> completionBlock) {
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

			
			UP_ALAssetsLibrary_writeImageToSavedPhotosAlbum_orientation_completionBlock_(UUID, imageRef.UUID, (int)orientation, completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsLibrary_writeVideoAtPathToSavedPhotosAlbum_completionBlock_(string objUuid, string videoPathURL, string completionBlock);
		
		/// <summary>
		/// Same completion handling as the image writes, with the video file URL's UUID as the data
		/// argument.
		/// </summary>
		public virtual void WriteVideoAtPathToSavedPhotosAlbum(NSURL videoPathURL, Action<NSURL, NSError> completionBlock) {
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

			
			UP_ALAssetsLibrary_writeVideoAtPathToSavedPhotosAlbum_completionBlock_(UUID, videoPathURL.UUID, completionBlockWrap.UUID);
			completionBlockWrap.Release();
		}

		
		/// <summary>
		/// Handlers for this instance's Changed event. Whether the list is empty decides whether a
		/// native observer is registered for this name and instance.
		/// </summary>
		private List<EventHandler<NSNotificationEventArgs>> ChangedHooks = new List<EventHandler<NSNotificationEventArgs>>();
		public event EventHandler<NSNotificationEventArgs> Changed {
			add {
				// Only the first subscriber registers an observer. With 0 handlers the observer is
				// added and then the handler is appended, giving a count of 1; a second add sees 1
				// and only appends. The observer callback loops over a copy, so a handler that
				// subscribes or unsubscribes during dispatch does not modify the list being
				// enumerated, which would throw InvalidOperationException.
				if(ChangedHooks.Count == 0) NSNotificationCenter.DefaultCenter.AddObserver(ALAssetsLibraryChangedNotification, this,delegate(NSNotificationEventArgs args) {
					System.Collections.Generic.List<EventHandler<NSNotificationEventArgs>> hooksCopy = new List<EventHandler<NSNotificationEventArgs>>(ChangedHooks);
					foreach(EventHandler<NSNotificationEventArgs> hook in hooksCopy) {
						hook(this, args);
					}
				});
				ChangedHooks.Add(value);
			}
			remove {
				// List.Remove drops only the first matching entry, so a handler added twice needs
				// two removes and runs twice per notification until then. Once the count reaches
				// 0, the observer for this name and instance is removed; removing from an already
				// empty list also reaches that call.
				ChangedHooks.Remove(value);
				if(ChangedHooks.Count == 0) NSNotificationCenter.DefaultCenter.RemoveObserver(ALAssetsLibraryChangedNotification, this);
			}
		}

		private List<EventHandler<NSNotificationEventArgs>> AllNotificationsHooks = new List<EventHandler<NSNotificationEventArgs>>();
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			add {
				// Same scheme as Changed, but the observer is registered with a null name. Its
				// handler list is separate, so the two events switch their observers on and off
				// independently.
				if(AllNotificationsHooks.Count == 0) NSNotificationCenter.DefaultCenter.AddObserver(null, this,delegate(NSNotificationEventArgs args) {
					System.Collections.Generic.List<EventHandler<NSNotificationEventArgs>> hooksCopy = new List<EventHandler<NSNotificationEventArgs>>(AllNotificationsHooks);
					foreach(EventHandler<NSNotificationEventArgs> hook in hooksCopy) {
						hook(this, args);
					}
				});
				AllNotificationsHooks.Add(value);
			}
			remove {
				AllNotificationsHooks.Remove(value);
				if(AllNotificationsHooks.Count == 0) NSNotificationCenter.DefaultCenter.RemoveObserver(null, this);
			}
		}

		
		/// <summary>
		/// Static counterpart of Changed. Its handler list belongs to the class rather than to any
		/// instance. The observer is registered with null where the instance events pass this, and
		/// handlers receive null as the sender.
		/// </summary>
		public static class AllInstances { 
			private static List<EventHandler<NSNotificationEventArgs>> ChangedHooks = new List<EventHandler<NSNotificationEventArgs>>();
			public static event EventHandler<NSNotificationEventArgs> Changed {
				add {
					if(ChangedHooks.Count == 0) NSNotificationCenter.DefaultCenter.AddObserver(ALAssetsLibrary.ALAssetsLibraryChangedNotification, null,delegate(NSNotificationEventArgs args) {
						System.Collections.Generic.List<EventHandler<NSNotificationEventArgs>> hooksCopy = new List<EventHandler<NSNotificationEventArgs>>(ChangedHooks);
						foreach(EventHandler<NSNotificationEventArgs> hook in hooksCopy) {
							hook(null, args);
						}
					});
					ChangedHooks.Add(value);
				}
				remove {
					ChangedHooks.Remove(value);
					if(ChangedHooks.Count == 0) NSNotificationCenter.DefaultCenter.RemoveObserver(ALAssetsLibrary.ALAssetsLibraryChangedNotification, null);
				}
			}
		}
		
	}
}
