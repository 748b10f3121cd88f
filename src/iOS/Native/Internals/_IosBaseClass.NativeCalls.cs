using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Common;
using UnityEngine;

namespace TELREVIK.iOS.Native.Internals {
  // what the UIKit wrappers call around their native calls: a lock, kept references, the peer's status and release, a frame
  public partial class _IosBaseClass {

    /// <summary>
    /// Takes the class name, so a subclass allocates its own class.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_UIView_alloc_initWithFrame_")]
    static extern string _UP_UIView_alloc_initWithFrame_(string className, string frame);

    // a wrapper's native calls, one at a time
    protected readonly object _lock = new object();

    // wrappers this one refers to (delegates, data sources), kept alive while it does: native holds them weakly
    Dictionary<string, object> _refObjs;

    // the object cache keys wrappers by uuid: no managed-object ids, so every call goes to the peer
    protected int _managedObjectId { get { return 0; } }

    protected string _nativeRef { get { return _uuid; } }

    protected void _CheckStatus() {
      CheckNullDispose();
    }

    // objects kept for the last call's results: the object cache holds returned wrappers, none are kept here
    protected void _RemoveAllRetObj() {
    }

    /// <summary>
    /// No retry: the action runs once, on the calling thread.
    /// </summary>
    protected void _SendMessageWithRetry(Action action) {
      IosHelper.sendMessage(action);
    }

    // the peer is gone: the wrapper and the callbacks it owns are dropped, as on the bridge's release callback
    protected void _DeallocNativePeer() {
      // A wrapper without a peer is a no-op.
      if (_uuid != null)
        _ObjectCache._RemoveCallback(_uuid);
    }

    protected void AddRefObj(string uuid) {
      lock (_lock)
        (_refObjs ?? (_refObjs = new Dictionary<string, object>()))[uuid] = _ObjectCache._Known(uuid);
    }

    protected void RemoveRefObj(string uuid) {
      lock (_lock)
        if (_refObjs != null)
          _refObjs.Remove(uuid);
    }

    // a frame: the peer of a view is created with it, a native call takes it as "x|y|width|height"
    protected struct _FrameArg {
      internal Rect _frame;

      public static implicit operator string(_FrameArg arg) {
        // E.g. x 0, y 20, width 320, height 44 gives "0|20|320|44".
        return arg._frame._dataRepresentation();
      }
    }

    protected _FrameArg _GetFrameArg(Rect frame) {
      return new _FrameArg { _frame = frame };
    }

    protected void _ConstructorInterop(string className, _FrameArg frame) {
      // The uuid returned here goes through the string overload, so the wrapper is initialized and
      // cached.
      _ConstructorInterop(className, _UP_UIView_alloc_initWithFrame_(className, frame));
    }
  }
}
