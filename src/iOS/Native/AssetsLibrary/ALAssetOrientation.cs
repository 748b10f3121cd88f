
/*
 * Asset orientation values 0 through 7, declared out of numeric order.
 */
namespace TELREVIK.iOS.Native.AssetsLibrary {
	public enum ALAssetOrientation {
		LeftMirrored = 6,
		RightMirrored = 7,
		Right = 3,
		Up = 0,
		UpMirrored = 4,
		DownMirrored = 5,
		Left = 2,
		Down = 1,
	}
}
