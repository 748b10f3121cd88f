/*
 * Wraps a native text label. Constructors adopt a native object by uuid or allocate one from a
 * frame, and each property setter and DrawTextInRect forward this label's uuid and a converted
 * argument to a UP_UILabel_* entry point. Enums are cast to the integer type each native signature
 * expects, colours and fonts cross as uuids, and geometry crosses as serialized strings; nothing
 * is cached on the managed side.
 */
using System.Runtime.InteropServices;
using TELREVIK.Common;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;
using UnityEngine;




namespace TELREVIK.iOS.Native.UIKit
{
public class UILabel : UIView
{
	

/// <summary>
/// Base wrapper constructors: a helper alone, or a helper with the uuid of a native object to bind
/// to.
/// </summary>
public UILabel(_IosBaseClass._NewHelper helper) : base(helper) { }
public UILabel(_IosBaseClass._NewHelper helper, string uuid) : base(helper, uuid) { }
public UILabel() : base(_IosBaseClass._NewHelper.Default) {}
/// <summary>
/// Allocates natively via _Malloc using UIView's frame initializer with "UILabel" as the class
/// name, then binds to the returned object's _uuid; the Rect is serialized first.
/// </summary>
public UILabel(Rect frame) : base(_IosBaseClass._NewHelper.Default, _IosBaseClass._Malloc(() => UP_UIView_alloc_initWithFrame_("UILabel", frame._dataRepresentation()))._uuid) { }


/// <summary>
/// The parameter types on these entry points fix what the C# casts below must produce, e.g.
/// baselineAdjustment as int but lineBreakMode as uint.
/// </summary>
[DllImport("__Internal", EntryPoint="UP_UILabel_get_adjustsFontSizeToFitWidth")]
protected static extern bool UP_UILabel_get_adjustsFontSizeToFitWidth(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_adjustsFontSizeToFitWidth")]
protected static extern void  UP_UILabel_set_adjustsFontSizeToFitWidth(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_adjustsLetterSpacingToFitWidth")]
protected static extern bool UP_UILabel_get_adjustsLetterSpacingToFitWidth(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_adjustsLetterSpacingToFitWidth")]
protected static extern void  UP_UILabel_set_adjustsLetterSpacingToFitWidth(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_baselineAdjustment")]
protected static extern int UP_UILabel_get_baselineAdjustment(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_baselineAdjustment")]
protected static extern void  UP_UILabel_set_baselineAdjustment(string objUuid, int value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_enabled")]
protected static extern bool UP_UILabel_get_enabled(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_enabled")]
protected static extern void  UP_UILabel_set_enabled(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_font")]
protected static extern string UP_UILabel_get_font(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_font")]
protected static extern void  UP_UILabel_set_font(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_highlighted")]
protected static extern bool UP_UILabel_get_highlighted(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_highlighted")]
protected static extern void  UP_UILabel_set_highlighted(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_highlightedTextColor")]
protected static extern string UP_UILabel_get_highlightedTextColor(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_highlightedTextColor")]
protected static extern void  UP_UILabel_set_highlightedTextColor(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_lineBreakMode")]
protected static extern uint UP_UILabel_get_lineBreakMode(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_lineBreakMode")]
protected static extern void  UP_UILabel_set_lineBreakMode(string objUuid, uint value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_minimumFontSize")]
protected static extern float UP_UILabel_get_minimumFontSize(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_minimumFontSize")]
protected static extern void  UP_UILabel_set_minimumFontSize(string objUuid, float value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_minimumScaleFactor")]
protected static extern float UP_UILabel_get_minimumScaleFactor(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_minimumScaleFactor")]
protected static extern void  UP_UILabel_set_minimumScaleFactor(string objUuid, float value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_numberOfLines")]
protected static extern int UP_UILabel_get_numberOfLines(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_numberOfLines")]
protected static extern void  UP_UILabel_set_numberOfLines(string objUuid, int value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_preferredMaxLayoutWidth")]
protected static extern float UP_UILabel_get_preferredMaxLayoutWidth(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_preferredMaxLayoutWidth")]
protected static extern void  UP_UILabel_set_preferredMaxLayoutWidth(string objUuid, float value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_shadowColor")]
protected static extern string UP_UILabel_get_shadowColor(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_shadowColor")]
protected static extern void  UP_UILabel_set_shadowColor(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_shadowOffset")]
protected static extern string UP_UILabel_get_shadowOffset(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_shadowOffset")]
protected static extern void  UP_UILabel_set_shadowOffset(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_text")]
protected static extern string UP_UILabel_get_text(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_text")]
protected static extern void  UP_UILabel_set_text(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_textAlignment")]
protected static extern int UP_UILabel_get_textAlignment(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_textAlignment")]
protected static extern void  UP_UILabel_set_textAlignment(string objUuid, int value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_textColor")]
protected static extern string UP_UILabel_get_textColor(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_textColor")]
protected static extern void  UP_UILabel_set_textColor(string objUuid, string value);

[DllImport("__Internal", EntryPoint="UP_UILabel_get_userInteractionEnabled")]
protected static extern bool UP_UILabel_get_userInteractionEnabled(string objUuid);

[DllImport("__Internal", EntryPoint="UP_UILabel_set_userInteractionEnabled")]
protected static extern void  UP_UILabel_set_userInteractionEnabled(string objUuid, bool value);

[DllImport("__Internal", EntryPoint="UP_UILabel_drawTextInRect_")]
protected static extern void  UP_UILabel_drawTextInRect_(string objUuid, string rect);

[DllImport("__Internal", EntryPoint="UP_UILabel_textRectForBounds_limitedToNumberOfLines_")]
protected static extern string UP_UILabel_textRectForBounds_limitedToNumberOfLines_(string objUuid, string bounds, int numberOfLines);
	
/// <summary>
/// Checks by name whether the native UILabel class exists, without creating an instance.
/// </summary>
public static bool ClassExists
{
	get {
		return _IosBaseClass._ClassExists("UILabel");
	}
}



/// <summary>
/// Lets the native label shrink text to fit its width, down to the floor set by minimumScaleFactor
/// or minimumFontSize.
/// </summary>
public virtual bool adjustsFontSizeToFitWidth
{
	set { UP_UILabel_set_adjustsFontSizeToFitWidth(uuid, value); }
}

public virtual bool adjustsLetterSpacingToFitWidth
{
	set { UP_UILabel_set_adjustsLetterSpacingToFitWidth(uuid, value); }
}

/// <summary>
/// Cast to int to match the signed native parameter.
/// </summary>
public virtual UIBaselineAdjustment baselineAdjustment
{
	set { UP_UILabel_set_baselineAdjustment(uuid, (int)value); }
}

public virtual bool enabled
{
	set { UP_UILabel_set_enabled(uuid, value); }
}

/// <summary>
/// Passes the font's uuid; a null font throws NullReferenceException when _uuid is read, so the
/// font cannot be cleared through this setter.
/// </summary>
public virtual UIFont font
{
	set { UP_UILabel_set_font(uuid, value._uuid); }
}

public virtual bool highlighted
{
	set { UP_UILabel_set_highlighted(uuid, value); }
}

public virtual UIColor highlightedTextColor
{
	// Colour used while highlighted is true; it is sent as a uuid with the same non-null
	// requirement as font.
	set { UP_UILabel_set_highlightedTextColor(uuid, value._uuid); }
}

public virtual NSLineBreakMode lineBreakMode
{
	// Unlike the other enum setters in this class, cast to uint to match its native signature.
	set { UP_UILabel_set_lineBreakMode(uuid, (uint)value); }
}

public virtual float minimumFontSize
{
	// Absolute size floor in points, kept separate from minimumScaleFactor; each value goes
	// through its own entry point.
	set { UP_UILabel_set_minimumFontSize(uuid, value); }
}

public virtual float minimumScaleFactor
{
	// Fraction of the font size; e.g. 0.5 lets a 20-point font shrink to 10 points.
	set { UP_UILabel_set_minimumScaleFactor(uuid, value); }
}

public virtual int numberOfLines
{
	// Signed count; in UIKit, 0 means no line limit, so text wraps as far as the frame allows.
	set { UP_UILabel_set_numberOfLines(uuid, value); }
}

public virtual float preferredMaxLayoutWidth
{
	// Width in points used for multi-line wrapping under Auto Layout, passed as a float.
	set { UP_UILabel_set_preferredMaxLayoutWidth(uuid, value); }
}

public virtual UIColor shadowColor
{
	set { UP_UILabel_set_shadowColor(uuid, value._uuid); }
}

public virtual Size shadowOffset
{
	// Size's serialized form is read as a property, without the parentheses that Rect's
	// _dataRepresentation() call uses.
	set { UP_UILabel_set_shadowOffset(uuid, value._dataRepresentation); }
}

public virtual string text
{
	// The string goes to native code as is; a null string marshals as a null pointer.
	set { UP_UILabel_set_text(uuid, value); }
}

public virtual NSTextAlignment textAlignment
{
	// Cast to int, the native parameter type for text alignment.
	set { UP_UILabel_set_textAlignment(uuid, (int)value); }
}

public virtual UIColor textColor
{
	// Sent as the colour's uuid, so value must be non-null.
	set { UP_UILabel_set_textColor(uuid, value._uuid); }
}

public virtual bool userInteractionEnabled
{
	set { UP_UILabel_set_userInteractionEnabled(uuid, value); }
}




/// <summary>
/// Serializes the rect and asks the native label to draw its text there; nothing is returned to
/// managed code.
/// </summary>
public virtual void DrawTextInRect(Rect rect)
{
	UP_UILabel_drawTextInRect_(uuid, rect._dataRepresentation());
}

} // class UILabel

} // namespace TELREVIK.iOS.Native.UIKit
