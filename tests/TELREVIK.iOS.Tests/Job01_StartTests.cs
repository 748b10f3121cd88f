/*
 * Start-up tests: one-time bridge setup, RunOnMainThread actions run by Update, recovery from a
 * throwing action, pause and resume events, and the device flags.
 */
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job01_StartTests
	{
		[Fact]
		public void Job01_FirstUseSetsTheBridgeUpOnceAndCoreXTRunsFrames()
		{
			// Two constructions, yet each init call appears once, so setup runs on first use only.
			new NSNotification();
			new NSNotification();
			var ran = 0;
			CoreXT.RunOnMainThread(() => ran++);
			foreach (var init in new[] { "UP_CoreXT_init", "UP_initObjectCache", "UP_initCallbackCache", "UP_CoreExtrasXT_init" })
				Assert.Single(IosDevice.CallsTo(init));

			// A queued action waits for the next Update, which runs it; a second Update runs
			// nothing more.
			Assert.Equal(0, ran);
			TestHost.CoreXTObject.SendMessage("Update");
			Assert.Equal(1, ran);
			TestHost.CoreXTObject.SendMessage("Update");
			Assert.Equal(1, ran);

			var raised = "";
			EventHandler<EventArgs> paused = (s, e) => raised += "paused ", resumed = (s, e) => raised += "resumed";
			CoreXT.ApplicationPaused += paused;
			CoreXT.ApplicationResumed += resumed;
			// true raises ApplicationPaused and false raises ApplicationResumed; after
			// unsubscribing, the last pause adds nothing to raised.
			TestHost.CoreXTObject.SendMessage("OnApplicationPause", true);
			TestHost.CoreXTObject.SendMessage("OnApplicationPause", false);
			CoreXT.ApplicationPaused -= paused;
			CoreXT.ApplicationResumed -= resumed;
			TestHost.CoreXTObject.SendMessage("OnApplicationPause", true);
			Assert.Equal("paused resumed", raised);
		}

		[Fact]
		public void AnActionThatThrowsRunsOnceAndTheRestStillRun()
		{
			var ran = "";
			CoreXT.RunOnMainThread(() => ran += "a");
			CoreXT.RunOnMainThread(() => { ran += "b"; throw new InvalidOperationException(); });
			CoreXT.RunOnMainThread(() => ran += "c");
			// SendMessage invokes by reflection, so the thrown exception arrives wrapped in
			// TargetInvocationException; b is not retried and c runs on a later Update, giving
			// "abc".
			Assert.Throws<System.Reflection.TargetInvocationException>(() => TestHost.CoreXTObject.SendMessage("Update"));
			TestHost.CoreXTObject.SendMessage("Update");
			TestHost.CoreXTObject.SendMessage("Update");
			Assert.Equal("abc", ran);
		}

		[Fact]
		public void Job01_DeviceFlagsFollowTheGeneration()
		{
			Assert.True(CoreXT.IsDevice);
			Assert.True(CoreXT.IsiPhone);
			Assert.True(CoreXT.IsiPhoneOriPod);
			Assert.False(CoreXT.IsiPad);
			Assert.False(CoreXT.IsiPod);
		}
	}
}
