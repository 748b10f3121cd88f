/*
 * A native string wrapper with only the bridge constructors: empty, from a helper, or from a
 * helper plus a uuid.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public class NSString : NSObject {
		public NSString() { }
		public NSString(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSString(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
