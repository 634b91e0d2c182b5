// A stand-in for AjaxControlToolkit's PositioningMode (the toolkit is not served here), not the real product.
namespace AjaxControlToolkit
{
    public enum PositioningMode
    {
        BottomLeft = 0,
        BottomRight = 1,
        TopLeft = 2,
        TopRight = 3,
        Right = 4,
        Left = 5
    }
}
