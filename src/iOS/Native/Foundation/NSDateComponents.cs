/*
 * Wraps a native NSDateComponents object, addressed by _Uuid, and exposes setters that pass each
 * value straight to the matching native entry point. Every setter calls CheckNullDispose and then
 * makes a single native call, so no component value is cached on the managed side. The calendar
 * and time zone travel as the uuids of their wrappers, or as null when the argument is null, and
 * the other components are plain ints and one bool. No range checks happen here, so a value such
 * as month 13 reaches the native object unchanged.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public class NSDateComponents : NSObject {
		/// <summary>
		/// Object-valued getters return a string, the uuid of the native result, rather than a
		/// managed wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSDateComponents_calendar(string objUuid);

		/// <summary>
		/// The date comes back as a double, not as a uuid like the calendar and time zone.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern double UP_NSDateComponents_date(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_day(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_era(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_hour(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSDateComponents_isLeapMonth(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_minute(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_month(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_quarter(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_second(string objUuid);

		/// <summary>
		/// Setters return void; they take the target's uuid first and then the new value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setCalendar_(string objUuid, string cal);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setDay_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setEra_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setHour_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setLeapMonth_(string objUuid, bool lm);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setMinute_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setMonth_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setQuarter_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setSecond_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setTimeZone_(string objUuid, string tz);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setWeek_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setWeekday_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setWeekdayOrdinal_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setWeekOfMonth_(string objUuid, int w);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setWeekOfYear_(string objUuid, int w);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setYear_(string objUuid, int v);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSDateComponents_setYearForWeekOfYear_(string objUuid, int y);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSDateComponents_timeZone(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_week(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_weekday(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_weekdayOrdinal(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_weekOfMonth(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_weekOfYear(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_year(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSDateComponents_yearForWeekOfYear(string objUuid);

		/// <summary>
		/// Passes the helper to the NSObject base.
		/// </summary>
		public NSDateComponents (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		/// <summary>
		/// Also passes a uuid, which the base receives together with the helper.
		/// </summary>
		public NSDateComponents (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		/// <summary>
		/// Creates a fresh native instance through the new entry point with no arguments; unlike
		/// the alloc-init forms in other wrappers, it sends no class name.
		/// </summary>
		public NSDateComponents (
		) 
			: base(
				new _NewHelper("UP_NSDateComponents_new", new object[] { })

			)
		{
		}

		/// <summary>
		/// A null cal is not rejected here; it goes across as a null uuid.
		/// </summary>
		public virtual void SetCalendar (
			NSCalendar cal
		)
		{
			// Called before _Uuid is read, as in every setter of this class.
			CheckNullDispose();
			UP_NSDateComponents_setCalendar_(_Uuid, (cal == null) ? null : cal.Uuid);
		}

		public virtual void SetDay (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setDay_(_Uuid, v);
		}

		public virtual void SetEra (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setEra_(_Uuid, v);
		}

		public virtual void SetHour (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setHour_(_Uuid, v);
		}

		/// <summary>
		/// The only setter that takes a bool rather than an int.
		/// </summary>
		public virtual void SetLeapMonth (
			bool lm
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setLeapMonth_(_Uuid, lm);
		}

		public virtual void SetMinute (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setMinute_(_Uuid, v);
		}

		public virtual void SetMonth (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setMonth_(_Uuid, v);
		}

		public virtual void SetQuarter (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setQuarter_(_Uuid, v);
		}

		public virtual void SetSecond (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setSecond_(_Uuid, v);
		}

		/// <summary>
		/// Follows the same rule as SetCalendar: a null tz is sent as a null uuid, not refused.
		/// </summary>
		public virtual void SetTimeZone (
			NSTimeZone tz
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setTimeZone_(_Uuid, (tz == null) ? null : tz.Uuid);
		}

		/// <summary>
		/// Each of SetWeek, SetWeekOfMonth and SetWeekOfYear reaches its own native setter, so
		/// setting one does not set the others from the managed side.
		/// </summary>
		public virtual void SetWeek (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setWeek_(_Uuid, v);
		}

		public virtual void SetWeekday (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setWeekday_(_Uuid, v);
		}

		public virtual void SetWeekdayOrdinal (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setWeekdayOrdinal_(_Uuid, v);
		}

		/// <summary>
		/// Takes the week as w, passed on as an int with no bounds check.
		/// </summary>
		public virtual void SetWeekOfMonth (
			int w
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setWeekOfMonth_(_Uuid, w);
		}

		public virtual void SetWeekOfYear (
			int w
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setWeekOfYear_(_Uuid, w);
		}

		public virtual void SetYear (
			int v
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setYear_(_Uuid, v);
		}

		/// <summary>
		/// Pairs with SetWeekOfYear, because the year a week of the year belongs to can differ from
		/// the calendar year. For example, a late-December day can fall in week 1 of the following
		/// year.
		/// </summary>
		public virtual void SetYearForWeekOfYear (
			int y
		)
		{
			CheckNullDispose();
			UP_NSDateComponents_setYearForWeekOfYear_(_Uuid, y);
		}


		/// <summary>
		/// Computed once at type initialisation from the native class lookup for NSDateComponents.
		/// </summary>
		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSDateComponents");
	}
}
