using System.Runtime.InteropServices;

using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Internals {
  public class _IosBaseClass {

#region P/Invokes

    [DllImport("__Internal", EntryPoint="UP_NSObject_alloc_init")]
    protected static extern string UP_NSObject_alloc_init(string className);

    [DllImport("__Internal", EntryPoint="UP_newObject")]
    private static extern string UP_newObject(string className);

#endregion

    public static _NewHelper _newHelper = new _NewHelper();
    public class _NewHelper {

      public _NewHelper() {
      }
    }

    internal string _className;
    protected string _uuid;

    public _IosBaseClass(_NewHelper helper) {
    }

    static _IosBaseClass() {
    }

    protected void _Init(string className, string uuid) {
      this._className = className;
      this._uuid = uuid;
    }

    public string Uuid {
      get {
        return _uuid;
      }
    }
  }
}
