/*
 * Base managed delegate for the native document interaction controller: each callback is a virtual
 * method with an empty body, and _InitImplementedMethods hands eight of them to native by
 * assigning them to private handler properties. Every handler setter stores the function in its
 * _ref field and passes an identifier for it, together with this object's uuid, to an "__Internal"
 * setter. The three preview handlers that return a rect, view controller or view are protected and
 * are not assigned in _InitImplementedMethods, so they stay unregistered until a subclass sets
 * them.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.Common;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit {
	public class UIDocumentInteractionControllerDelegate : global::TELREVIK.iOS.Native.Internals._IosBaseDelegate	{
		/// <summary>
		/// Each _ref field is written only by its handler setter; it keeps the assigned function
		/// reachable for as long as this object lives, while native holds only the identifier built
		/// from it.
		/// </summary>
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
		/// <summary>
		/// Every native setter takes this object's uuid plus a handler identifier string; the rect
		/// handler's setter sends null when no handler is given.
		/// </summary>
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
		public UIDocumentInteractionControllerDelegate() {
			// Subclasses, including the controller's internal delegate through its base() call,
			// are constructed by this constructor.
			this._ConstructorInterop(this.ClassName, null);
			this._RegisterUnityObject();
		}
		/// <summary>
		/// Because a method group on this binds virtually, each stored handler is the most derived
		/// override, so native ends up reaching a subclass's version. The three preview handlers
		/// are left untouched here.
		/// </summary>
		protected override void  _InitImplementedMethods() {
			this._GotImplemented = true;
			// For example, in the controller's internal delegate this stores its override, which
			// raises the managed DidEndSendingToApplication event with the application wrapped in
			// event args.
			this._documentInteractionController_didEndSendingToApplication__handler = this.DidEndSendingToApplication;
			this._documentInteractionController_willBeginSendingToApplication__handler = this.WillBeginSendingToApplication;
			this._documentInteractionControllerDidDismissOpenInMenu__handler = this.DidDismissOpenInMenu;
			this._documentInteractionControllerDidDismissOptionsMenu__handler = this.DidDismissOptionsMenu;
			this._documentInteractionControllerDidEndPreview__handler = this.DidEndPreview;
			this._documentInteractionControllerWillBeginPreview__handler = this.WillBeginPreview;
			this._documentInteractionControllerWillPresentOpenInMenu__handler = this.WillPresentOpenInMenu;
			this._documentInteractionControllerWillPresentOptionsMenu__handler = this.WillPresentOptionsMenu;
		}
		/// <summary>
		/// Callbacks do nothing by default; all eight are registered by _InitImplementedMethods
		/// whether a subclass overrides them or not, so an unoverridden one receives the call and
		/// ignores it.
		/// </summary>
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
		/// <summary>
		/// Stores the action, then calls the native setter with the id _HandlerId gives for it;
		/// assigning again replaces the stored reference and calls native again with the new id.
		/// The other Action setters below follow these same two steps.
		/// </summary>
		private Action<UIDocumentInteractionController, string> _documentInteractionController_didEndSendingToApplication__handler {
			set {
				_documentInteractionController_didEndSendingToApplication__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_didEndSendingToApplication__handler(this.uuid, this._HandlerId(value));
			}
		}
		private Action<UIDocumentInteractionController, string> _documentInteractionController_willBeginSendingToApplication__handler {
			set {
				_documentInteractionController_willBeginSendingToApplication__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionController_willBeginSendingToApplication__handler(this.uuid, this._HandlerId(value));
			}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidDismissOpenInMenu__handler {
			set {
				_documentInteractionControllerDidDismissOpenInMenu__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOpenInMenu__handler(this.uuid, this._HandlerId(value));
			}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidDismissOptionsMenu__handler {
			set {
				_documentInteractionControllerDidDismissOptionsMenu__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidDismissOptionsMenu__handler(this.uuid, this._HandlerId(value));
			}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerDidEndPreview__handler {
			set {
				_documentInteractionControllerDidEndPreview__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerDidEndPreview__handler(this.uuid, this._HandlerId(value));
			}
		}
		/// <summary>
		/// Unlike the other setters, this one does not use _HandlerId: a null value sends null, and
		/// otherwise the function is added to _CallbackCache under this uuid together with a
		/// converter that invokes it and turns the returned UnityEngine.Rect into its
		/// _dataRepresentation string.
		/// </summary>
		protected Func<UIDocumentInteractionController, UnityEngine.Rect> _documentInteractionControllerRectForPreview__handler {
			set {
				_documentInteractionControllerRectForPreview__handler_ref = value;
				// For example, a handler returning a rect at 0,0 sized 100 by 50 is run through
				// _CallbackCache._Invoke, its result cast back to UnityEngine.Rect and serialized
				// the same way PresentOpenInMenu serializes its rect argument.
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerRectForPreview__handler(this.uuid, (value == null) ? null : _CallbackCache._Add(value, this.uuid, false, (handler, args) => ((UnityEngine.Rect)_CallbackCache._Invoke(handler, args))._dataRepresentation()));
			}
		}
		/// <summary>
		/// Protected like the rect handler so the controller's internal delegate can set it, but
		/// registered through _HandlerId like the actions.
		/// </summary>
		protected Func<UIDocumentInteractionController, UIViewController> _documentInteractionControllerViewControllerForPreview__handler {
			set {
				_documentInteractionControllerViewControllerForPreview__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewControllerForPreview__handler(this.uuid, this._HandlerId(value));
			}
		}
		protected Func<UIDocumentInteractionController, UIView> _documentInteractionControllerViewForPreview__handler {
			set {
				_documentInteractionControllerViewForPreview__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerViewForPreview__handler(this.uuid, this._HandlerId(value));
			}
		}
		/// <summary>
		/// Private, and within this class assigned only from _InitImplementedMethods.
		/// </summary>
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillBeginPreview__handler {
			set {
				_documentInteractionControllerWillBeginPreview__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillBeginPreview__handler(this.uuid, this._HandlerId(value));
			}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillPresentOpenInMenu__handler {
			set {
				_documentInteractionControllerWillPresentOpenInMenu__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOpenInMenu__handler(this.uuid, this._HandlerId(value));
			}
		}
		private Action<UIDocumentInteractionController> _documentInteractionControllerWillPresentOptionsMenu__handler {
			set {
				_documentInteractionControllerWillPresentOptionsMenu__handler_ref = value;
				UP_UIDocumentInteractionControllerDelegate_set__documentInteractionControllerWillPresentOptionsMenu__handler(this.uuid, this._HandlerId(value));
			}
		}
	}
}
