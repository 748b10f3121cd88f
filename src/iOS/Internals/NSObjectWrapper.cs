/*
 * Binds a wrapper to a native object and records it in a shared identifier map holding weak
 * references.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Internals
{
	public class NSObjectWrapper
	{
		protected NSObject _nsObject;
		private string _id;
		
		protected virtual void _InitWrapper( NSObject nsObj, string id = null )
		{
			_nsObject = nsObj;
			// With no id, the object's Uuid is used, so a null nsObj then throws.
			_id = id ?? nsObj.Uuid;
			lock (typeof(NSObjectWrapper)) {
				if (_wrappers == null)
					_wrappers = new Dictionary<string, WeakReference>();
				_wrappers[_id] = new WeakReference(this);
			}
		}

		private static Dictionary< string , WeakReference > _wrappers;

		public string ID 
		{
			get{ return _id; }
		}
	}
}
