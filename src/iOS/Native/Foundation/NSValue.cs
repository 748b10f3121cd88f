/*
 * Wraps a native value box holding geometry, a range or an object reference. The static imports
 * create boxes from values passed as strings. The per-object imports read a value back, also as a
 * string, by the box's uuid. The one allocating constructor makes a plain box with alloc/init and
 * registers its uuid through _Init.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Foundation {
  public class NSValue : NSObject {


    // Static P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSValue_valueWithCGAffineTransform_")]
    protected static extern string UP_NSValue_valueWithCGAffineTransform_(string transform);


    /// <summary>
    /// Structs such as a point cross as a string rather than as a marshalled struct.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSValue_valueWithCGPoint_")]
    protected static extern string UP_NSValue_valueWithCGPoint_(string point);


    [DllImport("__Internal", EntryPoint="UP_NSValue_valueWithCGRect_")]
    protected static extern string UP_NSValue_valueWithCGRect_(string rect);


    [DllImport("__Internal", EntryPoint="UP_NSValue_valueWithCGSize_")]
    protected static extern string UP_NSValue_valueWithCGSize_(string size);


    [DllImport("__Internal", EntryPoint="UP_NSValue_valueWithNonretainedObject_")]
    protected static extern string UP_NSValue_valueWithNonretainedObject_(string anObject);


    /// <summary>
    /// The range also crosses as a string.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSValue_valueWithRange_")]
    protected static extern string UP_NSValue_valueWithRange_(string range);




    // P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSValue_CGAffineTransformValue")]
    protected static extern string UP_NSValue_CGAffineTransformValue(string objUuid);


    /// <summary>
    /// Values read back are strings as well, so the caller turns them into structs.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSValue_CGPointValue")]
    protected static extern string UP_NSValue_CGPointValue(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSValue_CGRectValue")]
    protected static extern string UP_NSValue_CGRectValue(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSValue_CGSizeValue")]
    protected static extern string UP_NSValue_CGSizeValue(string objUuid);


    /// <summary>
    /// Native code decides equality, given the other box as a string.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSValue_isEqualToValue_")]
    protected static extern bool UP_NSValue_isEqualToValue_(string objUuid, string value);


    [DllImport("__Internal", EntryPoint="UP_NSValue_nonretainedObjectValue")]
    protected static extern string UP_NSValue_nonretainedObjectValue(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSValue_rangeValue")]
    protected static extern string UP_NSValue_rangeValue(string objUuid);








    // Constructors
    public NSValue(_NewHelper helper) : base(helper) {
    }
    public NSValue(_NewHelper helper, string uuid) : base(helper, uuid) {
    }
    public NSValue() : base(_newHelper) {

      // Passes _newHelper to the base, then allocates and registers a plain peer here.
      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSValue, UP_NSObject_alloc_init(TELREVIK.iOS.Native.Internals._ClassNames.NSValue));
    }
    static NSValue() {
    }
    // ClassExists
    public static bool ClassExists {
      get {
        return UP_NSObject_ClassExists(TELREVIK.iOS.Native.Internals._ClassNames.NSValue);
      }
    }
  }
}
