// Written for the build (s4a): the control fields of MasterPg_New (~/MasterPg_New.master) that its code uses;
// no designer file shipped with it.
public partial class MasterPg_New
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContentPlaceHolder;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder BodyContentPlaceHolder;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink3;
}
