/*
 * Checks the UIImagePickerController wrapper: enum properties and takePicture reach the device,
 * and picked media arrives on the DidFinishPickingMediaWithInfo event. The plain delegate
 * dismisses the picker on cancel. Handler finds the callback id that the picker's current delegate
 * last set for a handler name, so it follows a delegate swap.
 */
using System.Collections.Generic;
using System.Linq;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job19_ImagePickerTests
	{
		// the handler callback the picker's delegate handed to native
		static string Handler(UIImagePickerController picker, string name) => IosDevice.CallsTo("UP_UIImagePickerControllerDelegate_set__" + name + "__handler")
			.Last(c => c["objUuid"] == IosDevice.Get(picker.Uuid, "delegate"))["value"];

		[Fact]
		public void Job19_PickedMediaReachesTheEventAndTheDefaultCancelDismisses()
		{
			var picker = new UIImagePickerController();
			// Camera is stored as "1" and flash Off as "-1", as checked below.
			picker.sourceType = UIImagePickerControllerSourceType.Camera;
			picker.cameraFlashMode = UIImagePickerControllerCameraFlashMode.Off;
			picker.TakePicture();
			Dictionary<object, object> info = null;
			picker.DidFinishPickingMediaWithInfo += (s, e) => info = e.Info;
			var image = IosDevice.Create("UIImage");
			// Info keys arrive as strings, and the image value is a device uuid.
			IosDevice.Callback(Handler(picker, "imagePickerController_didFinishPickingMediaWithInfo"), new {
				picker = picker.Uuid, info = new Dictionary<string, string> { [UIImagePickerController.MediaType] = "public.image", [UIImagePickerController.OriginalImage] = image } });
			Assert.Equal(new[] { "1", "-1" }, new[] { IosDevice.Get(picker.Uuid, "sourceType"), IosDevice.Get(picker.Uuid, "cameraFlashMode") });
			Assert.Equal(picker.Uuid, IosDevice.Last("UP_UIImagePickerController_takePicture")["objUuid"]);
			Assert.Equal("public.image", info[UIImagePickerController.MediaType]);
			// The uuid under OriginalImage comes back wrapped as a UIImage, while the media type
			// stays a string.
			Assert.Equal(image, Assert.IsType<UIImage>(info[UIImagePickerController.OriginalImage]).Uuid);

			picker.Delegate = new UIImagePickerControllerDelegate();
			Assert.Equal("UIImagePickerControllerDelegate", IosDevice.Object(IosDevice.Get(picker.Uuid, "delegate")).ClassName);
			// The base delegate's cancel dismisses the picker itself.
			IosDevice.Callback(Handler(picker, "imagePickerControllerDidCancel"), new { picker = picker.Uuid });
			Assert.Equal(picker.Uuid, IosDevice.Last("UP_UIViewController_dismissViewControllerAnimated_completion_")["objUuid"]);
		}
	}
}
