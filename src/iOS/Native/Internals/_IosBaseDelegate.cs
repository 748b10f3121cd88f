/*
 * Base for delegate wrappers built on _IosBaseClass. Its parameterless constructor chains with
 * _NewHelper.Instance and a null uuid. Subclasses override the empty _InitImplementedMethods.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;


namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseDelegate : _IosBaseClass {

    #region P/Invokes

    [DllImport("__Internal", EntryPoint="UP_ProtocolBase_add_optionals")]
    protected static extern void UP_ProtocolBase_add_optionals(string objUuid, string optionalsJson);

    #endregion

    public _IosBaseDelegate() : this(_NewHelper.Instance, null) {
    }

    protected virtual void _InitImplementedMethods() {
    }
  }
}
