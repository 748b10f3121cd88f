using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// Managed side of a native NSKeyedUnarchiver delegate, built like the archiver delegate. Each
    /// write-only handler property registers its delegate with _DelegateRegistry and passes the
    /// key, with _uuid, to native.
    /// </summary>
    public class NSKeyedUnarchiverDelegate : Internals._IosBaseDelegate
    {
        /// <summary>
        /// Registers the three callbacks this class answers. The bound methods are virtual, so
        /// subclass overrides are what native calls.
        /// </summary>
        protected override void _InitImplementedMethods()
        {
            // The order here only sets the order of the native setter calls; each handler is
            // registered independently.
            _unarchiver_willReplaceObject_withObject__handler = WillReplaceObject;
            _unarchiverDidFinish__handler = DidFinish;
            _unarchiverWillFinish__handler = WillFinish;
        }
        
        /// <summary>
        /// "__Internal" resolves against functions linked into the app binary, so these calls work
        /// only in an iOS player build.
        /// </summary>
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiver_didDecodeObject__handler(string objUuid, string value);
        /// <summary>
        /// Func type: this callback hands an object back to native, unlike the Action handlers
        /// below.
        /// </summary>
        private System.Func<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_didDecodeObject__handler {
            // Assigning null sends null without touching the registry.
            set {UP_NSKeyedUnarchiverDelegate_set__unarchiver_didDecodeObject__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Func<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_didDecodeObject__handler_ref;
        
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiver_willReplaceObject_withObject__handler(string objUuid, string value);
        /// <summary>
        /// Action type, so this callback can only observe a substitution and has no way to change
        /// it.
        /// </summary>
        private System.Action<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_willReplaceObject_withObject__handler {
            set {UP_NSKeyedUnarchiverDelegate_set__unarchiver_willReplaceObject_withObject__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Action<NSKeyedUnarchiver, System.Object, System.Object> _unarchiver_willReplaceObject_withObject__handler_ref;
        
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiverDidFinish__handler(string objUuid, string value);
        /// <summary>
        /// DidFinish and WillFinish share one delegate type. Nothing but the setter name keeps each
        /// bound to its own native callback.
        /// </summary>
        private System.Action<NSKeyedUnarchiver> _unarchiverDidFinish__handler {
            set {UP_NSKeyedUnarchiverDelegate_set__unarchiverDidFinish__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Action<NSKeyedUnarchiver> _unarchiverDidFinish__handler_ref;
        
        [DllImport ("__Internal")]
        protected static extern void UP_NSKeyedUnarchiverDelegate_set__unarchiverWillFinish__handler(string objUuid, string value);
        private System.Action<NSKeyedUnarchiver> _unarchiverWillFinish__handler {
            set {UP_NSKeyedUnarchiverDelegate_set__unarchiverWillFinish__handler(_uuid, value == null ? null : _DelegateRegistry.register(value));}
        }
        private System.Action<NSKeyedUnarchiver> _unarchiverWillFinish__handler_ref;
        
        /* Delegate methods. */
        #region Unarchiver`WillReplaceObject Delegate
        /*
         *  Method:
         *      unarchiver:willReplaceObject:withObject:
         *  
         *  Discussion:
         *      When an object is decoded, this method is called to allow the
         *      delegate to replace the object for another object. This method is
         *      called before the object is made available as the value in
         *      -decodeObjectForKey:.
         *      
         *      Often replacement objects are placeholders that are expected to be
         *      filled in later. Programmers can use this method to track objects as
         *      they are inserted into new positions and perform fix-ups as each
         *      placeholder is replaced.
         *      
         *      Substitutions are remembered by the unarchiver. Later requests for
         *      the same object will return the substituted value.
         *  
         *  Parameters:
         *      
         *      unarchiver:
         *          The NSUnarchiver this delegate is assigned to.
         *  
         *      anObject:
         *          The object being decoded.
         *  
         *      newObject:
         *          The new object that will be returned.
         */
        public virtual void WillReplaceObject(NSKeyedUnarchiver unarchiver, object anObject, object newObject) {}
        #endregion
        
        #region UnarchiverDidFinish Delegate
        /*
         *  Method:
         *      unarchiverDidFinish:
         *  
         *  Discussion:
         *      Implemented by delegates of NSKeyedUnarchiver to be notified when
         *      unarchiving is complete, the callback is called after the
         *      notification NSKeyedUnarchiverDidFinishDecodingNotification is sent.
         *  
         *  Parameters:
         *      
         *      unarchiver:
         *          The NSKeyedUnarchiver.
         */
        public virtual void DidFinish(NSKeyedUnarchiver unarchiver) {}
        #endregion
        
        #region UnarchiverWillFinish Delegate
        /*
         *  Method:
         *      unarchiverWillFinish:
         *  
         *  Discussion:
         *      Implemented by delegates of NSKeyedUnarchiver to be notified when
         *      unarchiving is about to begin, the callback is called before the
         *      notification NSKeyedUnarchiverWillFinishDecodingNotification is sent.
         *  
         *  Parameters:
         *      
         *      unarchiver:
         *          The NSKeyedUnarchiver.
         */
        public virtual void WillFinish(NSKeyedUnarchiver unarchiver) {}
        #endregion
    }
}
