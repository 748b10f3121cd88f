/*
 * Checks that the UIAlertView wrapper sends its calls to the IosDevice stub and routes the
 * device's delegate callbacks back to C#. Each test builds an alert and reads what the stub
 * recorded. It then fires the callback id that the alert's delegate registered for an Objective-C
 * selector. Method finds that id in the last add_optionals call made for the delegate's uuid.
 * Answers come back as text, so booleans read as "true" or "false" and button indexes as digits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job16_AlertViewTests
	{
		class QuitDelegate : UIAlertViewDelegate
		{
			public string Heard;
			/// <summary>
			/// Keeps the sender's uuid as well as the index so both can be checked; with index 0
			/// this reads the alert's uuid followed by " 0".
			/// </summary>
			public override void ClickedButtonAtIndex(UIAlertView alertView, int buttonIndex) => Heard = alertView.Uuid + " " + buttonIndex;
		}

		// the callback the device calls for a selector of the alert's delegate
		static string Method(UIAlertView alert, string selector) => IosDevice.CallsTo("UP_ProtocolBase_add_optionals")
			.Where(c => c["objUuid"] == IosDevice.Get(alert.Uuid, "delegate"))
			.Select(c => JsonSerializer.Deserialize<Dictionary<string, string>>(c["optionalsJson"]).GetValueOrDefault(selector)).Last(id => id != null);

		[Fact]
		public void Job16_TapOnButtonOneReachesTheEventAndADelegateSubclass()
		{
			var alert = new UIAlertView("Quit?", "Progress is lost", null, "Cancel", "Quit");
			var taps = new List<int>();
			alert.ClickedButtonAtIndex += (s, e) => taps.Add(e.ButtonIndex);
			alert.Show();
			// Update is sent to the game object carrying CoreXT before the show call is read, the
			// same order the dismiss check uses further down.
			TestHost.CoreXTObject.SendMessage("Update");
			Assert.Equal(alert.Uuid, IosDevice.Last("UP_UIAlertView_show")["objUuid"]);
			// The event hears index 1 exactly as the device sent it.
			IosDevice.Callback(Method(alert, "alertView:clickedButtonAtIndex:"), new { alertView = alert.Uuid, buttonIndex = 1 });
			Assert.Equal(new[] { 1 }, taps);

			var mine = new QuitDelegate();
			// Passing the subclass as delegate in the constructor is enough for its override to
			// get the click, with no event handler attached.
			var other = new UIAlertView("Quit?", null, mine, "OK", null);
			IosDevice.Callback(Method(other, "alertView:clickedButtonAtIndex:"), new { alertView = other.Uuid, buttonIndex = 0 });
			Assert.Equal(other.Uuid + " 0", mine.Heard);
		}

		[Fact]
		public void FirstOtherButtonIsEnabledUnlessTheHandlerSaysNo()
		{
			var alert = new UIAlertView("Name", null, null, "Cancel", "OK");
			var dismissed = -1;
			alert.DidDismissWithButtonIndex += (s, e) => dismissed = e.ButtonIndex;
			// With no handler set, the answer is "true".
			Assert.Equal("true", IosDevice.Callback(Method(alert, "alertViewShouldEnableFirstOtherButton:"), new { alertView = alert.Uuid }));
			// The handler returns false for this very alert, so the next answer flips to "false".
			alert.shouldEnableFirstOtherButtonHandler = a => a != alert;
			Assert.Equal("false", IosDevice.Callback(Method(alert, "alertViewShouldEnableFirstOtherButton:"), new { alertView = alert.Uuid }));

			alert.Dismiss(0, true);
			TestHost.CoreXTObject.SendMessage("Update");
			var dismiss = IosDevice.Last("UP_UIAlertView_dismissWithClickedButtonIndex_animated_");
			// Values hold the alert uuid, button index 0, and animated true written as "1".
			Assert.Equal(new[] { alert.Uuid, "0", "1" }, dismiss.Values);
			IosDevice.Callback(Method(alert, "alertView:didDismissWithButtonIndex:"), new { alertView = alert.Uuid, buttonIndex = 0 });
			Assert.Equal(0, dismissed);
		}
	}
}
