// Control fields of ADM_UserQuickLinks, declared from the controls its code uses (no designer file ships with this part; written for the build).

public partial class ADM_UserQuickLinks {
    /// <summary>
    /// The field name must equal the control's ID and its type must match that control, because
    /// ASP.NET assigns the control to this field by ID.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    /// <summary>
    /// MultiView1 and MultiView2 are separate MultiViews, and each shows at most one of its own
    /// View children at a time.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.DropDownList drpFields;
    /// <summary>
    /// A HiddenField's value travels in the posted form, so it survives postbacks but can be
    /// altered in the browser before it comes back.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnQuickLnk_Id;
    /// <summary>
    /// SelectedValue is read from the posted selection, so items added after the postback is
    /// processed do not affect it.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList drpLinkType;
    protected global::System.Web.UI.WebControls.TextBox txtMenu;
    protected global::System.Web.UI.WebControls.TextBox txtCustomLink;
    protected global::System.Web.UI.WebControls.TextBox txtLinkCaption;
    protected global::System.Web.UI.WebControls.HiddenField hdnMenu;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowCustomField;
    protected global::System.Web.UI.WebControls.Label lblMenu;
    /// <summary>
    /// Its Click event passes ImageClickEventArgs carrying the click's X and Y coordinates within
    /// the image.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton imgbtnMenu;
    protected global::System.Web.UI.WebControls.Label lblCustomLink;
    protected global::System.Web.UI.WebControls.Label lblCustomNote;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
