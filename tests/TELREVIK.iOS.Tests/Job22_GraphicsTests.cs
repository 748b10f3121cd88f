/*
 * Checks that UIKit drawing calls carry the caller's values to the device as text. Values read
 * back are parsed into Unity and wrapper types. Enums travel as their numbers, points and rects as
 * "|"-joined fields, and device objects come back wrapped in the matching class.
 */
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job22_GraphicsTests
	{
		[Fact]
		public void Job22_GraphicsCallsCarryTheCallersValues()
		{
			// Gray 0.5 with alpha 1 is stored as the white property.
			var color = new UIColor(0.5f, 1);
			color.SetFill();
			Assert.Equal("0.5", IosDevice.Get(color.Uuid, "white"));
			Assert.Equal(color.Uuid, IosDevice.Last("UP_UIColor_setFill")["objUuid"]);

			var font = UIFont.SystemFontOfSize(12);
			Assert.Equal("12", IosDevice.Last("UP_UIFont_systemFontOfSize_")["fontSize"]);
			Assert.Equal("UIFont", IosDevice.Object(font.Uuid).ClassName);

			var path = new UIBezierPath();
			path.MoveToPoint(new Vector2(1, 2));
			path.lineCapStyle = CGLineCap.Round;
			path.Fill(CGBlendMode.Multiply, 0.5f);
			Assert.Equal(new[] { path.Uuid, "1|2" }, IosDevice.Last("UP_UIBezierPath_moveToPoint_").Values);
			Assert.Equal("1", IosDevice.Get(path.Uuid, "lineCapStyle"));
			// Multiply is sent as "1", as Round was for the line cap.
			Assert.Equal("1", IosDevice.Last("UP_UIBezierPath_fillWithBlendMode_alpha_")["blendMode"]);
			IosDevice.Set(path.Uuid, "bounds", "1|2|3|4");
			// The stored bounds text is parsed into a Rect.
			Assert.Equal(new Rect(1, 2, 3, 4), path.bounds);

			UIGraphics.BeginImageContext(new Size(2, 3));
			Assert.Equal("2|3", IosDevice.Last("UP_UIGraphics_UIGraphicsBeginImageContext")["size"]);
			var image = UIGraphics.GetImageFromCurrentImageContext();
			IosDevice.Set(image.Uuid, "size", "2|3");
			Assert.Equal(3, image.size.height);
			// PNG data comes back as an NSData wrapper.
			Assert.IsType<NSData>(UIImage.UIImagePNGRepresentation(image));
			UIGraphics.EndImageContext();
		}

		[Fact]
		public void CoreGraphicsObjectsComeBackAsTheirWrappers()
		{
			Assert.IsType<CGContext>(UIGraphics.GetCurrentContext());
			var image = new UIImage();
			var cgImage = IosDevice.Create("CGImage");
			IosDevice.Set(image.Uuid, "CGImage", cgImage);
			Assert.Equal(cgImage, image.CGImage.Uuid);
			// Building a UIImage from the wrapper stores the same device object under cgImage.
			Assert.Equal(cgImage, IosDevice.Get(new UIImage(image.CGImage).Uuid, "cgImage"));
		}
	}
}
