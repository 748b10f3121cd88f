using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Debug = UnityEngine.Debug;

namespace TELREVIK.iOS.Native.Internals
{
  public class _ObjectCache
  {
    public delegate void RemoveCallback(string uuid);

    [DllImport("__Internal")]
    extern static void UP_initObjectCache(RemoveCallback removeCallback);

    [DllImport("__Internal")]
    extern static void UP_disposeObject(string uuid);

    [DllImport("__Internal")]
    extern static void UP_setDebugOn(bool value);

    static Dictionary<string, WeakReference> _nativeObjs = new Dictionary<string, WeakReference>();
    static List<string> _deletingUuids = new List<string>();
    static Type[] s_constructorTypes;

    internal _ObjectCache() {}
    
    static _ObjectCache() {}
    
    internal static void _Init()
    {
      UP_initObjectCache(_RemoveCallback);
    }

    [MonoPInvokeCallback(typeof(RemoveCallback))]
    public static void _RemoveCallback(string uuid)
    {
      lock (_nativeObjs)
      {
        if (!_nativeObjs.ContainsKey(uuid))
          return;

        var maybeObj = _nativeObjs[uuid];
        if (maybeObj == null)
          return;

        _nativeObjs.Remove(uuid);
      }
    }
    
    internal static void _Add(string uuid, _IosBaseClass obj) {
      lock (_nativeObjs) {
        _nativeObjs[uuid] = new WeakReference(obj);
      }
    }

    public static void _Remove(string uuid) {
      lock (_nativeObjs) {
        if (!_nativeObjs.ContainsKey(uuid))
          return;
        
        var maybeObj = _nativeObjs[uuid];
        if (maybeObj == null)
          return;
        
        _nativeObjs.Remove(uuid);
      }
    }

    internal static void _Gc()
    {
    }
    
    public static void _SetDebugOn(bool value) {
#if UNITY_EDITOR
      UP_setDebugOn(value);
#endif
    }
  } // /_ObjectCache
} // /TELREVIK.iOS.Native.Internals
