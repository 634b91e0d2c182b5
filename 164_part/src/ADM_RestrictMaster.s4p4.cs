// Control fields of ADM_RestrictMaster, declared from the controls its code uses (no designer file ships with this part; written for the build).

public partial class ADM_RestrictMaster {
    /// <summary>
    /// HdnModuleId and HdnId are HiddenField controls, so whatever value the page puts in them is
    /// sent back with the form on each postback instead of being held on the server.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnModuleId;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField HdnId;
    /// <summary>
    /// lGrade through lGroup, and lDesignation below, are typed TextBox here, whereas other pages
    /// type the same ids as Label. Each field's type has to match the control with that id in this
    /// page's markup.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    protected global::System.Web.UI.WebControls.TextBox lDept;
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    /// <summary>
    /// MultiView1 renders only one of its View controls at a time, the one chosen by
    /// ActiveViewIndex.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    /// <summary>
    /// The hidden fields HdnGrade to HdnGroup, and HdnDesignation, each share a suffix with one of
    /// the text fields above. This gives every dimension one visible control and one separately
    /// posted hidden value.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.HiddenField HdnDesignation;
    protected global::System.Web.UI.WebControls.TextBox lDesignation;
    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;
    protected global::System.Web.UI.WebControls.HiddenField hdnCall;
    protected global::System.Web.UI.WebControls.Label lblHeader;
    protected global::System.Web.UI.WebControls.Button btnBack;
    protected global::System.Web.UI.WebControls.Menu Menu1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.Button btnCancel;
}
