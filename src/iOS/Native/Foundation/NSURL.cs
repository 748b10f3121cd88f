/*
 * Wraps a native URL object through the uuid of its native peer. Constructors allocate that peer
 * through the matching native initialiser and register the returned uuid with _Init. The
 * per-object imports pass the uuid across, and the alloc imports pass the class name first
 * instead. NSURL arguments, such as a base URL, cross as their uuid, and a null wrapper becomes a
 * null uuid. Values that native code hands back, including results named after other URLs, arrive
 * as strings and are not wrapped here. ClassExists reports whether the native class is present on
 * the device.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.Foundation {
  public class NSURL : NSObject {


    // Static P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSURL_bookmarkDataWithContentsOfURL_error_")]
    protected static extern string UP_NSURL_bookmarkDataWithContentsOfURL_error_(string bookmarkFileURL, string error);


    /// <summary>
    /// The path components cross as one string, not as a C# array.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_fileURLWithPathComponents_")]
    protected static extern string UP_NSURL_fileURLWithPathComponents_(string components);


    /// <summary>
    /// The keys and the bookmark data both cross as strings.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_resourceValuesForKeys_fromBookmarkData_")]
    protected static extern string UP_NSURL_resourceValuesForKeys_fromBookmarkData_(string keys, string bookmarkData);


    /// <summary>
    /// The bookmark options are marshalled as a uint, and the success result comes back as a bool.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_writeBookmarkData_toURL_options_error_")]
    protected static extern bool UP_NSURL_writeBookmarkData_toURL_options_error_(string bookmarkData, string bookmarkFileURL, uint options, string error);




    // P/Invokes
    [DllImport("__Internal", EntryPoint="UP_NSURL_absoluteString")]
    protected static extern string UP_NSURL_absoluteString(string objUuid);


    /// <summary>
    /// The result is a string; no NSURL wrapper is built around it here.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_absoluteURL")]
    protected static extern string UP_NSURL_absoluteURL(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_baseURL")]
    protected static extern string UP_NSURL_baseURL(string objUuid);


    /// <summary>
    /// Takes the receiver's uuid, the option bits as a uint, the keys as one string, the relative
    /// URL as a string and an error string.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_bookmarkDataWithOptions_includingResourceValuesForKeys_relativeToURL_error_")]
    protected static extern string UP_NSURL_bookmarkDataWithOptions_includingResourceValuesForKeys_relativeToURL_error_(string objUuid, uint options, string keys, string relativeURL, string error);


    [DllImport("__Internal", EntryPoint="UP_NSURL_checkResourceIsReachableAndReturnError_")]
    protected static extern bool UP_NSURL_checkResourceIsReachableAndReturnError_(string objUuid, string error);


    [DllImport("__Internal", EntryPoint="UP_NSURL_filePathURL")]
    protected static extern string UP_NSURL_filePathURL(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_fileReferenceURL")]
    protected static extern string UP_NSURL_fileReferenceURL(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_fragment")]
    protected static extern string UP_NSURL_fragment(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_host")]
    protected static extern string UP_NSURL_host(string objUuid);


    /// <summary>
    /// Alloc imports take the class name first and return the new peer's uuid. The constructors
    /// below hand that result straight to _Init.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_alloc_initFileURLWithPath_isDirectory_")]
    protected static extern string UP_NSURL_alloc_initFileURLWithPath_isDirectory_(string className, string path, bool isDir);


    [DllImport("__Internal", EntryPoint="UP_NSURL_alloc_initWithScheme_host_path_")]
    protected static extern string UP_NSURL_alloc_initWithScheme_host_path_(string className, string scheme, string host, string path);


    [DllImport("__Internal", EntryPoint="UP_NSURL_alloc_initWithString_")]
    protected static extern string UP_NSURL_alloc_initWithString_(string className, string URLString);


    /// <summary>
    /// The base URL crosses as the base wrapper's uuid.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_alloc_initWithString_relativeToURL_")]
    protected static extern string UP_NSURL_alloc_initWithString_relativeToURL_(string className, string URLString, string baseURL);


    /// <summary>
    /// The object to compare with is given as a string.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_isEqual_")]
    protected static extern bool UP_NSURL_isEqual_(string objUuid, string anObject);


    [DllImport("__Internal", EntryPoint="UP_NSURL_isFileReferenceURL")]
    protected static extern bool UP_NSURL_isFileReferenceURL(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_isFileURL")]
    protected static extern bool UP_NSURL_isFileURL(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_lastPathComponent")]
    protected static extern string UP_NSURL_lastPathComponent(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_parameterString")]
    protected static extern string UP_NSURL_parameterString(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_password")]
    protected static extern string UP_NSURL_password(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_path")]
    protected static extern string UP_NSURL_path(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_pathComponents")]
    protected static extern string UP_NSURL_pathComponents(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_pathExtension")]
    protected static extern string UP_NSURL_pathExtension(string objUuid);


    /// <summary>
    /// The port comes back as a double, not as an integer type.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_port")]
    protected static extern double UP_NSURL_port(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_query")]
    protected static extern string UP_NSURL_query(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_relativePath")]
    protected static extern string UP_NSURL_relativePath(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_relativeString")]
    protected static extern string UP_NSURL_relativeString(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_resourceSpecifier")]
    protected static extern string UP_NSURL_resourceSpecifier(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_resourceValuesForKeys_error_")]
    protected static extern string UP_NSURL_resourceValuesForKeys_error_(string objUuid, string keys, string error);


    [DllImport("__Internal", EntryPoint="UP_NSURL_scheme")]
    protected static extern string UP_NSURL_scheme(string objUuid);


    /// <summary>
    /// The value crosses as a string alongside its key.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_setResourceValue_forKey_error_")]
    protected static extern bool UP_NSURL_setResourceValue_forKey_error_(string objUuid, string value, string key, string error);


    /// <summary>
    /// All keyed values cross together as one string.
    /// </summary>
    [DllImport("__Internal", EntryPoint="UP_NSURL_setResourceValues_error_")]
    protected static extern bool UP_NSURL_setResourceValues_error_(string objUuid, string keyedValues, string error);


    [DllImport("__Internal", EntryPoint="UP_NSURL_standardizedURL")]
    protected static extern string UP_NSURL_standardizedURL(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_URLByAppendingPathComponent_")]
    protected static extern string UP_NSURL_URLByAppendingPathComponent_(string objUuid, string pathComponent);


    [DllImport("__Internal", EntryPoint="UP_NSURL_URLByAppendingPathComponent_isDirectory_")]
    protected static extern string UP_NSURL_URLByAppendingPathComponent_isDirectory_(string objUuid, string pathComponent, bool isDirectory);


    [DllImport("__Internal", EntryPoint="UP_NSURL_URLByAppendingPathExtension_")]
    protected static extern string UP_NSURL_URLByAppendingPathExtension_(string objUuid, string pathExtension);


    [DllImport("__Internal", EntryPoint="UP_NSURL_URLByDeletingLastPathComponent")]
    protected static extern string UP_NSURL_URLByDeletingLastPathComponent(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_URLByDeletingPathExtension")]
    protected static extern string UP_NSURL_URLByDeletingPathExtension(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_URLByResolvingSymlinksInPath")]
    protected static extern string UP_NSURL_URLByResolvingSymlinksInPath(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_URLByStandardizingPath")]
    protected static extern string UP_NSURL_URLByStandardizingPath(string objUuid);


    [DllImport("__Internal", EntryPoint="UP_NSURL_user")]
    protected static extern string UP_NSURL_user(string objUuid);








    // Constructors
    public NSURL(_NewHelper helper) : base(helper) {
    }
    public NSURL(_NewHelper helper, string uuid) : base(helper, uuid) {
    }
    /// <summary>
    /// Passes _newHelper, which carries no uuid, to the base, then allocates a plain peer here and
    /// registers the returned uuid through _Init.
    /// </summary>
    public NSURL() : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, UP_NSObject_alloc_init(TELREVIK.iOS.Native.Internals._ClassNames.NSURL));
    }
    /// <summary>
    /// isDir is passed through unchanged to the native file-URL initialiser.
    /// </summary>
    public NSURL(string path, bool isDir) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, UP_NSURL_alloc_initFileURLWithPath_isDirectory_(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, path, isDir));
    }
    /// <summary>
    /// Scheme, host and path are sent as three separate strings for native code to combine.
    /// </summary>
    public NSURL(string scheme, string host, string path) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, UP_NSURL_alloc_initWithScheme_host_path_(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, scheme, host, path));
    }
    /// <summary>
    /// If native initialisation returns null, _Init leaves the uuid null and skips _ObjectCache, so
    /// the wrapper has no peer.
    /// </summary>
    public NSURL(string URLString) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, UP_NSURL_alloc_initWithString_(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, URLString));
    }
    /// <summary>
    /// A null baseURL is sent as null, and so is a baseURL whose own uuid is null. Either way
    /// native code sees no base.
    /// </summary>
    public NSURL(string URLString, NSURL baseURL) : base(_newHelper) {

      this._Init(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, UP_NSURL_alloc_initWithString_relativeToURL_(TELREVIK.iOS.Native.Internals._ClassNames.NSURL, URLString, ((null == baseURL) ? null : baseURL._uuid)));
    }
    static NSURL() {
    }
    // ClassExists
    public static bool ClassExists {
      get {
        // Checks for the native class named by _ClassNames.NSURL.
        return UP_NSObject_ClassExists(TELREVIK.iOS.Native.Internals._ClassNames.NSURL);
      }
    }
  }
}
