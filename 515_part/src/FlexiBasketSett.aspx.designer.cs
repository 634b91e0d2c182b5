// Control fields of Reim_FlexiBasketSett, declared from the runat="server" ids of the plain markup written for it (web/Reim/FlexiBasketSett.aspx).
public partial class Reim_FlexiBasketSett {
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblColumn;
    protected global::System.Web.UI.WebControls.DropDownList drpColumn;
    protected global::System.Web.UI.WebControls.CheckBox chkEmpEmailFlexiBasketfill;
    protected global::System.Web.UI.WebControls.CheckBox chkEmailAppr;
    protected global::System.Web.UI.WebControls.CheckBox chkEmailEmp;
    protected global::System.Web.UI.WebControls.CheckBox chkSMSAppr;
    protected global::System.Web.UI.WebControls.CheckBox chkSMSEmp;
    protected global::System.Web.UI.WebControls.Button btnSave;
}
