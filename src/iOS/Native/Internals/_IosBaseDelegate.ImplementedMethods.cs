using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseDelegate {

    // the optional protocol methods this delegate implements (selectors); "+= 1" counts one more
    public class _ImplementedMethods : List<string> {
      /// <summary>
      /// Appends count nulls to the same list and returns it, so "+= 2" adds two entries; zero or a
      /// negative count adds none.
      /// </summary>
      public static _ImplementedMethods operator +(_ImplementedMethods methods, int count) {
        for (int i = 0; i < count; i++)
          methods.Add(null);
        return methods;
      }
    }

    protected _ImplementedMethods _implementedMethods = new _ImplementedMethods();

    // tells native which optional methods are implemented
    protected internal void _AddOptionals() {
      // Cleared first so a repeat call rebuilds the list instead of appending to it.
      _implementedMethods.Clear();
      _InitImplementedMethods();
      UP_ProtocolBase_add_optionals(_uuid, JsonConvert.SerializeObject(_implementedMethods));
    }

    // the callback id native calls a handler through (owned by this delegate)
    protected string _HandlerId(Delegate handler) {
      // A null handler gets no id. The id is owned by this delegate's uuid, so
      // _ObjectCache._RemoveCallback drops it along with the delegate.
      return handler == null ? null : _CallbackCache._Add(handler, _uuid);
    }
  }
}
