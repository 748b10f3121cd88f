
/*
 * Asset library error codes, all negative: UnknownError is -1, and the access and write errors
 * fall between -3312 and -3300.
 */
namespace TELREVIK.iOS.Native.AssetsLibrary {
	public enum ALAssetsLibraryErrorCodes {
		AccessGloballyDeniedError = -3312,
		AccessUserDeniedError = -3311,
		WriteIncompatibleDataError = -3303,
		WriteFailedError = -3300,
		UnknownError = -1,
		WriteBusyError = -3301,
		WriteDiskSpaceError = -3305,
		WriteDataEncodingError = -3304,
		WriteInvalidDataError = -3302,
		DataUnavailableError = -3310,
	}
}
