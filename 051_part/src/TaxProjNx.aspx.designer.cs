// Control fields of TaxProjNx, declared from the runat="server" ids of its markup (TaxProjNx.aspx).
public partial class TaxProjNx {
    protected global::System.Web.UI.WebControls.Label lblCaption;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.DropDownList drpPeriod;
    protected global::System.Web.UI.WebControls.Button btnGenrate;
    protected global::System.Web.UI.WebControls.CheckBox chkWebDec;
    protected global::System.Web.UI.WebControls.Label lblTaxRegimeCaption;
    protected global::System.Web.UI.WebControls.DropDownList ddlTaxRegime;
    protected global::System.Web.UI.WebControls.Button btnExportToPDF;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.HiddenField HdnFileName;
}
