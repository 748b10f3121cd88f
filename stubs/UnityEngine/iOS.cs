// Plain stand-in for UnityEngine.iOS: the device generation Unity reports; a host sets it.
namespace UnityEngine.iOS
{
	public enum DeviceGeneration
	{
		Unknown, iPhone, iPhone3G, iPhone3GS, iPodTouch1Gen, iPodTouch2Gen, iPodTouch3Gen, iPad1Gen,
		iPhone4, iPodTouch4Gen, iPad2Gen, iPhone4S, iPad3Gen, iPhone5, iPodTouch5Gen
	}

	public static class Device
	{
		public static DeviceGeneration generation = DeviceGeneration.Unknown;
	}
}
