/*
 * Checks that AudioServices passes sound ids to native as text: id 1007 arrives unchanged, and the
 * vibrate constant arrives as "4095".
 */
using System.Linq;
using TELREVIK.iOS.Native.AudioToolbox;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job24_SoundTests
	{
		[Fact]
		public void Job24_SoundIdsReachNativeVibrateIncluded()
		{
			AudioServices.PlaySystemSound(1007);
			AudioServices.PlayAlertSound(AudioServices.kSystemSoundID_Vibrate);
			Assert.Equal("1007", IosDevice.Last("UP_AudioServices_AudioServicesPlaySystemSound")["inSystemSoundID"]);
			Assert.Equal("4095", IosDevice.Last("UP_AudioServices_AudioServicesPlayAlertSound")["inSystemSoundID"]);
		}
	}
}
