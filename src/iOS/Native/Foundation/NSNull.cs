/*
 * Wraps the native null object with the same constructor and class-check shape as the other
 * Foundation wrappers. UP_NSNull_null is declared for native access, and ClassExists queries
 * ClassHelper by class name on each read.
 */
namespace TELREVIK.iOS.Native.Foundation
{
	public class NSNull : NSObject
	{
		#region exported protected methods
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNull_null")]
		protected extern static string UP_NSNull_null();
		#endregion

		#region con/destructors
		public NSNull(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		public NSNull(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		public NSNull() : base(new TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper())
		{
		}
		#endregion

		#region notification event definitions

		static NSNull()
		{
		}

		#endregion

		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSNull"); }
		}
	}
}
