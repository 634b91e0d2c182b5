// Control fields of AdvMasterfrm, declared from the controls its code uses (no designer file ships with this part).

public partial class AdvMasterfrm {
    /// <summary>
    /// These protected fields are assigned by the page class generated from the markup, which
    /// derives from this class; a field whose id is absent from the markup stays null.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnAdvId;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField txtHFldMode;
    protected global::System.Web.UI.WebControls.TextBox txt_NewsPaperName;
    /// <summary>
    /// A CheckBoxList allows several selections at once, so all chosen values are found by checking
    /// Selected on each entry in Items.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cboFields;
    protected global::System.Web.UI.WebControls.LinkButton lblMsg;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    /// <summary>
    /// MultiView1 and MultiView2 keep separate ActiveViewIndex values, so switching the view of one
    /// leaves the other unchanged.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.TextBox txt_AdvDate;
    protected global::System.Web.UI.WebControls.TextBox txt_AdvHeading;
    protected global::System.Web.UI.WebControls.TextBox txt_AdvDetails;
    protected global::System.Web.UI.WebControls.HyperLink lnktxt_AdvScanDoc;
    protected global::System.Web.UI.WebControls.LinkButton lblErrMsg;
    /// <summary>
    /// A FileUpload holds the posted file only during the request that submits it; HasFile is false
    /// on any later postback.
    /// </summary>
    protected global::System.Web.UI.WebControls.FileUpload txt_AdvScanDoc;
    protected global::System.Web.UI.WebControls.LinkButton lblErrMsg0;
    protected global::System.Web.UI.WebControls.LinkButton lblErrMsg1;
    protected global::System.Web.UI.WebControls.LinkButton lblMsg0;
    protected global::System.Web.UI.WebControls.LinkButton lblErrMsg2;
    protected global::System.Web.UI.WebControls.Label LabelFormTitle;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button Button1;
}
