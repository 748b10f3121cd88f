/*
 * Alert-view types: the style enum, the event args for button and dismiss callbacks, and handler
 * fields on the internal delegate.
 */
using System;

namespace TELREVIK.iOS.Native.UIKit
{
  public enum UIAlertViewStyle { Default, SecureTextInput, PlainTextInput, LoginAndPasswordInput }

  public partial class UIAlertView
  {
    public class ClickedButtonAtIndexEventArgs : EventArgs
    {
      public UIAlertView AlertView { get; set; }
      public int ButtonIndex { get; set; }
    }

    /// <summary>
    /// Both dismiss args inherit AlertView and ButtonIndex from the click args, so subscribers can
    /// treat all three alike.
    /// </summary>
    public class DidDismissWithButtonIndexEventArgs : ClickedButtonAtIndexEventArgs {}

    public class WillDismissWithButtonIndexEventArgs : ClickedButtonAtIndexEventArgs {}

    internal partial class _UIAlertViewDelegate
    {
      internal EventHandler<ClickedButtonAtIndexEventArgs> ClickedButtonAtIndexDelegate;
      internal EventHandler<DidDismissWithButtonIndexEventArgs> DidDismissWithButtonIndexDelegate;
      internal EventHandler<WillDismissWithButtonIndexEventArgs> WillDismissWithButtonIndexDelegate;
      internal EventHandler<EventArgs> CancelDelegate;
      internal EventHandler<EventArgs> DidPresentDelegate;
      internal EventHandler<EventArgs> WillPresentDelegate;

      /// <summary>
      /// The device's alertViewShouldEnableFirstOtherButton: hook lands here; with no handler set
      /// the button stays enabled, otherwise the handler decides.
      /// </summary>
      internal override bool _ShouldEnableFirstOtherButton (UIAlertView alertView)
      {
        return _ShouldEnableFirstOtherButtonHandler == null || _ShouldEnableFirstOtherButtonHandler(alertView);
      }
    }
  }
}
