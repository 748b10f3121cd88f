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
		internal static int _mainThreadId;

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


		private static EventHandler<EventArgs> _applicationPaused;
		private static EventHandler<EventArgs> _applicationResumed;

		public static event EventHandler<EventArgs> ApplicationPaused
		{
			add { _applicationPaused += value; }
			remove { _applicationPaused -= value; }
		}


		public static event EventHandler<EventArgs> ApplicationResumed
		{
			add { _applicationResumed += value; }
			remove { _applicationResumed -= value; }
		}
		#endregion

		#region Public Static Methods

		public static void _Init()
		{
			if (_gameObj != null)
				return;
			UP_CoreXT_init();
			_mainThreadQueuedActions = new List<Action>();
			_mainThreadCurrentActions = new List<Action>();
			_gameObj = new GameObject("CoreXT");
			UnityEngine.Object.DontDestroyOnLoad(_gameObj);
			_gameObj.AddComponent<CoreXT>();
		}

		public static void _CheckTrial()
		{

		}

		#endregion
		
		#region MonoBehaviour Overrides
		
		// MonoBehaviour override
		private void Start()
		{
			_CheckTrial();
		}
		
		// MonoBehaviour override
		private void Update()
		{
			_mainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
			lock (_mainThreadQueuedActions) {
				_mainThreadCurrentActions.AddRange(_mainThreadQueuedActions);
				_mainThreadQueuedActions.Clear();
			}
			// each action leaves the list before it runs: one that throws runs once, the rest run on the next frame
			while (_mainThreadCurrentActions.Count > 0) {
				var action = _mainThreadCurrentActions[0];
				_mainThreadCurrentActions.RemoveAt(0);
				action();
			}
		}


		#endregion


		public static void RunOnMainThread(Action action)
		{
			TELREVIK.iOS.Native.Internals._CoreInit._Init();
			lock (_mainThreadQueuedActions)
				_mainThreadQueuedActions.Add(action);
		}
		
		#region Private Methods
		
		private void OnApplicationPause( bool pauseStatus)
		{
			var handler = pauseStatus ? _applicationPaused : _applicationResumed;
			if (handler != null)
				handler(this, EventArgs.Empty);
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
