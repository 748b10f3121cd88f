/*
 * Adds a dismiss event to the popover's internal delegate.
 */
using System;

namespace TELREVIK.iOS.Native.UIKit
{
	public partial class UIPopoverController {
		internal partial class _UIPopoverControllerDelegate
		{
			internal event EventHandler<EventArgs> _DidDismissPopover;
		}
	}
}
