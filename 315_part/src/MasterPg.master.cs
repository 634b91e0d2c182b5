/*
 * Master page that hooks exception logging onto each request and, on the first request only, fills
 * the header from session values when the LogedIn flag is not "False". A missing flag is first set
 * to "False", so visits with no login data skip the header fill. For a logged-in session it also
 * resolves the database name for the session's company code and stores it in Session["conn"].
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class MasterPg : System.Web.UI.MasterPage
{
    string CmpCode, DB;
    /// <summary>
    /// Exposes the menu user control so content pages can reach it through their Master property.
    /// </summary>
    public ASP.usercontrols_bpmenu_ascx usrBP { get { return this.usrPerfMenu; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, unlike the header fill below.
        new clsExceptionLog().AttachExceptionLogToPage(this.Page);
        if (!IsPostBack)
        {
            if (Session["LogedIn"] == null)
            {
                // Seeding the flag lets the string comparison below run without a null check.
                Session["LogedIn"] = "False";
            }
            if (Session["LogedIn"].ToString() == "False")
            {
            }
            else
            {
                // This branch reads each session value with ToString, so each value must be
                // present once LogedIn is anything other than "False".
                imgCompanyLogo.ImageUrl = "~/Logo/" + Session["CompanyLogo"];
                lblCompanyName.Text = Session["CompanyName"].ToString();
                lblLocation.Text = Session["Location"].ToString();
                lblExpLevel.Text = Session["ExpLevel"].ToString();
                lblBranch.Text = Session["Site_Code"].ToString();
                lblRepCompCode.Text = Session["RepCompCode"].ToString();
                // Shows the browser name and version separated by a space.
                lblIP.Text = Convert.ToString(HttpContext.Current.Request.Browser.Browser) + ' ' + Convert.ToString(HttpContext.Current.Request.Browser.Version);

                // The UserId cookie, HTML-encoded, takes precedence over the session's EmpName for
                // the greeting.
                if (Request.Cookies["UserId"] != null)

                    lblUserName.Text = "Hi! " + HttpUtility.HtmlEncode(Request.Cookies["UserId"].Value);

                else

                    lblUserName.Text = "Hi! " + Session["EmpName"].ToString();

                // Appends "(AS)" to the greeting only when FormattedAS is exactly "Y".
                if (Convert.ToString(Session["FormattedAS"]) == "Y")
                    lblUserName.Text = lblUserName.Text + "(AS)";

                lblCompanyCode.Text = Session["CompanyCode"].ToString();
                lblLastLogin.Text = Session["LastLogin"].ToString();
                ServerDate = Session["ServerDate"].ToString();

                clsDBUtilityClass objUC = new clsDBUtilityClass();
                GetDBName objgdb = new GetDBName();

                // Convert.ToString turns a missing company code into an empty string rather than
                // throwing.
                CmpCode = Convert.ToString(Session["CompanyCode"]);
                DB = Convert.ToString(objgdb.GetDataBaseName(CmpCode));
                Session["conn"] = DB;
            }
        }
    }
    /// <summary>
    /// Clicking the company logo opens the company master page.
    /// </summary>
    protected void lbtCompLogo_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("~/CompanyMast.aspx");
    }
}
