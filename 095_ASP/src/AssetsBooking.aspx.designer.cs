public partial class Booking_AssetsBookingApr
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblhead;
    protected global::System.Web.UI.WebControls.Label lblAssetsName;
    protected global::System.Web.UI.WebControls.Label lblMsg1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg1;
    protected global::System.Web.UI.WebControls.Label lblFromdate;
    protected global::System.Web.UI.WebControls.TextBox txtfromdate;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblMode;
    protected global::System.Web.UI.WebControls.Label lblbkHead;
    protected global::System.Web.UI.WebControls.Label lblToDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.Label lblRemark;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.WebControls.TextBox txtAprRemark;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.DropDownList ddlCategory;
    protected global::System.Web.UI.WebControls.SqlDataSource CategorySqlDataSource;
    protected global::System.Web.UI.WebControls.DropDownList ddlSubCategory;
    protected global::System.Web.UI.WebControls.DropDownList ddlAssest;
    protected global::System.Web.UI.WebControls.DropDownList drpStatus;
    protected global::System.Web.UI.WebControls.Label lblMonth;
    protected global::System.Web.UI.WebControls.Label lblYear;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
    protected global::System.Web.UI.WebControls.HiddenField hdnCurrmonth;
    protected global::System.Web.UI.WebControls.HiddenField hdnSmnth;
    protected global::System.Web.UI.WebControls.HiddenField hdnSyear;
    protected global::System.Web.UI.WebControls.HiddenField hdnDays;
    protected global::System.Web.UI.WebControls.HiddenField hdnBkId;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;
}
