/*
 * Wraps a native time zone object so C# code can reach it by the uuid string of its native peer.
 * Constructors ask native code to allocate and initialise a peer, passing the class name from
 * _ClassNames, then register the returned uuid through _Init. The per-object imports take that
 * uuid as their first argument. The alloc imports take the class name first and return the new
 * peer's uuid. Static imports and methods act on the native class with no instance. Subscribing to
 * the change event installs a notification-centre observer, either for one instance or, through
 * AllInstances, with no instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Foundation {
  public class NSTimeZone : NSObject {
    public const string NSSystemTimeZoneDidChangeNotification = @"kCFTimeZoneSystemTimeZoneDidChangeNotification";

    // Static P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_abbreviationDictionary")]
    protected static extern string UP_NSTimeZone_abbreviationDictionary();


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_defaultTimeZone")]
    protected static extern string UP_NSTimeZone_defaultTimeZone();


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_knownTimeZoneNames")]
    protected static extern string UP_NSTimeZone_knownTimeZoneNames();


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_localTimeZone")]
    protected static extern string UP_NSTimeZone_localTimeZone();


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_resetSystemTimeZone")]
    protected static extern void UP_NSTimeZone_resetSystemTimeZone();


    /// <summary>
    /// The dictionary reaches native code as one string, built by _ConvertMappedToDict in
    /// SetAbbreviationDictionary.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_setAbbreviationDictionary_")]
    protected static extern void UP_NSTimeZone_setAbbreviationDictionary_(string dict);


    /// <summary>
    /// Receives the uuid of the zone's peer, or null when SetDefaultTimeZone is given null.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_setDefaultTimeZone_")]
    protected static extern void UP_NSTimeZone_setDefaultTimeZone_(string aTimeZone);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_systemTimeZone")]
    protected static extern string UP_NSTimeZone_systemTimeZone();


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_timeZoneDataVersion")]
    protected static extern string UP_NSTimeZone_timeZoneDataVersion();


    /// <summary>
    /// The offset crosses as a plain int count of seconds.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_timeZoneForSecondsFromGMT_")]
    protected static extern string UP_NSTimeZone_timeZoneForSecondsFromGMT_(int seconds);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_timeZoneWithAbbreviation_")]
    protected static extern string UP_NSTimeZone_timeZoneWithAbbreviation_(string abbreviation);




    // P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_abbreviation")]
    protected static extern string UP_NSTimeZone_abbreviation(string objUuid);


    /// <summary>
    /// From here on each import takes the receiver's peer uuid as objUuid, so native code can look
    /// the object up. Date arguments cross as a double.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_abbreviationForDate_")]
    protected static extern string UP_NSTimeZone_abbreviationForDate_(string objUuid, double aDate);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_data")]
    protected static extern string UP_NSTimeZone_data(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_daylightSavingTimeOffset")]
    protected static extern double UP_NSTimeZone_daylightSavingTimeOffset(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_daylightSavingTimeOffsetForDate_")]
    protected static extern double UP_NSTimeZone_daylightSavingTimeOffsetForDate_(string objUuid, double aDate);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_description")]
    protected static extern string UP_NSTimeZone_description(string objUuid);


    /// <summary>
    /// Returns the uuid of the newly initialised peer, which the tzName constructor passes straight
    /// to _Init.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_alloc_initWithName_")]
    protected static extern string UP_NSTimeZone_alloc_initWithName_(string className, string tzName);


    /// <summary>
    /// aData is the uuid of an NSData peer rather than its bytes. The matching constructor sends
    /// null for a null NSData.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_alloc_initWithName_data_")]
    protected static extern string UP_NSTimeZone_alloc_initWithName_data_(string className, string tzName, string aData);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_isDaylightSavingTime")]
    protected static extern bool UP_NSTimeZone_isDaylightSavingTime(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_isDaylightSavingTimeForDate_")]
    protected static extern bool UP_NSTimeZone_isDaylightSavingTimeForDate_(string objUuid, double aDate);


    /// <summary>
    /// The other zone is identified by its uuid string.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_isEqualToTimeZone_")]
    protected static extern bool UP_NSTimeZone_isEqualToTimeZone_(string objUuid, string aTimeZone);


    /// <summary>
    /// The name style crosses as a raw int and the locale as a string.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_localizedName_locale_")]
    protected static extern string UP_NSTimeZone_localizedName_locale_(string objUuid, int style, string locale);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_name")]
    protected static extern string UP_NSTimeZone_name(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_nextDaylightSavingTimeTransition")]
    protected static extern double UP_NSTimeZone_nextDaylightSavingTimeTransition(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_nextDaylightSavingTimeTransitionAfterDate_")]
    protected static extern double UP_NSTimeZone_nextDaylightSavingTimeTransitionAfterDate_(string objUuid, double aDate);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_secondsFromGMT")]
    protected static extern int UP_NSTimeZone_secondsFromGMT(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSTimeZone_secondsFromGMTForDate_")]
    protected static extern int UP_NSTimeZone_secondsFromGMTForDate_(string objUuid, double aDate);








    // Constructors
    public NSTimeZone(_NewHelper helper) : base(helper) {
    }
    public NSTimeZone(_NewHelper helper, string uuid) : base(helper, uuid) {
    }
    /// <summary>
    /// Passes _newHelper, which has no uuid and is marked deferred, to the base, then creates a
    /// plain peer here. If native code returns null, _Init leaves the uuid null and does not add
    /// the wrapper to _ObjectCache.
    /// </summary>
    public NSTimeZone() : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSTimeZone, UP_NSObject_alloc_init(TELREVIK.iOS.Native.Internals._ClassNames.NSTimeZone));
    }
    /// <summary>
    /// Same pattern as above, except that native code initialises the zone from tzName.
    /// </summary>
    public NSTimeZone(string tzName) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSTimeZone, UP_NSTimeZone_alloc_initWithName_(TELREVIK.iOS.Native.Internals._ClassNames.NSTimeZone, tzName));
    }
    /// <summary>
    /// A null aData is sent as a null uuid. Otherwise the data wrapper's peer uuid is sent, so a
    /// data wrapper whose own uuid is null looks the same as no data.
    /// </summary>
    public NSTimeZone(string tzName, NSData aData) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSTimeZone, UP_NSTimeZone_alloc_initWithName_data_(TELREVIK.iOS.Native.Internals._ClassNames.NSTimeZone, tzName, ((null == aData) ? null : aData._uuid)));
    }
    static NSTimeZone() {
    }
    // ClassExists
    public static bool ClassExists {
      get {
        // Asks native code whether the class named by _ClassNames.NSTimeZone exists on this
        // device.
        return UP_NSObject_ClassExists(TELREVIK.iOS.Native.Internals._ClassNames.NSTimeZone);
      }
    }


    // Init Swift-to-C#-to-Obj-C callback methods
    public event EventHandler<NSNotificationEventArgs> SystemTimeZoneDidChange {
      add {
        // Registers the handler for this instance by naming the native registration function, not
        // by passing a native delegate.
        _addNSNotificationCenterObserver(this, "UP_NSTimeZone__RegisterFor_SystemTimeZoneDidChangeCallbacks", null, ref value);
      }
      remove {
        // Uses the unregister function that pairs with the registration above, with the same owner
        // and handler.
        _removeNSNotificationCenterObserver(this, "UP_NSTimeZone__UnregisterFor_SystemTimeZoneDidChangeCallbacks", null, ref value);
      }
    }


    /// <summary>
    /// Adding or removing a handler here does the same to SystemTimeZoneDidChange, the one
    /// notification event this class exposes.
    /// </summary>
    public event EventHandler<NSNotificationEventArgs> AllNotifications {
      add {
        SystemTimeZoneDidChange += value;
      }
      remove {
        SystemTimeZoneDidChange -= value;
      }
    }


    // Init Swift-to-C#-to-Obj-C callback methods
    public static class AllInstances {
      /// <summary>
      /// Class-wide variant that passes null in place of an instance to the same register and
      /// unregister functions.
      /// </summary>
      public static event EventHandler<NSNotificationEventArgs> SystemTimeZoneDidChange {
        add {
          _addNSNotificationCenterObserver(null, "UP_NSTimeZone__RegisterFor_SystemTimeZoneDidChangeCallbacks", null, ref value);
        }
        remove {
          _removeNSNotificationCenterObserver(null, "UP_NSTimeZone__UnregisterFor_SystemTimeZoneDidChangeCallbacks", null, ref value);
        }
      }
    }


    // Static methods

    public static void ResetSystemTimeZone() {
      UP_NSTimeZone_resetSystemTimeZone();
      return;
    }


    /// <summary>
    /// The dictionary is converted to a string by _ConvertMappedToDict before it crosses to native
    /// code.
    /// </summary>
    public static void SetAbbreviationDictionary(Dictionary<object, object> dict) {
      UP_NSTimeZone_setAbbreviationDictionary_(_ConvertMappedToDict(dict));
      return;
    }


    /// <summary>
    /// A null zone is passed on as a null uuid. Otherwise native code receives the wrapper's peer
    /// uuid.
    /// </summary>
    public static void SetDefaultTimeZone(NSTimeZone aTimeZone) {
      UP_NSTimeZone_setDefaultTimeZone_(((null == aTimeZone) ? null : aTimeZone._uuid));
      return;
    }
  }
}
