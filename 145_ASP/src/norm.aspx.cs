/*
 * Declares the protected control fields for the norm page, the half of the partial class that lets
 * code-behind reach controls defined in the page markup. ASP.NET assigns each field the markup
 * control whose ID matches its name, so a field whose ID is renamed or removed in markup stays
 * null.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


using SP = SpineSystem.SPCommon;
using BL = SpineSystem.BLCommon;
using Bns = SpineSystem;
using DorberioQry = SpineSystem.DorberioQuery;
using BDO = SpineSystem.BusinessObjects;


public partial class norm : BasePage
{


    #region IDE code, donot remove


    protected System.Web.UI.WebControls.LinkButton btnApraisalGen;

    protected System.Web.UI.WebControls.Button btnAutogradeEditSubmit;

    /// <summary>
    /// HtmlGenericControl serves markup elements marked runat=server that have no more specific
    /// control class, letting code change their attributes, visibility or content.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlGenericControl ddlOptions;

    protected System.Web.UI.WebControls.LinkButton btnCopyAprRating;

    protected System.Web.UI.WebControls.Panel pnlPeriodSelection;

    protected System.Web.UI.HtmlControls.HtmlGenericControl divNoteForAutoAppraisalByHr;

    protected System.Web.UI.WebControls.Label Label9;

    /// <summary>
    /// The global:: prefix resolves System from the root namespace, so a nearer type or namespace
    /// named System cannot change what these fields refer to.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox lPeriod;

    protected global::System.Web.UI.WebControls.TextBox lPeriodOLD;

    protected global::System.Web.UI.WebControls.Button btnAutoAppraisal;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hr;

    protected System.Web.UI.WebControls.Label lblDispPMSCategory;

    protected System.Web.UI.WebControls.TextBox lPMSCategory;

    protected System.Web.UI.WebControls.ImageButton imgPmsCategory;

    protected System.Web.UI.WebControls.Label lblBaseOnLabel;

    protected System.Web.UI.WebControls.DropDownList drpApprFormRptOnBases;

    protected System.Web.UI.WebControls.Label lblBaseOn;

    protected System.Web.UI.WebControls.Label lblCompany;

    protected System.Web.UI.WebControls.TextBox txtCompanyName;

    protected System.Web.UI.WebControls.Label lblGrade;

    protected System.Web.UI.WebControls.TextBox lGrade;

    protected System.Web.UI.WebControls.Label lblBranch;

    protected System.Web.UI.WebControls.TextBox lBranch;

    protected System.Web.UI.WebControls.Label lblDepartment;

    protected System.Web.UI.WebControls.TextBox lDept;

    protected System.Web.UI.WebControls.Label lblDivision;

    protected System.Web.UI.WebControls.TextBox lDivision;

    protected System.Web.UI.WebControls.Label lblUnit;

    protected System.Web.UI.WebControls.TextBox lUnit;

    /// <summary>
    /// A field only refers to a control; the markup must still declare a control with this ID.
    /// </summary>
    protected System.Web.UI.WebControls.Label lblCategory;
    #endregion
}
