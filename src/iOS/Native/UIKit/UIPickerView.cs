/*
 * Gives managed code a handle on a native picker view, addressed by its uuid through the imported
 * UP_UIPickerView functions. Setters hand their native call to IosHelper.callOnMainThread, the one
 * getter reads through IosHelper.sendMessage, and the three action methods choose a dispatch path
 * by thread and peer state. Handler properties and the DidSelectRow event never talk to native
 * directly. They fill in a nested data source or delegate, which the _DataSource and _Delegate
 * properties install when needed and which reach native through their base classes
 * UIPickerViewDataSource and UIPickerViewDelegate.
 */
using System;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public partial class UIPickerView : UIView {
		#region External
		[DllImport("__Internal")]
		protected static extern string UP_UIPickerView_get_dataSource(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerView_set_dataSource(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern string UP_UIPickerView_get_delegate(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerView_set_delegate(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern int UP_UIPickerView_get_numberOfComponents(string objUuid);
		[DllImport("__Internal")]
		protected static extern bool UP_UIPickerView_get_showsSelectionIndicator(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerView_set_showsSelectionIndicator(string objUuid, bool value);
		[DllImport("__Internal")]
		protected static extern int UP_UIPickerView_numberOfRowsInComponent_(string objUuid, int component);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerView_reloadAllComponents(string objUuid);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerView_reloadComponent_(string objUuid, int component);
		[DllImport("__Internal")]
		protected static extern string UP_UIPickerView_rowSizeForComponent_(string objUuid, int component);
		[DllImport("__Internal")]
		protected static extern int UP_UIPickerView_selectedRowInComponent_(string objUuid, int component);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerView_selectRow_inComponent_animated_(string objUuid, int row, int component, bool animated);
		[DllImport("__Internal")]
		protected static extern string UP_UIPickerView_viewForRow_forComponent_(string objUuid, int row, int component);
		#endregion
		
		/// <summary>
		/// Current data source and delegate. Every assignment goes through the public setters, so
		/// the AddRefObj and RemoveRefObj calls stay paired with whatever object is held here.
		/// </summary>
		private UIPickerViewDataSource _dataSource;
		private UIPickerViewDelegate _delegate;
		// the handlers' and events' data source and delegate, handed to native again where another or none took their place
		private UIPickerView._UIPickerViewDataSource _DataSource {
			get {
				// A data source the caller assigned also fails this test, so setting any handler
				// after assigning a custom data source replaces it with a fresh internal one.
				if (!(this._dataSource is UIPickerView._UIPickerViewDataSource)) {
					this.dataSource = new UIPickerView._UIPickerViewDataSource();
				}
				return (UIPickerView._UIPickerViewDataSource)this._dataSource;
			}
		}
		private UIPickerView._UIPickerViewDelegate _Delegate {
			get {
				if (!(this._delegate is UIPickerView._UIPickerViewDelegate)) {
					this.Delegate = new UIPickerView._UIPickerViewDelegate();
				}
				return (UIPickerView._UIPickerViewDelegate)this._delegate;
			}
		}
		/// <summary>
		/// Both subscribing and unsubscribing go through _Delegate, so even a removal installs the
		/// internal delegate if another one was set.
		/// </summary>
		public event EventHandler<UIPickerView.DidSelectRowEventArgs> DidSelectRow {
			add {
				this._Delegate._DidSelectRow += value;
			}
			remove {
				this._Delegate._DidSelectRow -= value;
			}
		}
		
		#region properties
		public static bool ClassExists {
			get { return _IosBaseClass._ClassExists("UIPickerView"); }
		}

		/// <summary>
		/// Releases the reference on the old object before recording one on the new. Null records
		/// nothing and passes a null uuid to native.
		/// </summary>
		public virtual UIPickerViewDataSource dataSource {
			set {
				if (this._dataSource != null) {
					this.RemoveRefObj(this._dataSource.uuid);
				}
				this._dataSource = value;
				if (value != null) {
					this.AddRefObj(value.uuid);
				}
				IosHelper.callOnMainThread(delegate
				{
					UIPickerView.UP_UIPickerView_set_dataSource(this.uuid, (value == null) ? null : value.uuid);
				});
			}
		}

		/// <summary>
		/// Stored on the internal data source. While it is unset, NumberOfComponentsIn answers 0,
		/// and the rows handler below behaves the same way.
		/// </summary>
		public Func<UIPickerView, int> numberOfComponentsInHandler {
			set {
				this._DataSource._NumberOfComponentsInHandler = value;
			}
		}

		public Func<UIPickerView, int, int> numberOfRowsInComponentHandler {
			set {
				this._DataSource._NumberOfRowsInComponentHandler = value;
			}
		}

		public virtual UIPickerViewDelegate Delegate {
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
					UIPickerView.UP_UIPickerView_set_delegate(this.uuid, (value == null) ? null : value.uuid);
				});
			}
		}

		/// <summary>
		/// These four handlers go to the internal delegate, which passes each one to its base so
		/// that the handler's id is registered with native.
		/// </summary>
		public Func<UIPickerView, int, float> rowHeightForComponentHandler {
			set {
				this._Delegate._RowHeightForComponentHandler = value;
			}
		}

		public Func<UIPickerView, int, int, string> titleForRowHandler {
			set {
				this._Delegate._TitleForRowHandler = value;
			}
		}

		public Func<UIPickerView, int, int, UIView, UIView> viewForRowHandler {
			set {
				this._Delegate._ViewForRowHandler = value;
			}
		}

		public Func<UIPickerView, int, float> widthForComponentHandler {
			set {
				this._Delegate._WidthForComponentHandler = value;
			}
		}

		/// <summary>
		/// result starts at 0 and is returned unchanged unless the delegate given to sendMessage
		/// has stored the native count by the time that call returns.
		/// </summary>
		public virtual int numberOfComponents {
			get {
				int result = 0;
				IosHelper.sendMessage(delegate
				{
					result = UIPickerView.UP_UIPickerView_get_numberOfComponents(this.uuid);
				});
				return result;
			}
		}

		public virtual bool showsSelectionIndicator {
			set {
				IosHelper.callOnMainThread(delegate
				{
					UIPickerView.UP_UIPickerView_set_showsSelectionIndicator(this.uuid, value);
				});
			}
		}
		#endregion
		
		#region methods
		public UIPickerView(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public UIPickerView(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		/// <summary>
		/// Creates the native object with no frame argument, registers this managed object, and
		/// then calls _InitDelegates, in that order.
		/// </summary>
		public UIPickerView() : base(_IosBaseClass._NewHelper.defaultHelper)
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, null);
			});
			this._RegisterUnityObject();
			this._InitDelegates();
		}

		/// <summary>
		/// Takes the same steps as the parameterless constructor, except that the frame is
		/// converted by _GetFrameArg and passed to the native constructor.
		/// </summary>
		public UIPickerView(Rect frame) : base(_IosBaseClass._NewHelper.defaultHelper)
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, this._GetFrameArg(frame));
			});
			this._RegisterUnityObject();
			this._InitDelegates();
		}

		/// <summary>
		/// Under _lock, after _CheckStatus and _RemoveAllRetObj, picks one of four paths. On the
		/// main thread with _managedObjectId 0 or a non-null _nativeRef, the call runs inside
		/// EnableCrossThreadCachingScope. Off the main thread, id 0 sends it through sendMessage
		/// and a non-null _nativeRef through _SendMessageWithRetry. Any other case makes no native
		/// call and runs _DeallocNativePeer. For example, on the main thread with _managedObjectId
		/// 5 and _nativeRef null, the inner test fails and control falls to the last line.
		/// </summary>
		public virtual void ReloadAllComponents()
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
							UIPickerView.UP_UIPickerView_reloadAllComponents(this.uuid);
						});
						return;
					}
				}
				else if (this._managedObjectId == 0)
				{
					IosHelper.sendMessage(delegate
					{
						UIPickerView.UP_UIPickerView_reloadAllComponents(this.uuid);
					});
					return;
				}
				else if (this._nativeRef != null)
				{
					this._SendMessageWithRetry(delegate
					{
						UIPickerView.UP_UIPickerView_reloadAllComponents(this.uuid);
					});
					return;
				}
				this._DeallocNativePeer();
			}
		}

		/// <summary>
		/// Uses the same dispatch as ReloadAllComponents, and component is passed through unchanged
		/// without being checked here.
		/// </summary>
		public virtual void ReloadComponent(int component)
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
							UIPickerView.UP_UIPickerView_reloadComponent_(this.uuid, component);
						});
						return;
					}
				}
				else if (this._managedObjectId == 0)
				{
					IosHelper.sendMessage(delegate
					{
						UIPickerView.UP_UIPickerView_reloadComponent_(this.uuid, component);
					});
					return;
				}
				else if (this._nativeRef != null)
				{
					this._SendMessageWithRetry(delegate
					{
						UIPickerView.UP_UIPickerView_reloadComponent_(this.uuid, component);
					});
					return;
				}
				this._DeallocNativePeer();
			}
		}

		/// <summary>
		/// Uses the same dispatch as ReloadAllComponents. Each delegate captures row, component and
		/// animated, which reach native unchecked.
		/// </summary>
		public virtual void SelectRow(int row, int component, bool animated)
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
							UIPickerView.UP_UIPickerView_selectRow_inComponent_animated_(this.uuid, row, component, animated);
						});
						return;
					}
				}
				else if (this._managedObjectId == 0)
				{
					IosHelper.sendMessage(delegate
					{
						UIPickerView.UP_UIPickerView_selectRow_inComponent_animated_(this.uuid, row, component, animated);
					});
					return;
				}
				else if (this._nativeRef != null)
				{
					this._SendMessageWithRetry(delegate
					{
						UIPickerView.UP_UIPickerView_selectRow_inComponent_animated_(this.uuid, row, component, animated);
					});
					return;
				}
				this._DeallocNativePeer();
			}
		}
		#endregion
		
		#region internals
		/// <summary>
		/// Runs once, before the type is first used, and registers the name "UIPickerView" with
		/// _IosBaseClass.
		/// </summary>
		static UIPickerView() {
			_IosBaseClass._ClassRegistered("UIPickerView");
		}

		/// <summary>
		/// The data source installed by the _DataSource property. Its two handler fields are
		/// written by the public handler setters on the picker.
		/// </summary>
		internal class _UIPickerViewDataSource : UIPickerViewDataSource
		{
			internal Func<UIPickerView, int> _NumberOfComponentsInHandler;

			internal Func<UIPickerView, int, int> _NumberOfRowsInComponentHandler;

			public override int NumberOfComponentsIn(UIPickerView pickerView)
			{
				// A missing handler yields 0 components instead of throwing.
				return (this._NumberOfComponentsInHandler == null) ? 0 : this._NumberOfComponentsInHandler(pickerView);
			}

			public override int NumberOfRowsInComponent(UIPickerView pickerView, int component)
			{
				return (this._NumberOfRowsInComponentHandler == null) ? 0 : this._NumberOfRowsInComponentHandler(pickerView, component);
			}
		}

		internal partial class _UIPickerViewDelegate : UIPickerViewDelegate
		{
			/// <summary>
			/// Each setter only writes through to a protected handler property of
			/// UIPickerViewDelegate, which stores the function and sends its _HandlerId to native.
			/// None of them has a getter.
			/// </summary>
			internal Func<UIPickerView, int, float> _RowHeightForComponentHandler { set { this._pickerView_rowHeightForComponent__handler = value; } }

			internal Func<UIPickerView, int, int, string> _TitleForRowHandler { set { this._pickerView_titleForRow_forComponent__handler = value; } }

			internal Func<UIPickerView, int, int, UIView, UIView> _ViewForRowHandler { set { this._pickerView_viewForRow_forComponent_reusingView__handler = value; } }

			internal Func<UIPickerView, int, float> _WidthForComponentHandler { set { this._pickerView_widthForComponent__handler = value; } }

			/// <summary>
			/// Raises _DidSelectRow with the picker as sender and event args built from the same
			/// picker, row and component. With no subscribers, nothing happens.
			/// </summary>
			public override void DidSelectRow(UIPickerView pickerView, int row, int component)
			{
				if (this._DidSelectRow != null)
				{
					this._DidSelectRow(pickerView, new UIPickerView.DidSelectRowEventArgs(pickerView, row, component));
				}
			}
		}
		#endregion
	}
}
