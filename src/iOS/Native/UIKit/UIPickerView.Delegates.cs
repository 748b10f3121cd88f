/*
 * Picker-view event args for row selection, plus the setup that gives each picker a new internal
 * data source and delegate.
 */
using System;

namespace TELREVIK.iOS.Native.UIKit
{
	public partial class UIPickerView {
		/// <summary>
		/// Read-only after construction: the constructor is the only place PickerView, Row and
		/// Component are set.
		/// </summary>
		public class DidSelectRowEventArgs : EventArgs
		{
			public DidSelectRowEventArgs(UIPickerView pickerView, int row, int component)
			{
				this.PickerView = pickerView;
				this.Row = row;
				this.Component = component;
			}

			public UIPickerView PickerView { get; private set; }
			public int Row { get; private set; }
			public int Component { get; private set; }
		}

		// the picker's own data source and delegate, which its handler setters and DidSelectRow fill
		private void _InitDelegates()
		{
			this.dataSource = new UIPickerView._UIPickerViewDataSource();
			this.Delegate = new UIPickerView._UIPickerViewDelegate();
		}

		internal partial class _UIPickerViewDelegate
		{
			internal event EventHandler<UIPickerView.DidSelectRowEventArgs> _DidSelectRow;
		}
	}
}
