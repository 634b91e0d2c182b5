// Control fields of PMS_FundAllocation, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_FundAllocation
{
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllBatchId;
    protected global::System.Web.UI.WebControls.GridView GridView2;
    protected global::System.Web.UI.WebControls.DropDownList ddlFEGrpName;
    protected global::System.Web.UI.WebControls.HiddenField hdnFundTransBatchID;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowCheckbox;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.HiddenField hdnFundBatchId;
    protected global::System.Web.UI.WebControls.Image Img7;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.TextBox txtFundBatch;
    protected global::System.Web.UI.WebControls.TextBox txtTotalAmt;
    protected global::System.Web.UI.WebControls.HiddenField hdnBatchId;
    protected global::System.Web.UI.WebControls.TextBox txtFundBatchName;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllocGroupId;
    protected global::System.Web.UI.WebControls.Label lblAllGrpName;
    protected global::System.Web.UI.WebControls.Label lblGrpFundAmt;
    protected global::System.Web.UI.WebControls.Label lblFundAmt;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGrpEmp;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGrpName;
    protected global::System.Web.UI.WebControls.CheckBox chkUsedonly;
    protected global::System.Web.UI.WebControls.GridView GridView3;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Button btnsaveEmp;
    protected global::System.Web.UI.WebControls.Button btnResetEmp;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trEmpRemark;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trgdv1;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trgdvEmpFund;
    protected global::System.Web.UI.WebControls.GridView gdvEmpFund;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trTotAmt;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGroup;
    protected global::System.Web.UI.WebControls.Label lblRemainingAmt;
    protected global::System.Web.UI.WebControls.Label lblUtilisedAmt;
}
