/*
 * Declares protected fields of a partial Page class that ASP.NET binds to server controls with
 * matching IDs in the markup; it holds no logic.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using BridaFen;

using System.Data.SqlClient;
using SpineUserSetup;
using System.Web.Services;


public partial class HRDash : System.Web.UI.Page {
    protected System.Web.UI.HtmlControls.HtmlGenericControl tbWDGender;
    protected System.Web.UI.WebControls.Label lblAgeTitle;
    /// <summary>
    /// UpdatePanel re-renders only its own region on asynchronous postbacks.
    /// </summary>
    protected System.Web.UI.UpdatePanel UpdatePanel4;
    protected System.Web.UI.WebControls.Label lblMsgFilter2;
    protected System.Web.UI.WebControls.Label lblMainFilter2;
    /// <summary>
    /// Renaming a field without its markup ID leaves it null at run time.
    /// </summary>
    protected System.Web.UI.WebControls.DropDownList ddlMainFilter2;
    protected System.Web.UI.WebControls.Label lblChildFilter;
    protected System.Web.UI.WebControls.DropDownList ddlFilter2;
    protected System.Web.UI.WebControls.Button btnFilter2;
    protected System.Web.UI.WebControls.Button btnReset2;
    protected System.Web.UI.WebControls.Literal Literal3;
/// <summary>
/// Exposes a plain HTML element marked runat=server to server code.
/// </summary>
protected System.Web.UI.HtmlControls.HtmlGenericControl tbWDAge;
protected System.Web.UI.WebControls.Label lblMonthwiseExperienceTitle;
protected System.Web.UI.WebControls.Label lblMsgFilter3;
protected System.Web.UI.WebControls.Label lblMainFilter3;
}
