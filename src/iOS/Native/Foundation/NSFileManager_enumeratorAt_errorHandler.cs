/*
 * Adapts a C# error handler to the block-delegate form the bridge calls. BlockMethod resolves the
 * two uuids it receives as an NSURL and an NSError, then returns the handler's bool as bytes.
 */
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation {
	// the errorHandler block of NSFileManager.EnumeratorAt: answers whether enumeration goes on
	public delegate bool NSFileManager_enumeratorAt_errorHandler__handler(NSURL url, NSError error);

	public class NSFileManager_enumeratorAt_errorHandler__wrapper {
		private NSFileManager_enumeratorAt_errorHandler__handler _handler;

		public NSFileManager_enumeratorAt_errorHandler__wrapper(NSFileManager_enumeratorAt_errorHandler__handler handler) {
			_handler = handler;
		}

		public byte[] BlockMethod(_IosS_AppController._Uuids _uuids) {
			// A uuid that maps to another type arrives as null. The bool becomes one byte, which
			// _Call reads back as a bool.
			return _handler(_IosObjectTable.GetInstance()._LookupObject(_uuids.uuid1) as NSURL, _IosObjectTable.GetInstance()._LookupObject(_uuids.uuid2) as NSError).ToByteArray();
		}
	}
}
