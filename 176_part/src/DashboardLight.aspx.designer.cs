public partial class DashboardLight
{
    protected global::System.Web.UI.WebControls.Label lblErrMsg;

    protected global::System.Web.UI.WebControls.Label lblMsg;

    protected global::System.Web.UI.WebControls.Label lblTimeDisplay;

    protected global::System.Web.UI.WebControls.Button btnMarkIn;

    protected global::System.Web.UI.WebControls.Button btnMarkOut;

    protected global::System.Web.UI.WebControls.Label Label3;

    protected global::System.Web.UI.WebControls.DropDownList drpSwipeCategory;

    protected global::System.Web.UI.WebControls.Panel pnlSwipeCategory;

    protected global::System.Web.UI.WebControls.Panel pnlAttendance;

    protected global::System.Web.UI.WebControls.Label lblDashLightNote;

    protected global::System.Web.UI.HtmlControls.HtmlIframe iframeNotes;

    protected global::System.Web.UI.WebControls.Menu mnuPinToDash;

    protected global::System.Web.UI.WebControls.Panel pnlDashLightMenu;

    protected global::System.Web.UI.WebControls.LinkButton lnkGoToDashBoard;

    protected global::System.Web.UI.WebControls.LinkButton lnkLogout;

    protected global::System.Web.UI.WebControls.HiddenField hdnLogoutAfterAttendance;

    protected global::System.Web.UI.WebControls.HiddenField hdnConsMarkInOut;
}
