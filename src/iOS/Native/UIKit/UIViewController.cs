/*
 * Wraps a native UIViewController. The parameterless constructor creates the native peer with
 * _CreatePeer, property setters and methods forward to externs keyed by _uuid, and related
 * controllers come back as wrappers looked up by uuid in _ObjectCache. Presentation and dismissal
 * pass optional completion actions through _CallbackCache, which turns them into a string id that
 * native receives.
 */
namespace TELREVIK.iOS.Native.UIKit {
    using System;
    using System.Runtime.InteropServices;
    using UnityEngine;
    using TELREVIK.iOS.Native.Internals;
    using TELREVIK.iOS.Native.Foundation;
    using TELREVIK.iOS.Native.CoreGraphics;
    using TELREVIK.iOS.Native.QuartzCore;

    public class UIViewController : UIResponder
    {
        public UIViewController(_IosBaseClass._NewHelper helper) : base(helper){}
public UIViewController(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid){}
/// <summary>
/// Passes a null helper to UIResponder, then _CreatePeer makes the native object. The helper
/// constructors above take no such step.
/// </summary>
public UIViewController() : base((_IosBaseClass._NewHelper)null){ _CreatePeer(); }
static UIViewController(){}
public static bool ClassExists {get { return _ClassExists("UIViewController"); }}
/// <summary>
/// _CompoundTypeMarshaler is fully qualified because the Core namespace is not imported here. The
/// elements come back typed object.
/// </summary>
public virtual object[] childViewControllers {get { return TELREVIK.iOS.Native.Core._CompoundTypeMarshaler<UIViewController>.PtrToArrayOfId(UP_UIViewController_get_childViewControllers(_uuid)); }}
/// <summary>
/// Each related-controller read is a fresh native call whose uuid result is mapped to a wrapper of
/// the requested type through _ObjectCache.
/// </summary>
public virtual UINavigationController navigationController {get { return _ObjectCache._Lookup<UINavigationController>(UP_UIViewController_get_navigationController(_uuid)); }}
public virtual UIViewController parentViewController {get { return _ObjectCache._Lookup<UIViewController>(UP_UIViewController_get_parentViewController(_uuid)); }}
public virtual UIViewController presentedViewController {get { return _ObjectCache._Lookup<UIViewController>(UP_UIViewController_get_presentedViewController(_uuid)); }}
public virtual UIViewController presentingViewController {get { return _ObjectCache._Lookup<UIViewController>(UP_UIViewController_get_presentingViewController(_uuid)); }}
public virtual string title {set{ UP_UIViewController_set_title(_uuid, value); }}
/// <summary>
/// Sends the view's uuid; a null view throws before reaching native.
/// </summary>
public virtual UIView view {set{ UP_UIViewController_set_view(_uuid, value._uuid); }}
public virtual void AddChildViewController (UIViewController childController){ UP_UIViewController_addChildViewController_(_uuid, childController._uuid); }
/// <summary>
/// A null completion is sent as null. Otherwise _CallbackCache._Add registers it with this
/// controller's uuid and true, and returns the string id that native receives.
/// </summary>
public virtual void DismissViewController (bool flag, Action completion){ UP_UIViewController_dismissViewControllerAnimated_completion_(_uuid, flag, completion == null ? null : _CallbackCache._Add(completion, _uuid, true)); }
/// <summary>
/// Same as DismissViewController with no completion.
/// </summary>
public virtual void DismissModalViewControllerAnimated (bool animated){ DismissViewController(animated, null); }
/// <summary>
/// The completion is handled as in DismissViewController. The presented controller crosses as its
/// uuid, so a null controller throws before the native call.
/// </summary>
public virtual void PresentViewController (UIViewController viewControllerToPresent, bool flag, Action completion){ UP_UIViewController_presentViewController_animated_completion_(_uuid, viewControllerToPresent._uuid, flag, completion == null ? null : _CallbackCache._Add(completion, _uuid, true)); }
public virtual void RemoveFromParentViewController (){ UP_UIViewController_removeFromParentViewController(_uuid); }
        #region Properties
        
        /// <summary>
        /// Getter externs return a uuid string or an encoded array, and every extern here takes
        /// this controller's uuid first.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_UIViewController_get_childViewControllers(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIViewController_get_navigationController(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIViewController_get_parentViewController(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIViewController_get_presentedViewController(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIViewController_get_presentingViewController(string objUuid);
        
        #endregion Properties
        
        #region Properties
        
        [DllImport("__Internal")]
        protected static extern string UP_UIViewController_get_title(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIViewController_set_title(string objUuid, string value);
        
        [DllImport("__Internal")]
        protected static extern string UP_UIViewController_get_view(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_UIViewController_set_view(string objUuid, string value);
        
        #endregion Properties
        
        #region Methods
        
        [DllImport("__Internal")]
        protected static extern void UP_UIViewController_addChildViewController_(string objUuid, string childController);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIViewController_dismissViewControllerAnimated_completion_(string objUuid, bool flag, string completion);
        
        [DllImport("__Internal")]
        protected static extern bool UP_UIViewController_isViewLoaded(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIViewController_presentViewController_animated_completion_(string objUuid, string viewControllerToPresent, bool flag, string completion);
        
        [DllImport("__Internal")]
        protected static extern void UP_UIViewController_removeFromParentViewController(string objUuid);
        
        #endregion Methods
}}
