// Control fields of ExpenseHead, declared from the controls its code uses (no designer file ships with this part).

public partial class ExpenseHead {
    /// <summary>
    /// cboFields is a CheckBoxList, so any number of its items can be selected at once. Code must
    /// loop over Items and test Selected, because SelectedValue gives only the lowest-indexed
    /// selected item.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cboFields;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.LinkButton lnkbtn;
    /// <summary>
    /// MultiView2 and MultiView1 each keep their own active view, so switching one does not change
    /// the other.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    /// <summary>
    /// lblNotify, lblMsg and lblNotify1 are LinkButtons, not Labels, so text put in them renders as
    /// a link that posts back when clicked.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lblNotify;
    protected global::System.Web.UI.WebControls.HiddenField hdExpenseId;
    protected global::System.Web.UI.WebControls.TextBox txtExpName;
    protected global::System.Web.UI.WebControls.TextBox txtExpOrder;
    protected global::System.Web.UI.WebControls.TextBox txtAccountCode;
    protected global::System.Web.UI.WebControls.TextBox txtOppAccountCode;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.CheckBox chkIsDocMandatory;
    protected global::System.Web.UI.WebControls.TextBox txtAddAccountCode;
    protected global::System.Web.UI.WebControls.LinkButton lblMsg;
    protected global::System.Web.UI.WebControls.LinkButton lblNotify1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
}
