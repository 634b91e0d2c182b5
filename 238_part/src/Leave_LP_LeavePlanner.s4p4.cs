// Control fields of Leave_LP_LeavePlanner, declared from the controls its code uses (no designer file ships with this part; written for the build).

public partial class Leave_LP_LeavePlanner {
    /// <summary>
    /// A Panel renders as a div; with Visible set to false, neither it nor its child controls are
    /// rendered at all.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel pnlFilter;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    /// <summary>
    /// Several items of a CheckBoxList can be checked at once, and SelectedValue returns only the
    /// first checked item's value.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cboFields;
    protected global::System.Web.UI.WebControls.GridView dgvLeavePlanner;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg0;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg0;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.WebControls.DropDownList ddlType;
    protected global::System.Web.UI.WebControls.Panel pnlMenuWithFilter;
    /// <summary>
    /// SetActiveView accepts only a View inside this MultiView's Views collection and throws for
    /// any other View, such as vwGrid or vwLeavePlannerForm if they sit elsewhere.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View vwGrid;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.View vwLeavePlannerForm;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    /// <summary>
    /// This is a second multi-select list, read item by item for its checked entries, the same way
    /// as cboFields.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cboFilterOnYear;
    /// <summary>
    /// The value is posted back with the form, so it keeps its content across postbacks only as
    /// text.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnTransId;
    protected global::System.Web.UI.WebControls.ImageButton imgFilter;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
