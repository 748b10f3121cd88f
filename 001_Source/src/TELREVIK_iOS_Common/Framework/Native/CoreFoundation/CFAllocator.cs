namespace TELREVIK.iOS.Native.CoreFoundation
{
	/// <summary>
	/// Proxy class for CoreFoundation type CFAllocator. Refer to CoreFoundation documentation for more information.
	/// </summary>
	public class CFAllocator : CFType 
	{
	}
}
