/*
 * Wraps a native control so C# code can drive it through P/Invoke calls keyed by the object's UUID
 * string. Setters pass their value straight to a native entry point, turning enums into int on the
 * way out. Getters read state, touch and tracking data back and cast the raw numbers to C# types.
 * Each constructor first runs the UIView base; every one except the constructor that takes an
 * existing UUID then registers the wrapper with RuntimeHelper as a UIControl.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreGraphics;

using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// Inherits view behaviour from UIView and adds only control properties; it has no instance
    /// methods of its own.
    /// </summary>
    public class UIControl : UIView
    {
        #region Public Class Properties
        /// <summary>
        /// Returns true if the class exists on the device, otherwise false.
        /// </summary>
        public static bool ClassExists
        {
            get
            {
                return RuntimeHelper.ClassExists<UIControl>();
            }
        }

        #endregion Public Class Properties

        #region Public Instance Properties
        public virtual UIControlContentHorizontalAlignment contentHorizontalAlignment
        {
            // The enum is cast to its underlying int, so the C# numbering must match the native
            // one; nothing here checks the range, and an undefined value is passed on as is.
            set { UP_UIControl_set_contentHorizontalAlignment(UUID, (int)value); }
        }

        public virtual UIControlContentVerticalAlignment contentVerticalAlignment
        {
            set { UP_UIControl_set_contentVerticalAlignment(UUID, (int)value); }
        }

        /// <summary>
        /// Write-only from C#: the value goes straight to native code and nothing is cached in this
        /// wrapper.
        /// </summary>
        public virtual bool enabled
        {
            set { UP_UIControl_set_enabled(UUID, value); }
        }

        public virtual bool highlighted
        {
            set { UP_UIControl_set_highlighted(UUID, value); }
        }

        public virtual bool selected
        {
            set { UP_UIControl_set_selected(UUID, value); }
        }

        public virtual UIControlState state
        {
            get
            {
                // The native call returns an unsigned number and the cast keeps it unchanged; for
                // example, a raw 5 becomes the UIControlState whose underlying value is 5, even if
                // the enum has no member with that value.
                return (UIControlState)UP_UIControl_get_state(_UUID);
            }
        }

        public virtual bool touchInside
        {
            get
            {
                return UP_UIControl_get_touchInside(_UUID);
            }
        }

        public virtual bool tracking
        {
            get
            {
                return UP_UIControl_get_tracking(_UUID);
            }
        }

        #endregion Public Instance Properties

        #region Constructors
        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        /// <param name="uuid">The UUID of the underlying objective-c instance.</param>
        public UIControl(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper, uuid)
        {
        }

        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        public UIControl(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
            // Records this wrapper with RuntimeHelper under the UIControl type once the base
            // constructor has returned; the constructor that takes an existing UUID skips this
            // step.
            RuntimeHelper.Register<UIControl>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIControl()
            : base((_NewHelper)null)
        {
            RuntimeHelper.Register<UIControl>(this, _NO_OVERRIDES);
        }

        
        /// <summary>
        /// Constructor that takes a frame for the object.
        /// </summary>
        /// <param name="frame">The frame for the object.</param>
        public UIControl(Rect frame)
            : base(frame)
        {
            // The frame is handled entirely by the UIView base constructor; this class adds only
            // its own registration.
            RuntimeHelper.Register<UIControl>(this, _NO_OVERRIDES);
        }

        #endregion Constructors

        #region Public Instance Methods
        #endregion Public Instance Methods

        #region Private Fields
        #endregion Private Fields

        #region Private Props
        #endregion Private Props

        #region Private Class Methods
        #endregion Private Class Methods

        #region Private Instance Methods
        /// <summary>
        /// Every binding below resolves against "__Internal", meaning symbols linked into the app
        /// binary itself, so each EntryPoint name and parameter layout must match the exported
        /// native function or the call fails at run time.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIControl_get_contentHorizontalAlignment")]
        protected static extern int UP_UIControl_get_contentHorizontalAlignment(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIControl_set_contentHorizontalAlignment")]
        protected static extern void UP_UIControl_set_contentHorizontalAlignment(string objUuid, int value);

        [DllImport("__Internal", EntryPoint="UP_UIControl_get_contentVerticalAlignment")]
        protected static extern int UP_UIControl_get_contentVerticalAlignment(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIControl_set_contentVerticalAlignment")]
        protected static extern void UP_UIControl_set_contentVerticalAlignment(string objUuid, int value);

        [DllImport("__Internal", EntryPoint="UP_UIControl_get_enabled")]
        protected static extern bool UP_UIControl_get_enabled(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIControl_set_enabled")]
        protected static extern void UP_UIControl_set_enabled(string objUuid, bool value);

        [DllImport("__Internal", EntryPoint="UP_UIControl_get_highlighted")]
        protected static extern bool UP_UIControl_get_highlighted(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIControl_set_highlighted")]
        protected static extern void UP_UIControl_set_highlighted(string objUuid, bool value);

        [DllImport("__Internal", EntryPoint="UP_UIControl_get_selected")]
        protected static extern bool UP_UIControl_get_selected(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIControl_set_selected")]
        protected static extern void UP_UIControl_set_selected(string objUuid, bool value);

        /// <summary>
        /// Declared uint to match the cast in state; changing this return type would change how the
        /// value is marshalled.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIControl_get_state")]
        protected static extern uint UP_UIControl_get_state(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIControl_get_touchInside")]
        protected static extern bool UP_UIControl_get_touchInside(string objUuid);

        /// <summary>
        /// The bool return uses default P/Invoke bool marshalling, a 4-byte value, so the native
        /// export has to return a matching type.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIControl_get_tracking")]
        protected static extern bool UP_UIControl_get_tracking(string objUuid);
        #endregion Private Instance Methods
    }
}
