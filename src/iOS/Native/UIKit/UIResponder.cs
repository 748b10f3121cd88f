/*
 * Wraps the native UIResponder class with construction and class registration only. The
 * parameterless constructor creates the native object and then registers this managed one, while
 * the helper constructors only pass their arguments to the base.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.UIKit
{
	public class UIResponder : NSObject {
		#region properties
		public static bool ClassExists {
			get { return _IosBaseClass._ClassExists("UIResponder"); }
		}
		#endregion
		
		#region methods
		public UIResponder(_IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public UIResponder(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid)
		{
		}

		public UIResponder() : base(_IosBaseClass._NewHelper.defaultHelper)
		{
			IosHelper.sendMessage(delegate
			{
				this._ConstructorInterop(this.ClassName, null);
			});
			this._RegisterUnityObject();
		}
		#endregion
		
		#region internals
		static UIResponder() {
			_IosBaseClass._ClassRegistered("UIResponder");
		}
		#endregion
	}
}
