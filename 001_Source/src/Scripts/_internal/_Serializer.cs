using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UObject = UnityEngine.Object;

namespace TELREVIK.iOS.Native.Internals
{
  public partial class _Serializer
  {
    static Dictionary<string, Type> _typeMap = new Dictionary<string, Type> {
    };
    
    static Dictionary<string, string> _namespaceMap = new Dictionary<string, string> {
    };
    
    [DllImport("__Internal")]
    extern static string UP_getClassHierarchy(string className);

    // the wrapper type of a registered iOS class
    internal static void _Register(string className) {
      lock (_typeMap)
        foreach (var type in typeof(_Serializer).Assembly.GetTypes())
          if (type.Name == className && type.Namespace.StartsWith("TELREVIK.iOS.Native"))
            _typeMap[className] = type;
    }
  }
}
