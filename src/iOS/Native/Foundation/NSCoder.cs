/*
 * Wraps a native coder behind its UUID. Encode methods send values in one of three ways. bool,
 * float, double, int and long cross the P/Invoke boundary as they are. Objects and the geometry
 * values Matrix4x4, Vector2, Rect and Size are first turned into a UUID by ToPlistUUID. NSData is
 * sent by its own UUID. Keys always travel as raw strings. The decode and query exports return
 * primitives for scalar values and strings for structs and objects.
 */
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Foundation;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation {
	public partial class NSCoder : NSObject { 
		public static bool ClassExists { get {
			return _ClassExists("NSCoder");
		} }		
		
		
		/// <summary>
		/// Keyless queries take only the coder's UUID; the keyed exports below take the UUID, then
		/// the key, both as strings.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern bool UP_NSCoder_allowsKeyedCoding(string objUuid);
		
		
		
		
		[DllImport ("__Internal")]
		protected static extern bool UP_NSCoder_containsValueForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern bool UP_NSCoder_decodeBoolForKey_(string objUuid, string key);
		
		
		
		/// <summary>
		/// Struct decodes such as this one return a string, not the struct, so a caller gets text
		/// rather than a transform value.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodeCGAffineTransformForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodeCGPointForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodeCGRectForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodeCGSizeForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodeDataObject(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern double UP_NSCoder_decodeDoubleForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern float UP_NSCoder_decodeFloatForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern int UP_NSCoder_decodeInt32ForKey_(string objUuid, string key);
		
		
		
		/// <summary>
		/// Int64 decodes to long, while the Int32, Integer and Int variants all come back as a
		/// 32-bit int.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern long UP_NSCoder_decodeInt64ForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern int UP_NSCoder_decodeIntegerForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern int UP_NSCoder_decodeIntForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodeObject(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodeObjectForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSCoder_decodePropertyListForKey_(string objUuid, string key);
		
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeBool_forKey_(string objUuid, bool boolv, string key);
		
		/// <summary>
		/// The bool uses P/Invoke's default bool marshalling, and the key is sent as given.
		/// </summary>
		public virtual void EncodeBool(bool boolv, string key) {
			UP_NSCoder_encodeBool_forKey_(UUID, boolv, key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeBycopyObject_(string objUuid, string anObject);
		
		/// <summary>
		/// The bycopy, byref, conditional and root encodes each convert the object with ToPlistUUID
		/// and differ only in the export they call.
		/// </summary>
		public virtual void EncodeBycopyObject(object anObject) {
			UP_NSCoder_encodeBycopyObject_(UUID, (anObject).ToPlistUUID());
		}

		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeByrefObject_(string objUuid, string anObject);
		
		public virtual void EncodeByrefObject(object anObject) {
			UP_NSCoder_encodeByrefObject_(UUID, (anObject).ToPlistUUID());
		}

		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeCGAffineTransform_forKey_(string objUuid, string transform, string key);
		
		/// <summary>
		/// The Matrix4x4 is handed to ToPlistUUID whole; how its sixteen values become an affine
		/// transform is decided there, not in this method.
		/// </summary>
		public virtual void EncodeCGAffineTransform(Matrix4x4 transform, string key) {
			UP_NSCoder_encodeCGAffineTransform_forKey_(UUID, transform.ToPlistUUID(), key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeCGPoint_forKey_(string objUuid, string point, string key);
		
		public virtual void EncodeCGPoint(Vector2 point, string key) {
			UP_NSCoder_encodeCGPoint_forKey_(UUID, point.ToPlistUUID(), key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeCGRect_forKey_(string objUuid, string rect, string key);
		
		public virtual void EncodeCGRect(Rect rect, string key) {
			UP_NSCoder_encodeCGRect_forKey_(UUID, rect.ToPlistUUID(), key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeCGSize_forKey_(string objUuid, string size, string key);
		
		public virtual void EncodeCGSize(Size size, string key) {
			UP_NSCoder_encodeCGSize_forKey_(UUID, size.ToPlistUUID(), key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeConditionalObject_(string objUuid, string anObject);
		
		public virtual void EncodeConditionalObject(object anObject) {
			UP_NSCoder_encodeConditionalObject_(UUID, (anObject).ToPlistUUID());
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeConditionalObject_forKey_(string objUuid, string objv, string key);
		
		public virtual void EncodeConditionalObject(object objv, string key) {
			UP_NSCoder_encodeConditionalObject_forKey_(UUID, (objv).ToPlistUUID(), key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeDataObject_(string objUuid, string data);
		
		/// <summary>
		/// NSData is already a native wrapper, so its own UUID is sent; a null data argument throws
		/// at the dereference.
		/// </summary>
		public virtual void EncodeDataObject(NSData data) {
			UP_NSCoder_encodeDataObject_(UUID, data.UUID);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeDouble_forKey_(string objUuid, double realv, string key);
		
		/// <summary>
		/// Floating-point and integer values pass through with no conversion. EncodeInt64 keeps all
		/// 64 bits, while EncodeInt, EncodeInt32 and EncodeInteger each take an int.
		/// </summary>
		public virtual void EncodeDouble(double realv, string key) {
			UP_NSCoder_encodeDouble_forKey_(UUID, realv, key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeFloat_forKey_(string objUuid, float realv, string key);
		
		public virtual void EncodeFloat(float realv, string key) {
			UP_NSCoder_encodeFloat_forKey_(UUID, realv, key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeInt32_forKey_(string objUuid, int intv, string key);
		
		public virtual void EncodeInt32(int intv, string key) {
			UP_NSCoder_encodeInt32_forKey_(UUID, intv, key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeInt64_forKey_(string objUuid, long intv, string key);
		
		public virtual void EncodeInt64(long intv, string key) {
			UP_NSCoder_encodeInt64_forKey_(UUID, intv, key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeInt_forKey_(string objUuid, int intv, string key);
		
		public virtual void EncodeInt(int intv, string key) {
			UP_NSCoder_encodeInt_forKey_(UUID, intv, key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeInteger_forKey_(string objUuid, int intv, string key);
		
		public virtual void EncodeInteger(int intv, string key) {
			UP_NSCoder_encodeInteger_forKey_(UUID, intv, key);
		}

		
		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeObject_(string objUuid, string anObject);
		
		/// <summary>
		/// Keyless and keyed EncodeObject both convert the value with ToPlistUUID; the keyed form
		/// adds the raw key string.
		/// </summary>
		public virtual void EncodeObject(object anObject) {
			UP_NSCoder_encodeObject_(UUID, (anObject).ToPlistUUID());
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeObject_forKey_(string objUuid, string objv, string key);
		
		public virtual void EncodeObject(object objv, string key) {
			UP_NSCoder_encodeObject_forKey_(UUID, (objv).ToPlistUUID(), key);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSCoder_encodeRootObject_(string objUuid, string rootObject);
		
		public virtual void EncodeRootObject(object rootObject) {
			UP_NSCoder_encodeRootObject_(UUID, (rootObject).ToPlistUUID());
		}

		
		
		[DllImport ("__Internal")]
		protected static extern bool UP_NSCoder_requiresSecureCoding(string objUuid);
		
		
		
		/// <summary>
		/// systemVersion comes back as a uint.
		/// </summary>
		[DllImport ("__Internal")]
		protected static extern uint UP_NSCoder_systemVersion(string objUuid);
		
		
	}
}
