using System;

namespace TELREVIK.iOS.Native.Foundation {
	[Flags]
	public enum NSDataReadingOptions : uint {
		MappedIfSafe = 1,
		Uncached = 2,
		MappedAlways = 8,
	}
}
