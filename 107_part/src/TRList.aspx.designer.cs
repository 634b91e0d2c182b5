public partial class TRList
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected global::System.Web.UI.WebControls.Label lblHeader;

    protected global::System.Web.UI.WebControls.Label lblErrMsg;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow trtopMenu;

    protected global::System.Web.UI.WebControls.Menu Menu1;

    protected global::System.Web.UI.WebControls.Button btnAddTour;

    protected global::System.Web.UI.WebControls.Label lblView;

    protected global::System.Web.UI.WebControls.DropDownList cbo_View;

    protected global::System.Web.UI.WebControls.MultiView MultiView1;

    protected global::System.Web.UI.WebControls.View View1;

    protected global::System.Web.UI.WebControls.Label lbl1;

    protected global::System.Web.UI.WebControls.DropDownList cboFields;

    protected global::System.Web.UI.WebControls.Label Label3;

    protected global::System.Web.UI.WebControls.TextBox txtSearch;

    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;

    protected global::System.Web.UI.WebControls.Label Label4;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::System.Web.UI.WebControls.Panel pnlGrid;

    protected global::System.Web.UI.WebControls.GridView GridView1;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;

    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
}
