using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Utils;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils.BugFreeMethod;

namespace TELREVIK.iOS.Native.UIKit {
	public class UIDocumentInteractionControllerDelegate : global::TELREVIK.iOS.Native.Internals._IosBaseDelegate	{
		private Action<UIDocumentInteractionController, string> _documentInteractionController_didEndSendingToApplication__handler_ref;
		private Action<UIDocumentInteractionController, string> _documentInteractionController_willBeginSendingToApplication__handler_ref;
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidDismissOpenInMenu__handler_ref;
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidDismissOptionsMenu__handler_ref;
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidEndPreview__handler_ref;
		private Func<UIDocumentInteractionController, UnityEngine.Rect> _documentInteractionControllerRectForPreview__handler_ref;
		private Func<UIDocumentInteractionController, UIViewController> _documentInteractionControllerViewControllerForPreview__handler_ref;
		private Func<UIDocumentInteractionController, UIView> _documentInteractionControllerViewForPreview__handler_ref;
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillBeginPreview__handler_ref;
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillPresentOpenInMenu__handler_ref;
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillPresentOptionsMenu__handler_ref;
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_didEndSendingToApplication__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_willBeginSendingToApplication__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOpenInMenu__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOptionsMenu__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidEndPreview__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerRectForPreview__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewControllerForPreview__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewForPreview__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillBeginPreview__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOpenInMenu__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOptionsMenu__handler(string objUuid, string value);
		static UIDocumentInteractionControllerDelegate() {
		}
		protected override void  _InitImplementedMethods() {
		}
		public virtual void  DidEndSendingToApplication(UIDocumentInteractionController controller, string application) {
		}
		public virtual void  WillBeginSendingToApplication(UIDocumentInteractionController controller, string application) {
		}
		public virtual void  DidDismissOpenInMenu(UIDocumentInteractionController controller) {
		}
		public virtual void  DidDismissOptionsMenu(UIDocumentInteractionController controller) {
		}
		public virtual void  DidEndPreview(UIDocumentInteractionController controller) {
		}
		public virtual void  WillBeginPreview(UIDocumentInteractionController controller) {
		}
		public virtual void  WillPresentOpenInMenu(UIDocumentInteractionController controller) {
		}
		public virtual void  WillPresentOptionsMenu(UIDocumentInteractionController controller) {
		}
		private Action<UIDocumentInteractionController, string> _documentInteractionController_didEndSendingToApplication__handler {
			set {}
		}
		private Action<UIDocumentInteractionController, string> _documentInteractionController_willBeginSendingToApplication__handler {
			set {}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidDismissOpenInMenu__handler {
			set {}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidDismissOptionsMenu__handler {
			set {}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidEndPreview__handler {
			set {}
		}
		private Func<UIDocumentInteractionController, UnityEngine.Rect> _documentInteractionControllerRectForPreview__handler {
			set {}
		}
		private Func<UIDocumentInteractionController, UIViewController> _documentInteractionControllerViewControllerForPreview__handler {
			set {}
		}
		private Func<UIDocumentInteractionController, UIView> _documentInteractionControllerViewForPreview__handler {
			set {}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillBeginPreview__handler {
			set {}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillPresentOpenInMenu__handler {
			set {}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillPresentOptionsMenu__handler {
			set {}
		}
	}
}
