// Control fields of the page class Recr_ViewCandidateInfo, written for the build from ViewCandidateInfo.aspx (no designer file shipped
// for this page): one field a runat="server" control with an id.
public partial class Recr_ViewCandidateInfo
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Panel pnlNoInfo;
    protected global::System.Web.UI.WebControls.LinkButton lnkBack;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Panel pnlInfo;
    protected global::System.Web.UI.WebControls.Label lblCanCode;
    protected global::System.Web.UI.WebControls.Label lblJobCode;
    protected global::System.Web.UI.WebControls.Label lblCanName;
    protected global::System.Web.UI.WebControls.Label lblIJP;
    protected global::System.Web.UI.WebControls.HyperLink lnk_ResumeFile;
    protected global::System.Web.UI.WebControls.HyperLink LiNav;
    protected global::System.Web.UI.WebControls.Label lblCanDob;
    protected global::System.Web.UI.WebControls.Label lblGender;
    protected global::System.Web.UI.WebControls.Label lblHasPassport;
    protected global::System.Web.UI.WebControls.Label lblCanPhone;
    protected global::System.Web.UI.WebControls.Label lblCanMobile;
    protected global::System.Web.UI.WebControls.Label lblCanEmail;
    protected global::System.Web.UI.WebControls.Label lblCanAdd;
    protected global::System.Web.UI.WebControls.Label lblRefBy;
    protected global::System.Web.UI.WebControls.Label lblRelativeEmp;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.Label lblYears;
    protected global::System.Web.UI.WebControls.Label lblMonths;
    protected global::System.Web.UI.WebControls.Label lblPrefLocation;
    protected global::System.Web.UI.WebControls.Label lblRefRemark;
    protected global::System.Web.UI.WebControls.Label lblMediRemark;
    protected global::System.Web.UI.WebControls.Label lblLastPosition;
    protected global::System.Web.UI.WebControls.Label lblLastSalary;
    protected global::System.Web.UI.WebControls.Label lblExpectedSalary;
    protected global::System.Web.UI.WebControls.Label lblHighestQualification;
    protected global::System.Web.UI.WebControls.Label lblSkillSets;
    protected global::System.Web.UI.WebControls.Label lblNoticePeriod;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label lblQualificationGdMsg;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.Label lblPrevExpGdMsg;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.GridView GridView3;
    protected global::System.Web.UI.WebControls.Label lblInterviewDocsGdMsg;
    protected global::System.Web.UI.WebControls.GridView GridView4;
    protected global::System.Web.UI.WebControls.Label lblCanSkillDtls;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource4;
    protected global::System.Web.UI.WebControls.GridView GridView5;
    protected global::System.Web.UI.WebControls.Label lblCanLangDtls;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
    protected global::System.Web.UI.WebControls.HiddenField hdndbtype;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageUrl;
}
