/*
 * Turns C# values into the flat strings the native bridge reads. Object arrays go item by item
 * through ConversionHelper.MonoToNative; rectangles and points become their floats joined by the
 * list delimiter.
 */
using System.Globalization;
using System.Linq;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;

namespace TELREVIK.Common {
  // values as the bridge takes them: numbers joined by '|', lists of items (uuids for native objects) by '|'
  public static partial class _DataRepresentation {
    public static string _dataRepresentation(this object[] values) {
      // A null array gives null rather than an empty string, while an empty array gives "".
      return values == null ? null : string.Join(_IosBaseClass._DELIMITER_LIST.ToString(), values.Select(ConversionHelper.MonoToNative));
    }

    public static string _dataRepresentation(this Rect rect) {
      return _Join(rect.x, rect.y, rect.width, rect.height);
    }

    public static string _dataRepresentation(this Vector2 point) {
      return _Join(point.x, point.y);
    }

    internal static string _Join(params float[] values) {
      // Invariant culture keeps '.' as the decimal point on every device locale, so Rect(0, 0,
      // 1.5, 2) always gives "0|0|1.5|2".
      return string.Join(_IosBaseClass._DELIMITER_LIST.ToString(), values.Select(v => v.ToString(CultureInfo.InvariantCulture)));
    }
  }
}
