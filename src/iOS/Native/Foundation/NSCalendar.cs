/*
 * Proxies a native calendar through externs that take the receiver's identifier string first,
 * carry dates as double values and carry unit, option and weekday values as uint. Constructors
 * either adopt an existing native object through a helper or allocate one from a calendar
 * identifier and hand the result to _Init. The public setters forward their values to the native
 * calendar, passing object arguments as identifiers and sending null for a null argument.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS;
using TELREVIK.iOS.Internals;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Proxy class for Foundation type NSCalendar. Refer to Foundation documentation for more information.
	/// </summary>
	public class NSCalendar : NSObject
	{
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_autoupdatingCurrentCalendar ();
		
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_currentCalendar ();

		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_calendarIdentifier (String objUuid);
		
		/// <summary>
		/// Unit flags cross as a uint bit set and the date as a double; the resulting components
		/// come back as a string.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_components_fromDate_ (String objUuid, uint unitFlags, double date);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_components_fromDate_toDate_options_ (String objUuid, uint unitFlags, double startingDate, double resultDate, uint opts);
		
		/// <summary>
		/// The components go in as a string and the computed date returns as a double.
		/// </summary>
		[DllImport ("__Internal")] protected static extern double UP_NSCalendar_dateByAddingComponents_toDate_options_ (String objUuid, String comps, double date, uint opts);
		
		[DllImport ("__Internal")] protected static extern double UP_NSCalendar_dateFromComponents_ (String objUuid, String comps);
		
		[DllImport ("__Internal")] protected static extern uint UP_NSCalendar_firstWeekday (String objUuid);

		/// <summary>
		/// Allocation takes the class name and the calendar identifier; the string constructor
		/// hands its result to _Init.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_alloc_initWithCalendarIdentifier_ (String className, String ident);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_locale (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_maximumRangeOfUnit_ (String objUuid, uint unit);
		
		[DllImport ("__Internal")] protected static extern uint UP_NSCalendar_minimumDaysInFirstWeek (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_minimumRangeOfUnit_ (String objUuid, uint unit);

		[DllImport ("__Internal")] protected static extern uint UP_NSCalendar_ordinalityOfUnit_inUnit_forDate_ (String objUuid, uint smaller, uint larger, double date);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_rangeOfUnit_inUnit_forDate_ (String objUuid, uint smaller, uint larger, double date);
		
		[DllImport ("__Internal")] protected static extern void UP_NSCalendar_setFirstWeekday_ (String objUuid, uint weekday);
		
		[DllImport ("__Internal")] protected static extern void UP_NSCalendar_setLocale_ (String objUuid, String locale);
		
		[DllImport ("__Internal")] protected static extern void UP_NSCalendar_setMinimumDaysInFirstWeek_ (String objUuid, uint mdw);
		
		[DllImport ("__Internal")] protected static extern void UP_NSCalendar_setTimeZone_ (String objUuid, String tz);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCalendar_timeZone (String objUuid);

		/// <summary>
		/// Adopts an existing native calendar through the helper; nothing is allocated here.
		/// </summary>
		public NSCalendar(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public NSCalendar(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		/// <summary>
		/// Empty body, so only the base parameterless constructor runs and no native calendar is
		/// allocated.
		/// </summary>
		public NSCalendar()
		{
		}

		/// <summary>
		/// Builds the base with the shared _newHelper, then allocates natively; a null ident is
		/// forwarded unchanged.
		/// </summary>
		public NSCalendar(string ident) : base(_newHelper)
		{
			_Init(ClassName, UP_NSCalendar_alloc_initWithCalendarIdentifier_(ClassName, ident));
		}

		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSCalendar"); }
		}

		/// <summary>
		/// Forwards the weekday to the native calendar named by this proxy's Uuid, with no range
		/// check on the managed side.
		/// </summary>
		public virtual void SetFirstWeekday(uint weekday)
		{
			UP_NSCalendar_setFirstWeekday_(Uuid, weekday);
		}

		public virtual void SetLocale(NSLocale locale)
		{
			// A null locale is sent as a null identifier instead of throwing.
			UP_NSCalendar_setLocale_(Uuid, (locale == null) ? null : locale.Uuid);
		}

		public virtual void SetMinimumDaysInFirstWeek(uint mdw)
		{
			// The value is forwarded unchanged with no range check here.
			UP_NSCalendar_setMinimumDaysInFirstWeek_(Uuid, mdw);
		}

		public virtual void SetTimeZone(NSTimeZone tz)
		{
			// As with the locale, a null time zone is sent as a null identifier.
			UP_NSCalendar_setTimeZone_(Uuid, (tz == null) ? null : tz.Uuid);
		}
	}
}
