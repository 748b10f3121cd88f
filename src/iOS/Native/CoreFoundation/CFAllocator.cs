namespace TELREVIK.iOS.Native.CoreFoundation
{
	/// <summary>
	/// Proxy class for CoreFoundation type CFAllocator. Refer to CoreFoundation documentation for more information.
	/// </summary>
	public class CFAllocator : CFType 
	{
		/// <summary>
		/// Both constructors forward to CFType unchanged; there is no native call here.
		/// </summary>
		public CFAllocator(_NewHelper helper) : base(helper) { }
		public CFAllocator(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
