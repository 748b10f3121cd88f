
/*
 * Four authorization states, NotDetermined 0 through Authorized 3, declared out of order.
 */
namespace TELREVIK.iOS.Native.AssetsLibrary {
	public enum ALAuthorizationStatus {
		Denied = 2,
		Restricted = 1,
		Authorized = 3,
		NotDetermined = 0,
	}
}
