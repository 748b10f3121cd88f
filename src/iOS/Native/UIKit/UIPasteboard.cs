/*
 * Wraps a native pasteboard, addressed by its uuid string, and exposes its setters, read-only
 * counters and item methods through "__Internal" calls. Values cross to native as a uuid for
 * single objects, as a _dataRepresentation string for arrays, or through
 * ConversionHelper.MonoToNative for untyped values. Change and removal notifications come through
 * NSNotificationCenter.DefaultCenter: AllInstances observes them with a null object, the instance
 * events pass this pasteboard as the object, and AllNotifications subscribes one handler to both.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.Common;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.UIKit {
	public class UIPasteboard : global::TELREVIK.iOS.Native.Foundation.NSObject {
		/// <summary>
		/// Used as the notification names both by AllInstances and by the instance events, so
		/// handlers on either listen for the same notifications.
		/// </summary>
		public const string UIPasteboardChangedNotification = "UIPasteboardChangedNotification";
		public const string UIPasteboardRemovedNotification = "UIPasteboardRemovedNotification";
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_generalPasteboard();
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_pasteboardWithName_create_(string pasteboardName, bool create);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_pasteboardWithUniqueName();
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_removePasteboardWithName_(string pasteboardName);
		[DllImport("__Internal")]
		protected static extern int UP_UIPasteboard_get_changeCount(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_color(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_color(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_colors(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_colors(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_image(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_image(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_images(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_images(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_items(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_items(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_name(string objUuid);
		[DllImport("__Internal")]
		protected static extern int UP_UIPasteboard_get_numberOfItems(string objUuid);
		[DllImport("__Internal")]
		protected static extern bool UP_UIPasteboard_get_persistent(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_persistent(string objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_string(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_string(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_strings(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_strings(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_URL(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_URL(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_get_URLs(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_set_URLs(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_addItems_(string objUuid, string items);
		[DllImport("__Internal")]
		protected static extern bool UP_UIPasteboard_containsPasteboardTypes_(string objUuid, string pasteboardTypes);
		[DllImport("__Internal")]
		protected static extern bool UP_UIPasteboard_containsPasteboardTypes_inItemSet_(string objUuid, string pasteboardTypes, string itemSet);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_dataForPasteboardType_(string objUuid, string pasteboardType);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_dataForPasteboardType_inItemSet_(string objUuid, string pasteboardType, string itemSet);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_itemSetWithPasteboardTypes_(string objUuid, string pasteboardTypes);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_pasteboardTypes(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_pasteboardTypesForItemSet_(string objUuid, string itemSet);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_setData_forPasteboardType_(string objUuid, string data, string pasteboardType);
		[DllImport("__Internal")]
		protected static extern void UP_UIPasteboard_setValue_forPasteboardType_(string objUuid, string value, string pasteboardType);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_valueForPasteboardType_(string objUuid, string pasteboardType);
		[DllImport("__Internal")]
		protected static extern string UP_UIPasteboard_valuesForPasteboardType_inItemSet_(string objUuid, string pasteboardType, string itemSet);
		/// <summary>
		/// Observers registered here pass a null object, which in NSNotificationCenter matches a
		/// notification whatever pasteboard posted it.
		/// </summary>
		public static class AllInstances {
			public static event EventHandler<NSNotificationEventArgs> Changed {
				add { NSNotificationCenter.DefaultCenter.AddObserver(UIPasteboardChangedNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter.RemoveObserver(UIPasteboardChangedNotification, null, value); }
			}
			public static event EventHandler<NSNotificationEventArgs> Removed {
				add { NSNotificationCenter.DefaultCenter.AddObserver(UIPasteboardRemovedNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter.RemoveObserver(UIPasteboardRemovedNotification, null, value); }
			}
		}
		static UIPasteboard() {
		}
		public UIPasteboard() : base() { }
		public UIPasteboard(_NewHelper helper, string uuid) : base(helper, uuid) { }
		public event EventHandler<NSNotificationEventArgs> Changed {
			// Passing this as the object limits the observer to notifications posted by this
			// pasteboard.
			add { NSNotificationCenter.DefaultCenter.AddObserver(UIPasteboardChangedNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter.RemoveObserver(UIPasteboardChangedNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> Removed {
			add { NSNotificationCenter.DefaultCenter.AddObserver(UIPasteboardRemovedNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter.RemoveObserver(UIPasteboardRemovedNotification, this, value); }
		}
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			// One subscription makes two observer registrations, one per notification name, and
			// removal takes the handler off both.
			add { Changed += value; Removed += value; }
			remove { Changed -= value; Removed -= value; }
		}
		/// <summary>
		/// Reports through _ClassExists whether the native UIPasteboard class is found.
		/// </summary>
		public static bool ClassExists {
			get { return _ClassExists("UIPasteboard"); }
		}
		/// <summary>
		/// Static: removes a named pasteboard on native by name alone, without an instance.
		/// </summary>
		public static void  RemovePasteboard(string pasteboardName) { UP_UIPasteboard_removePasteboardWithName_(pasteboardName); }
		public virtual int changeCount {
			// Read from native on every access with nothing cached, so two reads can differ if the
			// pasteboard changes in between; numberOfItems behaves the same way.
			get { return UP_UIPasteboard_get_changeCount(uuid); }
		}
		public virtual UIColor color {
			// Write-only; a null color sends null, otherwise the color's uuid, and image below
			// works the same way.
			set { UP_UIPasteboard_set_color(uuid, (value == null) ? null : value.uuid); }
		}
		public virtual object[] colors {
			// The array crosses as one string from _dataRepresentation; there is no null check
			// here as there is for the uuid setters, so a null array goes to that extension as is.
			set { UP_UIPasteboard_set_colors(uuid, value._dataRepresentation()); }
		}
		public virtual UIImage image {
			set { UP_UIPasteboard_set_image(uuid, (value == null) ? null : value.uuid); }
		}
		public virtual object[] images {
			set { UP_UIPasteboard_set_images(uuid, value._dataRepresentation()); }
		}
		public virtual object[] items {
			set { UP_UIPasteboard_set_items(uuid, value._dataRepresentation()); }
		}
		public virtual string name {
			get { return UP_UIPasteboard_get_name(uuid); }
		}
		public virtual int numberOfItems {
			get { return UP_UIPasteboard_get_numberOfItems(uuid); }
		}
		public virtual bool persistent {
			set { UP_UIPasteboard_set_persistent(uuid, value); }
		}
		public virtual string String {
			// Write-only; the text is passed to native unchanged.
			set { UP_UIPasteboard_set_string(uuid, value); }
		}
		public virtual object[] strings {
			set { UP_UIPasteboard_set_strings(uuid, value._dataRepresentation()); }
		}
		public virtual TELREVIK.iOS.Native.Foundation.NSURL URL {
			set { UP_UIPasteboard_set_URL(uuid, (value == null) ? null : value.uuid); }
		}
		public virtual object[] URLs {
			set { UP_UIPasteboard_set_URLs(uuid, value._dataRepresentation()); }
		}
		/// <summary>
		/// Serializes the array as the items setter does but calls the native addItems entry, which
		/// in UIKit appends to the existing items instead of replacing them.
		/// </summary>
		public virtual void  AddItems(object[] items) { UP_UIPasteboard_addItems_(uuid, items._dataRepresentation()); }
		/// <summary>
		/// The NSData is passed by uuid, null staying null, with the type string unchanged.
		/// </summary>
		public virtual void  SetData(TELREVIK.iOS.Native.Foundation.NSData data, string pasteboardType) { UP_UIPasteboard_setData_forPasteboardType_(uuid, (data == null) ? null : data.uuid, pasteboardType); }
		/// <summary>
		/// Converts an arbitrary object with ConversionHelper.MonoToNative, as annotation does on
		/// the document interaction controller.
		/// </summary>
		public virtual void  SetValue(object value, string pasteboardType) { UP_UIPasteboard_setValue_forPasteboardType_(uuid, ConversionHelper.MonoToNative(value), pasteboardType); }
	}
}
