/*
 * Checks that each NSNumberFormatter setter writes its value to the formatter's device object, and
 * that the static SetDefault reaches its own entry point. Values come back as device strings:
 * enums as numbers, booleans as 1, strings JSON-quoted and the locale as its Uuid.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job04_NumberFormatterTests
	{
		[Fact]
		public void Job04_SettersReachTheNativeFormatter()
		{
			var formatter = new NSNumberFormatter();
			var locale = new NSLocale("nb_NO");
			formatter.SetNumberStyle(NSNumberFormatterStyle.CurrencyStyle);
			formatter.SetCurrencyCode("NOK");
			formatter.SetMaximumFractionDigits(2);
			formatter.SetMultiplier(0.5);
			formatter.SetUsesGroupingSeparator(true);
			formatter.SetPaddingPosition(NSNumberFormatterPadPosition.AfterSuffix);
			formatter.SetRoundingMode(NSNumberFormatterRoundingMode.RoundHalfUp);
			formatter.Set(NSNumberFormatterBehavior.Behavior_10_4);
			formatter.SetLocale(locale);
			NSNumberFormatter.SetDefault(NSNumberFormatterBehavior.Behavior_10_0);

			Assert.Equal("NSNumberFormatter", IosDevice.Object(formatter.Uuid).ClassName);
			string Get(string property) => IosDevice.Get(formatter.Uuid, property);
			// The expected strings line up one to one with the Get calls on the next lines.
			Assert.Equal(new[] { "2", "\"NOK\"", "2", "0.5", "1", "3", "6", "1040", "\"" + locale.Uuid + "\"" },
				new[] { Get("numberStyle"), Get("currencyCode"), Get("maximumFractionDigits"), Get("multiplier"), Get("usesGroupingSeparator"),
					Get("paddingPosition"), Get("roundingMode"), Get("formatterBehavior"), Get("locale") });
			// SetDefault is static, so it is checked through its recorded call rather than a
			// property of this formatter.
			Assert.Equal("1000", IosDevice.Last("UP_NSNumberFormatter_setDefaultFormatterBehavior_")["behavior"]);
		}
	}
}
