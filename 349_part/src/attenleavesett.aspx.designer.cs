public partial class Atten_AttenLeaveSett
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.CheckBox chkSwapping;
    protected global::System.Web.UI.WebControls.CheckBox chkPasswrd;
    protected global::System.Web.UI.WebControls.CheckBox chkBetweenWOPH;
    protected global::System.Web.UI.WebControls.RadioButton optAbs;
    protected global::System.Web.UI.WebControls.RadioButton optLeave;
    protected global::System.Web.UI.WebControls.RadioButton optWOPH;
    protected global::System.Web.UI.HtmlControls.HtmlTable tbl1;
    protected global::System.Web.UI.WebControls.RadioButton optWO;
    protected global::System.Web.UI.WebControls.RadioButton optPH;
    protected global::System.Web.UI.WebControls.RadioButton optAll;
    protected global::System.Web.UI.HtmlControls.HtmlTable tbl2;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblOption;
    protected global::System.Web.UI.WebControls.CheckBox chkGenerateDayInstance;
    protected global::System.Web.UI.WebControls.CheckBox chkMemoTimeOut;
    protected global::System.Web.UI.WebControls.CheckBox chkConsiderEarlyHrs;
    protected global::System.Web.UI.WebControls.CheckBox chkhalfofmaxlatemark;
    protected global::System.Web.UI.WebControls.Button btnSave;
}
