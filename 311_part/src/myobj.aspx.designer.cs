// Control fields of myObj (no markup or designer shipped): declared from the controls its code uses.
public partial class myObj {
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.ImageButton imgPeriod;
    protected global::System.Web.UI.WebControls.Label lPeriod;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.DropDownList dpGoalType1;
}
