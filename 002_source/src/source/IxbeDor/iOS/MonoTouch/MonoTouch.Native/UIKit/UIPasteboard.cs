using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Utils;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Utils.BugFreeMethod;

namespace TELREVIK.iOS.Native.UIKit {
	public class UIPasteboard : global::TELREVIK.iOS.Native.Foundation.NSObject {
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
		public static class AllInstances {
			public static event EventHandler<NSNotificationEventArgs> Changed {
				add {}
				remove {}
			}
			public static event EventHandler<NSNotificationEventArgs> Removed {
				add {}
				remove {}
			}
		}
		static UIPasteboard() {
		}
		public event EventHandler<NSNotificationEventArgs> Changed {
			add {}
			remove {}
		}
		public event EventHandler<NSNotificationEventArgs> Removed {
			add {}
			remove {}
		}
		public event EventHandler<NSNotificationEventArgs> AllNotifications {
			add {}
			remove {}
		}
		public static bool ClassExists {
			get;
		}
		public static void  RemovePasteboard(string pasteboardName) {}
		public virtual int changeCount {
			get;
		}
		public virtual UIColor color {
			set {}
		}
		public virtual object[] colors {
			set {}
		}
		public virtual UIImage image {
			set {}
		}
		public virtual object[] images {
			set {}
		}
		public virtual object[] items {
			set {}
		}
		public virtual string name {
			get;
		}
		public virtual int numberOfItems {
			get;
		}
		public virtual bool persistent {
			set {}
		}
		public virtual string String {
			set {}
		}
		public virtual object[] strings {
			set {}
		}
		public virtual TELREVIK.iOS.Native.Foundation.NSURL URL {
			set {}
		}
		public virtual object[] URLs {
			set {}
		}
		public virtual void  AddItems(object[] items) {}
		public virtual void  SetData(TELREVIK.iOS.Native.Foundation.NSData data, string pasteboardType) {}
		public virtual void  SetValue(object value, string pasteboardType) {}
	}
}
