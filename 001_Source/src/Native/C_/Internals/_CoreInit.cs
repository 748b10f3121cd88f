using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;


namespace TELREVIK.iOS.Native.Internals {
  internal class _CoreInit {

    internal static bool _initialized = false;
  }
}
