namespace TELREVIK.iOS.Native.UIKit {
    using System.Runtime.InteropServices;
    using UnityEngine;
    using TELREVIK.iOS.Native.Internals;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.CoreGraphics;
    using TELREVIK.iOS.Native.QuartzCore;

    public class UIView : UIResponder
    {
        public UIView(_IosBaseClass._NewHelper helper) : base(helper){}
public UIView(_IosBaseClass._NewHelper helper, string uuid) : base(helper){}
public UIView() : base((_IosBaseClass._NewHelper)null){}
public UIView (Rect frame) : this(){}
static UIView(){}
public static bool ClassExists {get;}
public virtual float alpha {set{}}
public virtual UIViewAutoresizing autoresizingMask {set{}}
public virtual UIColor backgroundColor {set{}}
public virtual Rect bounds {set{}}
public virtual Vector2 center {set{}}
public virtual Rect frame {set{}}
public virtual bool hidden {set{}}
public virtual bool opaque {set{}}
public virtual object[] subviews {get;}
public virtual UIView superview {get;}
public virtual UIWindow window {get;}
public virtual float contentScaleFactor {set{}}
public virtual UIViewContentMode contentMode {set{}}
public virtual CALayer layer {get;}
public virtual void AddSubview (UIView view){}
public virtual void RemoveFromSuperview (){}
public virtual void SetNeedsDisplay (){}
public virtual void SetNeedsDisplayInRect (Rect rect){}
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern float UP_UIView_get_alpha(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_alpha(string objUuid, float value);
        
        [DllImport("__Internal")]
        protected static extern uint UP_UIView_get_autoresizingMask(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_autoresizingMask(string objUuid, uint value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_backgroundColor(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_backgroundColor(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_bounds(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_bounds(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_center(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_center(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_frame(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_frame(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern bool UP_UIView_get_hidden(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_hidden(string objUuid, bool value);
        
        [DllImport("__Internal")]
        protected static extern bool UP_UIView_get_opaque(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_opaque(string objUuid, bool value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_subviews(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_superview(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_window(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern float UP_UIView_get_contentScaleFactor(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_contentScaleFactor(string objUuid, float value);
        
        [DllImport("__Internal")]
        protected static extern int UP_UIView_get_contentMode(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIView_set_contentMode(string objUuid, int value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_get_layer(string objUuid);
        
        #endregion Properties
        
        #region Methods
        
        [DllImport("__Internal")]
        protected static extern void UP_UIView_addSubview_(string objUuid, string view);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIView_alloc_initWithFrame_(string className, string frame);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIView_removeFromSuperview(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIView_setNeedsDisplay(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIView_setNeedsDisplayInRect_(string objUuid, string rect);
        
        #endregion Methods
}}
