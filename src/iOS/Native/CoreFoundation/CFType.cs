/*
 * Base proxy for CoreFoundation-style objects; both constructors pass the helper, and optionally
 * an identifier, straight to the shared base class.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;


namespace TELREVIK.iOS.Native.CoreFoundation
{
	public class CFType : _IosBaseClass
	{
		public CFType(_NewHelper helper) : base(helper) { }
		public CFType(_NewHelper helper, string uuid) : base(helper, uuid) { }
		CFType _referenced;

		public CFType referenced {
			get{ return _referenced; }
		}
		
		[DllImport ("__Internal")] 
		static extern String UP_CFType_jsonSerialize( String uuid );
		static Type[] s_constructorTypes;
	}
}
