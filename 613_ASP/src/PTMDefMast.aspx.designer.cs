//------------------------------------------------------------------------------
// Control fields of TSDefMast, from the generated page class's __BuildControl methods (no designer shipped).
//------------------------------------------------------------------------------

public partial class TSDefMast {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Literal ltrApplicationMadeStatus;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.HtmlControls.HtmlInputImage imageBtn1;
    protected global::AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected global::System.Web.UI.WebControls.Label lblDispTotalDays;
    protected global::System.Web.UI.WebControls.Label lblTotalDays;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.HtmlControls.HtmlInputImage imageBtn2;
    protected global::AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.DropDownList drpType;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnSheetId;
    protected global::System.Web.UI.WebControls.View View2;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
}
