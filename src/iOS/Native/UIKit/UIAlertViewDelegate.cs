/*
 * Base for alert delegates whose native counterpart calls back into C#. _InitImplementedMethods
 * registers seven alert-view selectors on the class this._classID identifies, each pointing at a
 * hook method through a function pointer and an Objective-C type encoding. The private handler
 * properties store a C# delegate and send native the matching hook's uuid. The six empty virtual
 * methods are the callbacks a subclass overrides, as UIAlertView's internal delegate does.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Runtime;
using TELREVIK.Utils;
using System;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
  public partial class UIAlertViewDelegate : _IosBaseDelegate
  {
    #region External handlers
    
    /// <summary>
    /// The _ref field keeps the assigned delegate referenced on the C# side; the setter below
    /// stores it and then tells native, for this object's uuid, which hook uuid serves this
    /// selector.
    /// </summary>
    private Action<UIAlertView, int> _alertView_clickedButtonAtIndex__handler_ref;
    
    private Action<UIAlertView, int> _alertView_clickedButtonAtIndex__handler {
      set {
        _alertView_clickedButtonAtIndex__handler_ref = value;
        UP_UIAlertViewDelegate_set__alertView_clickedButtonAtIndex__handler(this._uuid, _alertView_clickedButtonAtIndex__handler_hook_uuid);
      }
    }


    private Action<UIAlertView, int> _alertView_didDismissWithButtonIndex__handler_ref;
    
    private Action<UIAlertView, int> _alertView_didDismissWithButtonIndex__handler {
      set {
        _alertView_didDismissWithButtonIndex__handler_ref = value;
        UP_UIAlertViewDelegate_set__alertView_didDismissWithButtonIndex__handler(this._uuid, _alertView_didDismissWithButtonIndex__handler_hook_uuid);
      }
    }


    private Action<UIAlertView, int> _alertView_willDismissWithButtonIndex__handler_ref;
    
    private Action<UIAlertView, int> _alertView_willDismissWithButtonIndex__handler {
      set {
        _alertView_willDismissWithButtonIndex__handler_ref = value;
        UP_UIAlertViewDelegate_set__alertView_willDismissWithButtonIndex__handler(this._uuid, _alertView_willDismissWithButtonIndex__handler_hook_uuid);
      }
    }


    private Action<UIAlertView> _alertViewCancel__handler_ref;
    
    private Action<UIAlertView> _alertViewCancel__handler {
      set {
        _alertViewCancel__handler_ref = value;
        UP_UIAlertViewDelegate_set__alertViewCancel__handler(this._uuid, _alertViewCancel__handler_hook_uuid);
      }
    }


    /// <summary>
    /// The one handler with a result: a Func returning bool, matching the yes-or-no answer
    /// alertViewShouldEnableFirstOtherButton: gives back, where every other handler is an Action.
    /// </summary>
    private Func<UIAlertView, bool> _alertViewShouldEnableFirstOtherButton__handler_ref;
    
    private Func<UIAlertView, bool> _alertViewShouldEnableFirstOtherButton__handler {
      set {
        _alertViewShouldEnableFirstOtherButton__handler_ref = value;
        UP_UIAlertViewDelegate_set__alertViewShouldEnableFirstOtherButton__handler(this._uuid, _alertViewShouldEnableFirstOtherButton__handler_hook_uuid);
      }
    }


    private Action<UIAlertView> _didPresentAlertView__handler_ref;
    
    private Action<UIAlertView> _didPresentAlertView__handler {
      set {
        _didPresentAlertView__handler_ref = value;
        UP_UIAlertViewDelegate_set__didPresentAlertView__handler(this._uuid, _didPresentAlertView__handler_hook_uuid);
      }
    }


    private Action<UIAlertView> _willPresentAlertView__handler_ref;
    
    private Action<UIAlertView> _willPresentAlertView__handler {
      set {
        _willPresentAlertView__handler_ref = value;
        UP_UIAlertViewDelegate_set__willPresentAlertView__handler(this._uuid, _willPresentAlertView__handler_hook_uuid);
      }
    }
    #endregion
    
    #region External
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertViewDelegate_set__alertView_clickedButtonAtIndex__handler(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertViewDelegate_set__alertView_didDismissWithButtonIndex__handler(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertViewDelegate_set__alertView_willDismissWithButtonIndex__handler(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertViewDelegate_set__alertViewCancel__handler(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertViewDelegate_set__alertViewShouldEnableFirstOtherButton__handler(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertViewDelegate_set__didPresentAlertView__handler(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertViewDelegate_set__willPresentAlertView__handler(string objUuid, string value);
    #endregion
    
    #region Constructors
    
    /// <summary>
    /// Runs the base class's parameterless constructor; nothing else is set up here.
    /// </summary>
    public UIAlertViewDelegate ()
    {
    }
    
    /// <summary>
    /// Lets a subclass pass a helper and a native class name straight to the base constructor.
    /// </summary>
    protected UIAlertViewDelegate (_NewHelper helper, string className) :
    base(helper, className) {}
    #endregion
    
    #region Destructors
    
    #endregion
    
    #region Class methods
    
    #endregion
    
    #region Class properties
    
    #endregion
    
    #region Events
    
    #endregion
    
    #region Public instance methods
    /// <summary>
    /// Each block follows the same order: build a cast helper typed for the hook's signature, set
    /// its delegate d to the hook, add the method under the selector with the helper's fp as
    /// implementation, then dispose the helper.
    /// </summary>
    protected override void _InitImplementedMethods() {
      // alertView:clickedButtonAtIndex:
      ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector___long> alertView_clickedButtonAtIndexIMPPointer = new ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector___long>();
			// The hook is assigned to d, and fp, passed on the next line as the method's
			// implementation, comes from this same helper.
			alertView_clickedButtonAtIndexIMPPointer.d = __alertView_clickedButtonAtIndex__handler_hook;
      // "v@:@l" is the Objective-C type encoding: a void return, the receiver (@), the selector
      // (:), the alert view object (@) and a long for the button index.
      ObjC.class_addMethod(this._classID, ObjC.getSelector("alertView:clickedButtonAtIndex:"), alertView_clickedButtonAtIndexIMPPointer.fp, "v@:@l");
      alertView_clickedButtonAtIndexIMPPointer.Dispose();
      // alertView:didDismissWithButtonIndex:
      ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector___long> alertView_didDismissWithButtonIndexIMPPointer = new ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector___long>();
			alertView_didDismissWithButtonIndexIMPPointer.d = __alertView_didDismissWithButtonIndex__handler_hook;
      ObjC.class_addMethod(this._classID, ObjC.getSelector("alertView:didDismissWithButtonIndex:"), alertView_didDismissWithButtonIndexIMPPointer.fp, "v@:@l");
      alertView_didDismissWithButtonIndexIMPPointer.Dispose();
      // alertView:willDismissWithButtonIndex:
      ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector___long> alertView_willDismissWithButtonIndexIMPPointer = new ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector___long>();
			alertView_willDismissWithButtonIndexIMPPointer.d = __alertView_willDismissWithButtonIndex__handler_hook;
      ObjC.class_addMethod(this._classID, ObjC.getSelector("alertView:willDismissWithButtonIndex:"), alertView_willDismissWithButtonIndexIMPPointer.fp, "v@:@l");
      alertView_willDismissWithButtonIndexIMPPointer.Dispose();
      // alertViewCancel:
      ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector_> alertViewCancelIMPPointer = new ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector_>();
			alertViewCancelIMPPointer.d = __alertViewCancel__handler_hook;
      // "v@:@" drops the trailing long because alertViewCancel: takes only the alert view.
      ObjC.class_addMethod(this._classID, ObjC.getSelector("alertViewCancel:"), alertViewCancelIMPPointer.fp, "v@:@");
      alertViewCancelIMPPointer.Dispose();
      // alertViewShouldEnableFirstOtherButton:
      ObjC.IMPCastHelper<ObjC._Types.objc_bool__objc_object___objc_selector_> alertViewShouldEnableFirstOtherButtonIMPPointer = new ObjC.IMPCastHelper<ObjC._Types.objc_bool__objc_object___objc_selector_>();
			alertViewShouldEnableFirstOtherButtonIMPPointer.d = __alertViewShouldEnableFirstOtherButton__handler_hook;
      // The leading c declares a char return, which the objc_bool cast type supplies, where every
      // other selector here returns void.
      ObjC.class_addMethod(this._classID, ObjC.getSelector("alertViewShouldEnableFirstOtherButton:"), alertViewShouldEnableFirstOtherButtonIMPPointer.fp, "c@:@");
      alertViewShouldEnableFirstOtherButtonIMPPointer.Dispose();
      // didPresentAlertView:
      ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector_> didPresentAlertViewIMPPointer = new ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector_>();
			didPresentAlertViewIMPPointer.d = __didPresentAlertView__handler_hook;
      // Seven selectors are added in all, one per handler property above, while only six have a
      // virtual method below; alertViewShouldEnableFirstOtherButton: has none.
      ObjC.class_addMethod(this._classID, ObjC.getSelector("didPresentAlertView:"), didPresentAlertViewIMPPointer.fp, "v@:@");
      didPresentAlertViewIMPPointer.Dispose();
      // willPresentAlertView:
      ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector_> willPresentAlertViewIMPPointer = new ObjC.IMPCastHelper<ObjC._Types.void__objc_object___objc_selector_>();
			willPresentAlertViewIMPPointer.d = __willPresentAlertView__handler_hook;
      ObjC.class_addMethod(this._classID, ObjC.getSelector("willPresentAlertView:"), willPresentAlertViewIMPPointer.fp, "v@:@");
      willPresentAlertViewIMPPointer.Dispose();
    }


    /// <para>message = alertView:clickedButtonAtIndex:</para>
    public virtual void ClickedButtonAtIndex (UIAlertView alertView, int buttonIndex)
		{
		}
    
    
    /// <para>message = alertView:didDismissWithButtonIndex:</para>
    public virtual void DidDismissWithButtonIndex (UIAlertView alertView, int buttonIndex)
		{
		}
    
    
    /// <para>message = alertView:willDismissWithButtonIndex:</para>
    public virtual void WillDismissWithButtonIndex (UIAlertView alertView, int buttonIndex)
		{
		}
    
    
    /// <para>message = alertViewCancel:</para>
    public virtual void Cancel (UIAlertView alertView)
		{
		}
    
    
    /// <para>message = didPresentAlertView:</para>
    public virtual void DidPresent (UIAlertView alertView)
		{
		}
    
    
    /// <para>message = willPresentAlertView:</para>
    public virtual void WillPresent (UIAlertView alertView)
		{
		}
    #endregion
    
    #region Properties
    
    #endregion
  } // /UIAlertViewDelegate
} // /TELREVIK.iOS.Native.UIKit
