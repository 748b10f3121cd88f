using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Wrapper over a native NSKeyedUnarchiver. Every instance call passes this object's _uuid so
    /// the native side can find the real unarchiver.
    /// </summary>
    public class NSKeyedUnarchiver : NSCoder
    {
        /// <summary>
        /// Helper constructors hand construction to the base. Unlike the public constructors, they
        /// make no initForReadingWithData: call here, and the uuid overload passes its identifier
        /// straight through.
        /// </summary>
        public NSKeyedUnarchiver (Internals._IosBaseClass._NewHelper helper) : base (helper) {}
        public NSKeyedUnarchiver (Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) {}
        // Designated initializer: - init
        public NSKeyedUnarchiver () : base (_newHelper) {_Init(_CLASS_NAME, UP_NSKeyedUnarchiver_alloc_initForReadingWithData_(_CLASS_NAME, SerializeProperty(null)));}
        // Initializer: - initForReadingWithData:
        public NSKeyedUnarchiver (TELREVIK.iOS.Native.Foundation.NSData data) : base (_newHelper) {_Init(_CLASS_NAME, UP_NSKeyedUnarchiver_alloc_initForReadingWithData_(_CLASS_NAME, SerializeProperty(data)));}
        /// <summary>
        /// Class-level calls take no object uuid. Their result comes back as a string, which the
        /// caller must turn into a managed value.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSKeyedUnarchiver_unarchiveObjectWithData_(string data); // + (id)unarchiveObjectWithData:(NSData *)data;
        [DllImport ("__Internal")]
        protected static extern string UP_NSKeyedUnarchiver_unarchiveObjectWithFile_(string path); // + (id)unarchiveObjectWithFile:(NSString *)path;
        /* Instance methods. */
        #region ContainsValueForKey
        [DllImport ("__Internal")]
        protected static extern bool UP_NSKeyedUnarchiver_containsValueForKey_(string objUuid, string key); // - (BOOL)containsValueForKey:(NSString *)key;
        #endregion
        #region DecodeBoolForKey
        /// <summary>
        /// Primitive decodes return by value across the boundary, and only the key travels as a
        /// string. Foundation returns zero or false for an absent key, so a stored zero and a
        /// missing key look alike; ContainsValueForKey tells them apart.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern bool UP_NSKeyedUnarchiver_decodeBoolForKey_(string objUuid, string key); // - (BOOL)decodeBoolForKey:(NSString *)key;
        #endregion
        #region DecodeDoubleForKey
        [DllImport ("__Internal")]
        protected static extern double UP_NSKeyedUnarchiver_decodeDoubleForKey_(string objUuid, string key); // - (double)decodeDoubleForKey:(NSString *)key;
        #endregion
        #region DecodeFloatForKey
        [DllImport ("__Internal")]
        protected static extern float UP_NSKeyedUnarchiver_decodeFloatForKey_(string objUuid, string key); // - (float)decodeFloatForKey:(NSString *)key;
        #endregion
        #region DecodeInt32ForKey
        [DllImport ("__Internal")]
        protected static extern int UP_NSKeyedUnarchiver_decodeInt32ForKey_(string objUuid, string key); // - (int32_t)decodeInt32ForKey:(NSString *)key;
        #endregion
        #region DecodeInt64ForKey
        /// <summary>
        /// Values archived as 64-bit need this long variant; the Int32 and Int externs return a
        /// 32-bit C# int.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern long UP_NSKeyedUnarchiver_decodeInt64ForKey_(string objUuid, string key); // - (int64_t)decodeInt64ForKey:(NSString *)key;
        #endregion
        #region DecodeIntForKey
        [DllImport ("__Internal")]
        protected static extern int UP_NSKeyedUnarchiver_decodeIntForKey_(string objUuid, string key); // - (int)decodeIntForKey:(NSString *)key;
        #endregion
        #region DecodeObjectForKey
        /// <summary>
        /// Objects cross as strings, not wrappers, so the caller has to convert the result.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSKeyedUnarchiver_decodeObjectForKey_(string objUuid, string key); // - (id)decodeObjectForKey:(NSString *)key;
        #endregion
        #region Delegate
        /// <summary>
        /// The delegate comes back as a string, not as a managed NSKeyedUnarchiverDelegate.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSKeyedUnarchiver_delegate(string objUuid);
        #endregion
        #region FinishDecoding
        /// <summary>
        /// Per the note below, decoding is not complete until this runs. Foundation sends the
        /// delegate's will-finish and did-finish callbacks from this call.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedUnarchiver_finishDecoding(string objUuid); // - (void)finishDecoding;
        /*
         *  Method:
         *      finishDecoding
         *  
         *  Discussion:
         *      Once unarchiving has finished, this method must be called. This is
         *      necessary to let the unarchiver perform additional processing once
         *      the whole unarchiving process is complete.
         */
        public virtual void FinishDecoding() {UP_NSKeyedUnarchiver_finishDecoding(_uuid);}
        #endregion
        #region InitForReadingWithData
        // Designated initializer.
        /*
         *  Method:
         *      initForReadingWithData:
         *  
         *  Discussion:
         *      Initializes an NSKeyedUnarchiver instance with the given NSData
         *      instance and prepares the unarchiver to unarchive its contents. Once
         *      created, use +class:decodeX: methods to retrieve objects and values
         *      from the archive. Once decoding is complete, use -finishDecoding to
         *      release any resources and perform final processing.
         *  
         *  Parameters:
         *      
         *      data:
         *          The data to unarchive. This should be NSData which has been
         *          created by an instance of NSKeyedArchiver.
         *  
         *  Result:
         *      An instance of NSKeyedUnarchiver.
         */
        [DllImport ("__Internal")]
        protected static extern string UP_NSKeyedUnarchiver_alloc_initForReadingWithData_(string className, string data); // - (id)initForReadingWithData:(NSData *)data;
        #endregion
        #region ClassExists
        /// <summary>
        /// The class is looked up by this string at runtime, so the literal must match the native
        /// class name exactly.
        /// </summary>
        public static bool ClassExists {get {return _ClassExists("NSKeyedUnarchiver");}}
        #endregion
        #region SetDelegate
        /// <summary>
        /// The native side receives the delegate's U3DXTuuid, not its _uuid.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedUnarchiver_setDelegate_(string objUuid, string aDelegate);
        public virtual void SetDelegate (NSKeyedUnarchiverDelegate aDelegate) {
            // A null delegate is ignored. No native call is made, so any delegate already set
            // stays in place.
            if(aDelegate != null)
                UP_NSKeyedUnarchiver_setDelegate_(_uuid, aDelegate.U3DXTuuid);
        }
        #endregion
    }
}
