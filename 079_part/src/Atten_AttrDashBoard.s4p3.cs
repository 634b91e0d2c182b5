// Control fields of Atten_AttrDashBoard, declared from the controls its code uses (no designer file ships with this part; written for the build).

public partial class Atten_AttrDashBoard {
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.DropDownList ddlMainFilter1;
    protected global::System.Web.UI.WebControls.DropDownList ddlMainFilter2;
    protected global::System.Web.UI.WebControls.GridView GridView6;
    protected global::System.Web.UI.WebControls.DropDownList ddlMainFilter3;
    protected global::System.Web.UI.WebControls.GridView GridView7;
    protected global::System.Web.UI.WebControls.Label lblFilter1NoData;
    protected global::System.Web.UI.WebControls.Label lblFilter13NoData;
}
