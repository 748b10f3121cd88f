/*
 * Gives managed code a handle on a native popover controller identified by uuid. Write-only
 * properties hand their native call to IosHelper.callOnMainThread, and the two getters read
 * through IosHelper.sendMessage into a captured local. The four action methods all use the same
 * four-way dispatch by thread and peer state. The dismissal event and the should-dismiss handler
 * go to a nested delegate, which the parameterless and view-controller constructors install right
 * after registration and which _Delegate reinstalls whenever it has been replaced.
 */
using System;
using TELREVIK.Common;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using UnityEngine;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public partial class UIPopoverController : NSObject {
		#region External
		[DllImport("__Internal")]
		protected static extern string UP_UIPopoverController_get_contentViewController(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_set_contentViewController(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPopoverController_get_delegate(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_set_delegate(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPopoverController_get_passthroughViews(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_set_passthroughViews(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern uint UP_UIPopoverController_get_popoverArrowDirection(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_UIPopoverController_get_popoverContentSize(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_set_popoverContentSize(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern bool UP_UIPopoverController_get_popoverVisible(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_dismissPopoverAnimated_(string objUuid, bool animated);
		[DllImport("__Internal")]
		protected static extern string UP_UIPopoverController_alloc_initWithContentViewController_(string className, string viewController);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_(string objUuid, string rect, string view, uint arrowDirections, bool animated);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_setContentViewController_animated_(string objUuid, string viewController, bool animated);
		[DllImport("__Internal")]
		protected static extern void UP_UIPopoverController_setPopoverContentSize_animated_(string objUuid, string size, bool animated);
		#endregion
		
		/// <summary>
		/// The current delegate. It is written only by the Delegate setter, which keeps the
		/// reference bookkeeping paired with it.
		/// </summary>
		private UIPopoverControllerDelegate _delegate;
		// the events' and handler's delegate, handed to native again where another delegate or none took its place
		private UIPopoverController._UIPopoverControllerDelegate _Delegate {
			get {
				// A delegate the caller assigned also fails this test, so subscribing to
				// DidDismiss or setting shouldDismissHandler afterwards replaces it.
				if (!(this._delegate is UIPopoverController._UIPopoverControllerDelegate)) {
					this.Delegate = new UIPopoverController._UIPopoverControllerDelegate();
				}
				return (UIPopoverController._UIPopoverControllerDelegate)this._delegate;
			}
		}
		public event EventHandler<EventArgs> DidDismiss {
			add {
				this._Delegate._DidDismissPopover += value;
			}
			remove {
				this._Delegate._DidDismissPopover -= value;
			}
		}
		
		#region properties
		public static bool ClassExists {
			get { return _IosBaseClass._ClassExists("UIPopoverController"); }
		}

		/// <summary>
		/// A null controller is sent to native as a null uuid.
		/// </summary>
		public virtual UIViewController contentViewController {
			set {
				IosHelper.callOnMainThread(delegate
				{
					UIPopoverController.UP_UIPopoverController_set_contentViewController(this.uuid, (value == null) ? null : value.uuid);
				});
			}
		}

		/// <summary>
		/// Releases the reference on the previous delegate before recording one on the new. Null
		/// records nothing and passes a null uuid to native.
		/// </summary>
		public virtual UIPopoverControllerDelegate Delegate {
			set {
				if (this._delegate != null) {
					this.RemoveRefObj(this._delegate.uuid);
				}
				this._delegate = value;
				if (value != null) {
					this.AddRefObj(value.uuid);
				}
				IosHelper.callOnMainThread(delegate
				{
					UIPopoverController.UP_UIPopoverController_set_delegate(this.uuid, (value == null) ? null : value.uuid);
				});
			}
		}

		/// <summary>
		/// Stored on the nested delegate, which hands it to the protected should-dismiss handler of
		/// UIPopoverControllerDelegate and so to native by id.
		/// </summary>
		public Func<UIPopoverController, bool> shouldDismissHandler {
			set {
				this._Delegate._ShouldDismissHandler = value;
			}
		}

		/// <summary>
		/// A non-null array is converted by _dataRepresentation before the call, while null is
		/// passed as null.
		/// </summary>
		public virtual object[] passthroughViews {
			set {
				IosHelper.callOnMainThread(delegate
				{
					UIPopoverController.UP_UIPopoverController_set_passthroughViews(this.uuid, (value == null) ? null : value._dataRepresentation());
				});
			}
		}

		/// <summary>
		/// The native value arrives as a uint and is cast to UIPopoverArrowDirection. If the
		/// delegate has not run by the time sendMessage returns, result stays 0 and is cast as 0.
		/// </summary>
		public virtual UIPopoverArrowDirection popoverArrowDirection {
			get {
				uint result = 0u;
				IosHelper.sendMessage(delegate
				{
					result = UIPopoverController.UP_UIPopoverController_get_popoverArrowDirection(this.uuid);
				});
				return (UIPopoverArrowDirection)result;
			}
		}

		/// <summary>
		/// The size crosses to native as the string returned by its ToString.
		/// </summary>
		public virtual Size popoverContentSize {
			set {
				IosHelper.callOnMainThread(delegate
				{
					UIPopoverController.UP_UIPopoverController_set_popoverContentSize(this.uuid, value.ToString());
				});
			}
		}

		/// <summary>
		/// Returns false unless the delegate given to sendMessage stores the native flag before
		/// that call returns.
		/// </summary>
		public virtual bool popoverVisible {
			get {
				bool result = false;
				IosHelper.sendMessage(delegate
				{
					result = UIPopoverController.UP_UIPopoverController_get_popoverVisible(this.uuid);
				});
				return result;
			}
		}
		#endregion
		
		#region methods
		public UIPopoverController(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public UIPopoverController(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		/// <summary>
		/// Creates the native object with no extra argument and registers it. It then installs a
		/// fresh nested delegate through the Delegate setter, so its reference is recorded and
		/// native receives it.
		/// </summary>
		public UIPopoverController() : base(_IosBaseClass._NewHelper.defaultHelper)
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, null);
			});
			this._RegisterUnityObject();
			this.Delegate = new UIPopoverController._UIPopoverControllerDelegate();
		}

		/// <summary>
		/// viewController must not be null, because its uuid is read without a check. Here
		/// _ConstructorInterop receives the uuid returned by the native alloc-and-init call.
		/// </summary>
		public UIPopoverController(UIViewController viewController) : base(_IosBaseClass._NewHelper.defaultHelper)
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, UIPopoverController.UP_UIPopoverController_alloc_initWithContentViewController_(this.ClassName, viewController.uuid));
			});
			this._RegisterUnityObject();
			this.Delegate = new UIPopoverController._UIPopoverControllerDelegate();
		}
		
		/// <summary>
		/// Under _lock, after _CheckStatus and _RemoveAllRetObj, picks one of four paths. On the
		/// main thread with _managedObjectId 0 or a non-null _nativeRef, the call runs in
		/// EnableCrossThreadCachingScope. Off the main thread, id 0 uses sendMessage and a non-null
		/// _nativeRef uses _SendMessageWithRetry. Every other case skips the native call and runs
		/// _DeallocNativePeer, for example off the main thread with _managedObjectId 3 and
		/// _nativeRef null.
		/// </summary>
		public virtual void DismissPopover(bool animated)
		{
			lock (this._lock)
			{
				this._CheckStatus();
				this._RemoveAllRetObj();
				if (IosHelper.IsMainThread())
				{
					if (this._managedObjectId == 0 || this._nativeRef != null)
					{
						IosHelper.EnableCrossThreadCachingScope(delegate
						{
							UIPopoverController.UP_UIPopoverController_dismissPopoverAnimated_(this.uuid, animated);
						});
						return;
					}
				}
				else if (this._managedObjectId == 0)
				{
					IosHelper.sendMessage(delegate
					{
						UIPopoverController.UP_UIPopoverController_dismissPopoverAnimated_(this.uuid, animated);
					});
					return;
				}
				else if (this._nativeRef != null)
				{
					this._SendMessageWithRetry(delegate
					{
						UIPopoverController.UP_UIPopoverController_dismissPopoverAnimated_(this.uuid, animated);
					});
					return;
				}
				this._DeallocNativePeer();
			}
		}

		/// <summary>
		/// Uses the same dispatch as DismissPopover. rect goes through _GetFrameArg and
		/// arrowDirections is cast to uint. view must not be null, because its uuid is read
		/// unchecked.
		/// </summary>
		public virtual void PresentPopover(Rect rect, UIView view, UIPopoverArrowDirection arrowDirections, bool animated)
		{
			lock (this._lock)
			{
				this._CheckStatus();
				this._RemoveAllRetObj();
				if (IosHelper.IsMainThread())
				{
					if (this._managedObjectId == 0 || this._nativeRef != null)
					{
						IosHelper.EnableCrossThreadCachingScope(delegate
						{
							UIPopoverController.UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_(this.uuid, this._GetFrameArg(rect), view.uuid, (uint)arrowDirections, animated);
						});
						return;
					}
				}
				else if (this._managedObjectId == 0)
				{
					IosHelper.sendMessage(delegate
					{
						UIPopoverController.UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_(this.uuid, this._GetFrameArg(rect), view.uuid, (uint)arrowDirections, animated);
					});
					return;
				}
				else if (this._nativeRef != null)
				{
					this._SendMessageWithRetry(delegate
					{
						UIPopoverController.UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_(this.uuid, this._GetFrameArg(rect), view.uuid, (uint)arrowDirections, animated);
					});
					return;
				}
				this._DeallocNativePeer();
			}
		}

		/// <summary>
		/// Uses the same dispatch as DismissPopover. viewController must not be null, because its
		/// uuid is read unchecked, and unlike the contentViewController setter this path also
		/// passes the animated flag.
		/// </summary>
		public virtual void SetContentViewController(UIViewController viewController, bool animated)
		{
			lock (this._lock)
			{
				this._CheckStatus();
				this._RemoveAllRetObj();
				if (IosHelper.IsMainThread())
				{
					if (this._managedObjectId == 0 || this._nativeRef != null)
					{
						IosHelper.EnableCrossThreadCachingScope(delegate
						{
							UIPopoverController.UP_UIPopoverController_setContentViewController_animated_(this.uuid, viewController.uuid, animated);
						});
						return;
					}
				}
				else if (this._managedObjectId == 0)
				{
					IosHelper.sendMessage(delegate
					{
						UIPopoverController.UP_UIPopoverController_setContentViewController_animated_(this.uuid, viewController.uuid, animated);
					});
					return;
				}
				else if (this._nativeRef != null)
				{
					this._SendMessageWithRetry(delegate
					{
						UIPopoverController.UP_UIPopoverController_setContentViewController_animated_(this.uuid, viewController.uuid, animated);
					});
					return;
				}
				this._DeallocNativePeer();
			}
		}

		/// <summary>
		/// Uses the same dispatch as DismissPopover, and the size crosses to native as its
		/// ToString, as in the popoverContentSize setter.
		/// </summary>
		public virtual void SetPopoverContentSize(Size size, bool animated)
		{
			lock (this._lock)
			{
				this._CheckStatus();
				this._RemoveAllRetObj();
				if (IosHelper.IsMainThread())
				{
					if (this._managedObjectId == 0 || this._nativeRef != null)
					{
						IosHelper.EnableCrossThreadCachingScope(delegate
						{
							UIPopoverController.UP_UIPopoverController_setPopoverContentSize_animated_(this.uuid, size.ToString(), animated);
						});
						return;
					}
				}
				else if (this._managedObjectId == 0)
				{
					IosHelper.sendMessage(delegate
					{
						UIPopoverController.UP_UIPopoverController_setPopoverContentSize_animated_(this.uuid, size.ToString(), animated);
					});
					return;
				}
				else if (this._nativeRef != null)
				{
					this._SendMessageWithRetry(delegate
					{
						UIPopoverController.UP_UIPopoverController_setPopoverContentSize_animated_(this.uuid, size.ToString(), animated);
					});
					return;
				}
				this._DeallocNativePeer();
			}
		}
		#endregion
		
		#region internals
		/// <summary>
		/// Registers "UIPopoverController" once, before the type is first used.
		/// </summary>
		static UIPopoverController() {
			_IosBaseClass._ClassRegistered("UIPopoverController");
		}

		internal partial class _UIPopoverControllerDelegate : UIPopoverControllerDelegate
		{
			/// <summary>
			/// Write-only. It forwards to the protected handler of the base class, which stores the
			/// function and sends its _HandlerId to native.
			/// </summary>
			internal Func<UIPopoverController, bool> _ShouldDismissHandler { set { this._popoverControllerShouldDismissPopover__handler = value; } }

			/// <summary>
			/// Raises _DidDismissPopover with the controller as sender and an empty EventArgs. With
			/// no subscribers, nothing happens.
			/// </summary>
			public override void DidDismiss(UIPopoverController popoverController)
			{
				if (this._DidDismissPopover != null)
				{
					this._DidDismissPopover(popoverController, new EventArgs());
				}
			}
		}
		#endregion
	}
}
