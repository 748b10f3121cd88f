namespace TELREVIK.iOS.Native.Foundation
{
	public class NSNotification : NSObject
	{
		#region exported protected methods
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotification_notificationWithName_object_")]
		protected extern static string UP_NSNotification_notificationWithName_object_(string aName, string anObject);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotification_notificationWithName_object_userInfo_")]
		protected extern static string UP_NSNotification_notificationWithName_object_userInfo_(string aName, string anObject, string aUserInfo);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotification_name")]
		protected extern static string UP_NSNotification_name(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotification_object")]
		protected extern static string UP_NSNotification_object(string objUuid);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotification_userInfo")]
		protected extern static string UP_NSNotification_userInfo(string objUuid);
		#endregion

		#region con/destructors
		public NSNotification(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		public NSNotification(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		public NSNotification() : base(new TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper())
		{
		}
		#endregion

		#region notification event definitions

		static NSNotification()
		{
		}

		#endregion

		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSNotification"); }
		}
	}
}
