/*
 * Wraps a native notification so managed code can build one and read its name, object and user
 * info, each read calling into native code by the wrapper's uuid. NotificationWithName converts
 * its arguments with ConversionHelper and resolves the resulting uuid through the object cache.
 * UserInfo comes back from native code as JSON text that is parsed into a dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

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

		/// <summary>
		/// The native entry is chosen by whether aUserInfo is null, so an empty dictionary still
		/// goes through the userInfo form. The returned uuid is resolved through _ObjectCache
		/// instead of being wrapped with a new object here.
		/// </summary>
		public static NSNotification NotificationWithName(string aName, object anObject, Dictionary<object, object> aUserInfo = null)
		{
			var uuid = aUserInfo == null
				? UP_NSNotification_notificationWithName_object_(aName, ConversionHelper.MonoToNative(anObject))
				: UP_NSNotification_notificationWithName_object_userInfo_(aName, ConversionHelper.MonoToNative(anObject), ConversionHelper.MonoToNative(aUserInfo));
			return Internals._ObjectCache._Lookup<NSNotification>(uuid);
		}

		public string Name { get { return UP_NSNotification_name(Uuid); } }

		// the object as native hands it: its wrapper where it is a native object, else the value itself
		public object Object
		{
			get {
				return Internals._CallbackCache._Convert(UP_NSNotification_object(Uuid), typeof(object));
			}
		}

		public Dictionary<object, object> UserInfo
		{
			get {
				// Null or empty JSON gives null rather than an empty dictionary. Otherwise each
				// top-level property becomes one entry keyed by its name, so {"a":1} yields one
				// entry with the string key "a". JObject.Parse throws when the text is not a JSON
				// object.
				var json = UP_NSNotification_userInfo(Uuid);
				return string.IsNullOrEmpty(json) ? null : JObject.Parse(json).Properties().ToDictionary(p => (object)p.Name, p => p.Value.ToObject<object>());
			}
		}

		#endregion

		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSNotification"); }
		}
	}
}
