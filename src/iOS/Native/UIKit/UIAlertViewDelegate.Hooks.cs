using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit
{
  // The methods _InitImplementedMethods adds to the peer: the device calls them with (alertView, buttonIndex)
  // and they reach the virtual methods, so subclasses' overrides and the alert's events run.
  public partial class UIAlertViewDelegate
  {
    /// <summary>
    /// buttonIndex arrives as the "l" long and is cast to int; an out-of-range value wraps.
    /// </summary>
    void __alertView_clickedButtonAtIndex__handler_hook (string alertView, long buttonIndex) { ClickedButtonAtIndex(_AlertView(alertView), (int)buttonIndex); }
    void __alertView_didDismissWithButtonIndex__handler_hook (string alertView, long buttonIndex) { DidDismissWithButtonIndex(_AlertView(alertView), (int)buttonIndex); }
    void __alertView_willDismissWithButtonIndex__handler_hook (string alertView, long buttonIndex) { WillDismissWithButtonIndex(_AlertView(alertView), (int)buttonIndex); }
    void __alertViewCancel__handler_hook (string alertView) { Cancel(_AlertView(alertView)); }
    /// <summary>
    /// The override's answer goes back to native; the default is true.
    /// </summary>
    bool __alertViewShouldEnableFirstOtherButton__handler_hook (string alertView) { return _ShouldEnableFirstOtherButton(_AlertView(alertView)); }
    void __didPresentAlertView__handler_hook (string alertView) { DidPresent(_AlertView(alertView)); }
    void __willPresentAlertView__handler_hook (string alertView) { WillPresent(_AlertView(alertView)); }

    // the callback ids of the hooks
    string _alertView_clickedButtonAtIndex__handler_hook_uuid { get { return _MethodId("alertView:clickedButtonAtIndex:"); } }
    /// <summary>
    /// Each id is null until _InitImplementedMethods has added its selector.
    /// </summary>
    string _alertView_didDismissWithButtonIndex__handler_hook_uuid { get { return _MethodId("alertView:didDismissWithButtonIndex:"); } }
    string _alertView_willDismissWithButtonIndex__handler_hook_uuid { get { return _MethodId("alertView:willDismissWithButtonIndex:"); } }
    string _alertViewCancel__handler_hook_uuid { get { return _MethodId("alertViewCancel:"); } }
    string _alertViewShouldEnableFirstOtherButton__handler_hook_uuid { get { return _MethodId("alertViewShouldEnableFirstOtherButton:"); } }
    string _didPresentAlertView__handler_hook_uuid { get { return _MethodId("didPresentAlertView:"); } }
    string _willPresentAlertView__handler_hook_uuid { get { return _MethodId("willPresentAlertView:"); } }

    // the first other button is enabled unless a handler says otherwise
    internal virtual bool _ShouldEnableFirstOtherButton (UIAlertView alertView) { return true; }

    /// <summary>
    /// The known UIAlertView or a new wrapper of the uuid; a null or empty uuid gives handlers a
    /// null alert.
    /// </summary>
    static UIAlertView _AlertView (string uuid) { return _ObjectCache._Lookup<UIAlertView>(uuid); }
  }
}
