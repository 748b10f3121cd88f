namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseClass {

    // runs a selector of a native object on the main thread, through the bridge function its class declares
    protected static void UP_NSObject_performMainThreadSelector_waitUntilDone(string objUuid, string selector, bool waitUntilDone, params object[] args) {
      // E.g. selector "a:b:" on a wrapper of class X calls UP_X_a_b_. The uuid goes first, then
      // args.
      var function = _NativeFunction("UP_" + _ObjectCache._Known(objUuid).ClassName + "_" + selector.Replace(':', '_'));
      var call = new object[args.Length + 1];
      call[0] = objUuid;
      args.CopyTo(call, 1);
      // Waiting runs the call now on this thread; otherwise it may wait for CoreXT's next frame.
      if (waitUntilDone)
        IosHelper.sendMessage(() => function.Invoke(null, call));
      else
        IosHelper.callOnMainThread(() => function.Invoke(null, call));
    }
  }
}
