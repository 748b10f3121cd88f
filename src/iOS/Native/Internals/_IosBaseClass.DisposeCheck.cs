using System;
using System.Collections.Generic;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseClass {
    // a wrapper whose peer is gone (or never was) can't be called
    protected void CheckNullDispose() {
      // A null uuid means no peer was made, or it has been released.
      if (_uuid == null)
        throw new ObjectDisposedException(GetType().Name);
    }

    protected static string _ConvertMappedToDict(Dictionary<object, object> dict) {
      // Keys and values are serialized by ConversionHelper.
      return ConversionHelper.MonoToNative(dict);
    }
  }
}
