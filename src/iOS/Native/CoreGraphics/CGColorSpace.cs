/*
 * Proxy for a CoreGraphics color space; constructors only forward to CFType.
 */
using TELREVIK.iOS.Native.CoreFoundation;

namespace TELREVIK.iOS.Native.CoreGraphics
{
	public class CGColorSpace : CFType
	{
		public CGColorSpace(_NewHelper helper) : base(helper) { }
		public CGColorSpace(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
