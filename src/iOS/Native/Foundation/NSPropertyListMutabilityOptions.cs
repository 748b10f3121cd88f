/*
 * Mutability options for property lists; Immutable is 0, meaning no bit set.
 */
using System;

namespace TELREVIK.iOS.Native.Foundation {
	[Flags()]
	public enum NSPropertyListMutabilityOptions : uint {
		Immutable = 0,
		MutableContainers = 1,
		MutableContainersAndLeaves = 2,
	}
}
