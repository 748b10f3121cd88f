using TELREVIK.Core;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;


namespace TELREVIK.iOS.Native.Internals {
  internal class _CoreInit {

    internal static bool _initialized = false;

    // sets the bridge up once, before the first native call
    internal static void _Init() {
      if (_initialized)
        return;
      // Set before the steps, so a call made during them returns at once.
      _initialized = true;
      CoreXT._Init();
      _ObjectCache._Init();
      _CallbackCache._Init();
    }
  }
}
