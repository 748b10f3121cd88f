/*
 * Proxy for a CoreGraphics color; both constructors only forward to CFType.
 */
using TELREVIK.iOS.Native.CoreFoundation;

namespace TELREVIK.iOS.Native.CoreGraphics
{
	public class CGColor : CFType
	{
		public CGColor(_NewHelper helper) : base(helper) { }
		public CGColor(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
