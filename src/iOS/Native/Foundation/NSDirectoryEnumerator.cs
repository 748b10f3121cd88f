/*
 * Wraps a native directory enumerator behind its UUID, extending the NSEnumerator wrapper. The
 * attribute queries return strings, level returns a uint, and the two skip methods forward to
 * native code without returning anything.
 */
using System.Runtime.InteropServices;
using TELREVIK;
using TELREVIK.iOS.Native.Foundation;
using UnityEngine;

namespace TELREVIK.iOS.Native.Foundation {
	public partial class NSDirectoryEnumerator : NSEnumerator { 
		public static bool ClassExists { get {
			return _ClassExists("NSDirectoryEnumerator");
		} }		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSDirectoryEnumerator_directoryAttributes(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern string UP_NSDirectoryEnumerator_fileAttributes(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern uint UP_NSDirectoryEnumerator_level(string objUuid);
		
		
		
		[DllImport ("__Internal")]
		protected static extern void UP_NSDirectoryEnumerator_skipDescendants(string objUuid);
		
		/// <summary>
		/// Both spellings exist, each bound to its own export. Neither returns a value or changes
		/// any managed state.
		/// </summary>
		public virtual void SkipDescendants() {
			UP_NSDirectoryEnumerator_skipDescendants(UUID);
		}

		
		[DllImport ("__Internal")]
		protected static extern void UP_NSDirectoryEnumerator_skipDescendents(string objUuid);
		
		public virtual void SkipDescendents() {
			UP_NSDirectoryEnumerator_skipDescendents(UUID);
		}

	}
}
