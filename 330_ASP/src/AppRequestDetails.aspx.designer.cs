// Control fields of WF_AppRequestDetails, from the markup / generated page class.
public partial class WF_AppRequestDetails
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblModule;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Label lbl1;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlView;
    protected global::System.Web.UI.WebControls.HiddenField hdnAction_ID;
    protected global::System.Web.UI.WebControls.HiddenField hdnModule_ID;
    protected global::System.Web.UI.WebControls.HiddenField hdnModule_Name;
    protected global::System.Web.UI.WebControls.HiddenField hdnCount;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilter;
    protected global::System.Web.UI.WebControls.HiddenField hdnFromDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnToDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsHod;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnHODCaption;
    protected global::System.Web.UI.WebControls.HiddenField hdnGridPageSize;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
