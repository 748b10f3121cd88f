/*
 * Flag bits 1, 2 and 4 for directory enumeration, combinable with bitwise or.
 */
using System;

namespace TELREVIK.iOS.Native.Foundation {
	[Flags()]
	public enum NSDirectoryEnumerationOptions : uint {
		PackageDescendants = 2,
		HiddenFiles = 4,
		SubdirectoryDescendants = 1,
	}
}
