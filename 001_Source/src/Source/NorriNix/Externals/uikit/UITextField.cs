namespace TELREVIK.iOS.Native.UIKit {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using UnityEngine;
    using TELREVIK.iOS.Native.Internals;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.CoreGraphics;
    using TELREVIK.iOS.Native.QuartzCore;

    public partial class UITextField : UIControl
    {
        public UITextField(_IosBaseClass._NewHelper helper){}
public UITextField(_IosBaseClass._NewHelper helper, string uuid){}
public UITextField(){}
public UITextField (Rect frame){}
static UITextField(){}
public event EventHandler<NSNotificationEventArgs> TextDidBeginEditing {add{}remove{}}
public event EventHandler<NSNotificationEventArgs> TextDidChange {add{}remove{}}
public event EventHandler<NSNotificationEventArgs> TextDidEndEditing {add{}remove{}}
public event EventHandler<NSNotificationEventArgs> AllNotifications {add{}remove{}}
public event EventHandler<EventArgs> DidBeginEditing {add{}remove{}}
public event EventHandler<EventArgs> DidEndEditing {add{}remove{}}
public Func<UITextField, NSRange, string, bool> shouldChangeCharactersInHandler {set{}}
public Func<UITextField, bool> shouldBeginEditingHandler {set{}}
public Func<UITextField, bool> shouldClearHandler {set{}}
public Func<UITextField, bool> shouldEndEditingHandler {set{}}
public Func<UITextField, bool> shouldReturnHandler {set{}}
public static bool ClassExists {get;}
public virtual bool adjustsFontSizeToFitWidth {set{}}
public virtual bool allowsEditingTextAttributes {set{}}
public virtual UIImage background {set{}}
public virtual UITextBorderStyle borderStyle {set{}}
public virtual UITextFieldViewMode clearButtonMode {set{}}
public virtual bool clearsOnBeginEditing {set{}}
public virtual bool clearsOnInsertion {set{}}
public virtual UITextFieldDelegate Delegate {set{}}
public virtual UIImage disabledBackground {set{}}
public virtual bool editing {get;}
public virtual UIFont font {set{}}
public virtual UIView inputAccessoryView {set{}}
public virtual UIView inputView {set{}}
public virtual UIView leftView {set{}}
public virtual UITextFieldViewMode leftViewMode {set{}}
public virtual float minimumFontSize {set{}}
public virtual string placeholder {set{}}
public virtual UIView rightView {set{}}
public virtual UITextFieldViewMode rightViewMode {set{}}
public virtual string text {set{}}
public virtual NSTextAlignment textAlignment {set{}}
public virtual UIColor textColor {set{}}
public virtual Dictionary<object, object> typingAttributes {set{}}
public virtual void DrawPlaceholderInRect (Rect rect){}
public virtual void DrawTextInRect (Rect rect){}
        
        public static class AllInstances
        {
            #region Events handlers
        
            public static event EventHandler<NSNotificationEventArgs> TextDidBeginEditing  {
                add{}
                remove{}
            }
        
            public static event EventHandler<NSNotificationEventArgs> TextDidChange  {
                add{}
                remove{}
            }
        
            public static event EventHandler<NSNotificationEventArgs> TextDidEndEditing  {
                add{}
                remove{}
            }
        
            #endregion Events handlers
        }
        #region Notifications Names
        
        public const string UITextFieldTextDidBeginEditingNotification = "UITextFieldTextDidBeginEditingNotification";
        public const string UITextFieldTextDidChangeNotification = "UITextFieldTextDidChangeNotification";
        public const string UITextFieldTextDidEndEditingNotification = "UITextFieldTextDidEndEditingNotification";
        #endregion Notifications Names
        
        #region Properties
        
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
        
        private _UITextFieldDelegate _Delegate;
                        internal class _UITextFieldDelegate : UITextFieldDelegate
                        {
                            internal Func<UITextField, NSRange, string, bool> _ShouldChangeCharactersInHandler;
                            internal Func<UITextField, bool> _ShouldBeginEditingHandler;
                            internal Func<UITextField, bool> _ShouldClearHandler;
                            internal Func<UITextField, bool> _ShouldEndEditingHandler;
                            internal Func<UITextField, bool> _ShouldReturnHandler;
                            
                            public _UITextFieldDelegate() : base(){
                            }
                            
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
