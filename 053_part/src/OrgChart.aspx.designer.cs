public partial class OrgChart
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.DropDownList drpDirection;
    protected global::System.Web.UI.WebControls.Label lblEmployee;
    protected global::System.Web.UI.WebControls.TextBox lEmployee;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.Panel pnlFilters;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Label lblDirection;
    protected global::System.Web.UI.WebControls.Button btnExportToPDf;
    protected global::System.Web.UI.WebControls.Panel pnlPrint;
    protected global::System.Web.UI.WebControls.Panel pnlHRLine;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnCall;
    protected global::System.Web.UI.WebControls.HiddenField hdnChartView;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsPostBack;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
