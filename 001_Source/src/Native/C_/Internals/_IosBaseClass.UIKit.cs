using System;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseClass {

    [DllImport("__Internal", EntryPoint="UP_NSObject_get_")]
    protected static extern string UP_NSObject_get_(string objUuid, string key);

    // no C# overrides of native methods to announce
    protected static readonly string[] _NO_OVERRIDES = new string[0];

    // separates the items of a list native hands back
    protected const char _DELIMITER_LIST = '|';

    protected static bool s_classExists(string className) {
      return _ClassExists(className);
    }

    public static _IosBaseClass _MakeKnownObject(Type type, string uuid) {
      return _ObjectCache._Lookup(uuid, type);
    }

    // wraps the uuid an alloc call returns
    public static _NewHelper _Malloc(Func<string> alloc) {
      return new _NewHelper(alloc());
    }

    // the peer of a wrapper whose base made none
    internal void _CreatePeer() {
      if (_uuid == null)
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
