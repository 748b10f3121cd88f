/*
 * Public entry that asks the bridge whether a named native class exists.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native
{
	public static class NativeBindingsSeedUtil
	{
		public static bool IosClassExists(string className)
		{
			return _IosBaseClass._ClassExists(className);
		}
	}
}
