//------------------------------------------------------------------------------
// Control fields of Atten_AttenJVReport, from its markup web/Atten/AttenJVReport.aspx (no designer shipped).
//------------------------------------------------------------------------------

public partial class Atten_AttenJVReport {
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View lstView;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.Label lblCount;
    protected global::System.Web.UI.WebControls.Button btnFetch;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
