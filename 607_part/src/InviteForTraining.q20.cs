// Control fields of InviteForTraining, declared from the controls its code uses (no designer file ships with this part).

public partial class InviteForTraining {
    /// <summary>
    /// These HiddenFields keep their values as strings in the posted form. Each value must be
    /// parsed back to its type wherever it is used.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnTrId;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrn;
    protected global::System.Web.UI.WebControls.HiddenField hdntrnTopic;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrnCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrGroupId;
    /// <summary>
    /// lblMsgNonReq, lblMsgEmpReq, lblMsg and lblTrainingName are LinkButtons, so text put in them
    /// renders as a link that posts back when clicked.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lblMsgNonReq;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.LinkButton lblMsgEmpReq;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.LinkButton lblMsg;
    protected global::System.Web.UI.WebControls.CheckBox chkReqForSelctedProgm;
    /// <summary>
    /// Two SqlDataSources are declared. Which grid each one feeds is set in the markup by
    /// DataSourceID, not here.
    /// </summary>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.LinkButton lblTrainingName;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
}
