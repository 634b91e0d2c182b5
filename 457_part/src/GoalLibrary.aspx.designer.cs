// Control fields of PMS_GoalLibrary, written for the build from its markup (no designer file shipped).

public partial class PMS_GoalLibrary
{
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdNote;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.DropDownList drpGoalType;
    protected global::System.Web.UI.WebControls.DropDownList drpPMSCategory;
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.DropDownList drpFields;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.CheckBox chkDetail;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.DropDownList ddlGoalType;
    protected global::System.Web.UI.WebControls.TextBox txtGoalCode;
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    protected global::System.Web.UI.WebControls.DropDownList ddlPMSCategory;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.DropDownList drpGoalCategory;
    protected global::System.Web.UI.WebControls.Label lblGoalCategory;
    protected global::System.Web.UI.WebControls.Label lblDef;
    protected global::System.Web.UI.WebControls.TextBox txtGoalDef;
    protected global::System.Web.UI.WebControls.Label lblGoalDesc;
    protected global::System.Web.UI.WebControls.TextBox txtGoalDesc;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trMeasuremet;
    protected global::System.Web.UI.WebControls.Label lblMeasureVal;
    protected global::System.Web.UI.WebControls.TextBox txtMeasureVal;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trTrackingFrequency;
    protected global::System.Web.UI.WebControls.TextBox txtMeasureFreq;
    protected global::System.Web.UI.WebControls.Literal ltrFileSize;
    protected global::System.Web.UI.WebControls.Label lblErrorMsg1;
    protected global::System.Web.UI.WebControls.Label lblMsg1;
    protected global::System.Web.UI.WebControls.FileUpload importGoalLib;
    protected global::System.Web.UI.WebControls.HyperLink lnkErrorLog;
    protected global::System.Web.UI.WebControls.CheckBox chkDelete;
    protected global::System.Web.UI.WebControls.Literal ltrFileFormatDisp;
    protected global::System.Web.UI.WebControls.HiddenField hdnGoalLibId;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblGoalDefinition;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblGoalDesc;
    protected global::System.Web.UI.WebControls.HiddenField hdnSelectedGroup;
    protected global::System.Web.UI.WebControls.HiddenField hdnlblMeasurementScale;
}
