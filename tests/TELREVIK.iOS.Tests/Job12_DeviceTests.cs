/*
 * Checks that UIDevice.currentDevice is one shared wrapper whose properties turn the device's
 * stored strings into C# strings and enums, and that OrientationDidChange fires only while
 * subscribed.
 */
using System;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job12_DeviceTests
	{
		[Fact]
		public void Job12_PropertiesAndOrientationNotifications()
		{
			var device = UIDevice.currentDevice;
			Assert.Same(device, UIDevice.currentDevice);
			IosDevice.Set(device.Uuid, "model", "iPad");
			// Enums are stored as numbers; 3 reads back as LandscapeLeft and 1 as Pad, as asserted
			// below.
			IosDevice.Set(device.Uuid, "orientation", "3");
			IosDevice.Set(device.Uuid, "userInterfaceIdiom", "1");
			Assert.Equal("iPad", device.model);
			Assert.Equal(UIDeviceOrientation.LandscapeLeft, device.orientation);
			Assert.Equal(UIUserInterfaceIdiom.Pad, device.userInterfaceIdiom);

			var heard = 0;
			EventHandler<NSNotificationEventArgs> handler = (s, e) => heard++;
			device.BeginGeneratingDeviceOrientationNotifications();
			device.OrientationDidChange += handler;
			IosDevice.Post(UIDevice.UIDeviceOrientationDidChangeNotification, device.Uuid);
			device.OrientationDidChange -= handler;
			device.EndGeneratingDeviceOrientationNotifications();
			// This post comes after the handler is removed, so heard stays at 1.
			IosDevice.Post(UIDevice.UIDeviceOrientationDidChangeNotification, device.Uuid);
			Assert.Equal(1, heard);
			Assert.NotNull(IosDevice.Last("UP_UIDevice_beginGeneratingDeviceOrientationNotifications"));
		}
	}
}
