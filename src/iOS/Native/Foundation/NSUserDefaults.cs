using System.Runtime.InteropServices;
using System.Collections.Generic;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Proxy for NSUserDefaults. Every instance call is keyed by _uuid, and dictionaries, objects
    /// and URLs cross as strings produced by SerializeProperty.
    /// </summary>
    public class NSUserDefaults : NSObject
    {
        /* Constants. */
        public const string NSUserDefaultsDidChangeNotification = "NSUserDefaultsDidChangeNotification";

        /* Class methods. */
        #region ResetStandardUserDefaults
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_resetStandardUserDefaults(); // + (void)resetStandardUserDefaults;
        /// <summary>
        /// Static: this acts on the shared standard defaults, so it takes no uuid.
        /// </summary>
        public static void ResetStandardUserDefaults() {UP_NSUserDefaults_resetStandardUserDefaults();}
        #endregion
        #region StandardUserDefaults
        /// <summary>
        /// Returns the handle of the shared defaults object as a string, not an object.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_standardUserDefaults(); // + (NSUserDefaults *)standardUserDefaults;
        /*
         *  Method:
         *      standardUserDefaults
         *  
         *  Discussion:
         *      Return a shared defaults object for the current application.
         *      
         *      Equivalent to [[NSUserDefaults alloc] initWithUser:NSUserName()].
         */
        #endregion
        /* Instance methods. */
        #region AddSuiteNamed
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_addSuiteNamed_(string objUuid, string suiteName); // - (void)addSuiteNamed:(NSString *)suiteName;
        /// <summary>
        /// Adds a suite to this instance's search list. RemoveSuiteNamed must be given the same
        /// name to undo it.
        /// </summary>
        public virtual void AddSuiteNamed(string suiteName) {UP_NSUserDefaults_addSuiteNamed_(_uuid, suiteName);}
        #endregion
        #region ArrayForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_arrayForKey_(string objUuid, string defaultName); // - (NSArray *)arrayForKey:(NSString *)defaultName;
        #endregion
        #region BoolForKey
        [DllImport ("__Internal")]
        protected static extern bool UP_NSUserDefaults_boolForKey_(string objUuid, string defaultName); // - (BOOL)boolForKey:(NSString *)defaultName;
        #endregion
        #region DataForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_dataForKey_(string objUuid, string defaultName); // - (NSData *)dataForKey:(NSString *)defaultName;
        #endregion
        #region DictionaryForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_dictionaryForKey_(string objUuid, string defaultName); // - (NSDictionary *)dictionaryForKey:(NSString *)defaultName;
        #endregion
        #region DictionaryRepresentation
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_dictionaryRepresentation(string objUuid); // - (NSDictionary *)dictionaryRepresentation;
        /*
         *  Method:
         *      dictionaryRepresentation
         *  
         *  Discussion:
         *      Return a dictionary that represents the search list.
         *      
         *      The returned dictionary will have the keys (in ascending order of
         *      preference)
         *      NSRegistrationDomain, (defaults that can be overridden are looked up
         *      here)
         *      all (other) NSSearchDomains,
         *      NSGlobalDomain, (preferences for all applications)
         *      the domain for kCFPreferencesAnyApplication (same as NSGlobalDomain)
         *              for non-hosted applications and
         *              for those applications with no bundle identifier: the domain for the current host and application
         *      kCFPreferencesCurrentApplication for applications with a bundle identifier: the domain for the current host and application
         *      The array will be in ascending order of preference (so that if the
         *      same default is in two domains, the one closest to the end of the
         *      array is the most likely to be used) appropriate for use with
         *      CFPreferences(Copy|Get)MultiplePreferenceValues().
         *      This method only returns the domains in the search list, which does not include volatile domains like NSArgumentDomain
         */
        #endregion
        #region DoubleForKey
        [DllImport ("__Internal")]
        protected static extern double UP_NSUserDefaults_doubleForKey_(string objUuid, string defaultName); // - (double)doubleForKey:(NSString *)defaultName;
        #endregion
        #region FloatForKey
        /// <summary>
        /// The float is read at 32-bit precision. A value stored with SetDouble may come back
        /// rounded.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern float UP_NSUserDefaults_floatForKey_(string objUuid, string defaultName); // - (float)floatForKey:(NSString *)defaultName;
        #endregion
        #region InitWithUser
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_alloc_initWithUser_(string className, string username); // - (id)initWithUser:(NSString *)username NS_AVAILABLE(10_12, 10_0);
        #endregion
        #region IntegerForKey
        /// <summary>
        /// NSInteger is marshalled as a 32-bit int here. Values outside int range cannot be written
        /// through SetInteger, and reading them through this signature cannot return them intact.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern int UP_NSUserDefaults_integerForKey_(string objUuid, string defaultName); // - (NSInteger)integerForKey:(NSString *)defaultName;
        #endregion
        #region ObjectForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_objectForKey_(string objUuid, string defaultName); // - (id)objectForKey:(NSString *)defaultName;
        #endregion
        #region ObjectIsForcedForKey
        [DllImport ("__Internal")]
        protected static extern bool UP_NSUserDefaults_objectIsForcedForKey_(string objUuid, string key); // - (BOOL)objectIsForcedForKey:(NSString *)key;
        #endregion
        #region ObjectIsForcedForKeyInDomain
        /// <summary>
        /// domain names which domain to test, instead of the whole search list the previous
        /// overload checks.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern bool UP_NSUserDefaults_objectIsForcedForKey_inDomain_(string objUuid, string key, string domain); // - (BOOL)objectIsForcedForKey:(NSString *)key inDomain:(NSString *)domain;
        #endregion
        #region PersistentDomainForName
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_persistentDomainForName_(string objUuid, string domainName); // - (NSDictionary *)persistentDomainForName:(NSString *)domainName;
        #endregion
        #region PersistentDomainNames
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_persistentDomainNames(string objUuid); // - (NSArray<NSString *> *)persistentDomainNames;
        #endregion
        #region RegisterDefaults
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_registerDefaults_(string objUuid, string registrationDictionary); // - (void)registerDefaults:(NSDictionary<NSString *, id> *)registrationDictionary;
        /// <summary>
        /// The whole dictionary is serialized into one string. Its keys are typed object, but the
        /// native side declares NSString keys. Registered values act only as fallbacks and are not
        /// persisted.
        /// </summary>
        public virtual void RegisterDefaults(Dictionary<object, object> registrationDictionary) {UP_NSUserDefaults_registerDefaults_(_uuid, SerializeProperty(registrationDictionary));}
        #endregion
        #region RemoveObjectForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_removeObjectForKey_(string objUuid, string defaultName); // - (void)removeObjectForKey:(NSString *)defaultName;
        /// <summary>
        /// Removes the key from this instance's defaults; a value for it in another domain can
        /// still be found through the search list.
        /// </summary>
        public virtual void RemoveObject(string defaultName) {UP_NSUserDefaults_removeObjectForKey_(_uuid, defaultName);}
        #endregion
        #region RemovePersistentDomainForName
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_removePersistentDomainForName_(string objUuid, string domainName); // - (void)removePersistentDomainForName:(NSString *)domainName;
        /// <summary>
        /// Deletes the entire named persistent domain, not a single key.
        /// </summary>
        public virtual void RemovePersistentDomain(string domainName) {UP_NSUserDefaults_removePersistentDomainForName_(_uuid, domainName);}
        #endregion
        #region RemoveSuiteNamed
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_removeSuiteNamed_(string objUuid, string suiteName); // - (void)removeSuiteNamed:(NSString *)suiteName;
        public virtual void RemoveSuiteNamed(string suiteName) {UP_NSUserDefaults_removeSuiteNamed_(_uuid, suiteName);}
        #endregion
        #region RemoveVolatileDomainForName
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_removeVolatileDomainForName_(string objUuid, string domainName); // - (void)removeVolatileDomainForName:(NSString *)domainName;
        /*
         *  Method:
         *      removeVolatileDomainForName:
         *  
         *  Discussion:
         *      Remove a volatile domain. No change is made to persistent data
         *      (including the contents of the volatile domain other than that
         *      particular key-value pair).
         */
        public virtual void RemoveVolatileDomain(string domainName) {UP_NSUserDefaults_removeVolatileDomainForName_(_uuid, domainName);}
        #endregion
        #region SetBoolForKey
        /// <summary>
        /// The bool crosses with default bool marshalling on both sides of the call.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setBool_forKey_(string objUuid, bool value, string defaultName); // - (void)setBool:(BOOL)value forKey:(NSString *)defaultName;
        public virtual void SetBool(bool value, string defaultName) {UP_NSUserDefaults_setBool_forKey_(_uuid, value, defaultName);}
        #endregion
        #region SetDoubleForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setDouble_forKey_(string objUuid, double value, string defaultName); // - (void)setDouble:(double)value forKey:(NSString *)defaultName;
        public virtual void SetDouble(double value, string defaultName) {UP_NSUserDefaults_setDouble_forKey_(_uuid, value, defaultName);}
        #endregion
        #region SetFloatForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setFloat_forKey_(string objUuid, float value, string defaultName); // - (void)setFloat:(float)value forKey:(NSString *)defaultName;
        /// <summary>
        /// The float is stored at single precision, so a double passed in is narrowed by the
        /// caller.
        /// </summary>
        public virtual void SetFloat(float value, string defaultName) {UP_NSUserDefaults_setFloat_forKey_(_uuid, value, defaultName);}
        #endregion
        #region SetIntegerForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setInteger_forKey_(string objUuid, int value, string defaultName); // - (void)setInteger:(NSInteger)value forKey:(NSString *)defaultName;
        /// <summary>
        /// Limited to int range, matching the int read side.
        /// </summary>
        public virtual void SetInteger(int value, string defaultName) {UP_NSUserDefaults_setInteger_forKey_(_uuid, value, defaultName);}
        #endregion
        #region SetObjectForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setObject_forKey_(string objUuid, string value, string defaultName); // - (void)setObject:(id)value forKey:(NSString *)defaultName;
        /// <summary>
        /// The stored value is whatever SerializeProperty produces for value's runtime type.
        /// </summary>
        public virtual void SetObject(object value, string defaultName) {UP_NSUserDefaults_setObject_forKey_(_uuid, SerializeProperty(value), defaultName);}
        #endregion
        #region SetPersistentDomainForName
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setPersistentDomain_forName_(string objUuid, string domain, string domainName); // - (void)setPersistentDomain:(NSDictionary<NSString *, id> *)domain forName:(NSString *)domainName;
        /// <summary>
        /// Replaces the named persistent domain with the serialized dictionary as a whole, instead
        /// of merging into it.
        /// </summary>
        public virtual void SetPersistentDomain(Dictionary<object, object> domain, string domainName) {UP_NSUserDefaults_setPersistentDomain_forName_(_uuid, SerializeProperty(domain), domainName);}
        #endregion
        #region SetURLForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setURL_forKey_(string objUuid, string url, string defaultName); // - (void)setURL:(NSURL *)url forKey:(NSString *)defaultName;
        /// <summary>
        /// The NSURL goes through SerializeProperty, unlike the constructors elsewhere that pass a
        /// URL's _uuid directly.
        /// </summary>
        public virtual void SetURL(NSURL url, string defaultName) {UP_NSUserDefaults_setURL_forKey_(_uuid, SerializeProperty(url), defaultName);}
        #endregion
        #region SetVolatileDomainForName
        [DllImport ("__Internal")]
        protected static extern void UP_NSUserDefaults_setVolatileDomain_forName_(string objUuid, string domain, string domainName); // - (void)setVolatileDomain:(NSDictionary<NSString *, id> *)domain forName:(NSString *)domainName;
        /*
         *  Method:
         *      setVolatileDomain:forName:
         *  
         *  Discussion:
         *      The search list will reflect the new value immediately, but there
         *      is no guarantee about how long it will take for the new value to
         *      get to persistent storage or other processes. Note that volatile
         *      domains do not affect persistent domains.
         *      
         *      Registration domain semantics will still be maintained.
         *      
         *      If you modify this domain, your code is responsible for storing the
         *      domain and setting (possibly the same)/re-registering itself as the
         *      domain.
         */
        public virtual void SetVolatileDomain(Dictionary<object, object> domain, string domainName) {UP_NSUserDefaults_setVolatileDomain_forName_(_uuid, SerializeProperty(domain), domainName);}
        #endregion
        #region StringArrayForKey
        /// <summary>
        /// The array comes back as a single string, not a native array handle.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_stringArrayForKey_(string objUuid, string defaultName); // - (NSArray<NSString *> *)stringArrayForKey:(NSString *)defaultName;
        #endregion
        #region StringForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_stringForKey_(string objUuid, string defaultName); // - (NSString *)stringForKey:(NSString *)defaultName;
        #endregion
        #region Synchronize
        /// <summary>
        /// Returns the native BOOL result of the synchronize call.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern bool UP_NSUserDefaults_synchronize(string objUuid); // - (BOOL)synchronize;
        #endregion
        #region URLForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_URLForKey_(string objUuid, string defaultName); // - (NSURL *)URLForKey:(NSString *)defaultName API_AVAILABLE(macos(10.6), ios(4.0), watchos(2.0), tvos(9.0));
        #endregion
        #region VolatileDomainForName
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_volatileDomainForName_(string objUuid, string domainName); // - (NSDictionary *)volatileDomainForName:(NSString *)domainName;
        #endregion
        #region VolatileDomainNames
        [DllImport ("__Internal")]
        protected static extern string UP_NSUserDefaults_volatileDomainNames(string objUuid); // - (NSArray<NSString *> *)volatileDomainNames;
        #endregion
        #region ClassExists
        /// <summary>
        /// This looks the class up by a literal name instead of _ClassNames.
        /// </summary>
        public static bool ClassExists {get {return _ClassExists("NSUserDefaults");}}
        #endregion
        #region NotificationHandlers
        /// <summary>
        /// Handlers here are registered by notification name only and are not tied to one defaults
        /// object.
        /// </summary>
        public static class AllInstances
        {
            public static event System.EventHandler<NSNotificationEventArgs> DidChange {
                add {
                    _AddInstanceHandler(NSUserDefaultsDidChangeNotification, value);
                }
                remove {
                    _RemoveInstanceHandler(NSUserDefaultsDidChangeNotification, value);
                }
            }
        }
        /// <summary>
        /// Keyed by _uuid and name, so a handler must be removed from the same instance it was
        /// added to.
        /// </summary>
        public event System.EventHandler<NSNotificationEventArgs> DidChange {
            add {
                _AddObjectHandler(_uuid, NSUserDefaultsDidChangeNotification, value);
            }
            remove {
                _RemoveObjectHandler(_uuid, NSUserDefaultsDidChangeNotification, value);
            }
        }
        /// <summary>
        /// A null name subscribes to every notification posted for this object, not just DidChange.
        /// </summary>
        public event System.EventHandler<NSNotificationEventArgs> AllNotifications {
            add {
                _AddObjectHandler(_uuid, null, value);
            }
            remove {
                _RemoveObjectHandler(_uuid, null, value);
            }
        }
        #endregion
    }
}
