// Control fields of ChartReports, declared from the runat="server" ids of its markup (ChartReports.aspx).
public partial class ChartReports {
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.DropDownList ddlReportName;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.DropDownList DDLReportType;
    protected global::System.Web.UI.WebControls.Button cmdDisplay;
    protected global::System.Web.UI.WebControls.Literal Literal1;
}
