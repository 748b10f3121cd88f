/*
 * Proxies a native comparison predicate built from a left and a right expression joined by an
 * operator type, with a modifier and options. Expressions cross to native as identifier strings
 * and the three enums as uint values. Class-level externs also declare factories that build a
 * predicate from a block, a fixed bool or a format string with an argument list.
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
	/// Proxy class for Foundation type NSComparisonPredicate. Refer to Foundation documentation for more information.
	/// </summary>
	public class NSComparisonPredicate : NSPredicate
	{
		/// <summary>
		/// Modifier, options and operator type all read back as uint.
		/// </summary>
		[DllImport ("__Internal")] protected static extern uint UP_NSComparisonPredicate_comparisonPredicateModifier (String objUuid);
		
		/// <summary>
		/// Allocation takes the class name first and returns a string that the five-argument
		/// constructor passes to _Init.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSComparisonPredicate_alloc_initWithLeftExpression_rightExpression_modifier_type_options_ (String className, String lhs, String rhs, uint modifier, uint type, uint options);
		
		[DllImport ("__Internal")] protected static extern String UP_NSComparisonPredicate_leftExpression (String objUuid);
		
		[DllImport ("__Internal")] protected static extern uint UP_NSComparisonPredicate_options (String objUuid);
		
		[DllImport ("__Internal")] protected static extern uint UP_NSComparisonPredicate_predicateOperatorType (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSComparisonPredicate_rightExpression (String objUuid);

		/// <summary>
		/// Class-level factories: they take no receiver and return the new predicate as a string.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSComparisonPredicate_predicateWithBlock_ (String block);
		
		[DllImport ("__Internal")] protected static extern String UP_NSComparisonPredicate_predicateWithValue_ (bool value);
		
		/// <summary>
		/// The argument list crosses as a single string alongside the format.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSComparisonPredicate_predicateWithFormat_argumentArray_ (String predicateFormat, String arguments);

		/// <summary>
		/// Adopts an existing native predicate through the helper without allocating.
		/// </summary>
		public NSComparisonPredicate(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public NSComparisonPredicate(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		/// <summary>
		/// Empty body, so only the base parameterless constructor runs.
		/// </summary>
		public NSComparisonPredicate()
		{
		}

		/// <summary>
		/// A null lhs or rhs is sent as a null identifier; the modifier, type and options enums are
		/// cast to uint before the call, and the result goes to _Init.
		/// </summary>
		public NSComparisonPredicate(NSExpression lhs, NSExpression rhs, NSComparisonPredicateModifier modifier, NSPredicateOperatorType type, NSComparisonPredicateOptions options) : base(_newHelper)
		{
			_Init(ClassName, UP_NSComparisonPredicate_alloc_initWithLeftExpression_rightExpression_modifier_type_options_(ClassName, (lhs == null) ? null : lhs.Uuid, (rhs == null) ? null : rhs.Uuid, (uint)modifier, (uint)type, (uint)options));
		}

		/// <summary>
		/// Checks for the native class by its literal name.
		/// </summary>
		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSComparisonPredicate"); }
		}
	}
}
