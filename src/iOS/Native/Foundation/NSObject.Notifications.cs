/*
 * Lets NSObject wrappers add and remove observers on the default NSNotificationCenter. The static
 * pair takes an explicit notification name or, when that is null, derives it by reflection from a
 * bridge registration function's name.
 */
using System;
using System.Linq;

namespace TELREVIK.iOS.Native.Foundation {
	public partial class NSObject {
		// wraps the uuid an alloc call already made
		public NSObject(string uuid) : base(new _NewHelper(uuid)) { }

		protected void AddObserver(string name, NSObject obj, EventHandler<NSNotificationEventArgs> handler) {
			NSNotificationCenter.DefaultCenter.AddObserver(name, obj, handler);
		}

		protected void RemoveObserver(string name, NSObject obj, EventHandler<NSNotificationEventArgs> handler) {
			NSNotificationCenter.DefaultCenter.RemoveObserver(name, obj, handler);
		}

		// "UP_NSTimeZone__RegisterFor_SystemTimeZoneDidChangeCallbacks" observes NSTimeZone.NSSystemTimeZoneDidChangeNotification
		protected static void _addNSNotificationCenterObserver(NSObject obj, string functionName, string name, ref EventHandler<NSNotificationEventArgs> handler) {
			// An explicit name always wins; functionName is only parsed when name is null.
			NSNotificationCenter.DefaultCenter.AddObserver(name ?? _NotificationName(functionName), obj, handler);
		}

		protected static void _removeNSNotificationCenterObserver(NSObject obj, string functionName, string name, ref EventHandler<NSNotificationEventArgs> handler) {
			NSNotificationCenter.DefaultCenter.RemoveObserver(name ?? _NotificationName(functionName), obj, handler);
		}

		static string _NotificationName(string functionName) {
			// For "UP_NSTimeZone__RegisterFor_SystemTimeZoneDidChangeCallbacks" the split leaves
			// ["NSTimeZone", "SystemTimeZoneDidChange"], since RemoveEmptyEntries drops the empty
			// piece after "Callbacks".
			var parts = functionName.Split(new[] { "UP_", "__RegisterFor_", "__UnregisterFor_", "Callbacks" }, StringSplitOptions.RemoveEmptyEntries);
			// First throws if no NSObject subclass has that exact name.
			var type = typeof(NSObject).Assembly.GetTypes().First(t => t.Name == parts[0] && typeof(NSObject).IsAssignableFrom(t));
			// Reads the public static field "NS" + parts[1] + "Notification". A missing field
			// makes GetField return null, and GetValue on it then throws.
			return (string)type.GetField("NS" + parts[1] + "Notification").GetValue(null);
		}
	}
}
