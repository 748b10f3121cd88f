/*
 * Checks that UIApplication.deviceRootViewController takes the key window's root controller when
 * there is a key window and otherwise looks through windows, and that app properties reach the
 * device.
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job11_ApplicationTests
	{
		[Fact]
		public void Job11_RootControllerComesFromTheKeyWindowElseTheWindows()
		{
			var app = UIApplication.sharedApplication;
			var inWindow = IosDevice.Create("UIViewController");
			var window = IosDevice.Create("UIWindow", new Dictionary<string, string> { ["rootViewController"] = inWindow });
			IosDevice.Set(app.Uuid, "keyWindow", null);
			// windows is stored as Uuids joined by |; the first window has no rootViewController,
			// so the answer must come from the second.
			IosDevice.Set(app.Uuid, "windows", IosDevice.Create("UIWindow") + "|" + window);
			Assert.Equal(inWindow, UIApplication.deviceRootViewController.Uuid);

			var inKey = IosDevice.Create("UIViewController");
			IosDevice.Set(app.Uuid, "keyWindow", IosDevice.Create("UIWindow", new Dictionary<string, string> { ["rootViewController"] = inKey }));
			Assert.Equal(inKey, UIApplication.deviceRootViewController.Uuid);

			app.applicationIconBadgeNumber = 3;
			app.networkActivityIndicatorVisible = true;
			Assert.Equal("3", IosDevice.Get(app.Uuid, "applicationIconBadgeNumber"));
		}
	}
}
