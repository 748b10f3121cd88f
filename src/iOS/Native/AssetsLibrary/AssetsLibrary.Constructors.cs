/*
 * Gives each AssetsLibrary wrapper the two bridge constructors: one from a _NewHelper alone, and
 * one from a helper plus the uuid of an existing native object. Both pass their arguments straight
 * to the base class.
 */
namespace TELREVIK.iOS.Native.AssetsLibrary {
	public partial class ALAsset {
		public ALAsset(_NewHelper helper) : base(helper) { }
		public ALAsset(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}

	public partial class ALAssetsGroup {
		public ALAssetsGroup(_NewHelper helper) : base(helper) { }
		public ALAssetsGroup(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}

	public partial class ALAssetsLibrary {
		/// <summary>
		/// Of the types here, only ALAssetsLibrary can be constructed with no arguments; the others
		/// need a helper.
		/// </summary>
		public ALAssetsLibrary() : base() { }
		public ALAssetsLibrary(_NewHelper helper) : base(helper) { }
		public ALAssetsLibrary(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}

	public partial class ALAssetRepresentation {
		public ALAssetRepresentation(_NewHelper helper) : base(helper) { }
		public ALAssetRepresentation(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}

	public partial class ALAssetsFilter {
		public ALAssetsFilter(_NewHelper helper) : base(helper) { }
		public ALAssetsFilter(_NewHelper helper, string uuid) : base(helper, uuid) { }
	}
}
