/*
 * Wraps the native keyed archiver. Two static helpers archive a root object to NSData or to a
 * file, and the instance members override NSCoder's Encode... methods to forward each value with
 * its key to native code. Objects are sent as _uuid strings, any value that is not an _IosObject
 * is sent as null, and every call runs inside an _IosObject.AutoPool. FinishEncoding, the delegate
 * and the output format are further native calls keyed by the archiver's own uuid.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public class NSKeyedArchiver : NSCoder {

		public NSKeyedArchiver(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSKeyedArchiver(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }

		/// <summary>
		/// Hides the base ClassExists, so NSKeyedArchiver.ClassExists checks the literal name
		/// "NSKeyedArchiver" with _IosNativeTypes.
		/// </summary>
		public new static bool ClassExists { get { return _IosNativeTypes.GetInstance()._UP_nativeTypeExists("NSKeyedArchiver"); } }

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_archivedDataWithRootObject_")]
		protected static extern string UP_NSKeyedArchiver_archivedDataWithRootObject_(String rootObject);
		/// <summary>
		/// rootObject is converted with 'as _IosObject', so a managed object that is not a wrapper
		/// is archived as null rather than rejected. A null result uuid returns null instead of an
		/// NSData.
		/// </summary>
		public static NSData ArchivedDataWithRootObject(Object rootObject) {
			using (new _IosObject.AutoPool()) {
				var rootObject_impl = rootObject as _IosObject;
				String resultUuid = UP_NSKeyedArchiver_archivedDataWithRootObject_((rootObject_impl != null) ? rootObject_impl._uuid : null);
				return (resultUuid == null)?null:(NSData)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_archiveRootObject_toFile_")]
		protected static extern bool UP_NSKeyedArchiver_archiveRootObject_toFile_(String rootObject, String path);
		/// <summary>
		/// Uses the same conversion as ArchivedDataWithRootObject. The file path goes as a plain
		/// string, and only the native bool comes back.
		/// </summary>
		public static bool ArchiveRootObject(Object rootObject, String path) {
			using (new _IosObject.AutoPool()) {
				var rootObject_impl = rootObject as _IosObject;
				return UP_NSKeyedArchiver_archiveRootObject_toFile_((rootObject_impl != null) ? rootObject_impl._uuid : null, path);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_delegate")]
		protected static extern string UP_NSKeyedArchiver_delegate(String objUuid);
		/// <summary>
		/// Read from native code on each access and cast to NSKeyedArchiverDelegate; null when no
		/// uuid is returned.
		/// </summary>
		public virtual NSKeyedArchiverDelegate Delegate {
			get {
				using (new _IosObject.AutoPool()) {
					String resultUuid = UP_NSKeyedArchiver_delegate(_uuid);
					return (resultUuid == null)?null:(NSKeyedArchiverDelegate)_IosObjectTable.GetInstance()._LookupObject(resultUuid);
				}
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeBool_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeBool_forKey_(String objUuid, bool boolv, String key);
		/// <summary>
		/// Each Encode... override sends the archiver's uuid, the value and the key, and returns
		/// nothing, so there is no per-call failure signal.
		/// </summary>
		public override void EncodeBool(bool boolv, String key) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_encodeBool_forKey_(_uuid, boolv, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeConditionalObject_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeConditionalObject_forKey_(String objUuid, String objv, String key);
		/// <summary>
		/// Conditional and unconditional object encoding use the same conversion: a null or
		/// non-wrapper objv becomes a null uuid.
		/// </summary>
		public override void EncodeConditionalObject(Object objv, String key) {
			using (new _IosObject.AutoPool()) {
				var objv_impl = objv as _IosObject;
				UP_NSKeyedArchiver_encodeConditionalObject_forKey_(_uuid, (objv_impl != null) ? objv_impl._uuid : null, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeDouble_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeDouble_forKey_(String objUuid, double realv, String key);
		public override void EncodeDouble(double realv, String key) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_encodeDouble_forKey_(_uuid, realv, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeFloat_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeFloat_forKey_(String objUuid, float realv, String key);
		public override void EncodeFloat(float realv, String key) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_encodeFloat_forKey_(_uuid, realv, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeInt32_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeInt32_forKey_(String objUuid, int intv, String key);
		public override void EncodeInt32(int intv, String key) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_encodeInt32_forKey_(_uuid, intv, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeInt64_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeInt64_forKey_(String objUuid, long intv, String key);
		public override void EncodeInt64(long intv, String key) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_encodeInt64_forKey_(_uuid, intv, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeInt_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeInt_forKey_(String objUuid, int intv, String key);
		/// <summary>
		/// EncodeInt and EncodeInt32 both take an int but call different native entry points.
		/// </summary>
		public override void EncodeInt(int intv, String key) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_encodeInt_forKey_(_uuid, intv, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_encodeObject_forKey_")]
		protected static extern void UP_NSKeyedArchiver_encodeObject_forKey_(String objUuid, String objv, String key);
		public override void EncodeObject(Object objv, String key) {
			using (new _IosObject.AutoPool()) {
				var objv_impl = objv as _IosObject;
				UP_NSKeyedArchiver_encodeObject_forKey_(_uuid, (objv_impl != null) ? objv_impl._uuid : null, key);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_finishEncoding")]
		protected static extern void UP_NSKeyedArchiver_finishEncoding(String objUuid);
		/// <summary>
		/// Takes no arguments beyond the archiver's uuid.
		/// </summary>
		public virtual void FinishEncoding() {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_finishEncoding(_uuid);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_outputFormat")]
		protected static extern int UP_NSKeyedArchiver_outputFormat(String objUuid);
		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_setOutputFormat_")]
		protected static extern void UP_NSKeyedArchiver_setOutputFormat_(String objUuid, int format);
		/// <summary>
		/// The getter casts the native int to NSPropertyListFormat with no range check, so an
		/// unknown native value becomes an unnamed enum value. The setter sends (int)value.
		/// </summary>
		public virtual NSPropertyListFormat OutputFormat {
			get {
				using (new _IosObject.AutoPool()) {
					return (NSPropertyListFormat)UP_NSKeyedArchiver_outputFormat(_uuid);
				}
			}
			set {
				using (new _IosObject.AutoPool()) {
					UP_NSKeyedArchiver_setOutputFormat_(_uuid, (int)value);
				}
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_setDelegate_")]
		protected static extern void UP_NSKeyedArchiver_setDelegate_(String objUuid, String aDelegate);
		/// <summary>
		/// Typed to NSKeyedArchiverDelegate, so unlike NSFileManager.SetDelegate, only null maps to
		/// a null uuid.
		/// </summary>
		public virtual void SetDelegate(NSKeyedArchiverDelegate aDelegate) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_setDelegate_(_uuid, (aDelegate != null) ? aDelegate._uuid : null);
			}
		}

		/// <summary>
		/// Calls the same native setter as the OutputFormat property, so calling this has the same
		/// effect as assigning OutputFormat.
		/// </summary>
		public virtual void SetOutput(NSPropertyListFormat format) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_setOutputFormat_(_uuid, (int)format);
			}
		}

		[DllImport ("__Internal", EntryPoint="UP_NSKeyedArchiver_setRequiresSecureCoding_")]
		protected static extern void UP_NSKeyedArchiver_setRequiresSecureCoding_(String objUuid, bool b);
		/// <summary>
		/// The bool is forwarded unchanged; nothing reads it back on the C# side.
		/// </summary>
		public virtual void SetRequiresSecureCoding(bool b) {
			using (new _IosObject.AutoPool()) {
				UP_NSKeyedArchiver_setRequiresSecureCoding_(_uuid, b);
			}
		}

		/// <summary>
		/// Has no body and relies on NSCoder's parameterless constructor for all setup, unlike the
		/// helper-based constructors above.
		/// </summary>
		public NSKeyedArchiver() { }
	} // end NSKeyedArchiver
} // end namespace TELREVIK.iOS.Native.Foundation
