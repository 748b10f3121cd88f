/*
 * Wraps a native navigation stack. Getters turn the uuid returned by native code into a managed
 * UIViewController through _MakeKnownObject, while setters and push calls send uuids or a
 * serialized array. UIImagePickerController derives from this class.
 */
using System.Runtime.InteropServices;
using TELREVIK.Common;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;




namespace TELREVIK.iOS.Native.UIKit
{
public class UINavigationController : UIViewController
{
	

/// <summary>
/// Constructors mirror the other wrappers: a supplied helper, a helper plus the uuid of an existing
/// native object, or the default helper.
/// </summary>
public UINavigationController(_IosBaseClass._NewHelper helper) : base(helper) { }
public UINavigationController(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
public UINavigationController() : base(_IosBaseClass._NewHelper.Default) {}


/// <summary>
/// Native getters return object uuids as strings, which the properties below wrap; controller
/// arrays cross as serialized strings.
/// </summary>
[DllImport("__Internal", EntryPoint="UP_UINavigationController_get_topViewController")]
protected static extern string UP_UINavigationController_get_topViewController(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_get_viewControllers")]
protected static extern string UP_UINavigationController_get_viewControllers(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_set_viewControllers")]
protected static extern void  UP_UINavigationController_set_viewControllers(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_get_visibleViewController")]
protected static extern string UP_UINavigationController_get_visibleViewController(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_popToRootViewControllerAnimated_")]
protected static extern string UP_UINavigationController_popToRootViewControllerAnimated_(string objUuid, bool animated);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_popToViewController_animated_")]
protected static extern string UP_UINavigationController_popToViewController_animated_(string objUuid, string viewController, bool animated);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_popViewControllerAnimated_")]
protected static extern string UP_UINavigationController_popViewControllerAnimated_(string objUuid, bool animated);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_pushViewController_animated_")]
protected static extern void  UP_UINavigationController_pushViewController_animated_(string objUuid, string viewController, bool animated);

[DllImport("__Internal", EntryPoint="UP_UINavigationController_setViewControllers_animated_")]
protected static extern void  UP_UINavigationController_setViewControllers_animated_(string objUuid, string viewControllers, bool animated);
	
public static bool ClassExists
{
	get {
		return _IosBaseClass._ClassExists("UINavigationController");
	}
}



public virtual UIViewController topViewController
{
	// The native call yields the top controller's uuid; _MakeKnownObject receives
	// typeof(UIViewController) as the type to use for it, and the result is cast back.
	get { return (UIViewController)_IosBaseClass._MakeKnownObject(typeof(UIViewController), (UP_UINavigationController_get_topViewController(uuid))); }
}

public virtual object[] viewControllers
{
	// Like SetViewControllers without the animated flag: the array is serialized and sent in one
	// call.
	set { UP_UINavigationController_set_viewControllers(uuid, value._dataRepresentation()); }
}

public virtual UIViewController visibleViewController
{
	// Same wrapping as topViewController, but for the visible controller, which can be one
	// presented modally over the stack.
	get { return (UIViewController)_IosBaseClass._MakeKnownObject(typeof(UIViewController), (UP_UINavigationController_get_visibleViewController(uuid))); }
}



public virtual void PushViewController(UIViewController viewController, bool animated)
{
	// Sends the controller's uuid; a null controller throws NullReferenceException when _uuid is
	// read.
	UP_UINavigationController_pushViewController_animated_(uuid, viewController._uuid, animated);
}

public virtual void SetViewControllers(object[] viewControllers, bool animated)
{
	// Serializes the array and passes animated through, so the native side replaces the stack in a
	// single call.
	UP_UINavigationController_setViewControllers_animated_(uuid, viewControllers._dataRepresentation(), animated);
}

} // class UINavigationController

} // namespace TELREVIK.iOS.Native.UIKit
