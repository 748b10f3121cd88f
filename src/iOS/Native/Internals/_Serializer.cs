/*
 * Finds the wrapper type in this assembly whose simple name matches an iOS class name, and caches
 * the answer per name so the assembly's types are scanned at most once for each name.
 */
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

    // the wrapper type of an iOS class (null: none), looked up once
    internal static Type _Register(string className) {
      lock (_typeMap) {
        if (!_typeMap.ContainsKey(className))
          _typeMap[className] = Array.Find(typeof(_Serializer).Assembly.GetTypes(), type => type.Name == className && type.Namespace.StartsWith("TELREVIK.iOS.Native"));
        return _typeMap[className];
      }
    }
  }
}
