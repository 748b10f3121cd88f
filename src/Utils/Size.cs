namespace TELREVIK.Utils
{
  // a width and a height, as CGSize; the bridge takes it as "width|height"
  public struct Size
  {
    public float width, height;

    public Size(float width, float height) { this.width = width; this.height = height; }

    /// <summary>
    /// Same text as ToString, so (320, 480) gives "320" and "480" joined by the list delimiter.
    /// </summary>
    public string _dataRepresentation { get { return ToString(); } }

    public override string ToString() {
      return TELREVIK.Common._DataRepresentation._Join(width, height);
    }
  }
}
