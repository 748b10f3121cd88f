/*
 * Holds an unsigned location and length, both zero by default, and serializes the pair to JSON
 * with Newtonsoft.
 */
using Newtonsoft.Json;

namespace TELREVIK.iOS.Native.Foundation {
	public struct NSRange {
		public uint location;
		public uint length;
		public NSRange(uint location = 0, uint length = 0) {
			this.location = location;
			this.length = length;
		}

		public static string RangeToNewtonsoftJson(NSRange range) {
			return JsonConvert.SerializeObject(range);
		}
	}
}
