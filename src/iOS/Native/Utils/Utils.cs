using Newtonsoft.Json;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Utils
{
  // JSON of bridge arguments: a native object goes as its uuid.
  public static class Utils
  {
    /// <summary>
    /// Wrappers go as their `Uuid` string, and anything else as its own JSON. A null value is
    /// serialized as `null`.
    /// </summary>
    public static string GetJsonForObjectArg(object value) {
      var obj = value as _IosBaseClass;
      return JsonConvert.SerializeObject(obj != null ? obj.Uuid : value);
    }

    public static string GetJsonForStringArg(string value) {
      return JsonConvert.SerializeObject(value);
    }
  }
}
