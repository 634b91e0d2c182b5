// Control fields of GoalCategory, written for the build from its generated page class's __BuildControl methods (no designer file shipped).

public partial class GoalCategory
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Label lblGoalHeadCat;
    protected global::System.Web.UI.WebControls.DropDownList drpGoalHeadCatFilter;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox txtGoalCategoryName;
    protected global::System.Web.UI.WebControls.TextBox txtPrintOrder;
    protected global::System.Web.UI.WebControls.DropDownList drpGoalHeadCategory;
    protected global::System.Web.UI.WebControls.CheckBox chkisretire;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnClear;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Label lblInst;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGridNotes;
    protected global::System.Web.UI.WebControls.Button btnSavePrintOrder;
    protected global::System.Web.UI.WebControls.HiddenField hdnGoalCategoryId;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
