// Plays Unity's part for the TELREVIK iOS bindings on the iOS stand-in: the library starts on first
// use, CoreXT's GameObject gets its frames, and a few jobs run.
using System;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Stubs.iOS;
using UnityEngine;

IosDevice.Install();
CoreXT.ApplicationPaused += (s, e) => Console.WriteLine("ApplicationPaused raised");
CoreXT.ApplicationResumed += (s, e) => Console.WriteLine("ApplicationResumed raised");
CoreXT.RunOnMainThread(() => Console.WriteLine("action queued with RunOnMainThread ran on frame 1"));
Console.WriteLine("bridge set up: " + string.Join(", ", IosDevice.Calls));

var coreXT = GameObject.All.Find(g => g.GetComponent<CoreXT>() != null);
coreXT.SendMessage("Start");
coreXT.SendMessage("Update");
coreXT.SendMessage("OnApplicationPause", true);
coreXT.SendMessage("OnApplicationPause", false);

var center = NSNotificationCenter.DefaultCenter;
center.AddObserver("GameSaved", null, (Action<NSNotification>)(n => Console.WriteLine("observer got " + n.Name + " with " + n.Object)));
center.PostNotificationName("GameSaved", "slot 1");
new NSUserDefaults().SetInteger(3, "level"); NSFileManager.defaultManager.CopyItemAtPath("/Documents/save1", "/Documents/save2", out var copyError);
Console.WriteLine("storage: " + IosDevice.Last("UP_NSUserDefaults_setInteger_forKey_") + "; " + IosDevice.Last("UP_NSFileManager_copyItemAtPath_toPath_error_") + ", error: " + (copyError?.Uuid ?? "none"));
