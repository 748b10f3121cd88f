/*
 * Proxies a native compound predicate that joins subpredicates under a type, and declares
 * class-level factories for the and, or and not forms. The public constructor converts its managed
 * subpredicate array into a single string before crossing to native. The remaining constructors
 * either adopt an existing object through a helper or do nothing beyond the base.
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
	/// Proxy class for Foundation type NSCompoundPredicate. Refer to Foundation documentation for more information.
	/// </summary>
	public class NSCompoundPredicate : NSPredicate
	{
		/// <summary>
		/// Subpredicate lists cross as one string each, while the not form takes a single
		/// predicate.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_andPredicateWithSubpredicates_ (String subpredicates);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_notPredicateWithSubpredicate_ (String predicate);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_orPredicateWithSubpredicates_ (String subpredicates);
		
		/// <summary>
		/// The compound type crosses as int, unlike the uint values used by NSComparisonPredicate.
		/// </summary>
		[DllImport ("__Internal")] protected static extern int UP_NSCompoundPredicate_compoundPredicateType (String objUuid);

		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_alloc_initWithType_subpredicates_ (String className, int type, String subpredicates);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_subpredicates (String objUuid);

		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_predicateWithBlock_ (String block);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_predicateWithValue_ (bool value);
		
		[DllImport ("__Internal")] protected static extern String UP_NSCompoundPredicate_predicateWithFormat_argumentArray_ (String predicateFormat, String arguments);

		/// <summary>
		/// Adopts an existing native object through the helper without allocating.
		/// </summary>
		public NSCompoundPredicate(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public NSCompoundPredicate(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		/// <summary>
		/// Empty body, so only the base parameterless constructor runs.
		/// </summary>
		public NSCompoundPredicate()
		{
		}

		public NSCompoundPredicate(NSCompoundPredicateType type, object[] subpredicates) : base(_newHelper)
		{
			// Each element is converted with MonoToNative, then the converted array is converted
			// once more into the single string the extern takes; a null subpredicates makes
			// Array.ConvertAll throw ArgumentNullException.
			_Init(ClassName, UP_NSCompoundPredicate_alloc_initWithType_subpredicates_(ClassName, (int)type, ConversionHelper.MonoToNative(Array.ConvertAll(subpredicates, ConversionHelper.MonoToNative))));
		}

		/// <summary>
		/// Checks for the native class by its literal name.
		/// </summary>
		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSCompoundPredicate"); }
		}
	}
}
