namespace TELREVIK.iOS.Native.Foundation {
	public enum NSDataReadingOptions : uint {
		MappedIfSafe = 1,
		Uncached = 2,
		MappedAlways = 8,
	}
}
