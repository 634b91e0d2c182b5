// Control fields of the page, from the generated page class's __BuildControl methods (162_ASP/src/ASP/leavereasons.aspx.cs).
public partial class Leave_LeaveReasons {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Label lbl1;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.Label lblErrMsg0;
    protected global::System.Web.UI.WebControls.Label lblMsg0;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.View listView;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblType;
    protected global::System.Web.UI.WebControls.DropDownList drpTYpe;
    protected global::System.Web.UI.WebControls.Label lblDispCategory;
    protected global::System.Web.UI.WebControls.TextBox txtLeaveReason;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.View editView;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnReasonId;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnCategoryCaption;
    protected global::System.Web.UI.WebControls.HiddenField hdnType;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
