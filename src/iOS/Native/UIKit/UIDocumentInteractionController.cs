/*
 * Wraps a native document interaction controller, addressed by its uuid string, behind C#
 * properties, methods and events that each forward to an "__Internal" native function. Callbacks
 * come back through a private _UIDocumentInteractionControllerDelegate: the constructor installs
 * one, every event accessor and preview handler setter writes into it, and its overrides raise the
 * matching events with the controller as sender. The Delegate setter is the one place where the
 * cached _delegate and the delegate held by native change together. Most instance properties are
 * write-only; icons is the only one read back from native.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.Common;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit {
	public partial class UIDocumentInteractionController : global::TELREVIK.iOS.Native.Foundation.NSObject	{
		/// <summary>
		/// Non-null only while the delegate set through Delegate is the internal subclass; setting
		/// Delegate to null or to any other UIDocumentInteractionControllerDelegate leaves it null,
		/// because the setter casts with as.
		/// </summary>
		private _UIDocumentInteractionControllerDelegate _delegate;
		// the events' and handlers' delegate, handed to native again where another delegate or none took its place
		private _UIDocumentInteractionControllerDelegate _Delegate {
			// Assigning through Delegate rather than the field is what registers the new object
			// with native. Handlers added to an earlier internal delegate stay on that object and
			// are not copied across.
			get { if (_delegate == null) Delegate = new _UIDocumentInteractionControllerDelegate(); return _delegate; }
		}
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
		public UIDocumentInteractionController() {
			// Installing the internal delegate up front lets events and preview handlers work
			// without the caller assigning a delegate, and means the first subscription finds
			// _delegate set and replaces nothing on native.
			this.Delegate = new _UIDocumentInteractionControllerDelegate();
		}
		/// <summary>
		/// Each event accessor only adds to or removes from the internal delegate's matching event;
		/// reading _Delegate first may create and register a fresh delegate over a custom one the
		/// caller assigned.
		/// </summary>
		public event EventHandler<DidEndSendingToApplicationEventArgs> DidEndSendingToApplication {
			add { _Delegate._DidEndSendingToApplication += value; }
			remove { _Delegate._DidEndSendingToApplication -= value; }
		}
		public event EventHandler<WillBeginSendingToApplicationEventArgs> WillBeginSendingToApplication {
			add { _Delegate._WillBeginSendingToApplication += value; }
			remove { _Delegate._WillBeginSendingToApplication -= value; }
		}
		public event EventHandler<EventArgs> DidDismissOpenInMenu {
			add { _Delegate._DidDismissOpenInMenu += value; }
			remove { _Delegate._DidDismissOpenInMenu -= value; }
		}
		public event EventHandler<EventArgs> DidDismissOptionsMenu {
			add { _Delegate._DidDismissOptionsMenu += value; }
			remove { _Delegate._DidDismissOptionsMenu -= value; }
		}
		public event EventHandler<EventArgs> DidEndPreview {
			add { _Delegate._DidEndPreview += value; }
			remove { _Delegate._DidEndPreview -= value; }
		}
		public event EventHandler<EventArgs> WillBeginPreview {
			add { _Delegate._WillBeginPreview += value; }
			remove { _Delegate._WillBeginPreview -= value; }
		}
		public event EventHandler<EventArgs> WillPresentOpenInMenu {
			add { _Delegate._WillPresentOpenInMenu += value; }
			remove { _Delegate._WillPresentOpenInMenu -= value; }
		}
		public event EventHandler<EventArgs> WillPresentOptionsMenu {
			add { _Delegate._WillPresentOptionsMenu += value; }
			remove { _Delegate._WillPresentOptionsMenu -= value; }
		}
		/// <summary>
		/// Write-only: the value passes through the internal delegate to the base class's protected
		/// setter, which keeps it and registers it with native.
		/// </summary>
		public Func<UIDocumentInteractionController, UnityEngine.Rect> rectForPreviewHandler { set { _Delegate._RectForPreviewHandler = value; } }
		public Func<UIDocumentInteractionController, UIViewController> viewControllerForPreviewHandler { set { _Delegate._ViewControllerForPreviewHandler = value; } }
		public Func<UIDocumentInteractionController, UIView> viewForPreviewHandler { set { _Delegate._ViewForPreviewHandler = value; } }
		/// <summary>
		/// Returns what the base _ClassExists reports for this native class name; no instance is
		/// involved.
		/// </summary>
		public static bool ClassExists {
			get { return _ClassExists("UIDocumentInteractionController"); }
		}
		public virtual object annotation {
			// Converted with ConversionHelper.MonoToNative first, so any object type is accepted;
			// C# offers no getter.
			set { UP_UIDocumentInteractionController_set_annotation(uuid, ConversionHelper.MonoToNative(value)); }
		}
		public virtual UIDocumentInteractionControllerDelegate Delegate {
			set {
				// For a delegate of another type the cast gives null, so the next event
				// subscription or preview handler setter builds a new internal delegate and
				// installs it over the caller's.
				_delegate = value as _UIDocumentInteractionControllerDelegate;
				// Null is passed through instead of being read for a uuid; otherwise native
				// identifies the delegate by its uuid.
				UP_UIDocumentInteractionController_set_delegate(uuid, (value == null) ? null : value.uuid);
			}
		}
		public virtual object[] icons {
			get {
				string icons = UP_UIDocumentInteractionController_get_icons(uuid);
				// A null or empty answer gives an empty array; otherwise the single string from
				// native is split on _DELIMITER_LIST and each piece is looked up as a UIImage in
				// _ObjectCache. For example, two uuids joined by the delimiter yield a two-element
				// array in the order native listed them.
				return string.IsNullOrEmpty(icons) ? new object[0] : Array.ConvertAll(icons.Split(_DELIMITER_LIST), icon => (object)_ObjectCache._Lookup<UIImage>(icon));
			}
		}
		public virtual string name {
			set { UP_UIDocumentInteractionController_set_name(uuid, value); }
		}
		public virtual TELREVIK.iOS.Native.Foundation.NSURL URL {
			// Only the NSURL's uuid crosses to native; null is sent when there is no URL.
			set { UP_UIDocumentInteractionController_set_URL(uuid, (value == null) ? null : value.uuid); }
		}
		public virtual string UTI {
			set { UP_UIDocumentInteractionController_set_UTI(uuid, value); }
		}
		public virtual void  DismissMenu(bool animated) { UP_UIDocumentInteractionController_dismissMenuAnimated_(uuid, animated); }
		public virtual void  DismissPreview(bool animated) { UP_UIDocumentInteractionController_dismissPreviewAnimated_(uuid, animated); }
		/// <summary>
		/// The rect is serialized with _dataRepresentation and the view passed by uuid, or null
		/// when view is null; the bool is whatever native reports and changes no managed state.
		/// PresentOptionsMenu follows the same steps.
		/// </summary>
		public virtual bool PresentOpenInMenu(UnityEngine.Rect rect, UIView view, bool animated) { return UP_UIDocumentInteractionController_presentOpenInMenuFromRect_inView_animated_(uuid, rect._dataRepresentation(), (view == null) ? null : view.uuid, animated); }
		public virtual bool PresentOptionsMenu(UnityEngine.Rect rect, UIView view, bool animated) { return UP_UIDocumentInteractionController_presentOptionsMenuFromRect_inView_animated_(uuid, rect._dataRepresentation(), (view == null) ? null : view.uuid, animated); }
		/// <summary>
		/// UIKit shows a preview only when the delegate supplies a view controller for it, which
		/// here comes from viewControllerForPreviewHandler, so set that before calling.
		/// </summary>
		public virtual bool PresentPreview(bool animated) { return UP_UIDocumentInteractionController_presentPreviewAnimated_(uuid, animated); }
		/// <summary>
		/// Turns the base delegate's virtual callbacks into C# events: each override raises its
		/// event with the controller, not this delegate, as sender, and does nothing while the
		/// event has no subscribers.
		/// </summary>
		internal class _UIDocumentInteractionControllerDelegate : UIDocumentInteractionControllerDelegate {
			/// <summary>
			/// These set-only properties forward to the base class's protected handler setters,
			/// which keep the function and register it with native; no copy is kept here.
			/// </summary>
			internal Func<UIDocumentInteractionController, UnityEngine.Rect> _RectForPreviewHandler { set { this._documentInteractionControllerRectForPreview__handler = value; } }
			internal Func<UIDocumentInteractionController, UIViewController> _ViewControllerForPreviewHandler { set { this._documentInteractionControllerViewControllerForPreview__handler = value; } }
			internal Func<UIDocumentInteractionController, UIView> _ViewForPreviewHandler { set { this._documentInteractionControllerViewForPreview__handler = value; } }
			/// <summary>
			/// Backing events for the controller's public events; each is raised only by its
			/// matching override below.
			/// </summary>
			internal event EventHandler<DidEndSendingToApplicationEventArgs> _DidEndSendingToApplication;
			internal event EventHandler<WillBeginSendingToApplicationEventArgs> _WillBeginSendingToApplication;
			internal event EventHandler<EventArgs> _DidDismissOpenInMenu, _DidDismissOptionsMenu, _DidEndPreview, _WillBeginPreview, _WillPresentOpenInMenu, _WillPresentOptionsMenu;
			public _UIDocumentInteractionControllerDelegate():base() {}
			/// <summary>
			/// A new args object is built on each callback, carrying the application string as
			/// received; the parameterless callbacks likewise pass a new EventArgs each time.
			/// </summary>
			public override void  DidEndSendingToApplication(UIDocumentInteractionController controller, string application) { if (_DidEndSendingToApplication != null) _DidEndSendingToApplication(controller, new DidEndSendingToApplicationEventArgs(application)); }
			public override void  WillBeginSendingToApplication(UIDocumentInteractionController controller, string application) { if (_WillBeginSendingToApplication != null) _WillBeginSendingToApplication(controller, new WillBeginSendingToApplicationEventArgs(application)); }
			public override void  DidDismissOpenInMenu(UIDocumentInteractionController controller) { if (_DidDismissOpenInMenu != null) _DidDismissOpenInMenu(controller, new EventArgs()); }
			public override void  DidDismissOptionsMenu(UIDocumentInteractionController controller) { if (_DidDismissOptionsMenu != null) _DidDismissOptionsMenu(controller, new EventArgs()); }
			public override void  DidEndPreview(UIDocumentInteractionController controller) { if (_DidEndPreview != null) _DidEndPreview(controller, new EventArgs()); }
			public override void  WillBeginPreview(UIDocumentInteractionController controller) { if (_WillBeginPreview != null) _WillBeginPreview(controller, new EventArgs()); }
			public override void  WillPresentOpenInMenu(UIDocumentInteractionController controller) { if (_WillPresentOpenInMenu != null) _WillPresentOpenInMenu(controller, new EventArgs()); }
			public override void  WillPresentOptionsMenu(UIDocumentInteractionController controller) { if (_WillPresentOptionsMenu != null) _WillPresentOptionsMenu(controller, new EventArgs()); }
		}
		/// <summary>
		/// Carries the application string from DidEndSendingToApplication; Application is set only
		/// by the constructor.
		/// </summary>
		public class DidEndSendingToApplicationEventArgs : EventArgs {
			public DidEndSendingToApplicationEventArgs(string application) { this.Application = application; }
			public string Application { get; private set; }
		}
		public class WillBeginSendingToApplicationEventArgs : EventArgs {
			public WillBeginSendingToApplicationEventArgs(string application) { this.Application = application; }
			public string Application { get; private set; }
		}
	}
}
