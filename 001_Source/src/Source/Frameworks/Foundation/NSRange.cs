namespace TELREVIK.iOS.Native.Foundation {
	public partial struct NSRange {
		public uint location;
		public uint length;
		public NSRange(uint location = 0, uint length = 0) {
			this.location = location;
			this.length = length;
		}
	}
}
