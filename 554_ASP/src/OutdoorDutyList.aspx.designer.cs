#pragma warning disable 1591

public partial class OutdoorDutyList {
    protected System.Web.UI.WebControls.Label Label1;

    protected System.Web.UI.WebControls.Menu Menu1;

    protected System.Web.UI.WebControls.Label Label2;

    protected System.Web.UI.WebControls.DropDownList cboReports;

    protected System.Web.UI.HtmlControls.HtmlGenericControl divHead;

    protected System.Web.UI.HtmlControls.HtmlGenericControl divNote;

    protected System.Web.UI.WebControls.Label lblcount;

    protected System.Web.UI.WebControls.Label lbl1;

    protected System.Web.UI.WebControls.DropDownList cboFields;

    protected System.Web.UI.WebControls.Label Label3;

    protected System.Web.UI.WebControls.TextBox txtSearch;

    protected System.Web.UI.WebControls.ImageButton ImageButton1;

    protected System.Web.UI.WebControls.Label Label4;

    protected System.Web.UI.WebControls.View View1;

    protected System.Web.UI.WebControls.MultiView MultiView1;

    protected System.Web.UI.WebControls.Label lblMsg;

    protected System.Web.UI.WebControls.Panel pnlGrid;

    protected System.Web.UI.WebControls.GridView GridView1;

    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

    protected System.Web.UI.WebControls.HiddenField HiddenField1;

    protected System.Web.UI.WebControls.HiddenField hdnReq;

    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
}

#pragma warning restore 1591
