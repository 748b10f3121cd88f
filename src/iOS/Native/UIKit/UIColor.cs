using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// A color object for specifying colors for views, strings, and several other type of content in an application. Before you draw,
    /// you use color objects to set the “paint” for your intended drawing. To use a color object, you can either set it as the current
    /// stroke or fill color, or call a method of your own that takes a color object specified in its parameter list. UIColor offers
    /// convenient support for defining colors based on a color space, but you can also create a color object based on a pattern or
    /// image.
    /// </summary>
    public class UIColor : NSObject
    {
        #region Public Class Properties
        /// <summary>
        /// Returns true if the class exists on the device, otherwise false.
        /// </summary>
        public static bool ClassExists
        {
            get
            {
                // Looks the class up by type parameter rather than by a literal name.
                return RuntimeHelper.ClassExists<UIColor>();
            }
        }

        #endregion Public Class Properties

        #region Public Instance Properties
        #endregion Public Instance Properties

        #region Constructors
        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        /// <param name="uuid">The UUID of the underlying objective-c instance.</param>
        public UIColor(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper, uuid)
        {
        }

        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        public UIColor(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
            // Registration happens after base construction, with _NO_OVERRIDES.
            RuntimeHelper.Register<UIColor>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIColor()
            : base((_NewHelper)null)
        {
            // The cast makes the null literal select the base constructor overload that takes a
            // _NewHelper.
            RuntimeHelper.Register<UIColor>(this, _NO_OVERRIDES);
        }

        
        /// <summary>
        /// Convenience constructor that initializes a newly allocated color object.
        /// </summary>
        /// <param name="red">The red value (0 to 1).</param>
        /// <param name="green">The green value (0 to 1).</param>
        /// <param name="blue">The blue value (0 to 1).</param>
        /// <param name="alpha">The opacity value (0 to 1), where 1 is opaque and 0 is transparent.</param>
        public UIColor(float red, float green, float blue, float alpha)
            : base((_NewHelper)null, UP_UIColor_alloc_initWithRed_green_blue_alpha_(_CLASS_NAME, red, green, blue, alpha))
        {
            // The native object is allocated in the base initializer argument, before this body
            // runs. The returned uuid is handed to the base class, and only then is the wrapper
            // registered. Components are passed unchanged, with no clamping here.
            RuntimeHelper.Register<UIColor>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Returns a color object having the grayscale and alpha values specified.
        /// </summary>
        /// <param name="white">The grayscale level.</param>
        /// <param name="alpha">The opacity value of the color object, specified as a value from 0.0 to 1.0.</param>
        public UIColor(float white, float alpha)
            : base((_NewHelper)null, UP_UIColor_alloc_initWithWhite_alpha_(_CLASS_NAME, white, alpha))
        {
            // Same order as the RGBA constructor: native allocation first, then base construction
            // with the uuid, then registration.
            RuntimeHelper.Register<UIColor>(this, _NO_OVERRIDES);
        }

        #endregion Constructors

        #region Public Instance Methods
        /// <summary>
        /// Sets the current fill and stroke color in the graphics context.
        /// </summary>
        public virtual void Set()
        {
            // Acts on the graphics context current on the native side at the time of the call.
            UP_UIColor_set(_UUID);
        }

        /// <summary>
        /// Sets the current fill color in the graphics context.
        /// </summary>
        public virtual void SetFill()
        {
            UP_UIColor_setFill(_UUID);
        }

        /// <summary>
        /// Sets the current stroke color in the graphics context.
        /// </summary>
        public virtual void SetStroke()
        {
            UP_UIColor_setStroke(_UUID);
        }
        #endregion Public Instance Methods

        #region Private Fields
        /// <summary>
        /// Passed to the alloc/init natives as the name of the class to allocate. It must match the
        /// native class name.
        /// </summary>
        private const string _CLASS_NAME = "UIColor";
        #endregion Private Fields

        #region Private Props
        #endregion Private Props

        #region Private Class Methods
        #endregion Private Class Methods

        #region Private Instance Methods
        /// <summary>
        /// Every entry point here is named explicitly. Renaming a C# method therefore does not
        /// change which native symbol it binds to.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIColor_blackColor")]
        protected static extern string UP_UIColor_blackColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_blueColor")]
        protected static extern string UP_UIColor_blueColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_brownColor")]
        protected static extern string UP_UIColor_brownColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_clearColor")]
        protected static extern string UP_UIColor_clearColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_colorWithHue_saturation_brightness_alpha_")]
        protected static extern string UP_UIColor_colorWithHue_saturation_brightness_alpha_(float hue, float saturation, float brightness, float alpha);

        [DllImport("__Internal", EntryPoint="UP_UIColor_cyanColor")]
        protected static extern string UP_UIColor_cyanColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_darkGrayColor")]
        protected static extern string UP_UIColor_darkGrayColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_darkTextColor")]
        protected static extern string UP_UIColor_darkTextColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_grayColor")]
        protected static extern string UP_UIColor_grayColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_greenColor")]
        protected static extern string UP_UIColor_greenColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_groupTableViewBackgroundColor")]
        protected static extern string UP_UIColor_groupTableViewBackgroundColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_lightGrayColor")]
        protected static extern string UP_UIColor_lightGrayColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_lightTextColor")]
        protected static extern string UP_UIColor_lightTextColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_magentaColor")]
        protected static extern string UP_UIColor_magentaColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_orangeColor")]
        protected static extern string UP_UIColor_orangeColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_purpleColor")]
        protected static extern string UP_UIColor_purpleColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_redColor")]
        protected static extern string UP_UIColor_redColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_scrollViewTexturedBackgroundColor")]
        protected static extern string UP_UIColor_scrollViewTexturedBackgroundColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_underPageBackgroundColor")]
        protected static extern string UP_UIColor_underPageBackgroundColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_viewFlipsideBackgroundColor")]
        protected static extern string UP_UIColor_viewFlipsideBackgroundColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_whiteColor")]
        protected static extern string UP_UIColor_whiteColor();

        [DllImport("__Internal", EntryPoint="UP_UIColor_yellowColor")]
        protected static extern string UP_UIColor_yellowColor();

        /// <summary>
        /// Takes the uuid of an existing color plus the new alpha, and returns the uuid of the
        /// resulting color.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIColor_colorWithAlphaComponent_")]
        protected static extern string UP_UIColor_colorWithAlphaComponent_(string objUuid, float alpha);

        [DllImport("__Internal", EntryPoint="UP_UIColor_alloc_initWithRed_green_blue_alpha_")]
        protected static extern string UP_UIColor_alloc_initWithRed_green_blue_alpha_(string className, float red, float green, float blue, float alpha);

        [DllImport("__Internal", EntryPoint="UP_UIColor_alloc_initWithWhite_alpha_")]
        protected static extern string UP_UIColor_alloc_initWithWhite_alpha_(string className, float white, float alpha);

        [DllImport("__Internal", EntryPoint="UP_UIColor_set")]
        protected static extern void UP_UIColor_set(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIColor_setFill")]
        protected static extern void UP_UIColor_setFill(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIColor_setStroke")]
        protected static extern void UP_UIColor_setStroke(string objUuid);
        #endregion Private Instance Methods
    }
}
