// Control fields of Atten_MobileIORpt, declared from the controls its code uses (no designer file ships with this part; written for the build).

public partial class Atten_MobileIORpt {
    /// <summary>
    /// MultiView1 shows at most one View child at a time, picked by ActiveViewIndex, where -1 shows
    /// none.
    /// </summary>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    /// <summary>
    /// A HiddenField's string Value round-trips with each form post but is never displayed; each
    /// Hdn field here sits next to a TextBox with the same suffix, such as HdnGrade and lGrade.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.TextBox lDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    /// <summary>
    /// A RadioButtonList allows at most one selected item, and SelectedValue is an empty string
    /// when none is chosen.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnShifts;
    protected global::System.Web.UI.WebControls.Label lblOldShift;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    /// <summary>
    /// Setting Visible to false on this server-side table row drops the whole row from the rendered
    /// HTML rather than hiding it.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trNote;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    protected global::System.Web.UI.WebControls.HiddenField HdnCompany;
    protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
    protected global::System.Web.UI.WebControls.DropDownList ddlOrderBy;
    protected global::System.Web.UI.WebControls.HiddenField hdnSaveEmpImgMobile;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowCovid;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrom;
    protected global::System.Web.UI.WebControls.DropDownList ddlFenceRange;
    /// <summary>
    /// SqlDataSource1 feeds GridView1 only if the markup names it in the grid's DataSourceID;
    /// otherwise the grid shows data only after code sets DataSource and calls DataBind.
    /// </summary>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton9;
    /// <summary>
    /// Each name here may appear only once across all parts of the partial class; declaring it
    /// again in another part breaks the build with a duplicate member error.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trFenceDtl;
}
