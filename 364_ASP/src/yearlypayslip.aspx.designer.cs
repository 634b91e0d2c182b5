// Control fields of the page, from the generated page class's __BuildControl methods (364_ASP/src/ASP/yearlypayslip_aspx.cs).
public partial class YearlyPayslip {
    protected System.Web.UI.WebControls.Label lblCaption;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.DropDownList drpPeriod;
    protected System.Web.UI.WebControls.Button btnRefresh;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Literal Literal1;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.GridView GridView2;
    protected System.Web.UI.WebControls.Literal Literal2;
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
}
