/*
 * Wraps a native NSEnumerator by uuid. Its constructors forward a helper to NSObject, with or
 * without a uuid, or create a new native instance with no arguments.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public class NSEnumerator : NSObject {
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSEnumerator_allObjects(string objUuid);

		/// <summary>
		/// Returns a string, the next object's uuid, not a wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSEnumerator_nextObject(string objUuid);

		public NSEnumerator (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		public NSEnumerator (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		public NSEnumerator (
		) 
			: base(
				new _NewHelper("UP_NSEnumerator_new", new object[] { })

			)
		{
		}


		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSEnumerator");
	}
}
