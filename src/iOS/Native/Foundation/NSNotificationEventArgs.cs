using System;
using System.Collections.Generic;

namespace TELREVIK.iOS.Native.Foundation
{
	// What a notification's observers get: the notification, its name, object and userInfo.
	public class NSNotificationEventArgs : EventArgs
	{
		public NSNotificationEventArgs(NSNotification notification)
		{
			Notification = notification;
		}

		public NSNotification Notification { get; private set; }
		/// <summary>
		/// Each getter reads through Notification to native on every access, and all of them throw
		/// if the notification is null.
		/// </summary>
		public string Name { get { return Notification.Name; } }
		public object Object { get { return Notification.Object; } }
		public Dictionary<object, object> UserInfo { get { return Notification.UserInfo; } }
	}
}
