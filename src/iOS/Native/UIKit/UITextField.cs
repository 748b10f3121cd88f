/*
 * Wraps a native iOS text field for C# code in a Unity app. The plain properties from
 * adjustsFontSizeToFitWidth to typingAttributes, and the two draw methods, forward straight to
 * extern functions keyed by the field's _uuid: enums become int, objects go through
 * ConversionHelper.MonoToNative, and rectangles become their _dataRepresentation string. Change
 * notifications come from NSNotificationCenter, either for one field or, through AllInstances,
 * with null as the object. Delegate callbacks take a separate path. The first DidBeginEditing or
 * DidEndEditing subscription, or the first should-handler assignment, creates one
 * _UITextFieldDelegate and hands its uuid to native; that delegate later calls OnDidBeginEditing
 * or OnDidEndEditing to raise the managed events.
 */
namespace TELREVIK.iOS.Native.UIKit {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using UnityEngine;
    using TELREVIK.iOS.Native.Internals;
    using TELREVIK.Common;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.CoreGraphics;
    using TELREVIK.iOS.Native.QuartzCore;

    public partial class UITextField : UIControl
    {
        /// <summary>
        /// The helper constructors pass the helper, and in the second case a uuid, to UIControl
        /// unchanged. The Rect overload leaves handling the frame to UIControl as well.
        /// </summary>
        public UITextField(_IosBaseClass._NewHelper helper) : base(helper){}
public UITextField(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid){}
public UITextField(){}
public UITextField (Rect frame) : base(frame){}
static UITextField(){}
/// <summary>
/// Subscribes on the shared NSNotificationCenter with this field as the object argument, where the
/// AllInstances events pass null instead. Add and remove pass the same name and object, so a
/// handler has to be removed through the same event it was added through.
/// </summary>
public event EventHandler<NSNotificationEventArgs> TextDidBeginEditing {add{ NSNotificationCenter.DefaultCenter.AddObserver(UITextFieldTextDidBeginEditingNotification, this, value); }remove{ NSNotificationCenter.DefaultCenter.RemoveObserver(UITextFieldTextDidBeginEditingNotification, this, value); }}
public event EventHandler<NSNotificationEventArgs> TextDidChange {add{ NSNotificationCenter.DefaultCenter.AddObserver(UITextFieldTextDidChangeNotification, this, value); }remove{ NSNotificationCenter.DefaultCenter.RemoveObserver(UITextFieldTextDidChangeNotification, this, value); }}
public event EventHandler<NSNotificationEventArgs> TextDidEndEditing {add{ NSNotificationCenter.DefaultCenter.AddObserver(UITextFieldTextDidEndEditingNotification, this, value); }remove{ NSNotificationCenter.DefaultCenter.RemoveObserver(UITextFieldTextDidEndEditingNotification, this, value); }}
/// <summary>
/// Goes through the three events above rather than the notification center directly, so one handler
/// is added under all three names and removed from all three. It therefore shares their object
/// argument of this.
/// </summary>
public event EventHandler<NSNotificationEventArgs> AllNotifications {add{ TextDidBeginEditing += value; TextDidChange += value; TextDidEndEditing += value; }remove{ TextDidBeginEditing -= value; TextDidChange -= value; TextDidEndEditing -= value; }}
/// <summary>
/// Creates and registers the native delegate before storing the handler, because this event only
/// fires when _UITextFieldDelegate calls OnDidBeginEditing. Removal skips _EnsureDelegate, so
/// unsubscribing never creates a delegate.
/// </summary>
public event EventHandler<EventArgs> DidBeginEditing {add{ _EnsureDelegate(); _didBeginEditing += value; }remove{ _didBeginEditing -= value; }}
public event EventHandler<EventArgs> DidEndEditing {add{ _EnsureDelegate(); _didEndEditing += value; }remove{ _didEndEditing -= value; }}
/// <summary>
/// Write-only. The chained assignment first writes _ShouldChangeCharactersInHandler, then runs the
/// handler property setter, which also sends the handler's id to native. _AddOptionals runs only
/// after both are filled.
/// </summary>
public Func<UITextField, NSRange, string, bool> shouldChangeCharactersInHandler {set{ var d = _EnsureDelegate(); d._textField_shouldChangeCharactersInRange_replacementString__handler = d._ShouldChangeCharactersInHandler = value; d._AddOptionals(); }}
/// <summary>
/// The four single-argument should-handlers follow the same path as
/// shouldChangeCharactersInHandler, each with its own pair of fields on the shared delegate.
/// </summary>
public Func<UITextField, bool> shouldBeginEditingHandler {set{ var d = _EnsureDelegate(); d._textFieldShouldBeginEditing__handler = d._ShouldBeginEditingHandler = value; d._AddOptionals(); }}
public Func<UITextField, bool> shouldClearHandler {set{ var d = _EnsureDelegate(); d._textFieldShouldClear__handler = d._ShouldClearHandler = value; d._AddOptionals(); }}
public Func<UITextField, bool> shouldEndEditingHandler {set{ var d = _EnsureDelegate(); d._textFieldShouldEndEditing__handler = d._ShouldEndEditingHandler = value; d._AddOptionals(); }}
public Func<UITextField, bool> shouldReturnHandler {set{ var d = _EnsureDelegate(); d._textFieldShouldReturn__handler = d._ShouldReturnHandler = value; d._AddOptionals(); }}
/// <summary>
/// Asks by the class name UITextField on every read; nothing is cached here.
/// </summary>
public static bool ClassExists {get { return _ClassExists("UITextField"); }}
/// <summary>
/// These properties are set-only: each write goes straight to native with _uuid, so a value cannot
/// be read back through these wrappers.
/// </summary>
public virtual bool adjustsFontSizeToFitWidth {set{ UP_UITextField_set_adjustsFontSizeToFitWidth(_uuid, value); }}
public virtual bool allowsEditingTextAttributes {set{ UP_UITextField_set_allowsEditingTextAttributes(_uuid, value); }}
/// <summary>
/// Object-valued properties cross as the string that ConversionHelper.MonoToNative makes from the
/// wrapper, the form the set externs take.
/// </summary>
public virtual UIImage background {set{ UP_UITextField_set_background(_uuid, ConversionHelper.MonoToNative(value)); }}
/// <summary>
/// Enum values cross as their underlying int, so native has to use the same numbering. For example,
/// a UITextBorderStyle whose value is 3 arrives as 3.
/// </summary>
public virtual UITextBorderStyle borderStyle {set{ UP_UITextField_set_borderStyle(_uuid, (int)value); }}
public virtual UITextFieldViewMode clearButtonMode {set{ UP_UITextField_set_clearButtonMode(_uuid, (int)value); }}
public virtual bool clearsOnBeginEditing {set{ UP_UITextField_set_clearsOnBeginEditing(_uuid, value); }}
public virtual bool clearsOnInsertion {set{ UP_UITextField_set_clearsOnInsertion(_uuid, value); }}
/// <summary>
/// Sends the given delegate to native directly and leaves _Delegate unchanged. Afterwards
/// _EnsureDelegate still returns the earlier managed delegate and does not send it to native again.
/// </summary>
public virtual UITextFieldDelegate Delegate {set{ UP_UITextField_set_delegate(_uuid, ConversionHelper.MonoToNative(value)); }}
public virtual UIImage disabledBackground {set{ UP_UITextField_set_disabledBackground(_uuid, ConversionHelper.MonoToNative(value)); }}
/// <summary>
/// The only readable property in this class; every read is a fresh native call.
/// </summary>
public virtual bool editing {get { return UP_UITextField_get_editing(_uuid); }}
public virtual UIFont font {set{ UP_UITextField_set_font(_uuid, ConversionHelper.MonoToNative(value)); }}
public virtual UIView inputAccessoryView {set{ UP_UITextField_set_inputAccessoryView(_uuid, ConversionHelper.MonoToNative(value)); }}
public virtual UIView inputView {set{ UP_UITextField_set_inputView(_uuid, ConversionHelper.MonoToNative(value)); }}
public virtual UIView leftView {set{ UP_UITextField_set_leftView(_uuid, ConversionHelper.MonoToNative(value)); }}
public virtual UITextFieldViewMode leftViewMode {set{ UP_UITextField_set_leftViewMode(_uuid, (int)value); }}
public virtual float minimumFontSize {set{ UP_UITextField_set_minimumFontSize(_uuid, value); }}
/// <summary>
/// Strings such as placeholder and text pass to the extern unconverted.
/// </summary>
public virtual string placeholder {set{ UP_UITextField_set_placeholder(_uuid, value); }}
public virtual UIView rightView {set{ UP_UITextField_set_rightView(_uuid, ConversionHelper.MonoToNative(value)); }}
public virtual UITextFieldViewMode rightViewMode {set{ UP_UITextField_set_rightViewMode(_uuid, (int)value); }}
public virtual string text {set{ UP_UITextField_set_text(_uuid, value); }}
public virtual NSTextAlignment textAlignment {set{ UP_UITextField_set_textAlignment(_uuid, (int)value); }}
public virtual UIColor textColor {set{ UP_UITextField_set_textColor(_uuid, ConversionHelper.MonoToNative(value)); }}
/// <summary>
/// The whole dictionary is turned into a single string by MonoToNative before crossing.
/// </summary>
public virtual Dictionary<object, object> typingAttributes {set{ UP_UITextField_set_typingAttributes(_uuid, ConversionHelper.MonoToNative(value)); }}
/// <summary>
/// The rectangle travels as its _dataRepresentation string. The rect-for-bounds externs below use
/// the same string form.
/// </summary>
public virtual void DrawPlaceholderInRect (Rect rect){ UP_UITextField_drawPlaceholderInRect_(_uuid, rect._dataRepresentation()); }
public virtual void DrawTextInRect (Rect rect){ UP_UITextField_drawTextInRect_(_uuid, rect._dataRepresentation()); }
        
        /// <summary>
        /// Class-wide notification subscriptions that pass null as the object. They sit in a nested
        /// static class because C# does not allow static and instance events of the same name in
        /// one class.
        /// </summary>
        public static class AllInstances
        {
            #region Events handlers
        
            /// <summary>
            /// Adding and removing both use the same name and null object, so a handler is removed
            /// only through the event it was added with.
            /// </summary>
            public static event EventHandler<NSNotificationEventArgs> TextDidBeginEditing  {
                add{ NSNotificationCenter.DefaultCenter.AddObserver(UITextFieldTextDidBeginEditingNotification, null, value); }
                remove{ NSNotificationCenter.DefaultCenter.RemoveObserver(UITextFieldTextDidBeginEditingNotification, null, value); }
            }
        
            public static event EventHandler<NSNotificationEventArgs> TextDidChange  {
                add{ NSNotificationCenter.DefaultCenter.AddObserver(UITextFieldTextDidChangeNotification, null, value); }
                remove{ NSNotificationCenter.DefaultCenter.RemoveObserver(UITextFieldTextDidChangeNotification, null, value); }
            }
        
            public static event EventHandler<NSNotificationEventArgs> TextDidEndEditing  {
                add{ NSNotificationCenter.DefaultCenter.AddObserver(UITextFieldTextDidEndEditingNotification, null, value); }
                remove{ NSNotificationCenter.DefaultCenter.RemoveObserver(UITextFieldTextDidEndEditingNotification, null, value); }
            }
        
            #endregion Events handlers
        }
        #region Notifications Names
        
        /// <summary>
        /// The values match the UIKit notification names. Both the instance events and the
        /// AllInstances events subscribe with these keys.
        /// </summary>
        public const string UITextFieldTextDidBeginEditingNotification = "UITextFieldTextDidBeginEditingNotification";
        public const string UITextFieldTextDidChangeNotification = "UITextFieldTextDidChangeNotification";
        public const string UITextFieldTextDidEndEditingNotification = "UITextFieldTextDidEndEditingNotification";
        #endregion Notifications Names
        
        #region Properties
        
        /// <summary>
        /// __Internal binds to native code linked into the app itself, as Unity's iOS builds
        /// require. Every extern in this class takes the target object's uuid string as its first
        /// argument.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern bool UP_UITextField_get_adjustsFontSizeToFitWidth(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_adjustsFontSizeToFitWidth(string objUuid, bool value);
        
        [DllImport("__Internal")]
        protected static extern bool UP_UITextField_get_allowsEditingTextAttributes(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_allowsEditingTextAttributes(string objUuid, bool value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_background(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_background(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern int UP_UITextField_get_borderStyle(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_borderStyle(string objUuid, int value);
        
        [DllImport("__Internal")]
        protected static extern int UP_UITextField_get_clearButtonMode(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_clearButtonMode(string objUuid, int value);
        
        [DllImport("__Internal")]
        protected static extern bool UP_UITextField_get_clearsOnBeginEditing(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_clearsOnBeginEditing(string objUuid, bool value);
        
        [DllImport("__Internal")]
        protected static extern bool UP_UITextField_get_clearsOnInsertion(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_clearsOnInsertion(string objUuid, bool value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_delegate(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_delegate(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_disabledBackground(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_disabledBackground(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern bool UP_UITextField_get_editing(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_font(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_font(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_inputAccessoryView(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_inputAccessoryView(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_inputView(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_inputView(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_leftView(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_leftView(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern int UP_UITextField_get_leftViewMode(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_leftViewMode(string objUuid, int value);
        
        [DllImport("__Internal")]
        protected static extern float UP_UITextField_get_minimumFontSize(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_minimumFontSize(string objUuid, float value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_placeholder(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_placeholder(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_rightView(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_rightView(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern int UP_UITextField_get_rightViewMode(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_rightViewMode(string objUuid, int value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_text(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_text(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern int UP_UITextField_get_textAlignment(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_textAlignment(string objUuid, int value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_textColor(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_textColor(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_get_typingAttributes(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_set_typingAttributes(string objUuid, string value);
        
        #endregion Properties
        
        #region Methods
        
        /// <summary>
        /// The rect-for-bounds externs take the bounds and return a rectangle, both in the same
        /// string form as the draw methods.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_borderRectForBounds_(string objUuid, string bounds);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_clearButtonRectForBounds_(string objUuid, string bounds);
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_drawPlaceholderInRect_(string objUuid, string rect);
        
        [DllImport("__Internal")]
        protected static extern void UP_UITextField_drawTextInRect_(string objUuid, string rect);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_editingRectForBounds_(string objUuid, string bounds);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_leftViewRectForBounds_(string objUuid, string bounds);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_placeholderRectForBounds_(string objUuid, string bounds);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_rightViewRectForBounds_(string objUuid, string bounds);
        
        [DllImport("__Internal")]
        protected static extern string UP_UITextField_textRectForBounds_(string objUuid, string bounds);
        
        /// <summary>
        /// Stays null until _EnsureDelegate first runs. Holding it in this field keeps the managed
        /// delegate reachable for as long as the text field object is.
        /// </summary>
        private _UITextFieldDelegate _Delegate;
        /// <summary>
        /// Backing delegates for the DidBeginEditing and DidEndEditing events. They stay null until
        /// the first subscription and become null again once every handler is removed.
        /// </summary>
        private EventHandler<EventArgs> _didBeginEditing, _didEndEditing;

        // the delegate that carries the handlers and events, made and handed to native on first use
        private _UITextFieldDelegate _EnsureDelegate() {
            // Only the first call creates a delegate; later calls return the same one, so every
            // event and should-handler shares a single delegate.
            if (_Delegate == null) {
                _Delegate = new _UITextFieldDelegate();
                // Native gets the delegate's uuid immediately after creation, before the caller
                // stores any handler on it.
                UP_UITextField_set_delegate(_uuid, _Delegate.uuid);
            }
            return _Delegate;
        }

        /// <summary>
        /// _UITextFieldDelegate calls these with itself as sender, so subscribers receive the
        /// delegate rather than the text field as sender. The null check covers the case where
        /// nothing is subscribed.
        /// </summary>
        internal void OnDidBeginEditing(object sender, EventArgs e) { if (_didBeginEditing != null) _didBeginEditing(sender, e); }
        internal void OnDidEndEditing(object sender, EventArgs e) { if (_didEndEditing != null) _didEndEditing(sender, e); }
                        /// <summary>
                        /// Turns native begin and end callbacks into the managed events by calling
                        /// back into the UITextField passed to it. It also holds the
                        /// should-handlers assigned through that field.
                        /// </summary>
                        internal class _UITextFieldDelegate : UITextFieldDelegate
                        {
                            /// <summary>
                            /// These fields keep copies of the handlers assigned through the
                            /// UITextField should-properties, alongside the handler properties of
                            /// the base class.
                            /// </summary>
                            internal Func<UITextField, NSRange, string, bool> _ShouldChangeCharactersInHandler;
                            internal Func<UITextField, bool> _ShouldBeginEditingHandler;
                            internal Func<UITextField, bool> _ShouldClearHandler;
                            internal Func<UITextField, bool> _ShouldEndEditingHandler;
                            internal Func<UITextField, bool> _ShouldReturnHandler;
                            
                            /// <summary>
                            /// The base constructor installs DidBeginEditing and DidEndEditing as
                            /// handlers. Because those are virtual, the overrides below receive the
                            /// calls.
                            /// </summary>
                            public _UITextFieldDelegate() : base(){
                            }
                            
                            /// <summary>
                            /// Forwards to the textField argument, not to a stored field, and
                            /// passes EventArgs.Empty since the callback carries no other data.
                            /// </summary>
                            public override void DidBeginEditing(UITextField textField)
                            {
                                textField.OnDidBeginEditing(this, EventArgs.Empty);
                            }
                            
                            public override void DidEndEditing(UITextField textField)
                            {
                                textField.OnDidEndEditing(this, EventArgs.Empty);
                            }
                            
                        }
                        #endregion Methods
}}
