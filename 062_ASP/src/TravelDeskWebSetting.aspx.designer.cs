// Control fields of TravelDesk_TravelDeskWebSetting, written for the build from its generated page class (no designer file shipped).
public partial class TravelDesk_TravelDeskWebSetting
{
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.CheckBox chkEmailApp;
    protected global::System.Web.UI.WebControls.CheckBox chkEmailHR;
    protected global::System.Web.UI.WebControls.CheckBox chkEmailEmp;
    protected global::System.Web.UI.WebControls.CheckBox chkEmailEmpTicketInfoAdded;
    protected global::System.Web.UI.WebControls.CheckBox chkSendRevokeEmailTR;
    protected global::System.Web.UI.WebControls.CheckBox chkSendApprEmailEmp;
    protected global::System.Web.UI.WebControls.CheckBox chkSmsApp;
    protected global::System.Web.UI.WebControls.CheckBox chkSmsHR;
    protected global::System.Web.UI.WebControls.CheckBox chkSmsEmp;
    protected global::System.Web.UI.WebControls.CheckBox chkSmsEmpTicketInfoAdded;
    protected global::System.Web.UI.WebControls.CheckBox chkEmailSameStgAppr_Travel;
    protected global::System.Web.UI.WebControls.CheckBox chkTravelEmailApprove;
    protected global::System.Web.UI.WebControls.CheckBox chkPrintEmpDept;
    protected global::System.Web.UI.WebControls.CheckBox chkPrintAprName;
    protected global::System.Web.UI.WebControls.CheckBox chkMakeRemarkMandatory;
    protected global::System.Web.UI.WebControls.CheckBox chkMakeTravelLocationOptional;
    protected global::System.Web.UI.WebControls.CheckBox chkDoNotAllowSameCity;
    protected global::System.Web.UI.WebControls.CheckBox chkAllowMultipleRequest;
    protected global::System.Web.UI.WebControls.CheckBox chkHideReportingDateTime;
    protected global::System.Web.UI.WebControls.CheckBox chkShowTourOnTravelRequest;
    protected global::System.Web.UI.WebControls.TextBox txtAllowdaysUpto;
    protected global::System.Web.UI.WebControls.Button btnSave;
}
