using System;
using System.Threading;

using TELREVIK.Core;

namespace TELREVIK.iOS.Native.Internals {
  // Main-thread calls of the UIKit wrappers: Unity's scripts run on the main thread and the bridge
  // itself hands each call to the UI thread; from another thread they wait for CoreXT's next frame.
  public static class IosHelper {
    /// <summary>
    /// Runs the action at once on the calling thread, whichever thread that is.
    /// </summary>
    public static void sendMessage(Action action) {
      action();
    }

    public static void callOnMainThread(Action action) {
      if (IsMainThread())
        action();
      else
        CoreXT.RunOnMainThread(action);
    }

    public static bool IsMainThread() {
      // Until CoreXT records a main thread id (still 0), every thread counts as the main one.
      return CoreXT._mainThreadId == 0 || CoreXT._mainThreadId == Thread.CurrentThread.ManagedThreadId;
    }

    public static void EnableCrossThreadCachingScope(Action action) {
      action();
    }
  }
}
