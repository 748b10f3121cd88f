using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Internals
{
  public partial class _ObjectCache
  {
    [DllImport("__Internal")]
    extern static string UP_NSObject_className(string objUuid);

    // the wrapper of a uuid when the caller names no type: the known one, else one of the class the device reports
    public static _IosBaseClass _Lookup(string uuid) {
      var known = _Known(uuid);
      // A null or empty uuid is never sent to the device.
      if (known != null || string.IsNullOrEmpty(uuid))
        return known;
      var nativeType = _Serializer._TypeOf(UP_NSObject_className(uuid));
      // A class with no wrapper type is wrapped as NSObject.
      return _Wrap(uuid, nativeType ?? typeof(NSObject), nativeType);
    }

    // whether a value from native is one of its objects
    internal static bool _IsNative(string value) {
      // The device is asked only when no wrapper is known; a null class name means it does not
      // know the value.
      return _Known(value) != null || UP_NSObject_className(value) != null;
    }
  }

  public partial class _Serializer
  {
    internal static Type _TypeOf(string className) {
      // A null class name is not looked up and gives no type.
      return className == null ? null : _Register(className);
    }
  }
}
