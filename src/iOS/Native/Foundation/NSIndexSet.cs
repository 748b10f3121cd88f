/*
 * Wraps a native NSIndexSet by uuid and lets C# delegates run over its indexes or over its ranges.
 * Ranges cross the boundary as JSON text from NSRange.RangeToNewtonsoftJson, and enumeration
 * options are cast to UInt32. Each delegate becomes a string through a _BlockInfo serializer
 * chosen by its parameter types: uint for single indexes, NSRange for runs. Each enumerate method
 * calls CheckNullDispose and then makes one native call that returns void, so results reach the
 * caller only through the delegate.
 */
using System;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public class NSIndexSet : NSObject {
		/// <summary>
		/// Holds the native class name; its manglerFriendlyName leads every alloc-init argument
		/// list in this class.
		/// </summary>
		static readonly _ClassInfo _classInfo = new _ClassInfo("NSIndexSet");

		/// <summary>
		/// A class factory, so it takes no uuid.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSIndexSet_indexSet();

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSIndexSet_containsIndex_(string objUuid, uint value);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSIndexSet_containsIndexes_(string objUuid, string indexSet);

		/// <summary>
		/// Ranges are passed as strings here as well, in the form the constructors produce with
		/// RangeToNewtonsoftJson.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSIndexSet_containsIndexesInRange_(string objUuid, string range);

		/// <summary>
		/// Counts and single indexes come back as uint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_count(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_countOfIndexesInRange_(string objUuid, string range);

		/// <summary>
		/// The range, options and block come after the target's uuid, the same order
		/// EnumerateIndexesInRange passes them in.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSIndexSet_enumerateIndexesInRange_options_usingBlock_(string objUuid, string range, uint opts, string block);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSIndexSet_enumerateIndexesUsingBlock_(string objUuid, string block);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSIndexSet_enumerateIndexesWithOptions_usingBlock_(string objUuid, uint opts, string block);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSIndexSet_enumerateRangesInRange_options_usingBlock_(string objUuid, string range, uint opts, string block);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSIndexSet_enumerateRangesUsingBlock_(string objUuid, string block);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSIndexSet_enumerateRangesWithOptions_usingBlock_(string objUuid, uint opts, string block);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_firstIndex(string objUuid);

		/// <summary>
		/// The test predicate crosses as a string, and the matching indexes come back as a string
		/// too.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSIndexSet_indexesInRange_options_passingTest_(string objUuid, string range, uint opts, string predicate);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSIndexSet_indexesPassingTest_(string objUuid, string predicate);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSIndexSet_indexesWithOptions_passingTest_(string objUuid, uint opts, string predicate);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_indexGreaterThanIndex_(string objUuid, uint value);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_indexGreaterThanOrEqualToIndex_(string objUuid, uint value);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_indexInRange_options_passingTest_(string objUuid, string range, uint opts, string predicate);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_indexLessThanIndex_(string objUuid, uint value);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_indexLessThanOrEqualToIndex_(string objUuid, uint value);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_indexPassingTest_(string objUuid, string predicate);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_indexWithOptions_passingTest_(string objUuid, uint opts, string predicate);

		/// <summary>
		/// Takes the class name and a single index as uint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSIndexSet_alloc_initWithIndex_(string className, uint value);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSIndexSet_alloc_initWithIndexesInRange_(string className, string range);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSIndexSet_alloc_initWithIndexSet_(string className, string indexSet);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSIndexSet_intersectsIndexesInRange_(string objUuid, string range);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSIndexSet_isEqualToIndexSet_(string objUuid, string indexSet);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSIndexSet_lastIndex(string objUuid);

		/// <summary>
		/// Passes the helper to the NSObject base.
		/// </summary>
		public NSIndexSet (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		public NSIndexSet (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		public NSIndexSet (
		) 
			: base(
				new _NewHelper("UP_NSIndexSet_new", new object[] { })

			)
		{
		}

		/// <summary>
		/// Creates a set holding one index; for example, a value of 5 gives a set containing only
		/// 5.
		/// </summary>
		public NSIndexSet (
			uint value
		) 
			: base(
				new _NewHelper("UP_NSIndexSet_alloc_initWithIndex_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, value))

			)
		{
		}

		/// <summary>
		/// The range is sent as JSON text. A range with location 2 and length 3 gives a set of 2, 3
		/// and 4.
		/// </summary>
		public NSIndexSet (
			NSRange range
		) 
			: base(
				new _NewHelper("UP_NSIndexSet_alloc_initWithIndexesInRange_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, TELREVIK.iOS.Native.Foundation.NSRange.RangeToNewtonsoftJson(range)))

			)
		{
		}

		/// <summary>
		/// Copies by sending the other set's uuid; a null indexSet is sent as a null uuid.
		/// </summary>
		public NSIndexSet (
			NSIndexSet indexSet
		) 
			: base(
				new _NewHelper("UP_NSIndexSet_alloc_initWithIndexSet_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, (indexSet == null) ? null : indexSet.Uuid))

			)
		{
		}


		/// <summary>
		/// Evaluated once, at type initialisation, by a native lookup of the class name NSIndexSet.
		/// </summary>
		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSIndexSet");

		/// <summary>
		/// Converts the search range to JSON, the options to UInt32 and the delegate to its
		/// serialized string before the single native call.
		/// </summary>
		public virtual void EnumerateIndexesInRange (
			NSRange range
			, NSEnumerationOptions opts
			, Action<uint, bool> block
		)
		{
			CheckNullDispose();
			UP_NSIndexSet_enumerateIndexesInRange_options_usingBlock_(_Uuid, TELREVIK.iOS.Native.Foundation.NSRange.RangeToNewtonsoftJson(range), (System.UInt32) opts, _BlockInfo_Action_uint_bool.SerializeAction(block));
		}

		/// <summary>
		/// Walks every index with no range or options; the delegate is serialized in the same way
		/// as in EnumerateIndexesInRange.
		/// </summary>
		public virtual void EnumerateIndexesUsingBlock (
			Action<uint, bool> block
		)
		{
			CheckNullDispose();
			UP_NSIndexSet_enumerateIndexesUsingBlock_(_Uuid, _BlockInfo_Action_uint_bool.SerializeAction(block));
		}

		/// <summary>
		/// Takes options but no range, so only the options cast and the delegate serialization
		/// happen before the call.
		/// </summary>
		public virtual void EnumerateIndexes (
			NSEnumerationOptions opts
			, Action<uint, bool> block
		)
		{
			CheckNullDispose();
			UP_NSIndexSet_enumerateIndexesWithOptions_usingBlock_(_Uuid, (System.UInt32) opts, _BlockInfo_Action_uint_bool.SerializeAction(block));
		}

		/// <summary>
		/// Range variants take a delegate over NSRange runs, so they use the NSRange serializer
		/// rather than the uint one. A set of 1, 2, 3 and 7 yields two runs: location 1 with length
		/// 3, and location 7 with length 1.
		/// </summary>
		public virtual void EnumerateRangesInRange (
			NSRange range
			, NSEnumerationOptions opts
			, Action<NSRange, bool> block
		)
		{
			CheckNullDispose();
			UP_NSIndexSet_enumerateRangesInRange_options_usingBlock_(_Uuid, TELREVIK.iOS.Native.Foundation.NSRange.RangeToNewtonsoftJson(range), (System.UInt32) opts, _BlockInfo_Action_NSRange_bool.SerializeAction(block));
		}

		/// <summary>
		/// The whole-set form of range enumeration, with no options.
		/// </summary>
		public virtual void EnumerateRangesUsingBlock (
			Action<NSRange, bool> block
		)
		{
			CheckNullDispose();
			UP_NSIndexSet_enumerateRangesUsingBlock_(_Uuid, _BlockInfo_Action_NSRange_bool.SerializeAction(block));
		}

		/// <summary>
		/// Sends only the options and the NSRange delegate, so the whole set is walked.
		/// </summary>
		public virtual void EnumerateRanges (
			NSEnumerationOptions opts
			, Action<NSRange, bool> block
		)
		{
			CheckNullDispose();
			UP_NSIndexSet_enumerateRangesWithOptions_usingBlock_(_Uuid, (System.UInt32) opts, _BlockInfo_Action_NSRange_bool.SerializeAction(block));
		}
	}
}
