/*
 * Keeps C# records of callbacks that native code can invoke, indexed both by callback id and by
 * owner uuid. _Init gives four static methods to native code: logging, callback dispatch, removal
 * and exception reporting. Native code calls _Remove when it drops a single callback.
 * _RemoveByOwner clears all callbacks of one object. Both removal paths delete from the two maps
 * together, so they stay in step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _CallbackCache {

#region Private Variables

    /// <summary>
    /// Maps each callback id to its entry.
    /// </summary>
    private static Dictionary<string, _CallbackEntry> _callbacksById = new Dictionary<string, _CallbackEntry>();
    /// <summary>
    /// Maps each owner uuid to that owner's callbacks, keyed by callback id.
    /// </summary>
    private static Dictionary<string, Dictionary<string, Delegate>> _callbacksByOwner = new Dictionary<string, Dictionary<string, Delegate>>();

#endregion

#region P/Invokes

    public delegate void DebugCallback(string str);
    public delegate void ExceptionCallback(string str);
    public delegate void RemoveCallbackCallback(string callbackId);
    /// <summary>
    /// Native code calls back with a callback id and its arguments as strings, and receives a
    /// string result.
    /// </summary>
    public delegate string CallbackCallback(string callbackId, string args);

    [DllImport("__Internal", EntryPoint="UP_initCallbackCache")]
    private static extern void UP_initCallbackCache(DebugCallback debugCallback, CallbackCallback callbackCallback, RemoveCallbackCallback removeCallbackCallback, ExceptionCallback exceptionCallback);

#endregion

    public delegate object HelperDelegate(Delegate callback, Dictionary<string, object> args);

    internal static void _Init() {
      // The static methods passed here carry MonoPInvokeCallback, so native code can call them
      // under AOT compilation.
      _CallbackCache.UP_initCallbackCache(_CallbackCache._DebugLog, _Callback._CallbackCallback, _CallbackCache._Remove, _CallbackCache._ThrowException);
    }

#region Callback methods

    [MonoPInvokeCallback(typeof(DebugCallback))]
    public static void _DebugLog(string str) {
      // The prefix marks the text as coming from native code in the C# log.
      _Log_CS("SWIFT:" + str);
    }

    [MonoPInvokeCallback(typeof(ExceptionCallback))]
    public static void _ThrowException(string str) {
      _Log_Exception("SWIFT:" + str);
    }

    [MonoPInvokeCallback(typeof(RemoveCallbackCallback))]
    public static void _Remove(string callbackId) {
      // An unknown id does nothing, so removing the same id twice is a no-op.
      if (_callbacksById.ContainsKey(callbackId)) {
        _callbacksById.Remove(callbackId);

        // Stops at the first owner that holds the id, since each id is stored under one owner.
        foreach (KeyValuePair<string, Dictionary<string, Delegate>> callbacksByOwner in _callbacksByOwner) {
          if (callbacksByOwner.Value.ContainsKey(callbackId)) {
            callbacksByOwner.Value.Remove(callbackId);
            break;
          }
        }
      }
    }
#endregion

    internal static void _RemoveByOwner(string ownerUuid) {
      if (_callbacksByOwner.ContainsKey(ownerUuid)) {
        Dictionary<string, Delegate> callbacks = _callbacksByOwner[ownerUuid];
        // Drops each of the owner's ids from the id map. Only the outer map is changed afterwards,
        // so this loop does not modify what it enumerates.
        foreach (KeyValuePair<string, Delegate> entry in callbacks) {
          _callbacksById.Remove(entry.Key);
        }
        _callbacksByOwner.Remove(ownerUuid);
      }
    }
  }

  /// <summary>
  /// One record per callback: its id, whether it fires once, the helper that invokes it, the
  /// callback itself and its owner's uuid.
  /// </summary>
  public class _CallbackEntry {
    public string _uuid;

    public bool _oneTime;
    public _CallbackCache.HelperDelegate _helper;
    public object _callback;

    public string _ownerUuid;
  }
}
