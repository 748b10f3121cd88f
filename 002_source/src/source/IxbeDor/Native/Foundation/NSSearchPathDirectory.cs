using TELREVIK.iOS.Utils;
using TELREVIK.Utils.BugFreeMethod;

namespace TELREVIK.iOS.Native.Foundation {
	public enum NSSearchPathDirectory : uint {
		Desktop = 12,
		Document = 9,
		Downloads = 15,
		Pictures = 19,
		DemoApplication = 2,
		DeveloperApplication = 3,
		Developer = 6,
		Application = 1,
		Caches = 13,
		AllLibraries = 101,
		ApplicationSupport = 14,
		Documentation = 8,
		AdminApplication = 4,
		Library = 5,
		CoreService = 10,
		Music = 18,
		SharedPublic = 21,
		Movies = 17,
		ItemReplacement = 99,
		PrinterDescription = 20,
		AutosavedInformation = 11,
		PreferencePanes = 22,
		AllApplications = 100,
		User = 7,
		InputMethods = 16,
	}
}
