/*
 * Supplies the members the _Ios… wrappers expect, mostly as thin forwards to
 * NSNotificationCenter.DefaultCenter, the object cache, _ClassExists and _CallbackCache. For block
 * delegates, _setBlockDelegate registers the handler through _IosS_AppController. Its _Call packs
 * the device's arguments into a _Uuids: object uuids in uuid1 to uuid4, other values as
 * length-prefixed UTF-8 in blockData. The handler reads strings back with
 * _getStringFromSerializedData and returns bytes, and a single byte is read as a bool.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Internals {
  // What the _Ios… and CoreExtras wrappers call: the _IosObject view of a wrapper, notification handlers, block delegates.
  public partial class _IosBaseClass : _IosObject {
    string _IosObject._uuid { get { return _uuid; } }

    protected string _CLASS_NAME { get { return ClassName; } }

    protected static string SerializeProperty(object value) {
      return ConversionHelper.MonoToNative(value);
    }

    protected static void _AddInstanceHandler(string name, EventHandler<NSNotificationEventArgs> handler) {
      NSNotificationCenter.DefaultCenter.AddObserver(name, null, handler);
    }

    protected static void _RemoveInstanceHandler(string name, EventHandler<NSNotificationEventArgs> handler) {
      NSNotificationCenter.DefaultCenter.RemoveObserver(name, null, handler);
    }

    protected static void _AddObjectHandler(string uuid, string name, EventHandler<NSNotificationEventArgs> handler) {
      // If the uuid gives no NSObject, null is passed as the object, the same as
      // _AddInstanceHandler.
      NSNotificationCenter.DefaultCenter.AddObserver(name, _ObjectCache._Known(uuid) as NSObject, handler);
    }

    protected static void _RemoveObjectHandler(string uuid, string name, EventHandler<NSNotificationEventArgs> handler) {
      NSNotificationCenter.DefaultCenter.RemoveObserver(name, _ObjectCache._Known(uuid) as NSObject, handler);
    }

    // registers a delegate handler and hands its id to native through the class's own set…handler function
    protected void _setBlockDelegate(string name, _IosS_AppController._VoidDelegate handler) {
      // The callback is owned by this wrapper's uuid; a null handler registers nothing and passes
      // a null id to the setter.
      var id = handler == null ? null : _IosS_AppController._SetBlockDelegate(handler, _uuid);
      // The setter's name is built from the class name, so name "delegate" on an NSURL wrapper
      // calls UP_NSURL_set_delegate.
      _NativeFunction("UP_" + ClassName + "_set_" + name).Invoke(null, new object[] { _uuid, id });
    }

    // blockData: a flag byte, then each string as its UTF-8 length (4 bytes) and bytes; index 1 is the first string
    protected static string _getStringFromSerializedData(byte[] data, int index) {
      int at = 1;
      // For the strings "ab" then "xyz", data is [1, 2,0,0,0, a,b, 3,0,0,0, x,y,z] on
      // little-endian. Index 2 moves at from 1 to 7, reads length 3, and decodes from byte 11.
      // Index 0 or 1 both read the first string.
      for (int i = 1; i < index; i++)
        at += 4 + BitConverter.ToInt32(data, at);
      return Encoding.UTF8.GetString(data, at + 4, BitConverter.ToInt32(data, at));
    }

    // whether a C# subclass overrides a delegate method
    protected bool _Overrides(string method) {
      var m = GetType().GetMethod(method);
      // The declaring types differ only when a subclass overrides the method. A name with no
      // public method makes m null and throws here.
      return m.DeclaringType != m.GetBaseDefinition().DeclaringType;
    }

    public static class _DelegateRegistry {
      public static string register(Delegate handler) {
        // Registered with no owner and not one-time, so the entry stays until it is removed.
        return _CallbackCache._Add(handler);
      }
    }
  }

  public interface _IosObject {
    string _uuid { get; }

    // a call's scope: the native bridge drains its own autorelease pool around each call
    public class AutoPool : IDisposable {
      /// <summary>
      /// Does nothing, so using blocks around calls change no behavior.
      /// </summary>
      public void Dispose() {
      }
    }
  }

  public class _IosObjectTable {
    static readonly _IosObjectTable s_instance = new _IosObjectTable();
    public static _IosObjectTable GetInstance() { return s_instance; }
    public object _LookupObject(string uuid) { return _ObjectCache._Lookup(uuid); }
  }

  public class _IosNativeTypes {
    static readonly _IosNativeTypes s_instance = new _IosNativeTypes();
    public static _IosNativeTypes GetInstance() { return s_instance; }
    public bool _UP_nativeTypeExists(string className) { return _IosBaseClass._ClassExists(className); }
  }

  public static class _IosS_AppController {
    public class _Uuids {
      public string uuid1, uuid2, uuid3, uuid4;
      public byte[] blockData;
    }

    public delegate byte[] _VoidDelegate(_Uuids _uuids);

    public static string _SetBlockDelegate(_VoidDelegate block, string ownerUuid = null) {
      return _CallbackCache._Add(block, ownerUuid, false, _Call);
    }

    // the device's arguments in order: native objects fill uuid1…, the other values blockData
    static object _Call(Delegate block, Dictionary<string, object> args) {
      // With arguments (uuidA, "hi", uuidB): uuid1 is uuidA, uuid2 is uuidB, uuid3 and uuid4 are
      // null, and blockData is [1, 2,0,0,0, h,i].
      var uuids = new List<string>();
      var data = new List<byte> { 1 };
      foreach (var arg in args.Values) {
        var value = (string)_CallbackCache._Convert(arg, typeof(string));
        // A null argument takes a uuid slot rather than a place in blockData.
        if (value == null || _ObjectCache._IsNative(value)) {
          uuids.Add(value);
        } else {
          var bytes = Encoding.UTF8.GetBytes(value);
          data.AddRange(BitConverter.GetBytes(bytes.Length));
          data.AddRange(bytes);
        }
      }
      // Padding with four nulls makes indexes 0 to 3 always valid; any uuids past the fourth are
      // dropped.
      uuids.AddRange(new string[4]);
      var result = ((_VoidDelegate)block)(new _Uuids { uuid1 = uuids[0], uuid2 = uuids[1], uuid3 = uuids[2], uuid4 = uuids[3], blockData = data.ToArray() });
      // A one-byte result, as ToByteArray gives for a bool, goes back as a bool; any other result
      // is returned unchanged.
      return result != null && result.Length == 1 ? (object)BitConverter.ToBoolean(result, 0) : result;
    }
  }

  public class NotificationCenter {
    public static readonly NotificationCenter defaultCenter = new NotificationCenter();

    /// <summary>
    /// Same call as NSNotificationCenter's, with the object and name arguments in the other order.
    /// </summary>
    public void AddObserver(NSObject obj, string name, EventHandler<NSNotificationEventArgs> handler) {
      NSNotificationCenter.DefaultCenter.AddObserver(name, obj, handler);
    }

    public void RemoveObserver(NSObject obj, string name, EventHandler<NSNotificationEventArgs> handler) {
      NSNotificationCenter.DefaultCenter.RemoveObserver(name, obj, handler);
    }
  }

  public static class _IosExtensions {
    public static byte[] ToByteArray(this bool value) {
      // Gives a single byte, 1 or 0.
      return BitConverter.GetBytes(value);
    }
  }
}
