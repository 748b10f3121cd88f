using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Managed side of a native NSKeyedArchiver delegate. Each handler property is write-only.
    /// Assigning one registers the delegate with _DelegateRegistry and hands the returned key,
    /// together with this object's _uuid, to the native side, which invokes it for the matching
    /// callback.
    /// </summary>
    public class NSKeyedArchiverDelegate : Internals._IosBaseDelegate
    {
        /// <summary>
        /// Registers the callbacks this class answers. The handlers are bound to the virtual
        /// methods below, so subclasses override those methods rather than this one.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            // A delegate made from a virtual method group on this instance dispatches to the most
            // derived override. A subclass's DidEncodeObject is therefore what native reaches.
            _archiver_didEncodeObject__handler = DidEncodeObject;
            _archiver_willReplaceObject_withObject__handler = WillReplaceObject;
            _archiverDidFinish__handler = DidFinish;
            _archiverWillFinish__handler = WillFinish;
        }
        
        /// <summary>
        /// "__Internal" binds to a function linked into the app binary itself, so these externs
        /// resolve only in an iOS player build.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedArchiverDelegate_set__archiver_didEncodeObject__handler(string objUuid, string value);
        private System.Action<NSKeyedArchiver, System.Object> _archiver_didEncodeObject__handler {
            // Null skips the registry and sends null, so clearing a handler registers nothing.
            // Every non-null assignment goes through register again.
            set {UP_NSKeyedArchiverDelegate_set__archiver_didEncodeObject__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Action<NSKeyedArchiver, System.Object> _archiver_didEncodeObject__handler_ref;
        
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedArchiverDelegate_set__archiver_willEncodeObject__handler(string objUuid, string value);
        private System.Func<NSKeyedArchiver, System.Object, System.Object> _archiver_willEncodeObject__handler {
            set {UP_NSKeyedArchiverDelegate_set__archiver_willEncodeObject__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Func<NSKeyedArchiver, System.Object, System.Object> _archiver_willEncodeObject__handler_ref;
        
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedArchiverDelegate_set__archiver_willReplaceObject_withObject__handler(string objUuid, string value);
        /// <summary>
        /// Action type: the callback returns nothing to native, so overriding WillReplaceObject can
        /// only observe a substitution and cannot choose the replacement.
        /// </summary>
        private System.Action<NSKeyedArchiver, System.Object, System.Object> _archiver_willReplaceObject_withObject__handler {
            set {UP_NSKeyedArchiverDelegate_set__archiver_willReplaceObject_withObject__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Action<NSKeyedArchiver, System.Object, System.Object> _archiver_willReplaceObject_withObject__handler_ref;
        
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedArchiverDelegate_set__archiverDidFinish__handler(string objUuid, string value);
        /// <summary>
        /// DidFinish and WillFinish have identical delegate types. The compiler cannot catch one
        /// being bound to the other's setter; the mistake would only show as reversed timing around
        /// finishEncoding.
        /// </summary>
        private System.Action<NSKeyedArchiver> _archiverDidFinish__handler {
            set {UP_NSKeyedArchiverDelegate_set__archiverDidFinish__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Action<NSKeyedArchiver> _archiverDidFinish__handler_ref;
        
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedArchiverDelegate_set__archiverWillFinish__handler(string objUuid, string value);
        private System.Action<NSKeyedArchiver> _archiverWillFinish__handler {
            set {UP_NSKeyedArchiverDelegate_set__archiverWillFinish__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Action<NSKeyedArchiver> _archiverWillFinish__handler_ref;
        
        
        /* Delegate methods. */
        #region Archiver`DidEncodeObject delegate
        /*
         *  Method:
         *      archiver:didEncodeObject:
         *  
         *  Discussion:
         *      Implemented by delegates of NSKeyedArchiver to be notified when an
         *      object has just been encoded. Objects which are immutable are only
         *      encoded once per archiving session (since their identity cannot be
         *      changed) but their class names and superclass names may be
         *      encoded more than once.
         *      
         *      The -finishEncoding message may been sent to the NSKeyedArchiver
         *      before its delegate. In this case, the 'archiver:didEncodeObject:'
         *      method will never be called, and it may be necessary to encode
         *      objects up-front prior to calling -finishEncoding in order to track
         *      those objects.
         *  
         *  Parameters:
         *      
         *      archiver:
         *          The NSKeyedArchiver.
         *      
         *      anObject:
         *          The object being encoded.
         */
        public virtual void DidEncodeObject(NSKeyedArchiver archiver, object anObject) {}
        #endregion
        
        #region Archiver`WillReplaceObject Delegate
        /*
         *  Method:
         *      archiver:willReplaceObject:withObject:
         *  
         *  Discussion:
         *      When an object is encoded, this method gives delegates a chance to
         *      substitute an alternative object for that to be encoded instead.
         *      NSKeyedArchiver remembers the old and new objects and will decode a
         *      reference to the old object as a reference to the replacement
         *      object.
         *  
         *  Parameters:
         *      
         *      archiver:
         *          The NSKeyedArchiver.
         *      
         *      anObject:
         *          The object being encoded.
         *      
         *      newObject:
         *          The new encodable object.
         */
        public virtual void WillReplaceObject(NSKeyedArchiver archiver, object anObject, object newObject) {}
        #endregion
        
        #region ArchiverDidFinish Delegate
        /*
         *  Method:
         *      archiverDidFinish:
         *  
         *  Discussion:
         *      Implemented by delegates of NSKeyedArchiver to be notified when
         *      archiving is complete, the callback is called after the
         *      notification NSKeyedArchiverDidFinishEncodingNotification is sent.
         *  
         *  Parameters:
         *      
         *      archiver:
         *          The NSKeyedArchiver.
         */
        public virtual void DidFinish(NSKeyedArchiver archiver) {}
        #endregion
        
        #region ArchiverWillFinish Delegate
        /*
         *  Method:
         *      archiverWillFinish:
         *  
         *  Discussion:
         *      Implemented by delegates of NSKeyedArchiver to be notified when
         *      archiving is about to begin, the callback is called before the
         *      notification NSKeyedArchiverWillFinishEncodingNotification is sent.
         *  
         *  Parameters:
         *      
         *      archiver:
         *          The NSKeyedArchiver.
         */
        public virtual void WillFinish(NSKeyedArchiver archiver) {}
        #endregion
    }
}
