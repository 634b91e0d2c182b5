/*
 * Code-behind for an attendance dashboard page. It sets the thread culture from the session before
 * the page is built, and it sends unhandled errors to an error page. On load it sends users with
 * no login session to the login page and applies localized resource text to dropdown items and
 * grid headers. On the first, non-postback request it also registers a client script and loads
 * shift details from a stored procedure into a static table. The static fields belong to the
 * class, so every request and session in the application shares them. The data-bound handler
 * merges cells of adjacent rows that share a first-column value.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.SqlClient;
using System.IO;
using Microsoft.VisualBasic.FileIO;

public partial class AttenDashBoard : System.Web.UI.Page
{


    /// <summary>
    /// Culture is set in PreInit so that resource lookups and formatting in later page events use
    /// it. CreateSpecificCulture turns a neutral name such as "fr" into a specific culture, because
    /// CurrentCulture needs one for formatting.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        string Culture;
        if (Session["CultureName"] == null)
            Culture = "en-US";
        else
            Culture = Session["CultureName"].ToString();

        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Culture);
        System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(Culture);
    }

    /// <summary>
    /// Only HttpUnhandledException causes a redirect; any other error is cleared and not
    /// redirected. Clearing first stops ASP.NET's default error handling from running. The message
    /// and stack trace are URL-encoded so that spaces or '&amp;' cannot split the query string.
    /// </summary>
    protected void Page_Error(object sender, EventArgs e)
    {
        Exception ex = Server.GetLastError();
        Server.ClearError();  // Clear the error
        if (ex is HttpUnhandledException)
        {
            string targetUrl = "~/ErrorPage.aspx?aspxerrorpath=" + Request.Path.ToString()
                + "&errMsg=" + Server.UrlEncode(ex.Message)
                + "&StackTrace=" + Server.UrlEncode(ex.StackTrace.ToString());
            Response.Redirect(targetUrl);
        }
    }


    /// <summary>
    /// With an empty body, no exception is raised when a control renders outside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        /* Confirms that an HtmlForm control is rendered for the specified ASP.NET
           server control at run time. */
    }

    public void Remarks(string remarks)
    {
        // A non-null empty string becomes the marker NoRemark. Otherwise each CRLF pair becomes
        // the text newLine and each single quote is doubled. A null argument throws when Length is
        // read.
        if (remarks.Length == 0)
            remarks = "NoRemark";
        else
            remarks = remarks.Replace("\r\n", "newLine").Replace("'", "''");

    }

    /// <summary>
    /// These are static, so the last value written by any request is visible to all users, unlike
    /// Session values.
    /// </summary>
    public static string Login1, EmpUnKID, EmpCode, Emp_process_SP;
    public static DataTable DT;
    public static DataTable dtShiftDetails;
    String tDate, nDate;


    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The redirect happens only when both LoginUserName and UserRole are missing.
            // Response.Redirect(url) ends the response, so the rest of Page_Load does not run.
            if (this.Session["LoginUserName"] == null && this.Session["UserRole"] == null)
            {
                Login1 = null; EmpUnKID = null; EmpCode = null;
                Response.Redirect("~/UserLogin.aspx?");
            }

            lblHeading.Text = Utility.GetDynamicResource("Attendacedashboardesshead");

            // The same resource text replaces items 0, 1, 3 and 4 of ddlFilter and item 0 of the
            // other three filters. When the resource is empty, the markup text is kept.
            // FindByValue returns null for an absent value, which would throw here.
            if (Utility.GetDynamicResource("Attendacededtransferddlvalue") != "")
            {
                ddlFilter.Items.FindByValue("0").Text = (Utility.GetDynamicResource("Attendacededtransferddlvalue"));
                ddlFilter.Items.FindByValue("1").Text = (Utility.GetDynamicResource("Attendacededtransferddlvalue"));
                ddlFilter.Items.FindByValue("3").Text = (Utility.GetDynamicResource("Attendacededtransferddlvalue"));
                ddlFilter.Items.FindByValue("4").Text = (Utility.GetDynamicResource("Attendacededtransferddlvalue"));
                ddlFilter2.Items.FindByValue("0").Text = (Utility.GetDynamicResource("Attendacededtransferddlvalue"));
                ddlFilter3.Items.FindByValue("0").Text = (Utility.GetDynamicResource("Attendacededtransferddlvalue"));
                ddlFilter4.Items.FindByValue("0").Text = (Utility.GetDynamicResource("Attendacededtransferddlvalue"));
            }

            if (Utility.GetDynamicResource("Commondashboarddepartment") != "")
            {
                ddlMainFilter.Items.FindByValue("10").Text = Utility.GetDynamicResource("Commondashboarddepartment");
                ddlMainFilter2.Items.FindByValue("10").Text = Utility.GetDynamicResource("Commondashboarddepartment");
                ddlMainFilter3.Items.FindByValue("10").Text = Utility.GetDynamicResource("Commondashboarddepartment");
                ddlMainFilter4.Items.FindByValue("10").Text = Utility.GetDynamicResource("Commondashboarddepartment");
            }
            // Banner Resources
            ifrmMessage.Attributes.Add("src", "/ESSCommon/CBanner.aspx?lang=" + Session["CultureName"].ToString() + "");

            // This binding runs only on the first request; on postbacks the controls keep their
            // state through view state.
            if (!IsPostBack)
            {
                BindProcess();
                CallTealium();
                // Cleared before binding so that, if no PayGroup is in session, the table stays
                // null instead of holding another request's rows.
                dtShiftDetails = null;
                BindShiftData();

                GridView6.Columns[Utility.GetColIndexByColName(GridView6, "EmpCode")].HeaderText = Utility.GetDynamicResource("ReportsEmployeeCode"); ;
                GridView6.Columns[Utility.GetColIndexByColName(GridView6, "EmpName")].HeaderText = Utility.GetDynamicResource("Reportsemployeename");
                GridView6.Columns[Utility.GetColIndexByColName(GridView6, "LateCount")].HeaderText = Utility.GetDynamicResource("ReportsLateMarks");


                // Both dates use the invariant format yyyy-MM-dd, so the culture set in PreInit
                // cannot change their digits or separators.
                tDate = System.DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                nDate = System.DateTime.Now.AddDays(1).ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            }

        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    //function to call tealium process
    public void CallTealium()
    {
        try
        {
            //script to call tealium
            if (!ClientScript.IsClientScriptBlockRegistered(GetType(), "CallMyFunction"))
            {
                // The script defines CallMyFunction, which calls callSubPageFunction only if the
                // page defines it as a function. The script then calls CallMyFunction at once. The
                // registration key keeps it to one block per page.
                StringBuilder Str = new StringBuilder();
                Str.Append("<script type =\"text/javascript\">");
                Str.Append(@"function CallMyFunction(){if ((typeof callSubPageFunction == 'function')){callSubPageFunction();}}");
                Str.Append("CallMyFunction();");
                Str.Append("</script>");
                ClientScript.RegisterClientScriptBlock(GetType(), "CallMyFunction", Str.ToString());
            }

        }


        catch (Exception ex)
        {

        }
    }

    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Rows are walked from last to second. When a row's first cell equals the first cell of the
    /// row above, each of its non-empty, non-&amp;nbsp; cells is hidden and the matching cell above
    /// gets a RowSpan. For example, two adjacent rows with code "E1": the second row's cells are
    /// hidden and the first row's cells get RowSpan 2.
    /// </summary>
    protected void GridView1_onDataBound(object sender, EventArgs e)
    {
        for (int i = GridView6.Rows.Count - 1; i > 0; i--)
        {
            GridViewRow row = GridView6.Rows[i];
            GridViewRow previousRow = GridView6.Rows[i - 1];
            for (int j = 0; j < row.Cells.Count; j++)
            {
                if ((row.Cells[0].Text == previousRow.Cells[0].Text))
                {
                    if (GridView6.Rows[i].Cells[j].Text != "" && GridView6.Rows[i].Cells[j].Text != "&nbsp;")
                    {
                        if (i != 0)
                        {
                            for (int k = 0; k < GridView6.Rows.Count; k++)
                            {
                                if ((GridView6.Rows[k].Cells[0].Text == row.Cells[0].Text))
                                {
                                    row = GridView6.Rows[k];
                                    break;
                                }
                            }
                        }
                        if (previousRow.Cells[j].RowSpan < 2)
                            previousRow.Cells[j].RowSpan = 2;
                        else
                            previousRow.Cells[j].RowSpan += 1;
                        GridView6.Rows[i].Cells[j].Visible = false;
                    }
                }
            }
        }

    }

    protected void lnkkognipunch_Click(object sender, EventArgs e)
    {
    }
    //start of code to get tooltiptext and string format

    public string GetTruncatedText(string text, int maxGivenLength)
    {
        // For example, "Attendance" with a maximum of 5 gives "Atten...". Text at or under the
        // limit is returned unchanged. Null text throws, and so does a negative limit, through
        // Substring.
        return text.Length <= maxGivenLength ? text : text.Substring(0, maxGivenLength) + "...";


    }
    //end of code to get tooltiptext and string format
    #region "Shift details"
    public void BindShiftData()
    {
        // If PayGroup is missing, nothing is queried. If any other session key used below is
        // missing, ToString throws.
        if (Session["PayGroup"] != null)
        {
            using (SqlConnection con = new SqlConnection(Utility.GetConString()))
            {

                using (SqlCommand cmd = new SqlCommand("sp_AttnShiftChart", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@DashType", 0);//0 ForShiftMessage
                    cmd.Parameters.AddWithValue("@EmpCode", Session["EmpCode"].ToString());
                    cmd.Parameters.AddWithValue("@BranchCode", Session["BranchCode"].ToString());
                    cmd.Parameters.AddWithValue("@Lang", Session["Lang"].ToString());
                    cmd.Parameters.AddWithValue("@PayGroup", Session["PayGroup"].ToString());
                    cmd.Parameters.AddWithValue("@UserId", Session["UserId"].ToString());
                    cmd.Connection = con;
                    con.Open();
                    dtShiftDetails = new DataTable();
                    // Load reads every row the procedure returns. The using blocks dispose the
                    // command and connection even if the query throws.
                    dtShiftDetails.Load(cmd.ExecuteReader());

                    con.Close();
                }
            }


        }
    }
    #endregion
}
