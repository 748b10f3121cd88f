/*
 * Wraps a native activity indicator view addressed by its uuid. The style and frame constructors
 * have native code allocate and initialise the view and return its uuid, which a _NewHelper
 * carries to the base class. Starting and stopping are sent by selector name to the main thread
 * without waiting. The three properties only write through to native.
 */
using TELREVIK.iOS.Native.Core;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
  public class UIActivityIndicatorView : UIView
  {
    #region External
    
    [DllImport("__Internal")]
    protected extern static int UP_UIActivityIndicatorView_get_activityIndicatorViewStyle(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIActivityIndicatorView_set_activityIndicatorViewStyle(string objUuid, int value);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIActivityIndicatorView_get_color(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIActivityIndicatorView_set_color(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIActivityIndicatorView_get_hidesWhenStopped(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIActivityIndicatorView_set_hidesWhenStopped(string objUuid, bool value);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIActivityIndicatorView_alloc_initWithActivityIndicatorStyle_(string className, int style);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIActivityIndicatorView_isAnimating(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIActivityIndicatorView_startAnimating(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIActivityIndicatorView_stopAnimating(string objUuid);
    #endregion
    
    #region Constructors
    
    public UIActivityIndicatorView (_NewHelper helper) :
    base(helper) {}
    
    public UIActivityIndicatorView (_NewHelper helper, string uuid) :
    base(helper, uuid) {}
    
    public UIActivityIndicatorView () :
    base(new _NewHelper()) {}
    
    /// <summary>
    /// The enum crosses as its int value, and the class name tells native which class to allocate
    /// before the style initialiser runs.
    /// </summary>
    public UIActivityIndicatorView (UIActivityIndicatorViewStyle style) :
    base(new _NewHelper(UP_UIActivityIndicatorView_alloc_initWithActivityIndicatorStyle_("UIActivityIndicatorView", (int)style))) {}
    
    /// <summary>
    /// The Rect goes to the inherited UIView initialiser together with this class's name, so native
    /// allocates an activity indicator rather than a plain view.
    /// </summary>
    public UIActivityIndicatorView (Rect frame) :
    base(new _NewHelper(UP_UIView_alloc_initWithFrame_("UIActivityIndicatorView", frame))) {}
    #endregion
    
    #region Class properties
    
    public new static bool ClassExists { get { return s_classExists ("UIActivityIndicatorView"); } }
    #endregion
    
    #region Public instance methods
    
    /// <summary>
    /// The false flag lets this return without waiting for the main thread to run startAnimating,
    /// so the spinner may not be running yet when the call returns.
    /// </summary>
    public virtual void StartAnimating () {
      UP_NSObject_performMainThreadSelector_waitUntilDone(_uuid,
                                                          "startAnimating",
                                                          false);
    }
    
    
    /// <summary>
    /// Sent the same way as StartAnimating, so a start followed at once by a stop reaches the main
    /// thread in the order the two calls were made here.
    /// </summary>
    public virtual void StopAnimating () {
      UP_NSObject_performMainThreadSelector_waitUntilDone(_uuid,
                                                          "stopAnimating",
                                                          false);
    }
    #endregion
    
    
    #region Properties
    
    
    /// <summary>
    /// Write-only: the enum is sent as its int, and nothing in this wrapper reads the style back.
    /// </summary>
    public virtual UIActivityIndicatorViewStyle activityIndicatorViewStyle {
      set {
        UP_UIActivityIndicatorView_set_activityIndicatorViewStyle(_uuid, (int) value);
      }
    }
    
    
    /// <summary>
    /// Only the colour's uuid crosses to native, so a null value throws here when its uuid is read.
    /// </summary>
    public virtual UIColor color {
      set {
        UP_UIActivityIndicatorView_set_color(_uuid, value.uuid);
      }
    }
    
    
    /// <summary>
    /// Write-only flag passed straight to native as a bool.
    /// </summary>
    public virtual bool hidesWhenStopped {
      set {
        UP_UIActivityIndicatorView_set_hidesWhenStopped(_uuid, value);
      }
    }
    #endregion
  } // /UIActivityIndicatorView
} // /TELREVIK.iOS.Native.UIKit
