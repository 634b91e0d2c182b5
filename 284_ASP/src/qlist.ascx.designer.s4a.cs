// Written for the build (s4a): the control fields of UserControls_QList (~/UserControls/QList.ascx), taken from its
// generated class ASP.usercontrols_qlist_ascx (__BuildControl* methods); no designer file shipped.
public partial class UserControls_QList
{
    /// <summary>
    /// A ScriptManagerProxy adds its scripts and services to the ScriptManager of the hosting page,
    /// and fails at run time if the page has none.
    /// </summary>
    protected global::System.Web.UI.ScriptManagerProxy ScriptManagerProxy1;
    protected global::System.Web.UI.WebControls.Label lblQtitle;
    protected global::System.Web.UI.WebControls.Label lblRemark;
    protected global::System.Web.UI.WebControls.Label lblTotalRatingTop;
    protected global::System.Web.UI.WebControls.Label lblTotalRatingValue;
    /// <summary>
    /// Controls inside the DataList's item templates are not fields here; they are reached with
    /// FindControl on each DataListItem.
    /// </summary>
    protected global::System.Web.UI.WebControls.DataList DataList1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    /// <summary>
    /// The control is a naming container, so the client IDs of these hidden fields carry its
    /// prefix, while their values still survive postbacks.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnQsheetId;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnApp_id;
    protected global::System.Web.UI.WebControls.HiddenField hdnUniId;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowratingInterviewQAS;
    protected global::System.Web.UI.WebControls.HiddenField hdnRemoveQASOptionalQuestion;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsPreApp;
    protected global::System.Web.UI.WebControls.Label lblMsg1;
    protected global::System.Web.UI.WebControls.Label lblMsg0;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg0;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    /// <summary>
    /// btnSave0 is a Button distinct from btnSave, with its own Click event wired separately.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnSave0;
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label lblRatingBottom;
    protected global::System.Web.UI.WebControls.Label lblTotRatingBottom;
    /// <summary>
    /// During an asynchronous postback only this panel's content is re-rendered, so changes to
    /// controls outside it do not reach the browser.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
