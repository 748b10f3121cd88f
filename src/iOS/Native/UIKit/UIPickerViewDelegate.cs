/*
 * Base delegate for picker views, wired to native like the data source: five handler properties
 * each store a function and send its _HandlerId for the object's uuid. The row-selection handler
 * is private, and _InitImplementedMethods binds it to the virtual DidSelectRow, whose default does
 * nothing. The height, title, view and width handlers are protected and stay unbound unless a
 * subclass assigns them, as the nested delegate in UIPickerView does from its handler properties.
 * The public constructor creates and registers the native object, and the protected one does
 * neither.
 */
using System;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public class UIPickerViewDelegate : _IosBaseDelegate {
		#region External
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerViewDelegate_set__pickerView_didSelectRow_inComponent__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerViewDelegate_set__pickerView_rowHeightForComponent__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerViewDelegate_set__pickerView_titleForRow_forComponent__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerViewDelegate_set__pickerView_viewForRow_forComponent_reusingView__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerViewDelegate_set__pickerView_widthForComponent__handler(string objUuid, string value);
		#endregion
		
		/// <summary>
		/// Each field keeps its handler delegate reachable from this object while native holds only
		/// its id.
		/// </summary>
		private Action<UIPickerView, int, int> _pickerView_didSelectRow_inComponent__handler_ref;
		private Func<UIPickerView, int, float> _pickerView_rowHeightForComponent__handler_ref;
		private Func<UIPickerView, int, int, string> _pickerView_titleForRow_forComponent__handler_ref;
		private Func<UIPickerView, int, int, UIView, UIView> _pickerView_viewForRow_forComponent_reusingView__handler_ref;
		private Func<UIPickerView, int, float> _pickerView_widthForComponent__handler_ref;
		#region properties
		private Action<UIPickerView, int, int> _pickerView_didSelectRow_inComponent__handler {
			set {
				_pickerView_didSelectRow_inComponent__handler_ref = value;
				UP_UIPickerViewDelegate_set__pickerView_didSelectRow_inComponent__handler(this.uuid, this._HandlerId(value));
			}
		}

		protected Func<UIPickerView, int, float> _pickerView_rowHeightForComponent__handler {
			set {
				_pickerView_rowHeightForComponent__handler_ref = value;
				UP_UIPickerViewDelegate_set__pickerView_rowHeightForComponent__handler(this.uuid, this._HandlerId(value));
			}
		}

		protected Func<UIPickerView, int, int, string> _pickerView_titleForRow_forComponent__handler {
			set {
				_pickerView_titleForRow_forComponent__handler_ref = value;
				UP_UIPickerViewDelegate_set__pickerView_titleForRow_forComponent__handler(this.uuid, this._HandlerId(value));
			}
		}

		protected Func<UIPickerView, int, int, UIView, UIView> _pickerView_viewForRow_forComponent_reusingView__handler {
			set {
				_pickerView_viewForRow_forComponent_reusingView__handler_ref = value;
				UP_UIPickerViewDelegate_set__pickerView_viewForRow_forComponent_reusingView__handler(this.uuid, this._HandlerId(value));
			}
		}

		protected Func<UIPickerView, int, float> _pickerView_widthForComponent__handler {
			set {
				_pickerView_widthForComponent__handler_ref = value;
				UP_UIPickerViewDelegate_set__pickerView_widthForComponent__handler(this.uuid, this._HandlerId(value));
			}
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Empty by default, so the handler bound to it is registered but does nothing unless a
		/// subclass overrides it.
		/// </summary>
		public virtual void DidSelectRow(UIPickerView pickerView, int row, int component)
		{
		}

		/// <summary>
		/// Passes the class name to the base, creates the native object through sendMessage, and
		/// then registers the managed object, in that order.
		/// </summary>
		public UIPickerViewDelegate() : base(_IosBaseClass._NewHelper.defaultHelper, "UIPickerViewDelegate")
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, null);
			});
			this._RegisterUnityObject();
		}

		protected UIPickerViewDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}
		
		protected override void _InitImplementedMethods()
		{
			// Binds only DidSelectRow and leaves the four protected handlers untouched.
			this._GotImplemented = true;
			this._pickerView_didSelectRow_inComponent__handler = this.DidSelectRow;
		}
		#endregion
		
		#region internals
		/// <summary>
		/// Registers the name "UIPickerViewDelegate" once, before the type is first used.
		/// </summary>
		static UIPickerViewDelegate() {
			_IosBaseClass._ClassRegistered("UIPickerViewDelegate");
		}
		#endregion
	}
}
