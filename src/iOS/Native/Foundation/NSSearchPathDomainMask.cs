
/*
 * Search path domains as single bits 1 to 8; AllDomains is 65535, covering all four.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public enum NSSearchPathDomainMask : uint {
		LocalDomain = 2,
		AllDomains = 65535,
		NetworkDomain = 4,
		UserDomain = 1,
		SystemDomain = 8,
	}
}
