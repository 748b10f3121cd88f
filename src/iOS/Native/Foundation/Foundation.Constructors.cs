/*
 * Adds the bridge constructors to NSCoder and NSDirectoryEnumerator, forwarding a helper, or a
 * helper and an existing uuid, to the base. Only NSCoder also gets a parameterless one.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public partial class NSCoder {
		public NSCoder() { }
		public NSCoder(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSCoder(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
	}

	public partial class NSDirectoryEnumerator {
		public NSDirectoryEnumerator(_IosBaseClass._NewHelper helper) : base(helper) { }
		public NSDirectoryEnumerator(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
