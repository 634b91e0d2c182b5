// A stand-in for AjaxControlToolkit's ModalPopupExtender (the toolkit is not served here), not the real product: only the members the project calls.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>Shows or hides the popup panel named by PopupControlID: Show() makes it visible on the server side
    /// (display style cleared), Hide() hides it again. No client behaviour.</summary>
    public class ModalPopupExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public string BackgroundCssClass { get; set; }
        public string PopupDragHandleControlID { get; set; }
        public string OkControlID { get; set; }
        public string CancelControlID { get; set; }
        public string DynamicServicePath { get; set; }
        public ModalPopupRepositionMode RepositionMode { get; set; }
        public bool CacheDynamicResults { get; set; }
        public bool Drag { get; set; }
        public bool DropShadow { get; set; }
        public int X { get; set; }
        public int Y { get; set; }

        public void Show() { SetPopupVisible(true); }
        public void Hide() { SetPopupVisible(false); }

        private void SetPopupVisible(bool visible)
        {
            Control popup = string.IsNullOrEmpty(PopupControlID) || NamingContainer == null ? null : NamingContainer.FindControl(PopupControlID);
            if (popup == null) return;
            popup.Visible = true;
            WebControl wc = popup as WebControl;
            if (wc != null)
            {
                if (visible) wc.Style.Remove("display"); else wc.Style["display"] = "none";
            }
            else if (!visible)
            {
                popup.Visible = false;
            }
        }
    }
}
