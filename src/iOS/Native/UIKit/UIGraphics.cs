using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using System.Runtime.InteropServices;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// Text-based offscreen drawing support for apps built on UIKit. UIKit makes offscreen bitmap-based graphics contexts available through a number of inline functions.
    /// One group of routines creates, destroys, and queries the state of an image-based graphics context. 
    /// A second set of routines lets you retrieve an image object from the current bitmap-based graphics context.
    /// </summary>
    public static partial class UIGraphics
    {
        static UIGraphics()
        {
        }

        /// <summary>
        /// Sizes cross the native boundary as strings. Encoding goes through
        /// _IosBaseClass._FromSize so this class serializes a Size exactly as the other wrappers
        /// do.
        /// </summary>
        private static string _FromSize(Size size) { return _IosBaseClass._FromSize(size); }

        /// <summary>
        /// Creates and prepares a bitmap-based graphics context with the specified options. 
        /// Starting with iOS 4.0, the size of your image is expected to be device-independent. 
        /// In other words, you typically always specify a 320 x 480 size, regardless of whether the device has a Retina display. 
        /// UIKit converts sizes to actual screen pixel-based sizes automatically. 
        /// The graphics context is created with an opaque background. You must provide an opacity mask for any drawing you do.
        /// </summary>
        /// <param name="size">
        /// The size of the new bitmap context. This represents the size of the image returned by the UIGraphicsGetImageFromCurrentImageContext function. 
        /// To create bitmaps in high resolution on a device with a Retina display, pass the size you would use if drawing in a standard-resolution context.
        /// </param>
        /// <link>https://developer.apple.com/documentation/uikit/1623912-uigraphicsbeginimagecontext</link>
        public static void BeginImageContext(Size size)
        {
            // This pushes a new bitmap context, which becomes the current one. Pair every call
            // with EndImageContext, or the context stays on the stack.
            UP_UIGraphics_UIGraphicsBeginImageContext(_FromSize(size));
        }

        /// <summary>
        /// The native side returns an object id string, and RuntimeHelper.ObjectRef wraps it as a
        /// CGContext. Drawing through it reaches the image only between BeginImageContext and
        /// EndImageContext.
        /// </summary>
        public static CGContext GetCurrentContext() { return RuntimeHelper.ObjectRef<CGContext>(UP_UIGraphics_UIGraphicsGetCurrentContext()); }

        /// <summary>
        /// Call this before EndImageContext. Ending pops the context whose contents this captures.
        /// </summary>
        public static UIImage GetImageFromCurrentImageContext() { return RuntimeHelper.ObjectRef<UIImage>(UP_UIGraphics_UIGraphicsGetImageFromCurrentImageContext()); }

        /// <summary>
        /// Removes the current bitmap-based graphics context from the top of the stack.
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/1623909-uigraphicsendimagecontext</link>
        public static void EndImageContext()
        {
            // This pops only the context on top, so nested Begin calls need one End each, in
            // reverse order.
            UP_UIGraphics_UIGraphicsEndImageContext();
        }
     
        /// <summary>
        /// "__Internal" makes the runtime resolve the symbol in the app executable itself rather
        /// than in a separate library.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIGraphics_UIGraphicsBeginImageContext")]
        private static extern void UP_UIGraphics_UIGraphicsBeginImageContext(string size);

        [DllImport("__Internal", EntryPoint="UP_UIGraphics_UIGraphicsGetCurrentContext")]
        private static extern string UP_UIGraphics_UIGraphicsGetCurrentContext();

        [DllImport("__Internal", EntryPoint="UP_UIGraphics_UIGraphicsGetImageFromCurrentImageContext")]
        private static extern string UP_UIGraphics_UIGraphicsGetImageFromCurrentImageContext();

        [DllImport("__Internal", EntryPoint="UP_UIGraphics_UIGraphicsEndImageContext")]
        private static extern void UP_UIGraphics_UIGraphicsEndImageContext();
    }
    
}
