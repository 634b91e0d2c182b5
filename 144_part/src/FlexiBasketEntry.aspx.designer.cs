// Control fields of Reim_FlexiBasketEntry, written for the build from the runat="server" ids of its markup (no designer file shipped).
public partial class Reim_FlexiBasketEntry
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View EntryView;
    protected global::System.Web.UI.WebControls.Label lblFlexiBasketNote;
    protected global::System.Web.UI.HtmlControls.HtmlIframe FlexiBasketNote;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblEmpDisp;
    protected global::System.Web.UI.WebControls.Label lblEmp;
    protected global::System.Web.UI.WebControls.Label lblEmpRemark;
    protected global::System.Web.UI.WebControls.TextBox txtEmpRemark;
    protected global::System.Web.UI.WebControls.Label lblApprRemark;
    protected global::System.Web.UI.WebControls.TextBox txtApprRemark;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.DropDownList drpStatus;
    protected global::System.Web.UI.WebControls.Label lblAllocatedAmt;
    protected global::System.Web.UI.WebControls.TextBox lblUsedAmount;
    protected global::System.Web.UI.WebControls.TextBox lblBalanceAmount;
    protected global::System.Web.UI.WebControls.Label lblAllocatedMonthAmt;
    protected global::System.Web.UI.WebControls.TextBox lblMonthUsedAmount;
    protected global::System.Web.UI.WebControls.TextBox lblMonthBalanceAmount;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Button btnPrintVoucher;
    protected global::System.Web.UI.WebControls.Button btnSubmitHOD;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField hdnStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnSubmitHOD;
    protected global::System.Web.UI.WebControls.HiddenField hdnReqDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnReqTime;
    protected global::System.Web.UI.WebControls.HiddenField hdnFlexiBasketColumn;
    protected global::System.Web.UI.WebControls.HiddenField hdnHREmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdngr_code;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.Literal ltrApplicationStatus;
    protected global::System.Web.UI.WebControls.View ReportView;
    protected global::System.Web.UI.WebControls.Button btnbacktoSelection;
    protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
}
