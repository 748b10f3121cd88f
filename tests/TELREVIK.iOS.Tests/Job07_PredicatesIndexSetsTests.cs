/*
 * Checks the NSIndexSet constructors and its six enumeration methods, which hand each block to the
 * device and run the C# callback whenever the device calls that block. Also checks the
 * NSExpression and predicate constructors. The test plays the device: it calls each recorded index
 * block with 2 and then 4, and each range block once with the whole range, and then reads the
 * order of the appended entries.
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job07_PredicatesIndexSetsTests
	{
		[Fact]
		public void Job07_EnumerationsCallTheBlockPerItemAndPredicatesComeFromExpressions()
		{
			var range = new NSRange(2, 3);
			var set = new NSIndexSet(range);
			// An NSRange argument reaches the device as JSON with location and length.
			Assert.Equal("NSIndexSet {\"location\":2,\"length\":3}", IosDevice.Object(set.Uuid).ClassName + " " + IosDevice.Get(set.Uuid, "range"));
			Assert.Equal("7", IosDevice.Get(new NSIndexSet(7).Uuid, "value"));
			Assert.Equal(set.Uuid, IosDevice.Get(new NSIndexSet(set).Uuid, "indexSet"));

			var seen = new List<string>();
			set.EnumerateIndexesUsingBlock((i, stop) => seen.Add("a" + i));
			set.EnumerateIndexes(NSEnumerationOptions.Reverse, (i, stop) => seen.Add("b" + i));
			set.EnumerateIndexesInRange(range, NSEnumerationOptions.Concurrent, (i, stop) => seen.Add("c" + i));
			set.EnumerateRangesUsingBlock((r, stop) => seen.Add("d" + r.location + "+" + r.length));
			set.EnumerateRanges(NSEnumerationOptions.Reverse, (r, stop) => seen.Add("e" + r.location + "+" + r.length));
			set.EnumerateRangesInRange(range, NSEnumerationOptions.Concurrent, (r, stop) => seen.Add("f" + r.location + "+" + r.length));
			// The loop visits a, b and c in turn, each called for 2 then 4. That order gives the
			// expected list whatever the Reverse and Concurrent options are, since the options
			// only travel as opts.
			foreach (var name in new[] { "IndexesUsingBlock_", "IndexesWithOptions_usingBlock_", "IndexesInRange_options_usingBlock_" }) {
				IosDevice.Callback(IosDevice.Last("UP_NSIndexSet_enumerate" + name)["block"], new { idx = 2, stop = false });
				IosDevice.Callback(IosDevice.Last("UP_NSIndexSet_enumerate" + name)["block"], new { idx = 4, stop = false });
			}
			foreach (var name in new[] { "RangesUsingBlock_", "RangesWithOptions_usingBlock_", "RangesInRange_options_usingBlock_" })
				IosDevice.Callback(IosDevice.Last("UP_NSIndexSet_enumerate" + name)["block"], new { range = NSRange.RangeToNewtonsoftJson(range), stop = false });
			Assert.Equal(new[] { "a2", "a4", "b2", "b4", "c2", "c4", "d2+3", "e2+3", "f2+3" }, seen);
			// Reverse reaches the device as 2.
			Assert.Equal("2", IosDevice.Last("UP_NSIndexSet_enumerateIndexesWithOptions_usingBlock_")["opts"]);

			var left = new NSExpression(NSExpressionType.KeyPath);
			var right = new NSExpression(NSExpressionType.ConstantValue);
			var comparison = new NSComparisonPredicate(left, right, NSComparisonPredicateModifier.Any, NSPredicateOperatorType.BeginsWith,
				NSComparisonPredicateOptions.CaseInsensitive | NSComparisonPredicateOptions.DiacriticInsensitive);
			var other = new NSPredicate();
			var compound = new NSCompoundPredicate(NSCompoundPredicateType.Or, new object[] { comparison, other });
			// The expression type and the predicate's modifier, operator and options reach the
			// device as numbers; the two option flags combine into the single value 3.
			Assert.Equal("NSExpression 3", IosDevice.Object(left.Uuid).ClassName + " " + IosDevice.Get(left.Uuid, "type"));
			Assert.Equal(new[] { "NSComparisonPredicate", left.Uuid, right.Uuid, "2", "8", "3" }, new[] { IosDevice.Object(comparison.Uuid).ClassName,
				IosDevice.Get(comparison.Uuid, "lhs"), IosDevice.Get(comparison.Uuid, "rhs"), IosDevice.Get(comparison.Uuid, "modifier"),
				IosDevice.Get(comparison.Uuid, "type"), IosDevice.Get(comparison.Uuid, "options") });
			// Subpredicates reach the device as a JSON array of their Uuids, in the order given.
			Assert.Equal("NSCompoundPredicate 2 [\"" + comparison.Uuid + "\",\"" + other.Uuid + "\"]", IosDevice.Object(compound.Uuid).ClassName + " "
				+ IosDevice.Get(compound.Uuid, "type") + " " + IosDevice.Get(compound.Uuid, "subpredicates"));
		}
	}
}
