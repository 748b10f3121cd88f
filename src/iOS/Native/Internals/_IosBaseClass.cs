/*
 * Base class for wrappers. It keeps the class name and uuid of the native peer and registers the
 * wrapper in _ObjectCache. On construction a _NewHelper decides how the peer is made: the helper
 * may already carry a uuid, call a native import found by entry-point name through reflection, or
 * be deferred so the subclass creates the peer itself with _Init. The static constructor starts
 * the bridge before the first wrapper exists.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

using TELREVIK.Core;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseClass {

#region P/Invokes

    [DllImport("__Internal", EntryPoint="UP_NSObject_alloc_init")]
    protected static extern string UP_NSObject_alloc_init(string className);

    [DllImport("__Internal", EntryPoint="UP_newObject")]
    private static extern string UP_newObject(string className);

    [DllImport("__Internal", EntryPoint="UP_NSObject_ClassExists")]
    protected static extern bool UP_NSObject_ClassExists(string className);

#endregion

    /// <summary>
    /// _newHelper and defaultHelper have no uuid and are deferred, so the base constructor makes
    /// nothing. Instance is not deferred, so it makes the base allocate a plain peer.
    /// </summary>
    public static _NewHelper _newHelper = new _NewHelper { _deferred = true };
    public class _NewHelper {
      internal string _uuid;
      // the caller creates the peer itself (_Init, _ConstructorInterop)
      internal bool _deferred;

      public static readonly _NewHelper Instance = new _NewHelper();
      public static _NewHelper Default { get { return Instance; } }
      public static readonly _NewHelper defaultHelper = new _NewHelper { _deferred = true };

      public _NewHelper() {
      }

      // wraps what native handed back (none: no peer)
      public _NewHelper(string uuid) {
        _uuid = uuid;
        _deferred = true;
      }

      // calls the named native function: "UP_X_new" makes a new X, "UP_X_alloc_init…" gets the holder's arguments; nil leaves no peer
      public _NewHelper(string functionName, object[] args) {
        // Trims the three-character prefix and the four-character "_new" suffix. For
        // "UP_NSURL_new" (length 12), Substring(3, 5) gives "NSURL". Any other name, or "_new"
        // with arguments, invokes the named import with args and takes its string result as the
        // uuid.
        _uuid = functionName.EndsWith("_new") && args.Length == 0
          ? UP_newObject(functionName.Substring(3, functionName.Length - 7))
          : (string)_NativeFunction(functionName).Invoke(null, args);
        _deferred = true;
      }

      public _NewHelper(string functionName, _AllocHolder holder) : this(functionName, holder._args) {
      }
    }

    public class _AllocHolder {
      internal object[] _args;

      public _AllocHolder(string className, params object[] args) {
        // Puts className first so the array lines up with the alloc imports. For example, new
        // _AllocHolder("NSURL", "a") gives { "NSURL", "a" }.
        _args = new object[args.Length + 1];
        _args[0] = className;
        args.CopyTo(_args, 1);
      }
    }

    static Dictionary<string, MethodInfo> s_nativeFunctions;

    static MethodInfo _NativeFunction(string name) {
      // Builds the table once, under a lock, from every static method in this assembly that has a
      // DllImport. A later method with the same entry point overwrites an earlier one. An unknown
      // name throws from the indexer.
      lock (typeof(_NewHelper)) {
        if (s_nativeFunctions == null) {
          s_nativeFunctions = new Dictionary<string, MethodInfo>();
          foreach (var type in typeof(_IosBaseClass).Assembly.GetTypes())
            foreach (var method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
              var import = method.GetCustomAttribute<DllImportAttribute>();
              if (import != null)
                s_nativeFunctions[import.EntryPoint ?? method.Name] = method;
            }
        }
        return s_nativeFunctions[name];
      }
    }

    internal string _className;
    protected internal string _uuid;

    public _IosBaseClass(_NewHelper helper) {
      // A null helper, or a deferred one without a uuid, leaves the peer to the subclass.
      // Otherwise the base adopts the helper's uuid, or allocates a plain peer when there is none.
      if (helper != null && (helper._uuid != null || !helper._deferred))
        _ConstructorInterop(ClassName, helper._uuid);
    }

    public _IosBaseClass(_NewHelper helper, string uuid) {
      // Ignores the helper and adopts uuid for the class that _NativeClassName finds.
      _Init(_NativeClassName(GetType()), uuid);
    }

    public _IosBaseClass() : this(_NewHelper.Instance) {
    }

    static _IosBaseClass() {
      // Runs before any wrapper is built, so the bridge and callbacks are set up before a
      // constructor makes its first native call.
      _CoreInit._Init();
      _CoreExtrasInit._Init();
    }

    protected void _Init(string className, string uuid) {
      this._className = className;
      this._uuid = uuid;
      // A null uuid, as when native allocation returned nothing, keeps the wrapper out of
      // _ObjectCache.
      if (uuid != null)
        _ObjectCache._Add(uuid, this);
    }

    // the iOS class of a wrapper: its own, or for a game's subclass the nearest one of this library
    internal static string _NativeClassName(Type type) {
      // A subclass MyURL of NSURL from another assembly stops at NSURL and gives "NSURL".
      // TrimStart removes every leading underscore, so "_X" becomes "X".
      while (type.BaseType != null && type.Assembly != typeof(_IosBaseClass).Assembly)
        type = type.BaseType;
      return type.Name.TrimStart('_');
    }

    // whether the device has this iOS class
    public static bool _ClassExists(string className) {
      return UP_NSObject_ClassExists(className);
    }

    public string ClassName { get { return _NativeClassName(GetType()); } }

    // creates the peer: a new object of the class (unless the base already made it), or the one an alloc call made
    protected void _ConstructorInterop(string className, string uuid) {
      // When no uuid is supplied, an existing peer is kept, so a second call does not allocate
      // another.
      if (uuid == null && _uuid != null)
        return;
      _Init(className, uuid ?? UP_NSObject_alloc_init(className));
    }

    protected void _RegisterUnityObject() {
      _ObjectCache._Add(_uuid, this);
    }

    protected static void _ClassRegistered(string className) {
      _Serializer._Register(className);
    }

    public string Uuid {
      get {
        return _uuid;
      }
    }

    /// <summary>
    /// These aliases all return the same _uuid field as Uuid.
    /// </summary>
    public string uuid { get { return _uuid; } }
    public string UUID { get { return _uuid; } }
    public string _UUID { get { return _uuid; } }
    public string _Uuid { get { return _uuid; } }
    public string U3DXTuuid { get { return _uuid; } }
  }
}
