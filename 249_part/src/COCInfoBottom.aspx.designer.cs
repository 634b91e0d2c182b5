public partial class COCInfoBottom
{
    protected global::System.Web.UI.WebControls.Label lblMsg;

    protected global::System.Web.UI.WebControls.Label lblErrMsg;

    protected global::System.Web.UI.WebControls.Label lblProcessNote;

    protected global::System.Web.UI.WebControls.Button btnSubmit;

    protected global::System.Web.UI.WebControls.HiddenField hdnAgreeDate;

    protected global::System.Web.UI.WebControls.HiddenField hdnSubmit;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
