// Control fields of DownloadDocs, declared for the build from the controls its code uses (no designer or markup shipped).
public partial class DownloadDocs {
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblFilter;
    protected global::System.Web.UI.WebControls.DropDownList cboReports;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblFilterData;
    protected global::System.Web.UI.WebControls.Label lblYear;
    protected global::System.Web.UI.WebControls.DropDownList drpPeriod;
    protected global::System.Web.UI.WebControls.Label lblMonth;
    protected global::System.Web.UI.WebControls.DropDownList drpMonth;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnCompCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpPanNo;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsForm16Call;
}
