/*
 * Static bridge to two native system-sound calls, each forwarding the sound ID unchanged.
 */
using System.Runtime.InteropServices;
using UnityEngine;

using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.AudioToolbox {
	public static class AudioServices {
		/// <summary>
		/// The platform's vibrate sound ID; passing it to either method requests vibration instead
		/// of a sound.
		/// </summary>
		public const uint kSystemSoundID_Vibrate = 4095u;

		[DllImport ("__Internal")]
		private static extern void UP_AudioServices_AudioServicesPlaySystemSound(uint inSystemSoundID);
		
		[DllImport ("__Internal")]
		private static extern void UP_AudioServices_AudioServicesPlayAlertSound(uint inSystemSoundID);

		public static void PlaySystemSound(uint inSystemSoundID) {
			UP_AudioServices_AudioServicesPlaySystemSound(inSystemSoundID);
		}

		public static void PlayAlertSound(uint inSystemSoundID) {
			UP_AudioServices_AudioServicesPlayAlertSound(inSystemSoundID);
		}
	}
}
