// Control fields of the page class AgencyMail, written for the build from AgencyMail.aspx (no designer file shipped
// for this page): one field a runat="server" control with an id.
namespace Recruitment
{
public partial class AgencyMail
{
    protected global::System.Web.UI.WebControls.Content Content3;
    protected global::System.Web.UI.WebControls.Content Content1;
    protected global::System.Web.UI.ScriptManager ScriptManager2;
    protected global::System.Web.UI.WebControls.Label LabelFormTitle;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label Label11;
    protected global::System.Web.UI.WebControls.TextBox txtJobHead;
    protected global::System.Web.UI.WebControls.ImageButton imgEmp0;
    protected global::System.Web.UI.WebControls.Button btnSendMail;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnVacancyId;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
}
}
