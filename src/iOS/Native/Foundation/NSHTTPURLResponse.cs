/*
 * Wraps a native NSHTTPURLResponse and derives from the NSURLResponse wrapper rather than directly
 * from NSObject. One alloc-init constructor builds an instance from a URL, MIME type, expected
 * length and encoding name. The other uses a URL, status code, HTTP version and header map. Both
 * put the class name from _classInfo first and send the URL as its uuid, or as null.
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	public class NSHTTPURLResponse : NSURLResponse {
		static readonly _ClassInfo _classInfo = new _ClassInfo("NSHTTPURLResponse");

		/// <summary>
		/// A class-level call: it takes only the status code and no object uuid.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSHTTPURLResponse_localizedStringForStatusCode_(int statusCode);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSHTTPURLResponse_allHeaderFields(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern int UP_NSHTTPURLResponse_statusCode(string objUuid);

		/// <summary>
		/// The expected length travels as an int.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSHTTPURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_(string className, string URL, string MIMEType, int length, string name);

		[System.Runtime.InteropServices.DllImport("__Internal")]
		protected static extern string UP_NSHTTPURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_(string className, string url, int statusCode, string HTTPVersion, string headerFields);

		public NSHTTPURLResponse (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base (helper) { }
		public NSHTTPURLResponse (TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base (helper, uuid) { }

		public NSHTTPURLResponse (
		) 
			: base(
				new _NewHelper("UP_NSHTTPURLResponse_new", new object[] { })

			)
		{
		}

		/// <summary>
		/// Arguments are packed in the native parameter order: class name, URL uuid, MIME type,
		/// length, encoding name.
		/// </summary>
		public NSHTTPURLResponse (
			NSURL URL
			, string MIMEType
			, int length
			, string name
		) 
			: base(
				new _NewHelper("UP_NSHTTPURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, (URL == null) ? null : URL.Uuid, MIMEType, length, name))

			)
		{
		}

		/// <summary>
		/// The header map is passed through _ConvertMappedToDict before packing, because the native
		/// parameter is a string rather than a managed dictionary.
		/// </summary>
		public NSHTTPURLResponse (
			NSURL url
			, int statusCode
			, string HTTPVersion
			, Dictionary<object, object> headerFields
		) 
			: base(
				new _NewHelper("UP_NSHTTPURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_", new _IosBaseClass._AllocHolder(_classInfo.manglerFriendlyName, (url == null) ? null : url.Uuid, statusCode, HTTPVersion, _ConvertMappedToDict(headerFields)))

			)
		{
		}


		/// <summary>
		/// Evaluated once, the first time the type is initialised.
		/// </summary>
		public static bool ClassExists { get; } = NativeBindingsSeedUtil.IosClassExists("NSHTTPURLResponse");
	}
}
