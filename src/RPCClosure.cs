using System;
using System.Collections.Generic;
using System.Linq;

using TELREVIK.iOS.Native.Internals;

namespace TELREVIK {
  // a C# block handed to native: the device calls it back by UUID, each argument through its converter (null: as it is)
  public class RPCClosure {
    readonly Type[] _types;
    readonly Delegate[] _converters;
    int _retainCount;
    bool _called;

    public string UUID { get; private set; }

    protected RPCClosure(Delegate callback, Type[] types, params Delegate[] converters) {
      _types = types;
      _converters = converters;
      // Registering in the constructor makes the UUID usable by native at once, before any Retain.
      UUID = _CallbackCache._Add(callback, null, false, _Invoke);
    }

    /// <summary>
    /// Arguments are taken by position from args.Values. Missing ones convert from null, and extras
    /// beyond _types are ignored.
    /// </summary>
    object _Invoke(Delegate callback, Dictionary<string, object> args) {
      var values = args.Values.ToList();
      var call = new object[_types.Length];
      for (int i = 0; i < call.Length; i++) {
        call[i] = _CallbackCache._Convert(i < values.Count ? values[i] : null, _types[i]);
        if (_converters[i] != null)
          call[i] = _converters[i].DynamicInvoke(call[i]);
      }
      // Set before the callback runs, so a callback that throws still counts as called for
      // Release.
      _called = true;
      return callback.DynamicInvoke(call);
    }

    // kept for every call while retained (enumeration blocks)
    public void Retain() {
      _retainCount++;
    }

    // once released, the device is done with the block after its one call (result and completion blocks)
    public void Release() {
      // Each Retain needs its own Release, and only the Release that brings the count to zero or
      // below goes on.
      if (--_retainCount > 0)
        return;
      if (_called)
        _CallbackCache._Remove(UUID);
      else
        _CallbackCache._Get(UUID)._oneTime = true;
    }
  }

  public class RPCClosure<TDelegate, T1> : RPCClosure where TDelegate : Delegate {
    public RPCClosure(TDelegate callback, Func<T1, object> convert1)
      : base(callback, new[] { typeof(T1) }, convert1) {
    }
  }

  public class RPCClosure<TDelegate, T1, T2> : RPCClosure where TDelegate : Delegate {
    public RPCClosure(TDelegate callback, Func<T1, object> convert1, Func<T2, object> convert2)
      : base(callback, new[] { typeof(T1), typeof(T2) }, convert1, convert2) {
    }
  }

  public class RPCClosure<TDelegate, T1, T2, T3> : RPCClosure where TDelegate : Delegate {
    public RPCClosure(TDelegate callback, Func<T1, object> convert1, Func<T2, object> convert2, Func<T3, object> convert3)
      : base(callback, new[] { typeof(T1), typeof(T2), typeof(T3) }, convert1, convert2, convert3) {
    }
  }
}
