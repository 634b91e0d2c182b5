// Control fields of ResignRequestAdminList (no markup or designer shipped): declared from the controls its code uses.
public partial class ResignRequestAdminList {
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.DropDownList dpStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnHODCaption;
    protected global::System.Web.UI.WebControls.HiddenField hdnNoDetailMsgShow;
    protected global::System.Web.UI.WebControls.HiddenField hdnReasonForLeaveIsComp;
    protected global::System.Web.UI.WebControls.Label lblMsg;
}
