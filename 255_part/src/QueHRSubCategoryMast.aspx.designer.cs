// Control fields of QueHRSubCategoryMast (no markup or designer shipped): declared from the controls its code uses.
public partial class QueHRSubCategoryMast {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField HdnQueHRCategoryId;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnQueSubCatName;
    protected global::System.Web.UI.WebControls.HiddenField hdnSubCatId;
    protected global::System.Web.UI.WebControls.Label lblErr;
    protected global::System.Web.UI.WebControls.Label lblErrMsg0;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg0;
    protected global::System.Web.UI.WebControls.Label lblQueCategoryNameDisp;
    protected global::System.Web.UI.WebControls.Label lblQueryHRSubCategoryNameDisp;
    protected global::System.Web.UI.WebControls.TextBox txtQueCategoryName;
    protected global::System.Web.UI.WebControls.TextBox txtQueryHRSubCategoryName;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
}
