/*
 * Declares the controls of the candidate master page as protected fields, which ASP.NET links to
 * the markup controls with the same IDs: many hidden fields, one update panel and two SQL data
 * sources. A HiddenField's Value is a string that is rendered into the form and posted back, so
 * values set in it persist between requests.
 */
using AjaxControlToolkit;
using SpineCommon;
using SpineUserSetup;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class CandidateMasterfrm : System.Web.UI.Page
{
    protected global::System.Web.UI.WebControls.HiddenField hdnExEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnAppByEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnCanExEmp;
    /// <summary>
    /// An UpdatePanel lets the controls inside it refresh through partial postbacks instead of a
    /// full page reload.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
    protected global::System.Web.UI.WebControls.HiddenField txtHFldMode;
    protected global::System.Web.UI.WebControls.HiddenField hdnCanUniqueKeyValidate;
    protected global::System.Web.UI.WebControls.HiddenField hdnUploadedFile;
    protected global::System.Web.UI.WebControls.HiddenField hdnHRCode;
    /// <summary>
    /// hdnCanDoc1 to hdnCanDoc5 form a numbered set of five, matching the five hdnDelCanDoc fields
    /// below.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnCanDoc1;
    protected global::System.Web.UI.WebControls.HiddenField hdnCanDoc2;
    protected global::System.Web.UI.WebControls.HiddenField hdnCanDoc3;
    protected global::System.Web.UI.WebControls.HiddenField hdnCanDoc4;
    protected global::System.Web.UI.WebControls.HiddenField hdnCanDoc5;
    protected global::System.Web.UI.WebControls.HiddenField hdnDeleteResume;
    protected global::System.Web.UI.WebControls.HiddenField hdnDelCanDoc1;
    protected global::System.Web.UI.WebControls.HiddenField hdnDelCanDoc2;
    protected global::System.Web.UI.WebControls.HiddenField hdnDelCanDoc3;
    protected global::System.Web.UI.WebControls.HiddenField hdnDelCanDoc4;
    protected global::System.Web.UI.WebControls.HiddenField hdnDelCanDoc5;
    /// <summary>
    /// Its Value is a string, so any use of it as a digit count must parse it first.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowNoOfDigitforMobile;
}
