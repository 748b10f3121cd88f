/*
 * Checks NSFileManager: one shared defaultManager, file calls that reach the device with their
 * arguments, and an NSError out parameter filled from what the device writes back. It also covers
 * optional arguments sent as nil, a delegate subclass whose override answers the device while
 * methods it does not override stay unanswered, and an enumerator error handler the device can
 * call. Answers entries make the device reply in a chosen way for one call and are removed
 * afterwards.
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job09_FilesTests
	{
		[Fact]
		public void Job09_FileOperationsReachTheManagerAndItsErrorsComeBack()
		{
			var manager = NSFileManager.defaultManager;
			Assert.Same(manager, NSFileManager.defaultManager);
			NSError error;
			manager.CopyItemAtPath("/Documents/save1", "/Documents/save2", out error);
			// The recorded error argument is null, and since nothing is written back the out error
			// stays null.
			Assert.Equal(new[] { manager.Uuid, "/Documents/save1", "/Documents/save2", null }, IosDevice.Last("UP_NSFileManager_copyItemAtPath_toPath_error_").Values);
			Assert.Null(error);

			// The answer writes a new NSError's Uuid into the call's error argument and returns
			// false. RemoveItemAtPath therefore reports false and wraps that Uuid as the out
			// error.
			IosDevice.Answers["UP_NSFileManager_removeItemAtPath_error_"] = call => { call["error"] = IosDevice.Create("NSError"); return "false"; };
			Assert.False(manager.RemoveItemAtPath("/Documents/save2", out error));
			IosDevice.Answers.Remove("UP_NSFileManager_removeItemAtPath_error_");
			Assert.Equal("NSError", IosDevice.Object(error.Uuid).ClassName);
		}

		[Fact]
		public void OptionalArgumentsLeftOutReachTheDeviceAsNil()
		{
			var manager = NSFileManager.defaultManager;
			NSError error;
			manager.CreateDirectoryAtPath("/Documents/saves", true, null, out error);
			// true travels as 1; the null attributes and the out error both reach the device as
			// nil entries.
			Assert.Equal(new[] { manager.Uuid, "/Documents/saves", "1", null, null }, IosDevice.Last("UP_NSFileManager_createDirectoryAtPath_withIntermediateDirectories_attributes_error_").Values);
			manager.CreateFileAtPath("/Documents/saves/empty", null, null);
			Assert.Equal(new[] { manager.Uuid, "/Documents/saves/empty", null, null }, IosDevice.Last("UP_NSFileManager_createFileAtPath_contents_attributes_").Values);
			manager.URLForDirectory(NSSearchPathDirectory.Document, NSSearchPathDomainMask.UserDomain, null, false, out error);
			// The null appropriateForURL argument is recorded as nil under url.
			Assert.Null(IosDevice.Last("UP_NSFileManager_URLForDirectory_inDomain_appropriateForURL_create_error_")["url"]);
			var url = new NSURL("file:///Documents");
			manager.ContentsOfDirectoryAtURL(url, null, NSDirectoryEnumerationOptions.HiddenFiles, out error);
			// HiddenFiles travels as 4 and the null key list as nil.
			Assert.Equal(new[] { manager.Uuid, url.Uuid, null, "4", null }, IosDevice.Last("UP_NSFileManager_contentsOfDirectoryAtURL_includingPropertiesForKeys_options_error_").Values);
		}

		[Fact]
		public void SubclassAnswersShouldCopyAndLeavesTheRestToTheDevice()
		{
			var manager = NSFileManager.defaultManager;
			var careful = new Game.Careful();
			manager.SetDelegate(careful);
			// The delegate's device object is its own Uuid, and the Delegate getter returns the
			// same C# object rather than a new wrapper.
			Assert.Equal(careful.Uuid, IosDevice.Get(manager.Uuid, "delegate"));
			Assert.Same(careful, manager.Delegate);
			// Each overridden delegate method gets a handler stored on the device under a name
			// built from its selector, which the device calls with named arguments.
			var handler = IosDevice.Get(careful.Uuid, "_fileManager_shouldCopyItemAtPath_toPath__handler");
			// Careful refuses any destination under /System, so the first call answers false and
			// the second true.
			Assert.Equal("false", IosDevice.Callback(handler, new { fileManager = manager.Uuid, srcPath = "/a", dstPath = "/System/a" }));
			Assert.Equal("true", IosDevice.Callback(handler, new { fileManager = manager.Uuid, srcPath = "/a", dstPath = "/Documents/a" }));
			// ShouldRemoveItemAtPath is not overridden, so no handler is stored for it.
			Assert.Null(IosDevice.Get(careful.Uuid, "_fileManager_shouldRemoveItemAtPath__handler"));
		}

		[Fact]
		public void EnumeratorErrorHandlerAnswersTheDevice()
		{
			var manager = NSFileManager.defaultManager;
			var seen = new List<object>();
			var url = new NSURL("file:///Documents");
			// The handler records its URL and error and returns false, which is the answer the
			// device gets back.
			manager.EnumeratorAt(url, new NSArray(), NSDirectoryEnumerationOptions.HiddenFiles, (u, e) => { seen.Add(u); seen.Add(e); return false; });
			var call = IosDevice.Last("UP_NSFileManager_enumeratorAtURL_includingPropertiesForKeys_options_errorHandler_");
			Assert.Equal("4", call["mask"]);
			var error = IosDevice.Create("NSError");
			Assert.Equal("false", IosDevice.Callback(call["handler"], new { url = url.Uuid, error }));
			// The url argument maps back to the same NSURL wrapper, while the error, never wrapped
			// before, arrives as a new NSError with that Uuid.
			Assert.Same(url, seen[0]);
			Assert.Equal(error, ((NSError)seen[1]).Uuid);

			IosDevice.Answers["UP_NSFileManager_enumeratorAtPath_"] = c => IosDevice.Create("NSDirectoryEnumerator");
			// EnumeratorAtPath wraps the device object the answer created, so SkipDescendants
			// reaches that object.
			manager.EnumeratorAtPath("/Documents").SkipDescendants();
			IosDevice.Answers.Remove("UP_NSFileManager_enumeratorAtPath_");
			Assert.NotNull(IosDevice.Last("UP_NSDirectoryEnumerator_skipDescendants"));
		}
	}
}

namespace Game
{
	// a game's delegate (outside the library's namespaces)
	class Careful : TELREVIK.iOS.Native.Foundation.NSFileManagerDelegate
	{
		/// <summary>
		/// Returns false for any destination path starting with /System and true otherwise.
		/// </summary>
		public override bool ShouldCopyItemAtPath(TELREVIK.iOS.Native.Foundation.NSFileManager fileManager, string srcPath, string dstPath) { return !dstPath.StartsWith("/System"); }
	}
}
