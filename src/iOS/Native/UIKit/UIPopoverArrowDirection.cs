/*
 * Arrow bits; Any is 1|2|4|8 = 15, Unknown is uint.MaxValue.
 */
namespace TELREVIK.iOS.Native.UIKit
{
	public enum UIPopoverArrowDirection : uint {
		Up = 1,
		Down = 2,
		Left = 4,
		Right = 8,
		Any = 15,
		Unknown = uint.MaxValue,
	}
}
