/*
 * Exposes the platform file manager to C# by forwarding each call to a DllImport'ed "__Internal"
 * entry point. Native objects never cross the boundary directly. Arguments go out as their _uuid
 * strings, and returned uuid strings are turned back into wrapper instances through the shared
 * _IosObjectTable singleton. Every instance member opens an _IosObject.AutoPool for the length of
 * its native call. Calls that report failure pass an error uuid by ref and hand the looked-up
 * NSError back through an out parameter. The events make no native calls; they register handlers
 * with NotificationCenter.defaultCenter under the NSUbiquityIdentityDidChangeNotification name.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	/// <summary>
	/// The wrapper's identity is the inherited _uuid, and every instance call passes it as the
	/// first native argument so the native side knows which manager to act on.
	/// </summary>
	public class NSFileManager : NSObject {

		/// <summary>
		/// This string is handed to the notification center by both ubiquity events below. Changing
		/// its value changes which notifications those events are registered for.
		/// </summary>
		public const string NSUbiquityIdentityDidChangeNotification = "NSUbiquityIdentityDidChangeNotification";

		/// <summary>
		/// Both constructors only forward to NSObject, so any setup of _uuid happens there; the
		/// second passes its uuid to the base constructor unchanged.
		/// </summary>
		public NSFileManager(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSFileManager(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }

		/// <summary>
		/// Because of 'new', the class named in the call decides which ClassExists runs. This one
		/// asks _IosNativeTypes about the literal name "NSFileManager".
		/// </summary>
		public new static bool ClassExists { get { return _IosNativeTypes.GetInstance()._UP_nativeTypeExists("NSFileManager"); } }

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_defaultManager")]
		protected static extern string UP_NSFileManager_defaultManager();
		/// <summary>
		/// The native call runs on every read, so the manager is not cached here. A null uuid
		/// returns null; otherwise the table entry is cast to NSFileManager, which throws
		/// InvalidCastException if that uuid maps to an unrelated type. Unlike the instance
		/// members, this static getter calls native code without opening an AutoPool.
		/// </summary>
		public static NSFileManager defaultManager {
			get {
				String resultUuid = UP_NSFileManager_defaultManager();
				return (resultUuid == null)?null:(NSFileManager)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_attributesOfFileSystemForPath_error_")]
		protected static extern string UP_NSFileManager_attributesOfFileSystemForPath_error_(String objUuid, String path, ref String error);
		/// <summary>
		/// This method shows the pattern the other out-error methods repeat. Send the path and a
		/// by-ref error uuid, resolve the error, then resolve the result only when its uuid is
		/// non-null.
		/// </summary>
		public virtual NSDictionary AttributesOfFileSystemForPath(String path, out NSError error) {
			// The using block disposes the AutoPool when the call returns or throws, so the pool's
			// lifetime covers exactly this one native call.
			using (new _IosObject.AutoPool()) {
				// error_uuid starts as null, so if native code leaves it untouched the value
				// looked up below is null.
				String error_uuid = null;
				String resultUuid = UP_NSFileManager_attributesOfFileSystemForPath_error_(_uuid, path, ref error_uuid);
				// Unlike the result on the next line, the error uuid reaches _LookupObject without
				// a null check. The out value is whatever the table yields for that uuid.
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				// A null result uuid short-circuits to null without touching the table. Any other
				// uuid is fetched and cast to NSDictionary.
				return (resultUuid == null)?null:(NSDictionary)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_attributesOfItemAtPath_error_")]
		protected static extern string UP_NSFileManager_attributesOfItemAtPath_error_(String objUuid, String path, ref String error);
		/// <summary>
		/// Same error and result handling as AttributesOfFileSystemForPath; only the native entry
		/// point differs.
		/// </summary>
		public virtual NSDictionary AttributesOfItemAtPath(String path, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				String resultUuid = UP_NSFileManager_attributesOfItemAtPath_error_(_uuid, path, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return (resultUuid == null)?null:(NSDictionary)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_changeCurrentDirectoryPath_")]
		protected static extern bool UP_NSFileManager_changeCurrentDirectoryPath_(String objUuid, String path);
		/// <summary>
		/// The native bool is returned directly. There is no error channel, so a false result
		/// carries no further detail.
		/// </summary>
		public virtual bool ChangeCurrentDirectoryPath(String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_changeCurrentDirectoryPath_(_uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_changeFileAttributes_atPath_")]
		protected static extern bool UP_NSFileManager_changeFileAttributes_atPath_(String objUuid, String attributes, String path);
		/// <summary>
		/// attributes is dereferenced without a null check, so passing null throws
		/// NullReferenceException before native code is reached.
		/// </summary>
		public virtual bool ChangeFileAttributes(NSDictionary attributes, String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_changeFileAttributes_atPath_(_uuid, attributes._uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_componentsToDisplayForPath_")]
		protected static extern string UP_NSFileManager_componentsToDisplayForPath_(String objUuid, String path);
		/// <summary>
		/// The result is an NSArray from the table, or null when the native side returns no uuid.
		/// </summary>
		public virtual NSArray ComponentsToDisplayForPath(String path) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_componentsToDisplayForPath_(_uuid, path);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_contentsAtPath_")]
		protected static extern string UP_NSFileManager_contentsAtPath_(String objUuid, String path);
		/// <summary>
		/// The contents come back as an NSData wrapper, not a managed byte array. A null uuid
		/// returns null.
		/// </summary>
		public virtual NSData ContentsAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_contentsAtPath_(_uuid, path);
				return (resultUuid == null)?null:(NSData)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_contentsEqualAtPath_andPath_")]
		protected static extern bool UP_NSFileManager_contentsEqualAtPath_andPath_(String objUuid, String path1, String path2);
		/// <summary>
		/// Both paths go to native code as plain strings, and only the bool comes back.
		/// </summary>
		public virtual bool ContentsEqualAtPath(String path1, String path2) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_contentsEqualAtPath_andPath_(_uuid, path1, path2);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_contentsOfDirectoryAtPath_error_")]
		protected static extern string UP_NSFileManager_contentsOfDirectoryAtPath_error_(String objUuid, String path, ref String error);
		/// <summary>
		/// Path-based listing with an error channel. The URL-based ContentsOfDirectoryAtURL below
		/// offers keys and options on top of this.
		/// </summary>
		public virtual NSArray ContentsOfDirectoryAtPath(String path, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				String resultUuid = UP_NSFileManager_contentsOfDirectoryAtPath_error_(_uuid, path, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_contentsOfDirectoryAtURL_includingPropertiesForKeys_options_error_")]
		protected static extern string UP_NSFileManager_contentsOfDirectoryAtURL_includingPropertiesForKeys_options_error_(
				String objUuid, String url, String keys, uint mask, ref String error);
		/// <summary>
		/// url is required because its _uuid is read unconditionally, while keys is optional and
		/// sent as null when absent. The options enum is cast to uint to match the native
		/// signature, so combined flag bits pass through unchanged.
		/// </summary>
		public virtual NSArray ContentsOfDirectoryAtURL(NSURL url, NSArray keys, NSDirectoryEnumerationOptions mask, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				String resultUuid = UP_NSFileManager_contentsOfDirectoryAtURL_includingPropertiesForKeys_options_error_(_uuid, url._uuid, (keys != null) ? keys._uuid : null, (uint)mask, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_copyItemAtPath_toPath_error_")]
		protected static extern bool UP_NSFileManager_copyItemAtPath_toPath_error_(String objUuid, String srcPath, String dstPath, ref String error);
		/// <summary>
		/// The path variant passes source and destination as plain strings. CopyItemAt below passes
		/// NSURL uuids instead.
		/// </summary>
		public virtual bool CopyItemAtPath(String srcPath, String dstPath, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				// The bool result is the success signal; the error is resolved afterwards whatever
				// that result is.
				bool result = UP_NSFileManager_copyItemAtPath_toPath_error_(_uuid, srcPath, dstPath, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_copyItemAtURL_toURL_error_")]
		protected static extern bool UP_NSFileManager_copyItemAtURL_toURL_error_(String objUuid, String srcURL, String dstURL, ref String error);
		/// <summary>
		/// srcURL and dstURL are both dereferenced, so either being null throws
		/// NullReferenceException before the native copy starts.
		/// </summary>
		public virtual bool CopyItemAt(NSURL srcURL, NSURL dstURL, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_copyItemAtURL_toURL_error_(_uuid, srcURL._uuid, dstURL._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_createDirectoryAtPath_attributes_")]
		protected static extern bool UP_NSFileManager_createDirectoryAtPath_attributes_(String objUuid, String path, String attributes);
		/// <summary>
		/// This overload has no error channel. attributes may be null and is then sent as a null
		/// uuid.
		/// </summary>
		public virtual bool CreateDirectoryAtPath(String path, NSDictionary attributes) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_createDirectoryAtPath_attributes_(_uuid, path, (attributes != null) ? attributes._uuid : null);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_createDirectoryAtPath_withIntermediateDirectories_attributes_error_")]
		protected static extern bool UP_NSFileManager_createDirectoryAtPath_withIntermediateDirectories_attributes_error_(
				String objUuid, String path, bool createIntermediates, String attributes, ref String error);
		/// <summary>
		/// createIntermediates goes straight through as a bool, attributes is optional as in the
		/// two-argument overload, and failures come back through error.
		/// </summary>
		public virtual bool CreateDirectoryAtPath(String path, bool createIntermediates, NSDictionary attributes, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_createDirectoryAtPath_withIntermediateDirectories_attributes_error_(_uuid, path, createIntermediates, (attributes != null) ? attributes._uuid : null, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_createDirectoryAtURL_withIntermediateDirectories_attributes_error_")]
		protected static extern bool UP_NSFileManager_createDirectoryAtURL_withIntermediateDirectories_attributes_error_(
				String objUuid, String url, bool createIntermediates, String attributes, ref String error);
		/// <summary>
		/// URL counterpart of the four-argument CreateDirectoryAtPath; url itself must not be null
		/// because its _uuid is read directly.
		/// </summary>
		public virtual bool CreateDirectoryAt(NSURL url, bool createIntermediates, NSDictionary attributes, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_createDirectoryAtURL_withIntermediateDirectories_attributes_error_(_uuid, url._uuid, createIntermediates, (attributes != null) ? attributes._uuid : null, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_createFileAtPath_contents_attributes_")]
		protected static extern bool UP_NSFileManager_createFileAtPath_contents_attributes_(String objUuid, String path, String data, String attr);
		/// <summary>
		/// Both contents and attributes are optional. A null data sends a null uuid rather than an
		/// empty NSData, so the native side receives no contents object at all.
		/// </summary>
		public virtual bool CreateFileAtPath(String path, NSData data, NSDictionary attr) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_createFileAtPath_contents_attributes_(_uuid, path, (data != null) ? data._uuid : null, (attr != null) ? attr._uuid : null);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_createSymbolicLinkAtPath_pathContent_")]
		protected static extern bool UP_NSFileManager_createSymbolicLinkAtPath_pathContent_(String objUuid, String path, String otherpath);
		/// <summary>
		/// Two-string overload with no error output. The three-argument overload below reports
		/// failures through an NSError instead.
		/// </summary>
		public virtual bool CreateSymbolicLinkAtPath(String path, String otherpath) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_createSymbolicLinkAtPath_pathContent_(_uuid, path, otherpath);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_createSymbolicLinkAtPath_withDestinationPath_error_")]
		protected static extern bool UP_NSFileManager_createSymbolicLinkAtPath_withDestinationPath_error_(String objUuid, String path, String destPath, ref String error);
		/// <summary>
		/// Same strings as the two-argument overload, plus a by-ref error uuid resolved after the
		/// call.
		/// </summary>
		public virtual bool CreateSymbolicLinkAtPath(String path, String destPath, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_createSymbolicLinkAtPath_withDestinationPath_error_(_uuid, path, destPath, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_createSymbolicLinkAtURL_withDestinationURL_error_")]
		protected static extern bool UP_NSFileManager_createSymbolicLinkAtURL_withDestinationURL_error_(String objUuid, String url, String destURL, ref String error);
		/// <summary>
		/// Both URLs are dereferenced, so neither may be null.
		/// </summary>
		public virtual bool CreateSymbolicLinkAt(NSURL url, NSURL destURL, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_createSymbolicLinkAtURL_withDestinationURL_error_(_uuid, url._uuid, destURL._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_currentDirectoryPath")]
		protected static extern string UP_NSFileManager_currentDirectoryPath(String objUuid);
		/// <summary>
		/// The path comes back as the native string itself with no table lookup, so no wrapper
		/// object is involved.
		/// </summary>
		public virtual String currentDirectoryPath {
			get {
				using (new _IosObject.AutoPool()) {
					return UP_NSFileManager_currentDirectoryPath(_uuid);
				}
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_delegate")]
		protected static extern string UP_NSFileManager_delegate(String objUuid);
		/// <summary>
		/// Reads the delegate back from native code on every access, with nothing cached on the C#
		/// side. The table entry is cast to NSFileManagerDelegate.
		/// </summary>
		public virtual NSFileManagerDelegate Delegate {
			get {
				using (new _IosObject.AutoPool()) {
					String resultUuid = UP_NSFileManager_delegate(_uuid);
					return (resultUuid == null)?null:(NSFileManagerDelegate)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
				}
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_destinationOfSymbolicLinkAtPath_error_")]
		protected static extern string UP_NSFileManager_destinationOfSymbolicLinkAtPath_error_(String objUuid, String path, ref String error);
		/// <summary>
		/// The destination comes back as a plain string rather than a uuid, so it is returned as is
		/// and never looked up. Compare PathContentOfSymbolicLinkAtPath, which wraps its result as
		/// NSString.
		/// </summary>
		public virtual String DestinationOfSymbolicLinkAtPath(String path, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				String destination = UP_NSFileManager_destinationOfSymbolicLinkAtPath_error_(_uuid, path, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return destination;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_directoryContentsAtPath_")]
		protected static extern string UP_NSFileManager_directoryContentsAtPath_(String objUuid, String path);
		/// <summary>
		/// Older listing call without an error channel. A null uuid returns null, and the caller
		/// gets no reason.
		/// </summary>
		public virtual NSArray DirectoryContentsAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_directoryContentsAtPath_(_uuid, path);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_displayNameAtPath_")]
		protected static extern string UP_NSFileManager_displayNameAtPath_(String objUuid, String path);
		/// <summary>
		/// The display name is returned as the raw native string, with no lookup.
		/// </summary>
		public virtual String DisplayNameAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_displayNameAtPath_(_uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_enumeratorAtPath_")]
		protected static extern string UP_NSFileManager_enumeratorAtPath_(String objUuid, String path);
		/// <summary>
		/// The enumerator is resolved from the table and cast to NSDirectoryEnumerator. A null uuid
		/// returns null.
		/// </summary>
		public virtual NSDirectoryEnumerator EnumeratorAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_enumeratorAtPath_(_uuid, path);
				return (resultUuid == null)?null:(NSDirectoryEnumerator)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_enumeratorAtURL_includingPropertiesForKeys_options_errorHandler_")]
		protected static extern string UP_NSFileManager_enumeratorAtURL_includingPropertiesForKeys_options_errorHandler_(
				String objUuid, String url, String keys, uint mask, String handler);
		/// <summary>
		/// A non-null handler is wrapped in NSFileManager_enumeratorAt_errorHandler__wrapper, and
		/// its BlockMethod is registered through _IosS_AppController._SetBlockDelegate. The uuid
		/// that call returns is what native code receives. A null handler sends a null uuid
		/// instead. url is required, keys is optional, and mask is cast to uint.
		/// </summary>
		public virtual NSDirectoryEnumerator EnumeratorAt(NSURL url, NSArray keys, NSDirectoryEnumerationOptions mask, NSFileManager_enumeratorAt_errorHandler__handler handler) {
			using (new _IosObject.AutoPool()) {
				String handler_uuid = (handler != null) ? _IosS_AppController._SetBlockDelegate(new NSFileManager_enumeratorAt_errorHandler__wrapper(handler).BlockMethod) : null;
				String resultUuid = UP_NSFileManager_enumeratorAtURL_includingPropertiesForKeys_options_errorHandler_(_uuid, url._uuid, (keys != null) ? keys._uuid : null, (uint)mask, handler_uuid);
				return (resultUuid == null)?null:(NSDirectoryEnumerator)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_evictUbiquitousItemAtURL_error_")]
		protected static extern bool UP_NSFileManager_evictUbiquitousItemAtURL_error_(String objUuid, String url, ref String error);
		/// <summary>
		/// url is dereferenced unconditionally, so it must not be null; failures come back through
		/// error.
		/// </summary>
		public virtual bool EvictUbiquitousItemAt(NSURL url, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_evictUbiquitousItemAtURL_error_(_uuid, url._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_fileAttributesAtPath_traverseLink_")]
		protected static extern string UP_NSFileManager_fileAttributesAtPath_traverseLink_(String objUuid, String path, bool yorn);
		/// <summary>
		/// yorn is passed unchanged as the last native argument. The result is resolved as an
		/// NSDictionary, or null for a null uuid.
		/// </summary>
		public virtual NSDictionary FileAttributesAtPath(String path, bool yorn) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_fileAttributesAtPath_traverseLink_(_uuid, path, yorn);
				return (resultUuid == null)?null:(NSDictionary)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_fileExistsAtPath_")]
		protected static extern bool UP_NSFileManager_fileExistsAtPath_(String objUuid, String path);
		/// <summary>
		/// Returns the native bool as is. There is no out parameter here to tell files from
		/// directories.
		/// </summary>
		public virtual bool FileExistsAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_fileExistsAtPath_(_uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_fileSystemAttributesAtPath_")]
		protected static extern string UP_NSFileManager_fileSystemAttributesAtPath_(String objUuid, String path);
		/// <summary>
		/// No error channel here; a null uuid simply becomes a null dictionary.
		/// </summary>
		public virtual NSDictionary FileSystemAttributesAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_fileSystemAttributesAtPath_(_uuid, path);
				return (resultUuid == null)?null:(NSDictionary)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_isDeletableFileAtPath_")]
		protected static extern bool UP_NSFileManager_isDeletableFileAtPath_(String objUuid, String path);
		/// <summary>
		/// This and the following Is... checks send only the path across, or for IsUbiquitousItemAt
		/// the URL's uuid, and return the native bool unchanged.
		/// </summary>
		public virtual bool IsDeletableFileAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_isDeletableFileAtPath_(_uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_isExecutableFileAtPath_")]
		protected static extern bool UP_NSFileManager_isExecutableFileAtPath_(String objUuid, String path);
		public virtual bool IsExecutableFileAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_isExecutableFileAtPath_(_uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_isReadableFileAtPath_")]
		protected static extern bool UP_NSFileManager_isReadableFileAtPath_(String objUuid, String path);
		public virtual bool IsReadableFileAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_isReadableFileAtPath_(_uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_isUbiquitousItemAtURL_")]
		protected static extern bool UP_NSFileManager_isUbiquitousItemAtURL_(String objUuid, String url);
		/// <summary>
		/// url is dereferenced, so a null URL throws NullReferenceException instead of returning
		/// false.
		/// </summary>
		public virtual bool IsUbiquitousItemAt(NSURL url) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_isUbiquitousItemAtURL_(_uuid, url._uuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_isWritableFileAtPath_")]
		protected static extern bool UP_NSFileManager_isWritableFileAtPath_(String objUuid, String path);
		public virtual bool IsWritableFileAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				return UP_NSFileManager_isWritableFileAtPath_(_uuid, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_linkItemAtPath_toPath_error_")]
		protected static extern bool UP_NSFileManager_linkItemAtPath_toPath_error_(String objUuid, String srcPath, String dstPath, ref String error);
		/// <summary>
		/// Path variant with string source and destination; the error is resolved after the call as
		/// in CopyItemAtPath.
		/// </summary>
		public virtual bool LinkItemAtPath(String srcPath, String dstPath, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_linkItemAtPath_toPath_error_(_uuid, srcPath, dstPath, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_linkItemAtURL_toURL_error_")]
		protected static extern bool UP_NSFileManager_linkItemAtURL_toURL_error_(String objUuid, String srcURL, String dstURL, ref String error);
		/// <summary>
		/// Both URLs must be non-null, since their _uuid fields are read directly.
		/// </summary>
		public virtual bool LinkItemAt(NSURL srcURL, NSURL dstURL, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_linkItemAtURL_toURL_error_(_uuid, srcURL._uuid, dstURL._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_mountedVolumeURLsIncludingResourceValuesForKeys_options_")]
		protected static extern string UP_NSFileManager_mountedVolumeURLsIncludingResourceValuesForKeys_options_(String objUuid, String propertyKeys, uint options);
		/// <summary>
		/// propertyKeys is optional and sent as null when absent. options is cast to uint like the
		/// other enum masks in this class.
		/// </summary>
		public virtual NSArray MountedVolumeURLsIncludingResourceValuesForKeys(NSArray propertyKeys, NSVolumeEnumerationOptions options) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_mountedVolumeURLsIncludingResourceValuesForKeys_options_(_uuid, (propertyKeys != null) ? propertyKeys._uuid : null, (uint)options);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_moveItemAtPath_toPath_error_")]
		protected static extern bool UP_NSFileManager_moveItemAtPath_toPath_error_(String objUuid, String srcPath, String dstPath, ref String error);
		/// <summary>
		/// Same shape as CopyItemAtPath: two strings out, a bool and an error uuid back.
		/// </summary>
		public virtual bool MoveItemAtPath(String srcPath, String dstPath, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_moveItemAtPath_toPath_error_(_uuid, srcPath, dstPath, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_moveItemAtURL_toURL_error_")]
		protected static extern bool UP_NSFileManager_moveItemAtURL_toURL_error_(String objUuid, String srcURL, String dstURL, ref String error);
		/// <summary>
		/// Both URLs are required; a null either side throws before the move starts.
		/// </summary>
		public virtual bool MoveItemAt(NSURL srcURL, NSURL dstURL, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_moveItemAtURL_toURL_error_(_uuid, srcURL._uuid, dstURL._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_pathContentOfSymbolicLinkAtPath_")]
		protected static extern string UP_NSFileManager_pathContentOfSymbolicLinkAtPath_(String objUuid, String path);
		/// <summary>
		/// Returns an NSString wrapper from the table, not a managed string, unlike
		/// DestinationOfSymbolicLinkAtPath.
		/// </summary>
		public virtual NSString PathContentOfSymbolicLinkAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_pathContentOfSymbolicLinkAtPath_(_uuid, path);
				return (resultUuid == null)?null:(NSString)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_removeItemAtPath_error_")]
		protected static extern bool UP_NSFileManager_removeItemAtPath_error_(String objUuid, String path, ref String error);
		/// <summary>
		/// Single-path removal; the bool result and the resolved error are the only outputs.
		/// </summary>
		public virtual bool RemoveItemAtPath(String path, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_removeItemAtPath_error_(_uuid, path, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_removeItemAtURL_error_")]
		protected static extern bool UP_NSFileManager_removeItemAtURL_error_(String objUuid, String URL, ref String error);
		/// <summary>
		/// URL is dereferenced, so passing null throws NullReferenceException.
		/// </summary>
		public virtual bool RemoveItemAt(NSURL URL, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_removeItemAtURL_error_(_uuid, URL._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_replaceItemAtURL_withItemAtURL_backupItemName_options_resultingItemURL_error_")]
		protected static extern bool UP_NSFileManager_replaceItemAtURL_withItemAtURL_backupItemName_options_resultingItemURL_error_(
				String objUuid, String originalItemURL, String newItemURL, String backupItemName, uint options, ref String resultingURL, ref String error);
		/// <summary>
		/// Two values come back by ref, the resulting URL and the error. Both start as null and
		/// both are resolved after the call. backupItemName travels as a plain string and may be
		/// null. options is cast to uint. Both item URLs are dereferenced and must be non-null.
		/// </summary>
		public virtual bool ReplaceItemAt(NSURL originalItemURL, NSURL newItemURL, String backupItemName, NSFileManagerItemReplacementOptions options, out NSURL resultingURL, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String resultingURL_uuid = null;
				String error_uuid = null;
				bool result = UP_NSFileManager_replaceItemAtURL_withItemAtURL_backupItemName_options_resultingItemURL_error_(
						_uuid, originalItemURL._uuid, newItemURL._uuid, backupItemName, (uint)options, ref resultingURL_uuid, ref error_uuid);
				// The resulting URL is looked up without a null check, the same way the error is.
				resultingURL = (NSURL)_IosObjectTable.GetInstance()._LookupObject(resultingURL_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_setAttributes_ofItemAtPath_error_")]
		protected static extern bool UP_NSFileManager_setAttributes_ofItemAtPath_error_(String objUuid, String attributes, String path, ref String error);
		/// <summary>
		/// attributes is required here, as in ChangeFileAttributes, because its _uuid is read
		/// unconditionally.
		/// </summary>
		public virtual bool SetAttributes(NSDictionary attributes, String path, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_setAttributes_ofItemAtPath_error_(_uuid, attributes._uuid, path, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_setDelegate_")]
		protected static extern void UP_NSFileManager_setDelegate_(String objUuid, String aDelegate);
		/// <summary>
		/// Accepts any object, but only an _IosObject has a uuid to send. Anything else, such as a
		/// plain C# object, is forwarded as null, exactly as if null had been passed.
		/// </summary>
		public virtual void SetDelegate(object aDelegate) {
			using (new _IosObject.AutoPool()) {
				var aDelegate_impl = aDelegate as _IosObject;
				UP_NSFileManager_setDelegate_(_uuid, (aDelegate_impl != null) ? aDelegate_impl._uuid : null);
			}
		}

		/// <summary>
		/// Instance-scoped subscription. add and remove both pass this together with the ubiquity
		/// notification name, and differ only in which NotificationCenter method receives the
		/// handler.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> UbiquityIdentityDidChange {
			add { NotificationCenter.defaultCenter.AddObserver (this, NSUbiquityIdentityDidChangeNotification, value); }
			remove { NotificationCenter.defaultCenter.RemoveObserver (this, NSUbiquityIdentityDidChangeNotification, value); }
		}
		/// <summary>
		/// Same as UbiquityIdentityDidChange, except that null is passed where the notification
		/// name would go.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			add { NotificationCenter.defaultCenter.AddObserver (this, null, value); }
			remove { NotificationCenter.defaultCenter.RemoveObserver (this, null, value); }
		}

		/// <summary>
		/// Static counterpart that passes null where the instance events pass this, while keeping
		/// the ubiquity notification name.
		/// </summary>
		public static class AllInstances {
			public static event EventHandler<NSNotificationEventArgs> UbiquityIdentityDidChange {
				add { NotificationCenter.defaultCenter.AddObserver (null, NSUbiquityIdentityDidChangeNotification, value); }
				remove { NotificationCenter.defaultCenter.RemoveObserver (null, NSUbiquityIdentityDidChangeNotification, value); }
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_setUbiquitous_itemAtURL_destinationURL_error_")]
		protected static extern bool UP_NSFileManager_setUbiquitous_itemAtURL_destinationURL_error_(String objUuid, bool flag, String url, String destinationURL, ref String error);
		/// <summary>
		/// url and destinationURL are both dereferenced, so neither may be null. flag is forwarded
		/// as the first native argument after the manager's uuid.
		/// </summary>
		public virtual bool setUbiquitous(bool flag, NSURL url, NSURL destinationURL, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_setUbiquitous_itemAtURL_destinationURL_error_(_uuid, flag, url._uuid, destinationURL._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_startDownloadingUbiquitousItemAtURL_error_")]
		protected static extern bool UP_NSFileManager_startDownloadingUbiquitousItemAtURL_error_(String objUuid, String url, ref String error);
		/// <summary>
		/// url is required. The call returns the native bool and the resolved error, nothing else.
		/// </summary>
		public virtual bool startDownloadingUbiquitousItemAt(NSURL url, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				bool result = UP_NSFileManager_startDownloadingUbiquitousItemAtURL_error_(_uuid, url._uuid, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return result;
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_subpathsAtPath_")]
		protected static extern string UP_NSFileManager_subpathsAtPath_(String objUuid, String path);
		/// <summary>
		/// No error channel, unlike SubpathsOfDirectoryAtPath below, which resolves an NSError as
		/// well as the array.
		/// </summary>
		public virtual NSArray SubpathsAtPath(String path) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_subpathsAtPath_(_uuid, path);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_subpathsOfDirectoryAtPath_error_")]
		protected static extern string UP_NSFileManager_subpathsOfDirectoryAtPath_error_(String objUuid, String path, ref String error);
		/// <summary>
		/// Same error-then-result order as the other out-error methods: the error is resolved
		/// first, then the array when its uuid is non-null.
		/// </summary>
		public virtual NSArray SubpathsOfDirectoryAtPath(String path, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				String resultUuid = UP_NSFileManager_subpathsOfDirectoryAtPath_error_(_uuid, path, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_ubiquityIdentityToken")]
		protected static extern string UP_NSFileManager_ubiquityIdentityToken(String objUuid);
		/// <summary>
		/// The token is returned as a plain NSObject wrapper, read fresh from native code on each
		/// access. A null uuid yields null.
		/// </summary>
		public virtual NSObject ubiquityIdentityToken {
			get {
				using (new _IosObject.AutoPool()) {
					String resultUuid = UP_NSFileManager_ubiquityIdentityToken(_uuid);
					return (resultUuid == null)?null:(NSObject)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
				}
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_URLForDirectory_inDomain_appropriateForURL_create_error_")]
		protected static extern string UP_NSFileManager_URLForDirectory_inDomain_appropriateForURL_create_error_(
				String objUuid, uint directory, uint domain, String url, bool shouldCreate, ref String error);
		/// <summary>
		/// directory and domain are each cast to uint. url is optional here and sent as null when
		/// missing, unlike most URL arguments in this class. shouldCreate passes through as a bool.
		/// </summary>
		public virtual NSURL URLForDirectory(NSSearchPathDirectory directory, NSSearchPathDomainMask domain, NSURL url, bool shouldCreate, out NSError error) {
			using (new _IosObject.AutoPool()) {
				String error_uuid = null;
				String resultUuid = UP_NSFileManager_URLForDirectory_inDomain_appropriateForURL_create_error_(_uuid, (uint)directory, (uint)domain, (url != null) ? url._uuid : null, shouldCreate, ref error_uuid);
				error = (NSError)_IosObjectTable.GetInstance()._LookupObject(error_uuid);
				return (resultUuid == null)?null:(NSURL)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_URLForUbiquityContainerIdentifier_")]
		protected static extern string UP_NSFileManager_URLForUbiquityContainerIdentifier_(String objUuid, String containerIdentifier);
		/// <summary>
		/// containerIdentifier is sent as a plain string, and a null identifier is forwarded
		/// unchanged.
		/// </summary>
		public virtual NSURL URLForUbiquityContainerIdentifier(String containerIdentifier) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_URLForUbiquityContainerIdentifier_(_uuid, containerIdentifier);
				return (resultUuid == null)?null:(NSURL)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSFileManager_URLsForDirectory_inDomains_")]
		protected static extern string UP_NSFileManager_URLsForDirectory_inDomains_(String objUuid, uint directory, uint domainMask);
		/// <summary>
		/// domainMask is cast to uint so that combined flag values pass through intact. The result
		/// is resolved as an NSArray.
		/// </summary>
		public virtual NSArray URLsForDirectory(NSSearchPathDirectory directory, NSSearchPathDomainMask domainMask) {
			using (new _IosObject.AutoPool()) {
				String resultUuid = UP_NSFileManager_URLsForDirectory_inDomains_(_uuid, (uint)directory, (uint)domainMask);
				return (resultUuid == null)?null:(NSArray)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

	} // end NSFileManager

} // end namespace TELREVIK.iOS.Native.Foundation
