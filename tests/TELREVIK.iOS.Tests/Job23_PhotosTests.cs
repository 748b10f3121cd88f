/*
 * Checks that ALAssetsLibrary and ALAssetsGroup pass their C# callbacks to the device as block ids
 * and wrap what the blocks deliver. Each call records block ids among its arguments. The test
 * fires those blocks with device uuids and checks that groups, errors, assets and URLs arrive as
 * wrappers holding those uuids. Enumeration blocks run once per item sent, while the album result
 * block is heard only once. The library's Changed event follows notifications naming its uuid
 * until the handler is removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELREVIK.iOS.Native.AssetsLibrary;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job23_PhotosTests
	{
		[Fact]
		public void Job23_LibraryBlocksGetGroupsErrorsAndSavedAssetUrl()
		{
			var library = new ALAssetsLibrary();
			var groups = new List<ALAssetsGroup>();
			NSError failure = null;
			// All cast to uint is sent as uint.MaxValue, so every bit of the types mask is set.
			library.EnumerateGroups((uint)ALAssetsLibraryTypesofAsset.All, (group, stop) => groups.Add(group), error => failure = error);
			var call = IosDevice.Last("UP_ALAssetsLibrary_enumerateGroupsWithTypes_usingBlock_failureBlock_");
			Assert.Equal(library.UUID, call["objUuid"]);
			Assert.Equal(uint.MaxValue.ToString(), call["types"]);
			string album = IosDevice.Create("ALAssetsGroup"), roll = IosDevice.Create("ALAssetsGroup"), denied = IosDevice.Create("NSError");
			// Each enumeration call adds one group, in the order the groups were sent.
			IosDevice.Callback(call["enumerationBlock"], new { group = album, stop = false });
			IosDevice.Callback(call["enumerationBlock"], new { group = roll, stop = false });
			// The failure block gets the error wrapped as NSError.
			IosDevice.Callback(call["failureBlock"], new { error = denied });
			Assert.Equal(new[] { album, roll }, groups.Select(g => g.UUID));
			Assert.Equal(denied, failure.UUID);

			NSURL saved = null;
			var movie = new NSURL("file:///movie.mov");
			library.WriteVideoAtPathToSavedPhotosAlbum(movie, (assetURL, error) => saved = assetURL);
			var write = IosDevice.Last("UP_ALAssetsLibrary_writeVideoAtPathToSavedPhotosAlbum_completionBlock_");
			Assert.Equal(movie.UUID, write["videoPathURL"]);
			var asset = IosDevice.Create("NSURL");
			// With a null error, the completion still passes the asset URL wrapped as NSURL.
			IosDevice.Callback(write["completionBlock"], new { assetURL = asset, error = (string)null });
			Assert.Equal(asset, saved.UUID);
		}

		[Fact]
		public void ResultBlockIsDoneAfterItsOneCall()
		{
			var heard = 0;
			new ALAssetsLibrary().AddAssetsGroupAlbum("Trophies", group => heard++, error => { });
			var call = IosDevice.Last("UP_ALAssetsLibrary_addAssetsGroupAlbumWithName_resultBlock_failureBlock_");
			Assert.Equal("Trophies", call["name"]);
			IosDevice.Callback(call["resultBlock"], new { group = IosDevice.Create("ALAssetsGroup") });
			// The second call to the same result block is not heard, so the count stays 1.
			IosDevice.Callback(call["resultBlock"], new { group = IosDevice.Create("ALAssetsGroup") });
			Assert.Equal(1, heard);
		}

		[Fact]
		public void AssetEnumerationPassesIndexAsItIs()
		{
			// Wraps a group created directly on the device.
			var group = new ALAssetsGroup(null, IosDevice.Create("ALAssetsGroup"));
			var seen = new List<string>();
			group.EnumerateAssetsUsingBlock((asset, index, stop) => seen.Add(asset.ClassName + " " + index));
			var block = IosDevice.Last("UP_ALAssetsGroup_enumerateAssetsUsingBlock_")["enumerationBlock"];
			// Index 3 reaches the block as 3, unchanged.
			IosDevice.Callback(block, new { asset = IosDevice.Create("ALAsset"), index = 3, stop = false });
			IosDevice.Callback(block, new { asset = IosDevice.Create("ALAsset"), index = 4, stop = false });
			Assert.Equal(new[] { "ALAsset 3", "ALAsset 4" }, seen);
		}

		[Fact]
		public void GroupIsFilteredWithTheDevicesFilter()
		{
			var group = new ALAssetsGroup(null, IosDevice.Create("ALAssetsGroup"));
			var photos = ALAssetsFilter.AllPhotos();
			group.SetAssetsFilter(photos);
			// AllPhotos creates a device ALAssetsFilter, and its uuid is what setAssetsFilter
			// sends.
			Assert.Equal("ALAssetsFilter", IosDevice.Object(photos.UUID).ClassName);
			Assert.Equal(photos.UUID, IosDevice.Last("UP_ALAssetsGroup_setAssetsFilter_")["filter"]);
		}

		[Fact]
		public void ChangedHearsTheLibraryUntilRemoved()
		{
			var library = new ALAssetsLibrary();
			var heard = 0;
			EventHandler<NSNotificationEventArgs> changed = (s, e) => heard++;
			library.Changed += changed;
			IosDevice.Post(ALAssetsLibrary.ALAssetsLibraryChangedNotification, library.UUID);
			library.Changed -= changed;
			IosDevice.Post(ALAssetsLibrary.ALAssetsLibraryChangedNotification, library.UUID);
			// Only the post before removal was counted.
			Assert.Equal(1, heard);
		}
	}
}
