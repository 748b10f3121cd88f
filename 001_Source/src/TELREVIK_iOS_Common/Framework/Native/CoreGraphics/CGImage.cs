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
		[DllImport ("__Internal")] protected static extern String UP_CGImage_fromTexture2D (Color32[] data, int width, int height);


		[DllImport ("__Internal")] protected static extern bool UP_CGImage_toTexture2D (String image, Color32[] data, int width, int height);
		
		[DllImport ("__Internal")] protected static extern uint UP_CGImage_CGImageGetHeight (String image);
		
		[DllImport ("__Internal")] protected static extern uint UP_CGImage_CGImageGetWidth (String image);
	}
}
