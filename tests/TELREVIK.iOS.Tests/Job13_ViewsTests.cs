/*
 * Checks that view, label, image view, spinner and date picker wrappers set up their device
 * objects. Also checks that subviews and superview read back from the device return the same
 * wrappers the test made.
 */
using System;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using UnityEngine;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job13_ViewsTests
	{
		[Fact]
		public void Job13_ViewsReachTheirPeersAndSubviewsComeBackAsTheSameWrappers()
		{
			var view = new UIView(new Rect(1, 2, 30, 40));
			var red = new UIColor(1, 0, 0, 1);
			view.backgroundColor = red;
			view.hidden = true;
			var label = new UILabel(new Rect(0, 0, 10, 5));
			label.text = "Score";
			var image = new UIImageView(new UIImage("a.png"));
			var spinner = new UIActivityIndicatorView(UIActivityIndicatorViewStyle.Gray);
			spinner.StartAnimating();
			var picker = new UIDatePicker();
			picker.datePickerMode = UIDatePickerMode.Date;
			picker.SetDate(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), true);

			Assert.Equal("UIView", IosDevice.Object(view.Uuid).ClassName);
			// A Rect reaches the device as x|y|width|height.
			Assert.Equal("1|2|30|40", IosDevice.Get(view.Uuid, "frame"));
			Assert.Equal(red.Uuid, IosDevice.Get(view.Uuid, "backgroundColor"));
			Assert.Equal("Score", IosDevice.Get(label.Uuid, "text"));
			Assert.Equal("0|0|10|5", IosDevice.Get(label.Uuid, "frame"));
			Assert.Equal("UIImage", IosDevice.Object(IosDevice.Get(image.Uuid, "image")).ClassName);
			Assert.Equal("2", IosDevice.Get(spinner.Uuid, "activityIndicatorStyle"));
			Assert.Equal(spinner.Uuid, IosDevice.Last("UP_UIActivityIndicatorView_startAnimating")["objUuid"]);
			Assert.Equal("UIDatePicker", IosDevice.Object(picker.Uuid).ClassName);
			Assert.Equal("1", IosDevice.Get(picker.Uuid, "datePickerMode"));
			// The date is stored as seconds since the Unix epoch, so one day after it gives 86400.
			Assert.Equal("86400", IosDevice.Get(picker.Uuid, "date"));

			view.AddSubview(label);
			Assert.Equal(new[] { view.Uuid, label.Uuid }, IosDevice.Last("UP_UIView_addSubview_").Values);
			// subviews is stored as Uuids joined by |; reading it back must give the label and
			// image view objects themselves, not fresh wrappers.
			IosDevice.Set(view.Uuid, "subviews", label.Uuid + "|" + image.Uuid);
			IosDevice.Set(label.Uuid, "superview", view.Uuid);
			Assert.Equal(new object[] { label, image }, view.subviews);
			Assert.Same(view, label.superview);
		}
	}
}
