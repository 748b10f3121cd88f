/*
 * Declares the native entry points for a predicate wrapper: the class-level externs build a
 * predicate from a block, from a format with an argument array, or from a fixed boolean, while the
 * instance externs take the receiver's Uuid first. Objects and argument lists are passed as
 * strings, and results come back as a bool or a string.
 */
using System.Runtime.InteropServices;
using u = TELREVIK.iOS.Native.Utils;

namespace TELREVIK.iOS.Native.Foundation {
	// CLASSNAME: NSPredicate
	// PARENT: NSObject
	public class NSPredicate : NSObject {
		#region Native method declarations
		// Class Methods
		[DllImport("__Internal")]
		protected static extern string UP_NSPredicate_predicateWithBlock_(string block);
		[DllImport("__Internal")]
		protected static extern string UP_NSPredicate_predicateWithFormat_argumentArray_(string predicateFormat, string arguments);
		[DllImport("__Internal")]
		protected static extern string UP_NSPredicate_predicateWithValue_(bool value);

		// Instance Methods
		[DllImport("__Internal")]
		protected static extern bool UP_NSPredicate_evaluateWithObject_(string objUuid, string anObject);
		/// <summary>
		/// Same check as evaluateWithObject, with an extra bindings string for the substitution
		/// variables.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern bool UP_NSPredicate_evaluateWithObject_substitutionVariables_(string objUuid, string anObject, string bindings);
		[DllImport("__Internal")]
		protected static extern string UP_NSPredicate_predicateFormat(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_NSPredicate_predicateWithSubstitutionVariables_(string objUuid, string variables);
		#endregion

		#region Instance Constructors

		/// <summary>
		/// Both helper constructors defer to NSObject; the second also hands a uuid to the base
		/// class.
		/// </summary>
		public NSPredicate (Internals._IosBaseClass._NewHelper helper) : base(helper) {}
		public NSPredicate (Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) {}

		/// <summary>
		/// Allocates and initializes a new instance of <c>NSPredicate</c>.
		/// </summary>
		public NSPredicate() : base(Internals._IosBaseClass._NewHelper.Instance) { }
		#endregion

		#region Static Properties

		/// <summary>
		/// Returns a value indicating whether this class actually exists.
		/// </summary>
		public static new bool ClassExists { get { return true; } }
		#endregion

		#region Static Methods

		static NSPredicate() {
		}
		#endregion
	}
}
