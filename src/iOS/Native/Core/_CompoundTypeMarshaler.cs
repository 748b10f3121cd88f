using System;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Core {
  // a list of ids from native ('|'-separated uuids) as the wrappers of T
  public static class _CompoundTypeMarshaler<T> {
    public static T[] PtrToArrayOfId(string ids) {
      // Null or empty yields an empty array, not one element holding an empty uuid.
      if (string.IsNullOrEmpty(ids))
        return new T[0];
      return Array.ConvertAll(ids.Split(_IosBaseClass._DELIMITER_LIST), uuid => (T)(object)_ObjectCache._Lookup(uuid, typeof(T)));
    }
  }
}
