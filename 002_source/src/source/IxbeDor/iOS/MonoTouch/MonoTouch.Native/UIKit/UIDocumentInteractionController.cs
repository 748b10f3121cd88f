using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Utils;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Utils.BugFreeMethod;

namespace TELREVIK.iOS.Native.UIKit {
	public partial class UIDocumentInteractionController : global::TELREVIK.iOS.Native.Foundation.NSObject	{
		private _UIDocumentInteractionControllerDelegate _Delegate;
		[DllImport("__Internal")]
		protected static extern string UP_UIDocumentInteractionController_interactionControllerWithURL_(string url);
		[DllImport("__Internal")]
		protected static extern string UP_UIDocumentInteractionController_get_annotation(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionController_set_annotation(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIDocumentInteractionController_get_delegate(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionController_set_delegate(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIDocumentInteractionController_get_icons(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_UIDocumentInteractionController_get_name(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionController_set_name(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIDocumentInteractionController_get_URL(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionController_set_URL(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIDocumentInteractionController_get_UTI(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionController_set_UTI(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionController_dismissMenuAnimated_(string objUuid, bool animated);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionController_dismissPreviewAnimated_(string objUuid, bool animated);
		[DllImport("__Internal")]
		protected static extern bool UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_(string objUuid, string rect, string view, bool animated);
		[DllImport("__Internal")]
		protected static extern bool UP_UIDocumentInteractionController_presentOptionsMenuFromRect_inView_animated_(string objUuid, string rect, string view, bool animated);
		[DllImport("__Internal")]
		protected static extern bool UP_UIDocumentInteractionController_presentPreviewAnimated_(string objUuid, bool animated);
		static UIDocumentInteractionController() {
		}
		public event EventHandler<DidEndSendingToApplicationEventArgs> DidEndSendingToApplication {
			add {}
			remove {}
		}
		public event EventHandler<WillBeginSendingToApplicationEventArgs> WillBeginSendingToApplication {
			add {}
			remove {}
		}
		public event EventHandler<EventArgs> DidDismissOpenInMenu {
			add {}
			remove {}
		}
		public event EventHandler<EventArgs> DidDismissOptionsMenu {
			add {}
			remove {}
		}
		public event EventHandler<EventArgs> DidEndPreview {
			add {}
			remove {}
		}
		public event EventHandler<EventArgs> WillBeginPreview {
			add {}
			remove {}
		}
		public event EventHandler<EventArgs> WillPresentOpenInMenu {
			add {}
			remove {}
		}
		public event EventHandler<EventArgs> WillPresentOptionsMenu {
			add {}
			remove {}
		}
		public Func<UIDocumentInteractionController, UnityEngine.Rect> rectForPreviewHandler { set {} }
		public Func<UIDocumentInteractionController, UIViewController> viewControllerForPreviewHandler { set {} }
		public Func<UIDocumentInteractionController, UIView> viewForPreviewHandler { set {} }
		public static bool ClassExists {
			get;
		}
		public virtual object annotation {
			set {}
		}
		public virtual UIDocumentInteractionControllerDelegate Delegate {
			set {}
		}
		public virtual object[] icons {
			get;
		}
		public virtual string name {
			set {}
		}
		public virtual TELREVIK.iOS.Native.Foundation.NSURL URL {
			set {}
		}
		public virtual string UTI {
			set {}
		}
		public virtual void  DismissMenu(bool animated) {}
		public virtual void  DismissPreview(bool animated) {}
		internal class _UIDocumentInteractionControllerDelegate : UIDocumentInteractionControllerDelegate {
			internal Func<UIDocumentInteractionController, UnityEngine.Rect> _RectForPreviewHandler;
			internal Func<UIDocumentInteractionController, UIViewController> _ViewControllerForPreviewHandler;
			internal Func<UIDocumentInteractionController, UIView> _ViewForPreviewHandler;
			public _UIDocumentInteractionControllerDelegate():base() {}
			public override void  DidEndSendingToApplication(UIDocumentInteractionController controller, string application) {}
			public override void  WillBeginSendingToApplication(UIDocumentInteractionController controller, string application) {}
			public override void  DidDismissOpenInMenu(UIDocumentInteractionController controller) {}
			public override void  DidDismissOptionsMenu(UIDocumentInteractionController controller) {}
			public override void  DidEndPreview(UIDocumentInteractionController controller) {}
			public override void  WillBeginPreview(UIDocumentInteractionController controller) {}
			public override void  WillPresentOpenInMenu(UIDocumentInteractionController controller) {}
			public override void  WillPresentOptionsMenu(UIDocumentInteractionController controller) {}
		}
	}
}
