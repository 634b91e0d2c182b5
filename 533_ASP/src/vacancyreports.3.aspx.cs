/*
 * The page's code-behind drives a vacancy report filter screen. On the first request, after a
 * session check, it fills a default seven-day posting date range, resets the type and status
 * dropdowns, and shows or hides table rows according to the ReportType query string. openSearch1
 * routes a mode string to one of three builders; each fetches a lookup table through VacancyLogic
 * and writes an HTML radio-button pick list into ltrlGridnt. Each radio calls the client-side
 * MoveItem with hidden-field names, an encoded "name$id" pair and the target textbox's client id.
 * Changing the vacancy type shows, or hides, the unit, category and group selectors, and showing
 * them also clears them.
 */
using System;
using System.Data;

using Microsoft.Reporting.WebForms;
using AjaxControlToolkit;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Text;
using System.Data.Sql;
using System.Data.SqlClient;

using System.Web;
using CyleZa;
using SpineRecruitment.Vacancy;
using System.Text.RegularExpressions;
using System.Linq;

public partial class VacancyReports : System.Web.UI.Page
{
    #region  CONSTANTS

    private string _strPageName = "vacancyreports.aspx";
    /// <summary>
    /// Set again from Common.ReportsPath in every Page_Load, because page instance fields do not
    /// survive from one request to the next.
    /// </summary>
    private string _ReportPath = "";

    #endregion

    #region Page Event

    protected void Page_Load(object sender, EventArgs e)
    {
     
        // Response.Redirect with one argument ends the response, so nothing below runs when the
        // session is not initialized.
        if (!ywdSession.IsInitialized)
        {
            Response.Redirect("../default.aspx?timeout=yes");
        }

        Common.ApplyCurrentTheme(Page);
        _ReportPath = Common.ReportsPath;
        // Defaults are set only on the first request, so postbacks keep the dates and selections
        // the user entered.
        if (Page.IsPostBack == false)
        {
            LoadSessionVariables();
            // The From date is seven days before today and the To date is today, both in day,
            // abbreviated-month, two-digit-year form; the month abbreviation follows the current
            // culture.
            txtPostFromDt.Text = DateTime.Now.AddDays(-7).ToString("dd-MMM-yy");
            txtPostToDt.Text = DateTime.Now.ToString("dd-MMM-yy");
            drpVacancyType.SelectedIndex = 0;
            drpVacancyStatus.SelectedIndex = 0;
        }
        
        // Resolved on every request, postbacks included, through the SessionManager kept in
        // session under "SessionManager", given a resource key and a default title.
        Page.Title = ((SessionManager)HttpContext.Current.Session["SessionManager"]).
                        CompareAndLocateResource("P201.6:Title", "Vacancy Reports");
        ErrorCollection.Clear();
      
    }

    /// <summary>
    /// The comparison ignores case through ToUpper, so "regt" and "REGT" both show the business and
    /// date rows. Any other value hides the business row, and "TURN" also hides the dates row. For
    /// other values, trDates keeps whatever visibility it already had.
    /// </summary>
    private void LoadReportType()
    {
        hdnReportType.Value = Request.QueryString["ReportType"];
        if (hdnReportType.Value.ToUpper().Equals("REGT"))
        {
            trRegBussiness.Visible = true;
            trDates.Visible = true;
        }
        else
        {
            trRegBussiness.Visible = false;
            
        }
        if (hdnReportType.Value.ToUpper().Equals("TURN"))
        {
            trDates.Visible = false;
        }
    }

    /// <summary>
    /// Stores the RPT_APPLCNT_VAR key through ESP.SessionHandler on every call, then loads lookups
    /// only when the request is not a postback.
    /// </summary>
    private void LoadSessionVariables()
    {
       

        ESP.SessionHandler objScreenBindingSession = new ESP.SessionHandler();
        objScreenBindingSession.SetSession("RPT_APPLCNT_VAR", "RPT_APPLCNT_VAR");

        if (!Page.IsPostBack)
        {
            LoadLookups();
           
        }


    }

    /// <summary>
    /// The only lookup work done here is applying the report type to row visibility.
    /// </summary>
    private void LoadLookups()
    {
        LoadReportType();
    }

    /// <summary>
    /// Only Mode chooses the action, and it must match "Unit", "Group" or "Category" exactly; any
    /// other value leaves ltrlGridnt unchanged.
    /// </summary>
    public void openSearch1(string hddName, string ltrName,string Mode)
    {
        switch (Mode)
        {
            case "Unit":
                    PopulateUnits();
                break;
            case "Group":
                PopulateGroup();
                break;
            case "Category":
                PopulateCategory(); 
                break;
        }
    }

    /// <summary>
    /// Builds the list as two stacked tables. A header table sits in a 1px-high div and is kept
    /// aligned by a CSS expression tied to the scrollTop of the tbody1 div. The rows sit in that
    /// scrolling div below it.
    /// </summary>
    public void PopulateUnits()
    {
        DataTable dtUnit = VacancyLogic.ReportsProgUnit(AppUtility.GetConfig("BACKUP_DB"));
        StringBuilder sb = new StringBuilder();
        int rowCount = 0;
        sb.Append("<div style = 'overflow:auto; width:600px' >");
        sb.Append("<div style='height:1px'><table title='Unit' style='position:relative;top:expression(document.getElementById(\"tbody1\").scrollTop-2);width:595px;Z-INDEX:10' " +
                  "cellpadding=2 cellspacing=2>");

        sb.Append("<tr><td width='5%' ></td>");
        sb.Append("<td align='left' class='ColumnHeaderCenter' width='5%' >Name</td>");
        sb.Append("<td align='left' class='ColumnHeaderCenter' width='5%' >Description</td>");

        sb.Append("</table></div>");
        sb.Append("<div id='tbody1' style='direction: ltr; " +
                     "width:615px; height:270px; overflow:scroll;'><table id='IntNoGrd'cellspacing='2' cellpadding='2' rules='all' style='width:595px'>");

        sb.Append("");

        // All radios share the name rdoIntView, so only one row can be selected at a time;
        // rowCount makes the ids Radio0, Radio1 and so on unique within the list.
        foreach (DataRow dr in dtUnit.Rows)
        {
            sb.Append("<tr runat='server' >");
            // For a unit named North with id 7, this yields 'HdnUnit','txtHFld','North$7','<lUnit
            // client id>','Unit'. JavaScriptStringEncode keeps quotes or backslashes in a name
            // inside the single-quoted argument.
            string sScript = "'HdnUnit','txtHFld','" + HttpUtility.JavaScriptStringEncode(dr["WIU_NAME"] + "$" + dr["WIU_ID"]) + "','" + lUnit.ClientID + "','Unit'";

            sb.Append("<td  width='5%'><input id='Radio" + rowCount.ToString() + "'  type='radio' name='rdoIntView' value='test' onclick=\"MoveItem(" +
                      sScript + ")\" ></td>");

            sb.Append("<td align='left' width='5%'>");
            // The visible cells are HTML-encoded separately, because the onclick argument above
            // uses JavaScript encoding instead.
            sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr["WIU_NAME"])));
            sb.Append("</td>");

            sb.Append("<td align='left' width='5%'>");
            sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr["WIU_DESCR"])));
            sb.Append("</td>");

            sb.Append("</tr>");

            rowCount += 1;
        }

        sb.Append("</table></div></div>");
        // Replaces the literal's whole content; an empty table still renders the header and an
        // empty scrolling body.
        ltrlGridnt.Text = sb.ToString();
        
    }

    /// <summary>
    /// Same layout as PopulateUnits, but wider (895px tables) and built from the DES_ columns.
    /// Selecting a row targets HdnCategory and lCategory.
    /// </summary>
    public void PopulateCategory()
    {
        DataTable dtUnit = VacancyLogic.ReportsProgCat(AppUtility.GetConfig("BACKUP_DB"));
        StringBuilder sb = new StringBuilder();
        int rowCount = 0;
        sb.Append("<div style = 'overflow:auto; width:900px' >");
        sb.Append("<div style='height:1px'><table title='Unit' style='position:relative;top:expression(document.getElementById(\"tbody1\").scrollTop-2);width:895px;Z-INDEX:10' " +
                  "cellpadding=2 cellspacing=2>");

        sb.Append("<tr><td width='5%' ></td>");
        sb.Append("<td align='left' class='ColumnHeaderCenter' width='5%' >Name</td>");
        sb.Append("<td align='left' class='ColumnHeaderCenter' width='5%' >Description</td>");



        sb.Append("</table></div>");
        sb.Append("<div id='tbody1' style='direction: ltr; " +
                     "width:915px; height:270px; overflow:scroll;'><table id='IntNoGrd'cellspacing='2' cellpadding='2' rules='all' style='width:895px'>");

        sb.Append("");

        foreach (DataRow dr in dtUnit.Rows)

        {

            sb.Append("<tr runat='server' >");
            // Category rows pass DES_NAME$DES_ID, so the client receives the same name-dollar-id
            // shape as the unit list.
            string sScript = "'HdnCategory','txtHFld','" + HttpUtility.JavaScriptStringEncode(dr["DES_NAME"] + "$" + dr["DES_ID"]) + "','" + lCategory.ClientID + "','Category'";

            sb.Append("<td  width='5%'><input id='Radio" + rowCount.ToString() + "'  type='radio' name='rdoIntView' value='test' onclick=\"MoveItem(" +
                      sScript + ")\" ></td>");

            sb.Append("<td align='left' width='5%'>");
            sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr["DES_NAME"])));
            sb.Append("</td>");

            sb.Append("<td align='left' width='5%'>");
            sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr["DES_DESCR"])));
            sb.Append("</td>");

            sb.Append("</tr>");

            rowCount += 1;
        }

        sb.Append("</table></div></div>");
        ltrlGridnt.Text = sb.ToString();
       

    }

    /// <summary>
    /// Same 595px layout as PopulateUnits, built from the JBG_ columns. Selecting a row targets
    /// HdnGroup and lGroup.
    /// </summary>
    public void PopulateGroup()
    {
       
        DataTable dtUnit = VacancyLogic.ReportsProgGroup(AppUtility.GetConfig("BACKUP_DB"));
        StringBuilder sb = new StringBuilder();
        int rowCount = 0;
        sb.Append("<div style = 'overflow:auto; width:600px' >");
        sb.Append("<div style='height:1px'><table title='Unit' style='position:relative;top:expression(document.getElementById(\"tbody1\").scrollTop-2);width:595px;Z-INDEX:10' " +
                  "cellpadding=2 cellspacing=2>");

        sb.Append("<tr><td width='5%' ></td>");
        sb.Append("<td align='left' class='ColumnHeaderCenter' width='5%' >Name</td>");
        sb.Append("<td align='left' class='ColumnHeaderCenter' width='5%' >Description</td>");

       

        sb.Append("</table></div>");
        sb.Append("<div id='tbody1' style='direction: ltr; " +
                     "width:615px; height:270px; overflow:scroll;'><table id='IntNoGrd'cellspacing='2' cellpadding='2' rules='all' style='width:595px'>");

        sb.Append("");

        foreach (DataRow dr in dtUnit.Rows)
        
        {

            sb.Append("<tr runat='server' >");
            string sScript = "'HdnGroup','txtHFld','" + HttpUtility.JavaScriptStringEncode(dr["JBG_NAME"] + "$" + dr["JBG_ID"]) + "','" + lGroup.ClientID + "','Group'";

            sb.Append("<td  width='5%'><input id='Radio" + rowCount.ToString() + "'  type='radio' name='rdoIntView' value='test' onclick=\"MoveItem(" +
                      sScript + ")\" ></td>");

            sb.Append("<td align='left' width='5%'>");
            sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr["JBG_NAME"])));
            sb.Append("</td>");

            sb.Append("<td align='left' width='5%'>");
            sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr["JBG_DESCR"])));
            sb.Append("</td>");

            sb.Append("</tr>");

            rowCount += 1;
        }

        sb.Append("</table></div></div>");
        // Each builder writes to the same ltrlGridnt, so only the most recently requested list is
        // shown.
        ltrlGridnt.Text = sb.ToString();
        
    }
    #endregion

    /// <summary>
    /// Only indexes 0 and 1 are handled; any other selection leaves the selectors as they are.
    /// </summary>
    protected void drpVacancyType_SelectedIndexChanged(object sender, EventArgs e)
    {

        switch(drpVacancyType.SelectedIndex)
        {
       
            case 0:
                // Index 0 only hides the six controls; their text and the hidden codes keep their
                // previous values.
                lblUnit.Visible = false;
                lUnit.Visible = false;
                lblCategory.Visible = false;
                lCategory.Visible = false;
                lblGroup.Visible = false;
                lGroup.Visible = false;
                break;
            case 1:
                lblUnit.Visible = true;
                lUnit.Visible = true;
                lblCategory.Visible = true;
                lCategory.Visible = true;
                lblGroup.Visible = true;
                lGroup.Visible = true;
                // Showing the selectors also clears the hidden codes and visible text, so picks
                // from an earlier selection do not carry over.
                hdnUnitCode.Value = "";
                hdnCatCode.Value = "";
                hdnGroupCode.Value = "";
                lUnit.Text = "";
                lCategory.Text = "";
                lGroup.Text = "";

                break;
        }

    }




}
