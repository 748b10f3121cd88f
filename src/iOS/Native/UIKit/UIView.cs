/*
 * Wraps a native UIView. Setters and methods forward to externs keyed by _uuid, and value types
 * cross as strings from _dataRepresentation. Reads of related views and the layer turn a returned
 * uuid back into a managed wrapper through _ObjectCache. The parameterless constructor creates the
 * native object through _ConstructorInterop, and the Rect constructor builds on it by setting
 * frame afterwards.
 */
namespace TELREVIK.iOS.Native.UIKit {
    using System.Runtime.InteropServices;
    using UnityEngine;
    using TELREVIK.iOS.Native.Internals;
    using TELREVIK.iOS.Native.Core;
    using TELREVIK.Common;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.CoreGraphics;
    using TELREVIK.iOS.Native.QuartzCore;

    public class UIView : UIResponder
    {
        public UIView(_IosBaseClass._NewHelper helper) : base(helper){}
public UIView(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid){}
/// <summary>
/// Passes a null helper to UIResponder, then calls _ConstructorInterop with ClassName and null to
/// make the native object.
/// </summary>
public UIView() : base((_IosBaseClass._NewHelper)null){ _ConstructorInterop(ClassName, null); }
/// <summary>
/// Runs the parameterless constructor first, so _uuid refers to a native object before the frame
/// setter sends to it. frame is virtual, so a subclass override also runs here.
/// </summary>
public UIView (Rect frame) : this(){ this.frame = frame; }
static UIView(){}
public static bool ClassExists {get { return _ClassExists("UIView"); }}
public virtual float alpha {set{ UP_UIView_set_alpha(_uuid, value); }}
/// <summary>
/// The flags cross as uint, the only unsigned conversion in this class. Combined flags keep their
/// bitwise OR: members worth 2 and 16 arrive as 18.
/// </summary>
public virtual UIViewAutoresizing autoresizingMask {set{ UP_UIView_set_autoresizingMask(_uuid, (uint)value); }}
/// <summary>
/// A null color sends null through the ?. operator. By contrast, AddSubview dereferences its
/// argument and throws on null.
/// </summary>
public virtual UIColor backgroundColor {set{ UP_UIView_set_backgroundColor(_uuid, value?.Uuid); }}
public virtual Rect bounds {set{ UP_UIView_set_bounds(_uuid, value._dataRepresentation()); }}
public virtual Vector2 center {set{ UP_UIView_set_center(_uuid, value._dataRepresentation()); }}
public virtual Rect frame {set{ UP_UIView_set_frame(_uuid, value._dataRepresentation()); }}
public virtual bool hidden {set{ UP_UIView_set_hidden(_uuid, value); }}
public virtual bool opaque {set{ UP_UIView_set_opaque(_uuid, value); }}
/// <summary>
/// Every read asks native again and turns the returned string into an array through
/// _CompoundTypeMarshaler. The elements are typed object, not UIView.
/// </summary>
public virtual object[] subviews {get { return _CompoundTypeMarshaler<UIView>.PtrToArrayOfId(UP_UIView_get_subviews(_uuid)); }}
/// <summary>
/// Maps the uuid string returned by native to a wrapper of the requested type through _ObjectCache.
/// window and layer work the same way.
/// </summary>
public virtual UIView superview {get { return _ObjectCache._Lookup<UIView>(UP_UIView_get_superview(_uuid)); }}
public virtual UIWindow window {get { return _ObjectCache._Lookup<UIWindow>(UP_UIView_get_window(_uuid)); }}
public virtual float contentScaleFactor {set{ UP_UIView_set_contentScaleFactor(_uuid, value); }}
public virtual UIViewContentMode contentMode {set{ UP_UIView_set_contentMode(_uuid, (int)value); }}
public virtual CALayer layer {get { return _ObjectCache._Lookup<CALayer>(UP_UIView_get_layer(_uuid)); }}
/// <summary>
/// Sends the subview's uuid; a null view throws NullReferenceException before any native call.
/// </summary>
public virtual void AddSubview (UIView view){ UP_UIView_addSubview_(_uuid, view.uuid); }
public virtual void RemoveFromSuperview (){ UP_UIView_removeFromSuperview(_uuid); }
public virtual void SetNeedsDisplay (){ UP_UIView_setNeedsDisplay(_uuid); }
/// <summary>
/// Only the given rectangle is marked, passed in its _dataRepresentation string form.
/// </summary>
public virtual void SetNeedsDisplayInRect (Rect rect){ UP_UIView_setNeedsDisplayInRect_(_uuid, rect._dataRepresentation()); }
        #region Properties
        
        /// <summary>
        /// These externs resolve to native code linked into the app. The first string argument is
        /// the target object's uuid, except in alloc_initWithFrame_, which takes a class name.
        /// </summary>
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
        /// <summary>
        /// This overload converts the Rect to its string form and calls the extern above. The
        /// differing parameter type lets both share one name.
        /// </summary>
        protected static string UP_UIView_alloc_initWithFrame_(string className, Rect frame) { return UP_UIView_alloc_initWithFrame_(className, frame._dataRepresentation()); }
        
        [DllImport("__Internal")]
        protected static extern void UP_UIView_removeFromSuperview(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIView_setNeedsDisplay(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIView_setNeedsDisplayInRect_(string objUuid, string rect);
        
        #endregion Methods
}}
