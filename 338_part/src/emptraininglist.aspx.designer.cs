// Control fields of EmpTrainingList, declared from the runat="server" ids of its markup (emptraininglist.aspx).
public partial class EmpTrainingList {
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNotes;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.DropDownList cboAttened;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.DropDownList cboTrainingTopic;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.DropDownList cboYrWiseFilter;
    protected global::System.Web.UI.WebControls.DropDownList cboYear;
    protected global::System.Web.UI.WebControls.DropDownList drpcalendarYear;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.DropDownList cboReports;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.HiddenField hdnTempIndexGird1;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrId;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrn;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrCall;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
}
