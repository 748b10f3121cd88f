/*
 * Checks the UIPopoverController wrapper: presenting and sizing show up as recorded device calls
 * and properties. The device's delegate callbacks reach shouldDismissHandler and the DidDismiss
 * event through the peer stored as the popover's delegate, whose handler ids the test reads and
 * fires. A second test shows the event still fires after the game sets its own delegate subclass.
 * A third shows that passthrough views are stored as their uuids joined by "|".
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job18_PopoverTests
	{
		[Fact]
		public void Job18_PresentsAsksShouldDismissAndHearsDidDismiss()
		{
			// Property reads through UP_NSObject_get_ answer with what the stub stored, so the key
			// window and its root view controller can be looked up from C#.
			IosDevice.Answers["UP_NSObject_get_"] = c => IosDevice.Get(c["objUuid"], c["key"]);
			var root = IosDevice.Create("UIViewController");
			IosDevice.Set(UIApplication.sharedApplication.Uuid, "keyWindow", IosDevice.Create("UIWindow", new Dictionary<string, string> { ["rootViewController"] = root }));
			// The content controller comes from the device's root view controller, which the check
			// below expects to be root.
			var popover = new UIPopoverController(UIApplication.deviceRootViewController);
			// Returns false for this popover, so the should-dismiss callback answers "false".
			popover.shouldDismissHandler = p => p != popover;
			int dismissed = 0;
			popover.DidDismiss += (s, e) => dismissed++;

			var view = new UIView();
			popover.PresentPopover(new Rect(10, 20, 30, 40), view, UIPopoverArrowDirection.Up | UIPopoverArrowDirection.Down, true);
			popover.SetPopoverContentSize(new Size(200, 100), false);
			var present = IosDevice.Last("UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_");
			// Up|Down is sent as "3" and animated true as "1"; the rect is x|y|width|height.
			Assert.Equal(new[] { popover.Uuid, "10|20|30|40", view.Uuid, "3", "1" }, present.Values);
			Assert.Equal(root, IosDevice.Get(popover.Uuid, "contentViewController"));
			Assert.Equal("200|100", IosDevice.Get(popover.Uuid, "popoverContentSize"));

			var peer = IosDevice.Get(popover.Uuid, "delegate");
			Assert.Equal("false", IosDevice.Callback(IosDevice.Get(peer, "_popoverControllerShouldDismissPopover__handler"), new { popoverController = popover.Uuid }));
			IosDevice.Callback(IosDevice.Get(peer, "_popoverControllerDidDismissPopover__handler"), new { popoverController = popover.Uuid });
			Assert.Equal(1, dismissed);
		}

		class Quiet : UIPopoverControllerDelegate
		{
			/// <summary>
			/// The override is empty, yet the popover's DidDismiss event is still raised, as the
			/// test below counts.
			/// </summary>
			public override void DidDismiss(UIPopoverController popoverController) { }
		}

		[Fact]
		public void EventsAfterTheGamesOwnDelegateAreHeard()
		{
			var popover = new UIPopoverController();
			popover.Delegate = new Quiet();
			int dismissed = 0;
			popover.DidDismiss += (s, e) => dismissed++;
			// Although it is set after Delegate, the handler still answers the device.
			popover.shouldDismissHandler = p => false;
			var peer = IosDevice.Get(popover.Uuid, "delegate");
			Assert.Equal("false", IosDevice.Callback(IosDevice.Get(peer, "_popoverControllerShouldDismissPopover__handler"), new { popoverController = popover.Uuid }));
			IosDevice.Callback(IosDevice.Get(peer, "_popoverControllerDidDismissPopover__handler"), new { popoverController = popover.Uuid });
			Assert.Equal(1, dismissed);
		}

		[Fact]
		public void PassthroughViewsGoAsTheirUuids()
		{
			var popover = new UIPopoverController();
			UIView a = new UIView(), b = new UIView();
			popover.passthroughViews = new object[] { a, b };
			Assert.Equal(a.Uuid + "|" + b.Uuid, IosDevice.Get(popover.Uuid, "passthroughViews"));
		}
	}
}
