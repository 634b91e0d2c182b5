public partial class CTCReport
{
    protected global::System.Web.UI.WebControls.Label lblCaption;
    protected global::System.Web.UI.WebControls.Button btnDownload;
    protected global::System.Web.UI.WebControls.Panel pnlPrint;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Literal Literal2;
    protected global::System.Web.UI.WebControls.Literal ltrCTCEmpNote;
    protected global::System.Web.UI.WebControls.Panel pnlNote;
}
