/*
 * Holds a 32-bit unsigned native address, set by the constructor and read back through
 * NativeAddress.
 */
namespace TELREVIK.iOS.Native.Internals
{
  public class NativePointer
  {
    internal uint _address;

    public NativePointer(uint address)
    {
      _address = address;
    }

    public uint NativeAddress {
      get {
        return _address;
      }
    }
  } // /NativePointer
} // /TELREVIK.iOS.Native.Internals
