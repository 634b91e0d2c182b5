using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Recr_JobDetails
{
    protected Label lblMsg;
    protected Panel pnlNoInfo;
    protected Label lblJobCode;
    protected Label lblJobTitle;
    protected Label lblJDDesc;
    protected Label lblRoleMsg;
    protected GridView GridView1;
    protected Label lblInterviewDocsGdMsg;
    protected Label lblSkillMsg;
    protected GridView GridView2;
    protected Panel pnlInfo;
    protected HiddenField hdnJDId;
    protected HiddenField hdnBackPageUrl;
    protected HtmlForm form1;
}
