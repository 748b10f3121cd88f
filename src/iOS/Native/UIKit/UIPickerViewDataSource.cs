/*
 * Abstract base for picker data sources. A subclass supplies the component and row counts, and
 * _InitImplementedMethods binds those two overrides as handlers whose ids are sent to the native
 * object named by uuid. The public constructor creates that native object and registers it, while
 * the protected one only passes helper and class name to the base.
 */
using System;
using TELREVIK.iOS.Native.Internals;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public abstract class UIPickerViewDataSource : _IosBaseDelegate {
		#region External
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerViewDataSource_set__numberOfComponentsInPickerView__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_UIPickerViewDataSource_set__pickerView_numberOfRowsInComponent__handler(string objUuid, string value);
		#endregion
		
		/// <summary>
		/// Each field keeps its handler delegate reachable for as long as this object lives, while
		/// native receives only the id from _HandlerId.
		/// </summary>
		private Func<UIPickerView, int> _numberOfComponentsInPickerView__handler_ref;
		private Func<UIPickerView, int, int> _pickerView_numberOfRowsInComponent__handler_ref;
		#region properties
		private Func<UIPickerView, int> _numberOfComponentsInPickerView__handler {
			set {
				_numberOfComponentsInPickerView__handler_ref = value;
				UP_UIPickerViewDataSource_set__numberOfComponentsInPickerView__handler(this.uuid, this._HandlerId(value));
			}
		}

		private Func<UIPickerView, int, int> _pickerView_numberOfRowsInComponent__handler {
			set {
				_pickerView_numberOfRowsInComponent__handler_ref = value;
				UP_UIPickerViewDataSource_set__pickerView_numberOfRowsInComponent__handler(this.uuid, this._HandlerId(value));
			}
		}
		#endregion
		
		#region methods
		public abstract int NumberOfComponentsIn(UIPickerView pickerView);

		public abstract int NumberOfRowsInComponent(UIPickerView pickerView, int component);

		public UIPickerViewDataSource() : base(_IosBaseClass._NewHelper.defaultHelper, "UIPickerViewDataSource")
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, null);
			});
			this._RegisterUnityObject();
		}

		protected UIPickerViewDataSource(_IosBaseClass._NewHelper helper, string className) : base(helper, className)
		{
		}
		
		/// <summary>
		/// Marks the methods as implemented, then binds both abstract overrides, so each assignment
		/// below pushes a handler id to native.
		/// </summary>
		protected override void _InitImplementedMethods()
		{
			this._GotImplemented = true;
			this._numberOfComponentsInPickerView__handler = this.NumberOfComponentsIn;
			this._pickerView_numberOfRowsInComponent__handler = this.NumberOfRowsInComponent;
		}
		#endregion
		
		#region internals
		static UIPickerViewDataSource() {
			_IosBaseClass._ClassRegistered("UIPickerViewDataSource");
		}
		#endregion
	}
}
