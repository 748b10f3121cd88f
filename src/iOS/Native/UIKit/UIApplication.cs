/*
 * Wraps the shared application. A static constructor fetches its uuid once, so sharedApplication
 * always returns that one wrapper. deviceRootViewController searches for a root view controller
 * first on the key window and then on every window, and the other properties call native on each
 * access.
 */
using TELREVIK.iOS.Native.Core;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using System;
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
  public class UIApplication : UIResponder
  {
    #region External
    
    private static	UIApplication	_app;
    
    [DllImport("__Internal")]
    protected extern static string UP_UIApplication_sharedApplication();
    
    [DllImport("__Internal")]
    protected extern static string UP_UIApplication_get_keyWindow(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static int UP_UIApplication_get_applicationIconBadgeNumber(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIApplication_set_applicationIconBadgeNumber(string objUuid, int value);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIApplication_get_networkActivityIndicatorVisible(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIApplication_set_networkActivityIndicatorVisible(string objUuid, bool value);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIApplication_get_windows(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIApplication_canOpenURL_(string objUuid, string url);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIApplication_openURL_(string objUuid, string url);
    #endregion
    
    #region Constructors
    
    public UIApplication (_NewHelper helper) :
    base(helper) {}
    
    public UIApplication (_NewHelper helper, string uuid) :
    base(helper, uuid) {}
    
    public UIApplication () :
    base(new _NewHelper()) {}
    #endregion
    
    #region Class properties
    
    static UIApplication() {
      // Runs once, before the first use of any static member, so the native sharedApplication call
      // happens on first access to UIApplication.
      _app = new UIApplication(
                                new _NewHelper(UP_UIApplication_sharedApplication()));
    }
    
    public static UIApplication sharedApplication { get { return _app; } }
    
    /// <summary>
    /// Tries the key window's root view controller first, then each window in windows in order; for
    /// example, with no root on the key window but one on the second window, the second window's
    /// controller is returned, and null comes back if no window has one.
    /// </summary>
    public static UIViewController deviceRootViewController {
      get {
        UIWindow keyWindow = UIApplication._app.keyWindow;
        if (keyWindow != null) {
          if (keyWindow.rootViewController != null)
            return keyWindow.rootViewController;
        }

        foreach (UIWindow window in UIApplication._app.windows) {
          if (window.rootViewController != null)
            return window.rootViewController;
        }

        return null;
      }
    }

    public new static bool ClassExists { get { return s_classExists ("UIApplication"); } }
    #endregion
    
    #region Properties
    
    
    /// <summary>
    /// Builds a new UIWindow around the returned uuid on each call rather than looking it up in the
    /// object cache, so two reads give two distinct wrappers.
    /// </summary>
    public virtual UIWindow keyWindow {
      get {
        return new UIWindow(
          new _NewHelper(UP_UIApplication_get_keyWindow(_uuid)));
      }
    }
    
    
    /// <summary>
    /// Write-only; the badge count cannot be read back through this wrapper.
    /// </summary>
    public virtual int applicationIconBadgeNumber {
      set {
        UP_UIApplication_set_applicationIconBadgeNumber(_uuid, value);
      }
    }
    
    
    public virtual bool networkActivityIndicatorVisible {
      set {
        UP_UIApplication_set_networkActivityIndicatorVisible(_uuid, value);
      }
    }
    
    
    /// <summary>
    /// Typed as object[] but filled by the marshaler with UIWindow wrappers, which is why the
    /// foreach above can declare its loop variable as UIWindow.
    /// </summary>
    public virtual System.Object[] windows {
      get {
                    return _CompoundTypeMarshaler<UIWindow>.PtrToArrayOfId(UP_NSObject_get_(_uuid, "windows"));
      }
    }
    #endregion
  } // /UIApplication
} // /TELREVIK.iOS.Native.UIKit
