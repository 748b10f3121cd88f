using System;
using System.Globalization;
using System.Runtime.InteropServices;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseClass {

    [DllImport("__Internal", EntryPoint="UP_NSObject_get_")]
    protected static extern string UP_NSObject_get_(string objUuid, string key);


    // a date as native takes it: seconds since 1970 (UTC)
    protected static double _FromDateTime(DateTime date) {
      // A local or Unspecified date is converted to UTC first, e.g. 1970-01-01 00:00:01 UTC gives
      // 1.0.
      return (date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    }

    protected internal static string _FromSize(Size size) {
      return size._dataRepresentation;
    }

    // "width|height" from native
    protected static Size _ToSize(string size) {
      // Null reads as a 0×0 size, e.g. "12.5|30" gives 12.5 by 30, parsed in invariant form.
      var parts = (size ?? "0|0").Split(_DELIMITER_LIST);
      return new Size(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture));
    }

    // no C# overrides of native methods to announce
    protected static readonly string[] _NO_OVERRIDES = new string[0];

    // separates the items of a list native hands back
    protected internal const char _DELIMITER_LIST = '|';

    protected static bool s_classExists(string className) {
      return _ClassExists(className);
    }

    public static _IosBaseClass _MakeKnownObject(Type type, string uuid) {
      return _ObjectCache._Lookup(uuid, type);
    }

    // wraps the uuid an alloc call returns
    public static _NewHelper _Malloc(Func<string> alloc) {
      // The alloc runs now, when the helper is made.
      return new _NewHelper(alloc());
    }

    // the peer of a wrapper whose base made none
    internal void _CreatePeer() {
      // Only a wrapper that never ran _Init (no class name yet) gets a peer, of the nearest
      // library class.
      if (_className == null)
        _ConstructorInterop(ClassName, null);
    }
  }

  public static class RuntimeHelper {
    public static bool ClassExists<T>() {
      return _IosBaseClass._ClassExists(_IosBaseClass._NativeClassName(typeof(T)));
    }

    public static T ObjectRef<T>(string uuid) where T : _IosBaseClass {
      return _ObjectCache._Lookup<T>(uuid);
    }

    public static void Register<T>(_IosBaseClass obj, string[] overrides) {
      obj._CreatePeer();
    }
  }
}
