/*
 * Wraps a native locale object for managed code. Every member either calls a native entry point
 * linked into the app or forwards to the notification plumbing. Native objects are named by uuid
 * strings, so instance-level entry points take the object's uuid and class-level ones take none.
 * The string constants supply names to pass across. The notification events register handlers
 * under the locale-change name, either on one locale through the base class or on the default
 * center for every instance.
 */
using System;

namespace TELREVIK.iOS.Native.Foundation
{
	public class NSLocale : NSObject
	{
		#region exported public const methods
		/// <summary>
		/// Calendar identifiers come first as short names, followed by component keys. All are
		/// compile-time strings handed to native code as they stand. Only
		/// NSCurrentLocaleDidChangeNotification is read by this class, as the name its events
		/// register under.
		/// </summary>
		public const string NSIslamicCalendar = "islamic";
		public const string NSChineseCalendar = "chinese";
		public const string NSJapaneseCalendar = "japanese";
		public const string NSPersianCalendar = "persian";
		public const string NSIndianCalendar = "indian";
		public const string NSRepublicOfChinaCalendar = "roc";
		public const string NSBuddhistCalendar = "buddhist";
		public const string NSISO8601Calendar = "iso8601";
		public const string NSHebrewCalendar = "hebrew";
		public const string NSIslamicCivilCalendar = "islamic-civil";
		public const string NSGregorianCalendar = "gregorian";
		public const string CurrencyCode = "currency";
		public const string CollatorIdentifier = "kCFLocaleCollatorIdentifierKey";
		public const string AlternateQuotationBeginDelimiterKey = "kCFLocaleAlternateQuotationBeginDelimiterKey";
		public const string ExemplarCharacterSet = "kCFLocaleExemplarCharacterSetKey";
		public const string ScriptCode = "kCFLocaleScriptCodeKey";
		public const string LanguageCode = "kCFLocaleLanguageCodeKey";
		public const string Identifier = "kCFLocaleIdentifierKey";
		public const string MeasurementSystem = "kCFLocaleMeasurementSystemKey";
		public const string CollationIdentifier = "collation";
		public const string AlternateQuotationEndDelimiterKey = "kCFLocaleAlternateQuotationEndDelimiterKey";
		public const string UsesMetricSystem = "kCFLocaleUsesMetricSystemKey";
		public const string CountryCode = "kCFLocaleCountryCodeKey";
		public const string QuotationBeginDelimiterKey = "kCFLocaleQuotationBeginDelimiterKey";
		public const string Calendar = "kCFLocaleCalendarKey";
		public const string VariantCode = "kCFLocaleVariantCodeKey";
		public const string CurrencySymbol = "kCFLocaleCurrencySymbolKey";
		public const string DecimalSeparator = "kCFLocaleDecimalSeparatorKey";
		public const string QuotationEndDelimiterKey = "kCFLocaleQuotationEndDelimiterKey";
		public const string GroupingSeparator = "kCFLocaleGroupingSeparatorKey";
		public const string NSCurrentLocaleDidChangeNotification = "kCFLocaleCurrentLocaleDidChangeNotification";
		#endregion

		#region exported protected methods
		/// <summary>
		/// "__Internal" binds each entry point to code linked into the app binary itself rather
		/// than to a separate library. Object-valued results cross as strings, while the two
		/// direction queries and the Windows code lookup return uint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_autoupdatingCurrentLocale")]
		protected extern static string UP_NSLocale_autoupdatingCurrentLocale();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_availableLocaleIdentifiers")]
		protected extern static string UP_NSLocale_availableLocaleIdentifiers();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_canonicalLanguageIdentifierFromString_")]
		protected extern static string UP_NSLocale_canonicalLanguageIdentifierFromString_(string aString);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_canonicalLocaleIdentifierFromString_")]
		protected extern static string UP_NSLocale_canonicalLocaleIdentifierFromString_(string aString);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_characterDirectionForLanguage_")]
		protected extern static uint UP_NSLocale_characterDirectionForLanguage_(string isoLangCode);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_commonISOCurrencyCodes")]
		protected extern static string UP_NSLocale_commonISOCurrencyCodes();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_componentsFromLocaleIdentifier_")]
		protected extern static string UP_NSLocale_componentsFromLocaleIdentifier_(string aString);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_currentLocale")]
		protected extern static string UP_NSLocale_currentLocale();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_ISOCountryCodes")]
		protected extern static string UP_NSLocale_ISOCountryCodes();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_ISOCurrencyCodes")]
		protected extern static string UP_NSLocale_ISOCurrencyCodes();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_ISOLanguageCodes")]
		protected extern static string UP_NSLocale_ISOLanguageCodes();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_lineDirectionForLanguage_")]
		protected extern static uint UP_NSLocale_lineDirectionForLanguage_(string isoLangCode);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_localeIdentifierFromComponents_")]
		protected extern static string UP_NSLocale_localeIdentifierFromComponents_(string dict);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_localeIdentifierFromWindowsLocaleCode_")]
		protected extern static string UP_NSLocale_localeIdentifierFromWindowsLocaleCode_(uint lcid);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_preferredLanguages")]
		protected extern static string UP_NSLocale_preferredLanguages();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_systemLocale")]
		protected extern static string UP_NSLocale_systemLocale();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_windowsLocaleCodeFromLocaleIdentifier_")]
		protected extern static uint UP_NSLocale_windowsLocaleCodeFromLocaleIdentifier_(string localeIdentifier);
		/// <summary>
		/// displayNameForKey, localeIdentifier and objectForKey act on one existing native locale,
		/// named by its uuid in objUuid. The entry points above this one act on the class and take
		/// no uuid.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_displayNameForKey_value_")]
		protected extern static string UP_NSLocale_displayNameForKey_value_(string objUuid, string key, string value);
		/// <summary>
		/// Takes the class name as well as the identifier and returns a string, which the string
		/// constructor below hands straight to the base constructor.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_alloc_initWithLocaleIdentifier_")]
		protected extern static string UP_NSLocale_alloc_initWithLocaleIdentifier_(string className, string aString);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_localeIdentifier")]
		protected extern static string UP_NSLocale_localeIdentifier(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSLocale_objectForKey_")]
		protected extern static string UP_NSLocale_objectForKey_(string objUuid, string key);
		#endregion

		#region con/destructors
		/// <summary>
		/// Both helper constructors pass their arguments straight to the base class; the second
		/// also carries a uuid.
		/// </summary>
		public NSLocale(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		public NSLocale(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		/// <summary>
		/// Builds the wrapper from a fresh _NewHelper without calling any native locale entry
		/// point.
		/// </summary>
		public NSLocale() : base(new TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper())
		{
		}

		/// <summary>
		/// The native locale is created before the base constructor runs, because the static call
		/// is evaluated as the base argument. aString goes to native code as given, so null or
		/// unknown identifiers are handled there.
		/// </summary>
		public NSLocale(string aString) : base(UP_NSLocale_alloc_initWithLocaleIdentifier_("NSLocale", aString))
		{
		}
		#endregion

		#region notification event definitions

		static NSLocale()
		{
		}

		/// <summary>
		/// Add and remove forward to the inherited AddObserver and RemoveObserver with the
		/// locale-change name and null as the second argument. A handler is therefore detached only
		/// by removing the same handler under the same name.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> CurrentLocaleDidChange
		{
			add { AddObserver(NSCurrentLocaleDidChangeNotification, null, value); }
			remove { RemoveObserver(NSCurrentLocaleDidChangeNotification, null, value); }
		}

		/// <summary>
		/// Passes null for the name as well, so registration and removal pair up only with other
		/// null-name calls.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> AllNotifications
		{
			add { AddObserver(null, null, value); }
			remove { RemoveObserver(null, null, value); }
		}
		/// <summary>
		/// Registers on the shared default center rather than on one locale. With a null sender,
		/// NSNotificationCenter calls each EventHandler with null as its sender argument, and
		/// removal finds the entry by the handler's method and target.
		/// </summary>
		public static class AllInstances
		{
			public static event EventHandler<NSNotificationEventArgs> CurrentLocaleDidChange
			{
				add { NSNotificationCenter.DefaultCenter.AddObserver(NSCurrentLocaleDidChangeNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter.RemoveObserver(NSCurrentLocaleDidChangeNotification, null, value); }
			}
		}
		#endregion

		/// <summary>
		/// Asks ClassHelper about the native class name on each read; nothing is cached here.
		/// </summary>
		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSLocale"); }
		}
	}
}
