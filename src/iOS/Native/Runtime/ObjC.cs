using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Runtime {
  // The Objective-C runtime calls of delegates that add their own methods, on this bridge: a method's
  // implementation is a C# hook on the callback cache, and the delegate's peer gets (selector, callback id).
  public static class ObjC {
    // implementations, named after their ObjC signatures; the device hands the method's arguments, objects as uuids
    public static class _Types {
      public delegate void void__objc_object___objc_selector_(string obj);
      /// <summary>
      /// long matches the "l" in the type encoding; the hooks cast it to int.
      /// </summary>
      public delegate void void__objc_object___objc_selector___long(string obj, long value);
      /// <summary>
      /// bool answers the "c" return in the type encoding.
      /// </summary>
      public delegate bool objc_bool__objc_object___objc_selector_(string obj);
    }

    // holds a hook as a function pointer until its method is added
    public class IMPCastHelper<T> : IDisposable where T : class {
      public T d;
      GCHandle _handle;

      public IntPtr fp {
        get {
          // Allocated on first read only, so every read returns the same handle until Dispose.
          if (!_handle.IsAllocated)
            _handle = GCHandle.Alloc(d);
          // A GCHandle pointer, not a native function pointer: class_addMethod turns it back into
          // the delegate.
          return GCHandle.ToIntPtr(_handle);
        }
      }

      public void Dispose() {
        // Disposing before fp was read has nothing to free.
        if (_handle.IsAllocated)
          _handle.Free();
      }
    }

    /// <summary>
    /// Selector strings are allocated once per name and not freed, so one name always maps to one
    /// pointer.
    /// </summary>
    static readonly Dictionary<string, IntPtr> s_selectors = new Dictionary<string, IntPtr>();

    public static IntPtr getSelector(string name) {
      lock (s_selectors) {
        IntPtr selector;
        if (!s_selectors.TryGetValue(name, out selector))
          s_selectors[name] = selector = Marshal.StringToHGlobalAnsi(name);
        return selector;
      }
    }

    // cls: the delegate's peer (its _classID); types: the ObjC type encoding, which the hook's signature carries here
    public static bool class_addMethod(string cls, IntPtr name, IntPtr imp, string types) {
      // imp must come from a still-allocated IMPCastHelper.fp; the hook becomes a callback owned
      // by cls.
      var id = _CallbackCache._Add((Delegate)GCHandle.FromIntPtr(imp).Target, cls);
      // The selector name is read back from name, so it must be a pointer from getSelector.
      _IosBaseDelegate._AddMethod(cls, Marshal.PtrToStringAnsi(name), id);
      // Always reports success.
      return true;
    }
  }
}
