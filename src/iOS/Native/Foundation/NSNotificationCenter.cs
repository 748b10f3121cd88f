/*
 * Bridges managed handlers to a native notification center and posts notifications through it.
 * Adding a handler wraps it in a block stored in _CallbackCache, registers that block's uuid
 * natively, and records the returned native token in the static _observers list. Removal searches
 * that list to unregister natively, free the cached block and drop the record. When a notification
 * fires, the block passes it to _Deliver, which calls the handler in whichever of the three
 * supported delegate shapes it was given.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;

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
		/// <summary>
		/// One record per registration. The center, name and sender uuid, plus the handler's method
		/// and target, are the match keys for removal, while callbackUuid and observerObj are what
		/// must be released.
		/// </summary>
		private struct ObserverEntry
		{
			public string centerUuid;
			public string notificationName;
			public string srcObjUuid;
			public string callbackUuid;
			public object observerObj;
			public System.Reflection.MethodInfo delegateMethod;
			public object delegateTarget;
		}
		/// <summary>
		/// Static and shared by every center wrapper, which is why entries carry centerUuid. It is
		/// guarded by locking the list itself.
		/// </summary>
		private static List<ObserverEntry> _observers = new List<ObserverEntry>();
		private static NSNotificationCenter _defaultCenter;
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

		public static NSNotificationCenter DefaultCenter
		{
			// The first read fetches the native default center and resolves it through
			// _ObjectCache; later reads return that cached wrapper.
			get { return _defaultCenter ?? (_defaultCenter = _ObjectCache._Lookup<NSNotificationCenter>(UP_NSNotificationCenter_defaultCenter())); }
		}

		public void AddObserver(string notificationName, NSObject sender, Action<NSNotificationEventArgs> observer)
		{
			_AddObserver(notificationName, sender, observer);
		}

		/// <summary>
		/// With no handler given, every registration for this name and sender on this center is
		/// removed, whatever delegate it used.
		/// </summary>
		public void RemoveObserver(string notificationName, NSObject sender)
		{
			_RemoveObserver(notificationName, sender, null);
		}

		/// <summary>
		/// These static helpers act on DefaultCenter with EventHandler delegates and take the
		/// handler as their first argument.
		/// </summary>
		public static void AddV1ObserverForNameObject(EventHandler<NSNotificationEventArgs> observer, string notificationName, NSObject sender)
		{
			DefaultCenter.AddObserver(notificationName, sender, observer);
		}

		public static void RemoveV1ObserverForNameObject(EventHandler<NSNotificationEventArgs> observer, string notificationName, NSObject sender)
		{
			DefaultCenter.RemoveObserver(notificationName, sender, observer);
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
			// observer must be non-null, because its Method and Target are read first. A null
			// srcObj is stored as a null uuid and matches only a later removal that also passes
			// null.
			var entry = new ObserverEntry {
				centerUuid = Uuid, notificationName = notificationName, srcObjUuid = srcObj == null ? null : srcObj.Uuid,
				delegateMethod = observer.Method, delegateTarget = observer.Target,
			};
			// The closure keeps the original delegate and sender, so delivery can rebuild the
			// right call shape.
			Action<NSNotification> block = notification => _Deliver(observer, srcObj, notification);
			entry.callbackUuid = _CallbackCache._Add(block, Uuid);
			// Native registration happens before the record is added and outside the lock. The
			// returned token is kept as observerObj and passed back on removal.
			entry.observerObj = UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_(Uuid, notificationName, entry.srcObjUuid, null, entry.callbackUuid);
			lock (_observers)
				_observers.Add(entry);
		}

		private static void _Deliver(Delegate observer, NSObject srcObj, NSNotification notification)
		{
			// The type tests run in order, and any delegate that is neither Action form is cast to
			// EventHandler. That handler receives the registered sender (null when none was
			// given), not the notification's object.
			if (observer is Action<NSNotification>)
				((Action<NSNotification>)observer)(notification);
			else if (observer is Action<NSNotificationEventArgs>)
				((Action<NSNotificationEventArgs>)observer)(new NSNotificationEventArgs(notification));
			else
				((EventHandler<NSNotificationEventArgs>)observer)(srcObj, new NSNotificationEventArgs(notification));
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
			var srcObjUuid = srcObj == null ? null : srcObj.Uuid;
			// FindAll returns a copy, so entries can be dropped from _observers while looping.
			// Matching by method and target rather than delegate identity lets a newly built
			// delegate for x.OnChange remove the entry added with an earlier delegate for
			// x.OnChange.
			lock (_observers)
				foreach (var entry in _observers.FindAll(e => e.centerUuid == Uuid && e.notificationName == notificationName && e.srcObjUuid == srcObjUuid
						&& (observer == null || e.delegateMethod == observer.Method && Equals(e.delegateTarget, observer.Target)))) {
					UP_NSNotificationCenter_removeObserver_(Uuid, (string)entry.observerObj);
					_CallbackCache._Remove(entry.callbackUuid);
					_observers.Remove(entry);
				}
		}
		#endregion

		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSNotificationCenter"); }
		}

		#region exported public methods
		public virtual void PostNotification(NSNotification notification)
		{
			// Each post method rejects a null notification or name before touching native code.
			// anObject and aUserInfo are converted by ConversionHelper and are not checked for
			// null here.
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
