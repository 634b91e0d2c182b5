/// <summary>
/// Page for choosing the menus pinned to the dashboard
/// </summary>
public partial class PinToStartMenus : CommonWebPage {
    #region Declaration
    /// <summary>
    /// ASP.NET fills each of these fields from the control with the same ID in the page markup, so
    /// renaming a field or an ID without the other leaves that field null.
    /// </summary>
    public global::System.Web.UI.ScriptManager ScriptManager1;
    public global::System.Web.UI.WebControls.Label Label1;
    public global::System.Web.UI.WebControls.Label lblNote;
    public global::System.Web.UI.WebControls.Label Label2;
    public global::System.Web.UI.WebControls.Label lblMenusCount;
    public global::System.Web.UI.WebControls.Label lblErrMsg;
    public global::System.Web.UI.WebControls.Label lblMsg;
    public global::System.Web.UI.WebControls.Button btnApplyTop;
    public global::System.Web.UI.WebControls.TreeView TreeView1;
    public global::System.Web.UI.WebControls.Button btnApply;
    public global::System.Web.UI.WebControls.Label lblPopupMsg;
    public global::System.Web.UI.WebControls.Button btnOk;
    public global::System.Web.UI.WebControls.Button hiddenTargetControlForModalPopup;
    /// <summary>
    /// This AjaxControlToolkit extender only works when a ScriptManager, here ScriptManager1, is on
    /// the page, and it needs a target control ID set in the markup.
    /// </summary>
    public global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    #endregion
}
