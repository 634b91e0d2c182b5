// Control fields of COCInfoTop, declared from the runat="server" ids of its markup (COCInfoTop.aspx).
public partial class COCInfoTop {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lblTitle;
    protected global::System.Web.UI.WebControls.ImageButton Image1;
    protected global::System.Web.UI.WebControls.HyperLink hypPersonal;
    protected global::System.Web.UI.WebControls.HyperLink hypContact;
    protected global::System.Web.UI.WebControls.HyperLink hypImmigration;
    protected global::System.Web.UI.WebControls.HyperLink hypDriving;
    protected global::System.Web.UI.WebControls.HyperLink hypFamily;
    protected global::System.Web.UI.WebControls.HyperLink hypNominee;
    protected global::System.Web.UI.WebControls.HyperLink hypSkills;
    protected global::System.Web.UI.WebControls.HyperLink hypLanguages;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgPersonal;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgContact;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgImmigration;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgDriving;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgFamily;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgNominee;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgSkills;
    protected global::System.Web.UI.HtmlControls.HtmlImage imgLanguages;
}
