
/*
 * Volume enumeration options on the single bits 2 and 4.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public enum NSVolumeEnumerationOptions : uint {
		SkipHiddenVolumes = 2,
		ProduceFileReferenceURLs = 4,
	}
}
