/*
 * Bridges native text-field delegate callbacks to managed code. Each callback has a handler
 * property whose setter keeps the managed delegate in a _ref field and sends native an id from
 * _HandlerId. Both constructors install the virtual DidBeginEditing and DidEndEditing as the two
 * editing handlers and then call _AddOptionals, so a subclass gets those callbacks by overriding.
 * _InitImplementedMethods tells the base class which selectors have a non-null handler. The
 * should-handlers are filled in from outside through the internal setters.
 */
namespace TELREVIK.iOS.Native.UIKit {
    using System;
    using System.Runtime.InteropServices;
    using UnityEngine;
    using TELREVIK.iOS.Native.Internals;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.CoreGraphics;
    using TELREVIK.iOS.Native.QuartzCore;

    public class UITextFieldDelegate : _IosBaseDelegate
    {
        protected override void _InitImplementedMethods () {
            // Each non-null _ref adds its selector name to _implementedMethods. For example, if
            // this runs after construction and one shouldReturn assignment, the begin, end and
            // shouldReturn checks pass and three names are added, while the other four are left
            // out.
            if (this._textField_shouldChangeCharactersInRange_replacementString__handler_ref != null) this._implementedMethods.Add("textField:shouldChangeCharactersInRange:replacementString:");
                        if (this._textFieldDidBeginEditing__handler_ref != null) this._implementedMethods.Add("textFieldDidBeginEditing:");
                        if (this._textFieldDidEndEditing__handler_ref != null) this._implementedMethods.Add("textFieldDidEndEditing:");
                        if (this._textFieldShouldBeginEditing__handler_ref != null) this._implementedMethods.Add("textFieldShouldBeginEditing:");
                        if (this._textFieldShouldClear__handler_ref != null) this._implementedMethods.Add("textFieldShouldClear:");
                        if (this._textFieldShouldEndEditing__handler_ref != null) this._implementedMethods.Add("textFieldShouldEndEditing:");
                        if (this._textFieldShouldReturn__handler_ref != null) this._implementedMethods.Add("textFieldShouldReturn:");
                }
/// <summary>
/// Handlers are set before _AddOptionals, so both refs are already non-null when it runs. The
/// method-group delegates bind to this object, so a subclass override of DidBeginEditing is the
/// method the stored handler invokes.
/// </summary>
public UITextFieldDelegate(): base(){ _textFieldDidBeginEditing__handler = DidBeginEditing; _textFieldDidEndEditing__handler = DidEndEditing; _AddOptionals(); }
/// <summary>
/// Passes helper and className to the base, then does the same wiring as the public constructor.
/// </summary>
protected UITextFieldDelegate(_IosBaseClass._NewHelper helper, string className): base(helper, className){ _textFieldDidBeginEditing__handler = DidBeginEditing; _textFieldDidEndEditing__handler = DidEndEditing; _AddOptionals(); }
static UITextFieldDelegate(){}
/// <summary>
/// Empty by default, so a plain UITextFieldDelegate receives begin and end callbacks and ignores
/// them.
/// </summary>
public virtual void DidBeginEditing (UITextField textField){}
public virtual void DidEndEditing (UITextField textField){}
        
        #region Properties
        
        /// <summary>
        /// There is one setter extern per selector, each taking the delegate's uuid and the handler
        /// id string from _HandlerId.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern void UP_UITextFieldDelegate_set__textField_shouldChangeCharactersInRange_replacementString__handler(string objUuid, string value);
        
        #endregion Properties
        
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextFieldDelegate_set__textFieldDidBeginEditing__handler(string objUuid, string value);
        
        #endregion Properties
        
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextFieldDelegate_set__textFieldDidEndEditing__handler(string objUuid, string value);
        
        #endregion Properties
        
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextFieldDelegate_set__textFieldShouldBeginEditing__handler(string objUuid, string value);
        
        #endregion Properties
        
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextFieldDelegate_set__textFieldShouldClear__handler(string objUuid, string value);
        
        #endregion Properties
        
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextFieldDelegate_set__textFieldShouldEndEditing__handler(string objUuid, string value);
        
        #endregion Properties
        
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextFieldDelegate_set__textFieldShouldReturn__handler(string objUuid, string value);
        
        #endregion Properties
        
        /// <summary>
        /// The _ref fields hold the managed delegates themselves. _InitImplementedMethods checks
        /// them for null, and they stay reachable through this object.
        /// </summary>
        private Func<UITextField, NSRange, string, bool> _textField_shouldChangeCharactersInRange_replacementString__handler_ref;
private Action<UITextField> _textFieldDidBeginEditing__handler_ref;
private Action<UITextField> _textFieldDidEndEditing__handler_ref;
private Func<UITextField, bool> _textFieldShouldBeginEditing__handler_ref;
private Func<UITextField, bool> _textFieldShouldClear__handler_ref;
private Func<UITextField, bool> _textFieldShouldEndEditing__handler_ref;
private Func<UITextField, bool> _textFieldShouldReturn__handler_ref;
/// <summary>
/// The ref is stored before the native call, so the managed side already holds the new handler when
/// native is told its id. The three parameters match the selector
/// textField:shouldChangeCharactersInRange:replacementString:.
/// </summary>
internal Func<UITextField, NSRange, string, bool> _textField_shouldChangeCharactersInRange_replacementString__handler {set{ _textField_shouldChangeCharactersInRange_replacementString__handler_ref = value; UP_UITextFieldDelegate_set__textField_shouldChangeCharactersInRange_replacementString__handler(_uuid, _HandlerId(value)); }}
/// <summary>
/// The begin and end setters are private and set only by the constructors. The should-handler
/// setters are internal so UITextField can assign them.
/// </summary>
private Action<UITextField> _textFieldDidBeginEditing__handler {set{ _textFieldDidBeginEditing__handler_ref = value; UP_UITextFieldDelegate_set__textFieldDidBeginEditing__handler(_uuid, _HandlerId(value)); }}
private Action<UITextField> _textFieldDidEndEditing__handler {set{ _textFieldDidEndEditing__handler_ref = value; UP_UITextFieldDelegate_set__textFieldDidEndEditing__handler(_uuid, _HandlerId(value)); }}
internal Func<UITextField, bool> _textFieldShouldBeginEditing__handler {set{ _textFieldShouldBeginEditing__handler_ref = value; UP_UITextFieldDelegate_set__textFieldShouldBeginEditing__handler(_uuid, _HandlerId(value)); }}
internal Func<UITextField, bool> _textFieldShouldClear__handler {set{ _textFieldShouldClear__handler_ref = value; UP_UITextFieldDelegate_set__textFieldShouldClear__handler(_uuid, _HandlerId(value)); }}
internal Func<UITextField, bool> _textFieldShouldEndEditing__handler {set{ _textFieldShouldEndEditing__handler_ref = value; UP_UITextFieldDelegate_set__textFieldShouldEndEditing__handler(_uuid, _HandlerId(value)); }}
internal Func<UITextField, bool> _textFieldShouldReturn__handler {set{ _textFieldShouldReturn__handler_ref = value; UP_UITextFieldDelegate_set__textFieldShouldReturn__handler(_uuid, _HandlerId(value)); }}
    }
}
