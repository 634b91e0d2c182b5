// Control fields of GDB_AssignDiscussGroup (no designer shipped): one field a control the code uses,
// declared in web/GDB/AssignDiscussGroup.aspx.
public partial class GDB_AssignDiscussGroup
{
    /// <summary>
    /// Each field must have the same name as the id of its control in the markup, because ASP.NET
    /// binds controls to fields by that name. Renaming only one side breaks the link.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnButtonCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnDiscussGroup;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCondition;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpList;
    protected global::System.Web.UI.WebControls.Label lDiscussGroup;
    /// <summary>
    /// MultiView1 and MultiView3 each show at most one child view at a time, and each does so
    /// independently of the other.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.MultiView MultiView3;
    protected global::System.Web.UI.WebControls.Panel pnlDiscussGroup;
    /// <summary>
    /// tabProject1 and tabProject2 are HtmlGenericControls, which are plain HTML elements run at
    /// the server. Code changes them through Attributes or Style, not through WebControl properties
    /// such as CssClass.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tabProject1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tabProject2;
    protected global::System.Web.UI.WebControls.Button btnDiscussGrpAssigned;
    protected global::System.Web.UI.WebControls.Button btnDiscussGrpUnAssigned;
    protected global::System.Web.UI.WebControls.Button btnDiscussGrpAdd;
    protected global::System.Web.UI.WebControls.Button btnDiscussGrpRemove;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.Menu Menu2;
    /// <summary>
    /// cboProjectFields is a DropDownList, so only one item is selected at a time and SelectedValue
    /// returns that item.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList cboProjectFields;
    protected global::System.Web.UI.WebControls.TextBox txtProjectSearch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton4;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
}
