/*
 * Checks UIViewController presenting, dismissing, child controllers and title, and
 * UINavigationController pushing. Also checks that controllers read back from the device map to
 * existing wrappers, or, for ones only the device knows, to one new wrapper of the matching class.
 */
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job15_ViewControllersTests
	{
		[Fact]
		public void Job15_PresentDismissChildrenTitleAndNavigation()
		{
			var root = new UIViewController();
			var settings = new UIViewController();
			var done = "";
			root.title = "Home";
			root.PresentViewController(settings, true, () => done += "presented ");
			var present = IosDevice.Last("UP_UIViewController_presentViewController_animated_completion_");
			root.DismissViewController(false, () => done += "dismissed");
			// Completions run only when the device calls them back; calling present's first gives
			// the order presented then dismissed.
			IosDevice.Callback(present["completion"]);
			IosDevice.Callback(IosDevice.Last("UP_UIViewController_dismissViewControllerAnimated_completion_")["completion"]);
			Assert.Equal("Home", IosDevice.Get(root.Uuid, "title"));
			Assert.Equal(settings.Uuid, present["viewControllerToPresent"]);
			Assert.Equal("presented dismissed", done);

			root.AddChildViewController(settings);
			Assert.Equal(settings.Uuid, IosDevice.Last("UP_UIViewController_addChildViewController_")["childController"]);
			// The second child exists only on the device, so it comes back as a new
			// UIViewController.
			IosDevice.Set(root.Uuid, "childViewControllers", settings.Uuid + "|" + IosDevice.Create("UIViewController"));
			var children = root.childViewControllers;
			Assert.Same(settings, children[0]);
			Assert.IsType<UIViewController>(children[1]);

			var navigation = new UINavigationController();
			navigation.PushViewController(root, true);
			Assert.Equal(root.Uuid, IosDevice.Last("UP_UINavigationController_pushViewController_animated_")["viewController"]);
			IosDevice.Set(navigation.Uuid, "topViewController", root.Uuid);
			Assert.Same(root, navigation.topViewController);
		}

		[Fact]
		public void ControllerOnlyTheDeviceKnowsGetsOneWrapperOfItsClass()
		{
			var root = new UIViewController();
			var navigation = IosDevice.Create("UINavigationController");
			IosDevice.Set(root.Uuid, "presentedViewController", navigation);
			IosDevice.Set(root.Uuid, "navigationController", navigation);
			// Both properties name the same device object, so the second read must return the
			// wrapper made by the first, of class UINavigationController.
			var presented = Assert.IsType<UINavigationController>(root.presentedViewController);
			Assert.Equal(navigation, presented.Uuid);
			Assert.Same(presented, root.navigationController);
		}
	}
}
