/*
 * Foundation enums with explicit numeric values, so each member's value matches the number passed
 * across the bridge. The three marked Flags combine by bitwise or.
 */
using System;

namespace TELREVIK.iOS.Native.Foundation {
	public enum NSNumberFormatterBehavior : uint {
		BehaviorDefault = 0,
		Behavior_10_0 = 1000,
		Behavior_10_4 = 1040,
	}

	public enum NSNumberFormatterStyle : uint {
		NoStyle = 0,
		DecimalStyle = 1,
		CurrencyStyle = 2,
		PercentStyle = 3,
		ScientificStyle = 4,
		SpellOutStyle = 5,
	}

	public enum NSNumberFormatterPadPosition : uint {
		BeforePrefix = 0,
		AfterPrefix = 1,
		BeforeSuffix = 2,
		AfterSuffix = 3,
	}

	public enum NSNumberFormatterRoundingMode : uint {
		RoundCeiling = 0,
		RoundFloor = 1,
		RoundDown = 2,
		RoundUp = 3,
		RoundHalfEven = 4,
		RoundHalfDown = 5,
		RoundHalfUp = 6,
	}

	/// <summary>
	/// The values are separate bits, so MappedIfSafe | Uncached is 3; no member here has the value
	/// 4.
	/// </summary>
	[Flags()]
	public enum NSDataReadingOptions : uint {
		MappedIfSafe = 1,
		Uncached = 2,
		MappedAlways = 8,
	}

	public enum NSURLRequestCachePolicy : uint {
		UseProtocolCachePolicy = 0,
		ReloadIgnoringLocalCacheData = 1,
		ReloadIgnoringLocalAndRemoteCacheData = 4,
		/// <summary>
		/// This is an alias with value 1, so Enum.ToString on 1 may print either name.
		/// </summary>
		ReloadIgnoringCacheData = ReloadIgnoringLocalCacheData,
		ReturnCacheDataElseLoad = 2,
		ReturnCacheDataDontLoad = 3,
		ReloadRevalidatingCacheData = 5,
	}

	public enum NSExpressionType : uint {
		ConstantValue = 0,
		EvaluatedObject = 1,
		Variable = 2,
		KeyPath = 3,
		Function = 4,
		UnionSet = 5,
		IntersectSet = 6,
		MinusSet = 7,
		/// <summary>
		/// Numbering skips 8 to 12 and 16 to 18; casting an unlisted number still yields a value,
		/// only without a name.
		/// </summary>
		Subquery = 13,
		Aggregate = 14,
		AnyKey = 15,
		Block = 19,
	}

	public enum NSComparisonPredicateModifier : uint {
		Direct = 0,
		All = 1,
		Any = 2,
	}

	[Flags()]
	public enum NSComparisonPredicateOptions : uint {
		CaseInsensitive = 1,
		DiacriticInsensitive = 2,
		Normalized = 4,
	}

	public enum NSPredicateOperatorType : uint {
		LessThan = 0,
		LessThanOrEqualTo = 1,
		GreaterThan = 2,
		GreaterThanOrEqualTo = 3,
		EqualTo = 4,
		NotEqualTo = 5,
		Matches = 6,
		Like = 7,
		BeginsWith = 8,
		EndsWith = 9,
		In = 10,
		CustomSelector = 11,
		/// <summary>
		/// Contains and Between break from the run 0 to 11.
		/// </summary>
		Contains = 99,
		Between = 100,
	}

	/// <summary>
	/// Unlike the other enums here, this one keeps the default int underlying type.
	/// </summary>
	public enum NSCompoundPredicateType {
		Not = 0,
		And = 1,
		Or = 2,
	}

	[Flags()]
	public enum NSEnumerationOptions : uint {
		Concurrent = 1,
		Reverse = 2,
	}
}
