// Designer fields for DataTransfer, from the __BuildControl* methods of its generated page class (no designer shipped).
public partial class DataTransfer
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblModule;
    protected global::System.Web.UI.WebControls.DropDownList dpModule;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.DropDownList dpAction;
    protected global::System.Web.UI.WebControls.Label lblFromDtLabel;
    protected global::System.Web.UI.WebControls.Label LabelFromDt;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trFromDtLabel;
    protected global::System.Web.UI.WebControls.Label lblUpToDate;
    protected global::System.Web.UI.WebControls.TextBox txtUpToDt;
    protected global::AjaxControlToolkit.CalendarExtender txtUpToDt_CalendarExtender;
    protected global::System.Web.UI.HtmlControls.HtmlInputImage imagebtn1;
    protected global::System.Web.UI.WebControls.Label lblDataInfo;
    protected global::System.Web.UI.WebControls.Label lblTillDtLabel;
    protected global::System.Web.UI.WebControls.Label LabelTillDate;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trTillLabel;
    protected global::System.Web.UI.WebControls.Label lblWarn;
    protected global::System.Web.UI.WebControls.Button btnTransfer;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.HiddenField HdnDate;
    protected global::System.Web.UI.UpdateProgress UpdateProgress;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
