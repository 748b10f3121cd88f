/*
 * Checks UITextField: properties reach the device, and a shouldReturnHandler and the
 * DidBeginEditing event answer through a delegate object the field places on the device. A
 * UITextFieldDelegate subclass gets its override called, and TextDidChange hears only this field's
 * posts.
 */
using System;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using UnityEngine;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job14_TextFieldTests
	{
		/// <summary>
		/// Keeps the field passed to DidEndEditing so the test can check which wrapper arrived.
		/// </summary>
		class Watcher : UITextFieldDelegate
		{
			public UITextField Ended;
			public override void DidEndEditing(UITextField textField) { Ended = textField; }
		}

		[Fact]
		public void Job14_ShouldReturnAnswersTheDeviceAndDidBeginEditingFires()
		{
			var field = new UITextField(new Rect(0, 0, 100, 20));
			field.placeholder = "Name";
			field.borderStyle = UITextBorderStyle.RoundedRect;
			field.shouldReturnHandler = f => f == field;
			var began = 0;
			field.DidBeginEditing += (s, e) => began++;

			// Setting the handler or the event gives the field a device delegate, whose stored
			// handlers the test calls as the device would.
			var peer = IosDevice.Get(field.Uuid, "delegate");
			// The handler returns f == field, so true shows the Uuid came back as this field's
			// wrapper.
			Assert.Equal("true", IosDevice.Callback(IosDevice.Get(peer, "_textFieldShouldReturn__handler"), new { textField = field.Uuid }));
			IosDevice.Callback(IosDevice.Get(peer, "_textFieldDidBeginEditing__handler"), new { textField = field.Uuid });
			Assert.Equal(1, began);
			Assert.Equal("Name", IosDevice.Get(field.Uuid, "placeholder"));
			Assert.Equal("3", IosDevice.Get(field.Uuid, "borderStyle"));
			// The optional selectors the delegate answers are sent as JSON and must include
			// textFieldShouldReturn:.
			Assert.Contains("textFieldShouldReturn:", IosDevice.Last("UP_ProtocolBase_add_optionals")["optionalsJson"]);
		}

		[Fact]
		public void DelegateSubclassOverridesAndTextNotificationsArrive()
		{
			var field = new UITextField();
			var watcher = new Watcher();
			field.Delegate = watcher;
			IosDevice.Callback(IosDevice.Get(IosDevice.Get(field.Uuid, "delegate"), "_textFieldDidEndEditing__handler"), new { textField = field.Uuid });
			Assert.Same(field, watcher.Ended);

			var changed = 0;
			EventHandler<NSNotificationEventArgs> handler = (s, e) => changed++;
			field.TextDidChange += handler;
			IosDevice.Post(UITextField.UITextFieldTextDidChangeNotification, field.Uuid);
			// A post from another field is not counted, so changed stays at 1.
			IosDevice.Post(UITextField.UITextFieldTextDidChangeNotification, new UITextField().Uuid);
			Assert.Equal(1, changed);
		}
	}
}
