/*
 * Checks that NSUserDefaults and NSUbiquitousKeyValueStore setters reach their device entry points
 * with the receiver's Uuid first. Also checks that change notifications reach an instance's event
 * only for its own object, while AllInstances hears every store, and that a removed listener hears
 * nothing more.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job08_UserDefaultsTests
	{
		[Fact]
		public void Job08_SettersReachTheStoresAndDidChangeArrives()
		{
			var defaults = new NSUserDefaults();
			var heard = new List<string>();
			EventHandler<NSNotificationEventArgs> changed = (s, e) => heard.Add(e.Name + " " + (s == defaults));
			defaults.DidChange += changed;
			defaults.SetInteger(3, "level");
			defaults.RegisterDefaults(new Dictionary<object, object> { ["music"] = true });
			defaults.RemoveObject("coins");
			var store = new NSUbiquitousKeyValueStore();
			store.SetString("Ann", "hero");

			// Values lists the call's arguments in order: receiver Uuid, then the value, then the
			// key.
			Assert.Equal(new[] { defaults.Uuid, "3", "level" }, IosDevice.Last("UP_NSUserDefaults_setInteger_forKey_").Values);
			Assert.Equal("{\"music\":true}", IosDevice.Last("UP_NSUserDefaults_registerDefaults_")["registrationDictionary"]);
			Assert.Equal("coins", IosDevice.Last("UP_NSUserDefaults_removeObjectForKey_")["defaultName"]);
			Assert.Equal(new[] { store.Uuid, "Ann", "hero" }, IosDevice.Last("UP_NSUbiquitousKeyValueStore_setString_forKey_").Values);

			// The post before removal is heard once and the one after is not; the sender is the
			// defaults wrapper itself.
			IosDevice.Post(NSUserDefaults.NSUserDefaultsDidChangeNotification, defaults.Uuid);
			defaults.DidChange -= changed;
			IosDevice.Post(NSUserDefaults.NSUserDefaultsDidChangeNotification, defaults.Uuid);
			Assert.Equal(new[] { "NSUserDefaultsDidChangeNotification True" }, heard);
		}

		[Fact]
		public void AllInstancesHearEveryStoreOnlyItsOwnChanges()
		{
			var mine = new NSUbiquitousKeyValueStore();
			var heard = new List<string>();
			EventHandler<NSNotificationEventArgs> any = (s, e) => heard.Add("any " + (e.Object == mine));
			NSUbiquitousKeyValueStore.AllInstances.DidChangeExternally += any;
			mine.DidChangeExternally += (s, e) => heard.Add("mine");
			// The first post comes from a second store, so only the class-wide listener hears it.
			// The second post reaches the class-wide listener first and then mine.
			IosDevice.Post(NSUbiquitousKeyValueStore.NSUbiquitousKeyValueStoreDidChangeExternallyNotification, new NSUbiquitousKeyValueStore().Uuid);
			IosDevice.Post(NSUbiquitousKeyValueStore.NSUbiquitousKeyValueStoreDidChangeExternallyNotification, mine.Uuid);
			// AllInstances is shared by every store, so its listener is removed to keep it out of
			// other tests.
			NSUbiquitousKeyValueStore.AllInstances.DidChangeExternally -= any;
			Assert.Equal(new[] { "any False", "any True", "mine" }, heard);
		}
	}
}
