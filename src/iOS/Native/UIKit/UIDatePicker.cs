/*
 * Drives a native date picker from C# by sending property writes and one method call to native
 * entry points keyed by the object's UUID. Dates cross the boundary as doubles made by the base
 * helper _FromDateTime. Calendar, locale and time zone cross as the UUIDs of their own wrappers,
 * and the mode enum crosses as an int. Every public property is write-only, so no picker state is
 * kept on the C# side. Construction follows the UIControl pattern: the base constructor runs
 * first, then the wrapper registers with RuntimeHelper as a UIDatePicker.
 */
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using System.Runtime.InteropServices;
using System;

using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// Extends UIControl, so control members such as enabled and state also apply to a date picker.
    /// </summary>
    public class UIDatePicker : UIControl
    {
        #region Public Class Properties
        /// <summary>
        /// Returns true if the class exists on the device, otherwise false.
        /// </summary>
        public static bool ClassExists
        {
            get
            {
                return RuntimeHelper.ClassExists<UIDatePicker>();
            }
        }

        #endregion Public Class Properties

        #region Public Instance Properties
        public virtual NSCalendar calendar
        {
            // Only the wrapper's UUID is sent, so the NSCalendar must refer to a live native
            // object; a null value throws NullReferenceException here, before any native call.
            set { UP_UIDatePicker_set_calendar(UUID, value.UUID); }
        }

        public virtual double countDownDuration
        {
            // Passed to native code unchanged as a double, with no range or sign check on this
            // side.
            set { UP_UIDatePicker_set_countDownDuration(UUID, value); }
        }

        public virtual DateTime date
        {
            // _FromDateTime turns the DateTime into the double the native entry expects;
            // minimumDate, maximumDate and SetDate use the same conversion, so every date crosses
            // in one form.
            set { UP_UIDatePicker_set_date(UUID, _FromDateTime(value)); }
        }

        public virtual UIDatePickerMode datePickerMode
        {
            // Cast to int, so the C# UIDatePickerMode values must match the native numbering.
            set { UP_UIDatePicker_set_datePickerMode(UUID, (int)value); }
        }

        public virtual NSLocale locale
        {
            set { UP_UIDatePicker_set_locale(UUID, value.UUID); }
        }

        public virtual DateTime maximumDate
        {
            // No order between maximumDate and minimumDate is enforced on this side.
            set { UP_UIDatePicker_set_maximumDate(UUID, _FromDateTime(value)); }
        }

        public virtual DateTime minimumDate
        {
            set { UP_UIDatePicker_set_minimumDate(UUID, _FromDateTime(value)); }
        }

        public virtual int minuteInterval
        {
            // The int goes through unchanged; C# does no rounding or validation of the interval.
            set { UP_UIDatePicker_set_minuteInterval(UUID, value); }
        }

        public virtual NSTimeZone timeZone
        {
            // As with calendar and locale, a null time zone throws before reaching native code
            // because its UUID is read first.
            set { UP_UIDatePicker_set_timeZone(UUID, value.UUID); }
        }

        #endregion Public Instance Properties

        #region Constructors
        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        /// <param name="uuid">The UUID of the underlying objective-c instance.</param>
        public UIDatePicker(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper, uuid)
        {
        }

        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        public UIDatePicker(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
            // Registers the wrapper under the UIDatePicker type; the constructor that takes a UUID
            // leaves this out.
            RuntimeHelper.Register<UIDatePicker>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIDatePicker()
            : base((_NewHelper)null)
        {
            RuntimeHelper.Register<UIDatePicker>(this, _NO_OVERRIDES);
        }

        
        /// <summary>
        /// Constructor that takes a frame for the object.
        /// </summary>
        /// <param name="frame">The frame for the object.</param>
        public UIDatePicker(Rect frame)
            : base(frame)
        {
            // Frame handling happens in the UIControl and UIView bases; only registration is added
            // here.
            RuntimeHelper.Register<UIDatePicker>(this, _NO_OVERRIDES);
        }

        #endregion Constructors

        #region Public Instance Methods
        public virtual void SetDate(DateTime date, bool animated)
        {
            // Converts the date with _FromDateTime, as the date setter does, and also passes the
            // animated flag; for example, SetDate(d, false) sends the same double as date = d,
            // plus false.
            UP_UIDatePicker_setDate_animated_(UUID, _FromDateTime(date), animated);
        }
        #endregion Public Instance Methods

        #region Private Fields
        #endregion Private Fields

        #region Private Props
        #endregion Private Props

        #region Private Class Methods
        #endregion Private Class Methods

        #region Private Instance Methods
        /// <summary>
        /// All imports bind to "__Internal" symbols in the app binary, so each EntryPoint name and
        /// signature must match its native export.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_calendar")]
        protected static extern string UP_UIDatePicker_get_calendar(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_calendar")]
        protected static extern void UP_UIDatePicker_set_calendar(string objUuid, string value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_countDownDuration")]
        protected static extern double UP_UIDatePicker_get_countDownDuration(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_countDownDuration")]
        protected static extern void UP_UIDatePicker_set_countDownDuration(string objUuid, double value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_date")]
        protected static extern double UP_UIDatePicker_get_date(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_date")]
        protected static extern void UP_UIDatePicker_set_date(string objUuid, double value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_datePickerMode")]
        protected static extern int UP_UIDatePicker_get_datePickerMode(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_datePickerMode")]
        protected static extern void UP_UIDatePicker_set_datePickerMode(string objUuid, int value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_locale")]
        protected static extern string UP_UIDatePicker_get_locale(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_locale")]
        protected static extern void UP_UIDatePicker_set_locale(string objUuid, string value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_maximumDate")]
        protected static extern double UP_UIDatePicker_get_maximumDate(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_maximumDate")]
        protected static extern void UP_UIDatePicker_set_maximumDate(string objUuid, double value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_minimumDate")]
        protected static extern double UP_UIDatePicker_get_minimumDate(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_minimumDate")]
        protected static extern void UP_UIDatePicker_set_minimumDate(string objUuid, double value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_minuteInterval")]
        protected static extern int UP_UIDatePicker_get_minuteInterval(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_minuteInterval")]
        protected static extern void UP_UIDatePicker_set_minuteInterval(string objUuid, int value);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_get_timeZone")]
        protected static extern string UP_UIDatePicker_get_timeZone(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_set_timeZone")]
        protected static extern void UP_UIDatePicker_set_timeZone(string objUuid, string value);

        /// <summary>
        /// After the object UUID, the double carries the value from _FromDateTime and the bool
        /// carries animated, in that order.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIDatePicker_setDate_animated_")]
        protected static extern void UP_UIDatePicker_setDate_animated_(string objUuid, double date, bool animated);
        #endregion Private Instance Methods
    }
}
