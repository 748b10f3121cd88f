/*
 * Wraps a native alert view by uuid. Its setters and getters call native on each access, and Show
 * and Dismiss are sent to the main thread without waiting. The events are not stored on the alert
 * itself: each add or remove goes through _Delegate, which lazily creates an internal subclass of
 * UIAlertViewDelegate and installs it as the native delegate. That subclass overrides the delegate
 * callbacks and raises the matching handler fields, so a callback arriving on it is turned into
 * the corresponding event.
 */
using TELREVIK.Common;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
  public partial class UIAlertView : UIView
  {
    #region External
    
    [DllImport("__Internal")]
    protected extern static int UP_UIAlertView_get_alertViewStyle(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertView_set_alertViewStyle(string objUuid, int value);
    
    [DllImport("__Internal")]
    protected extern static int UP_UIAlertView_get_cancelButtonIndex(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertView_set_cancelButtonIndex(string objUuid, int value);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIAlertView_get_delegate(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertView_set_delegate(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static int UP_UIAlertView_get_firstOtherButtonIndex(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIAlertView_get_message(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertView_set_message(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static int UP_UIAlertView_get_numberOfButtons(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIAlertView_get_title(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertView_set_title(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIAlertView_get_visible(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static int UP_UIAlertView_addButtonWithTitle_(string objUuid, string title);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIAlertView_buttonTitleAtIndex_(string objUuid, int buttonIndex);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertView_dismissWithClickedButtonIndex_animated_(string objUuid, int buttonIndex, bool animated);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIAlertView_alloc_initWithTitle_message_delegate_cancelButtonTitle_otherButtonTitles_(string className, string title, string message, string aDelegate, string cancelButtonTitle, string otherButtonTitles);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIAlertView_show(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIAlertView_textFieldAtIndex_(string objUuid, int textFieldIndex);
    #endregion
    
    #region Constructors
    
    public UIAlertView (_NewHelper helper) :
    base(helper) {}
    
    public UIAlertView (_NewHelper helper, string uuid) :
    base(helper, uuid) {}
    
    public UIAlertView () :
    base(new _NewHelper()) {}
    
    /// <summary>
    /// The delegate crosses as its uuid or as null, and the other button titles travel in the
    /// single otherButtonTitles string; the native call returns the new alert's uuid for the
    /// helper.
    /// </summary>
    public UIAlertView (string title, string message, UIAlertViewDelegate aDelegate, string cancelButtonTitle, string otherButtonTitles) :
    base(new _NewHelper(UP_UIAlertView_alloc_initWithTitle_message_delegate_cancelButtonTitle_otherButtonTitles_("UIAlertView", title, message, aDelegate != null ? aDelegate.uuid : null, cancelButtonTitle, otherButtonTitles))) {}
    
    /// <summary>
    /// The frame is passed as its _dataRepresentation() string to the inherited UIView initialiser,
    /// with this class name so that the alert class is the one allocated.
    /// </summary>
    public UIAlertView (Rect frame) :
    base(new _NewHelper(UP_UIView_alloc_initWithFrame_("UIAlertView", frame._dataRepresentation()))) {}
    #endregion
    
    #region Destructors
    
    #endregion
    
    #region Class properties
    
    public new static bool ClassExists { get { return s_classExists ("UIAlertView"); } }
    #endregion
    
    #region Public instance methods
    
    /// <summary>
    /// The selector takes two arguments, so buttonIndex and animated follow the false waitUntilDone
    /// flag in the same order as the selector's colons.
    /// </summary>
    public virtual void Dismiss (int buttonIndex, bool animated) {
      UP_NSObject_performMainThreadSelector_waitUntilDone(_uuid,
                                                          "dismissWithClickedButtonIndex:animated:",
                                                          false,
                                                          buttonIndex,
                                                          animated);
    }
    
    
    /// <summary>
    /// Returns without waiting for the main thread to run show.
    /// </summary>
    public virtual void Show () {
      UP_NSObject_performMainThreadSelector_waitUntilDone(_uuid,
                                                          "show",
                                                          false);
    }
    #endregion
    
    #region Public instance events
    
    /// <summary>
    /// Both add and remove go through _Delegate, so even a first remove creates the internal
    /// delegate and makes it the native alert's delegate.
    /// </summary>
    public event EventHandler<ClickedButtonAtIndexEventArgs> ClickedButtonAtIndex {
      add {
        this._Delegate.ClickedButtonAtIndexDelegate += value;
      } remove {
        this._Delegate.ClickedButtonAtIndexDelegate -= value;
      }
    }
    
    /// Sent after the alert view has been removed from the view hierarchy.
    /// <para>message = alertView:didDismissWithButtonIndex:</para>
    public event EventHandler<DidDismissWithButtonIndexEventArgs> DidDismissWithButtonIndex {
      add {
        this._Delegate.DidDismissWithButtonIndexDelegate += value;
      } remove {
        this._Delegate.DidDismissWithButtonIndexDelegate -= value;
      }
    }
    
    /// Sent just before the alertview needs to be removed from the view hierarchy.
    /// <para>message = alertView:willDismissWithButtonIndex:</para>
    public event EventHandler<WillDismissWithButtonIndexEventArgs> WillDismissWithButtonIndex {
      add {
        this._Delegate.WillDismissWithButtonIndexDelegate += value;
      } remove {
        this._Delegate.WillDismissWithButtonIndexDelegate -= value;
      }
    }
    
    /// <para>message = alertViewCancel:</para>
    public event EventHandler<EventArgs> Cancel {
      add {
        this._Delegate.CancelDelegate += value;
      } remove {
        this._Delegate.CancelDelegate -= value;
      }
    }
    
    /// <para>message = didPresentAlertView:</para>
    public event EventHandler<EventArgs> DidPresent {
      add {
        this._Delegate.DidPresentDelegate += value;
      } remove {
        this._Delegate.DidPresentDelegate -= value;
      }
    }
    
    /// <para>message = willPresentAlertView:</para>
    public event EventHandler<EventArgs> WillPresent {
      add {
        this._Delegate.WillPresentDelegate += value;
      } remove {
        this._Delegate.WillPresentDelegate -= value;
      }
    }
    #endregion
    
    #region Properties
    
    
    /// <summary>
    /// Write-only; the style enum is sent to native as its int value.
    /// </summary>
    public virtual UIAlertViewStyle alertViewStyle {
      set {
        UP_UIAlertView_set_alertViewStyle(_uuid, (int) value);
      }
    }
    
    
    /// <summary>
    /// Only a setter exists, so the cancel index cannot be read back through this wrapper.
    /// </summary>
    public virtual int cancelButtonIndex {
      set {
        UP_UIAlertView_set_cancelButtonIndex(_uuid, value);
      }
    }
    
    
    /// <summary>
    /// Sends the given delegate's uuid, or null to clear it; _Delegate uses this same setter when
    /// it first installs its internal object for the events.
    /// </summary>
    public virtual UIAlertViewDelegate Delegate {
      set {
        UP_UIAlertView_set_delegate(_uuid, value != null ? value.uuid : null);
      }
    }
    
    
    /// <summary>
    /// Read live from native on every access, with no caching on this side.
    /// </summary>
    public virtual int firstOtherButtonIndex {
      get {
        return UP_UIAlertView_get_firstOtherButtonIndex(_uuid);
      }
    }
    
    
    public virtual string message {
      set {
        UP_UIAlertView_set_message(_uuid, value);
      }
    }
    
    
    /// <summary>
    /// Also read from native on each access.
    /// </summary>
    public virtual int numberOfButtons {
      get {
        return UP_UIAlertView_get_numberOfButtons(_uuid);
      }
    }
    
    
    public virtual string title {
      set {
        UP_UIAlertView_set_title(_uuid, value);
      }
    }
    
    
    /// <summary>
    /// Asked of native on each access; because Show does not wait, this can still be false right
    /// after Show returns.
    /// </summary>
    public virtual bool visible {
      get {
        return UP_UIAlertView_get_visible(_uuid);
      }
    }
    
    
    /// <summary>
    /// Stores the function on the internal delegate, creating and installing that delegate first if
    /// no event has done so yet.
    /// </summary>
    public Func<UIAlertView, bool> shouldEnableFirstOtherButtonHandler {
      set {
        this._Delegate._ShouldEnableFirstOtherButtonHandler = value;
      }
    }
    #endregion
    
    #region Internal classes
    
    internal partial class _UIAlertViewDelegate : UIAlertViewDelegate
    {
      /// <summary>
      /// Set through the alert's shouldEnableFirstOtherButtonHandler property.
      /// </summary>
      internal Func<UIAlertView, bool> _ShouldEnableFirstOtherButtonHandler;
      
      
      public _UIAlertViewDelegate ()
      {
      }
      /// <summary>
      /// Raises the handlers with a null sender; the alert and the button index travel in the event
      /// args instead.
      /// </summary>
      public override void ClickedButtonAtIndex (UIAlertView alertView, int buttonIndex)
      {
        if(null != ClickedButtonAtIndexDelegate)
        {
          ClickedButtonAtIndexDelegate(null,
                                       new ClickedButtonAtIndexEventArgs(){AlertView = alertView, ButtonIndex = buttonIndex});
        }
      }
      public override void DidDismissWithButtonIndex (UIAlertView alertView, int buttonIndex)
      {
        if(null != DidDismissWithButtonIndexDelegate)
        {
          DidDismissWithButtonIndexDelegate(null,
                                            new DidDismissWithButtonIndexEventArgs(){AlertView = alertView, ButtonIndex = buttonIndex});
        }
      }
      public override void WillDismissWithButtonIndex (UIAlertView alertView, int buttonIndex)
      {
        if(null != WillDismissWithButtonIndexDelegate)
        {
          WillDismissWithButtonIndexDelegate(null,
                                             new WillDismissWithButtonIndexEventArgs(){AlertView = alertView, ButtonIndex = buttonIndex});
        }
      }
      /// <summary>
      /// The alert is dropped here: handlers get a null sender and an empty EventArgs, so they
      /// cannot tell which alert was cancelled.
      /// </summary>
      public override void Cancel (UIAlertView alertView)
      {
        if(null != CancelDelegate)
        {
          CancelDelegate(null,
                         new EventArgs(){});
        }
      }
      /// <summary>
      /// Like Cancel, DidPresent and WillPresent hand their handlers no alert, only a null sender
      /// and an empty EventArgs.
      /// </summary>
      public override void DidPresent (UIAlertView alertView)
      {
        if(null != DidPresentDelegate)
        {
          DidPresentDelegate(null,
                             new EventArgs(){});
        }
      }
      public override void WillPresent (UIAlertView alertView)
      {
        if(null != WillPresentDelegate)
        {
          WillPresentDelegate(null,
                              new EventArgs(){});
        }
      }
    }
    #endregion
    
    #region Other
    /// <summary>
    /// Null until the first event, handler or _Delegate access; one internal delegate then serves
    /// all six events and the handler of this alert.
    /// </summary>
    private UIAlertView._UIAlertViewDelegate _delegate;
    // the events' delegate, made and handed to native when the first event is added
    private UIAlertView._UIAlertViewDelegate _Delegate {
      get {
        if (_delegate == null) {
          _delegate = new _UIAlertViewDelegate();
          // Assigning through the Delegate property hands the new object's uuid to the native
          // alert, which is what links native alert callbacks to it.
          Delegate = _delegate;
        }
        return _delegate;
      }
    }
    #endregion
  } // /UIAlertView
} // /TELREVIK.iOS.Native.UIKit
