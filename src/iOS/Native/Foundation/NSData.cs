/*
 * Wraps a native NSData object for C# code and addresses it by a string uuid, which every native
 * entry point here takes or returns. Each constructor names a native creation function and passes
 * it, with its arguments, to the NSObject base through a _NewHelper. The alloc-init forms put the
 * class name held in _classInfo first, while the parameterless form calls the new function with an
 * empty argument list. Object arguments cross the boundary as their Uuid, or as null when the
 * argument itself is null.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public class NSData : NSObject {
		/// <summary>
		/// Built once per class from the native class name; its manglerFriendlyName is the first
		/// value packed into every alloc-init constructor below, matching the className parameter
		/// of those entry points.
		/// </summary>
		static readonly _ClassInfo _classInfo = new _ClassInfo("NSData");

		/// <summary>
		/// Every entry point binds to "__Internal", so its symbols are resolved in the app's own
		/// statically linked native code rather than a separate library.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_fromByteArray(byte[] data, int length);

		/// <summary>
		/// This call returns void, so any bytes come back through the caller's array; the length
		/// travels beside it because the native side gets the array as a bare buffer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern void UP_NSData_toByteArray(string objUuid, byte[] data, int length);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_description(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_alloc_initWithContentsOfFile_(string className, string path);

		/// <summary>
		/// The error argument is a uuid string, not a pointer, so the wrapper can only pass the
		/// uuid of an NSError that already exists.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_alloc_initWithContentsOfFile_options_error_(string className, string path, uint readOptionsMask, string errorPtr);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_alloc_initWithContentsOfURL_(string className, string url);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_alloc_initWithContentsOfURL_options_error_(string className, string url, uint readOptionsMask, string errorPtr);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_alloc_initWithData_(string className, string data);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSData_isEqualToData_(string objUuid, string other);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern uint UP_NSData_length(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_rangeOfData_options_range_(string objUuid, string dataToFind, uint mask, string searchRange);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSData_subdataWithRange_(string objUuid, string range);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSData_writeToFile_atomically_(string objUuid, string path, bool useAuxiliaryFile);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSData_writeToFile_options_error_(string objUuid, string path, uint writeOptionsMask, string errorPtr);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSData_writeToURL_atomically_(string objUuid, string url, bool atomically);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern bool UP_NSData_writeToURL_options_error_(string objUuid, string url, uint writeOptionsMask, string errorPtr);

		public NSData (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		/// <summary>
		/// Hands the uuid to the base together with the helper.
		/// </summary>
		public NSData (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		public NSData (
		) 
			: base(
				new _NewHelper("UP_NSData_new", new object[] { })

			)
		{
		}

		public NSData (
			string path
		) 
			: base(
				new _NewHelper("UP_NSData_alloc_initWithContentsOfFile_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, path))

			)
		{
		}

		/// <summary>
		/// The options enum is cast to uint to match the native mask parameter, and a null errorPtr
		/// goes across as a null uuid.
		/// </summary>
		public NSData (
			string path
			, NSDataReadingOptions readOptionsMask
			, NSError errorPtr
		) 
			: base(
				new _NewHelper("UP_NSData_alloc_initWithContentsOfFile_options_error_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, path, (uint)readOptionsMask, (errorPtr == null) ? null : errorPtr.Uuid))

			)
		{
		}

		public NSData (
			NSURL url
		) 
			: base(
				new _NewHelper("UP_NSData_alloc_initWithContentsOfURL_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, (url == null) ? null : url.Uuid))

			)
		{
		}

		public NSData (
			NSURL url
			, NSDataReadingOptions readOptionsMask
			, NSError errorPtr
		) 
			: base(
				new _NewHelper("UP_NSData_alloc_initWithContentsOfURL_options_error_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, (url == null) ? null : url.Uuid, (uint)readOptionsMask, (errorPtr == null) ? null : errorPtr.Uuid))

			)
		{
		}

		/// <summary>
		/// Copies by sending only the other wrapper's uuid; a null source is sent as a null uuid.
		/// </summary>
		public NSData (
			NSData data
		) 
			: base(
				new _NewHelper("UP_NSData_alloc_initWithData_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, (data == null) ? null : data.Uuid))

			)
		{
		}


		/// <summary>
		/// Evaluated once, when the type is first initialised, by asking the native runtime whether
		/// a class named NSData exists.
		/// </summary>
		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSData");
	}
}
