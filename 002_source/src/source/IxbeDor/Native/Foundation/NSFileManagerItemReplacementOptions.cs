using TELREVIK.iOS.Utils;
using TELREVIK.Utils.BugFreeMethod;

namespace TELREVIK.iOS.Native.Foundation {
	public enum NSFileManagerItemReplacementOptions : uint {
		UsingNewMetadataOnly = 1,
		WithoutDeletingBackupItem = 2,
	}
}
