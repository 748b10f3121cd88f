/*
 * Wraps a native object known only by its Uuid string, which each extern call takes as its first
 * argument to pick the object; values and keys are JSON-encoded before they are passed across.
 */
using System.Runtime.InteropServices;
using u = TELREVIK.iOS.Native.Utils;

namespace TELREVIK.iOS.Native.Foundation {
	// CLASSNAME: NSObject
	// PARENT: 
	public partial class NSObject : Internals._IosBaseClass {
		#region Native method declarations

		// Class Methods
		[DllImport("__Internal")]
		private static extern bool UP_NSObject_respondsToSelector(string objUuid, string selectorName);
		[DllImport("__Internal")]
		protected static extern bool UP_NSObject_instancesRespondToSelector(string className, string selectorName);
		[DllImport("__Internal")]
		private static extern void UP_NSObject_setValue_forKey_(string objUuid, string valueJson, string key);
		[DllImport("__Internal")]
		private static extern string UP_NSObject_valueForKey_(string objUuid, string key);

		/// <summary>
		/// A null or empty Uuid means no native object is bound to this wrapper.
		/// </summary>
		public bool IsNil { get { return string.IsNullOrEmpty(Uuid); } }

		/// <summary>
		/// Returns a value indicating whether this class actually exists.
		/// </summary>
		public static bool ClassExists { get { return true; } }

		#endregion

		public NSObject(Internals._IosBaseClass._NewHelper helper) : base(helper) { }
		public NSObject(Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
		/// <summary>
		/// Uses the shared helper instance, as the other wrappers' parameterless constructors do.
		/// </summary>
		public NSObject() : base(_NewHelper.Instance) { }

		/// <summary>
		/// Only null, value types, strings and wrapped native objects are forwarded; for anything
		/// else, such as a List, nothing is set and a message is logged instead.
		/// </summary>
		public void SetValueForKey(object value, string key) {
			var t = value == null ? null : value.GetType();
			if (value == null || t.IsValueType || t == typeof(string) || value is Internals._IosBaseClass)
				UP_NSObject_setValue_forKey_(Uuid, u.Utils.GetJsonForObjectArg(value), u.Utils.GetJsonForStringArg(key));
			else
				UnityEngine.Debug.Log(string.Format("NSObject.SetValueForKey() doesn't support values of type {0}.", value.GetType()));
		}
	}
}
