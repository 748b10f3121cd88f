/*
 * Checks that NSKeyedArchiver encode calls and properties reach the device, and that archiver and
 * unarchiver delegates written in C# get their callbacks with the same wrappers. Also checks that
 * the static ArchivedDataWithRootObject returns a wrapper of the data the device answers.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using UnityEngine;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job10_ArchivingTests
	{
		[Fact]
		public void Job10_EncodesReachTheArchiverAndItsDelegateHears()
		{
			var archiver = new NSKeyedArchiver();
			var listener = new Game.Listener();
			archiver.SetDelegate(listener);
			archiver.EncodeInt32(7, "level");
			// Encoding the archiver under self shows that an object argument reaches the device as
			// its Uuid.
			archiver.EncodeObject(archiver, "self");
			archiver.EncodeCGPoint(new Vector2(1, 2), "spawn");
			archiver.OutputFormat = NSPropertyListFormat.XMLFormat_v1_0;
			archiver.FinishEncoding();

			Assert.Equal(new[] { archiver.Uuid, "7", "level" }, IosDevice.Last("UP_NSKeyedArchiver_encodeInt32_forKey_").Values);
			Assert.Equal(archiver.Uuid, IosDevice.Last("UP_NSKeyedArchiver_encodeObject_forKey_")["objv"]);
			// The Vector2 is sent as the point, as JSON with x and y; this call is recorded under
			// NSCoder, not NSKeyedArchiver.
			Assert.Equal("{\"x\":1.0,\"y\":2.0}", IosDevice.Last("UP_NSCoder_encodeCGPoint_forKey_")["point"]);
			Assert.Equal("100", IosDevice.Get(archiver.Uuid, "outputFormat"));
			Assert.NotNull(IosDevice.Last("UP_NSKeyedArchiver_finishEncoding"));

			// This plays the device calling the delegate's DidFinish handler with the archiver's
			// Uuid, which reaches Listener as the archiver wrapper.
			IosDevice.Callback(IosDevice.Get(listener.Uuid, "_archiverDidFinish__handler"), new { archiver = archiver.Uuid });
			Assert.Equal("finished " + archiver.Uuid, listener.Heard);

			var data = IosDevice.Create("NSData");
			// The answer returns the data only when rootObject is the archiver's Uuid, so a match
			// proves the argument went through.
			IosDevice.Answers["UP_NSKeyedArchiver_archivedDataWithRootObject_"] = c => c["rootObject"] == archiver.Uuid ? data : null;
			Assert.Equal(data, NSKeyedArchiver.ArchivedDataWithRootObject(archiver).Uuid);
		}

		[Fact]
		public void UnarchiverIsTheWrapperItsDelegateGetsBack()
		{
			var unarchiver = new NSKeyedUnarchiver(new NSData());
			var replacer = new Game.Replacer();
			unarchiver.SetDelegate(replacer);
			unarchiver.FinishDecoding();
			Assert.Equal(replacer.Uuid, IosDevice.Get(unarchiver.Uuid, "delegate"));
			IosDevice.Callback(IosDevice.Get(replacer.Uuid, "_unarchiverWillFinish__handler"), new { unarchiver = unarchiver.Uuid });
			// Same shows the device's Uuid was turned back into the wrapper made in this test
			// rather than a new one.
			Assert.Same(unarchiver, replacer.Unarchiver);
		}
	}
}

namespace Game
{
	using TELREVIK.iOS.Native.Foundation;

	public class Listener : NSKeyedArchiverDelegate
	{
		/// <summary>
		/// Set by DidFinish so the test can read which archiver arrived.
		/// </summary>
		public string Heard;
		public override void DidFinish(NSKeyedArchiver archiver) { Heard = "finished " + archiver.Uuid; }
	}

	public class Replacer : NSKeyedUnarchiverDelegate
	{
		/// <summary>
		/// Set by WillFinish so the test can check it is the same wrapper.
		/// </summary>
		public NSKeyedUnarchiver Unarchiver;
		public override void WillFinish(NSKeyedUnarchiver unarchiver) { Unarchiver = unarchiver; }
	}
}
