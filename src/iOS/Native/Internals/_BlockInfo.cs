using System;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Internals {
  // enumeration blocks: the device calls the C# block with (index or range, stop) once per item
  public static class _BlockInfo_Action_uint_bool {
    /// <summary>
    /// Returns the id native calls back by. The entry has no owner and isn't one-time, so it stays
    /// until _Remove.
    /// </summary>
    public static string SerializeAction(Action<uint, bool> block) {
      return _CallbackCache._Add(block);
    }
  }

  public static class _BlockInfo_Action_NSRange_bool {
    public static string SerializeAction(Action<NSRange, bool> block) {
      return _CallbackCache._Add(block);
    }
  }
}
