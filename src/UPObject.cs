using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK {
  public static class UPObject {
    // the wrapper of a uuid from native, through the object cache
    public static bool TryGetObject<T>(string uuid, out T obj) where T : _IosBaseClass {
      // False when the cache gives no T for this uuid, and obj is then null.
      obj = _ObjectCache._Lookup<T>(uuid);
      return obj != null;
    }
  }

  public static class UPObjectExtensions {
    public static string ToPlistUUID(this object value) {
      return ConversionHelper.MonoToNative(value);
    }
  }
}
