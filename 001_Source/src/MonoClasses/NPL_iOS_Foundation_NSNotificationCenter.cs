using System;
using System.Collections.Generic;

namespace TELREVIK.iOS.Native.Foundation
{
	public class NSNotificationCenter : NSObject
	{
		#region exported protected methods
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_")]
		protected extern static string UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_(string objUuid, string name, string obj, string queue, string block);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotificationCenter_removeObserver_")]
		protected extern static void UP_NSNotificationCenter_removeObserver_(string objUuid, string observer);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotificationCenter_defaultCenter")]
		protected extern static string UP_NSNotificationCenter_defaultCenter();
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotificationCenter_postNotification_")]
		protected extern static void UP_NSNotificationCenter_postNotification_(string objUuid, string notification);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotificationCenter_postNotificationName_object_")]
		protected extern static void UP_NSNotificationCenter_postNotificationName_object_(string objUuid, string aName, string anObject);
		[System.Runtime.InteropServices.DllImport("__Internal",EntryPoint="UP_NSNotificationCenter_postNotificationName_object_userInfo_")]
		protected extern static void UP_NSNotificationCenter_postNotificationName_object_userInfo_(string objUuid, string aName, string anObject, string aUserInfo);
		#endregion

		#region delegate handling
		private struct ObserverEntry
		{
			public string notificationName;
			public string srcObjUuid;
			public string callbackUuid;
			public object observerObj;
			public System.Reflection.MethodInfo delegateMethod;
			public object delegateTarget;
		}
		private static List<ObserverEntry> _observers;
		#endregion

		#region con/destructors
		public NSNotificationCenter(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}
		public NSNotificationCenter(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		public NSNotificationCenter() : base(new TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper())
		{
		}
		#endregion

		#region notification event definitions

		static NSNotificationCenter()
		{
		}

		public void AddObserver(string notificationName, NSObject sender, Action<NSNotification> observer)
		{
			_AddObserver(notificationName, sender, observer);
		}

		public void AddObserver(string notificationName, NSObject sender, EventHandler<NSNotificationEventArgs> eventDelegate)
		{
			_AddObserver(notificationName, sender, eventDelegate);
		}

		private void _AddObserver(string notificationName, NSObject srcObj, Delegate observer)
		{
		}

		public void RemoveObserver(string notificationName, NSObject sender, Action<NSNotification> observer)
		{
			_RemoveObserver(notificationName, sender, observer);
		}

		public void RemoveObserver(string notificationName, NSObject sender, EventHandler<NSNotificationEventArgs> eventDelegate)
		{
			_RemoveObserver(notificationName, sender, eventDelegate);
		}

		private void _RemoveObserver(string notificationName, NSObject srcObj, Delegate observer)
		{
		}
		#endregion

		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSNotificationCenter"); }
		}

		#region exported public methods
		public virtual void PostNotification(NSNotification notification)
		{
			if (notification == null)
				throw new ArgumentNullException("notification");
			UP_NSNotificationCenter_postNotification_(Uuid, notification.Uuid);
		}

		public virtual void PostNotificationName(string aName, object anObject)
		{
			if (aName == null)
				throw new ArgumentNullException("aName");
			UP_NSNotificationCenter_postNotificationName_object_(Uuid, aName, ConversionHelper.MonoToNative(anObject));
		}

		public virtual void PostNotificationName(string aName, object anObject, Dictionary<object, object> aUserInfo)
		{
			if (aName == null)
				throw new ArgumentNullException("aName");
			UP_NSNotificationCenter_postNotificationName_object_userInfo_(Uuid, aName, ConversionHelper.MonoToNative(anObject), ConversionHelper.MonoToNative(aUserInfo));
		}
		#endregion
	}
}
