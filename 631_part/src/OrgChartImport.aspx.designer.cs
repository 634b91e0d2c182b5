// Control fields of ADM_OrgChartImport, declared from the runat="server" ids of its markup (OrgChartImport.aspx).
public partial class ADM_OrgChartImport {
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblImportOrgChart;
    protected global::System.Web.UI.WebControls.FileUpload FileUploadOrgChart;
    protected global::System.Web.UI.WebControls.Button btnImport;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
}
