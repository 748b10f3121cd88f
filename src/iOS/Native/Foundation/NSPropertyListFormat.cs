
/*
 * Three property list formats identified by explicit values 1, 100 and 200.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public enum NSPropertyListFormat {
		BinaryFormat_v1_0 = 200,
		XMLFormat_v1_0 = 100,
		OpenStepFormat = 1,
	}
}
