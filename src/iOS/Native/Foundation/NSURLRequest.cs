/*
 * Wraps a native URL request through the uuid of its peer. Constructors allocate the native
 * request from an NSURL's uuid and, optionally, a cache policy and timeout, then register the
 * result through _Init. The imports read the request's fields by that uuid and return them as
 * plain values or strings.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Foundation {
  public class NSURLRequest : NSObject {


    // P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_allHTTPHeaderFields")]
    protected static extern string UP_NSURLRequest_allHTTPHeaderFields(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_allowsCellularAccess")]
    protected static extern bool UP_NSURLRequest_allowsCellularAccess(string objUuid);


    /// <summary>
    /// The cache policy comes back as a raw uint, not as the NSURLRequestCachePolicy enum.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_cachePolicy")]
    protected static extern uint UP_NSURLRequest_cachePolicy(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_HTTPBody")]
    protected static extern string UP_NSURLRequest_HTTPBody(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_HTTPMethod")]
    protected static extern string UP_NSURLRequest_HTTPMethod(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_HTTPShouldHandleCookies")]
    protected static extern bool UP_NSURLRequest_HTTPShouldHandleCookies(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_HTTPShouldUsePipelining")]
    protected static extern bool UP_NSURLRequest_HTTPShouldUsePipelining(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_alloc_initWithURL_")]
    protected static extern string UP_NSURLRequest_alloc_initWithURL_(string className, string URL);


    /// <summary>
    /// The cache policy crosses as a uint. The matching constructor casts its enum argument to fit.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_alloc_initWithURL_cachePolicy_timeoutInterval_")]
    protected static extern string UP_NSURLRequest_alloc_initWithURL_cachePolicy_timeoutInterval_(string className, string URL, uint cachePolicy, double timeoutInterval);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_mainDocumentURL")]
    protected static extern string UP_NSURLRequest_mainDocumentURL(string objUuid);


    /// <summary>
    /// The service type also comes back as a raw uint.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_networkServiceType")]
    protected static extern uint UP_NSURLRequest_networkServiceType(string objUuid);


    /// <summary>
    /// The timeout crosses as a double, like the value passed at construction.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_timeoutInterval")]
    protected static extern double UP_NSURLRequest_timeoutInterval(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_URL")]
    protected static extern string UP_NSURLRequest_URL(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURLRequest_valueForHTTPHeaderField_")]
    protected static extern string UP_NSURLRequest_valueForHTTPHeaderField_(string objUuid, string @field);






    // Constructors
    public NSURLRequest(_NewHelper helper) : base(helper) {
    }
    public NSURLRequest(_NewHelper helper, string uuid) : base(helper, uuid) {
    }
    public NSURLRequest() : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLRequest, UP_NSObject_alloc_init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLRequest));
    }
    /// <summary>
    /// A null URL, or a URL without a peer uuid, sends null to the native initialiser.
    /// </summary>
    public NSURLRequest(NSURL URL) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLRequest, UP_NSURLRequest_alloc_initWithURL_(TELREVIK.iOS.Native.Internals._ClassNames.NSURLRequest, ((null == URL) ? null : URL._uuid)));
    }
    /// <summary>
    /// The enum is cast to uint to match the import. timeoutInterval passes through unchanged as a
    /// double.
    /// </summary>
    public NSURLRequest(NSURL URL, NSURLRequestCachePolicy cachePolicy, double timeoutInterval) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURLRequest, UP_NSURLRequest_alloc_initWithURL_cachePolicy_timeoutInterval_(TELREVIK.iOS.Native.Internals._ClassNames.NSURLRequest, ((null == URL) ? null : URL._uuid), (uint)cachePolicy, timeoutInterval));
    }
    static NSURLRequest() {
    }
    // ClassExists
    public static bool ClassExists {
      get {
        // Checks for the native class named by _ClassNames.NSURLRequest.
        return UP_NSObject_ClassExists(TELREVIK.iOS.Native.Internals._ClassNames.NSURLRequest);
      }
    }
  }
}
