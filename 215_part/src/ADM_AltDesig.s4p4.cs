// Control fields of ADM_AltDesig, declared from the controls its code uses (no designer file ships with this part; written for the build).

public partial class ADM_AltDesig {
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    /// <summary>
    /// cboFields and cbo_altdesig are CheckBoxList controls, so each allows several items to be
    /// ticked at once. On other pages, cboFields is a single-choice DropDownList instead.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cboFields;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.HiddenField hdnDesigId;
    protected global::System.Web.UI.WebControls.Label lblDesigName;
    protected global::System.Web.UI.WebControls.CheckBoxList cbo_altdesig;
    /// <summary>
    /// trSave and trFilt are plain HTML table rows marked runat="server", which makes their
    /// properties, such as Visible, reachable from the page's server code.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSave;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trFilt;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button Button1;
}
