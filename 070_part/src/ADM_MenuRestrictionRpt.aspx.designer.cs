// Control fields of ADM_MenuRestrictionRpt, from MenuRestrictionRpt.aspx (no designer file shipped).

public partial class ADM_MenuRestrictionRpt
{
    protected global::System.Web.UI.WebControls.Label lblModule;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolder1;
}
