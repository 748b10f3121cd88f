using System;
using System.Runtime.InteropServices;
using UnityEngine;
using System.Collections.Generic;
 
#if UNITY_EDITOR
using UnityEditor;
#endif


namespace TELREVIK.Core
{
	[AddComponentMenu ("")]
	public class CoreXT : MonoBehaviour 
	{
		#region Private Static Members

		private static GameObject _gameObj = null;
		private static List<Action> _mainThreadQueuedActions = null;
		private static List<Action> _mainThreadCurrentActions = null;

		[DllImport ("__Internal")] 
		private static extern void UP_CoreXT_init();

		[DllImport ("__Internal")] 
		private static extern bool UP_isTrialActivated();

		[DllImport ("__Internal")] 
		private static extern bool UP_CoreXT_isBeta();
		
		#endregion
		
		#region Constructors
		
		static CoreXT()
		{
			CoreXT.IsDevice = 
				UnityEngine.iOS.Device.generation != UnityEngine.iOS.DeviceGeneration.Unknown;
			CoreXT.IsiPad = UnityEngine.iOS.Device.generation
				== UnityEngine.iOS.DeviceGeneration.iPad1Gen
					|| UnityEngine.iOS.Device.generation 
					== UnityEngine.iOS.DeviceGeneration.iPad2Gen
					|| UnityEngine.iOS.Device.generation 
					== UnityEngine.iOS.DeviceGeneration.iPad3Gen;
			CoreXT.IsiPhone = UnityEngine.iOS.Device.generation 
				== UnityEngine.iOS.DeviceGeneration.iPhone
					|| UnityEngine.iOS.Device.generation == UnityEngine.iOS.DeviceGeneration.iPhone3G
					|| UnityEngine.iOS.Device.generation == UnityEngine.iOS.DeviceGeneration.iPhone3GS
					|| UnityEngine.iOS.Device.generation == UnityEngine.iOS.DeviceGeneration.iPhone4
					|| UnityEngine.iOS.Device.generation == UnityEngine.iOS.DeviceGeneration.iPhone4S
					|| UnityEngine.iOS.Device.generation == UnityEngine.iOS.DeviceGeneration.iPhone5;
			CoreXT.IsiPod = UnityEngine.iOS.Device.generation
				== UnityEngine.iOS.DeviceGeneration.iPodTouch1Gen
					|| UnityEngine.iOS.Device.generation 
					== UnityEngine.iOS.DeviceGeneration.iPodTouch2Gen
					|| UnityEngine.iOS.Device.generation 
					== UnityEngine.iOS.DeviceGeneration.iPodTouch3Gen	
					|| UnityEngine.iOS.Device.generation 
					== UnityEngine.iOS.DeviceGeneration.iPodTouch4Gen
					|| UnityEngine.iOS.Device.generation 
					== UnityEngine.iOS.DeviceGeneration.iPodTouch5Gen;
			CoreXT.IsiPhoneOriPod = CoreXT.IsiPod || CoreXT.IsiPhone;
		}
		
		#endregion
		
		#region Events


		public static event EventHandler<EventArgs> ApplicationPaused
		{
			add {}
			remove {}
		}


		public static event EventHandler<EventArgs> ApplicationResumed
		{
			add {}
			remove {}
		}
		#endregion

		#region Public Static Methods

		public static void _Init()
		{
		}

		public static void _CheckTrial()
		{

		}

		#endregion
		
		#region MonoBehaviour Overrides
		
		// MonoBehaviour override
		private void Start()
		{
		}
		
		// MonoBehaviour override
		private void Update()
		{
		}


		#endregion


		public static void RunOnMainThread(Action action)
		{
		}
		
		#region Private Methods
		
		private void OnApplicationPause( bool pauseStatus)
		{
		}


		#endregion 
		
		#region Properties

		public readonly static Version VERSION; 
		public static bool IsDevice;
		public static bool IsiPhone;
		public static bool IsiPad;
		public static bool IsiPod;
		public static bool IsiPhoneOriPod;


		#endregion
	}
}
