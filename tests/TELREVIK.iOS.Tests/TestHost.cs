using System.Linq;
using System.Runtime.CompilerServices;
using TELREVIK.Core;
using TELREVIK.Stubs.iOS;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELREVIK.iOS.Tests
{
	// Plays Unity's part: an iPhone 4S, the iOS stand-in installed before the library starts.
	static class TestHost
	{
		/// <summary>
		/// Runs once when the test assembly loads, so the device generation and the stub are in
		/// place before any test touches the library.
		/// </summary>
		[ModuleInitializer]
		internal static void Start()
		{
			UnityEngine.iOS.Device.generation = UnityEngine.iOS.DeviceGeneration.iPhone4S;
			IosDevice.Install();
		}

		/// <summary>
		/// Single throws unless exactly one GameObject carries a CoreXT component.
		/// </summary>
		public static GameObject CoreXTObject => GameObject.All.Single(g => g.GetComponent<CoreXT>() != null);
	}
}
