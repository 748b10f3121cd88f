using System.Collections.Generic;
using Newtonsoft.Json;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseDelegate {
    // "static": a delegate class whose handlers all call its own virtual methods
    protected string _class;
    // selector -> callback id of the methods added through ObjC.class_addMethod
    readonly Dictionary<string, string> _methodIds = new Dictionary<string, string>();

    /// <summary>
    /// Uses the shared _NewHelper.Instance, so whether the peer is made now depends on that
    /// helper's _deferred and _uuid.
    /// </summary>
    public _IosBaseDelegate(string className) : this(_NewHelper.Instance, className) {
    }

    // creates the peer of the delegate's class (or wraps the helper's uuid) and joins the implemented methods to it;
    // a deferring helper leaves both to the constructor's body
    protected _IosBaseDelegate(_NewHelper helper, string className) : base(_newHelper) {
      _class = className;
      if (helper != null && helper._deferred && helper._uuid == null)
        return;
      _ConstructorInterop(ClassName, helper == null ? null : helper._uuid);
      // Runs after the peer exists, because ObjC.class_addMethod adds to _classID, the peer's
      // uuid.
      _InitImplementedMethods();
    }

    // the native side ObjC.class_addMethod adds methods to: each delegate's own peer
    protected string _classID { get { return _uuid; } }

    // native learns which callback answers a selector of the delegate
    internal static void _AddMethod(string uuid, string selector, string callbackId) {
      ((_IosBaseDelegate)_ObjectCache._Known(uuid))._methodIds[selector] = callbackId;
      // Reached only when uuid names a live delegate in the object cache; otherwise the cast's
      // member access throws first. Native gets one entry per call, e.g. {"alertViewCancel:": id}.
      UP_ProtocolBase_add_optionals(uuid, JsonConvert.SerializeObject(new Dictionary<string, string> { { selector, callbackId } }));
    }

    protected string _MethodId(string selector) {
      string id;
      // Null for a selector no method was added for.
      return _methodIds.TryGetValue(selector, out id) ? id : null;
    }
  }
}
