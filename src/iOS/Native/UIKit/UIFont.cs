using System;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
    /// <summary>
    /// UIFont objects specify the font and font size to use for rendering text in a Quartz context.
    /// 
    /// Typically, you use UIFont objects when drawing text in an NSString object, or when using the attributedstring-drawing infrastructure to draw text. To get a font object initially, you can use one of the standard font objects or specify a particular font you want. Using the provided methods, you can get the metrics you need to correctly display the text and lay it out in your user interface.
    /// 
    /// UIFont objects for use in the user interface of iPhone applications are accessible through the UITextView, UITextField, UIAlertView, UIActionSheet, and UITabBarItem classes. You should not need to allocate and initialize UIFont objects directly.
    /// 
    /// For numbers specified relativeto the size of a font, you should always multiply byfontSize rather than pointSize. 
    /// Although both values will usually be the same, there are situations in which fontSizewill contain a different value than pointSize. 
    /// For example, on a printer, the point size of the font depends on the destination, so the fontSize value might reflect the size of the printer fonts.
    /// 
    /// UIFont objects are thread safe in OS X v10.6 and later. Prior to Mac OS X v10.6, several UIFont methods caused exceptions or failed due to thread-safety concerns. You can safely use UIFont objects in all Mac OS X versions. However, because UIFont initializes some Cocoa font support the first time it is used, if you intend to use UIFont in a Mac OS X v10.6 or earlier application, you should initialize the font support by calling an NSFont method such as fontWithName:size: while still in single-threaded mode. If your application takes a URL to a font as input, instantiate the font using a method available in class NSFont, such as fontWithName:size: or fontDescriptorWithFontAttributes:. 
    /// 
    /// (note) For the same reason UIFont should not be used on secondary threads under Mac OS X v10.6 and before, you should not use UIFont class methods on secondary threads in an iPhone OS application. 
    /// </summary>
    /// <link>https://developer.apple.com/documentation/uikit/uifont</link>
    public class UIFont : NSObject
    {
        #region Public Class Properties
        /// <summary>
        /// Returns true if the class exists on the device, otherwise false.
        /// </summary>
        public static bool ClassExists
        {
            get
            {
                // Checked at run time, so callers can test availability before using the factory
                // methods.
                return RuntimeHelper.ClassExists<UIFont>();
            }
        }

        #endregion Public Class Properties

        #region Public Instance Properties
        /// <summary>
        /// The recommended distance from the features defined by the flat top of most capital letters to the baseline position for this font (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619536-ascender</link>
        public virtual  float         ascender
        {
            get
            {
                // Every read of these metrics is a separate native call. Cache the value if it is
                // used repeatedly in a layout pass.
                return UP_UIFont_get_ascender(_UUID);
            }
        }

        /// <summary>
        /// The distance from the baseline to the top of flat capital letters (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619266-capHeight</link>
        public virtual float         capHeight
        {
            get
            {
                return UP_UIFont_get_capHeight(_UUID);
            }
        }

        /// <summary>
        /// The recommended distance between the baseline position and the lowest descender below the baseline for this font (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1618550-descender</link>
        public virtual float         descender
        {
            get
            {
                // UIKit reports the descender as a negative value below the baseline. For example,
                // an ascender of 10 and a descender of -3 span 10 - (-3) = 13 points.
                return UP_UIFont_get_descender(_UUID);
            }
        }

        /// <summary>
        /// The family name of the receiver (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1617139-familyName</link>
        public virtual  string        familyName
        {
            get
            {
                // This is the family shared by all faces, such as regular and bold. Pass it to
                // FontNamesForFamilyName; FontWithName expects a face name.
                return UP_UIFont_get_familyName(_UUID);
            }
        }

        /// <summary>
        /// The name of the font (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619044-fontName</link>
        public virtual  string        fontName
        {
            get
            {
                // This is the name of the face actually returned. It can differ from the name
                // given to FontWithName when UIKit falls back to the system font.
                return UP_UIFont_get_fontName(_UUID);
            }
        }

        /// <summary>
        /// The recommended amount of vertical space to be inserted between the descender of one line of text and the ascender of the following line for this font (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619096-leading</link>
        public virtual float         leading
        {
            get
            {
                return UP_UIFont_get_leading(_UUID);
            }
        }

        /// <summary>
        /// The recommended amount of space between lines of text in this font (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1617377-lineHeight</link>
        public virtual float         lineHeight
        {
            get
            {
                // Typically close to ascender minus descender plus leading. For example, 10 - (-3)
                // + 2 = 15.
                return UP_UIFont_get_lineHeight(_UUID);
            }
        }

        /// <summary>
        /// The point size of the font (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1616973-pointSize</link>
        public virtual float         pointSize
        {
            get
            {
                // For fonts made by the size-taking factory methods, this reflects the fontSize
                // passed there. Scale other size-relative values against it.
                return UP_UIFont_get_pointSize(_UUID);
            }
        }

        /// <summary>
        /// The distance from the baseline to the top of most lowercase letters (read-only).
        /// </summary>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1617097-xHeight</link>
        public virtual float         xHeight
        {
            get
            {
                return UP_UIFont_get_xHeight(_UUID);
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
        public UIFont(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper, uuid)
        {
        }

        /// <summary>
        /// Constructor used when initializing from an existing objective-c object such as through a
        /// class method.
        /// </summary>
        /// <param name="helper">New helper. Pass null.</param>
        public UIFont(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
            // Registration happens in the constructor body, after the base object exists. The UUID
            // constructor does not register.
            RuntimeHelper.Register<UIFont>(this, _NO_OVERRIDES);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIFont()
            : base((_NewHelper)null)
        {
            RuntimeHelper.Register<UIFont>(this, _NO_OVERRIDES);
        }

        #endregion Constructors

        #region Public Instance Methods
        #endregion Public Instance Methods

        #region Public Class Methods
        /// <summary>
        /// Returns a font object that is a bold system font of the specified size.
        /// </summary>
        /// <param name="fontSize">
        /// The size (in points) to which the font is scaled. This value must be greater than
        /// 0.0.
        /// </param>
        /// <returns>
        /// A UIFont object that is a bold system font of the specified size. See UIFont Class
        /// Reference for details on the exact system font used.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619472-boldSystemFontOfSize</link>
        public static UIFont         BoldSystemFontOfSize(float fontSize)
        {
            // Native code returns the new font's UUID, and ObjectRef maps it to a managed UIFont.
            // No managed check is made on fontSize, so 0 or a negative value reaches UIKit as
            // given.
            return RuntimeHelper.ObjectRef<UIFont>(UP_UIFont_boldSystemFontOfSize_(fontSize));
        }

        /// <summary>
        /// The default size of a system button font (read-only).
        /// </summary>
        /// <returns>
        /// The default size of a system button font.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1616831-buttonFontSize</link>
        public static float        ButtonFontSize
        {
            get
            {
                // Asked of UIKit on every read. Nothing is cached here.
                return UP_UIFont_buttonFontSize();
            }
        }

        /// <summary>
        /// Returns an array of available font family names (read-only).
        /// </summary>
        /// <returns>
        /// Returns an array of font family names.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1617425-familyNames</link>
        public static string[] FamilyNames
        {
            get
            {
                // Native code joins all names into one string, and Split undoes that. Two names
                // joined by the delimiter give a two-element array. An empty native string gives
                // an array holding one empty string, not an empty array. A name that contains the
                // delimiter would be cut in two.
                return UP_UIFont_familyNames().Split(_DELIMITER_LIST);
            }
        }

        /// <summary>
        /// Returns an array of the available font names for the specified font family.
        /// </summary>
        /// <param name="familyName">
        /// The font family name for which you want a list of the available font faces. You can use the familyNames method to get a list of the available font families.
        /// </param>
        /// <returns>
        /// An array of the available font names. In most cases, you specify these names when creating new font objects.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1617214-fontNamesForFamilyName</link>
        public static string[] FontNamesForFamilyName(string familyName)
        {
            // Splits in the same way as FamilyNames. An empty native result gives a one-element
            // array with an empty string rather than an empty array.
            return UP_UIFont_fontNamesForFamilyName_(familyName).Split(_DELIMITER_LIST);
        }

        /// <summary>
        /// Returns a font object that is the named font with the specified size.
        /// </summary>
        /// <param name="fontName">
        /// The name of the font. If fontName is nil or the empty string, the method returns the font to the uiser’s system font size. If the fontName is invalid, the font object is initialized to the default system font with the specified size.
        /// 
        /// To specify a font name, specify the PostScript name of the font. You can use a utility application to list the available fonts on the system and their PostScript names.
        /// </param>
        /// <param name="fontSize">
        /// The size (in points) to which the font is scaled. This value must be greater than 0.0.
        /// </param>
        /// <returns>
        /// A UIFont object that is the named font with the specified size. This object might represent an individual face within a larger font family. Use the fontName method to retrieve the name of the actual font object.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1617029-fontWithName</link>
        public static UIFont FontWithName(string fontName, float fontSize)
        {
            // fontName crosses to native code as a C string, and ObjectRef wraps the returned
            // UUID. Read fontName on the result to tell whether the requested face or a fallback
            // was returned.
            return RuntimeHelper.ObjectRef<UIFont>(UP_UIFont_fontWithName_size_(fontName, fontSize));
        }

        /// <summary>
        /// Returns a font object that is an italic system font of the specified size.
        /// </summary>
        /// <param name="fontSize">
        /// The size (in points) to which the font is scaled. This value must be greater than 0.0.
        /// </param>
        /// <returns>
        /// A font object that is an italic system font of the specified size. See UIFont Class Reference for details on the exact system font used.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619420-italicSystemFontOfSize</link>
        public static UIFont ItalicSystemFontOfSize(float fontSize)
        {
            // Returns a UUID that is wrapped through ObjectRef, like the bold and plain system
            // factories.
            return RuntimeHelper.ObjectRef<UIFont>(UP_UIFont_italicSystemFontOfSize_(fontSize));
        }

        /// <summary>
        /// The default size of a font used to display information in a label (read-only).
        /// </summary>
        /// <returns>
        /// The default size of a system font used to display information in a label.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1616911-labelFontSize</link>
        public static float LabelFontSize
        {
            get
            {
                return UP_UIFont_labelFontSize();
            }
        }

        /// <summary>
        /// The size of the system font used to display small, user-interface text (read-only).
        /// </summary>
        /// <returns>
        /// The size of the system font used to display small, user-interface text.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1616866-smallSystemFontSize</link>
        public static float  SmallSystemFontSize
        {
            get
            {
                return UP_UIFont_smallSystemFontSize();
            }
        }

        /// <summary>
        /// Returns a font object that is the system font with the specified size.
        /// </summary>
        /// <param name="fontSize">
        /// The size (in points) to which the font is scaled. This value must be greater than 0.0.
        /// </param>
        /// <returns>
        /// A UIFont object that is the system font with the specified size. See UIFont Class Reference for details on the exact system font used.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619582-systemFontOfSize</link>
        public static UIFont SystemFontOfSize(float fontSize)
        {
            return RuntimeHelper.ObjectRef<UIFont>(UP_UIFont_systemFontOfSize_(fontSize));
        }

        /// <summary>
        /// The default size to use when building controls with standard system fonts (read-only).
        /// </summary>
        /// <returns>
        /// The default system font size.
        /// </returns>
        /// <link>https://developer.apple.com/documentation/uikit/uifont/1619378-systemFontSize</link>
        public static float SystemFontSize
        {
            get
            {
                // Pairs with SystemFontOfSize. For example, SystemFontOfSize(SystemFontSize)
                // yields the system font at its default size.
                return UP_UIFont_systemFontSize();
            }
        }
        #endregion Public Class Methods

        #region Private Fields
        #endregion Private Fields

        #region Private Props
        #endregion Private Props

        #region Private Class Methods
        #endregion Private Class Methods

        #region Private Instance Methods
        /// <summary>
        /// The factory entry points return the native font's UUID as a string, not a pointer. The
        /// managed wrapper is found or made from that string.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIFont_boldSystemFontOfSize_")]
        protected static extern string UP_UIFont_boldSystemFontOfSize_(float fontSize);

        [DllImport("__Internal", EntryPoint="UP_UIFont_buttonFontSize")]
        protected static extern float UP_UIFont_buttonFontSize();

        [DllImport("__Internal", EntryPoint="UP_UIFont_familyNames")]
        protected static extern string UP_UIFont_familyNames();

        [DllImport("__Internal", EntryPoint="UP_UIFont_fontNamesForFamilyName_")]
        protected static extern string UP_UIFont_fontNamesForFamilyName_(string familyName);

        [DllImport("__Internal", EntryPoint="UP_UIFont_fontWithName_size_")]
        protected static extern string UP_UIFont_fontWithName_size_(string fontName, float fontSize);

        [DllImport("__Internal", EntryPoint="UP_UIFont_italicSystemFontOfSize_")]
        protected static extern string UP_UIFont_italicSystemFontOfSize_(float fontSize);

        [DllImport("__Internal", EntryPoint="UP_UIFont_labelFontSize")]
        protected static extern float UP_UIFont_labelFontSize();

        [DllImport("__Internal", EntryPoint="UP_UIFont_smallSystemFontSize")]
        protected static extern float UP_UIFont_smallSystemFontSize();

        [DllImport("__Internal", EntryPoint="UP_UIFont_systemFontOfSize_")]
        protected static extern string UP_UIFont_systemFontOfSize_(float fontSize);

        [DllImport("__Internal", EntryPoint="UP_UIFont_systemFontSize")]
        protected static extern float UP_UIFont_systemFontSize();

        /// <summary>
        /// The instance getters take the UUID of an existing native font. They only work on a font
        /// obtained from a factory method or bound through the UUID constructor.
        /// </summary>
        [DllImport("__Internal", EntryPoint="UP_UIFont_get_ascender")]
        protected static extern float UP_UIFont_get_ascender(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_capHeight")]
        protected static extern float UP_UIFont_get_capHeight(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_descender")]
        protected static extern float UP_UIFont_get_descender(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_familyName")]
        protected static extern string UP_UIFont_get_familyName(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_fontName")]
        protected static extern string UP_UIFont_get_fontName(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_leading")]
        protected static extern float UP_UIFont_get_leading(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_lineHeight")]
        protected static extern float UP_UIFont_get_lineHeight(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_pointSize")]
        protected static extern float UP_UIFont_get_pointSize(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_get_xHeight")]
        protected static extern float UP_UIFont_get_xHeight(string objUuid);

        [DllImport("__Internal", EntryPoint="UP_UIFont_fontWithSize_")]
        protected static extern string UP_UIFont_fontWithSize_(string objUuid, float fontSize);
        #endregion Private Instance Methods
    }
}
