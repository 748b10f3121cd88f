/*
 * Abstract base for popover delegates. _InitImplementedMethods binds the required DidDismiss
 * override as a handler and sends its id to the native object. The should-dismiss handler is
 * protected and stays unset unless a subclass assigns it, as the nested delegate in
 * UIPopoverController does. The public constructor creates and registers the native object, and
 * the protected one does neither.
 */
using System;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public abstract class UIPopoverControllerDelegate : _IosBaseDelegate {
		#region External
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverControllerDelegate_set__popoverControllerDidDismissPopover__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverControllerDelegate_set__popoverControllerShouldDismissPopover__handler(string objUuid, string value);
		#endregion
		
		/// <summary>
		/// Each field keeps its handler delegate reachable from this object while native holds only
		/// the id from _HandlerId.
		/// </summary>
		private Action<UIPopoverController> _popoverControllerDidDismissPopover__handler_ref;
		private Func<UIPopoverController, bool> _popoverControllerShouldDismissPopover__handler_ref;
		#region properties
		private Action<UIPopoverController> _popoverControllerDidDismissPopover__handler {
			set {
				_popoverControllerDidDismissPopover__handler_ref = value;
				UP_UIPopoverControllerDelegate_set__popoverControllerDidDismissPopover__handler(this.uuid, this._HandlerId(value));
			}
		}

		protected Func<UIPopoverController, bool> _popoverControllerShouldDismissPopover__handler {
			set {
				_popoverControllerShouldDismissPopover__handler_ref = value;
				UP_UIPopoverControllerDelegate_set__popoverControllerShouldDismissPopover__handler(this.uuid, this._HandlerId(value));
			}
		}
		#endregion
		
		#region methods
		public abstract void DidDismiss(UIPopoverController popoverController);

		public UIPopoverControllerDelegate() : base(_IosBaseClass._NewHelper.defaultHelper, "UIPopoverControllerDelegate")
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, null);
			});
			this._RegisterUnityObject();
		}

		protected UIPopoverControllerDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}
		
		/// <summary>
		/// Only the dismissal handler is bound here.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			this._GotImplemented = true;
			this._popoverControllerDidDismissPopover__handler = this.DidDismiss;
		}
		#endregion
		
		#region internals
		/// <summary>
		/// Registers the name "UIPopoverControllerDelegate" once, before the type is first used.
		/// </summary>
		static UIPopoverControllerDelegate() {
			_IosBaseClass._ClassRegistered("UIPopoverControllerDelegate");
		}
		#endregion
	}
}
