/*
 * A native array wrapper with only the bridge constructors: empty, from a helper, or from a helper
 * plus a uuid.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public class NSArray : NSObject {
		public NSArray() { }
		public NSArray(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSArray(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
