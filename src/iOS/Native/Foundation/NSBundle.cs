/*
 * Wraps a native bundle through externs that pass every object as a string identifier. Class-level
 * externs take plain arguments, allocation externs take the class name first, and instance externs
 * take the receiving bundle's identifier first; most return strings, a few return bool.
 * Constructors either adopt an existing native object through a helper or allocate one from a path
 * or URL and hand the returned string to _Init together with the class name. Load notifications
 * are exposed as .NET events that subscribe through the default notification center, either for a
 * single bundle or for every bundle.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS;
using TELREVIK.iOS.Internals;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Proxy class for Foundation type NSBundle. Refer to Foundation documentation for more information.
	/// </summary>
	public class NSBundle : NSObject
	{
		/// <summary>
		/// One notification name shared by the instance DidLoad event and AllInstances.DidLoad, so
		/// both register under the same key.
		/// </summary>
		public const string NSBundleDidLoadNotification = "NSBundleDidLoadNotification";

		/// <summary>
		/// Class-level calls: no receiver is passed, and each result comes back as a string.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_allBundles ();
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_allFrameworks ();

		[DllImport ("__Internal")] protected static extern String UP_NSBundle_bundleWithIdentifier_ (String identifier);

		[DllImport ("__Internal")] protected static extern String UP_NSBundle_mainBundle ();

		/// <summary>
		/// The list of localizations is passed as a single string, like every other object argument
		/// here.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_preferredLocalizationsFromArray_ (String localizationsArray);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_preferredLocalizationsFromArray_forPreferences_ (String localizationsArray, String preferencesArray);

		/// <summary>
		/// Static lookup that takes the bundle's URL as a string in place of a receiver identifier.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLForResource_withExtension_subdirectory_inBundleWithURL_ (String name, String ext, String subpath, String bundleURL);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLsForResourcesWithExtension_subdirectory_inBundleWithURL_ (String ext, String subpath, String bundleURL);

		/// <summary>
		/// Instance calls start here: the first argument is the receiving bundle's identifier,
		/// which callers take from its Uuid.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_builtInPlugInsPath (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_builtInPlugInsURL (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_bundleIdentifier (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_bundlePath (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_bundleURL (String objUuid);

		[DllImport ("__Internal")] protected static extern String UP_NSBundle_developmentLocalization (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_executableArchitectures (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_executablePath (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_executableURL (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_infoDictionary (String objUuid);

		/// <summary>
		/// Allocation calls take the class name instead of a receiver; the constructors below pass
		/// their string result straight to _Init.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_alloc_initWithPath_ (String className, String path);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_alloc_initWithURL_ (String className, String url);
		
		/// <summary>
		/// bool results return directly, unlike the string-returning calls above.
		/// </summary>
		[DllImport ("__Internal")] protected static extern bool UP_NSBundle_isLoaded (String objUuid);
		
		[DllImport ("__Internal")] protected static extern bool UP_NSBundle_load (String objUuid);
		
		/// <summary>
		/// The error argument crosses as a string, the same as every object reference passed to
		/// these externs.
		/// </summary>
		[DllImport ("__Internal")] protected static extern bool UP_NSBundle_loadAndReturnError_ (String objUuid, String error);
		
		/// <summary>
		/// Name, owner and options all cross as strings, and the loaded objects come back as one
		/// string.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_loadNibNamed_owner_options_ (String objUuid, String name, String owner, String options);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_localizations (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_localizedInfoDictionary (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_localizedStringForKey_value_table_ (String objUuid, String key, String value, String tableName);

		[DllImport ("__Internal")] protected static extern String UP_NSBundle_objectForInfoDictionaryKey_ (String objUuid, String key);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_pathForAuxiliaryExecutable_ (String objUuid, String executableName);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_pathForResource_ofType_ (String objUuid, String name, String ext);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_pathForResource_ofType_inDirectory_ (String objUuid, String name, String ext, String subpath);
		
		/// <summary>
		/// The overloads of this family differ only in trailing string arguments for subdirectory
		/// and localization name.
		/// </summary>
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_pathForResource_ofType_inDirectory_forLocalization_ (String objUuid, String name, String ext, String subpath, String localizationName);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_pathsForResourcesOfType_inDirectory_ (String objUuid, String ext, String subpath);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_pathsForResourcesOfType_inDirectory_forLocalization_ (String objUuid, String ext, String subpath, String localizationName);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_preferredLocalizations (String objUuid);
		
		[DllImport ("__Internal")] protected static extern bool UP_NSBundle_preflightAndReturnError_ (String objUuid, String error);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_privateFrameworksPath (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_privateFrameworksURL (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_resourcePath (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_resourceURL (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_sharedFrameworksPath (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_sharedFrameworksURL (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_sharedSupportPath (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_sharedSupportURL (String objUuid);
		
		[DllImport ("__Internal")] protected static extern bool UP_NSBundle_unload (String objUuid);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLForAuxiliaryExecutable_ (String objUuid, String executableName);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLForResource_withExtension_ (String objUuid, String name, String ext);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLForResource_withExtension_subdirectory_ (String objUuid, String name, String ext, String subpath);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLForResource_withExtension_subdirectory_localization_ (String objUuid, String name, String ext, String subpath, String localizationName);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLsForResourcesWithExtension_subdirectory_ (String objUuid, String ext, String subpath);
		
		[DllImport ("__Internal")] protected static extern String UP_NSBundle_URLsForResourcesWithExtension_subdirectory_localization_ (String objUuid, String ext, String subpath, String localizationName);

		/// <summary>
		/// Adopts an existing native object through the helper; the body adds nothing, so no native
		/// allocation happens here.
		/// </summary>
		public NSBundle(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		/// <summary>
		/// Same as above, with an explicit identifier forwarded to the base constructor.
		/// </summary>
		public NSBundle(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		/// <summary>
		/// Empty body and no named base constructor, so only the base's parameterless constructor
		/// runs and no native bundle is allocated.
		/// </summary>
		public NSBundle()
		{
		}

		/// <summary>
		/// Allocates from a file path: the base is built with the shared _newHelper first, then the
		/// identifier returned by the allocation call goes to _Init; a null path is passed through
		/// unchanged.
		/// </summary>
		public NSBundle(string path) : base(_newHelper)
		{
			_Init(ClassName, UP_NSBundle_alloc_initWithPath_(ClassName, path));
		}

		public NSBundle(NSURL url) : base(_newHelper)
		{
			// A null url is sent as a null identifier rather than throwing here; otherwise its
			// Uuid is sent.
			_Init(ClassName, UP_NSBundle_alloc_initWithURL_(ClassName, (url == null) ? null : url.Uuid));
		}

		/// <summary>
		/// Subscribing registers the handler with the default notification center under
		/// NSBundleDidLoadNotification, passing this bundle as the object, and unsubscribing
		/// removes it with the same arguments.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> DidLoad
		{
			add { NSNotificationCenter.DefaultCenter.AddObserver(NSBundleDidLoadNotification, this, value); }
			remove { NSNotificationCenter.DefaultCenter.RemoveObserver(NSBundleDidLoadNotification, this, value); }
		}

		/// <summary>
		/// Collects every notification this class exposes; since DidLoad is the only one, adding or
		/// removing here simply forwards to DidLoad.
		/// </summary>
		public event EventHandler<NSNotificationEventArgs> AllNotifications
		{
			add { DidLoad += value; }
			remove { DidLoad -= value; }
		}

		/// <summary>
		/// Checks for the native class by its literal name through the class helper.
		/// </summary>
		public static bool ClassExists
		{
			get { return ClassHelper._ClassExists("NSBundle"); }
		}

		/// <summary>
		/// Static counterpart of the instance events for use without holding a bundle.
		/// </summary>
		public static class AllInstances
		{
			public static event EventHandler<NSNotificationEventArgs> DidLoad
			{
				// Passes null in place of a bundle, unlike the instance DidLoad, which passes
				// this.
				add { NSNotificationCenter.DefaultCenter.AddObserver(NSBundleDidLoadNotification, null, value); }
				remove { NSNotificationCenter.DefaultCenter.RemoveObserver(NSBundleDidLoadNotification, null, value); }
			}
		}
	}
}
