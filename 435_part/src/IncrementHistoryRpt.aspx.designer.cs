public partial class IncrementHistoryRpt
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox lEmployee;
    protected global::System.Web.UI.WebControls.ImageButton imgEmpSelect;
    protected global::System.Web.UI.WebControls.Panel pnlEmployeeSelect;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::AjaxControlToolkit.TabPanel TabPanel1;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::AjaxControlToolkit.TabPanel TabPanel2;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmp;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;
}
