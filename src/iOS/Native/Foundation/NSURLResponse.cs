/*
 * Wraps a native URL response through its peer uuid. One constructor allocates a plain response.
 * Two others pass a URL uuid plus either MIME details or HTTP status details to native
 * initialisers, and all three register the result through _Init.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Foundation {
  public class NSURLResponse : NSObject {


    // P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSURLResponse_expectedContentLength")]
    protected static extern long UP_NSURLResponse_expectedContentLength(string objUuid);


    /// <summary>
    /// The expected length is an int here, while the import above returns it as a long.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_")]
    protected static extern string UP_NSURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_(string className, string URL, string MIMEType, int length, string name);


    /// <summary>
    /// The header fields cross as one string, which the HTTP constructor builds with
    /// _ConvertMappedToDict.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_")]
    protected static extern string UP_NSURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_(string className, string url, int statusCode, string HTTPVersion, string headerFields);


    [DllImport("__Internal", EntryPoint="UP_NSURLResponse_MIMEType")]
    protected static extern string UP_NSURLResponse_MIMEType(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLResponse_suggestedFilename")]
    protected static extern string UP_NSURLResponse_suggestedFilename(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLResponse_textEncodingName")]
    protected static extern string UP_NSURLResponse_textEncodingName(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLResponse_URL")]
    protected static extern string UP_NSURLResponse_URL(string objUuid);






    // Constructors
    public NSURLResponse(_NewHelper helper) : base(helper) {
    }
    public NSURLResponse(_NewHelper helper, string uuid) : base(helper, uuid) {
    }
    public NSURLResponse() : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLResponse, UP_NSObject_alloc_init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLResponse));
    }
    /// <summary>
    /// URL crosses as its uuid, or null for null. length is an int, so lengths beyond int range
    /// cannot be given.
    /// </summary>
    public NSURLResponse(NSURL URL, string MIMEType, int length, string name) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLResponse, UP_NSURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_(TELREVIK.iOS.Native.Internals._ClassNames.NSURLResponse, ((null == URL) ? null : URL._uuid), MIMEType, length, name));
    }
    /// <summary>
    /// Converts headerFields with _ConvertMappedToDict before the call. url crosses as its uuid,
    /// while statusCode and HTTPVersion pass through unchanged.
    /// </summary>
    public NSURLResponse(NSURL url, int statusCode, string HTTPVersion, Dictionary<object, object> headerFields) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLResponse, UP_NSURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_(TELREVIK.iOS.Native.Internals._ClassNames.NSURLResponse, ((null == url) ? null : url._uuid), statusCode, HTTPVersion, _ConvertMappedToDict(headerFields)));
    }
    static NSURLResponse() {
    }
    // ClassExists
    public static bool ClassExists {
      get {
        // Checks for the native class named by _ClassNames.NSURLResponse.
        return UP_NSObject_ClassExists(TELREVIK.iOS.Native.Internals._ClassNames.NSURLResponse);
      }
    }
  }
}
