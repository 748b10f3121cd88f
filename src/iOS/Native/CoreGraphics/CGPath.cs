using TELREVIK.iOS.Native.CoreFoundation;

namespace TELREVIK.iOS.Native.CoreGraphics
{
	/// <summary>
	/// Proxy class for CoreGraphics type CGPath. Refer to CoreGraphics documentation for more information.
	/// </summary>
	public class CGPath : CFType
	{
		/// <summary>
		/// Both constructors forward to CFType unchanged, so setup lives in the base.
		/// </summary>
		public CGPath(_NewHelper helper) : base(helper) { }
		public CGPath(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
