using UnityEngine;

namespace TELREVIK.Common {
  public static partial class _DataRepresentation {
    // a transform: its 16 values row by row
    public static string _dataRepresentation(this Matrix4x4 m) {
      // Row by row: m00..m03, then m10..m13, and so on up to m33.
      return _Join(m.m00, m.m01, m.m02, m.m03, m.m10, m.m11, m.m12, m.m13, m.m20, m.m21, m.m22, m.m23, m.m30, m.m31, m.m32, m.m33);
    }
  }
}
