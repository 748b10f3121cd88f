
/*
 * Four reasons a ubiquitous key-value store changed, with values 0 to 3.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public enum NSUbiquitousKeyValueStoreChangeReasonValues {
		ServerChange = 0,
		InitialSyncChange = 1,
		AccountChange = 3,
		QuotaViolationChange = 2,
	}
}
