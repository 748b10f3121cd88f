/*
 * Wraps a native NSError by uuid. Besides the two helper forms, it offers only a parameterless
 * constructor that calls the new entry point.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public class NSError : NSObject {
		/// <summary>
		/// The code comes back as a plain int, while the domain and text fields come back as
		/// strings.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSError_code(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSError_domain(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSError_helpAnchor(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSError_localizedDescription(string objUuid);

		public NSError (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		public NSError (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		public NSError (
		) 
			: base(
				new _NewHelper("UP_NSError_new", new object[] { })

			)
		{
		}


		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSError");
	}
}
