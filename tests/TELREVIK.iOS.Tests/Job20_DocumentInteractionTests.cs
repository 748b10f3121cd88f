/*
 * Checks the UIDocumentInteractionController wrapper. Properties and DismissMenu reach the device.
 * Callbacks fired through the controller's delegate peer raise its events and call its preview
 * handlers. PresentOpenInMenu returns the device's answer. Fire reads the callback id stored on
 * the peer under a handler key, invokes it and returns the answer as text. Icons are read back
 * from a "|"-joined list of uuids as UIImage wrappers.
 */
using System;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using UnityEngine;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job20_DocumentInteractionTests
	{
		static string Fire(string peer, string handler, object args) => IosDevice.Callback(IosDevice.Get(peer, handler), args);

		[Fact]
		public void Job20_PropertiesEventsAndPreviewHandlers()
		{
			var controller = new UIDocumentInteractionController();
			var url = new NSURL("file:///tmp/report.pdf");
			// The URL is stored as the NSURL's uuid, not as its text.
			controller.URL = url;
			controller.UTI = "com.adobe.pdf";
			controller.name = "Report";
			string sentTo = null;
			int previews = 0;
			controller.DidEndSendingToApplication += (s, e) => sentTo = e.Application;
			controller.WillBeginPreview += (s, e) => previews++;
			controller.rectForPreviewHandler = c => new Rect(1, 2, 3, 4);
			// Animated true is recorded as "1".
			controller.DismissMenu(true);

			Assert.Equal(url.Uuid, IosDevice.Get(controller.Uuid, "URL"));
			Assert.Equal("com.adobe.pdf", IosDevice.Get(controller.Uuid, "UTI"));
			Assert.Equal("1", IosDevice.Last("UP_UIDocumentInteractionController_dismissMenuAnimated_")["animated"]);
			var peer = IosDevice.Get(controller.Uuid, "delegate");
			// The application argument reaches DidEndSendingToApplication unchanged.
			Fire(peer, "_documentInteractionController_didEndSendingToApplication__handler", new { controller = controller.Uuid, application = "com.example.reader" });
			Fire(peer, "_documentInteractionControllerWillBeginPreview__handler", new { controller = controller.Uuid });
			Assert.Equal("com.example.reader", sentTo);
			Assert.Equal(1, previews);
			// The Rect from the handler is answered as x|y|width|height.
			Assert.Equal("1|2|3|4", Fire(peer, "_documentInteractionControllerRectForPreview__handler", new { controller = controller.Uuid }));
		}

		[Fact]
		public void OpenInMenuIsPresentedFromARectInAView()
		{
			var controller = new UIDocumentInteractionController();
			var view = new UIView();
			var presenting = 0;
			controller.WillPresentOpenInMenu += (s, e) => presenting++;
			// The answer fires the will-present callback while the present call runs and replies
			// "true", which PresentOpenInMenu returns as true.
			IosDevice.Answers["UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_"] = c => {
				Fire(IosDevice.Get(controller.Uuid, "delegate"), "_documentInteractionControllerWillPresentOpenInMenu__handler", new { controller = controller.Uuid });
				return "true";
			};
			Assert.True(controller.PresentOpenInMenu(new Rect(1, 2, 3, 4), view, true));
			// Answers is reached through the IosDevice type, not one instance, so the hook is
			// dropped once used to keep it out of later tests.
			IosDevice.Answers.Remove("UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_");
			Assert.Equal(new[] { controller.Uuid, "1|2|3|4", view.Uuid, "1" }, IosDevice.Last("UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_").Values);
			Assert.Equal(1, presenting);
		}

		[Fact]
		public void IconsComeBackAsImages()
		{
			var controller = new UIDocumentInteractionController();
			// With no icons stored, the list is empty.
			Assert.Empty(controller.icons);
			string small = IosDevice.Create("UIImage"), large = IosDevice.Create("UIImage");
			IosDevice.Set(controller.Uuid, "icons", small + "|" + large);
			var icons = controller.icons;
			// Order is kept: the second uuid becomes the second image.
			Assert.Equal(large, Assert.IsType<UIImage>(icons[1]).Uuid);
		}
	}
}
