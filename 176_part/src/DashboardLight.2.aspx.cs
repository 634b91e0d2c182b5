/*
 * Code-behind for a light dashboard page where a signed-in user records attendance swipes (mark in
 * and mark out) and sees the last swipe times, working time and overtime. Page_Load sets up the
 * user template and, on the first request only, calls MarkIn(true) to fill the time label and
 * enable one button; it also fills the swipe category list when that panel is visible. Each button
 * handler writes a swipe through Att_SwipeRegister.InsertData and then calls MarkIn again, so the
 * display always comes from stored data. A swipe result containing "logging out" ends the session
 * through the same logout routes that lnkLogout_Click uses.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using SpineAttendance;
using SpineCommon;
using System.Web.Services;
using System.Web.Configuration;


public partial class DashboardLight : System.Web.UI.Page
{
    /// <summary>
    /// Accumulates the table-cell HTML built by PinDashBoard, starting from null, which
    /// concatenation treats as empty; a new page object is created for each request, so it does not
    /// carry over between requests.
    /// </summary>
    string strQuickLink;
    /// <summary>
    /// Suffix for the quick-link CSS class, cycled 0 to 15 by PinDashBoard.
    /// </summary>
    short shrtQuickLink = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        // ScriptTimeout is measured in seconds.
        Server.ScriptTimeout = 30000000;
        // Convert.ToBoolean gives false for a missing session entry, so the template script is
        // also injected when the flag was never set.
        if (Convert.ToBoolean(Session["UserTemplateSet"]) == false)
        {
            Set_UserTemplate Set_UserTemplate_Ref = new Set_UserTemplate();
            ClsCommon.RunScript("<script src='" + Set_UserTemplate_Ref.Set_Template(false) + "'></script>");
        }

        ((MasterPg)this.Master).PagetTitle = "DashBoard Light";

        // Response.Redirect ends the response here, so an administrator never reaches the swipe
        // setup below.
        if ((int)Session["UserID"] == ((int)EnumLogin.Administrator))
        {
            Response.Redirect("Dashboard.aspx");
        }

        if (!IsPostBack)
        {
            // Passing true leaves lblErrMsg untouched on the first load, both before loading and
            // when MarkIn fails.
            MarkIn(true);
            if (pnlSwipeCategory.Visible == true)
                FillDrpSwipeCategory();
        }
    }

    protected void lnkGoToDashBoard_Click(object sender, EventArgs e)
    {
        Response.Redirect("Dashboard.aspx");
    }

    protected void lnkLogout_Click(object sender, EventArgs e)
    {
        SpineCommon.ClsCommon ClsCommon = new SpineCommon.ClsCommon();
        string AuthenticationMode = WebConfigurationManager.AppSettings["AuthenticationMode"];

        // This comparison is exact and case-sensitive. In this mode the session is cleared and the
        // user redirected only when getUserName returns a name containing the same marker;
        // otherwise the click does nothing.
        if (AuthenticationMode == "winsow365")
        {
            string userName = ClsCommon.getUserName();
            if (userName != null)
            {
                if (userName.Contains("winsow365"))
                {
                    Session["LoginID"] = "";
                    Session["LoginID_ActualUser"] = "";
                    Session["AuthenticationMode"] = "winsow365";
                    Response.Redirect("~/Logout.aspx");
                }
            }
        }
        else
        {
            Session["LoginID"] = "";
            Session["LoginID_ActualUser"] = "";
            Response.Redirect("~/Login.aspx?rd=Yes");
        }
    }

    public void PinDashBoard()
    {
        string strLink;
        TreeNode xnode;
        short shrPos = 0;

        // Scans the top-level menu nodes and adds a cell to strQuickLink for each pinned menu item
        // that qualifies.
        for (var shrRow = 0; shrRow <= Convert.ToInt32(tvMenu.Nodes.Count) - 1; shrRow++)
        {
            xnode = tvMenu.Nodes[shrRow];
            // Reads the page file named by the node's ToolTip, with "~/HRMS" removed, and
            // continues only if its upper-cased text contains the SELECTPINTODASH function.
            if (Functions._DB.ReadTextFile(xnode.ToolTip.Replace("~/HRMS", "")).ToUpper().Contains("FUNCTION SELECTPINTODASH"))
            {
                if (xnode.Depth == 1)
                {
                    // The | and & operators do not short-circuit, so the department query runs
                    // whenever this condition is reached, even when the approval id is 1 or 2.
                    if (Convert.ToInt32(Session["UP_UserApproval_Id"]) == 1 | Convert.ToInt32(Session["UP_UserApproval_Id"]) == 2 |
                        (Convert.ToString(xnode.Parent.Text) == "User Profile" &
                        (Functions._DB.GetValueFromDB("select SD.Dept_Id from Spay_UserSetup_Dept SD WHERE SD.User_Staff_ID=" + Convert.ToInt64(Session["UserStaff_ID"]) + " AND (SD.Dept_Id=-1 OR SD.Dept_Id=0)", false).Rows.Count > 0) &
                        Convert.ToInt32(Session["AuthenticationLevel"]) == 1 & Convert.ToString(xnode.Parent.Text).ToUpper() != "USER SETUP"))
                    {
                        // Only the first child node of the qualifying node is matched against the
                        // pinned items.
                        xnode = tvMenu.Nodes[shrRow].ChildNodes[0];
                        for (var i = 0; i <= Convert.ToInt32(mnuPinToDash.Items.Count) - 1; i++)
                        {
                            if (mnuPinToDash.Items[i].Text == xnode.Text)
                            {
                                // Paths under "System" lose only the "~" prefix; all others also
                                // lose "/HRMS".
                                if (xnode.ToolTip.Contains("System") == false)
                                {
                                    strLink = xnode.NavigateUrl.Replace("~/HRMS", "");
                                }
                                else
                                {
                                    strLink = xnode.NavigateUrl.Replace("~", "");
                                }

                                strQuickLink = strQuickLink + "<td style='border:0px;'>";

                                strQuickLink = strQuickLink + "<div class = 'DashLightQuickLink DashLightQuickLink" + shrtQuickLink + "' style='border:0px;'>";
                                strQuickLink = strQuickLink + "<a href='" + strLink + "'>" + mnuPinToDash.Items[i].Text + "</a>";
                                strQuickLink = strQuickLink + "</div>";

                                strQuickLink = strQuickLink + "</td>";
                                // shrPos counts cells in the current row. For example, after the
                                // sixth link the row is closed and a new one opened, so the
                                // seventh link starts row two.
                                shrPos = Convert.ToInt16(shrPos + 1);
                                if (shrPos == 6)
                                {
                                    strQuickLink = strQuickLink + "</tr>";
                                    strQuickLink = strQuickLink + "<tr>";
                                    shrPos = 0;
                                }
                                // Cycles the class suffix through 16 values: link 17 reuses
                                // DashLightQuickLink0.
                                if (shrtQuickLink == 15)
                                {
                                    shrtQuickLink = 0;
                                }
                                else
                                {
                                    shrtQuickLink = Convert.ToInt16(shrtQuickLink + 1);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Applies the configured command timeout before the attendance data source runs its query, and
    /// clears both message labels first.
    /// </summary>
    protected void tds_Attendance_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        try
        {
            e.Command.CommandTimeout = Functions._DB.GetCommandTimeOut();
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = ex.Message;
        }
    }

    protected void btnMarkIn_Click(object sender, EventArgs e)
    {
        Att_SwipeRegister objAtt_SwipeRegister = new Att_SwipeRegister();
        string strResult = "";

        try
        {
            // lblTimeDisplay is filled only when MarkIn succeeds, so if the last status load
            // failed the click records nothing.
            if (lblTimeDisplay.Text != "")
            {
                // The list's "-1" entry is the placeholder added by FillDrpSwipeCategory, so a
                // real category is required whenever the panel is shown.
                if (pnlSwipeCategory.Visible == true & drpSwipeCategory.SelectedValue == "-1")
                {
                    lblErrMsg.Text = "Please select Swipe category.";
                    return;
                }

                // "1" is the swipe type used for mark-in, and only the first returned string is
                // used. The category id is sent only when the panel is visible and is 0 otherwise.
                strResult = objAtt_SwipeRegister.InsertData("1", Date_Time(DateTime.Now), "", Convert.ToString((int)enumOfflineMode.No), "", "", false, "", true, "", pnlSwipeCategory.Visible == true ? Convert.ToInt64(drpSwipeCategory.SelectedValue) : 0)[0];

                // Only an Information result counts as success. It triggers a refresh through
                // MarkIn; any other result is shown as an error.
                if (ClsCommon.GetResultType(strResult) == enumResultType.Information)
                {
                    MarkIn();
                    btnMarkIn.Enabled = true;
                    btnMarkOut.Enabled = true;

                    // A result mentioning "logging out" is not displayed; the user is sent to the
                    // logout or login page instead.
                    if (strResult.ToLower().Contains("logging out") == false)
                        lblMsg.Text = strResult;
                    else
                    {
                        lblMsg.Text = "";

                        // Unlike lnkLogout_Click, this comparison ignores case.
                        if (WebConfigurationManager.AppSettings["AuthenticationMode"].ToUpper() == "WINSOW365")
                        {
                            string userName = ClsCommon.getUserName();
                            if (userName != null)
                            {
                                if (userName.Contains("winsow365"))
                                {
                                    Session["AuthenticationMode"] = "winsow365";
                                    Response.Redirect("~/Logout.aspx");
                                }
                            }
                        }
                        else
                        {
                            Response.Redirect("~/Login.aspx?rd=Yes");
                        }
                    }
                }
                else
                {
                    lblErrMsg.Text = strResult;
                }
            }
        }
        catch (System.Threading.ThreadAbortException ex)
        {
            //do nothing
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = Functions._DB.HandleSqlErrorMessage(ex.Message);
        }
    }

    protected void btnMarkOut_Click(object sender, EventArgs e)
    {
        Att_SwipeRegister objAtt_SwipeRegister = new Att_SwipeRegister();
        string strResult = "";

        try
        {
            if (lblTimeDisplay.Text != "")
            {
                if (pnlSwipeCategory.Visible == true & drpSwipeCategory.SelectedValue == "-1")
                {
                    lblErrMsg.Text = "Please select Swipe category.";
                    return;
                }

                // Same flow as btnMarkIn_Click, with swipe type "2" for mark-out.
                strResult = objAtt_SwipeRegister.InsertData("2", Date_Time(DateTime.Now), "", Convert.ToString((int)enumOfflineMode.No), "", "", false, "", true, "", pnlSwipeCategory.Visible == true ? Convert.ToInt64(drpSwipeCategory.SelectedValue) : 0)[0];

                if (ClsCommon.GetResultType(strResult) == enumResultType.Information)
                {
                    MarkOut();
                    btnMarkIn.Enabled = true;
                    btnMarkOut.Enabled = true;

                    if (strResult.ToLower().Contains("logging out") == false)
                        lblMsg.Text = strResult;
                    else
                    {
                        lblMsg.Text = "";

                        if (WebConfigurationManager.AppSettings["AuthenticationMode"].ToUpper() == "WINSOW365")
                        {
                            string userName = ClsCommon.getUserName();
                            if (userName != null)
                            {
                                if (userName.Contains("winsow365"))
                                {
                                    Session["AuthenticationMode"] = "winsow365";
                                    Response.Redirect("~/Logout.aspx");
                                }
                            }
                        }
                        else
                        {
                            Response.Redirect("~/Login.aspx?rd=Yes");
                        }
                    }
                }
                else
                {
                    lblErrMsg.Text = strResult;
                }
            }
        }
        catch (System.Threading.ThreadAbortException ex)
        {
            //do nothing
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = Functions._DB.HandleSqlErrorMessage(ex.Message);
        }
    }

    /// <summary>
    /// Loads the user's last swipe state and current time, then formats the labels and enables only
    /// the button for the next expected swipe. When ShowErrorMsg is true, lblErrMsg is neither
    /// cleared nor set.
    /// </summary>
    protected void MarkIn(bool ShowErrorMsg = false)
    {
        Att_SwipeRegister ObjAtt_SwipeRegister = new Att_SwipeRegister();
        DateTime dtLastMarkIn;
        DateTime dtLastMarkOut;
        double dtMinutes;
        string strWorkingTimeTwoDecimals;
        string strOverTimeTwoDecimals;
        string strLastMarkIn;
        string strLastMarkOut;

        try
        {
            if (ShowErrorMsg == false)
                lblErrMsg.Text = "";
            // The current date and time shown to the user come from this table's first row, not
            // from the web server clock.
            DataTable dt = ObjAtt_SwipeRegister.GetClientDateTime();

            // Both times are parsed before the date strings are checked below, so a value that
            // cannot be parsed lands in the general catch.
            dtLastMarkIn = DateTime.Parse(ObjAtt_SwipeRegister.LastMarkInDate_Time);
            dtLastMarkOut = DateTime.Parse(ObjAtt_SwipeRegister.LastMarkOutDate_Time);
            dtMinutes = (dtLastMarkOut - dtLastMarkIn).TotalMinutes;

            strLastMarkIn = ObjAtt_SwipeRegister.LastMarkInDate_Time;
            strLastMarkOut = ObjAtt_SwipeRegister.LastMarkOutDate_Time;
            strWorkingTimeTwoDecimals = ObjAtt_SwipeRegister.WorkingTimeTwoDecimals;
            strOverTimeTwoDecimals = ObjAtt_SwipeRegister.OverTimeTwoDecimals;

            // These date strings are treated as "no swipe" and shown as "-".
            strLastMarkIn = (strLastMarkIn == "1753-01-01" || strLastMarkIn == "1753-1-1" || strLastMarkIn == "1900-01-01" || strLastMarkIn == "1900-1-1") ? "-" : strLastMarkIn;
            strLastMarkOut = (strLastMarkOut == "1753-01-01" || strLastMarkOut == "1753-1-1" || strLastMarkOut == "1900-01-01" || strLastMarkOut == "1900-1-1") ? "-" : strLastMarkOut;
            strWorkingTimeTwoDecimals = (strWorkingTimeTwoDecimals == null || strWorkingTimeTwoDecimals == "") ? "-" : strWorkingTimeTwoDecimals;
            strOverTimeTwoDecimals = (strOverTimeTwoDecimals == null || strOverTimeTwoDecimals == "") ? "-" : strOverTimeTwoDecimals;

            // Working time is computed here only when both swipes exist.
            if (strLastMarkIn != "-" & strLastMarkOut != "-")
            {
                // For example, in at 09:00 and out at 17:30 gives 510 minutes, or 8.5 hours, which
                // is under 24, so 510 is formatted. A gap of 24 hours or more shows "-".
                if ((dtMinutes / 60) < 24)
                {
                    strWorkingTimeTwoDecimals = Functions._DB.GetTimeFromTotalMinutes(Convert.ToInt64(dtMinutes));
                }
                else
                {
                    strWorkingTimeTwoDecimals = "-";
                }

                if (strOverTimeTwoDecimals == "0")
                {
                    strOverTimeTwoDecimals = "-";
                }
                else
                {
                    // The overtime string is taken as a whole number of minutes.
                    strOverTimeTwoDecimals = Functions._DB.GetTimeFromTotalMinutes(Convert.ToInt64(strOverTimeTwoDecimals));
                }
            }
            else
            {
                strWorkingTimeTwoDecimals = "-";
                strOverTimeTwoDecimals = "-";
            }

            lblTimeDisplay.Text = DateTime.Parse(dt.Rows[0]["currdate"] + " " + dt.Rows[0]["currtime"]).ToString("t");

            btnMarkIn.BackColor = System.Drawing.Color.FromName("#2F519B");
            btnMarkOut.BackColor = System.Drawing.Color.FromName("#4C7E1E");

            // CurrentMarkIn true means the user is marked in, so only Mark Out stays available,
            // and the reverse otherwise.
            if (ObjAtt_SwipeRegister.CurrentMarkIn == true)
            {
                btnMarkIn.Enabled = false;
                btnMarkIn.BackColor = System.Drawing.Color.Gray;
                btnMarkOut.Enabled = true;
                btnMarkOut.BackColor = System.Drawing.Color.FromName("#4C7E1E");
            }
            else
            {
                btnMarkIn.Enabled = true;
                btnMarkIn.BackColor = System.Drawing.Color.FromName("#2F519B");
                btnMarkOut.Enabled = false;
                btnMarkOut.BackColor = System.Drawing.Color.Gray;
            }
        }
        catch (System.Threading.ThreadAbortException ex)
        {
        }
        catch (Exception ex)
        {
            if (ShowErrorMsg == false)
                lblErrMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Mark-out needs the same refresh, so it reuses MarkIn with its error display enabled.
    /// </summary>
    protected void MarkOut()
    {
        MarkIn();
    }

    /// <summary>
    /// Builds the day-month-year form without zero padding. For example, day 5, month 3, 09:07:03
    /// gives "5-3-&lt;year&gt; 9:7:3".
    /// </summary>
    string Date_Time(DateTime xDate)
    {
        return xDate.Day + "-" + xDate.Month + "-" + xDate.Year + " " + xDate.Hour + ":" + xDate.Minute + ":" + xDate.Second;
    }

    /// <summary>
    /// Fills the categories for the session's staff id, then appends the "-1" placeholder and
    /// selects it, which both mark handlers check for.
    /// </summary>
    private void FillDrpSwipeCategory()
    {
        Att_SwipeSet obJData = new Att_SwipeSet();

        obJData.UserStaff_ID = Convert.ToString(Session["UserStaff_ID"]);
        obJData.FillDrpSwipeCategory(drpSwipeCategory);
        drpSwipeCategory.Items.Add( new ListItem("Select Category","-1"));
        drpSwipeCategory.SelectedIndex = -1;
        drpSwipeCategory.SelectedValue = "-1";
    }
}
