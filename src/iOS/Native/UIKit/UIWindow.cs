/*
 * Native window wrapper whose constructors forward to UIView.
 */
namespace TELREVIK.iOS.Native.UIKit {
    using System.Runtime.InteropServices;
    using TELREVIK.iOS.Native.Internals;

    public class UIWindow : UIView
    {
        public UIWindow(_IosBaseClass._NewHelper helper) : base(helper){}
        public UIWindow(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid){}
        public UIWindow() : base(){}

        public virtual UIViewController rootViewController {
            // Asks the device on every read, with this window's uuid, and resolves the answer
            // through the object cache; nothing is stored here.
            get { return _ObjectCache._Lookup<UIViewController>(UP_UIWindow_get_rootViewController(_uuid)); }
        }

        [DllImport("__Internal")]
        protected static extern string UP_UIWindow_get_rootViewController(string objUuid);
}}
