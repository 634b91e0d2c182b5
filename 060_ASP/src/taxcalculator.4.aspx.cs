/*
 * Declares protected server-control fields of the partial TaxCalculator page, which ASP.NET binds
 * to controls with matching IDs in the page markup so page code can read and set them.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class TaxCalculator : System.Web.UI.Page
{
    /// <summary>
    /// A generic HTML element rather than a Label, so code can set its content.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnLimitHRAExemption;

    protected global::System.Web.UI.WebControls.TextBox txtAmt4;

    protected global::System.Web.UI.WebControls.TextBox txtAmt4_Q;

    protected global::System.Web.UI.WebControls.Label lblLimit80DD;

    protected global::System.Web.UI.WebControls.TextBox txtAmt5;

    protected global::System.Web.UI.WebControls.TextBox txtAmt5_Q;

    protected global::System.Web.UI.WebControls.Label lblLimit80DDB;

}
