using TELREVIK.iOS.Native;

namespace TELREVIK.Utils
{
  public static class PlistExtensions
  {
    // a value (object, string, Rect, Vector2, Matrix4x4, Size) as native takes it
    public static string ToPlistUUID(this object value) {
      return ConversionHelper.MonoToNative(value);
    }
  }
}
