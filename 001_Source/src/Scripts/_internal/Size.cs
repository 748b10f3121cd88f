namespace TELREVIK.Utils
{
  // a width and height (CGSize) as the wrappers pass it
  public struct Size
  {
    public float width, height;

    public Size(float width, float height) {
      this.width = width;
      this.height = height;
    }
  }
}
