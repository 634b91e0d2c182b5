public partial class ManagerDeskTop
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.Label lEmpName;
    protected global::System.Web.UI.HtmlControls.HtmlImage Img1;
    protected global::System.Web.UI.WebControls.DropDownList drpModules;
    protected global::System.Web.UI.WebControls.HyperLink lnkEmpDoc;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp1;
    protected global::System.Web.UI.WebControls.HiddenField HdnModule;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
