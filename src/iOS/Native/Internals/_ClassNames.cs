/*
 * Holds iOS class names as string constants for the alloc functions. _ClassInfo stores whatever
 * name it is given, unchanged, in manglerFriendlyName.
 */
namespace TELREVIK.iOS.Native.Internals {
  // iOS class names, as the alloc functions take them
  public static class _ClassNames {
    public const string NSTimeZone = "NSTimeZone";
    public const string NSURL = "NSURL";
    public const string NSURLRequest = "NSURLRequest";
    public const string NSURLResponse = "NSURLResponse";
    public const string NSUUID = "NSUUID";
    public const string NSValue = "NSValue";
  }

  public class _ClassInfo {
    public readonly string manglerFriendlyName;

    public _ClassInfo(string className) {
      manglerFriendlyName = className;
    }
  }
}
