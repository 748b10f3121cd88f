namespace TELREVIK.iOS.Native.Internals {
  // iOS class names of the C_ wrappers
  public static class _ClassNames {
    public const string NSURL = "NSURL";
  }
}
