//------------------------------------------------------------------------------
// Control fields of Atten_HolidaysImport, from the generated page class's __BuildControl methods (no designer shipped).
//------------------------------------------------------------------------------

public partial class Atten_HolidaysImport {
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Literal ltrFileSize;
    protected global::System.Web.UI.WebControls.Label Label14;
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.HyperLink lnkDoc;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile;
    protected global::System.Web.UI.WebControls.Button btnUpload;
    protected global::System.Web.UI.WebControls.Button btnImport;
    protected global::System.Web.UI.WebControls.Button btnback;
    protected global::System.Web.UI.WebControls.HyperLink lnkErrorLog;
    protected global::System.Web.UI.WebControls.Panel pnlErrorlnk;
    protected global::System.Web.UI.WebControls.Literal ltrFileFormatDisp;
    protected global::System.Web.UI.WebControls.View lstImpHolidays;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadedFile;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadFilePath;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadErrorFilePath;
    protected global::System.Web.UI.WebControls.HiddenField hdnTotalHolidaySetting;
}
