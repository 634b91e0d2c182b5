// Control fields of PMS_PMSCompetencyMapping, written for the build from its generated page class's __BuildControl methods (no designer file shipped).

public partial class PMS_PMSCompetencyMapping
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tdNote;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label Label9;
    protected global::System.Web.UI.WebControls.TextBox lPeriod;
    protected global::System.Web.UI.HtmlControls.HtmlImage Img3;
    protected global::System.Web.UI.WebControls.Button btnRefresh;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.CheckBox chkShowUnCheckCompetency;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.Label Label25;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.View View4;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.View selectView;
    protected global::System.Web.UI.WebControls.Label lblEmployee;
    protected global::System.Web.UI.WebControls.Label lblAppraisalPeriod;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.View editView;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField hdnScoreWithoutDesi;
    protected global::System.Web.UI.HtmlControls.HtmlTable table1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
