using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Debug = UnityEngine.Debug;

namespace TELREVIK.iOS.Native.Internals
{
  public partial class _ObjectCache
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
      _CallbackCache._RemoveByOwner(uuid);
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

    // the wrapper of a uuid that came back from native: the known one, else a new one of the asked type
    // or of the device's class where that derives from it
    public static T _Lookup<T>(string uuid) where T : _IosBaseClass {
      return _Lookup(uuid, typeof(T)) as T;
    }

    public static _IosBaseClass _Lookup(string uuid, Type type) {
      var known = _Known(uuid);
      if (known != null && type.IsInstanceOfType(known) || string.IsNullOrEmpty(uuid))
        return known;
      return _Wrap(uuid, type, known == null ? _Serializer._TypeOf(UP_NSObject_className(uuid)) : null);
    }

    // a new wrapper of a uuid: of the device's class where that is the asked type or derives from it, else of the asked type
    static _IosBaseClass _Wrap(string uuid, Type type, Type nativeType) {
      var constructor = (nativeType != null && type.IsAssignableFrom(nativeType) ? _WrapperConstructor(nativeType) : null) ?? _WrapperConstructor(type);
      if (constructor == null)
        return null;
      return (_IosBaseClass)constructor.Invoke(new object[] { _IosBaseClass._newHelper, uuid });
    }

    // the (helper, uuid) constructor that wraps a uuid as this type (null: none)
    static ConstructorInfo _WrapperConstructor(Type type) {
      if (s_constructorTypes == null)
        s_constructorTypes = new[] { typeof(_IosBaseClass._NewHelper), typeof(string) };
      return type.IsAbstract ? null : type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, s_constructorTypes, null);
    }

    public static _IosBaseClass _Known(string uuid) {
      WeakReference known;
      lock (_nativeObjs)
        return uuid != null && _nativeObjs.TryGetValue(uuid, out known) ? known.Target as _IosBaseClass : null;
    }

    internal static void _Gc()
    {
    }
    
    public static void _SetDebugOn(bool value) {
#if !UNITY_EDITOR
      UP_setDebugOn(value);
#endif
    }
  } // /_ObjectCache
} // /TELREVIK.iOS.Native.Internals
