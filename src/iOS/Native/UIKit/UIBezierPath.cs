/*
 * Wraps a native Bezier path by uuid. Geometry crosses the boundary as text joined with "|": each
 * point becomes "x|y", a transform becomes its sixteen matrix entries, and bounds come back as
 * four fields parsed into a Rect. Paths and CGPaths passed in travel as their uuids and enums as
 * ints. Most properties are write-only setters.
 */
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using System;
using System.Runtime.InteropServices;
using Debug = UnityEngine.Debug;

namespace TELREVIK.iOS.Native.UIKit
{
  public class UIBezierPath : NSObject
  {
    #region External
    
    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPath();

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPathWithArcCenter_radius_startAngle_endAngle_clockwise_(string center, float radius, float startAngle, float endAngle, bool clockwise);

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPathWithCGPath_(string CGPath);

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPathWithOvalInRect_(string rect);

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPathWithRect_(string rect);

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPathWithRoundedRect_byRoundingCorners_cornerRadii_(string rect, uint corners, string cornerRadii);

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPathWithRoundedRect_cornerRadius_(string rect, float cornerRadius);

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_get_bounds(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_get_CGPath(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_set_CGPath(string objUuid, string value);
    
    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_get_currentPoint(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIBezierPath_get_empty(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static float UP_UIBezierPath_get_flatness(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_set_flatness(string objUuid, float value);
    
    [DllImport("__Internal")]
    protected extern static int UP_UIBezierPath_get_lineCapStyle(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_set_lineCapStyle(string objUuid, int value);
    
    [DllImport("__Internal")]
    protected extern static int UP_UIBezierPath_get_lineJoinStyle(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_set_lineJoinStyle(string objUuid, int value);
    
    [DllImport("__Internal")]
    protected extern static float UP_UIBezierPath_get_lineWidth(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_set_lineWidth(string objUuid, float value);
    
    [DllImport("__Internal")]
    protected extern static float UP_UIBezierPath_get_miterLimit(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_set_miterLimit(string objUuid, float value);
    
    [DllImport("__Internal")]
    protected extern static bool UP_UIBezierPath_get_usesEvenOddFillRule(string objUuid);
    
    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_set_usesEvenOddFillRule(string objUuid, bool value);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_addArcWithCenter_radius_startAngle_endAngle_clockwise_(string objUuid, string center, float radius, float startAngle, float endAngle, bool clockwise);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_addClip(string objUuid);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_addCurveToPoint_controlPoint1_controlPoint2_(string objUuid, string endPoint, string controlPoint1, string controlPoint2);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_addLineToPoint_(string objUuid, string point);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_addQuadCurveToPoint_controlPoint_(string objUuid, string endPoint, string controlPoint);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_appendPath_(string objUuid, string bezierPath);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_applyTransform_(string objUuid, string transform);

    [DllImport("__Internal")]
    protected extern static string UP_UIBezierPath_bezierPathByReversingPath(string objUuid);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_closePath(string objUuid);

    [DllImport("__Internal")]
    protected extern static bool UP_UIBezierPath_containsPoint_(string objUuid, string point);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_fill(string objUuid);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_fillWithBlendMode_alpha_(string objUuid, int blendMode, float alpha);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_moveToPoint_(string objUuid, string point);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_removeAllPoints(string objUuid);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_stroke(string objUuid);

    [DllImport("__Internal")]
    protected extern static void UP_UIBezierPath_strokeWithBlendMode_alpha_(string objUuid, int blendMode, float alpha);
    #endregion
    
    #region Constructors
    
    public UIBezierPath (_NewHelper helper) :
    base(helper) {}
    
    /// <summary>
    /// Wraps an existing native path uuid; the object cache finds wrappers through this (helper,
    /// uuid) constructor shape.
    /// </summary>
    public UIBezierPath (_NewHelper helper, string uuid) :
    base(helper, uuid) {}
    
    public UIBezierPath () :
    base(new _NewHelper()) {}
    #endregion
    
    #region Destructors
    #endregion
    
    #region Class properties
    
    /// <summary>
    /// Hides the base ClassExists with a check for the "UIBezierPath" class name.
    /// </summary>
    public new static bool ClassExists { get { return s_classExists ("UIBezierPath"); } }
    #endregion
    
    #region Public instance methods
    
    /// <summary>
    /// The center becomes "x|y" by float-to-string concatenation, so (10, 20) is sent as "10|20";
    /// the radius and both angles go across as floats unchanged.
    /// </summary>
    public virtual void AddArc (UnityEngine.Vector2 center, float radius, float startAngle, float endAngle, bool clockwise) {
      UP_UIBezierPath_addArcWithCenter_radius_startAngle_endAngle_clockwise_(_uuid,
                                                                            center.x + "|" + center.y,
                                                                            radius,
                                                                            startAngle,
                                                                            endAngle,
                                                                            clockwise);
    }
    
    
    public virtual void AddClip () {
      UP_UIBezierPath_addClip(_uuid);
    }
    
    
    /// <summary>
    /// Argument order follows the native selector: the end point first, then the two control
    /// points, each as "x|y"; swapping them gives a different curve.
    /// </summary>
    public virtual void AddCurveToPoint (UnityEngine.Vector2 endPoint, UnityEngine.Vector2 controlPoint1, UnityEngine.Vector2 controlPoint2) {
      UP_UIBezierPath_addCurveToPoint_controlPoint1_controlPoint2_(_uuid,
                                                                  endPoint.x + "|" + endPoint.y,
                                                                  controlPoint1.x + "|" + controlPoint1.y,
                                                                  controlPoint2.x + "|" + controlPoint2.y);
    }
    
    
    /// <summary>
    /// Same "x|y" encoding as the other point methods, so the point (3, 4) is sent as "3|4".
    /// </summary>
    public virtual void AddLineToPoint (UnityEngine.Vector2 point) {
      UP_UIBezierPath_addLineToPoint_(_uuid,
                                      point.x + "|" + point.y);
    }
    
    
    /// <summary>
    /// The end point comes before the single control point, matching the selector's order.
    /// </summary>
    public virtual void AddQuadCurveToPoint (UnityEngine.Vector2 endPoint, UnityEngine.Vector2 controlPoint) {
      UP_UIBezierPath_addQuadCurveToPoint_controlPoint_(_uuid,
                                                        endPoint.x + "|" + endPoint.y,
                                                        controlPoint.x + "|" + controlPoint.y);
    }
    
    
    /// <summary>
    /// Only the other path's uuid is sent, so a null argument throws here when its uuid is read.
    /// </summary>
    public virtual void AppendPath (UIBezierPath bezierPath) {
      UP_UIBezierPath_appendPath_(_uuid,
                                  bezierPath.uuid);
    }
    
    
    public virtual void ApplyTransform (UnityEngine.Matrix4x4 transform) {
      // Entries go row by row through Unity's [row, column] indexer: m00, m01, m02, m03, then m10
      // and so on up to m33, sixteen fields in all; the identity matrix is sent as
      // "1|0|0|0|0|1|0|0|0|0|1|0|0|0|0|1".
      UP_UIBezierPath_applyTransform_(_uuid,
                                      transform[0, 0] + "|" + transform[0, 1] + "|" + transform[0, 2] + "|" + transform[0, 3] + "|" + transform[1, 0] + "|" + transform[1, 1] + "|" + transform[1, 2] + "|" + transform[1, 3] + "|" + transform[2, 0] + "|" + transform[2, 1] + "|" + transform[2, 2] + "|" + transform[2, 3] + "|" + transform[3, 0] + "|" + transform[3, 1] + "|" + transform[3, 2] + "|" + transform[3, 3]);
    }
    
    
    public virtual void ClosePath () {
      UP_UIBezierPath_closePath(_uuid);
    }
    
    
    public virtual void Fill () {
      UP_UIBezierPath_fill(_uuid);
    }
    
    
    /// <summary>
    /// The blend mode crosses as its int value and alpha as a plain float; the no-argument Fill
    /// above calls a separate native entry.
    /// </summary>
    public virtual void Fill (CGBlendMode blendMode, float alpha) {
      UP_UIBezierPath_fillWithBlendMode_alpha_(_uuid,
                                              (int) blendMode,
                                              alpha);
    }
    
    
    /// <summary>
    /// Encoded as "x|y" like the other points.
    /// </summary>
    public virtual void MoveToPoint (UnityEngine.Vector2 point) {
      UP_UIBezierPath_moveToPoint_(_uuid,
                                  point.x + "|" + point.y);
    }
    
    
    public virtual void RemoveAllPoints () {
      UP_UIBezierPath_removeAllPoints(_uuid);
    }
    
    
    public virtual void Stroke () {
      UP_UIBezierPath_stroke(_uuid);
    }
    
    
    /// <summary>
    /// Same int-and-float encoding as the two-argument Fill.
    /// </summary>
    public virtual void Stroke (CGBlendMode blendMode, float alpha) {
      UP_UIBezierPath_strokeWithBlendMode_alpha_(_uuid,
                                                (int) blendMode,
                                                alpha);
    }
    #endregion
    
    #region Properties
    
    
    public virtual UnityEngine.Rect bounds {
      get {
        // Expects at least four "|"-separated fields; with fewer, the indexing below throws.
        string[] res = UP_UIBezierPath_get_bounds(_uuid).Split(new string[] { "|" }, StringSplitOptions.None);
        // Fields 0 and 1 become the position and fields 2 and 3 the size, so "0|0|100|50" yields a
        // Rect at the origin that is 100 wide and 50 high.
        return new UnityEngine.Rect(new UnityEngine.Vector2(float.Parse(res[0]), float.Parse(res[1])), 
                                 new UnityEngine.Vector2(float.Parse(res[2]), float.Parse(res[3])));
      }
    }
    
    
    public virtual CGPath CGPath {
      set {
        // Write-only; only the CGPath's uuid is sent to native.
        UP_UIBezierPath_set_CGPath(_uuid, value.uuid);
      }
    }
    
    
    public virtual bool empty {
      get {
        // Read live from native on each access.
        return UP_UIBezierPath_get_empty(_uuid);
      }
    }
    
    
    public virtual float flatness {
      set {
        UP_UIBezierPath_set_flatness(_uuid, value);
      }
    }
    
    
    public virtual CGLineCap lineCapStyle {
      set {
        // The line cap enum crosses as its int, so its C# values have to match the native ones;
        // the line join setter below works the same way.
        UP_UIBezierPath_set_lineCapStyle(_uuid, (int) value);
      }
    }
    
    
    public virtual CGLineJoin lineJoinStyle {
      set {
        UP_UIBezierPath_set_lineJoinStyle(_uuid, (int) value);
      }
    }
    
    
    public virtual float lineWidth {
      // The float goes to native unchanged; like flatness and miterLimit, it has no getter here.
      set {
        UP_UIBezierPath_set_lineWidth(_uuid, value);
      }
    }
    
    
    public virtual float miterLimit {
      set {
        UP_UIBezierPath_set_miterLimit(_uuid, value);
      }
    }
    
    
    public virtual bool usesEvenOddFillRule {
      set {
        UP_UIBezierPath_set_usesEvenOddFillRule(_uuid, value);
      }
    }
    #endregion
  } // /UIBezierPath
} // /TELREVIK.iOS.Native.UIKit
