// Control fields of LeaveRulesforEmp (no markup or designer shipped): declared from the controls its code uses.
public partial class LeaveRulesforEmp {
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label Label3;
}
