/*
 * Managed handle for a native certificate, built only through the base CFType constructors from a
 * _NewHelper and optionally a uuid. Its three "__Internal" entry points exchange strings to copy a
 * certificate's data and subject summary and to create one from data.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.Security {
	public class SecCertificate : global::TELREVIK.iOS.Native.CoreFoundation.CFType {
		[DllImport("__Internal")]
		protected static extern string UP_SecCertificate_SecCertificateCopyData(string certificate);
		[DllImport("__Internal")]
		protected static extern string UP_SecCertificate_SecCertificateCopySubjectSummary(string certificate);
		[DllImport("__Internal")]
		protected static extern string UP_SecCertificate_SecCertificateCreateWithData(string allocator, string data);
		static SecCertificate() {
		}
		public SecCertificate(_NewHelper helper) : base(helper) { }
		public SecCertificate(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
