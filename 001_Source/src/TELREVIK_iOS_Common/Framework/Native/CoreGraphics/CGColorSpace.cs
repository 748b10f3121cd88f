using TELREVIK.iOS.Native.CoreFoundation;

namespace TELREVIK.iOS.Native.CoreGraphics
{
	public class CGColorSpace : CFType
	{
	}
}
