/*
 * Image-picker enums with explicit raw values (flash Off is -1, so Auto is 0), and the event args
 * that carry a finished pick's info.
 */
using System;
using System.Collections.Generic;

namespace TELREVIK.iOS.Native.UIKit
{

public enum UIImagePickerControllerSourceType { PhotoLibrary = 0, Camera = 1, SavedPhotosAlbum = 2 }

public enum UIImagePickerControllerQualityType { High = 0, Medium = 1, Low = 2, Type640x480 = 3, TypeIFrame1280x720 = 4, TypeIFrame960x540 = 5 }

public enum UIImagePickerControllerCameraDevice { Rear = 0, Front = 1 }

public enum UIImagePickerControllerCameraCaptureMode { Photo = 0, Video = 1 }

public enum UIImagePickerControllerCameraFlashMode { Off = -1, Auto = 0, On = 1 }

public partial class UIImagePickerController
{
	public class DidFinishPickingMediaWithInfoEventArgs : EventArgs
	{
		/** the picked media, by the keys EditedImage, OriginalImage, MediaType, MediaURL, … */
		public Dictionary<object, object> Info { get; private set; }

		/// <summary>
		/// Stores the given dictionary as is; Info's setter is private, so only this constructor
		/// sets it, and a null info stays null.
		/// </summary>
		public DidFinishPickingMediaWithInfoEventArgs(Dictionary<object, object> info)
		{
			Info = info;
		}
	}
}

} // namespace TELREVIK.iOS.Native.UIKit
