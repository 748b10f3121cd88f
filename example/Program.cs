// Plays Unity's part for the TELREVIK iOS bindings on the iOS stand-in: the library starts on first
// use, CoreXT's GameObject gets its frames, and a few jobs run.
using System;
using System.Linq;
using TELREVIK.Core;
using TELREVIK.iOS.Native.AudioToolbox;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Stubs.iOS;
using UnityEngine;

// Install hands the call handler to the native bridge once; a second call returns at once. It runs
// first so that every later native call is recorded by IosDevice.
IosDevice.Install();
CoreXT.ApplicationPaused += (s, e) => Console.WriteLine("ApplicationPaused raised");
CoreXT.ApplicationResumed += (s, e) => Console.WriteLine("ApplicationResumed raised");
CoreXT.RunOnMainThread(() => Console.WriteLine("action queued with RunOnMainThread ran on frame 1"));
// Calls is a copy of every native call recorded so far, in order, each printed as Name(values).
Console.WriteLine("bridge set up: " + string.Join(", ", IosDevice.Calls));

// GameObject.All lists every GameObject ever built. Find gives null if none carries CoreXT, and
// the next line would then throw.
var coreXT = GameObject.All.Find(g => g.GetComponent<CoreXT>() != null);
// SendMessage reaches private methods through reflection. A method that takes one parameter gets
// the second argument, so the pause handler sees true and then false.
coreXT.SendMessage("Start");
coreXT.SendMessage("Update");
coreXT.SendMessage("OnApplicationPause", true);
coreXT.SendMessage("OnApplicationPause", false);

var center = NSNotificationCenter.DefaultCenter;
center.AddObserver("GameSaved", null, (Action<NSNotification>)(n => Console.WriteLine("observer got " + n.Name + " with " + n.Object)));
center.PostNotificationName("GameSaved", "slot 1");
new NSIndexSet(new NSRange(2, 3)).EnumerateIndexesUsingBlock((i, stop) => Console.WriteLine("index set block got index " + i));
IosDevice.Callback(IosDevice.Last("UP_NSIndexSet_enumerateIndexesUsingBlock_")["block"], new { idx = 3, stop = false });
AudioServices.PlaySystemSound(AudioServices.kSystemSoundID_Vibrate);
Console.WriteLine("vibrate sent: " + IosDevice.Last("UP_AudioServices_AudioServicesPlaySystemSound"));
var field = new UITextField(new Rect(0, 0, 200, 30)) { placeholder = "Name", shouldReturnHandler = f => true };
// The placeholder is read back from the device's property table. The should-return handler is
// found through the delegate object's stored property and called with the field's uuid.
Console.WriteLine("text field " + IosDevice.Get(field.Uuid, "placeholder") + " answers should-return: " + IosDevice.Callback(IosDevice.Get(IosDevice.Get(field.Uuid, "delegate"), "_textFieldShouldReturn__handler"), new { textField = field.Uuid }));
var alert = new UIAlertView("Quit?", "Progress is lost", null, "Cancel", "Quit"); alert.ClickedButtonAtIndex += (s, e) => Console.WriteLine("alert: the player tapped button " + e.ButtonIndex);
// Splitting the optionals JSON on quotes makes element 3 the text inside its second pair of
// quotes. That text is used as the callback id and called with button 1.
IosDevice.Callback(IosDevice.CallsTo("UP_ProtocolBase_add_optionals").Last(c => c["optionalsJson"].Contains("clickedButtonAtIndex"))["optionalsJson"].Split('"')[3], new { alertView = alert.Uuid, buttonIndex = 1 });
new NSUserDefaults().SetInteger(3, "level"); NSFileManager.defaultManager.CopyItemAtPath("/Documents/save1", "/Documents/save2", out var copyError);
Console.WriteLine("storage: " + IosDevice.Last("UP_NSUserDefaults_setInteger_forKey_") + "; " + IosDevice.Last("UP_NSFileManager_copyItemAtPath_toPath_error_") + ", error: " + (copyError?.Uuid ?? "none"));
