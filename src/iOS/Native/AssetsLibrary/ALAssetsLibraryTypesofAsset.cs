/*
 * Single-bit asset group kinds; All is uint.MaxValue, so every bit is set.
 */
using System;

namespace TELREVIK.iOS.Native.AssetsLibrary {
	public enum ALAssetsLibraryTypesofAsset : System.UInt32 {
		Faces = 8,
		All = 4294967295,
		Library = 1,
		SavedPhotos = 16,
		PhotoStream = 32,
		Event = 4,
		Album = 2,
	}
}
