using TELREVIK.iOS.Native.Internals;

// The Foundation types UIKit passes through, as plain wrappers, until their own files
// (NSData.cs, NSUUID.cs, NSTimeZone.cs, NPL_iOS_Foundation_NSLocale.cs, NSCalendar.cs) join the build:
// then this file goes.
namespace TELREVIK.iOS.Native.Foundation {
  public class NSData : NSObject { public NSData(_NewHelper helper, string uuid) : base(helper, uuid) { } }
  public class NSUUID : NSObject { public NSUUID(_NewHelper helper, string uuid) : base(helper, uuid) { } }
  public class NSTimeZone : NSObject { public NSTimeZone(_NewHelper helper, string uuid) : base(helper, uuid) { } }
  public class NSLocale : NSObject { public NSLocale(_NewHelper helper, string uuid) : base(helper, uuid) { } }
  public class NSCalendar : NSObject { public NSCalendar(_NewHelper helper, string uuid) : base(helper, uuid) { } }
}
