/*
 * Base delegate for the picker: when its _class is "static", _InitImplementedMethods registers two
 * managed callbacks natively, each of which forwards to a virtual method that subclasses override.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;




namespace TELREVIK.iOS.Native.UIKit
{

public class UIImagePickerControllerDelegate : _IosBaseDelegate
{
	

/// <summary>
/// Keeps the registered handler referenced from this object while it is registered natively.
/// </summary>
private Action<UIImagePickerController, Dictionary<object, object>> _imagePickerController_didFinishPickingMediaWithInfo__handler_ref;
	
/** did finish picking media with info callback */
public virtual void DidFinishPickingMediaWithInfo(UIImagePickerController picker, Dictionary<object, object> info)
{
	// Empty by default, so nothing happens to the picker or the result unless a subclass overrides
	// this.
	;
}

private Action<UIImagePickerController> _imagePickerControllerDidCancel__handler_ref;
	
/** default native behaviour is to dismiss the picker controller */
public virtual void DidCancel(UIImagePickerController picker)
{
	// Base behaviour dismisses the picker with animation; a subclass that overrides without
	// calling base keeps it open.
	picker.DismissModalViewControllerAnimated(true);
}
	
	

public UIImagePickerControllerDelegate() : base("static"){}
protected UIImagePickerControllerDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) { }

[DllImport("__Internal", EntryPoint="UP_UIImagePickerControllerDelegate_set__imagePickerController_didFinishPickingMediaWithInfo__handler")]
protected static extern void UP_UIImagePickerControllerDelegate_set__imagePickerController_didFinishPickingMediaWithInfo__handler(string objUuid, string value);
	
private Action<UIImagePickerController, Dictionary<object, object>> _imagePickerController_didFinishPickingMediaWithInfo__handler
{
	set {
		_imagePickerController_didFinishPickingMediaWithInfo__handler_ref = value;
		// Registers the handler in _CallbackCache under this object's uuid and passes the returned
		// key natively; a null value sends null instead, clearing the native handler without
		// touching the cache.
		UP_UIImagePickerControllerDelegate_set__imagePickerController_didFinishPickingMediaWithInfo__handler(this._uuid, (value != null) ? _CallbackCache._Add(value, this._uuid) : null);
	}
}

[DllImport("__Internal", EntryPoint="UP_UIImagePickerControllerDelegate_set__imagePickerControllerDidCancel__handler")]
protected static extern void UP_UIImagePickerControllerDelegate_set__imagePickerControllerDidCancel__handler(string objUuid, string value);
	
private Action<UIImagePickerController> _imagePickerControllerDidCancel__handler
{
	set {
		_imagePickerControllerDidCancel__handler_ref = value;
		UP_UIImagePickerControllerDelegate_set__imagePickerControllerDidCancel__handler(this._uuid, (value != null) ? _CallbackCache._Add(value, this._uuid) : null);
	}
}
	


protected override void _InitImplementedMethods()
{
		// Base setup runs first; the two increments below then raise _implementedMethods by 2, one
		// for each wired handler.
		base._InitImplementedMethods();

	// normal subclass
	if(this._class == "static") {
		// set the delegate method trigger
		this._imagePickerController_didFinishPickingMediaWithInfo__handler = delegate(UIImagePickerController picker, Dictionary<object, object> info) {
			this.DidFinishPickingMediaWithInfo(picker, info);
			};
		// implements method
		this._implementedMethods += 1;
		// set the delegate method trigger
		this._imagePickerControllerDidCancel__handler = delegate(UIImagePickerController picker) {
			this.DidCancel(picker);
			};
		// implements method
		this._implementedMethods += 1;
	}
}

} // class UIImagePickerControllerDelegate

} // namespace TELREVIK.iOS.Native.UIKit
