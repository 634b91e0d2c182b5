/*
 * Serves an organization chart page: on first load it checks page access and sets the header
 * title, and the browser then calls static web methods for HTML fragments and JSON.
 * GetOrganizationChartData loads one level of employees and their subordinate counts through
 * OrgChartInfo, using the session "Provider" value. It renders them with GetFormattedHeaderRow and
 * GetFormattedRow as six-column table rows. GetEmployeeInfo returns an employee detail fragment
 * with its photo placeholder filled in. PrepareOrgChartNew builds a flat JSON list of
 * id/name/parent nodes under one company node. Each web method turns an exception into an empty
 * string, or "[]" for the JSON method.
 */
#region Directives
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Text;
using System.Collections.Generic;
using System.Web.Services;
using Microsoft.VisualBasic;

using BridaFen;
#endregion

/// <summary>
/// Implementing IRequiresSessionState gives the page read-write session access, which the data
/// calls need for "Provider" and the company values.
/// </summary>
public class ADM_OrgChartList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Variables
    /// <summary>
    /// Matches the six cells per row (expander, photo, name, designation, department, location), so
    /// a child block's single cell spans the full width of the parent table.
    /// </summary>
    private const int cColSpan = 6;

    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.CheckBox chkExpand_Collapse;
    #endregion

    #region Properties
    /// <summary>
    /// Casts the request's profile to DefaultProfile; the cast throws if the configured profile is
    /// of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Casts the running application object to the concrete MvcApplication type, with the same cast
    /// rule as Profile.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET accepts Page.Theme changes only up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        //Get theme
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {
        // The access check and header run only on the first request; postbacks skip both. If
        // access validation returns False, the method stops before the header is set.
        if (!IsPostBack)
        {
            //Get User Information
            EmpInfo oEmpInfo = General.GetCurrentEmp();

            //Check Page Access Rights
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == General.Enums.ReturnTypes.False)
            { return; }

            // A missing "mnusr" value is passed as an empty string rather than null.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        }
    }
    #endregion

    #region Functions

    #region WebMethods
    /// <summary>
    /// pForLevel "parent" yields a header row plus data rows, or a message. "child" wraps the rows
    /// in a single tr/td/table so they can sit under an expanded row. Any other value yields bare
    /// rows with no header or wrapper.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string GetOrganizationChartData(string pForLevel, int pHeadEmpCode, string pHeadEmpName)
    {
        #region Variables
        DataTable objLevel1 = null;
        StringBuilder strBuilder = new StringBuilder();
        // Maps an employee code to its subordinate count; only codes present here get an expander
        // and a count.
        Dictionary<int, int> htHeadEmployeesForOrgChart = null;
        int vSubordinateCount = 0;
        #endregion

        // Any exception discards the partly built output and returns an empty string instead.
        try
        {
            OrgChartInfo ocInfo = new OrgChartInfo(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));

            // Both queries use the same level and head code, so the counts line up with the
            // returned employees.
            objLevel1 = ocInfo.GetOrgChartData(pForLevel, pHeadEmpCode);
            htHeadEmployeesForOrgChart = ocInfo.GetHeadEmployeesForOrgChart(pForLevel, pHeadEmpCode);

            #region Header Row
            // A null table gives "No details available." with no rows. An empty "parent" table
            // gives "No details found.". An empty "child" table adds nothing, so the result is an
            // empty string.
            if (objLevel1 != null)
            {
                //Main Header
                if ((pForLevel == "parent" && objLevel1.Rows.Count > 0))
                {
                    strBuilder.Append(GetFormattedHeaderRow());
                }
                else if ((pForLevel == "parent" && objLevel1.Rows.Count == 0))
                {
                    strBuilder.Append("<span class='spnMsg'>No details found.</span>");
                }

                //Table Row Opening Tags
                if ((pForLevel == "child" && objLevel1.Rows.Count > 0))
                {
                    strBuilder.Append("<tr class='OrgChartSelectedChild'>");
                    strBuilder.Append("<td colspan='" + cColSpan + "' class='OrgChartTDParent'>");
                    strBuilder.Append("<div>");
                    strBuilder.Append("<table class='tableFullWidth'>");
                }
            }
            else
            {
                //No Data Found
                strBuilder.Append("<span class='spnMsg'>No details available.</span>");
            }
            #endregion

            #region Data Rows
            // The null check in the loop condition skips the loop when no table came back.
            for (int i = 0; objLevel1 != null && i < objLevel1.Rows.Count; i++)
            {
                // Reset for every row so one employee's count is never carried over to the next.
                vSubordinateCount = 0;

                if (htHeadEmployeesForOrgChart != null)
                {
                    // Conversion.Val reads the leading numeric part of the value, e.g. "123" gives
                    // 123; the same conversion is used for the lookup and the rendered code.
                    if (htHeadEmployeesForOrgChart.ContainsKey(Convert.ToInt32(Conversion.Val(objLevel1.Rows[i]["Emp_Code"]))))
                    {
                        vSubordinateCount = htHeadEmployeesForOrgChart[Convert.ToInt32(Conversion.Val(objLevel1.Rows[i]["Emp_Code"]))];
                    }
                }

                // Every row receives the requested head code and name, so each name span carries
                // the head context of the level it belongs to.
                strBuilder.Append(GetFormattedRow(Convert.ToInt32(Conversion.Val(objLevel1.Rows[i]["Emp_Code"])),
                                    Convert.ToString(objLevel1.Rows[i]["emp_name"]).Trim(),
                                    Convert.ToString(objLevel1.Rows[i]["photo"]).Trim(),
                                    Convert.ToString(objLevel1.Rows[i]["DesigName"]).Trim(),
                                    Convert.ToString(objLevel1.Rows[i]["dept"]).Trim(),
                                    Convert.ToString(objLevel1.Rows[i]["br_code"]).Trim(),
                                    Convert.ToString(objLevel1.Rows[i]["do_resign"]).Trim(),
                                    vSubordinateCount, pHeadEmpCode, pHeadEmpName));
            }
            #endregion

            #region Table Row Closing Tags
            // Uses the same condition as the opening tags, so the wrapper is closed only when it
            // was opened.
            if ((objLevel1 != null && pForLevel == "child" && objLevel1.Rows.Count > 0))
            {
                strBuilder.Append("</table>");
                strBuilder.Append("</div>");
                strBuilder.Append("</td>");
                strBuilder.Append("</tr>");
            }
            #endregion
        }
        catch (Exception objException)
        {
            //Return empty row
            return string.Empty;
        }

        //Return output
        return strBuilder.ToString();
    }

    /// <summary>
    /// The first two headings are blank because they sit above the expander and photo columns; the
    /// total stays at six to match cColSpan.
    /// </summary>
    public static string GetFormattedHeaderRow()
    {
        try
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append("<tr class='SpineTDLight'>");
            strBuilder.Append("<th>");
            strBuilder.Append("");
            strBuilder.Append("</th>");
            strBuilder.Append("<th>");
            strBuilder.Append("");
            strBuilder.Append("</th>");
            strBuilder.Append("<th>");
            strBuilder.Append("Name");
            strBuilder.Append("</th>");
            strBuilder.Append("<th>");
            strBuilder.Append("Designation");
            strBuilder.Append("</th>");
            strBuilder.Append("<th>");
            strBuilder.Append("Department");
            strBuilder.Append("</th>");
            strBuilder.Append("<th>");
            strBuilder.Append("Location");
            strBuilder.Append("</th>");
            strBuilder.Append("</tr>");

            return strBuilder.ToString();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Builds one six-cell row. Text values are HTML-encoded, and an exception anywhere, such as an
    /// unparseable resign date, returns an empty string.
    /// </summary>
    public static string GetFormattedRow(int pEmpCode, string pEmpName, string pEmpPhoto, string pEmpDesig,
            string pEmpDept, string pEmpBranch, string pEmpDo_resign, int pEmpSubordinateCount,
                int pHeadEmpCode, string pHeadEmpName)
    {
        try
        {
            StringBuilder strBuilder = new StringBuilder();

            //Table Row Opening Tag
            strBuilder.Append("<tr>");

            //Subordinatem expander (+, -)
            strBuilder.Append("<td class='OrgChartTDExpand'>");
            // The "+" expander appears only when the count is above zero. It carries the employee
            // code and encoded name as data attributes, with data-displayed starting at 'N'.
            if (pEmpSubordinateCount > 0)
            {
                strBuilder.Append("<span data-displayed='N' data-EmpId='" + pEmpCode + "' data-EmpName='" + HttpUtility.HtmlEncode(pEmpName) + "' class='OrgChartGetSubordinates' title='Expand'>+</span>");
            }
            else
            {
                strBuilder.Append("");
            }
            strBuilder.Append("</td>");

            #region Photo
            strBuilder.Append("<td class='OrgChartTDPhoto'>");

            string vPath = "/EmpPhotoes";
            string vFileNameWithExt = "/EmpPhotoes/EmpPhoto.jpg";
            // Uses the employee's photo when the file exists under the user data path; otherwise
            // it falls back to the shared EmpPhoto.jpg.
            if (General.CheckFileExists(General.GetUserDataPath(vPath, pEmpPhoto)))
            {
                strBuilder.Append("<img class='OrgChartEmpPhoto' src='" + General.GetImagePath(vPath, pEmpPhoto, "../") + "' alt='Photo' />");
            }
            else
            {
                strBuilder.Append("<img class='OrgChartEmpPhoto' src='" + General.GetImagePath(vFileNameWithExt, "", "../") + "' alt='Photo' />");
            }

            strBuilder.Append("</td>");
            #endregion

            #region Employee Name
            strBuilder.Append("<td class='OrgChartTDName'>");
            strBuilder.Append("<span class='OrgChartGetEmpInfo ");
            // An empty resign value or a future date marks the employee as current. A date of
            // today or earlier marks them resigned, e.g. a resign date of yesterday gets
            // OrgChartGetEmpInfoResigned. The class attribute opened above is closed by whichever
            // branch runs.
            if (pEmpDo_resign == string.Empty)
            {
                strBuilder.Append(" OrgChartGetEmpInfoCurrent' title='View Employee Information' ");
            }
            else if (Convert.ToDateTime(pEmpDo_resign).Date > System.DateTime.Now.Date)
            {
                strBuilder.Append(" OrgChartGetEmpInfoCurrent' title='View Employee Information' ");
            }
            else if (Convert.ToDateTime(pEmpDo_resign).Date <= System.DateTime.Now.Date)
            {
                strBuilder.Append(" OrgChartGetEmpInfoResigned' title='View Employee Information (Resigned)' ");
            }
            // The head code and head name go into data attributes beside the employee code. The
            // count is appended after the span, e.g. "Name (3)".
            strBuilder.Append(" data-EmpId='" + pEmpCode + "' data-HeadEmpId='" + pHeadEmpCode + "' data-HeadEmpName='" + HttpUtility.HtmlEncode(pHeadEmpName) + "'>" + HttpUtility.HtmlEncode(pEmpName) + "</span>");
            if (pEmpSubordinateCount > 0)
            {
                strBuilder.Append(" (" + pEmpSubordinateCount + ")");
            }
            strBuilder.Append("</td>");
            #endregion

            #region Designation
            strBuilder.Append("<td class='OrgChartTDDesig'>");
            // Designation, department and branch are HTML-encoded before they are written into
            // their cells.
            strBuilder.Append(HttpUtility.HtmlEncode(pEmpDesig));
            strBuilder.Append("</td>");
            #endregion

            #region Department Name
            strBuilder.Append("<td class='OrgChartTDDept'>");
            strBuilder.Append(HttpUtility.HtmlEncode(pEmpDept));
            strBuilder.Append("</td>");
            #endregion

            #region Branch Name
            strBuilder.Append("<td class='OrgChartTDLoc_Branch'>");
            strBuilder.Append(HttpUtility.HtmlEncode(pEmpBranch));
            strBuilder.Append("</td>");
            #endregion

            //Table Row Closing Tag
            strBuilder.Append("</tr>");

            return strBuilder.ToString();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns one of ten fixed pastel hex colours, chosen uniformly through Random.Next over the
    /// array length.
    /// </summary>
    public static string GetRandomColor()
    {
        Random rand = new Random();

        string[] arrBackgroundColors = new string[] { "#F9D3D3", "#D3F7F9", "#D7D3F9", "#F7D3F9", "#D3F9D6", "#EEF9D3", "#F9F4D3", "#F9E1D3", "#F5E097", "#BCE280" };

        return arrBackgroundColors[rand.Next(arrBackgroundColors.Length)];
    }

    /// <summary>
    /// Returns the detail HTML from EmpInfo, with the "$$EMP_PHOTO$$" placeholder replaced by a
    /// resolved photo URL.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string GetEmployeeInfo(int pEmpCode, string pHeadEmpName)
    {
        try
        {
            EmpInfo objEmpInfo = new EmpInfo(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            string vPath = "/EmpPhotoes";
            string vFileNameWithExt = "/EmpPhotoes/EmpPhoto.jpg";
            string vEmpPhoto = string.Empty;

            // The ref argument receives the employee's photo file name. Rewriting "../images" to
            // "images" here, then "src='images/" to "src='../images/" below, leaves every
            // single-quoted images source with one "../" prefix: both "src='../images/a.png'" and
            // "src='images/a.png'" end as "src='../images/a.png'".
            string vHTML = objEmpInfo.GetEmployeeInfo_HTML(pEmpCode, string.Empty, ref vEmpPhoto).Replace("../images", "images");

            // Same photo fallback as GetFormattedRow, but the result replaces a placeholder
            // instead of being written into an img tag.
            if (General.CheckFileExists(General.GetUserDataPath(vPath, vEmpPhoto)))
            {
                vEmpPhoto = General.GetImagePath(vPath, vEmpPhoto, "../");
            }
            else
            {
                vEmpPhoto = General.GetImagePath(vFileNameWithExt, "", "../");
            }

            //Replace Photo
            vHTML = vHTML.Replace("$$EMP_PHOTO$$", vEmpPhoto);

            //Replace Images source attribute appropriately
            vHTML = vHTML.Replace("src='images/", "src='../images/");

            //Return 
            return vHTML;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Builds the tree as JSON text: one company node, then one node per employee, each pointing at
    /// a parent id.
    /// </summary>
    [System.Web.Script.Services.ScriptMethod()]
    [WebMethod]
    public static string PrepareOrgChartNew()
    {
        string vMainJSON = string.Empty;

        try
        {
            OrgChartInfo objOrgChart = new OrgChartInfo(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));

            DataView oData = objOrgChart.GetOrganizationChart(0);
            StringBuilder sbJSON = new StringBuilder();
            string vCompanyId = string.Empty;

            // The company id is a quoted string of code and id, e.g. code "AB" and id 5 give
            // 'AB-5', so it stays apart from the numeric employee ids.
            vCompanyId = "'" + Convert.ToString(System.Web.HttpContext.Current.Session["CompanyCode"]) + "-" + Convert.ToString(System.Web.HttpContext.Current.Session["CompanyId"]) + "'";

            if (oData.Count > 0)
            {
                #region Convert Data to JSON Format
                // The company node is the root, with parent 0.
                sbJSON.Append("{'id': " + vCompanyId + ",'name':'" + HttpUtility.HtmlEncode(Convert.ToString(System.Web.HttpContext.Current.Session["CompanyName"])) + "','parent':" + 0 + "},");

                for (int i = 0; i < oData.Count; i++)
                {
                    sbJSON.Append("{'id': " + Convert.ToInt32(oData[i]["Emp_Code"]));

                    // Only resign dates strictly before today are bolded, so an employee resigning
                    // today is not bolded here. A resign value that is not a date makes Convert
                    // throw, and the whole method then returns "[]".
                    if (Convert.ToDateTime(oData[i]["do_resign"]) < DateTime.Today)
                    {
                        sbJSON.Append(",'name':'" + "<b>" + HttpUtility.HtmlEncode(Convert.ToString(oData[i]["DesigName"])) + "</b>");
                        sbJSON.Append("<br/>");
                        sbJSON.Append("<b>" + HttpUtility.HtmlEncode(Convert.ToString(oData[i]["emp_name"])) + "</b>");
                    }
                    else
                    {
                        sbJSON.Append(",'name':'" + HttpUtility.HtmlEncode(Convert.ToString(oData[i]["DesigName"])));
                        sbJSON.Append("<br/>");
                        sbJSON.Append(HttpUtility.HtmlEncode(Convert.ToString(oData[i]["emp_name"])));
                    }

                    sbJSON.Append("','parent':");

                    // An employee whose head code is their own code is attached to the company
                    // node; every other employee is attached to their head's code.
                    if (Convert.ToInt32(oData[i]["Emp_Code"]) == Convert.ToInt32(oData[i]["HeadEmpCode"]))
                    {
                        sbJSON.Append(vCompanyId);
                    }
                    else
                    {
                        sbJSON.Append(Convert.ToInt32(oData[i]["HeadEmpCode"]));
                    }

                    sbJSON.Append("},");
                }

                // Removes the trailing comma left by the last node; the length is never zero here
                // because the company node is always appended.
                if (sbJSON.Length > 0)
                    vMainJSON = sbJSON.ToString().Remove(sbJSON.Length - 1);

                vMainJSON = "[" + vMainJSON + "]";
                // Turns the single-quoted text into JSON quoting, e.g. {'id': 7 becomes {"id": 7.
                vMainJSON = vMainJSON.Replace("'", "\"");

                #endregion
            }
            else
            {
                // No rows gives an empty array, without a company node.
                vMainJSON = "[]";
            }

            return vMainJSON;
        }
        catch (Exception)
        {
            return "[]";
        }
    }
    #endregion

    #endregion
}
