using Newtonsoft.Json;

namespace TELREVIK.iOS.Native.Foundation {
	public partial struct NSRange {
		public static string RangeToNewtonsoftJson(NSRange range) {
			return JsonConvert.SerializeObject(range);
		}
	}
}
