// Control fields of TrnCommit, declared from the runat="server" ids of its markup (TrnCommit.aspx).
public partial class TrnCommit {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::AjaxControlToolkit.TabPanel tpnlTrnType;
    protected global::System.Web.UI.WebControls.Label lblCaption;
    protected global::System.Web.UI.WebControls.Label Label21;
    protected global::System.Web.UI.WebControls.DropDownList ddlTrainingType;
    protected global::System.Web.UI.WebControls.DropDownList ddlTrainingMode;
    protected global::System.Web.UI.WebControls.Label Label22;
    protected global::System.Web.UI.WebControls.DropDownList cboTopics;
    protected global::System.Web.UI.WebControls.Label lblSubTopic;
    protected global::System.Web.UI.WebControls.DropDownList ddlSubTopic;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
    protected global::System.Web.UI.WebControls.Label Label33;
    protected global::System.Web.UI.WebControls.DropDownList ddlTrainingCategory;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource4;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.DropDownList cboTrainingLocation;
}
