/*
 * Checks that UIPickerView's C# handlers and events are offered to the device through two peers,
 * the object stored as the picker's dataSource and the one stored as its delegate. Ask reads the
 * callback id a peer stored under a handler key, fires it and returns the answer as text, so
 * counts, titles and float heights all come back as strings. Only handlers the game assigned
 * appear on the delegate peer. Assigning a delegate subclass makes the subclass's own object the
 * picker's delegate.
 */
using System;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using UnityEngine;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job17_PickerTests
	{
		class Chooser : UIPickerViewDelegate
		{
			public int Row = -1;
			public override void DidSelectRow(UIPickerView pickerView, int row, int component) { Row = row; }
		}

		static string Ask(string peer, string handler, object args) => IosDevice.Callback(IosDevice.Get(peer, handler), args);

		[Fact]
		public void Job17_DeviceAsksForRowsAndTitlesAndReportsTheSelection()
		{
			var picker = new UIPickerView(new Rect(0, 0, 320, 216));
			picker.numberOfComponentsInHandler = p => 1;
			picker.numberOfRowsInComponentHandler = (p, c) => 3;
			picker.titleForRowHandler = (p, r, c) => "Row " + r;
			picker.rowHeightForComponentHandler = (p, c) => 44.5f;
			int selected = -1;
			picker.DidSelectRow += (s, e) => selected = e.Row;

			// Component and row counts are asked of the data-source peer; titles, heights and the
			// selection go through the delegate peer.
			string source = IosDevice.Get(picker.Uuid, "dataSource"), peer = IosDevice.Get(picker.Uuid, "delegate");
			// The frame is stored as x|y|width|height.
			Assert.Equal("0|0|320|216", IosDevice.Get(picker.Uuid, "frame"));
			Assert.Equal("1", Ask(source, "_numberOfComponentsInPickerView__handler", new { pickerView = picker.Uuid }));
			Assert.Equal("3", Ask(source, "_pickerView_numberOfRowsInComponent__handler", new { pickerView = picker.Uuid, component = 0 }));
			Assert.Equal("Row 2", Ask(peer, "_pickerView_titleForRow_forComponent__handler", new { pickerView = picker.Uuid, row = 2, component = 0 }));
			// The float 44.5f comes back as the text "44.5".
			Assert.Equal("44.5", Ask(peer, "_pickerView_rowHeightForComponent__handler", new { pickerView = picker.Uuid, component = 0 }));
			Ask(peer, "_pickerView_didSelectRow_inComponent__handler", new { pickerView = picker.Uuid, row = 1, component = 0 });
			Assert.Equal(1, selected);

			// Calls made from C# are recorded with their arguments as text, so row 2 reads "2".
			picker.SelectRow(2, 0, true);
			picker.ReloadComponent(0);
			Assert.Equal("2", IosDevice.Last("UP_UIPickerView_selectRow_inComponent_animated_")["row"]);
			Assert.Equal(picker.Uuid, IosDevice.Last("UP_UIPickerView_reloadComponent_")["objUuid"]);
		}

		[Fact]
		public void OnlyTheHandlersTheGameSetAreOfferedToTheDevice()
		{
			var picker = new UIPickerView();
			// The handler hands back the reusing view, so the answer is that view's uuid.
			picker.viewForRowHandler = (p, r, c, v) => v;
			var peer = IosDevice.Get(picker.Uuid, "delegate");
			// Title and width handlers were never set, so no callback id is stored for them.
			Assert.Null(IosDevice.Get(peer, "_pickerView_titleForRow_forComponent__handler"));
			Assert.Null(IosDevice.Get(peer, "_pickerView_widthForComponent__handler"));
			var reused = new UIView();
			Assert.Equal(reused.Uuid, Ask(peer, "_pickerView_viewForRow_forComponent_reusingView__handler", new { pickerView = picker.Uuid, row = 0, component = 0, view = reused.Uuid }));
		}

		[Fact]
		public void ADelegateSubclassHearsTheSelection()
		{
			var picker = new UIPickerView();
			var chooser = new Chooser();
			picker.Delegate = chooser;
			Assert.Equal(chooser.Uuid, IosDevice.Get(picker.Uuid, "delegate"));
			// The selection reaches the Chooser override, which keeps row 4 and ignores component
			// 1.
			Ask(chooser.Uuid, "_pickerView_didSelectRow_inComponent__handler", new { pickerView = picker.Uuid, row = 4, component = 1 });
			Assert.Equal(4, chooser.Row);
		}
	}
}
