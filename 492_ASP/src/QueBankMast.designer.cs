// Control fields of QueBankMast, from the markup / generated page class.
public partial class QueBankMast
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrPanel;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell dvNotes;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.DropDownList drpQueCategory;
    protected global::System.Web.UI.UpdatePanel UpdatePanel7;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    protected global::System.Web.UI.WebControls.TextBox txtQuestion;
    protected global::System.Web.UI.WebControls.CheckBox chkComp;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.DataList DataList1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel9;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
    protected global::System.Web.UI.WebControls.HiddenField hdnQuestionId;
    protected global::System.Web.UI.UpdatePanel UpdatePanel8;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowratingInterviewQAS;
}
