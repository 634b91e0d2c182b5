// A stand-in for AjaxControlToolkit's CalendarExtender (the toolkit is not served here), not the real product: only the members the project calls.
namespace AjaxControlToolkit
{
    public class CalendarExtender : ExtenderControlBase
    {
        public string Format { get; set; }
        public string PopupButtonID { get; set; }
        public string CssClass { get; set; }
        public System.DateTime? SelectedDate { get; set; }
        public System.DateTime? StartDate { get; set; }
        public System.DateTime? EndDate { get; set; }
        public PositioningMode PopupPosition { get; set; }
        public System.Web.UI.WebControls.FirstDayOfWeek FirstDayOfWeek { get; set; }
        public string OnClientShown { get; set; }
    }
}
