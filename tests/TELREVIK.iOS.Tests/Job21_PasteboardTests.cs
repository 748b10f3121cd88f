/*
 * Checks the UIPasteboard wrapper. Content properties and static calls reach the device, and
 * changeCount is read back as an integer. Posted notifications reach only the subscribers they
 * match: per-instance events hear a notification only when it names that pasteboard's uuid, while
 * AllInstances hears any pasteboard.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job21_PasteboardTests
	{
		[Fact]
		public void Job21_ContentsReachTheDeviceAndChangedArrives()
		{
			var pasteboard = new UIPasteboard();
			var color = new UIColor(1, 0, 0, 1);
			pasteboard.String = "hello";
			pasteboard.color = color;
			// Strings are stored joined by "|".
			pasteboard.strings = new object[] { "a", "b" };
			pasteboard.SetValue("text", "public.text");
			UIPasteboard.RemovePasteboard("game");
			// The device's "7" is read back below as the integer 7.
			IosDevice.Set(pasteboard.Uuid, "changeCount", "7");

			Assert.Equal("hello", IosDevice.Get(pasteboard.Uuid, "string"));
			Assert.Equal(color.Uuid, IosDevice.Get(pasteboard.Uuid, "color"));
			Assert.Equal("a|b", IosDevice.Get(pasteboard.Uuid, "strings"));
			Assert.Equal("public.text", IosDevice.Last("UP_UIPasteboard_setValue_forPasteboardType_")["pasteboardType"]);
			Assert.Equal("game", IosDevice.Last("UP_UIPasteboard_removePasteboardWithName_")["pasteboardName"]);
			Assert.Equal(7, pasteboard.changeCount);
			var image = new UIImage();
			pasteboard.items = new object[] { new Dictionary<string, object> { ["public.png"] = image } };
			// Each item becomes a JSON object whose values are object uuids.
			Assert.Equal("{\"public.png\":\"" + image.Uuid + "\"}", IosDevice.Get(pasteboard.Uuid, "items"));

			int changed = 0;
			EventHandler<NSNotificationEventArgs> handler = (s, e) => changed++;
			pasteboard.Changed += handler;
			IosDevice.Post(UIPasteboard.UIPasteboardChangedNotification, pasteboard.Uuid);
			// Another pasteboard's change is not heard.
			IosDevice.Post(UIPasteboard.UIPasteboardChangedNotification, new UIPasteboard().Uuid);
			pasteboard.Changed -= handler;
			// After removal the handler is not called, so the count stays 1.
			IosDevice.Post(UIPasteboard.UIPasteboardChangedNotification, pasteboard.Uuid);
			Assert.Equal(1, changed);
		}

		[Fact]
		public void AllInstancesAndAllNotificationsHearEveryPasteboard()
		{
			var pasteboard = new UIPasteboard();
			string any = null, all = null;
			EventHandler<NSNotificationEventArgs> removed = (s, e) => any = e.Name;
			UIPasteboard.AllInstances.Removed += removed;
			// AllNotifications belongs to this instance, so another pasteboard's removal leaves it
			// null.
			pasteboard.AllNotifications += (s, e) => all = e.Name;
			IosDevice.Post(UIPasteboard.UIPasteboardRemovedNotification, new UIPasteboard().Uuid);
			Assert.Equal(UIPasteboard.UIPasteboardRemovedNotification, any);
			Assert.Null(all);
			IosDevice.Post(UIPasteboard.UIPasteboardChangedNotification, pasteboard.Uuid);
			Assert.Equal(UIPasteboard.UIPasteboardChangedNotification, all);
			// AllInstances is static, so the handler is removed to keep it from later tests.
			UIPasteboard.AllInstances.Removed -= removed;
		}
	}
}
