/*
 * Runs the native CoreExtrasXT setup at most once, guarded by a static flag checked in _Init.
 */
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.Internals
{
    internal class _CoreExtrasInit
    {
        // Initializes CoreExtrasXT, used internally.
        [DllImport ("__Internal")]
        static extern bool UP_CoreExtrasXT_init();
        
        internal static bool _initialized = false;

        internal static void _Init()
        {
            if (_initialized)
                return;
            // Set before the native call, so a failing call is never retried.
            _initialized = true;
            UP_CoreExtrasXT_init();
        }
    }
}
