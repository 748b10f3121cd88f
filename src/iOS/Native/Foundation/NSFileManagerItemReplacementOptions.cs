
/*
 * Two item replacement options on distinct bits 1 and 2, so they combine.
 */
namespace TELREVIK.iOS.Native.Foundation {
	public enum NSFileManagerItemReplacementOptions : uint {
		UsingNewMetadataOnly = 1,
		WithoutDeletingBackupItem = 2,
	}
}
