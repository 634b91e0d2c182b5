public partial class Booking_AssetsBookingSetUp
{
    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.WebControls.Label lblMsg1;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.CheckBox chkAssetBookingRequestByEmpToMgr;
    protected System.Web.UI.WebControls.CheckBox chkAssetBookingRequestByEmpToHR;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.CheckBox chkAssetBookingRequestByMgrToEmp;
    protected System.Web.UI.WebControls.CheckBox chkAssetBookingRequestByMgrToHR;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.CheckBox chkAssetBookingRequestByHRToEmp;
    protected System.Web.UI.WebControls.CheckBox chkAssetBookingRequestByHRToMgr;
    protected System.Web.UI.WebControls.Panel pnl1;
    protected System.Web.UI.WebControls.Button btnSave;
    protected System.Web.UI.WebControls.HiddenField HdnCallFrom;
}
