using System;

namespace TELREVIK.Utils
{
  // Marks a static method that native code calls back through a function pointer (needed by AOT on iOS).
  [AttributeUsage(AttributeTargets.Method)]
  public sealed class MonoPInvokeCallbackAttribute : Attribute
  {
    /// <summary>
    /// The type is not stored, and the attribute only marks the method.
    /// </summary>
    public MonoPInvokeCallbackAttribute(Type type) {}
  }
}
