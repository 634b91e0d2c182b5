// Control fields of PMS_AddPMSFundGroups, written for the build from the controls its code uses (no designer file shipped).

public partial class PMS_AddPMSFundGroups
{
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadFilePath;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadErrorFilePath;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.View lstView;
    protected global::System.Web.UI.WebControls.Label ltrFileFormatDisp;
    protected global::System.Web.UI.WebControls.HyperLink lnkDoc;
    protected global::System.Web.UI.WebControls.Image imgDelFile;
    protected global::System.Web.UI.WebControls.Button btnImport;
    protected global::System.Web.UI.WebControls.Panel pnlErrorLink;
    protected global::System.Web.UI.WebControls.View lstImport;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnLeftEmp;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.TextBox txtFundGroupName;
    protected global::System.Web.UI.WebControls.HiddenField hdnFundGroupId;
    protected global::System.Web.UI.WebControls.View lstEntry;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.TextBox txtFundGroupRemark;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadedFile;
    protected global::System.Web.UI.WebControls.HyperLink lnkErrorLog;
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Button btnUpload;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpTCode;
}
