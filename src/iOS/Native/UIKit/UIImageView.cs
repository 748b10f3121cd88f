/*
 * Wraps a native image view. Constructors either adopt a native object by uuid or allocate one
 * through _IosBaseClass._Malloc. Each property setter and animation call then sends this view's
 * uuid plus the converted value to a UP_UIImageView_* entry point, with images crossing as uuids
 * and image arrays as serialized strings.
 */
using System.Runtime.InteropServices;
using TELREVIK.Common;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;




namespace TELREVIK.iOS.Native.UIKit
{
public class UIImageView : UIView
{
	

/// <summary>
/// The (helper, uuid) form binds to an existing native object; the image and frame constructors
/// below call it with a freshly allocated uuid.
/// </summary>
public UIImageView(_IosBaseClass._NewHelper helper) : base(helper) { }
public UIImageView(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
public UIImageView() : base(_IosBaseClass._NewHelper.Default) {}
/// <summary>
/// Allocation runs in a lambda handed to _Malloc, and the _uuid of the object it returns becomes
/// this wrapper's identity; "UIImageView" is the class name given to the native allocator.
/// </summary>
public UIImageView(UIImage image) : base(_IosBaseClass._NewHelper.Default, _IosBaseClass._Malloc(() => UP_UIImageView_alloc_initWithImage_("UIImageView", image._uuid))._uuid) { }
/// <summary>
/// Same path with two images; when the lambda runs, reading _uuid from a null image throws
/// NullReferenceException.
/// </summary>
public UIImageView(UIImage image, UIImage highlightedImage) : base(_IosBaseClass._NewHelper.Default, _IosBaseClass._Malloc(() => UP_UIImageView_alloc_initWithImage_highlightedImage_("UIImageView", image._uuid, highlightedImage._uuid))._uuid) { }
/// <summary>
/// Uses the frame initializer declared on UIView, given "UIImageView" as the class name; the Rect
/// is serialized to a string first.
/// </summary>
public UIImageView(Rect frame) : base(_IosBaseClass._NewHelper.Default, _IosBaseClass._Malloc(() => UP_UIView_alloc_initWithFrame_("UIImageView", frame._dataRepresentation()))._uuid) { }


[DllImport("__Internal", EntryPoint="UP_UIImageView_get_animationDuration")]
protected static extern double UP_UIImageView_get_animationDuration(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_animationDuration")]
protected static extern void  UP_UIImageView_set_animationDuration(string objUuid, double value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_get_animationImages")]
protected static extern string UP_UIImageView_get_animationImages(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_animationImages")]
protected static extern void  UP_UIImageView_set_animationImages(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_get_animationRepeatCount")]
protected static extern int UP_UIImageView_get_animationRepeatCount(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_animationRepeatCount")]
protected static extern void  UP_UIImageView_set_animationRepeatCount(string objUuid, int value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_get_highlighted")]
protected static extern bool UP_UIImageView_get_highlighted(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_highlighted")]
protected static extern void  UP_UIImageView_set_highlighted(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_get_highlightedAnimationImages")]
protected static extern string UP_UIImageView_get_highlightedAnimationImages(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_highlightedAnimationImages")]
protected static extern void  UP_UIImageView_set_highlightedAnimationImages(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_get_highlightedImage")]
protected static extern string UP_UIImageView_get_highlightedImage(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_highlightedImage")]
protected static extern void  UP_UIImageView_set_highlightedImage(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_get_image")]
protected static extern string UP_UIImageView_get_image(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_image")]
protected static extern void  UP_UIImageView_set_image(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_get_userInteractionEnabled")]
protected static extern bool UP_UIImageView_get_userInteractionEnabled(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_set_userInteractionEnabled")]
protected static extern void  UP_UIImageView_set_userInteractionEnabled(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UIImageView_alloc_initWithImage_")]
protected static extern string UP_UIImageView_alloc_initWithImage_(string className, string image);

[DllImport("__Internal", EntryPoint="UP_UIImageView_alloc_initWithImage_highlightedImage_")]
protected static extern string UP_UIImageView_alloc_initWithImage_highlightedImage_(string className, string image, string highlightedImage);

[DllImport("__Internal", EntryPoint="UP_UIImageView_isAnimating")]
protected static extern bool UP_UIImageView_isAnimating(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_startAnimating")]
protected static extern void  UP_UIImageView_startAnimating(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImageView_stopAnimating")]
protected static extern void  UP_UIImageView_stopAnimating(string objUuid);
	
/// <summary>
/// Asks the native runtime whether a class named UIImageView exists; no instance is created.
/// </summary>
public static bool ClassExists
{
	get {
		return _IosBaseClass._ClassExists("UIImageView");
	}
}



/// <summary>
/// Length of one pass through animationImages in seconds, passed unchanged as a double.
/// </summary>
public virtual double animationDuration
{
	set { UP_UIImageView_set_animationDuration(uuid, value); }
}

/// <summary>
/// The image array is serialized into one string; these are the frames StartAnimating cycles
/// through.
/// </summary>
public virtual object[] animationImages
{
	set { UP_UIImageView_set_animationImages(uuid, value._dataRepresentation()); }
}

/// <summary>
/// Passed as a signed int; in UIKit, 0 means repeat indefinitely.
/// </summary>
public virtual int animationRepeatCount
{
	set { UP_UIImageView_set_animationRepeatCount(uuid, value); }
}

/// <summary>
/// Switches the view between image and highlightedImage, or between the normal and highlighted
/// animation frames.
/// </summary>
public virtual bool highlighted
{
	set { UP_UIImageView_set_highlighted(uuid, value); }
}

public virtual object[] highlightedAnimationImages
{
	set { UP_UIImageView_set_highlightedAnimationImages(uuid, value._dataRepresentation()); }
}

public virtual UIImage highlightedImage
{
	// Only the uuid crosses to native code; reading _uuid from a null value throws
	// NullReferenceException, so this setter cannot pass null.
	set { UP_UIImageView_set_highlightedImage(uuid, value._uuid); }
}

public virtual UIImage image
{
	// Same uuid-only path as highlightedImage, with the same non-null requirement.
	set { UP_UIImageView_set_image(uuid, value._uuid); }
}

public virtual bool userInteractionEnabled
{
	set { UP_UIImageView_set_userInteractionEnabled(uuid, value); }
}




/// <summary>
/// Starts cycling animationImages natively; the call takes no arguments, so images and duration
/// must be set beforehand.
/// </summary>
public virtual void StartAnimating()
{
	UP_UIImageView_startAnimating(uuid);
}

/// <summary>
/// Stops the native animation for this view's uuid; the managed wrapper keeps no animation state.
/// </summary>
public virtual void StopAnimating()
{
	UP_UIImageView_stopAnimating(uuid);
}

} // class UIImageView

} // namespace TELREVIK.iOS.Native.UIKit
