/*
 * Wraps a native asset group behind its UUID. The three enumeration methods wrap the caller's
 * Action<ALAsset, uint, bool> in an RPCClosure, which converts only the first argument, the asset
 * UUID, into an ALAsset. They retain that closure and pass its UUID to native code. Unlike the
 * callback methods in ALAsset, they do not release it within the method. SetAssetsFilter forwards
 * a filter UUID or null, and editable reads a native flag directly.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.AssetsLibrary;
using UnityEngine;

namespace TELREVIK.iOS.Native.AssetsLibrary {
	public partial class ALAssetsGroup : NSObject { 
		/// <summary>
		/// Property names as text, each equal to its native constant name, for example PropertyName
		/// holding ALAssetsGroupPropertyName.
		/// </summary>
		public const string PropertyType = "ALAssetsGroupPropertyType";
		public const string PropertyName = "ALAssetsGroupPropertyName";
		public const string PropertyURL = "ALAssetsGroupPropertyURL";
		public const string PropertyPersistentID = "ALAssetsGroupPropertyPersistentID";

		public static bool ClassExists { get {
			return _ClassExists("ALAssetsGroup");
		} }		
		
		
		[DllImport ("__Internal")]
		protected static extern bool UP_ALAssetsGroup_get_editable(string objUuid);
		
		public virtual bool editable {
			get {
				return UP_ALAssetsGroup_get_editable(UUID);
			}
		}




		
		
		
		[DllImport ("__Internal")]
		protected static extern bool UP_ALAssetsGroup_addAsset_(string objUuid, string asset);
		
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsGroup_enumerateAssetsAtIndexes_options_usingBlock_(string objUuid, string indexSet, uint options, string enumerationBlock);
		
		/// <summary>
		/// indexSet is dereferenced for its UUID, so it must not be null. options is cast to uint
		/// to match the native parameter, which keeps every flag bit as it is.
		/// </summary>
		public virtual void EnumerateAssetsAtIndexes(NSIndexSet indexSet, NSEnumerationOptions options, Action<ALAsset, uint, bool> enumerationBlock) {
			RPCClosure<Action<ALAsset, uint, bool>, string, uint, bool> enumerationBlockWrap;
			
			// The two nulls are the converters for the uint and bool arguments; their wire types
			// already equal the action's types, so only the string needs turning into an ALAsset.
			enumerationBlockWrap = new RPCClosure<Action<ALAsset, uint, bool>, string, uint, bool>(enumerationBlock, delegate(System.String assetUuid) {
				ALAsset asset;
				UPObject.TryGetObject(assetUuid,out asset);
				return asset;
			}, null, null);
			// No Release follows in this method, so the retain taken here is still in place when
			// the method returns.
			enumerationBlockWrap.Retain();
			UP_ALAssetsGroup_enumerateAssetsAtIndexes_options_usingBlock_(UUID, indexSet.UUID, (uint)(options), enumerationBlockWrap.UUID);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsGroup_enumerateAssetsUsingBlock_(string objUuid, string enumerationBlock);
		
		/// <summary>
		/// Enumerates the whole group without options, using the same closure setup and retain as
		/// EnumerateAssetsAtIndexes.
		/// </summary>
		public virtual void EnumerateAssetsUsingBlock(Action<ALAsset, uint, bool> enumerationBlock) {
			RPCClosure<Action<ALAsset, uint, bool>, string, uint, bool> enumerationBlockWrap;
			
			enumerationBlockWrap = new RPCClosure<Action<ALAsset, uint, bool>, string, uint, bool>(enumerationBlock, delegate(System.String assetUuid) {
				ALAsset asset;
				UPObject.TryGetObject(assetUuid,out asset);
				return asset;
			}, null, null);
			enumerationBlockWrap.Retain();
			UP_ALAssetsGroup_enumerateAssetsUsingBlock_(UUID, enumerationBlockWrap.UUID);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsGroup_enumerateAssetsWithOptions_usingBlock_(string objUuid, uint options, string enumerationBlock);
		
		/// <summary>
		/// Like EnumerateAssetsUsingBlock, plus an options value cast to uint before it is sent.
		/// </summary>
		public virtual void EnumerateAssets(NSEnumerationOptions options, Action<ALAsset, uint, bool> enumerationBlock) {
			RPCClosure<Action<ALAsset, uint, bool>, string, uint, bool> enumerationBlockWrap;
			
			enumerationBlockWrap = new RPCClosure<Action<ALAsset, uint, bool>, string, uint, bool>(enumerationBlock, delegate(System.String assetUuid) {
				ALAsset asset;
				UPObject.TryGetObject(assetUuid,out asset);
				return asset;
			}, null, null);
			enumerationBlockWrap.Retain();
			UP_ALAssetsGroup_enumerateAssetsWithOptions_usingBlock_(UUID, (uint)(options), enumerationBlockWrap.UUID);
		}

		
		[DllImport ("__Internal")]
		protected static extern int UP_ALAssetsGroup_numberOfAssets(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetsGroup_posterImage(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_ALAssetsGroup_setAssetsFilter_(string objUuid, string filter);
		
		/// <summary>
		/// A null filter is sent as a null UUID instead of being dereferenced, so passing null
		/// raises no NullReferenceException here.
		/// </summary>
		public virtual void SetAssetsFilter(ALAssetsFilter filter) {
			UP_ALAssetsGroup_setAssetsFilter_(UUID, (filter == null) ? null : filter.UUID);
		}

		[DllImport ("__Internal")]
		protected static extern string UP_ALAssetsGroup_valueForProperty_(string objUuid, string property);
		
	}
}
