using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Declares no constructor, so the implicit one calls NSObject() and its _NewHelper.Instance
    /// path.
    /// </summary>
    public class NSPropertyListSerialization : NSObject
    {
        /* Class methods. */
        #region DataWithPropertyList
        [DllImport ("__Internal")]
        protected static extern string UP_NSPropertyListSerialization_dataWithPropertyList_format_options_error_(string plist, int format, uint opt, string error); // + (NSData *)dataWithPropertyList:(id)plist format:(NSPropertyListFormat)format options:(NSPropertyListWriteOptions)opt error:(NSError **)error;
        #endregion
        #region PropertyListIsValidForFormat
        /// <summary>
        /// format is a plain int here; NSPropertyListFormat values, e.g. 200 for binary, can be
        /// cast to it.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern bool UP_NSPropertyListSerialization_propertyList_isValidForFormat_(string plist, int format); // + (BOOL)propertyList:(id)plist isValidForFormat:(NSPropertyListFormat)format;
        /*
         *  Method:
         *      propertyList:isValidForFormat:
         *  
         *  Discussion:
         *      Returns YES if the given property list could be serialized into the
         *      given format.
         *  
         *  Parameters:
         *      
         *      plist:
         *          The property list to test.
         *      
         *      format:
         *          One of the NSPropertyListFormats.
         *  
         *  Result:
         *      YES if the given property list could be serialized into the given
         *      format.
         */
        #endregion
        #region PropertyListWithData
        [DllImport ("__Internal")]
        protected static extern string UP_NSPropertyListSerialization_propertyListWithData_options_format_error_(string data, uint opt, int format, string error); // + (id)propertyListWithData:(NSData *)data options:(NSPropertyListReadOptions)opt format:(NSPropertyListFormat *)format error:(NSError **)error;
        #endregion
        #region ClassExists
        /// <summary>
        /// Asks the native side by class name instead of returning a constant true like
        /// NSObject.ClassExists.
        /// </summary>
        public static bool ClassExists {get {return _ClassExists("NSPropertyListSerialization");}}
        #endregion
    }
}
