/*
 * Lets C# subclasses answer the native file manager's per-item questions by registering managed
 * callbacks. _InitImplementedMethods checks each virtual Should... method and assigns it to its
 * private handler property only when a subclass overrides it. Each property setter stores the
 * delegate in a _ref field, then registers a _VoidDelegate through _setBlockDelegate under the
 * property's own name. That _VoidDelegate unpacks the native call's data, invokes the stored
 * delegate and returns its bool as bytes. Object arguments arrive as uuids resolved through
 * _IosObjectTable, path strings arrive inside blockData, and the first byte of blockData decides
 * whether the handler runs at all.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	/// <summary>
	/// Inherits _setBlockDelegate, _Overrides and _getStringFromSerializedData from
	/// _IosBaseDelegate, since this class calls them unqualified without defining them.
	/// </summary>
	public class NSFileManagerDelegate : _IosBaseDelegate {

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtPath_toPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtPath_toPath__handler(String objUuid, String value);
		/// <summary>
		/// Holds the managed handler. The registered lambda reads this field when native code calls
		/// back instead of capturing the setter's value, so it invokes whichever handler was stored
		/// last.
		/// </summary>
		private System.Func<NSFileManager, string, string, bool> _fileManager_shouldCopyItemAtPath_toPath__handler_ref;
		/// <summary>
		/// Write-only. Assigning stores the handler and passes a new callback to _setBlockDelegate
		/// under this exact name string. Assigning null stores null and passes null in place of a
		/// callback.
		/// </summary>
		private System.Func<NSFileManager, string, string, bool> _fileManager_shouldCopyItemAtPath_toPath__handler {
			set {
				_fileManager_shouldCopyItemAtPath_toPath__handler_ref = value;
				// When the first byte of blockData is zero, the lambda returns false's bytes
				// without calling the handler; BitConverter.ToBoolean treats any nonzero byte as
				// true. Otherwise uuid1 is resolved to the NSFileManager using 'as', which gives
				// null on a type mismatch. The two paths are read from blockData with indexes 1
				// and 2, and the handler's bool is converted back to bytes. For example, blockData
				// starting with 0 skips the handler and returns false.
				_setBlockDelegate("_fileManager_shouldCopyItemAtPath_toPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldCopyItemAtPath_toPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _getStringFromSerializedData(_uuids.blockData, 1), _getStringFromSerializedData(_uuids.blockData, 2)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtURL_toURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldCopyItemAtURL_toURL__handler(String objUuid, String value);
		/// <summary>
		/// Stored handler for the URL-based copy question; read by the lambda at call time as in
		/// the path variant.
		/// </summary>
		private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldCopyItemAtURL_toURL__handler_ref;
		private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldCopyItemAtURL_toURL__handler {
			set {
				_fileManager_shouldCopyItemAtURL_toURL__handler_ref = value;
				// In the URL variant both URLs arrive in uuid2 and uuid3 instead of blockData,
				// each resolved with 'as NSURL'. Only the gating byte at index 0 is read from
				// blockData.
				_setBlockDelegate("_fileManager_shouldCopyItemAtURL_toURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldCopyItemAtURL_toURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSURL, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid3) as NSURL).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtPath_toPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtPath_toPath__handler(String objUuid, String value);
		private System.Func<NSFileManager, string, string, bool> _fileManager_shouldLinkItemAtPath_toPath__handler_ref;
		/// <summary>
		/// Link-by-path follows the copy-by-path pattern: manager from uuid1, source and
		/// destination from blockData indexes 1 and 2.
		/// </summary>
		private System.Func<NSFileManager, string, string, bool> _fileManager_shouldLinkItemAtPath_toPath__handler {
			set {
				_fileManager_shouldLinkItemAtPath_toPath__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldLinkItemAtPath_toPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldLinkItemAtPath_toPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _getStringFromSerializedData(_uuids.blockData, 1), _getStringFromSerializedData(_uuids.blockData, 2)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtURL_toURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldLinkItemAtURL_toURL__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldLinkItemAtURL_toURL__handler_ref;
		/// <summary>
		/// Link-by-URL: manager in uuid1, source URL in uuid2, destination URL in uuid3.
		/// </summary>
		private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldLinkItemAtURL_toURL__handler {
			set {
				_fileManager_shouldLinkItemAtURL_toURL__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldLinkItemAtURL_toURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldLinkItemAtURL_toURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSURL, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid3) as NSURL).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtPath_toPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtPath_toPath__handler(String objUuid, String value);
		private System.Func<NSFileManager, string, string, bool> _fileManager_shouldMoveItemAtPath_toPath__handler_ref;
		/// <summary>
		/// Move-by-path: the same two blockData strings, gated by the same first byte.
		/// </summary>
		private System.Func<NSFileManager, string, string, bool> _fileManager_shouldMoveItemAtPath_toPath__handler {
			set {
				_fileManager_shouldMoveItemAtPath_toPath__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldMoveItemAtPath_toPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldMoveItemAtPath_toPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _getStringFromSerializedData(_uuids.blockData, 1), _getStringFromSerializedData(_uuids.blockData, 2)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtURL_toURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldMoveItemAtURL_toURL__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldMoveItemAtURL_toURL__handler_ref;
		/// <summary>
		/// Move-by-URL mirrors copy-by-URL, reading uuid1 to uuid3.
		/// </summary>
		private System.Func<NSFileManager, NSURL, NSURL, bool> _fileManager_shouldMoveItemAtURL_toURL__handler {
			set {
				_fileManager_shouldMoveItemAtURL_toURL__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldMoveItemAtURL_toURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldMoveItemAtURL_toURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSURL, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid3) as NSURL).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_ref;
		/// <summary>
		/// The error variants put an NSError in uuid2 ahead of the paths. The strings still come
		/// from blockData indexes 1 and 2, so only the uuid slots shift.
		/// </summary>
		private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler {
			set {
				_fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _getStringFromSerializedData(_uuids.blockData, 1), _getStringFromSerializedData(_uuids.blockData, 2)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_ref;
		/// <summary>
		/// Here uuid3 and uuid4 carry the source and destination URLs because uuid2 is taken by the
		/// error. A wrong type in any slot becomes null through 'as' and does not throw.
		/// </summary>
		private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler {
			set {
				_fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid3) as NSURL, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid4) as NSURL).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_ref;
		/// <summary>
		/// Linking error variant by path: error in uuid2, paths at blockData indexes 1 and 2.
		/// </summary>
		private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler {
			set {
				_fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _getStringFromSerializedData(_uuids.blockData, 1), _getStringFromSerializedData(_uuids.blockData, 2)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_ref;
		/// <summary>
		/// Linking error variant by URL: error in uuid2, URLs in uuid3 and uuid4.
		/// </summary>
		private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler {
			set {
				_fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid3) as NSURL, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid4) as NSURL).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_ref;
		/// <summary>
		/// Moving error variant by path, same layout as the copying one.
		/// </summary>
		private System.Func<NSFileManager, NSError, string, string, bool> _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler {
			set {
				_fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _getStringFromSerializedData(_uuids.blockData, 1), _getStringFromSerializedData(_uuids.blockData, 2)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_ref;
		/// <summary>
		/// Moving error variant by URL, same four-uuid layout as the copying one.
		/// </summary>
		private System.Func<NSFileManager, NSError, NSURL, NSURL, bool> _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler {
			set {
				_fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid3) as NSURL, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid4) as NSURL).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtPath__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, string, bool> _fileManager_shouldProceedAfterError_removingItemAtPath__handler_ref;
		/// <summary>
		/// Single-path remove error variant: the manager and error come from uuid1 and uuid2, and
		/// only blockData index 1 is read for the path.
		/// </summary>
		private System.Func<NSFileManager, NSError, string, bool> _fileManager_shouldProceedAfterError_removingItemAtPath__handler {
			set {
				_fileManager_shouldProceedAfterError_removingItemAtPath__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_removingItemAtPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_removingItemAtPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _getStringFromSerializedData(_uuids.blockData, 1)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldProceedAfterError_removingItemAtURL__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSError, NSURL, bool> _fileManager_shouldProceedAfterError_removingItemAtURL__handler_ref;
		/// <summary>
		/// uuid3 carries the URL, after the manager in uuid1 and the error in uuid2.
		/// </summary>
		private System.Func<NSFileManager, NSError, NSURL, bool> _fileManager_shouldProceedAfterError_removingItemAtURL__handler {
			set {
				_fileManager_shouldProceedAfterError_removingItemAtURL__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldProceedAfterError_removingItemAtURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldProceedAfterError_removingItemAtURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid3) as NSURL).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtPath__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtPath__handler(String objUuid, String value);
		private System.Func<NSFileManager, string, bool> _fileManager_shouldRemoveItemAtPath__handler_ref;
		/// <summary>
		/// The simplest form, with one uuid and one string: the handler receives just the manager
		/// and the path from blockData index 1.
		/// </summary>
		private System.Func<NSFileManager, string, bool> _fileManager_shouldRemoveItemAtPath__handler {
			set {
				_fileManager_shouldRemoveItemAtPath__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldRemoveItemAtPath__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldRemoveItemAtPath__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _getStringFromSerializedData(_uuids.blockData, 1)).ToByteArray()));
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtURL__handler")]
		protected static extern void UP_NSFileManagerDelegate_set__fileManager_shouldRemoveItemAtURL__handler(String objUuid, String value);
		private System.Func<NSFileManager, NSURL, bool> _fileManager_shouldRemoveItemAtURL__handler_ref;
		/// <summary>
		/// Manager in uuid1 and URL in uuid2; nothing beyond the gating byte is read from
		/// blockData.
		/// </summary>
		private System.Func<NSFileManager, NSURL, bool> _fileManager_shouldRemoveItemAtURL__handler {
			set {
				_fileManager_shouldRemoveItemAtURL__handler_ref = value;
				_setBlockDelegate("_fileManager_shouldRemoveItemAtURL__handler", value == null ? null : new _IosS_AppController._VoidDelegate((_uuids) => (!BitConverter.ToBoolean(_uuids.blockData, 0))?false.ToByteArray():_fileManager_shouldRemoveItemAtURL__handler_ref(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSFileManager, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSURL).ToByteArray()));
			}
		}

		/// <summary>
		/// A method is registered only when _Overrides returns true for its name, so native code
		/// gets callbacks for those methods alone. Each string literal matches the name of the
		/// method assigned on the same line, so renaming one without the other separates them.
		/// Assigning a method group creates a delegate bound to this instance that dispatches
		/// virtually to the subclass override.
		/// </summary>
		protected override void _InitImplementedMethods() {
			if (_Overrides("ShouldCopyItemAtPath")) _fileManager_shouldCopyItemAtPath_toPath__handler = ShouldCopyItemAtPath;
			if (_Overrides("ShouldCopyItemAt")) _fileManager_shouldCopyItemAtURL_toURL__handler = ShouldCopyItemAt;
			if (_Overrides("ShouldLinkItemAtPath")) _fileManager_shouldLinkItemAtPath_toPath__handler = ShouldLinkItemAtPath;
			if (_Overrides("ShouldLinkItemAt")) _fileManager_shouldLinkItemAtURL_toURL__handler = ShouldLinkItemAt;
			if (_Overrides("ShouldMoveItemAtPath")) _fileManager_shouldMoveItemAtPath_toPath__handler = ShouldMoveItemAtPath;
			if (_Overrides("ShouldMoveItemAt")) _fileManager_shouldMoveItemAtURL_toURL__handler = ShouldMoveItemAt;
			if (_Overrides("ShouldProceedAfterErrorCopyingItemAtPath")) _fileManager_shouldProceedAfterError_copyingItemAtPath_toPath__handler = ShouldProceedAfterErrorCopyingItemAtPath;
			if (_Overrides("ShouldProceedAfterErrorCopyingItemAt")) _fileManager_shouldProceedAfterError_copyingItemAtURL_toURL__handler = ShouldProceedAfterErrorCopyingItemAt;
			if (_Overrides("ShouldProceedAfterErrorLinkingItemAtPath")) _fileManager_shouldProceedAfterError_linkingItemAtPath_toPath__handler = ShouldProceedAfterErrorLinkingItemAtPath;
			if (_Overrides("ShouldProceedAfterErrorLinkingItemAt")) _fileManager_shouldProceedAfterError_linkingItemAtURL_toURL__handler = ShouldProceedAfterErrorLinkingItemAt;
			if (_Overrides("ShouldProceedAfterErrorMovingItemAtPath")) _fileManager_shouldProceedAfterError_movingItemAtPath_toPath__handler = ShouldProceedAfterErrorMovingItemAtPath;
			if (_Overrides("ShouldProceedAfterErrorMovingItemAt")) _fileManager_shouldProceedAfterError_movingItemAtURL_toURL__handler = ShouldProceedAfterErrorMovingItemAt;
			if (_Overrides("ShouldProceedAfterErrorRemovingItemAtPath")) _fileManager_shouldProceedAfterError_removingItemAtPath__handler = ShouldProceedAfterErrorRemovingItemAtPath;
			if (_Overrides("ShouldProceedAfterErrorRemovingItemAt")) _fileManager_shouldProceedAfterError_removingItemAtURL__handler = ShouldProceedAfterErrorRemovingItemAt;
			if (_Overrides("ShouldRemoveItemAtPath")) _fileManager_shouldRemoveItemAtPath__handler = ShouldRemoveItemAtPath;
			if (_Overrides("ShouldRemoveItemAt")) _fileManager_shouldRemoveItemAtURL__handler = ShouldRemoveItemAt;
		}

		/// <summary>
		/// Default answers: the Should... methods return true. These bodies run only when called
		/// directly or through base from an override, because a method that is not overridden is
		/// never assigned to a handler.
		/// </summary>
		public virtual bool ShouldCopyItemAtPath(NSFileManager fileManager, string srcPath, string dstPath) { return true; }
		public virtual bool ShouldCopyItemAt(NSFileManager fileManager, NSURL srcURL, NSURL dstURL) { return true; }
		public virtual bool ShouldLinkItemAtPath(NSFileManager fileManager, string srcPath, string dstPath) { return true; }
		public virtual bool ShouldLinkItemAt(NSFileManager fileManager, NSURL srcURL, NSURL dstURL) { return true; }
		public virtual bool ShouldMoveItemAtPath(NSFileManager fileManager, string srcPath, string dstPath) { return true; }
		public virtual bool ShouldMoveItemAt(NSFileManager fileManager, NSURL srcURL, NSURL dstURL) { return true; }
		/// <summary>
		/// All six error-path defaults return false, the opposite of the Should... defaults above,
		/// so an override that returns base's value answers false.
		/// </summary>
		public virtual bool ShouldProceedAfterErrorCopyingItemAtPath(NSFileManager fileManager, NSError error, string srcPath, string dstPath) { return false; }
		public virtual bool ShouldProceedAfterErrorCopyingItemAt(NSFileManager fileManager, NSError error, NSURL srcURL, NSURL dstURL) { return false; }
		public virtual bool ShouldProceedAfterErrorLinkingItemAtPath(NSFileManager fileManager, NSError error, string srcPath, string dstPath) { return false; }
		public virtual bool ShouldProceedAfterErrorLinkingItemAt(NSFileManager fileManager, NSError error, NSURL srcURL, NSURL dstURL) { return false; }
		public virtual bool ShouldProceedAfterErrorMovingItemAtPath(NSFileManager fileManager, NSError error, string srcPath, string dstPath) { return false; }
		public virtual bool ShouldProceedAfterErrorMovingItemAt(NSFileManager fileManager, NSError error, NSURL srcURL, NSURL dstURL) { return false; }
		public virtual bool ShouldProceedAfterErrorRemovingItemAtPath(NSFileManager fileManager, NSError error, string path) { return false; }
		public virtual bool ShouldProceedAfterErrorRemovingItemAt(NSFileManager fileManager, NSError error, NSURL URL) { return false; }
		/// <summary>
		/// Removal questions default to true, like the copy, link and move ones.
		/// </summary>
		public virtual bool ShouldRemoveItemAtPath(NSFileManager fileManager, string path) { return true; }
		public virtual bool ShouldRemoveItemAt(NSFileManager fileManager, NSURL URL) { return true; }
	}
}
