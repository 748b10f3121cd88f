/*
 * Checks that observers on the default notification center get posts that match their name and
 * object, whether the post comes from C# or from IosDevice.Post, and stop getting them once
 * removed. An observer can be an Action of the notification, an EventHandler of event args or an
 * Action of event args. The tests cover a name and object filter, a name with no object, and an
 * observer with neither.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job03_NotificationsTests
	{
		[Fact]
		public void Job03_ObserversGetPostedNotificationsUntilRemoved()
		{
			var center = NSNotificationCenter.DefaultCenter;
			var sender = new NSNotification();
			var other = new NSNotification();
			var heard = new List<string>();
			Action<NSNotification> action = n => heard.Add("action " + n.Name);
			EventHandler<NSNotificationEventArgs> handler = (s, e) => heard.Add("handler " + e.Name + " " + (e.Object == sender) + " " + (e.UserInfo == null ? "" : e.UserInfo["level"]));
			// Both observers filter on sender, so the post from other reaches neither. For each
			// matching post the action runs before the handler, in the order they were added.
			center.AddObserver("LevelUp", sender, action);
			center.AddObserver("LevelUp", sender, handler);

			center.PostNotificationName("LevelUp", sender, new Dictionary<object, object> { ["level"] = 2 });
			center.PostNotificationName("LevelUp", other);
			center.PostNotification(NSNotification.NotificationWithName("LevelUp", sender));
			// Four entries: the first and third posts each reach both observers. The third carries
			// no userInfo, so the handler's level part is empty and its entry ends in a space.
			Assert.Equal(new[] { "action LevelUp", "handler LevelUp True 2", "action LevelUp", "handler LevelUp True " }, heard);

			heard.Clear();
			center.RemoveObserver("LevelUp", sender, action);
			center.RemoveObserver("LevelUp", sender, handler);
			// A device-side post with sender's Uuid would match the removed observers, so an empty
			// list shows that removal worked for both kinds.
			IosDevice.Post("LevelUp", sender.Uuid);
			Assert.Empty(heard);
		}

		[Fact]
		public void ObjectTheGameHasNotWrappedArrivesAsItsWrapper()
		{
			var objects = new List<object>();
			Action<NSNotificationEventArgs> heard = e => objects.Add(e.Object);
			// A null object lets this observer hear Changed from any sender. The device object
			// arrives as a UIPasteboard wrapper, while a string that is no object's Uuid arrives
			// as the string itself.
			NSNotificationCenter.DefaultCenter.AddObserver("Changed", null, heard);
			var pasteboard = IosDevice.Create("UIPasteboard");
			IosDevice.Post("Changed", pasteboard);
			IosDevice.Post("Changed", "not an object");
			// Removal comes before the asserts, so a failing assert cannot leave this observer on
			// the shared center.
			NSNotificationCenter.DefaultCenter.RemoveObserver("Changed", null);
			Assert.Equal(pasteboard, Assert.IsType<UIPasteboard>(objects[0]).Uuid);
			Assert.Equal("not an object", objects[1]);
		}

		[Fact]
		public void ObserverWithoutNameOrObjectHearsEveryNotification()
		{
			var heard = new List<string>();
			Action<NSNotificationEventArgs> all = e => heard.Add(e.Name);
			NSNotificationCenter.DefaultCenter.AddObserver(null, null, all);
			IosDevice.Post("A");
			IosDevice.Post("B", new NSNotification().Uuid);
			// After removal, C reaches no one, so only A and B are recorded. B's object shows that
			// an observer with no filter also hears posts that carry an object.
			NSNotificationCenter.DefaultCenter.RemoveObserver(null, null);
			IosDevice.Post("C");
			Assert.Equal(new[] { "A", "B" }, heard);
		}
	}
}
