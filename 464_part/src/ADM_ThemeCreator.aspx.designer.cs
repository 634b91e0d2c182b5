public partial class ADM_ThemeCreator
{
    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.Menu Menu1;

    protected global::System.Web.UI.WebControls.Menu Menu2;

    protected global::System.Web.UI.WebControls.Label lblMsg;

    protected global::System.Web.UI.WebControls.Label lblErrMsg;

    protected global::System.Web.UI.WebControls.Literal Literal1;

    protected global::System.Web.UI.WebControls.View selectView;

    protected global::System.Web.UI.WebControls.Label lblMsg1;

    protected global::System.Web.UI.WebControls.Label lblErrMsg1;

    protected global::System.Web.UI.WebControls.TextBox txtMnuColor;

    protected global::System.Web.UI.WebControls.Button btnColSel;

    protected global::System.Web.UI.WebControls.TextBox txtBtnColor;

    protected global::System.Web.UI.WebControls.Button btnColSel1;

    protected global::System.Web.UI.WebControls.DropDownList drpFontSize;

    protected global::System.Web.UI.WebControls.Literal lblSampleText;

    protected global::System.Web.UI.WebControls.Button btnSave;

    protected global::System.Web.UI.WebControls.Button btnCancel;

    protected global::System.Web.UI.WebControls.View editView;

    protected global::System.Web.UI.WebControls.MultiView MultiView1;

    protected global::System.Web.UI.WebControls.HiddenField hdnThemePath;

    protected global::System.Web.UI.WebControls.HiddenField hdnThemeMainSource;

    protected global::System.Web.UI.WebControls.HiddenField txtHFld;

    protected global::System.Web.UI.WebControls.HiddenField hdnMnuColor;

    protected global::System.Web.UI.WebControls.HiddenField hdnBtnColor;

    protected global::System.Web.UI.WebControls.HiddenField hdnThemeInUse;

    protected global::System.Web.UI.WebControls.HiddenField hdnThemeSettingsExists;
}
