//------------------------------------------------------------------------------
// Control fields of DailyAttenEntry, from the generated page class's __BuildControl methods (no designer shipped).
//------------------------------------------------------------------------------

public partial class DailyAttenEntry {
    protected global::System.Web.UI.WebControls.Label lblErrMsg2;
    protected global::System.Web.UI.WebControls.Label lblBodyTempMsg;
    protected global::System.Web.UI.WebControls.Button btnok;
    protected global::System.Web.UI.WebControls.Label lblCaption;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblCount;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
    protected global::System.Web.UI.WebControls.Label lblTempNote;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblRowLock;
    protected global::System.Web.UI.WebControls.Button btnSaveTop;
    protected global::System.Web.UI.WebControls.Button btnCancelTop;
    protected global::System.Web.UI.WebControls.Button btnDayLockTop;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Button btnDayLock;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnKeepOgInOutReg;
    protected global::System.Web.UI.WebControls.HiddenField hdnMaximumTemp;
    protected global::System.Web.UI.WebControls.HiddenField hdnCaptureTemp;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowPopup;
    protected global::System.Web.UI.WebControls.Label lblCutOffTiming;
    protected global::System.Web.UI.WebControls.LinkButton btnPopClose;
    protected global::System.Web.UI.WebControls.Label PopUpErrLbl;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TdPopErr;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.Label lblDailyInOut;
    protected global::System.Web.UI.WebControls.Panel pnlDailyInOut;
    protected global::System.Web.UI.WebControls.Panel GridPopUpPanel;
    protected global::System.Web.UI.WebControls.Panel PnlPopUp;
}
