using d = System.Diagnostics.Debug;
using System.Runtime.InteropServices;
using u = TELREVIK.iOS.Native.Utils;

namespace TELREVIK.iOS.Native.Foundation {
    // CLASSNAME: NSNumberFormatter
    // PARENT: NSFormatter
    public class NSNumberFormatter : NSFormatter {
        #region Native method declarations
        // Class Methods
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_defaultFormatterBehavior();
        /// <summary>
        /// Takes the number as a double and the style as its raw unsigned value, so the style enum
        /// values must equal the native constants.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_localizedStringFromNumber_numberStyle_(double num, uint nstyle);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setDefaultFormatterBehavior_(uint behavior);

        // Instance Methods
        [DllImport("__Internal")]
        protected static extern bool UP_NSNumberFormatter_allowsFloats(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_NSNumberFormatter_alwaysShowsDecimalSeparator(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_currencyCode(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_currencyDecimalSeparator(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_currencyGroupingSeparator(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_currencySymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_decimalSeparator(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_exponentSymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_formatterBehavior(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_formatWidth(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_NSNumberFormatter_generatesDecimalNumbers(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_groupingSeparator(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_groupingSize(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_internationalCurrencySymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_NSNumberFormatter_isLenient(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_NSNumberFormatter_isPartialStringValidationEnabled(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_locale(string objUuid);
        [DllImport("__Internal")]
        protected static extern double UP_NSNumberFormatter_maximum(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_maximumFractionDigits(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_maximumIntegerDigits(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_maximumSignificantDigits(string objUuid);
        [DllImport("__Internal")]
        protected static extern double UP_NSNumberFormatter_minimum(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_minimumFractionDigits(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_minimumIntegerDigits(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_minimumSignificantDigits(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_minusSign(string objUuid);
        [DllImport("__Internal")]
        protected static extern double UP_NSNumberFormatter_multiplier(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_negativeFormat(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_negativeInfinitySymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_negativePrefix(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_negativeSuffix(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_nilSymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_notANumberSymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern double UP_NSNumberFormatter_numberFromString_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_numberStyle(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_paddingCharacter(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_paddingPosition(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_percentSymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_perMillSymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_plusSign(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_positiveFormat(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_positiveInfinitySymbol(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_positivePrefix(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_positiveSuffix(string objUuid);
        [DllImport("__Internal")]
        protected static extern double UP_NSNumberFormatter_roundingIncrement(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_roundingMode(string objUuid);
        [DllImport("__Internal")]
        protected static extern uint UP_NSNumberFormatter_secondaryGroupingSize(string objUuid);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setAllowsFloats_(string objUuid, bool flag);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setAlwaysShowsDecimalSeparator_(string objUuid, bool b);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setCurrencyCode_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setCurrencyDecimalSeparator_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setCurrencyGroupingSeparator_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setCurrencySymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setDecimalSeparator_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setExponentSymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setFormatterBehavior_(string objUuid, uint behavior);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setFormatWidth_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setGeneratesDecimalNumbers_(string objUuid, bool b);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setGroupingSeparator_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setGroupingSize_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setInternationalCurrencySymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setLenient_(string objUuid, bool b);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setLocale_(string objUuid, string locale);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMaximum_(string objUuid, double number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMaximumFractionDigits_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMaximumIntegerDigits_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMaximumSignificantDigits_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMinimum_(string objUuid, double number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMinimumFractionDigits_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMinimumIntegerDigits_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMinimumSignificantDigits_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMinusSign_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setMultiplier_(string objUuid, double number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setNegativeFormat_(string objUuid, string format);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setNegativeInfinitySymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setNegativePrefix_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setNegativeSuffix_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setNilSymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setNotANumberSymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setNumberStyle_(string objUuid, uint style);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPaddingCharacter_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPaddingPosition_(string objUuid, uint position);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPartialStringValidationEnabled_(string objUuid, bool b);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPercentSymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPerMillSymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPlusSign_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPositiveFormat_(string objUuid, string format);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPositiveInfinitySymbol_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPositivePrefix_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setPositiveSuffix_(string objUuid, string aString);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setRoundingIncrement_(string objUuid, double number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setRoundingMode_(string objUuid, uint mode);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setSecondaryGroupingSize_(string objUuid, uint number);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setUsesGroupingSeparator_(string objUuid, bool b);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setUsesSignificantDigits_(string objUuid, bool b);
        [DllImport("__Internal")]
        protected static extern void UP_NSNumberFormatter_setZeroSymbol_(string objUuid, string aString);
        /// <summary>
        /// Formatting goes through a double, so integers above 2^53 lose low digits before native
        /// sees them: 9007199254740993 arrives as 9007199254740992.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_stringFromNumber_(string objUuid, double number);
        [DllImport("__Internal")]
        protected static extern bool UP_NSNumberFormatter_usesGroupingSeparator(string objUuid);
        [DllImport("__Internal")]
        protected static extern bool UP_NSNumberFormatter_usesSignificantDigits(string objUuid);
        [DllImport("__Internal")]
        protected static extern string UP_NSNumberFormatter_zeroSymbol(string objUuid);
        #endregion

        #region Instance Constructors

        /// <summary>
        /// Helper constructors leave creation to the base, and the uuid overload passes its
        /// identifier straight through.
        /// </summary>
        public NSNumberFormatter (Internals._IosBaseClass._NewHelper helper) : base(helper) {}
        public NSNumberFormatter (Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) {}

        /// <summary>
        /// Allocates and initializes a new instance of <c>NSNumberFormatter</c>.
        /// </summary>
        public NSNumberFormatter() : base(Internals._IosBaseClass._NewHelper.Instance) { }
        #endregion

        #region Static Properties

        /// <summary>
        /// Returns a value indicating whether this class actually exists.
        /// </summary>
        public static new bool ClassExists { get { return true; } }
        #endregion

        #region Static Methods

        static NSNumberFormatter() {
        }

        /// <summary>
        /// Class-wide setting. It changes the behavior given to formatters created afterwards;
        /// existing instances keep their own.
        /// </summary>
        public static void SetDefault(NSNumberFormatterBehavior behavior) {
            // Enum values cross as raw uint, so they must equal the native constants.
            UP_NSNumberFormatter_setDefaultFormatterBehavior_((uint)behavior);
            // +(void)setDefaultFormatterBehavior:(NSNumberFormatterBehavior)behavior
        }
        #endregion

        #region Instance Methods

        /// <summary>
        /// Sets whether or not the receiver always allows floating-point values.
        /// </summary>
        /// <param name="flag">If <c>true</c>, the receiver always allows floating-point values. Default behavior is that floats are allowed.</param>
        public virtual void SetAllowsFloats(bool flag) {
            // With false, parsing rejects input that has a fractional part.
            UP_NSNumberFormatter_setAllowsFloats_(Uuid, flag);
            return;
            // void setAllowsFloats:(BOOL)flag
        }

        /// <summary>
        /// Sets whether the receiver always shows a decimal separator in formatted strings.
        /// Even if this attribute is true, the decimal separator is not shown in
        /// currency numbers. A value of false means that the decimal separator is
        /// shown only when followed by decimal places.
        /// </summary>
        /// <param name="b">If <c>true</c>, the receiver always shows a decimal separator in formatted strings. Default value is <c>false</c>.</param>
        public virtual void SetAlwaysShowsDecimalSeparator(bool b) {
            // With true, decimal style shows 5 as "5.".
            UP_NSNumberFormatter_setAlwaysShowsDecimalSeparator_(Uuid, b);
            return;
            // void setAlwaysShowsDecimalSeparator:(BOOL)b
        }

        /// <summary>
        /// Sets the string the receiver uses as the currency code.
        /// Uses ISO 4217 codes.
        /// </summary>
        /// <param name="aString">The string the receiver uses as the currency code.</param>
        public virtual void SetCurrencyCode(string aString) {
            // Strings go through Utils.GetJsonForStringArg, so native receives JSON text rather
            // than the raw string. Every string setter below follows this pattern.
            UP_NSNumberFormatter_setCurrencyCode_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setCurrencyCode:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver uses as the decimal separator in currency values.
        /// </summary>
        /// <param name="aString">The string the receiver uses as the decimal separator in currency values.</param>
        public virtual void SetCurrencyDecimalSeparator(string aString) {
            UP_NSNumberFormatter_setCurrencyDecimalSeparator_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setCurrencyDecimalSeparator:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver uses as the currency grouping separator.
        /// </summary>
        /// <param name="aString">The string the receiver uses as the currency grouping separator.</param>
        public virtual void SetCurrencyGroupingSeparator(string aString) {
            UP_NSNumberFormatter_setCurrencyGroupingSeparator_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setCurrencyGroupingSeparator:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver uses as the currency symbol.
        /// </summary>
        /// <param name="aString">The string the receiver uses as the currency symbol.</param>
        public virtual void SetCurrencySymbol(string aString) {
            UP_NSNumberFormatter_setCurrencySymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setCurrencySymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver uses as the decimal separator when
        /// formatting or scanning numbers.
        /// This method enables you to specifically set a decimal separator, as
        /// opposed to the local decimal separator that the default instance of
        /// <c>NSNumberFormatter</c> (obtained using init) uses.
        /// </summary>
        /// <param name="aString">The string the receiver uses as the decimal separator when formatting or scanning numbers.</param>
        public virtual void SetDecimalSeparator(string aString) {
            UP_NSNumberFormatter_setDecimalSeparator_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setDecimalSeparator:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver uses to delimit the exponent digits when formatting and scanning numbers.
        /// </summary>
        /// <param name="aString">The string the receiver uses to delimit the exponent digits when formatting and scanning numbers.</param>
        public virtual void SetExponentSymbol(string aString) {
            UP_NSNumberFormatter_setExponentSymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setExponentSymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets the behavior of the receiver when formatting and scanning numbers.
        /// </summary>
        /// <param name="behavior">The behavior of the receiver when formatting and scanning numbers.<br /><br />Specify the formatter behavior for the <c>behavior</c> parameter. You should pass in either <see cref="NSNumberFormatterBehavior.BehaviorDefault"/> or <see cref="NSNumberFormatterBehavior.Behavior_10_4"/>.</param>
        public virtual void Set(NSNumberFormatterBehavior behavior) {
            // Both overloads are named Set. This one writes formatterBehavior, while the uint
            // overload writes formatWidth, so the argument type alone decides which native setter
            // runs.
            UP_NSNumberFormatter_setFormatterBehavior_(Uuid, (uint)behavior);
            return;
            // void setFormatterBehavior:(NSNumberFormatterBehavior)behavior
        }

        /// <summary>
        /// Sets the minimum number of characters in the formatted string representation of a numeric value for that value to be formatted.
        /// </summary>
        /// <param name="number">The minimum number of characters in the formatted string representation of a numeric value for that value to be formatted.<br /><br />This number's default value is 0.</param>
        public virtual void Set(uint number) {
            // A uint argument lands here, not in the behavior overload. With width 6 and padding
            // "*" placed before the prefix, 42 formats as "****42".
            UP_NSNumberFormatter_setFormatWidth_(Uuid, number);
            return;
            // void setFormatWidth:(NSUInteger)number
        }

        /// <summary>
        /// Sets whether numeric values produced during expression parsing are of type <c>NSDecimalNumber</c> or <c>NSNumber</c>.
        /// </summary>
        /// <param name="b">A boolean that if is <c>true</c> indicates that numeric values produced during expression parsing are of type <c>NSDecimalNumber</c>, if  is <c>false</c> indicates that numeric values produced are of type <c>NSNumber</c>. The default is <c>true</c>.</param>
        public virtual void SetGeneratesDecimalNumbers(bool b) {
            // Affects only values produced by parsing strings, not formatting.
            UP_NSNumberFormatter_setGeneratesDecimalNumbers_(Uuid, b);
            return;
            // void setGeneratesDecimalNumbers:(BOOL)b

        }

        /// <summary>
        /// Sets the string the receiver uses as the grouping separator in number formatting.
        /// </summary>
        /// <param name="aString">The string the receiver uses as the grouping separator in number formatting.</param>
        public virtual void SetGroupingSeparator(string aString) {
            UP_NSNumberFormatter_setGroupingSeparator_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setGroupingSeparator:(NSString *)aString
        }

        /// <summary>
        /// Sets the maximum number of primary grouping digits in the receiver.
        /// For example, in the U.S., 123456789 is usually written 123,456,789; in
        /// this representation, the grouping size is 3.
        /// </summary>
        /// <param name="number">The maximum number of primary grouping digits in the receiver.</param>
        public virtual void SetGroupingSize(uint number) {
            // A size of 3 writes 1234567 as 1,234,567 while grouping separators are on.
            UP_NSNumberFormatter_setGroupingSize_(Uuid, number);
            return;
            // void setGroupingSize:(NSUInteger)number
        }

        /// <summary>
        /// Sets the string the receiver uses as the international currency symbol.
        /// This method enables you to specifically set an international currency symbol, as
        /// opposed to the international currency symbol that the receiver’s locale uses.
        /// </summary>
        /// <param name="aString">The string the receiver uses as the international currency symbol.</param>
        public virtual void SetInternationalCurrencySymbol(string aString) {
            UP_NSNumberFormatter_setInternationalCurrencySymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setInternationalCurrencySymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets whether the receiver is lenient in parsing input strings.
        /// A lenient formatter allows several variations from the specified
        /// formatting scheme before failing to parses a string and returns
        /// <c>false</c> from <c>GetObjectValue</c>.
        /// </summary>
        /// <param name="b">If <c>true</c> the receiver is lenient in parsing input strings. The default is is <c>false</c>.</param>
        public virtual void SetLenient(bool b) {
            UP_NSNumberFormatter_setLenient_(Uuid, b);
            return;
            // void setLenient:(BOOL)b
        }

        /// <summary>
        /// Sets the locale of the receiver—the locale is used to obtain the values of the various symbols of
        /// the number when formatted or scanned.
        /// </summary>
        /// <param name="locale">The locale of the receiver. The locale is used to obtain the values of the various symbols of the number when formatted or scanned.</param>
        public virtual void SetLocale(NSLocale locale) {
            // The locale crosses through GetJsonForObjectArg, unlike the string setters.
            UP_NSNumberFormatter_setLocale_(Uuid, u.Utils.GetJsonForObjectArg(locale));
            return;
            // void setLocale:(NSLocale *)locale
        }

        /// <summary>
        /// Sets the maximum value that the receiver uses when formatting and scanning numbers.
        /// </summary>
        /// <param name="number">The maximum value that the receiver uses when formatting and scanning numbers.</param>
        public virtual void SetMaximum(double number) {
            // The bound crosses as a double. Parsed values above it are rejected.
            UP_NSNumberFormatter_setMaximum_(Uuid, number);
            return;
            // void setMaximum:(double)number
        }

        /// <summary>
        /// Sets the maximum number of digits allowed in the fraction portion of a number..
        /// </summary>
        /// <param name="number">The maximum number of digits allowed in the fraction portion of a number.</param>
        public virtual void SetMaximumFractionDigits(uint number) {
            // With 2, 3.14159 formats as 3.14, and the rounding mode decides the last digit.
            UP_NSNumberFormatter_setMaximumFractionDigits_(Uuid, number);
            return;
            // void setMaximumFractionDigits:(NSUInteger)number
        }

        /// <summary>
        /// Sets the maximum number of digits allowed in the integer portion of a number.
        /// </summary>
        /// <param name="number">The maximum number of digits allowed in the integer portion of a number.</param>
        public virtual void SetMaximumIntegerDigits(uint number) {
            // Integer digits beyond this limit are dropped from the output, not rounded away.
            UP_NSNumberFormatter_setMaximumIntegerDigits_(Uuid, number);
            return;
            // void setMaximumIntegerDigits:(NSUInteger)number
        }

        /// <summary>
        /// Sets the maximum number of significant digits allowed in the receiver
        /// including all integer and fractional digits, but excluding leading
        /// and trailing zeros.
        /// </summary>
        /// <param name="number">The maximum number of significant digits allowed in the receiver including all integer and fractional digits, but excluding leading and trailing zeros.</param>
        public virtual void SetMaximumSignificantDigits(uint number) {
            // Significant-digit limits apply only after SetUsesSignificantDigits(true). With a
            // maximum of 3, 1234.5 shows as 1230 before grouping, and 0.012345 shows as 0.0123.
            UP_NSNumberFormatter_setMaximumSignificantDigits_(Uuid, number);
            return;
            // void setMaximumSignificantDigits:(NSUInteger)number
        }

        /// <summary>
        /// Sets the minimum value that the receiver uses when formatting and scanning numbers.
        /// </summary>
        /// <param name="number">The minimum value that the receiver uses when formatting and scanning numbers.</param>
        public virtual void SetMinimum(double number) {
            UP_NSNumberFormatter_setMinimum_(Uuid, number);
            return;
            // void setMinimum:(double)number

        }

        /// <summary>
        /// Sets the minimum number of digits allowed in the fraction portion of a number.
        /// </summary>
        /// <param name="number">The minimum number of digits allowed in the fraction portion of a number.</param>
        public virtual void SetMinimumFractionDigits(uint number) {
            // With 2, 3 formats as 3.00.
            UP_NSNumberFormatter_setMinimumFractionDigits_(Uuid, number);
            return;
            // void setMinimumFractionDigits:(NSUInteger)number
        }

        /// <summary>
        /// Sets the minimum number of digits allowed in the integer portion of a number.
        /// </summary>
        /// <param name="number">The minimum number of digits allowed in the integer portion of a number.</param>
        public virtual void SetMinimumIntegerDigits(uint number) {
            // With 3, 7 formats as 007.
            UP_NSNumberFormatter_setMinimumIntegerDigits_(Uuid, number);
            return;
            // void setMinimumIntegerDigits:(NSUInteger)number
        }

        /// <summary>
        /// Sets the minimum number of significant digits that must be used by
        /// the receiver including all integer and fractional digits, but excluding leading
        /// and trailing zeros.
        /// </summary>
        /// <param name="number">The minimum number of significant digits that must be used by the receiver including all integer and fractional digits, but excluding leading and trailing zeros.</param>
        public virtual void SetMinimumSignificantDigits(uint number) {
            UP_NSNumberFormatter_setMinimumSignificantDigits_(Uuid, number);
            return;
            // void setMinimumSignificantDigits:(NSUInteger)number

        }

        /// <summary>
        /// Sets the string the receiver uses to indicate a negative number.
        /// </summary>
        /// <param name="aString">The string the receiver uses to indicate a negative number.</param>
        public virtual void SetMinusSign(string aString) {
            UP_NSNumberFormatter_setMinusSign_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setMinusSign:(NSString *)aString

        }

        /// <summary>
        /// Sets the multiplier the receiver uses which correlates to the currency symbol or percent sign that should be used.
        /// </summary>
        /// <param name="number">The multiplier the receiver uses which correlates to the currency symbol or percent sign that should be used.</param>
        public virtual void SetMultiplier(double number) {
            // The value is multiplied before formatting, so 100 shows 0.25 as 25.
            UP_NSNumberFormatter_setMultiplier_(Uuid, number);
            return;
            // void setMultiplier:(double)number

        }

        /// <summary>
        /// Sets the format the receiver uses to display negative numbers.
        /// </summary>
        /// <param name="format">The format the receiver uses to display negative numbers.</param>
        public virtual void SetNegative(string format) {
            // Writes negativeFormat, a whole pattern string, not a prefix. SetPositive is its
            // counterpart.
            UP_NSNumberFormatter_setNegativeFormat_(Uuid, u.Utils.GetJsonForStringArg(format));
            return;
            // void setNegativeFormat:(NSString *)format
        }


        /// <summary>
        /// Sets the string the receiver uses to represent the concept of having a negative infinite value.
        /// </summary>
        /// <param name="aString">The string the receiver uses to represent the concept of having a negative infinite value.</param>
        public virtual void SetNegativeInfinitySymbol(string aString) {
            UP_NSNumberFormatter_setNegativeInfinitySymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setNegativeInfinitySymbol:(NSString *)aString

        }

        /// <summary>
        /// Sets the string the receiver prepends to negative number values.
        /// </summary>
        /// <param name="aString">The string the receiver prepends to negative number values.</param>
        public virtual void SetNegativePrefix(string aString) {
            UP_NSNumberFormatter_setNegativePrefix_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setNegativePrefix:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver appends to negative number values.
        /// </summary>
        /// <param name="aString">The string the receiver appends to negative number values.</param>
        public virtual void SetNegativeSuffix(string aString) {
            UP_NSNumberFormatter_setNegativeSuffix_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setNegativeSuffix:(NSString *)aString
        }

        /// <summary>
        /// Sets the symbol used by the receiver to represent nil (or Nothing).
        /// </summary>
        /// <param name="aString">The symbol used by the receiver to represent nil (or Nothing).</param>
        public virtual void SetNilSymbol(string aString) {
            UP_NSNumberFormatter_setNilSymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setNilSymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets the string that the receiver uses to represent the IEEE concept of NaN (not a number) symbol when formatting and scanning.
        /// </summary>
        /// <param name="aString">The string that the receiver uses to represent the IEEE concept of NaN (not a number) symbol when formatting and scanning.</param>
        public virtual void SetNotANumberSymbol(string aString) {
            UP_NSNumberFormatter_setNotANumberSymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setNotANumberSymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets the number style of the receiver.
        /// </summary>
        /// <param name="style">The desired number style for the receiver.</param>
        public virtual void SetNumberStyle(NSNumberFormatterStyle style) {
            // Setting a style applies that style's own digit limits and symbols. Call this before
            // the finer setters, or their values are overwritten.
            UP_NSNumberFormatter_setNumberStyle_(Uuid, (uint)style);
            return;
            // void setNumberStyle:(NSNumberFormatterStyle)style 
        }

        /// <summary>
        /// Sets the string that the receiver uses to pad formatted strings.
        /// </summary>
        /// <param name="aString">The string that the receiver uses to pad formatted strings.</param>
        public virtual void SetPaddingCharacter(string aString) {
            // Padding appears only when the formatted text is shorter than the width set through
            // Set(uint).
            UP_NSNumberFormatter_setPaddingCharacter_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setPaddingCharacter:(NSString *)aString
        }

        /// <summary>
        /// Set the position in a formatted number string where padding characters are added.
        /// This method sets the receiver<c>r</c>s padding position to <paramref name="position"/>.
        /// Call <see cref="Set(uint)"/> to set a width in characters, then call this method to
        /// set a position for padding characters within each formatted number.
        /// </summary>
        /// <param name="position">Specify the position in a formatted number string where padding characters are added.<br /><br />Specify the position for the <c>position</c> parameter. Pass either <see cref="NSNumberFormatterPadPosition.BeforePrefix"/>, <see cref="NSNumberFormatterPadPosition.AfterPrefix"/>, <see cref="NSNumberFormatterPadPosition.BeforeSuffix"/>, or <see cref="NSNumberFormatterPadPosition.AfterSuffix"/> in to specify the position of added padding characters.</param>
        public virtual void SetPaddingPosition(NSNumberFormatterPadPosition position) {
            // No effect while the format width leaves no room to pad.
            UP_NSNumberFormatter_setPaddingPosition_(Uuid, (uint)position);
            return;
            // void setPaddingPosition:(NSNumberFormatterPadPosition)position
        }

        /// <summary>
        /// Sets whether the receiver can handle partial strings when validating user input.
        /// </summary>
        /// <param name="b">If <c>true</c> the receiver can handle partial strings when validating user input.</param>
        public virtual void SetPartialStringValidationEnabled(bool b) {
            UP_NSNumberFormatter_setPartialStringValidationEnabled_(Uuid, b);
            return;
            // void setPartialStringValidationEnabled:(BOOL)b
        }

        /// <summary>
        /// Sets the receiver's percent symbol.
        /// </summary>
        /// <param name="aString">The receiver's percent symbol.</param>
        public virtual void SetPercentSymbol(string aString) {
            UP_NSNumberFormatter_setPercentSymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setPercentSymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets the receiver's per-mill symbol.
        /// </summary>
        /// <param name="aString">The receiver's per-mill symbol.</param>
        public virtual void SetPerMillSymbol(string aString) {
            UP_NSNumberFormatter_setPerMillSymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setPerMillSymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets the character the receiver uses to indicate a positive number.
        /// </summary>
        /// <param name="aString">The character the receiver uses to indicate a positive number.</param>
        public virtual void SetPlusSign(string aString) {
            UP_NSNumberFormatter_setPlusSign_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setPlusSign:(NSString *)aString
        }

        /// <summary>
        /// Sets the format the receiver uses to display positive numbers.
        /// </summary>
        /// <param name="format">The format the receiver uses to display positive numbers.</param>
        public virtual void SetPositive(string format) {
            UP_NSNumberFormatter_setPositiveFormat_(Uuid, u.Utils.GetJsonForStringArg(format));
            return;
            // void setPositiveFormat:(NSString *)format
        }

        /// <summary>
        /// Sets the string the receiver uses to represent the concept of positive infinity.
        /// </summary>
        /// <param name="aString">The string the receiver uses to represent the concept of positive infinity.</param>
        public virtual void SetPositiveInfinitySymbol(string aString) {
            UP_NSNumberFormatter_setPositiveInfinitySymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setPositiveInfinitySymbol:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver prepends to positive number values.
        /// </summary>
        /// <param name="aString">The string the receiver prepends to positive number values.</param>
        public virtual void SetPositivePrefix(string aString) {
            UP_NSNumberFormatter_setPositivePrefix_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setPositivePrefix:(NSString *)aString
        }

        /// <summary>
        /// Sets the string the receiver appends to positive number values.
        /// </summary>
        /// <param name="aString">The string the receiver appends to positive number values.</param>
        public virtual void SetPositiveSuffix(string aString) {
            UP_NSNumberFormatter_setPositiveSuffix_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setPositiveSuffix:(NSString *)aString
        }

        /// <summary>
        /// Set the rounding increment of the receiver.
        /// This method sets the receiver<c>r</c>s rounding increment to <paramref name="number"/>.
        /// For example, setting the increment to 5 cents allows the numbers
        /// <c>1.02</c> and <c>1.07</c> to round to <c>1.00</c> and <c>1.05</c>,
        /// respectively.
        /// </summary>
        /// <param name="number">The rounding increment of the receiver.<br /><br />See <see cref="SetRoundingMode"/> for further explanation.</param>
        public virtual void SetRoundingIncrement(double number) {
            // With an increment of 0.25, 1.1 rounds to 1.0 and 1.2 rounds to 1.25.
            UP_NSNumberFormatter_setRoundingIncrement_(Uuid, number);
            return;
            // void setRoundingIncrement:(double)number
        }

        /// <summary>
        /// Sets the rounding mode used by the receiver.
        /// </summary>
        /// <param name="mode">The rounding mode used by the receiver.</param>
        public virtual void SetRoundingMode(NSNumberFormatterRoundingMode mode) {
            // The mode crosses as its raw uint value, so the enum must match the native constants.
            UP_NSNumberFormatter_setRoundingMode_(Uuid, (uint)mode);
            return;
            // void setRoundingMode:(NSNumberFormatterRoundingMode)mode
        }

        /// <summary>
        /// Sets the maximum number of secondary grouping digits in the receiver.
        /// For example, in India, 12345678 is usually written l,23,45,678; in
        /// this representation, the primary grouping size is 3, and the
        /// secondary grouping size is 2.
        /// </summary>
        /// <param name="number">The maximum number of secondary grouping digits in the receiver.</param>
        public virtual void SetSecondaryGroupingSize(uint number) {
            // Secondary size 2 with primary size 3 writes 12345678 as 1,23,45,678.
            UP_NSNumberFormatter_setSecondaryGroupingSize_(Uuid, number);
            return;
            // void setSecondaryGroupingSize:(NSUInteger)number
        }

        /// <summary>
        /// Sets whether the receiver’s number is formatted with grouping separators.
        /// This method enables you to explicitly enable or disable grouping separators,
        /// as opposed to the default of <see cref="NSNumberFormatter"/> (obtained
        /// using init) which is enabled.
        /// </summary>
        /// <param name="b">Whether the receiver’s number is formatted with grouping separators. Default is <c>true</c>.</param>
        public virtual void SetUsesGroupingSeparator(bool b) {
            // Turning this off suppresses both grouping sizes set above.
            UP_NSNumberFormatter_setUsesGroupingSeparator_(Uuid, b);
            return;
            // void setUsesGroupingSeparator:(BOOL)b

        }

        /// <summary>
        /// Sets whether the receiver uses significant digits to determine how many
        /// digits should be displayed after the decimal separator.
        /// </summary>
        /// <param name="b"><c>true</c> to  that the receiver uses significant digits to determine how many digits should be displayed after the decimal separator.</param>
        public virtual void SetUsesSignificantDigits(bool b) {
            // Until this is true, the significant-digit limits are ignored and the integer and
            // fraction digit limits apply.
            UP_NSNumberFormatter_setUsesSignificantDigits_(Uuid, b);
            return;
            // void setUsesSignificantDigits:(BOOL)b
        }

        /// <summary>
        /// Sets the string the receiver uses to represent zero in a number.
        /// </summary>
        /// <param name="aString">The string the receiver uses to represent zero in a number.</param>
        public virtual void SetZeroSymbol(string aString) {
            // The zero symbol replaces the whole output for a value of exactly zero.
            UP_NSNumberFormatter_setZeroSymbol_(Uuid, u.Utils.GetJsonForStringArg(aString));
            return;
            // void setZeroSymbol:(NSString *)aString
        }
        #endregion
    }
}
