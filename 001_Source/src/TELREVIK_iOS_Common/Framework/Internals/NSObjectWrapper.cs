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
		}

		private static Dictionary< string , WeakReference > _wrappers;

		public string ID 
		{
			get{ return null; }
		}
	}
}
