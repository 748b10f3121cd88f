/*
 * Core Graphics blend modes, line caps and line joins as C# enums. Their members count up from
 * zero in the declared order.
 */
namespace TELREVIK.iOS.Native.CoreGraphics
{
	public enum CGBlendMode { Normal, Multiply, Screen, Overlay, Darken, Lighten, ColorDodge, ColorBurn, SoftLight, HardLight, Difference, Exclusion, Hue, Saturation, Color, Luminosity, Clear, Copy, SourceIn, SourceOut, SourceAtop, DestinationOver, DestinationIn, DestinationOut, DestinationAtop, XOR, PlusDarker, PlusLighter }

	public enum CGLineCap { Butt, Round, Square }

	public enum CGLineJoin { Miter, Round, Bevel }
}
