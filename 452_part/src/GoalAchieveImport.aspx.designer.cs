// Control fields of PMS_GoalAchieveImport, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_GoalAchieveImport
{
    protected global::System.Web.UI.WebControls.Panel pnlView;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblRemark;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblAchievedValue;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblCompDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadedFile;
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpTCode;
    protected global::System.Web.UI.WebControls.DropDownList drpFileSelect;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadFilePath;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadErrorFilePath;
    protected global::System.Web.UI.WebControls.HiddenField hdnGoalDef;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblEnteredby;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblEntryType;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblEntryDate;
    protected global::System.Web.UI.WebControls.Label lPeriod;
    protected global::System.Web.UI.WebControls.Label ltrFileFormatDisp;
    protected global::System.Web.UI.WebControls.HyperLink lnkDoc;
    protected global::System.Web.UI.WebControls.Image imgDelFile;
    protected global::System.Web.UI.WebControls.Button btnImport;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.Button btnUpload;
    protected global::System.Web.UI.WebControls.Button btnSelect;
    protected global::System.Web.UI.WebControls.Label lblOr;
    protected global::System.Web.UI.WebControls.Label lblTotFile;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsgFileMsg;
    protected global::System.Web.UI.WebControls.Label lblMsgFileErrMsg;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
}
