namespace TELREVIK.iOS.Native.Internals {
  public partial class _IosBaseDelegate {

    // the handlers of the implemented methods have been handed to native
    protected bool _GotImplemented;

    // once registered, the delegate hands native its handlers
    protected new void _RegisterUnityObject() {
      base._RegisterUnityObject();
      // Methods are joined only while _GotImplemented is false, after the base registration has
      // run.
      if (!_GotImplemented)
        _InitImplementedMethods();
    }
  }
}
