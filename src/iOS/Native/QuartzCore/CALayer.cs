/*
 * Wraps a native layer that this side knows only by its uuid string, and renders it into a
 * graphics context by passing both uuids to one native call.
 */
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using System.Runtime.InteropServices;
using UnityEngine;

namespace TELREVIK.iOS.Native.QuartzCore
{
  public class CALayer : NSObject
  {
    #region External
    
    [DllImport("__Internal")]
    protected extern static void UP_CALayer_renderInContext_(string objUuid, string ctx);
    #endregion
    
    #region Constructors
    
    public CALayer (_NewHelper helper) :
    base(helper) {}
    
    /// <summary>
    /// This (helper, uuid) form is the constructor shape the object cache looks for by reflection
    /// when it wraps a layer uuid returned from native.
    /// </summary>
    public CALayer (_NewHelper helper, string uuid) :
    base(helper, uuid) {}
    
    public CALayer () :
    base(new _NewHelper()) {}
    #endregion
    
    #region Class properties
    
    public new static bool ClassExists { get { return s_classExists ("CALayer"); } }
    #endregion
    
    #region Public instance methods
    
    public virtual void RenderInContext (CGContext ctx) {
      UP_CALayer_renderInContext_(_uuid,
                                  ctx.uuid);
    }
    #endregion
  } // /CALayer
} // /TELREVIK.iOS.Native.QuartzCore
