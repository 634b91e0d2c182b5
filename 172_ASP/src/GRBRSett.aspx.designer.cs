// Control fields of GRBRSett, declared from the runat="server" ids of its markup (GRBRSett.aspx).
public partial class GRBRSett {
    protected global::System.Web.UI.WebControls.HiddenField hdnParntId;
    protected global::System.Web.UI.WebControls.HiddenField hdnSortExpression;
    protected global::System.Web.UI.WebControls.HiddenField hdnChecked;
    protected global::System.Web.UI.WebControls.HiddenField hdnChildIds;
    protected global::System.Web.UI.WebControls.HiddenField hdnCompanyId;
    protected global::System.Web.UI.WebControls.HiddenField hdnScreen_Code;
    protected global::System.Web.UI.WebControls.HiddenField hdnPageType;
    protected global::System.Web.UI.WebControls.Label lblScreenID;
    protected global::System.Web.UI.WebControls.Label lblScreenName;
    protected global::System.Web.UI.WebControls.Label lblListCaption;
    protected global::System.Web.UI.WebControls.Label lblListTable;
    protected global::System.Web.UI.WebControls.Label lblListTableField;
    protected global::System.Web.UI.WebControls.Label lblStatement;
    protected global::System.Web.UI.WebControls.Label lblFullTable;
    protected global::System.Web.UI.WebControls.Label lblTable;
    protected global::System.Web.UI.WebControls.Label lblScreenDescription;
    protected global::System.Web.UI.WebControls.Label lblFullTable_Name;
}
