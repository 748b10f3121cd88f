/*
 * Wraps the native ubiquitous key-value store object named by the inherited _uuid, forwarding each
 * setter and removal to a native function through P/Invoke with that uuid as its first argument.
 * Arrays, dictionaries, NSData and arbitrary objects are turned into strings by SerializeProperty
 * before they cross, while bools, doubles, longs, keys and plain strings are passed unchanged.
 * Object-valued results of the native reads come back as strings, not managed objects. The
 * external-change notification is bridged through event accessors that register handlers either
 * for every instance or for this one uuid.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Holds no state of its own; every call depends on _uuid from NSObject identifying a live
    /// native store.
    /// </summary>
    public class NSUbiquitousKeyValueStore : NSObject
    {
        /* Constants. */
        public const string ChangedKeysKey = "NSUbiquitousKeyValueStoreChangedKeysKey";
        /// <summary>
        /// Key in the same user-info dictionary giving the reason for the change.
        /// </summary>
        public const string ChangeReasonKey = "NSUbiquitousKeyValueStoreChangeReasonKey";
        /// <summary>
        /// Notification name shared by the static and instance DidChangeExternally events, so both
        /// register against the same string.
        /// </summary>
        public const string NSUbiquitousKeyValueStoreDidChangeExternallyNotification = "NSUbiquitousKeyValueStoreDidChangeExternallyNotification";

        /* Class methods. */
        #region DefaultStore
        [DllImport ("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_defaultStore();
        #endregion
        #region ArrayForKey
        /// <summary>
        /// Returns a string rather than an array, so the caller receives the native result in its
        /// bridged string form.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_arrayForKey_(string objUuid, string aKey); // - (NSArray *)arrayForKey:(NSString *)aKey NS_DEPRECATED(10_7, 10_9, 5_0, 8_0, "Collection objects are not supported for key-value pairs.");
        #endregion
        #region BoolForKey
        [DllImport ("__Internal")]
        protected static extern bool UP_NSUbiquitousKeyValueStore_boolForKey_(string objUuid, string aKey); // - (BOOL)boolForKey:(NSString *)aKey;
        #endregion
        #region DataForKey
        /// <summary>
        /// Like the other object-valued reads, the result is a string that still needs converting
        /// into a managed value.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_dataForKey_(string objUuid, string aKey); // - (NSData *)dataForKey:(NSString *)aKey NS_DEPRECATED(10_7, 10_9, 5_0, 8_0, "Collection objects are not supported for key-value pairs.");
        #endregion
        #region DictionaryForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_dictionaryForKey_(string objUuid, string aKey); // - (NSDictionary *)dictionaryForKey:(NSString *)aKey NS_DEPRECATED(10_7, 10_9, 5_0, 8_0, "Collection objects are not supported for key-value pairs.");
        #endregion
        #region DictionaryRepresentation
        [DllImport ("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_dictionaryRepresentation(string objUuid); // - (NSDictionary *)dictionaryRepresentation;
        #endregion
        #region DoubleForKey
        [DllImport ("__Internal")]
        protected static extern double UP_NSUbiquitousKeyValueStore_doubleForKey_(string objUuid, string aKey); // - (double)doubleForKey:(NSString *)aKey;
        #endregion
        #region LongLongForKey
        [DllImport ("__Internal")]
        protected static extern long UP_NSUbiquitousKeyValueStore_longLongForKey_(string objUuid, string aKey); // - (long long)longLongForKey:(NSString *)aKey;
        #endregion
        #region ObjectForKey
        /// <summary>
        /// Unlike the typed reads, the value may be of any stored type, so its string result
        /// carries no type of its own.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_objectForKey_(string objUuid, string aKey); // - (id)objectForKey:(NSString *)aKey;
        #endregion
        #region RemoveObjectForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_removeObjectForKey_(string objUuid, string aKey); // - (void)removeObjectForKey:(NSString *)aKey;
        /// <summary>
        /// The key goes across as given; any effect of a missing or null key is decided natively.
        /// </summary>
        public virtual void RemoveObject(string aKey) {UP_NSUbiquitousKeyValueStore_removeObjectForKey_(_uuid, aKey);}
        #endregion
        #region SetArrayForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setArray_forKey_(string objUuid, string anArray, string aKey); // - (void)setArray:(NSArray *)anArray forKey:(NSString *)aKey NS_DEPRECATED(10_7, 10_9, 5_0, 8_0, "Collection objects are not supported for key-value pairs.");
        /// <summary>
        /// The whole array passes through SerializeProperty, so its elements must be values that
        /// method can convert.
        /// </summary>
        public virtual void SetArray(object[] anArray, string aKey) {UP_NSUbiquitousKeyValueStore_setArray_forKey_(_uuid, SerializeProperty(anArray), aKey);}
        #endregion
        #region SetBoolForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setBool_forKey_(string objUuid, bool value, string aKey); // - (void)setBool:(BOOL)value forKey:(NSString *)aKey;
        /// <summary>
        /// Primitive values need no conversion and are marshalled directly next to the uuid and
        /// key.
        /// </summary>
        public virtual void SetBool(bool value, string aKey) {UP_NSUbiquitousKeyValueStore_setBool_forKey_(_uuid, value, aKey);}
        #endregion
        #region SetDataForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setData_forKey_(string objUuid, string aData, string aKey); // - (void)setData:(NSData *)aData forKey:(NSString *)aKey NS_DEPRECATED(10_7, 10_9, 5_0, 8_0, "Collection objects are not supported for key-value pairs.");
        /// <summary>
        /// The NSData wrapper is converted with SerializeProperty rather than passed by reference.
        /// </summary>
        public virtual void SetData(NSData aData, string aKey) {UP_NSUbiquitousKeyValueStore_setData_forKey_(_uuid, SerializeProperty(aData), aKey);}
        #endregion
        #region SetDictionaryForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setDictionary_forKey_(string objUuid, string aDictionary, string aKey); // - (void)setDictionary:(NSDictionary *)aDictionary forKey:(NSString *)aKey NS_DEPRECATED(10_7, 10_9, 5_0, 8_0, "Collection objects are not supported for key-value pairs.");
        /// <summary>
        /// Keys and values of the dictionary are both converted by SerializeProperty in one call.
        /// </summary>
        public virtual void SetDictionary(Dictionary<object, object> aDictionary, string aKey) {UP_NSUbiquitousKeyValueStore_setDictionary_forKey_(_uuid, SerializeProperty(aDictionary), aKey);}
        #endregion
        #region SetDoubleForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setDouble_forKey_(string objUuid, double value, string aKey); // - (void)setDouble:(double)value forKey:(NSString *)aKey;
        /// <summary>
        /// Passed unconverted, as with the other numeric setters.
        /// </summary>
        public virtual void SetDouble(double value, string aKey) {UP_NSUbiquitousKeyValueStore_setDouble_forKey_(_uuid, value, aKey);}
        #endregion
        #region SetLongLongForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setLongLong_forKey_(string objUuid, long value, string aKey); // - (void)setLongLong:(long long)value forKey:(NSString *)aKey;
        /// <summary>
        /// A C# long is 64 bits, matching the native long long parameter.
        /// </summary>
        public virtual void SetLongLong(long value, string aKey) {UP_NSUbiquitousKeyValueStore_setLongLong_forKey_(_uuid, value, aKey);}
        #endregion
        #region SetObjectForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setObject_forKey_(string objUuid, string anObject, string aKey); // - (void)setObject:(id)anObject forKey:(NSString *)aKey;
        /// <summary>
        /// Accepts any object, so the conversion SerializeProperty chooses for the runtime type
        /// decides what is stored.
        /// </summary>
        public virtual void SetObject(object anObject, string aKey) {UP_NSUbiquitousKeyValueStore_setObject_forKey_(_uuid, SerializeProperty(anObject), aKey);}
        #endregion
        #region SetStringForKey
        [DllImport ("__Internal")]
        protected static extern void UP_NSUbiquitousKeyValueStore_setString_forKey_(string objUuid, string aString, string aKey); // - (void)setString:(NSString *)aString forKey:(NSString *)aKey;
        /// <summary>
        /// The string is marshalled directly and skips SerializeProperty, unlike SetObject with a
        /// string argument.
        /// </summary>
        public virtual void SetString(string aString, string aKey) {UP_NSUbiquitousKeyValueStore_setString_forKey_(_uuid, aString, aKey);}
        #endregion
        #region StringForKey
        [DllImport ("__Internal")]
        protected static extern string UP_NSUbiquitousKeyValueStore_stringForKey_(string objUuid, string aKey); // - (NSString *)stringForKey:(NSString *)aKey;
        #endregion
        #region Synchronize
        /// <summary>
        /// Returns whether the native store accepted the synchronisation request.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern bool UP_NSUbiquitousKeyValueStore_synchronize(string objUuid); // - (BOOL)synchronize;
        #endregion
        #region ClassExists
        /// <summary>
        /// Looks the class up by its literal name at run time, so it reports whether the running
        /// system provides it.
        /// </summary>
        public static bool ClassExists {get {return _ClassExists("NSUbiquitousKeyValueStore");}}
        #endregion
        #region NotificationHandlers
        /// <summary>
        /// Static events that are not tied to a uuid, so a handler hears the notification from any
        /// store instance.
        /// </summary>
        public static class AllInstances
        {
            public static event System.EventHandler<NSNotificationEventArgs> DidChangeExternally {
                add {
                    // Registers by notification name only, with no object uuid.
                    _AddInstanceHandler(NSUbiquitousKeyValueStoreDidChangeExternallyNotification, value);
                }
                remove {
                    // Removal must pass the same name and handler as the add to undo that
                    // registration.
                    _RemoveInstanceHandler(NSUbiquitousKeyValueStoreDidChangeExternallyNotification, value);
                }
            }
        }
        /// <summary>
        /// Instance event scoped to this object's uuid, so notifications from other stores do not
        /// reach its handlers.
        /// </summary>
        public event System.EventHandler<NSNotificationEventArgs> DidChangeExternally {
            add {
                // Pairs the uuid with the notification name; the same handler can be registered
                // both here and on AllInstances.
                _AddObjectHandler(_uuid, NSUbiquitousKeyValueStoreDidChangeExternallyNotification, value);
            }
            remove {
                // Mirrors the add with the same uuid and name.
                _RemoveObjectHandler(_uuid, NSUbiquitousKeyValueStoreDidChangeExternallyNotification, value);
            }
        }
        /// <summary>
        /// Passes null in place of a notification name, so the registration is keyed by this uuid
        /// alone rather than by DidChangeExternally.
        /// </summary>
        public event System.EventHandler<NSNotificationEventArgs> AllNotifications {
            add {
                _AddObjectHandler(_uuid, null, value);
            }
            remove {
                // The remove also passes null so it matches the registration made by the add.
                _RemoveObjectHandler(_uuid, null, value);
            }
        }
        #endregion
    }
}
