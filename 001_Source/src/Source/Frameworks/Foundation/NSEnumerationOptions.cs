namespace TELREVIK.iOS.Native.Foundation {
	public enum NSEnumerationOptions : uint {
		Concurrent = 1,
		Reverse = 2,
	}
}
