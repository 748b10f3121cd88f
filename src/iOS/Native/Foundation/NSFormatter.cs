/*
 * Wraps a native NSFormatter by uuid, offering only the two helper forms and a parameterless
 * constructor that calls the new entry point.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public class NSFormatter : NSObject {
		public NSFormatter (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		public NSFormatter (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		public NSFormatter (
		) 
			: base(
				new _NewHelper("UP_NSFormatter_new", new object[] { })

			)
		{
		}


		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSFormatter");
	}
}
