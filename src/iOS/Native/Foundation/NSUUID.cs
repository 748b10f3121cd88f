/*
 * Wraps a native UUID object through its peer uuid. One constructor allocates a plain peer, and
 * another builds one from a string. Each registers the returned uuid via _Init.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Foundation {
  public class NSUUID : NSObject {


    // P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSUUID_UUID")]
    protected static extern string UP_NSUUID_UUID();


    [DllImport("__Internal", EntryPoint="UP_NSUUID_alloc_initWithUUIDString_")]
    protected static extern string UP_NSUUID_alloc_initWithUUIDString_(string className, string aString);


    [DllImport("__Internal", EntryPoint="UP_NSUUID_UUIDString")]
    protected static extern string UP_NSUUID_UUIDString(string objUuid);






    // Constructors
    public NSUUID(_NewHelper helper) : base(helper) {
    }
    public NSUUID(_NewHelper helper, string uuid) : base(helper, uuid) {
    }
    public NSUUID() : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSUUID, UP_NSObject_alloc_init(TELREVIK.iOS.Native.Internals._ClassNames.NSUUID));
    }
    /// <summary>
    /// If native code does not accept aString and returns null, the wrapper keeps a null uuid and
    /// is not cached.
    /// </summary>
    public NSUUID(string aString) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSUUID, UP_NSUUID_alloc_initWithUUIDString_(TELREVIK.iOS.Native.Internals._ClassNames.NSUUID, aString));
    }
    static NSUUID() {
    }
    // ClassExists
    public static bool ClassExists {
      get {
        // Checks for the native class named by _ClassNames.NSUUID.
        return UP_NSObject_ClassExists(TELREVIK.iOS.Native.Internals._ClassNames.NSUUID);
      }
    }
  }
}
