/*
 * Wraps a native image picker for managed code: each property setter and each action forwards this
 * object's uuid plus an argument to a UP_UIImagePickerController_* entry point. Before crossing,
 * enums are cast to integers and views, transforms and arrays are turned into strings. The two
 * events share one lazily built _UIImagePickerControllerDelegate forwarder. Adding or removing a
 * handler creates the forwarder if needed, updates its event and installs it through the Delegate
 * setter. Native callbacks then reach the forwarder's overrides, which raise the matching event
 * with the picker as sender; because the forwarder overrides DidCancel, the base delegate's
 * dismissal no longer runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Common;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;




namespace TELREVIK.iOS.Native.UIKit
{

public partial class UIImagePickerController : UINavigationController
{
	

/** This value is an instance of UIImage that represents an image captured from the camera or image
 *  that the user created by editing a standard image (such as by scaling or cropping).
 */
public const string EditedImage = "UIImagePickerControllerEditedImage";

/// <summary>
/// Info dictionary key for the reference URL of the picked item, spelled exactly as the UIKit
/// constant's name so lookups by this string match.
/// </summary>
public const string ReferenceURL = "UIImagePickerControllerReferenceURL";

/** A string identifying the media type captured. */
public const string MediaType = "UIImagePickerControllerMediaType";

/** This value is an instance of UIImage that represents the image originally captured from the
 *  camera or picked by the user without editing.
 */
public const string OriginalImage = "UIImagePickerControllerOriginalImage";

/// <summary>
/// Info dictionary key for the file URL of picked or recorded media such as a movie, spelled like
/// the other keys as the UIKit constant's name.
/// </summary>
public const string MediaURL = "UIImagePickerControllerMediaURL";

/** This value is media metadata for the original image (such as orientation, GPS location, etc.)
 *  that the user selected.
 *  This value is available only if the user selected an image. Use the AssetsLibrary framework
 *  to retrieve original images and metadata.
 */
public const string MediaMetadata = "UIImagePickerControllerMediaMetadata";

/** This value is an NSValue object containing a CGRect.
 *  If the user edited the image in an instance of UIImagePickerController, this value specifies where
 *  the image cropping rectangle was. If the user moved or zoomed the image, the crop rectangle will
 *  be different. If the user did not edit the image, this key and value will not be included in the
 *  dictionary.
 */
public const string CropRect = "UIImagePickerControllerCropRect";

/// <summary>
/// Forwarder shared by both events; it stays null until the first add or remove on either event,
/// after which this wrapper keeps the same instance.
/// </summary>
private _UIImagePickerControllerDelegate _Delegate;
	

/**
 *  Triggered when a media picking activity is completed.
 */
public event EventHandler<DidFinishPickingMediaWithInfoEventArgs> DidFinishPickingMediaWithInfo
{
	// The handler is attached to the forwarder before Delegate is assigned, so the forwarder is
	// installed natively with its event already wired; each add passes the same forwarder uuid to
	// the native setter again, replacing any delegate assigned earlier through Delegate.
	add
	{
		if(_Delegate == null)
			_Delegate = new _UIImagePickerControllerDelegate();
		_Delegate.PickingFinished += value;
		Delegate = _Delegate;
	}
	// Removal also creates and installs the forwarder when none exists, so unsubscribing first
	// still switches the native delegate to it; removing a handler that was never attached leaves
	// the event unchanged, as C# delegate removal does.
	remove
	{
		if(_Delegate == null)
			_Delegate = new _UIImagePickerControllerDelegate();
		_Delegate.PickingFinished -= value;
		Delegate = _Delegate;
	}
}
	
/**
 *  Triggered when a user cancels a media picking activity.
 */
public event EventHandler<EventArgs> DidCancel
{
	// Same sequence as DidFinishPickingMediaWithInfo, on the forwarder's PickingCancelled event;
	// the forwarder does not dismiss the picker, so a handler that wants it gone must dismiss it
	// itself.
	add
	{
		if(_Delegate == null)
			_Delegate = new _UIImagePickerControllerDelegate();
		_Delegate.PickingCancelled += value;
		Delegate = _Delegate;
	}
	// Mirrors the add path: creates the forwarder if missing and reinstalls it after detaching the
	// handler.
	remove
	{
		if(_Delegate == null)
			_Delegate = new _UIImagePickerControllerDelegate();
		_Delegate.PickingCancelled -= value;
		Delegate = _Delegate;
	}
}
	
	

/// <summary>
/// The (helper, uuid) form binds the wrapper to the native object with that uuid, the same form the
/// allocating constructors in UIImageView feed with a fresh uuid.
/// </summary>
public UIImagePickerController(_IosBaseClass._NewHelper helper) : base(helper) { }
public UIImagePickerController(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
public UIImagePickerController() : base(_IosBaseClass._NewHelper.Default) {}


/// <summary>
/// Entry points come from "__Internal", meaning they are linked into the app binary itself; objects
/// travel as uuid strings and enum values as uint or int.
/// </summary>
[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_availableCaptureModesForCameraDevice_")]
protected static extern string UP_UIImagePickerController_availableCaptureModesForCameraDevice_(uint cameraDevice);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_availableMediaTypesForSourceType_")]
protected static extern string UP_UIImagePickerController_availableMediaTypesForSourceType_(uint sourceType);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_isCameraDeviceAvailable_")]
protected static extern bool UP_UIImagePickerController_isCameraDeviceAvailable_(uint cameraDevice);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_isFlashAvailableForCameraDevice_")]
protected static extern bool UP_UIImagePickerController_isFlashAvailableForCameraDevice_(uint cameraDevice);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_isSourceTypeAvailable_")]
protected static extern bool UP_UIImagePickerController_isSourceTypeAvailable_(uint sourceType);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_allowsEditing")]
protected static extern bool UP_UIImagePickerController_get_allowsEditing(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_allowsEditing")]
protected static extern void  UP_UIImagePickerController_set_allowsEditing(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_allowsImageEditing")]
protected static extern bool UP_UIImagePickerController_get_allowsImageEditing(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_allowsImageEditing")]
protected static extern void  UP_UIImagePickerController_set_allowsImageEditing(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_cameraCaptureMode")]
protected static extern uint UP_UIImagePickerController_get_cameraCaptureMode(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_cameraCaptureMode")]
protected static extern void  UP_UIImagePickerController_set_cameraCaptureMode(string objUuid, uint value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_cameraDevice")]
protected static extern uint UP_UIImagePickerController_get_cameraDevice(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_cameraDevice")]
protected static extern void  UP_UIImagePickerController_set_cameraDevice(string objUuid, uint value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_cameraFlashMode")]
protected static extern int UP_UIImagePickerController_get_cameraFlashMode(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_cameraFlashMode")]
protected static extern void  UP_UIImagePickerController_set_cameraFlashMode(string objUuid, int value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_cameraOverlayView")]
protected static extern string UP_UIImagePickerController_get_cameraOverlayView(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_cameraOverlayView")]
protected static extern void  UP_UIImagePickerController_set_cameraOverlayView(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_cameraViewTransform")]
protected static extern string UP_UIImagePickerController_get_cameraViewTransform(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_cameraViewTransform")]
protected static extern void  UP_UIImagePickerController_set_cameraViewTransform(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_delegate")]
protected static extern string UP_UIImagePickerController_get_delegate(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_delegate")]
protected static extern void  UP_UIImagePickerController_set_delegate(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_mediaTypes")]
protected static extern string UP_UIImagePickerController_get_mediaTypes(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_mediaTypes")]
protected static extern void  UP_UIImagePickerController_set_mediaTypes(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_showsCameraControls")]
protected static extern bool UP_UIImagePickerController_get_showsCameraControls(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_showsCameraControls")]
protected static extern void  UP_UIImagePickerController_set_showsCameraControls(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_sourceType")]
protected static extern uint UP_UIImagePickerController_get_sourceType(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_sourceType")]
protected static extern void  UP_UIImagePickerController_set_sourceType(string objUuid, uint value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_videoMaximumDuration")]
protected static extern double UP_UIImagePickerController_get_videoMaximumDuration(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_videoMaximumDuration")]
protected static extern void  UP_UIImagePickerController_set_videoMaximumDuration(string objUuid, double value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_get_videoQuality")]
protected static extern uint UP_UIImagePickerController_get_videoQuality(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_set_videoQuality")]
protected static extern void  UP_UIImagePickerController_set_videoQuality(string objUuid, uint value);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_startVideoCapture")]
protected static extern bool UP_UIImagePickerController_startVideoCapture(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_stopVideoCapture")]
protected static extern void  UP_UIImagePickerController_stopVideoCapture(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UIImagePickerController_takePicture")]
protected static extern void  UP_UIImagePickerController_takePicture(string objUuid);
	
/// <summary>
/// True when the native runtime reports a class named UIImagePickerController; it needs no
/// instance, so callers can check before constructing a wrapper.
/// </summary>
public static bool ClassExists
{
	get {
		return _IosBaseClass._ClassExists("UIImagePickerController");
	}
}



/// <summary>
/// Properties here only push values: each setter sends the value straight to the native picker and
/// nothing is cached, so the managed object holds no copy to read back.
/// </summary>
public virtual bool allowsEditing
{
	set { UP_UIImagePickerController_set_allowsEditing(uuid, value); }
}

public virtual bool allowsImageEditing
{
	set { UP_UIImagePickerController_set_allowsImageEditing(uuid, value); }
}

/// <summary>
/// The enum is cast to uint to match the native signature, so its numeric value is what reaches the
/// picker.
/// </summary>
public virtual UIImagePickerControllerCameraCaptureMode cameraCaptureMode
{
	set { UP_UIImagePickerController_set_cameraCaptureMode(uuid, (uint)value); }
}

public virtual UIImagePickerControllerCameraDevice cameraDevice
{
	set { UP_UIImagePickerController_set_cameraDevice(uuid, (uint)value); }
}

public virtual UIImagePickerControllerCameraFlashMode cameraFlashMode
{
	// Cast to int rather than uint, unlike the other enums here, to match the signed native
	// parameter, so a negative flash mode value crosses unchanged.
	set { UP_UIImagePickerController_set_cameraFlashMode(uuid, (int)value); }
}

public virtual UIView cameraOverlayView
{
	// Only the view's uuid is sent; value must be non-null, since reading _uuid from null throws
	// NullReferenceException before the native call.
	set { UP_UIImagePickerController_set_cameraOverlayView(uuid, value._uuid); }
}

public virtual Matrix4x4 cameraViewTransform
{
	// The Unity Matrix4x4 is turned into a string by _dataRepresentation() before it crosses to
	// native code.
	set { UP_UIImagePickerController_set_cameraViewTransform(uuid, value._dataRepresentation()); }
}

public virtual UIImagePickerControllerDelegate Delegate
{
	// Passes the delegate's uuid to the native setter; the event accessors above install their
	// forwarder through this same path.
	set { UP_UIImagePickerController_set_delegate(uuid, value._uuid); }
}

public virtual object[] mediaTypes
{
	// The managed array is serialized into a single string for the native setter.
	set { UP_UIImagePickerController_set_mediaTypes(uuid, value._dataRepresentation()); }
}

public virtual bool showsCameraControls
{
	set { UP_UIImagePickerController_set_showsCameraControls(uuid, value); }
}

public virtual UIImagePickerControllerSourceType sourceType
{
	// Cast to uint; the static isSourceTypeAvailable_ entry point takes source types in the same
	// uint form.
	set { UP_UIImagePickerController_set_sourceType(uuid, (uint)value); }
}

public virtual double videoMaximumDuration
{
	set { UP_UIImagePickerController_set_videoMaximumDuration(uuid, value); }
}

public virtual UIImagePickerControllerQualityType videoQuality
{
	set { UP_UIImagePickerController_set_videoQuality(uuid, (uint)value); }
}




/// <summary>
/// Fire-and-forget call keyed by this picker's uuid; the native entry point returns nothing.
/// </summary>
public virtual void StopVideoCapture()
{
	UP_UIImagePickerController_stopVideoCapture(uuid);
}

public virtual void TakePicture()
{
	// Triggers capture on the native picker; the entry point is void, so no image comes back from
	// this call.
	UP_UIImagePickerController_takePicture(uuid);
}



/// <summary>
/// Bridges native delegate callbacks to C# events: it subclasses the public delegate type, and its
/// overrides raise PickingFinished or PickingCancelled in place of the base behaviour.
/// </summary>
internal class _UIImagePickerControllerDelegate : UIImagePickerControllerDelegate
{
	public event EventHandler<DidFinishPickingMediaWithInfoEventArgs> PickingFinished;
	public event EventHandler<EventArgs> PickingCancelled;

	/// <summary>
	/// Chains to the base parameterless constructor, the one that passes "static" to its own base.
	/// </summary>
	public _UIImagePickerControllerDelegate() : base()
	{
	}
	
	/// <summary>
	/// Wraps info in DidFinishPickingMediaWithInfoEventArgs, with the picker as sender; with no
	/// subscribers the callback does nothing, as the base method it replaces is also empty.
	/// </summary>
	public override void DidFinishPickingMediaWithInfo(UIImagePickerController picker, Dictionary<object, object> info)
	{
		if(PickingFinished != null)
		{
			PickingFinished(picker, new DidFinishPickingMediaWithInfoEventArgs(info));
		}
	}
	
	/// <summary>
	/// Unlike the base DidCancel, this does not dismiss the picker, so with no subscribers a cancel
	/// leaves it on screen.
	/// </summary>
	public override void DidCancel(UIImagePickerController picker)
	{
		if(PickingCancelled != null)
		{
			PickingCancelled(picker, EventArgs.Empty);
		}
	}
}

} // class UIImagePickerController

} // namespace TELREVIK.iOS.Native.UIKit
