/*
 * Native-object tests: wrappers and device peers, class checks, key-value setting, debug mode,
 * release, and callback dispatch.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Stubs.iOS;
using Xunit;

namespace TELREVIK.iOS.Tests
{
	public class Job02_NativeObjectsTests
	{
		class Wrapper : NSObjectWrapper
		{
			public Wrapper(NSObject obj) { _InitWrapper(obj); }
		}

		[Fact]
		public void Job02_WrappersCreateAndShareTheirPeers()
		{
			var notification = new NSNotification();
			Assert.Equal("NSNotification", IosDevice.Object(notification.Uuid).ClassName);
			// The constructor's own wrapper is what the cache returns.
			Assert.Same(notification, _ObjectCache._Lookup<NSNotification>(notification.Uuid));

			var deviceMade = IosDevice.Create("NSNotification");
			// A device-made object is wrapped on first lookup, and the same wrapper is returned
			// afterwards.
			var wrapped = _ObjectCache._Lookup<NSNotification>(deviceMade);
			Assert.Equal(deviceMade, wrapped.Uuid);
			Assert.Same(wrapped, _ObjectCache._Lookup<NSNotification>(deviceMade));

			// The answer is a bool's text, True only for NSNotification.
			IosDevice.Answers["UP_NSObject_ClassExists"] = c => (c["className"] == "NSNotification").ToString();
			Assert.True(NSNotification.ClassExists);
			Assert.False(NSNotificationCenter.ClassExists);

			Assert.Equal(notification.Uuid, new Wrapper(notification).ID);

			notification.SetValueForKey(3, "count");
			var set = IosDevice.Last("UP_NSObject_setValue_forKey_");
			// Arguments go as JSON: 3 as 3, the key quoted, null as null.
			Assert.Equal(new[] { notification.Uuid, "3", "\"count\"" }, set.Values);
			notification.SetValueForKey(null, "count");
			Assert.Equal(new[] { notification.Uuid, "null", "\"count\"" }, IosDevice.Last("UP_NSObject_setValue_forKey_").Values);

			_ObjectCache._SetDebugOn(true);
			// true reaches the device as "1".
			Assert.Equal("1", IosDevice.Last("UP_setDebugOn")["value"]);
		}

		[Fact]
		public void ReleaseDropsTheWrapperAndItsCallbacks()
		{
			var notification = new NSNotification();
			var called = 0;
			var id = _CallbackCache._Add((Action)(() => called++), notification.Uuid);
			// Release drops the cached wrapper and the callbacks owned by that uuid, so the
			// callback returns null without running.
			IosDevice.Release(notification.Uuid);
			Assert.Null(_ObjectCache._Known(notification.Uuid));
			Assert.Null(IosDevice.Callback(id));
			Assert.Equal(0, called);
		}

		[Fact]
		public void CallbackDispatchConvertsArgumentsAndReturnsTheResult()
		{
			var notification = new NSNotification();
			var id = _CallbackCache._Add((Func<NSNotification, int, bool, string>)((n, count, flag) => n.Uuid + count + flag));
			// Arguments are taken in order and converted, n to the wrapper, so the result is uuid
			// + "3" + "True".
			Assert.Equal(notification.Uuid + "3True", IosDevice.Callback(id, new { n = notification.Uuid, count = 3, flag = true }));

			// The third argument makes it one-shot: "7", then null.
			var once = _CallbackCache._Add((Func<int>)(() => 7), null, true);
			Assert.Equal("7", IosDevice.Callback(once));
			Assert.Null(IosDevice.Callback(once));

			_CallbackCache._Remove(id);
			Assert.Null(IosDevice.Callback(id, new { n = notification.Uuid, count = 3, flag = true }));
		}
	}
}
