// Control fields of the page, from the generated page class's __BuildControl methods (159_ASP/src/ASP/App_Web_leavecancelhr.aspx.99bc4262.cs).
public partial class Leave_LeaveCancelHR {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHead;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNote;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.WebControls.Button btnCanelLeave;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    protected global::System.Web.UI.WebControls.CheckBox chkFutureLv;
    protected global::System.Web.UI.WebControls.Panel pnlCancelRemark;
    protected global::System.Web.UI.WebControls.Label lbl1;
    protected global::System.Web.UI.WebControls.DropDownList drpFields;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
