/*
 * Proxy for a CoreGraphics context; constructors only forward to CFType.
 */
using TELREVIK.iOS.Native.CoreFoundation;

namespace TELREVIK.iOS.Native.CoreGraphics
{
	public class CGContext : CFType
	{
		public CGContext(_NewHelper helper) : base(helper) { }
		public CGContext(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
