// A stand-in for AjaxControlToolkit's ModalPopupRepositionMode (the toolkit is not served here), not the real product.
namespace AjaxControlToolkit
{
    [System.Flags]
    public enum ModalPopupRepositionMode
    {
        None = 0,
        RepositionOnWindowResize = 1,
        RepositionOnWindowScroll = 2,
        RepositionOnWindowResizeAndScroll = 3
    }
}
