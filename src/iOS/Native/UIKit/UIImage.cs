using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using System.Runtime.InteropServices;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// An object that manages image data in your app.
    /// 
    /// You use UIImage objects to specify images that you want to display in your interfaces. 
    /// Several UIKit classes, such as UIImageView, UIButton, and UINavigationItem, have properties and methods for setting images. 
    /// The UIImage class also has other creation methods that you can use to load or manipulate image data programmatically. 
    /// The characteristics of the current device and the specific type of image formats determine the object caching and performance characteristics of UIImage objects.
    /// 
    /// To display an image from a file or from memory, you most often use the imageWithNamed: or imageWithData: methods of this class. 
    /// You can also create a UIImage object that represents an image with one or more animation frames from existing images, using imageWithCGImage:scale:orientation:. 
    /// The following animation sequence shows how to load a series of images from memory and create them as an animation:
    ///     NSMutableArray *imageArray = [NSMutableArray new];
    ///     for (int x = 0; x <= 7; x++)
    ///     [imageArray addObject:[UIImage imageNamed:[NSString stringWithFormat:@"move%d.png", x]]];
    ///     UIImage *image = [UIImage animatedImageWithImages:imageArray duration:2.0]; // in seconds
    ///             
    /// In iOS 4 and later, the UIImage class also supports asset catalogs, which are the recommended way to manage the images in your project. 
    /// The assets were originally created through Interface Builder but can also be managed through Xcode. 
    /// For more information about working with asset images, see Managing Images Through an Asset Catalog in iOS App Programming Guide.
    /// 
    /// UIImage is one of only a few UIKit classes that are thread safe. You may create images on secondary threads and use them as needed.
    /// 
    /// (note) Prior to iOS 3.0, loading images on a secondary thread may cause stability problems and race conditions in the application when red-black trees are rebalanced. 
    /// To mitigate this issue, it is often better to preload UIImage objects on the main thread and use them on the secondary thread. 
    /// In iOS 3.0 and later, this bug has been fixed and it is safe to call UIImage methods from any thread.
    /// </summary>
    /// <link>https://developer.apple.com/documentation/uikit/uiimage</link>
    public class UIImage : NSObject
    {
        #region Public Class Properties
        /// <summary>
        /// Returns true if the class exists on the device, otherwise false.
        /// </summary>
        public static bool ClassExists
        {
            get
            {
                // Callers can check this before constructing a UIImage, so no native call is made
                // for a class the device lacks.
                return RuntimeHelper.ClassExists<UIImage>();
            }
        }

        #endregion Public Class Properties

        #region Public Instance Properties
        /// <summary>
        /// The size of the image, in points (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624115-size</link>
        public virtual Size size
        {
            get
            {
                // The native getter returns the size as a string, and _ToSize decodes it. The
                // result is in points, not pixels: an image of 200x100 pixels at scale 2.0 reports
                // 100x50.
                return _ToSize(UP_UIImage_get_size(_UUID));
            }
        }

        /// <summary>
        /// The orientation of the image (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624127-imageOrientation</link>
        public virtual UIImageOrientation imageOrientation
        {
            get
            {
                // The native int is cast without validation. A raw value with no matching
                // UIImageOrientation member still comes through as that number.
                return (UIImageOrientation)UP_UIImage_get_imageOrientation(_UUID);
            }
        }

        /// <summary>
        /// The underlying Quartz image data (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624176-CGImage</link>
        public virtual CGImage CGImage
        {
            get
            {
                // Returns a wrapper around the object id that the native getter hands back.
                return RuntimeHelper.ObjectRef<CGImage>(UP_UIImage_get_CGImage(_UUID));
            }
        }

        #endregion Public Instance Properties
        #region Constructors
        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        /// <param name="uuid">The UUID of the underlying objective-c instance.</param>
        public UIImage(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper, uuid)
        {
        }

        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        public UIImage(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
            // Every constructor here except the (helper, uuid) overload registers the new wrapper
            // with RuntimeHelper under UIImage, passing _NO_OVERRIDES.
            RuntimeHelper.Register<UIImage>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIImage()
            : base((_NewHelper)null)
        {
            // The base receives a null helper and no id. Unlike the other overloads, no native
            // alloc/init call is made here.
            RuntimeHelper.Register<UIImage>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Returns the image object associated with the specified data.
        /// </summary>
        /// <param name="data">
        /// An NSData object containing image data in a supported format. The data must contain enough data to already know the size of the image. 
        /// For more information about supported image formats, see the class description.
        /// </param>
        /// <returns>
        /// The image object for the specified image data, or nil if the method could not create the image from the specified data.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624148-imageWithData</link>
        public UIImage(NSData data)
            : base((_NewHelper)null, UP_UIImage_alloc_initWithData_(_CLASS_NAME, data.UUID))
        {
            // The native object is allocated and initialized inside the base-constructor argument,
            // so the base receives its id directly. A null data throws NullReferenceException
            // before any native call is made.
            RuntimeHelper.Register<UIImage>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Returns the image object for the specified file.
        /// </summary>
        /// <param name="path">
        /// The path to the file. This path should include the filename extension that identifies the type of the image file.
        /// </param>
        /// <returns>
        /// The image object for the specified image file, or nil if the method could not create the image from the specified file.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624066-imageWithContentsOfFile</link>
        public UIImage(string path)
            : base((_NewHelper)null, UP_UIImage_alloc_initWithContentsOfFile_(_CLASS_NAME, path))
        {
            // The path is passed through unchanged. It should carry the file extension that
            // identifies the image type.
            RuntimeHelper.Register<UIImage>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Returns an image object with the content of the specified Quartz image.
        /// </summary>
        /// <param name="cgImage">The Quartz image object.</param>
        /// <returns>An image object with the specified Quartz image content.</returns>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624027-initWithCGImage</link>
        public UIImage(CGImage cgImage)
            : base((_NewHelper)null, UP_UIImage_alloc_initWithCGImage_(_CLASS_NAME, cgImage.UUID))
        {
            // cgImage.UUID is read in the base-constructor argument, so a null cgImage throws
            // before any native object is allocated.
            RuntimeHelper.Register<UIImage>(this, _NO_OVERRIDES);
        }
        #endregion Constructors

        #region Public Instance Constructors
        /// <summary>
        /// Returns an image object with the specified scale factor and orientation.
        /// </summary>
        /// <param name="cgImage">The Quartz image object.</param>
        /// <param name="scale">
        /// The scale factor to assign to the image. Specify a value of 1.0 to create an image whose logical size matches the size of the Quartz image.
        /// </param>
        /// <param name="orientation">The orientation to use when drawing the underlying image.</param>
        /// <returns>An image object with the specified scale factor and orientation.</returns>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624013-initWithCGImage</link>
        public UIImage(CGImage cgImage, float scale, UIImageOrientation orientation)
            : base((_NewHelper)null, UP_UIImage_alloc_initWithCGImage_scale_orientation_(_CLASS_NAME, cgImage.UUID, scale, (int)orientation))
        {
            // The orientation crosses as its int raw value. The scale divides the pixel size into
            // points: a 640x480 CGImage at scale 2.0 yields a 320x240 image.
            RuntimeHelper.Register<UIImage>(this, _NO_OVERRIDES);
        }
        
        /// <summary>
        /// Returns the image object associated with the specified data and scale factor.
        /// </summary>
        /// <param name="data">
        /// An NSData object containing image data in a supported format. The data must contain enough data to already know the size of the image. 
        /// For more information about supported image formats, see the class description. You may specify nil for this parameter, 
        /// in which case the newly initialized NSData object is empty.
        /// </param>
        /// <param name="scale">
        /// The scale factor to assign to the image. Specify a value of 1.0 to create an image whose logical size matches the size of the 
        /// actual image data. For images that have the same pixel size on all devices call imageWithData: instead.
        /// </param>
        /// <returns>
        /// The image object for the specified image data, or nil if the method could not create the image from the specified data.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uiimage/1624138-imageWithData</link>
        public UIImage(NSData data, float scale)
            : base((_NewHelper)null, UP_UIImage_alloc_initWithData_scale_(_CLASS_NAME, data.UUID, scale))
        {
            // A null data throws NullReferenceException when data.UUID is read, before any native
            // call is made.
            RuntimeHelper.Register<UIImage>(this, _NO_OVERRIDES);
        }
        #endregion Public Instance Constructors

        #region Public Class Methods
        /// <summary>
        /// Returns the data for the image in JPEG format.
        /// </summary>
        /// <param name="image">The UIImage object for which to create a JPEG representation. This object must be an image based on a Quartz bitmap.</param>
        /// <param name="compressionQuality">
        /// A float specifying the compression quality to use when creating the image data. This value is a float between 0.0 and 1.0. 
        /// The value 0.0 represents the maximum compression (lowest quality) and the value 1.0 represents the least compression (best quality).
        /// </param>
        /// <returns>A new NSData object containing the data object for the encoded image.</returns>
        /// <link>https://developer.apple.com/documentation/uikit/1624070-uiimagejpegrepresentation</link>
        public static NSData UIImageJPEGRepresentation(UIImage image, float compressionQuality)
        {
            // The quality runs from 0.0 (smallest output) to 1.0 (best quality). A null image
            // throws when image.UUID is read. The returned id is wrapped as NSData.
            return RuntimeHelper.ObjectRef<NSData>(UP_UIImage_UIImageJPEGRepresentation(image.UUID, compressionQuality));
        }

        /// <summary>
        /// Returns the data for the specified image in PNG format
        /// </summary>
        /// <param name="image">The UIImage object for which to create a PNG representation. This object must contain an image based on a Quartz bitmap.</param>
        /// <returns>A new NSData object containing the data object for the encoded image.</returns>
        /// <link>https://developer.apple.com/documentation/uikit/1624130-uiimagepngrepresentation</link>
        public static NSData UIImagePNGRepresentation(UIImage image)
        {
            // The image must be backed by a Quartz bitmap, and a null image throws when image.UUID
            // is read.
            return RuntimeHelper.ObjectRef<NSData>(UP_UIImage_UIImagePNGRepresentation(image.UUID));
        }

        #endregion Public Class Methods
        #region Public Instance Methods
        #endregion Public Instance Methods

        #region Private Fields
        /// <summary>
        /// This is sent to every alloc/init entry point, so it must match the Objective-C class
        /// name exactly.
        /// </summary>
        private const string _CLASS_NAME = "UIImage";
        #endregion Private Fields

        #region Private Props
        #endregion Private Props

        #region Private Class Methods
        #endregion Private Class Methods

        #region Private Instance Methods
        /// <summary>
        /// In these entry points, each string argument or return value that refers to an object
        /// carries that object's id, not the object itself.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIImage_get_size")]
        protected static extern string UP_UIImage_get_size(string objUuid);

        /// <summary>
        /// The orientation crosses as a plain int and is cast to UIImageOrientation by the caller.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIImage_get_imageOrientation")]
        protected static extern int UP_UIImage_get_imageOrientation(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIImage_get_CGImage")]
        protected static extern string UP_UIImage_get_CGImage(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIImage_alloc_initWithData_")]
        protected static extern string UP_UIImage_alloc_initWithData_(string className, string data);

        [DllImport("__Internal", EntryPoint="UP_UIImage_alloc_initWithContentsOfFile_")]
        protected static extern string UP_UIImage_alloc_initWithContentsOfFile_(string className, string path);

        [DllImport("__Internal", EntryPoint="UP_UIImage_alloc_initWithCGImage_")]
        protected static extern string UP_UIImage_alloc_initWithCGImage_(string className, string cgImage);

        /// <summary>
        /// The orientation argument is the int raw value of UIImageOrientation, and the scale is a
        /// single-precision float.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIImage_alloc_initWithCGImage_scale_orientation_")]
        protected static extern string UP_UIImage_alloc_initWithCGImage_scale_orientation_(string className, string cgImage, float scale, int orientation);

        [DllImport("__Internal", EntryPoint="UP_UIImage_alloc_initWithData_scale_")]
        protected static extern string UP_UIImage_alloc_initWithData_scale_(string className, string data, float scale);

        [DllImport("__Internal", EntryPoint="UP_UIImage_UIImageJPEGRepresentation")]
        protected static extern string UP_UIImage_UIImageJPEGRepresentation(string image, float compressionQuality);

        [DllImport("__Internal", EntryPoint="UP_UIImage_UIImagePNGRepresentation")]
        protected static extern string UP_UIImage_UIImagePNGRepresentation(string image);
        #endregion Private Instance Methods
    }
}
