public partial class Atten_AttenGroupShifts
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.Label lblHeader;

    protected global::System.Web.UI.WebControls.Label Label4;

    protected global::System.Web.UI.WebControls.DropDownList ddlAttendanceGroup;

    protected global::System.Web.UI.WebControls.Label lblMsg1;

    protected global::System.Web.UI.WebControls.Button Button1;

    protected global::System.Web.UI.WebControls.Button Button2;

    protected global::System.Web.UI.WebControls.GridView GridView1;

    protected global::System.Web.UI.WebControls.Button btnSave;

    protected global::System.Web.UI.WebControls.Button btnCancelAvailable;

    protected global::AjaxControlToolkit.TabPanel TabPanel1;

    protected global::System.Web.UI.WebControls.Label lblMsg2;

    protected global::System.Web.UI.WebControls.Label lblErrMsg2;

    protected global::System.Web.UI.WebControls.Button Button3;

    protected global::System.Web.UI.WebControls.Button Button4;

    protected global::System.Web.UI.WebControls.GridView GridView2;

    protected global::System.Web.UI.WebControls.Button btnRemove;

    protected global::System.Web.UI.WebControls.Button btnCancelAssigned;

    protected global::AjaxControlToolkit.TabPanel TabPanel2;

    protected global::AjaxControlToolkit.TabContainer TabContainer1;

    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
}
