// Control fields of SwipeCategory, declared from the runat="server" ids of its markup (atten_swipecategory.aspx).
public partial class SwipeCategory {
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl IMtdNotes;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNotes;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox txtSwipeCategoryName;
    protected global::System.Web.UI.WebControls.Label lblSwipeCatUserAttenTypeDisp;
    protected global::System.Web.UI.WebControls.DropDownList ddlSwipeCatUserAttenType;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox txtMaxReqAllow;
    protected global::System.Web.UI.WebControls.Panel pnlSwipeCatMode;
    protected global::System.Web.UI.WebControls.CheckBox chkShowIn;
    protected global::System.Web.UI.WebControls.CheckBox chkShowOut;
    protected global::System.Web.UI.WebControls.CheckBox chkShowInOut;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.HiddenField hdnSwipeCategoryId;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowInOutModeforSwipecategory;
}
