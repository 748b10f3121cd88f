using System.Runtime.InteropServices;
using u = TELREVIK.iOS.Native.Utils;

namespace TELREVIK.iOS.Native.Foundation {
    // CLASSNAME: NSOperationQueue
    // PARENT: NSObject
    public class NSOperationQueue : NSObject {
        #region Native method declarations
        // Class Methods
        [DllImport("__Internal")]
        protected static extern string UP_NSOperationQueue_mainQueue();
        #endregion

        #region Instance Constructors

        public NSOperationQueue (Internals._IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Both helper overloads pass straight to NSObject; only this one carries a uuid.
        /// </summary>
        public NSOperationQueue (Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) {}

        /// <summary>
        /// Allocates and initializes a new instance of <c>NSOperationQueue</c>.
        /// </summary>
        public NSOperationQueue() : base(Internals._IosBaseClass._NewHelper.Instance) { }
        #endregion

        #region Static Properties

        /// <summary>
        /// Returns a value indicating whether this class actually exists.
        /// </summary>
        public static new bool ClassExists { get { return true; } }
        #endregion

        #region Static Methods

        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the type from being marked
        /// beforefieldinit.
        /// </summary>
        static NSOperationQueue() {
        }
        #endregion
    }
}
