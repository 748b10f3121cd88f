using System;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseClass {
    // alloc calls in constructor headers name no class: it comes from the function name (UP_<Class>_alloc_…)
    protected static readonly _ClassInfo _classInfo = new _ClassInfo();

    public class _ClassInfo {
      public readonly string manglerFriendlyName = null;
    }

    static object[] _AllocArgs(string functionName, object[] args) {
      if (args[0] == null)
        args[0] = functionName.Substring(3, functionName.IndexOf("_alloc") - 3);
      return args;
    }

    protected void CheckNullDispose() {
      if (_uuid == null)
        throw new ObjectDisposedException(GetType().Name);
    }
  }

  public static class _ClassNames {
    public const string NSURL = "NSURL";
  }

  public static class _BlockInfo_Action_uint_bool {
    public static string SerializeAction(Action<uint, bool> block) {
      return _CallbackCache._Add(block);
    }
  }

  public static class _BlockInfo_Action_NSRange_bool {
    public static string SerializeAction(Action<Foundation.NSRange, bool> block) {
      return _CallbackCache._Add(block);
    }
  }
}
