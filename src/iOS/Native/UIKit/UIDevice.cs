using System;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// Represents the device running your application. You use the methods and properties of the shared UIDevice object to gain information about the device or to
    /// modify device attributes related to your app. For example, you might use this class to determine whether multithreading operations are supported on the device
    /// or add additional object handlers for device changes such as device orientation rotations.
    /// </summary>
    public class UIDevice : NSObject
    {
        #region Public Class Constants
        /// <summary>
        /// Indicates that the device battery level changed.
        /// </summary>
        public const string UIDeviceBatteryLevelDidChangeNotification      = "UIDeviceBatteryLevelDidChangeNotification";

        /// <summary>
        /// Indicates that the device battery state changed.
        /// </summary>
        public const string UIDeviceBatteryStateDidChangeNotification      = "UIDeviceBatteryStateDidChangeNotification";

        /// <summary>
        /// Indicates that the device orientation changed.
        /// </summary>
        public const string UIDeviceOrientationDidChangeNotification       = "UIDeviceOrientationDidChangeNotification";

        /// <summary>
        /// Indicates that the proximity state of the device changed.
        /// </summary>
        public const string UIDeviceProximityStateDidChangeNotification    = "UIDeviceProximityStateDidChangeNotification";

        #endregion Public Class Constants

        #region Public Events
        /// <summary>
        /// Indicates that the device battery level changed.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> BatteryLevelDidChange
        {
            add
            {
                // Registers the handler for this notification name with a null object. The code is
                // identical to AllInstances.BatteryLevelDidChange, so the subscription is not tied
                // to this instance.
                NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceBatteryLevelDidChangeNotification, null);
            }
            remove
            {
                // Removal must pass the same handler and name used when adding, or the
                // registration stays in place.
                NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceBatteryLevelDidChangeNotification, null);
            }
        }

        /// <summary>
        /// Indicates that the device battery state changed.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> BatteryStateDidChange
        {
            add
            {
                NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceBatteryStateDidChangeNotification, null);
            }
            remove
            {
                NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceBatteryStateDidChangeNotification, null);
            }
        }

        /// <summary>
        /// Indicates that the device orientation changed.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> OrientationDidChange
        {
            add
            {
                // UIKit posts orientation notifications only while generation is on, so pair this
                // subscription with BeginGeneratingDeviceOrientationNotifications.
                NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceOrientationDidChangeNotification, null);
            }
            remove
            {
                NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceOrientationDidChangeNotification, null);
            }
        }

        /// <summary>
        /// Indicates that the proximity state of the device changed.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> ProximityStateDidChange
        {
            add
            {
                NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceProximityStateDidChangeNotification, null);
            }
            remove
            {
                NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceProximityStateDidChangeNotification, null);
            }
        }

        /// <summary>
        /// All events that this object may throw.
        /// </summary>
        public event EventHandler<NSNotificationEventArgs> AllNotifications
        {
            add
            {
                // Fans one handler out to all four events. Any new notification event must be
                // added here and to the remove accessor, or the two sets will stop matching.
                BatteryLevelDidChange += value;
                BatteryStateDidChange += value;
                OrientationDidChange += value;
                ProximityStateDidChange += value;
            }
            remove
            {
                // Mirrors add exactly, so one removal undoes one AllNotifications subscription on
                // every event.
                BatteryLevelDidChange -= value;
                BatteryStateDidChange -= value;
                OrientationDidChange -= value;
                ProximityStateDidChange -= value;
            }
        }

        /// <summary>
        /// Events raised for the notifications of any instance of this class.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Indicates that the device battery level changed.
            /// </summary>
            public static event EventHandler<NSNotificationEventArgs> BatteryLevelDidChange
            {
                // Same registration as the instance events: name only, null object.
                add
                {
                    NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceBatteryLevelDidChangeNotification, null);
                }
                remove
                {
                    NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceBatteryLevelDidChangeNotification, null);
                }
            }

            /// <summary>
            /// Indicates that the device battery state changed.
            /// </summary>
            public static event EventHandler<NSNotificationEventArgs> BatteryStateDidChange
            {
                add
                {
                    NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceBatteryStateDidChangeNotification, null);
                }
                remove
                {
                    NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceBatteryStateDidChangeNotification, null);
                }
            }

            /// <summary>
            /// Indicates that the device orientation changed.
            /// </summary>
            public static event EventHandler<NSNotificationEventArgs> OrientationDidChange
            {
                add
                {
                    NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceOrientationDidChangeNotification, null);
                }
                remove
                {
                    NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceOrientationDidChangeNotification, null);
                }
            }

            /// <summary>
            /// Indicates that the proximity state of the device changed.
            /// </summary>
            public static event EventHandler<NSNotificationEventArgs> ProximityStateDidChange
            {
                add
                {
                    NSNotificationCenter.AddV1ObserverForNameObject(value, UIDeviceProximityStateDidChangeNotification, null);
                }
                remove
                {
                    NSNotificationCenter.RemoveV1ObserverForNameObject(value, UIDeviceProximityStateDidChangeNotification, null);
                }
            }
        }

        #endregion Public Events
        #region Public Class Properties
        /// <summary>
        /// Returns true if the class exists on the device, otherwise false.
        /// </summary>
        public static bool ClassExists
        {
            get
            {
                return RuntimeHelper.ClassExists<UIDevice>();
            }
        }

        /// <summary>
        /// Each read asks native code for the device handle and resolves it through
        /// RuntimeHelper.ObjectRef.
        /// </summary>
        public static UIDevice currentDevice { get { return RuntimeHelper.ObjectRef<UIDevice>(UP_UIDevice_currentDevice()); } }

        #endregion Public Class Properties

        #region Public Instance Properties
        /// <summary>
        /// The battery level of the device (read-only).
        /// </summary>
        public virtual float batteryLevel
        {
            get
            {
                // UIKit reports -1.0 while battery monitoring is off, so set
                // batteryMonitoringEnabled to true first.
                return UP_UIDevice_get_batteryLevel(_UUID);
            }
        }

        /// <summary>
        /// A Boolean value indicating whether the battery level is being monitored.
        /// </summary>
        public virtual bool batteryMonitoringEnabled
        {
            // Write-only. Enabling it makes batteryLevel and batteryState return real values.
            set { UP_UIDevice_set_batteryMonitoringEnabled(UUID, value); }
        }

        /// <summary>
        /// The battery state for the device (read-only).
        /// </summary>
        public virtual UIDeviceBatteryState batteryState
        {
            get
            {
                // Plain int-to-enum cast with no range check. A value the enum does not define
                // passes through unchanged. UIKit reports the unknown state while battery
                // monitoring is off.
                return (UIDeviceBatteryState)UP_UIDevice_get_batteryState(_UUID);
            }
        }

        /// <summary>
        /// A Boolean indicating whether orientation change notifications are being generated (read-only).
        /// </summary>
        public virtual bool generatesDeviceOrientationNotifications
        {
            get
            {
                return UP_UIDevice_get_generatesDeviceOrientationNotifications(_UUID);
            }
        }

        /// <summary>
        /// A unique identifier that can be used to identify the device (read-only).
        /// </summary>
        public virtual NSUUID identifierForVendor
        {
            get
            {
                // Resolves the returned handle through RuntimeHelper.ObjectRef into an NSUUID
                // wrapper.
                return RuntimeHelper.ObjectRef<NSUUID>(UP_UIDevice_get_identifierForVendor(_UUID));
            }
        }

        /// <summary>
        /// The model of the device as a localized string (read-only).
        /// </summary>
        public virtual string localizedModel
        {
            get
            {
                return UP_UIDevice_get_localizedModel(_UUID);
            }
        }

        /// <summary>
        /// The model of the device (read-only).
        /// </summary>
        public virtual string model
        {
            get
            {
                return UP_UIDevice_get_model(_UUID);
            }
        }

        /// <summary>
        /// A Boolean value indicating whether the device supports multitasking (read-only).
        /// </summary>
        public virtual bool multitaskingSupported
        {
            get
            {
                return UP_UIDevice_get_multitaskingSupported(_UUID);
            }
        }

        /// <summary>
        /// The name identifying the device (read-only).
        /// </summary>
        public virtual string name
        {
            get
            {
                return UP_UIDevice_get_name(_UUID);
            }
        }

        /// <summary>
        /// The orientation of the device (read-only).
        /// </summary>
        public virtual UIDeviceOrientation orientation
        {
            get
            {
                // Plain cast with no range check, as for batteryState. The value is unknown unless
                // orientation notifications are being generated.
                return (UIDeviceOrientation)UP_UIDevice_get_orientation(_UUID);
            }
        }

        /// <summary>
        /// A Boolean value indicating whether proximity monitoring is enabled.
        /// </summary>
        public virtual bool proximityMonitoringEnabled
        {
            // Write-only. proximityState only changes while this is enabled.
            set { UP_UIDevice_set_proximityMonitoringEnabled(UUID, value); }
        }

        /// <summary>
        /// The proximity state of the device (read-only).
        /// </summary>
        public virtual bool proximityState
        {
            get
            {
                return UP_UIDevice_get_proximityState(_UUID);
            }
        }

        /// <summary>
        /// The name of the operating system running on the device represented by the receiver (read-only).
        /// </summary>
        public virtual string systemName
        {
            get
            {
                return UP_UIDevice_get_systemName(_UUID);
            }
        }

        /// <summary>
        /// The current version of the operating system (read-only).
        /// </summary>
        public virtual string systemVersion
        {
            get
            {
                return UP_UIDevice_get_systemVersion(_UUID);
            }
        }

        /// <summary>
        /// The user interface idiom for this device (read-only).
        /// </summary>
        public virtual UIUserInterfaceIdiom userInterfaceIdiom
        {
            get
            {
                // Plain cast with no range check, so idioms newer than the enum arrive as
                // undefined values.
                return (UIUserInterfaceIdiom)UP_UIDevice_get_userInterfaceIdiom(_UUID);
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
        public UIDevice(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper, uuid)
        {
        }

        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        public UIDevice(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
            // Registration with _NO_OVERRIDES happens after base construction. The uuid
            // constructor above skips this step.
            RuntimeHelper.Register<UIDevice>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIDevice()
            : base((_NewHelper)null)
        {
            // The cast makes the null literal select the base constructor overload that takes a
            // _NewHelper.
            RuntimeHelper.Register<UIDevice>(this, _NO_OVERRIDES);
        }

        #endregion Constructors

        #region Public Instance Methods
        /// <summary>
        /// Tells the receiving device to begin generating orientation-change notifications and posting them to the default notification center.
        /// </summary>
        public virtual void BeginGeneratingDeviceOrientationNotifications()
        {
            // Needed before OrientationDidChange fires or orientation reports a real value. Call
            // EndGeneratingDeviceOrientationNotifications once per begin.
            UP_UIDevice_beginGeneratingDeviceOrientationNotifications(UUID);
        }

        /// <summary>
        /// Tells the receiving device to stop generating orientation-change notifications and posting them to the default notification center.
        /// </summary>
        public virtual void EndGeneratingDeviceOrientationNotifications()
        {
            UP_UIDevice_endGeneratingDeviceOrientationNotifications(UUID);
        }

        /// <summary>
        /// Emits a system keyboard sound for inputting characters.
        /// </summary>
        public virtual void PlayInputClick()
        {
            UP_UIDevice_playInputClick(UUID);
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
        /// Entry points are named explicitly, so renaming a C# method does not change the native
        /// symbol it binds to.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIDevice_currentDevice")]
        protected static extern string UP_UIDevice_currentDevice();

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_batteryLevel")]
        protected static extern float UP_UIDevice_get_batteryLevel(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_batteryMonitoringEnabled")]
        protected static extern bool UP_UIDevice_get_batteryMonitoringEnabled(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_set_batteryMonitoringEnabled")]
        protected static extern void UP_UIDevice_set_batteryMonitoringEnabled(string objUuid, bool value);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_batteryState")]
        protected static extern int UP_UIDevice_get_batteryState(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_generatesDeviceOrientationNotifications")]
        protected static extern bool UP_UIDevice_get_generatesDeviceOrientationNotifications(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_identifierForVendor")]
        protected static extern string UP_UIDevice_get_identifierForVendor(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_localizedModel")]
        protected static extern string UP_UIDevice_get_localizedModel(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_model")]
        protected static extern string UP_UIDevice_get_model(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_multitaskingSupported")]
        protected static extern bool UP_UIDevice_get_multitaskingSupported(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_name")]
        protected static extern string UP_UIDevice_get_name(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_orientation")]
        protected static extern int UP_UIDevice_get_orientation(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_proximityMonitoringEnabled")]
        protected static extern bool UP_UIDevice_get_proximityMonitoringEnabled(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_set_proximityMonitoringEnabled")]
        protected static extern void UP_UIDevice_set_proximityMonitoringEnabled(string objUuid, bool value);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_proximityState")]
        protected static extern bool UP_UIDevice_get_proximityState(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_systemName")]
        protected static extern string UP_UIDevice_get_systemName(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_systemVersion")]
        protected static extern string UP_UIDevice_get_systemVersion(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_get_userInterfaceIdiom")]
        protected static extern int UP_UIDevice_get_userInterfaceIdiom(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_beginGeneratingDeviceOrientationNotifications")]
        protected static extern void UP_UIDevice_beginGeneratingDeviceOrientationNotifications(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_endGeneratingDeviceOrientationNotifications")]
        protected static extern void UP_UIDevice_endGeneratingDeviceOrientationNotifications(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIDevice_playInputClick")]
        protected static extern void UP_UIDevice_playInputClick(string objUuid);
        #endregion Private Instance Methods
    }
}
