/*
 * Checks that the NSLocale, NSTimeZone, NSCalendar and NSDateComponents constructors make device
 * objects of their class with the given arguments, and that their setters and the static
 * NSTimeZone calls reach the device. Also checks that typed notification events on these classes
 * and on NSBundle fire only while subscribed. Wrapped objects passed as arguments reach the device
 * as their Uuid, and dictionaries as JSON.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job05_LocaleTimeZoneCalendarTests
	{
		[Fact]
		public void Job05_LocaleTimeZoneAndCalendarAreMadeAndSetUp()
		{
			var locale = new NSLocale("nb_NO");
			var zone = new NSTimeZone("Europe/Oslo");
			var data = new NSData();
			// Only the data property is checked for this overload; it holds the NSData's Uuid.
			var fromData = new NSTimeZone("Custom", data);
			var calendar = new NSCalendar(NSLocale.NSGregorianCalendar);
			Assert.Equal(new[] { "NSLocale nb_NO", "NSTimeZone Europe/Oslo", "NSTimeZone " + data.Uuid, "NSCalendar gregorian" }, new[] {
				IosDevice.Object(locale.Uuid).ClassName + " " + IosDevice.Get(locale.Uuid, "localeIdentifier"),
				IosDevice.Object(zone.Uuid).ClassName + " " + IosDevice.Get(zone.Uuid, "name"),
				IosDevice.Object(fromData.Uuid).ClassName + " " + IosDevice.Get(fromData.Uuid, "data"),
				IosDevice.Object(calendar.Uuid).ClassName + " " + IosDevice.Get(calendar.Uuid, "calendarIdentifier") });

			// These three calls are static, so each is checked through its recorded call. The
			// default zone is checked by its Uuid, the reset only by its presence because it takes
			// no arguments, and the dictionary as JSON.
			NSTimeZone.SetDefaultTimeZone(zone);
			NSTimeZone.ResetSystemTimeZone();
			NSTimeZone.SetAbbreviationDictionary(new Dictionary<object, object> { ["CET"] = "Europe/Oslo" });
			Assert.Equal(zone.Uuid, IosDevice.Last("UP_NSTimeZone_setDefaultTimeZone_")["aTimeZone"]);
			Assert.NotNull(IosDevice.Last("UP_NSTimeZone_resetSystemTimeZone"));
			Assert.Equal("{\"CET\":\"Europe/Oslo\"}", IosDevice.Last("UP_NSTimeZone_setAbbreviationDictionary_")["dict"]);

			calendar.SetFirstWeekday(2);
			calendar.SetMinimumDaysInFirstWeek(4);
			calendar.SetLocale(locale);
			calendar.SetTimeZone(zone);
			Assert.Equal(new[] { "2", "4", locale.Uuid, zone.Uuid }, new[] { IosDevice.Get(calendar.Uuid, "firstWeekday"),
				IosDevice.Get(calendar.Uuid, "minimumDaysInFirstWeek"), IosDevice.Get(calendar.Uuid, "locale"), IosDevice.Get(calendar.Uuid, "timeZone") });

			var components = new NSDateComponents();
			components.SetYear(2024);
			components.SetWeekOfYear(9);
			// true comes back as 1, the same encoding booleans get elsewhere in these tests.
			components.SetLeapMonth(true);
			components.SetCalendar(calendar);
			components.SetTimeZone(zone);
			Assert.Equal(new[] { "NSDateComponents", "2024", "9", "1", calendar.Uuid, zone.Uuid }, new[] { IosDevice.Object(components.Uuid).ClassName,
				IosDevice.Get(components.Uuid, "year"), IosDevice.Get(components.Uuid, "weekOfYear"), IosDevice.Get(components.Uuid, "leapMonth"),
				IosDevice.Get(components.Uuid, "calendar"), IosDevice.Get(components.Uuid, "timeZone") });
		}

		[Fact]
		public void TypedEventsHearTheirNotificationsUntilRemoved()
		{
			var zone = new NSTimeZone("Europe/Oslo");
			var locale = new NSLocale("nb_NO");
			var bundle = new NSBundle("/app/Plugins.bundle");
			var heard = new List<string>();
			// zoneHandler gets the NSTimeZone wrapper as sender, so s == zone checks that the
			// posted Uuid was mapped back to the same object.
			EventHandler<NSNotificationEventArgs> zoneHandler = (s, e) => heard.Add("zone " + (s == zone)), allZones = (s, e) => heard.Add("any zone"),
				localeHandler = (s, e) => heard.Add("locale"), bundleHandler = (s, e) => heard.Add("bundle " + (e.Object == bundle));
			// Four ways of listening: every notification of one zone, a class-wide event on
			// NSTimeZone.AllInstances, a locale event, and a bundle event whose handler compares
			// the object with its own bundle.
			zone.AllNotifications += zoneHandler;
			NSTimeZone.AllInstances.SystemTimeZoneDidChange += allZones;
			locale.CurrentLocaleDidChange += localeHandler;
			bundle.DidLoad += bundleHandler;

			// One post about zone reaches the instance listener and then the class-wide one. The
			// locale post carries no object, yet locale's event still hears it.
			IosDevice.Post(NSTimeZone.NSSystemTimeZoneDidChangeNotification, zone.Uuid);
			IosDevice.Post(NSLocale.NSCurrentLocaleDidChangeNotification);
			IosDevice.Post(NSBundle.NSBundleDidLoadNotification, bundle.Uuid);
			Assert.Equal(new[] { "zone True", "any zone", "locale", "bundle True" }, heard);

			heard.Clear();
			// With every handler removed, the same three posts must add nothing.
			zone.AllNotifications -= zoneHandler;
			NSTimeZone.AllInstances.SystemTimeZoneDidChange -= allZones;
			locale.CurrentLocaleDidChange -= localeHandler;
			bundle.DidLoad -= bundleHandler;
			IosDevice.Post(NSTimeZone.NSSystemTimeZoneDidChangeNotification, zone.Uuid);
			IosDevice.Post(NSLocale.NSCurrentLocaleDidChangeNotification);
			IosDevice.Post(NSBundle.NSBundleDidLoadNotification, bundle.Uuid);
			Assert.Empty(heard);
		}
	}
}
