/*
 * Runs and deletes the monthly OT attendance summary for a chosen period and employee filter.
 * Page_Load first handles three query-string calls, startTask, cancelTask and getStatus, each of
 * which writes plain text and ends the response before normal page handling. Generation runs in an
 * OT object whose progress callback writes "Task_state_" plus the task id into HttpRuntime.Cache,
 * and getStatus reads that same entry back. Picker hidden fields fire ValueChanged handlers that
 * copy their value into the matching textbox, trim the commas and rebuild an SQL filter fragment
 * with GetFilterCondition. The delete button parses the stored period and passes the filter to OT.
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
using SpineAttendance;
using WebConnection;
using Microsoft.Reporting.WebForms;
using SpineCommon;

#endregion

public class Atten_MonthlyAttendanceSummary : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{


    #region Declarations

    protected ScriptManager ScriptManager1;
    protected Label lblErrMsg2;
    protected Button btnYes;
    protected Label lblHeader;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label Label1;
    protected TextBox lForPeriod;
    protected ImageButton ImageButton1;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected ImageButton ImageButton2;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected ImageButton ImageButton3;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected ImageButton ImageButton4;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected ImageButton ImageButton5;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected ImageButton ImageButton6;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected ImageButton ImageButton7;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected ImageButton ImageButton8;
    protected Label Label11;
    protected TextBox lEmp;
    protected ImageButton ImageButton9;
    protected Button btnGenerate;
    protected HtmlInputButton btnDeleteSummary;
    protected Button btnReset;
    protected Button btnBack1;
    protected Panel pnlPleaseWait;
    protected View View1;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected View View2;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField HdnForPeriod;
    protected HiddenField hdnCall;
    protected HiddenField hdnFilterCondPage;

    /// <summary>
    /// Holds the OT instance used by the current request. It is created fresh for startTask and for
    /// delete, and read from the cache for cancel.
    /// </summary>
    private OT objOT = null;
    private int Progress = 0;
    private bool TaskCompleted = false;

    #endregion

    #region Events

    #region Form Events

    /// <summary>
    /// The theme must be assigned in PreInit because ASP.NET applies themes before the control tree
    /// is built.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
      this.Page.Theme = General.LoadTheme();
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
      try
      {
        // Stops browsers and proxies from caching responses, so that repeated getStatus polls
        // return the current progress instead of a stored copy.
        Response.AddHeader("cache-control", "no-cache");

        string taskId = string.Empty;

        // Start generation
        if (Request["startTask"] != null)
        {
          taskId = Request["startTask"];
          string month = Request["mnth"];//month & year
          string FilterCond = Request["FilterCond"];
          //  start the task
          objOT = new OT(Convert.ToString(Session["Provider"]));
          // The handler must be attached before MonthlySummaryGenerationExecute runs, or no
          // progress would reach the cache.
          objOT.MnthlySummGennProggChanged += new MnthlySummGennProgess(bw_ProgressChanged);
          objOT.MnthlySummGennTaskID = taskId;
          // Generation runs inside this request, so the "Processing data" text is written only
          // after MonthlySummaryGenerationExecute returns.
          Generate_ViewSummary("generate", month, objOT, FilterCond);

          Response.Write("Processing data.....");
          Response.End();
          return;
        }


        // Cancelation
        if (Request["cancelTask"] != null)
        {
          taskId = Request["cancelTask"];
          // The OT object for this task is read from the cache under the "DownloadRequest_" key.
          // Its cancel flag is set, and the request then polls every 100 ms until the object
          // reports the status "Canceled".
          objOT = (OT)HttpRuntime.Cache["DownloadRequest_" + taskId];
          objOT.MnthlySummGennCancelTask = true;
          while (objOT.MnthlySummGennStatus != "Canceled")
            System.Threading.Thread.Sleep(100);
          // The cache entry is removed only after cancellation is confirmed, so the running task
          // never loses its object mid-run.
          HttpRuntime.Cache.Remove("DownloadRequest_" + taskId);
          Response.Write("Task canceled");
          Response.End();
          return;
        }

        if (Request["getStatus"] != null)
        {
          taskId = Request["getStatus"];
          // The value is either a percentage such as "45%" or an error text stored by
          // bw_ProgressChanged. If nothing has been cached yet, the cast gives null and nothing is
          // written.
          string cacheRes = (string)HttpRuntime.Cache["Task_state_" + taskId];
          Response.Write(cacheRes);
          Response.End();
          return;
        }

        // Messages are cleared on every normal request, so each one shows only the outcome of the
        // current postback.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (!IsPostBack)
        {
          lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- OT");
          string str = General.GetCurrentEmp();
          // The role check runs only on the first load. Postbacks rely on that first check.
          General.ValidateRoleEmp("3,4");
          MultiView1.ActiveViewIndex = 0;
        }

      }
      catch (Exception ex)
      {
      }
    }

    #endregion

    #region Control Events
    /// <summary>
    /// Receives progress from OT and stores it in the cache, where getStatus polls it. A value of
    /// -1 marks a failure: the trimmed errorMsg of the sender is stored instead of a percentage.
    /// For example, 45 is stored as "45%".
    /// </summary>
    void bw_ProgressChanged(object sender, int Progress)
    {
      string taskID = ((OT)sender).MnthlySummGennTaskID;
      try
      {
        if (Progress != -1)
        {
          // refresh the progress. cache it for background view.
          HttpRuntime.Cache["Task_state_" + taskID] = Progress.ToString() + "%";
        }
        else
        {
          HttpRuntime.Cache["Task_state_" + taskID] = Convert.ToString(((OT)sender).errorMsg ?? "").Trim();
          return;
        }
      }
      catch (Exception ex)
      {
        // Any failure while caching is itself written to the task state, so the poller sees the
        // message instead of a stale percentage.
        HttpRuntime.Cache["Task_state_" + taskID] = ex.Message;
      }


    }

    protected void btnGenerate_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Only the action "generate" does anything. If the month string cannot be parsed, the method
    /// returns silently. On an exception, the error is kept in GlobalFunctions.gException and the
    /// client is redirected to the error page. The false argument lets execution continue after the
    /// redirect instead of aborting the thread.
    /// </summary>
    private void Generate_ViewSummary(string action, string month, OT obj, string FilterCond)
    {
      try
      {
        DateTime fromDate = new DateTime();
        DateTime toDate = new DateTime();
        int mnthYear = 0;

        if (GetDates(ref fromDate, ref toDate, ref mnthYear, month))
        {
          int mnthyear = Convert.ToInt32(mnthYear);
          if (action == "generate")
          {
            objOT = obj;
            objOT.MonthlySummaryGenerationExecute(mnthyear, fromDate, toDate, FilterCond);
            // Records the generation in the settings and user web logs through CreateLogs.
            CreateLogs("Monthly OT Summary Generated for period " + lForPeriod.Text);
          }
        }
      }
      catch (Exception ex)
      {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
      }
    }

    private bool ValidateInput()
    {
      bool result = true;
      if (lForPeriod.Text.Trim() == "")
      {
        lblErrMsg.Text = "For Month Can not be blank.";
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Parses a period string made of exactly eight dash-separated tokens. Tokens 0 to 2 form the
    /// from-date and tokens 3 to 5 the to-date, both parsed by Convert.ToDateTime with the current
    /// culture. Tokens 6 and 7 are joined into the month-year integer. The method returns false for
    /// an empty string, any other token count or any parse failure. A true result is the only
    /// signal that all three ref values are valid.
    /// </summary>
    private bool GetDates(ref DateTime FromDate, ref DateTime ToDate, ref int MnthYear, string month)
    {
      try
      {
        string[] tmp;
        if (month.Trim() != string.Empty)
        {
          tmp = month.Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
          if (tmp.Length == 8)
          {
            FromDate = System.Convert.ToDateTime(tmp[0] + "-" + tmp[1] + "-" + tmp[2]);
            ToDate = System.Convert.ToDateTime(tmp[3] + "-" + tmp[4] + "-" + tmp[5]);
            // Pads token 7 to two digits so the joined number has a fixed width. For example,
            // tokens "24" and "3" give "2403" rather than "243".
            if (tmp[7].Length == 1)
            {
              tmp[7] = "0" + tmp[7];
            }
            MnthYear = Convert.ToInt32(tmp[6] + tmp[7]);
            return true;
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }
      catch (Exception ex)
      {
        return false;
      }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
      MultiView1.ActiveViewIndex = 0;
    }


    protected void btnReset_Click(object sender, EventArgs e)
    {
      Reset();
    }

    private void Reset()
    {
      lForPeriod.Text = "";

      lGrade.Text = "";
      lBranch.Text = "";
      lDept.Text = "";
      lDivision.Text = "";
      lUnit.Text = "";
      lCategory.Text = "";
      lGroup.Text = "";
      lEmp.Text = "";

      HdnForPeriod.Value = "";

      HdnGrade.Value = "";
      HdnBranch.Value = "";
      HdnDept.Value = "";
      HdnDivision.Value = "";
      HdnUnit.Value = "";
      HdnCategory.Value = "";
      HdnGroup.Value = "";
      HdnEmp.Value = "";

      hdnFilterCond.Value = "";
    }

    /// <summary>
    /// Shows the raw period value first. When it has the eight-token form, it is replaced by the
    /// first three tokens, " To " and the next three, so the month-year tokens are hidden. If
    /// anything fails, the textbox is cleared.
    /// </summary>
    protected void HdnForPeriod_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        lForPeriod.Text = HdnForPeriod.Value;
        string[] tmp;
        tmp = HdnForPeriod.Value.Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        if (tmp.Length == 8)
        {
          lForPeriod.Text = tmp[0] + "-" + tmp[1] + "-" + tmp[2] + " To " + tmp[3] + "-" + tmp[4] + "-" + tmp[5];
        }
      }
      catch (Exception ex)
      {
        lForPeriod.Text = "";
      }
    }

    /// <summary>
    /// Copies the grade picker value into its textbox. A non-empty choice clears the employee
    /// textbox, so the emp_code clause drops out of the rebuilt filter. One leading and one
    /// trailing comma are stripped, so ",A,B," becomes "A,B". The filter fragment in hdnFilterCond
    /// is then rebuilt from all the textboxes.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {

      lGrade.Text = HdnGrade.Value;
      if (lGrade.Text != "")
      {
        lEmp.Text = "";
        if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
        {
          lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
        }
        if (lGrade.Text.Substring(0, 1) == ",")
        {
          lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
      }
      hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, for branch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {

      lBranch.Text = HdnBranch.Value;
      if (lBranch.Text != "")
      {
        lEmp.Text = "";
        if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
        {
          lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
        }
        if (lBranch.Text.Substring(0, 1) == ",")
        {
          lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
        }
      }
      hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, for department.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {

      lDept.Text = HdnDept.Value;
      if (lDept.Text != "")
      {
        lEmp.Text = "";
        if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
        {
          lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
        }
        if (lDept.Text.Substring(0, 1) == ",")
        {
          lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
        }
      }
      hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, for division.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {

      lDivision.Text = HdnDivision.Value;
      if (lDivision.Text != "")
      {
        lEmp.Text = "";
        if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
        {
          lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
        }
        if (lDivision.Text.Substring(0, 1) == ",")
        {
          lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
        }
      }
      hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, for unit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {

      lUnit.Text = HdnUnit.Value;
      if (lUnit.Text != "")
      {
        lEmp.Text = "";
        if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
        {
          lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
        }
        if (lUnit.Text.Substring(0, 1) == ",")
        {
          lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
        }
      }
      hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, for category.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {

      lCategory.Text = HdnCategory.Value;
      if (lCategory.Text != "")
      {
        lEmp.Text = "";
        if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
        {
          lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
        }
        if (lCategory.Text.Substring(0, 1) == ",")
        {
          lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
        }
      }
      hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for group.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {

      lGroup.Text = HdnGroup.Value;
      if (lGroup.Text != "")
      {
        lEmp.Text = "";
        if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
        {
          lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
        }
        if (lGroup.Text.Substring(0, 1) == ",")
        {
          lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
        }
      }
      hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Trims the employee list the same way but leaves the other filters alone and does not rebuild
    /// hdnFilterCond. The employees reach a filter the next time GetFilterCondition runs.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
      lEmp.Text = HdnEmp.Value;
      if (lEmp.Text != "")
      {
        if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
        {
          lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
        }
        if (lEmp.Text.Substring(0, 1) == ",")
        {
          lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
      }

    }

    /// <summary>
    /// Builds an SQL fragment in which every clause starts with " and ", so the caller can append
    /// it to an existing WHERE clause. An empty result means no filtering. Grade, branch and
    /// department values are quoted through BuiltSqlString. Division, group, category, unit and
    /// employee values are inserted as the text stands.
    /// </summary>
    private string GetFilterCondition()
    {
      System.Text.StringBuilder FilterCond = new System.Text.StringBuilder();
      if (lGrade.Text != "")
      {
        FilterCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
      }
      if (lBranch.Text != "")
      {
        FilterCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
      }
      if (lDept.Text != "")
      {
        FilterCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
      }
      if (lDivision.Text != "")
      {
        FilterCond.Append(" and empinfo.divisionid in (" + lDivision.Text + ")");
      }

      if (lGroup.Text != "")
      {
        FilterCond.Append(" and empinfo.Groupid in (" + lGroup.Text + ")");
      }

      if (lCategory.Text != "")
      {
        FilterCond.Append(" and empinfo.Categoryid in (" + lCategory.Text + ")");
      }

      if (lUnit.Text != "")
      {
        FilterCond.Append(" and empinfo.Unitid in (" + lUnit.Text + ")");
      }


      if (lEmp.Text != "")
      {
        FilterCond.Append(" and empinfo.emp_code in (" + lEmp.Text + ")");
      }

      // For HR callers, the session's allow and restrict conditions are appended only when both
      // are present. If only one is set, neither is added.
      if (hdnCall.Value.ToLower() == "hr")
      {
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
          FilterCond.Append(" AND ");
          FilterCond.Append(Convert.ToString(Session["AllowALL"]));
          FilterCond.Append(" AND ");
          FilterCond.Append(Convert.ToString(Session["RestrictALL"]));
        }
      }
      return FilterCond.ToString();
    }

    /// <summary>
    /// Turns a comma-separated list into quoted SQL literals and doubles any embedded quote. For
    /// example, "A,O'B" becomes "'A','O''B'," and the final Substring cuts the trailing comma,
    /// giving "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
      System.Text.StringBuilder vStr = new System.Text.StringBuilder();
      String[] strSplitArr1 = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
      foreach (string strval in strSplitArr1)
      {
        vStr.Append("'" + strval.Replace("'", "''") + "',");
      }
      if (vStr.ToString() != "")
      {
        if (vStr.ToString().Substring(vStr.ToString().Length - 1, 1) == "")
        {
          vStr.Remove(vStr.Length - 1, 1);
        }
      }
      string reVal = vStr.ToString().Substring(0, vStr.ToString().Length - 1);
      return reVal;
    }

    #endregion
    #region "Delete"
    /// <summary>
    /// Confirms deletion for the period held in HdnForPeriod. The filter is recomputed from the
    /// textboxes here, not read from hdnFilterCond. If the period does not parse, nothing happens
    /// and no message is shown.
    /// </summary>
    protected void btnYes_Click(object sender, EventArgs e)
    {
      try
      {
        objOT = new OT(Convert.ToString(Session["Provider"]));
        DateTime fromDate = new DateTime();
        DateTime toDate = new DateTime();
        int mnthYear = 0;
        if (GetDates(ref fromDate, ref toDate, ref mnthYear, HdnForPeriod.Value))
        {
          objOT.mnth_year = Convert.ToInt32(mnthYear);
          if (!objOT.DeleteMonthlyAttenOT_New(GetFilterCondition()))
          {
            // A false result shows an error only when OT recorded an exception. A false result
            // without one leaves both labels empty.
            if (Convert.ToString(objOT.ex) != "")
            {
              lblErrMsg.Text = "Some error occurred while deleting Monthly Attendance Summary";
            }
          }
          else
          {

            CreateLogs("Monthly OT Summary Deleted for period " + lForPeriod.Text);
            lblMsg.Text = "Successfully Deleted Monthly Attendance Summary";
          }
        }
      }
      catch (Exception ex)
      {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
      }
    }
    #endregion
    #region "UserLog"
    /// <summary>
    /// Writes one settings-log row for the action, tagged with the session employee's name and
    /// code. It then copies every row that has a newValue into a UserWebLog and saves it. All
    /// exceptions are swallowed, so a logging failure never affects the generate or delete result.
    /// </summary>
    private void CreateLogs(string Utility)
    {
      try
      {
        string topMenuName = string.Empty;
        string moduleName = string.Empty;

        General.GetMenuTitleForSettingsLog(General.Attendance_Settings, ref topMenuName, ref moduleName, "Monthly Summary Generation - OT");
        DataTable dt = SettingsLog.CreateSettingsLogTable
            (
                topMenuName,
                moduleName
            );
        SettingsLog.InsertUpdateDt(dt, Utility + " by " + Convert.ToString(Session["EmpName"]) + " - " + Convert.ToString(Session["EmpTCode"]), "Attendance Utility", "processed", "C", "2");

        if (dt != null)
        {
          DataRow[] dr = dt.Select("newValue IS NOT NULL");
          if (dr != null)
          {
            // One UserWebLog instance is reused for every row, and each field is overwritten
            // before each save.
            UserWebLog userWebLog = new UserWebLog();
            for (int i = 0; i < dr.Length; i++)
            {
              userWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
              userWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
              userWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
              userWebLog.Emp_code = General.GetCurrentEmp();
              userWebLog.UserType = 2;
              userWebLog.LogDate = General.getDateTimeNow();
              // VisualBasic Val reads the leading numeric part of the text and gives 0 when there
              // is none, so a blank ActionId is saved as 0.
              userWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
              userWebLog.UserIP = this.Request.UserHostAddress;
              userWebLog.saveUserWebLog(false);
            }
          }
        }

      }
      catch (Exception ex)
      {
      }
    }
    #endregion
    #region "Navigation"
    /// <summary>
    /// Leaves this page for the monthly attendance summary page with a fixed menu parameter.
    /// </summary>
    protected void btnBack1_Click(object sender, EventArgs e)
    {
      Response.Redirect("~/Atten/MonthlyAttendanceSummary.aspx?mnusr=menu__10715");
    }
    #endregion
    #endregion
  }
