// Control fields of ReimVoucherAdminList, written for the build from its generated page class (no designer file shipped).
public partial class ReimVoucherAdminList
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.ImageButton imgFilter;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdFil;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdInVal;
    protected global::System.Web.UI.WebControls.LinkButton lbtnIn;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdIn;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdAprVal;
    protected global::System.Web.UI.WebControls.LinkButton lbtnApr;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdApr;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdRejVal;
    protected global::System.Web.UI.WebControls.LinkButton lbtnRej;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdRej;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdLapVal;
    protected global::System.Web.UI.WebControls.LinkButton lbtnLap;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdLap;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tdallVal;
    protected global::System.Web.UI.WebControls.LinkButton lbtnAll;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdAll;
    protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
    protected global::System.Web.UI.WebControls.Label lblStatusSelected;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trtopMenu;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.DropDownList cboReports;
    protected global::System.Web.UI.WebControls.Label lbl1;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.DropDownList drpOperator;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.Label lblcount;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnNoDetailMsgShow;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
}
