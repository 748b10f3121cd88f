/*
 * UIKit enums for views, controls, pickers, devices and text; members without a number count from
 * 0 in declared order, so reordering changes their values.
 */
using System;

namespace TELREVIK.iOS.Native.UIKit
{
	/// <summary>
	/// Bit flags that combine, e.g. FlexibleWidth | FlexibleHeight = 2 + 16 = 18; None is 0 and
	/// sets no bit.
	/// </summary>
	[Flags]
	public enum UIViewAutoresizing { None = 0, FlexibleLeftMargin = 1, FlexibleWidth = 2, FlexibleRightMargin = 4, FlexibleTopMargin = 8, FlexibleHeight = 16, FlexibleBottomMargin = 32 }

	public enum UIViewContentMode { ScaleToFill, ScaleAspectFit, ScaleAspectFill, Redraw, Center, Top, Bottom, Left, Right, TopLeft, TopRight, BottomLeft, BottomRight }

	public enum UIControlContentHorizontalAlignment { Center, Left, Right, Fill }

	public enum UIControlContentVerticalAlignment { Center, Top, Bottom, Fill }

	/// <summary>
	/// Normal is 0, so it never shows as a bit; Application and Reserved are masks over the high
	/// bytes, and Reserved needs unchecked because 0xFF000000 exceeds int.MaxValue.
	/// </summary>
	[Flags]
	public enum UIControlState { Normal = 0, Highlighted = 1, Disabled = 2, Selected = 4, Application = 0x00FF0000, Reserved = unchecked((int)0xFF000000) }

	public enum UIDatePickerMode { Time, Date, DateAndTime, CountDownTimer }

	public enum UIDeviceBatteryState { Unknown, Unplugged, Charging, Full }

	public enum UIDeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	/// <summary>
	/// Unspecified is -1, which keeps Phone at 0 and Pad at 1.
	/// </summary>
	public enum UIUserInterfaceIdiom { Unspecified = -1, Phone = 0, Pad = 1 }

	public enum UIImageOrientation { Up, Down, Left, Right, UpMirrored, DownMirrored, LeftMirrored, RightMirrored }

	public enum UIActivityIndicatorViewStyle { WhiteLarge, White, Gray }

	public enum UIBaselineAdjustment { AlignBaselines, AlignCenters, None }

	public enum NSLineBreakMode { ByWordWrapping, ByCharWrapping, ByClipping, ByTruncatingHead, ByTruncatingTail, ByTruncatingMiddle }

	public enum NSTextAlignment { Left, Center, Right, Justified, Natural }

	public enum UITextBorderStyle { None, Line, Bezel, RoundedRect }

	public enum UITextFieldViewMode { Never, WhileEditing, UnlessEditing, Always }
}
