// Control fields of the page class Training_TrStatusUpdate, written for the build from TrStatusUpdate.aspx (no designer file shipped
// for this page): one field a runat="server" control with an id.
public partial class Training_TrStatusUpdate
{
    protected global::System.Web.UI.WebControls.Content HeaderContent;
    protected global::System.Web.UI.WebControls.Content BodyContent;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Panel pnl;
    protected global::System.Web.UI.WebControls.Label lblTraining;
    protected global::System.Web.UI.WebControls.TextBox txtTraining;
    protected global::System.Web.UI.WebControls.Label lblTrainingNameID;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.Button btnOk;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.GridView gvEmpTr;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.HiddenField hdnTrId;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
}
