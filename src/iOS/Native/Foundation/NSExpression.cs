/*
 * Wraps a native NSExpression by uuid. Its factory and accessor entry points take and return
 * strings, which carry uuids or serialized values rather than managed objects. Construction goes
 * through the base class. The parameterless form calls the new entry point with no arguments,
 * while the expression-type form packs the class name from _classInfo with the type cast to uint.
 * ClassExists asks the native runtime once whether a class of this name exists.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public class NSExpression : NSObject {
		/// <summary>
		/// Holds the native class name whose manglerFriendlyName leads the alloc-init argument
		/// list.
		/// </summary>
		static readonly _ClassInfo _classInfo = new _ClassInfo("NSExpression");

		/// <summary>
		/// The expressionFor factories take no object uuid because they build a new expression
		/// instead of acting on one; a collection such as the subexpressions arrives as a single
		/// string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForAggregate_(string subexpressions);

		/// <summary>
		/// The block crosses the boundary as a string, just as NSIndexSet sends its delegates after
		/// serializing them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForBlock_arguments_(string block, string arguments);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForConstantValue_(string obj);

		/// <summary>
		/// The only entry point here with no parameters at all.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForEvaluatedObject();

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForFunction_arguments_(string name, string parameters);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForIntersectSet_with_(string left, string right);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForKeyPath_(string keyPath);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForMinusSet_with_(string left, string right);

		/// <summary>
		/// A subquery needs three strings: the collection expression, the iterator variable name
		/// and the predicate.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForSubquery_usingIteratorVariable_predicate_(string expression, string variable, string predicate);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForUnionSet_with_(string left, string right);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionForVariable_(string aString);

		/// <summary>
		/// The argument array crosses as one string alongside the format.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionWithFormat_argumentArray_(string expressionFormat, string arguments);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_arguments(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_collection(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_constantValue(string objUuid);

		/// <summary>
		/// The type comes back as uint, the same width the constructor below casts NSExpressionType
		/// to.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSExpression_expressionType(string objUuid);

		/// <summary>
		/// Evaluation takes the target's uuid, then the object to evaluate against and a context,
		/// all as strings.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_expressionValueWithObject_context_(string objUuid, string anObject, string context);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_function(string objUuid);

		/// <summary>
		/// Takes the class name first and the type as uint, the argument order the matching
		/// constructor packs.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_alloc_initWithExpressionType_(string className, uint type);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_keyPath(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_leftExpression(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_operand(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_predicate(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_rightExpression(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSExpression_variable(string objUuid);

		public NSExpression (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		public NSExpression (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		public NSExpression (
		) 
			: base(
				new _NewHelper("UP_NSExpression_new", new object[] { })

			)
		{
		}

		/// <summary>
		/// The enum is cast to uint because the native type parameter is uint.
		/// </summary>
		public NSExpression (
			NSExpressionType type
		) 
			: base(
				new _NewHelper("UP_NSExpression_alloc_initWithExpressionType_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, (uint)type))

			)
		{
		}


		/// <summary>
		/// Evaluated once per type, by a native lookup of the class name NSExpression.
		/// </summary>
		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSExpression");
	}
}
