/*
 * Proxy for a CoreGraphics image that declares native entry points for moving pixels between a
 * Unity Color32 buffer and a native image, and for reading its size.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.CoreGraphics
{
	public class CGImage : CFType
	{
		public CGImage(_NewHelper helper) : base(helper) { }
		public CGImage(_NewHelper helper, string uuid) : base(helper, uuid) { }
		/// <summary>
		/// The pixel buffer travels with its width and height; the new image comes back as a
		/// string.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_CGImage_fromTexture2D (Color32[] data, int width, int height);


		/// <summary>
		/// The image is named by its identifier string; the bool reports the native result.
		/// </summary>
		[DllImport ("__Internal")] protected static extern bool UP_CGImage_toTexture2D (String image, Color32[] data, int width, int height);
		
		[DllImport ("__Internal")] protected static extern uint UP_CGImage_CGImageGetHeight (String image);
		
		[DllImport ("__Internal")] protected static extern uint UP_CGImage_CGImageGetWidth (String image);
	}
}
