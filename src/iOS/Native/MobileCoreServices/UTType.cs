using TELREVIK.iOS.Native.Foundation;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.MobileCoreServices
{
/// <summary>
/// Holds the string keys and tag classes used with Uniform Type Identifiers, plus native entry
/// points bound to "__Internal". That binding means the functions must be linked statically into
/// the app binary, as iOS requires, rather than loaded from a separate library. Every constant must
/// match the system's key text exactly, because lookups compare the raw strings.
/// </summary>
public static class UTType
    {
        /*
         *  Predeclared tag class constants
         */
        public const string kUTTypeTagSpecificationKey = "UTTypeTagSpecification";

        /*
         *  predeclared UTType declaration dictionary keys
         */
        
        public const string kUTTypeIdentifierKey = "UTTypeIdentifier";
        /// <summary>
        /// In a type declaration, this key lists the parent UTIs that the declared type conforms
        /// to. Those parents are what UTTypeConformsTo follows when it walks the hierarchy.
        /// </summary>
        public const string kUTTypeConformsToKey = "UTTypeConformsTo";
        /// <summary>
        /// Info.plist array of declarations for types that other parties own and this app only
        /// uses. The system may replace these with its own declaration of the same identifier.
        /// </summary>
        public const string kUTImportedTypeDeclarationsKey = "UTImportedTypeDeclarations";
        public const string kUTTypeVersionKey = "UTTypeVersion";
        /// <summary>
        /// UTTypeCopyDescription reads this key, so if it is left undeclared that function returns
        /// NULL.
        /// </summary>
        public const string kUTTypeDescriptionKey = "UTTypeDescription";
        /// <summary>
        /// Info.plist array of declarations for types that this app owns. Here the app's own
        /// declaration is the one the system reports.
        /// </summary>
        public const string kUTExportedTypeDeclarationsKey = "UTExportedTypeDeclarations";
        public const string kUTTypeIconFileKey = "UTTypeIconFile";
        /// <summary>
        /// UTTypeCopyDeclaringBundleURL reads this key, so if it is left undeclared that function
        /// returns NULL.
        /// </summary>
        public const string kUTTypeReferenceURLKey = "UTTypeReferenceURL";
        
        /*
         *  Typical predeclared tag classes.
         */
        public const string kUTTagClassFilenameExtension = "public.filename-extension";
        /// <summary>
        /// Pass either tag class as inTagClass, and the tag must match its class. A MIME type tag
        /// looks like "image/png", and a filename extension tag looks like "png" with no leading
        /// dot.
        /// </summary>
        public const string kUTTagClassMIMEType = "public.mime-type";
    
        /*
         *  @function UTTypeCreateAllIdentifiersForTag
         *  @discussion
         *      Returns an array of prioritized UTIs, the first element of which is the
         *      preferred UTI.
         *      If inConformingToUTI is specified, only results that conform to that UTI
         *      will be returned.
         */
		 [DllImport ("__Internal")]
        private static extern string
        UP_UTType_UTTypeCreateAllIdentifiersForTag (string inTagClass, string inTag,
                                                    string inConformingToUTI);
        
        
        /*
         *  UTTypeCreatePreferredIdentifierForTag()
         *  
         *  Discussion:
         *    Returns the preferred UTI for a given tag.
         *    If inConformingToUTI is specified, only a result that conforms
         *    to inConformingToUTI will be returned, otherwise NULL is returned.
         *  
         *  Parameters:
         *    
         *    inTagClass:
         *      The tag class of inTag
         *    
         *    inTag:
         *      Tag string
         *    
         *    inConformingToUTI:
         *      UTI that the returned UTI must conform to, may be NULL
         *  
         *  Result:
         *    UTI or NULL. Caller is responsible for CFRelease'ing the
         *    returned value.
         */
		 [DllImport ("__Internal")]
        private static extern string
        UP_UTType_UTTypeCreatePreferredIdentifierForTag (string inTagClass, string inTag,
                                                         string inConformingToUTI);
        
        
        /*
         *  UTTypeCopyDeclaration()
         *  
         *  Discussion:
         *    Returns the type declaration dictionary for the specified UTI.
         *  
         *  Parameters:
         *    
         *    inUTI:
         *      UTI
         *  
         *  Result:
         *    the type declaration dictionary of NULL if no type declaration
         *    dictionary exists. Type declarations include all Info.plist
         *    properties and are supplied by either the system (if an imported
         *    type) or by the declaring application in its Info.plist. Caller
         *    is responsible for CFRelease'ing the returned value.
         */
		 [DllImport ("__Internal")]
        private static extern string
        UP_UTType_UTTypeCopyDeclaration (string inUTI);
        
        
        /*
         *  UTTypeCopyDeclaringBundleURL()
         *  
         *  Discussion:
         *    Returns the URL to the declaring bundle for the given type
         *    identifier.
         *  
         *  Parameters:
         *    
         *    inUTI:
         *      UTI
         *  
         *  Result:
         *    Returns NULL if no bundle or path is declared in the
         *    UTTypeReferenceURL key.
         */
		 [DllImport ("__Internal")]
        private static extern string
        UP_UTType_UTTypeCopyDeclaringBundleURL (string inUTI);
        
        
        /*
         *  UTTypeCopyDescription()
         *  
         *  Discussion:
         *    Returns a localized description of the UTI in the specified
         *    context.
         *  
         *  Parameters:
         *    
         *    inUTI:
         *      UTI
         *  
         *  Result:
         *    NULL if no description is declared. Caller is responsible for
         *    CFRelease'ing the returned value.
         */
		 [DllImport ("__Internal")]
        private static extern string
        UP_UTType_UTTypeCopyDescription (string inUTI);
        
        
        /*
         *  UTTypeCopyPreferredTagWithClass()
         *  
         *  Discussion:
         *    Returns the preferred tag of the specified class, for the UTI in
         *    the specified context.
         *  
         *  Parameters:
         *    
         *    inUTI:
         *      UTI
         *    
         *    inTagClass:
         *      Class of tag to return, e.g.
         *      kUTTagClassFilenameExtension or kUTTagClassMIMEType
         *  
         *  Result:
         *    NULL if no tag of the specified class is associated with the
         *    UTI. Caller is responsible for CFRelease'ing the returned value.
         */
		 [DllImport ("__Internal")]
        private static extern string
        UP_UTType_UTTypeCopyPreferredTagWithClass (string inUTI, string inTagClass);
        
        
        /*
         *  UTTypeConformsTo()
         *  
         *  Discussion:
         *    Whether or not one UTI conforms to another.
         *  
         *  Parameters:
         *    
         *    inUTI:
         *      Any UTI
         *    
         *    inConformsToUTI:
         *      Any UTI
         *  
         *  Result:
         *    Returns true if inUTI conforms to inConformsToUTI, false
         *    otherwise.
         */
		 [DllImport ("__Internal")]
        private static extern bool
        UP_UTType_UTTypeConformsTo (string inUTI, string inConformsToUTI);
        
        
        /*
         *  UTTypeEqual()
         *  
         *  Discussion:
         *    Whether or not two UTIs are equal (and both are declared
         *    UTIs).If one or both are undeclared, the comparison will return
         *    false even if the strings are equal.
         *  
         *  Parameters:
         *    
         *    inUTI1:
         *      Any UTI
         *    
         *    inUTI2:
         *      Any UTI
         *  
         *  Result:
         *    Returns false if either UTI is undeclared.
         */
		 [DllImport ("__Internal")]
        private static extern bool
        UP_UTType_UTTypeEqual (string inUTI1, string inUTI2);

    }
}
