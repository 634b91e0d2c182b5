/*
 * Publishes each employee's offence and achievement amounts for a chosen period into a payroll
 * basket, then saves the flag settings that were used. On first load the page checks access and
 * role, clears the fields and loads the saved flags, and it keeps a baseline settings-log table in
 * ViewState. The period arrives in a hidden field. That field's change handler fills the from/to
 * date boxes, which the publish button later passes to the two summary reports. The publish
 * handler writes every report row as a monthly basket entry. If anything was saved, it then logs
 * the flag change, saves the flags as user setup, reloads them and passes on the period end date.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using SpineCommon;
using Microsoft.VisualBasic;
using WebConnection;
using System.Web.SessionState;
using System.Web.Script.Serialization;

public partial class MISHR_PublishOffenceAchAmount : System.Web.UI.Page
{
    #region "Declaration"
    /// <summary>
    /// Each service object is created from the session's Provider value just before use, so these
    /// fields only hold it for the current request.
    /// </summary>
    BrasaRo.Offence objOffence = null;
    BrasaRo.Sickness objSickness = null;

    DraroTro.AttenBasket objAttenBasket = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    #endregion
    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment up to and during PreInit, so the theme cannot
    /// be set later in Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = SpineCommon.General.LoadTheme();
    }  
    #region"Controls Events"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, including postbacks, so text from an earlier
        // action does not stay on screen.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // If access validation returns 0, the rest of first-load setup is skipped, so the role
            // check, field clearing and settings load do not run.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            General.ValidateRoleEmp("3,9");
            // Fields are cleared before FillSettings, so the flag boxes end up holding the saved
            // flags while the period fields stay blank.
            emptyfield();
            FillSettings();
        }
    }

    /// <summary>
    /// Turns the hidden period value into a label and from/to dates. Six hyphen-separated parts
    /// a-b-c-d-e-f give from a-b-c and to d-e-f. Two parts are read as year then month and expanded
    /// to that month's date range.
    /// </summary>
    protected void HdnForPeriod_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The raw value is shown first. It is replaced by a formatted range only in the
            // six-part case, and any other part count leaves the date boxes unchanged.
            lForPeriod.Text = HdnForPeriod.Value;

            // RemoveEmptyEntries drops empty pieces, so doubled hyphens do not change the part
            // count.
            string[] lsPeriod = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (lsPeriod.Length == 6)
            {
                lForPeriod.Text = lsPeriod[0] + "-" + lsPeriod[1] + "-" + lsPeriod[2] + " To " + lsPeriod[3] + "-" + lsPeriod[4] + "-" + lsPeriod[5];
                txtFromDate.Text = lsPeriod[0] + "-" + lsPeriod[1] + "-" + lsPeriod[2];
                txtToDate.Text = lsPeriod[3] + "-" + lsPeriod[4] + "-" + lsPeriod[5];
            }
            if (lsPeriod.Length == 2)
            {
                DraroTro.Month objMonth = new DraroTro.Month(Convert.ToString(Session["Provider"]));
                // Month is passed first, then year, matching how btnPostData_Click reads the same
                // two parts.
                objMonth.CallFillMonthDef(Convert.ToInt32(lsPeriod[1]), Convert.ToInt32(lsPeriod[0]));
                txtFromDate.Text = objMonth.DTFrom1.ToString("dd-MMM-yy");
                txtToDate.Text = objMonth.DTto1.ToString("dd-MMM-yy");
            }


        }
        catch (Exception ex)
        {
            // On any failure, such as non-numeric parts, only the label is cleared; the date boxes
            // keep their earlier values.
            lForPeriod.Text = "";
        }
    }

    /// <summary>
    /// Both flag boxes must be filled. Offence rows are saved first, then achievement rows. The
    /// first failed save shows an error and returns, so rows already saved stay saved and no log or
    /// setup save follows.
    /// </summary>
    protected void btnPostData_Click(object sender, EventArgs e)
    {
        try
        {
            bool blnSave = false;
            string[] lsPeriod = HdnForPeriod.Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);

            // The first two parts are read as year and month, and together they form mnth_year for
            // every entry.
            int lnYear = Convert.ToInt32(lsPeriod[0]);
            int lnMonth = Convert.ToInt32(lsPeriod[1]);

            string str = "";
            if (txtAchievements.Text == "")
            {
                Message.ShowError_UP(this, "* Achievements Flag can not be blank.", "Error");
                txtAchievements.Focus();
                return;
            }
            if (txtOffences.Text == "")
            {
                Message.ShowError_UP(this, "* Offences Flag can not be blank.", "Error");
                txtOffences.Focus();
                return;
            }
            objOffence = new BrasaRo.Offence(Convert.ToString(Session["Provider"]));
            // The report covers the dates in the two boxes, with empty strings for its other three
            // filters.
            DataSet ds = objOffence.OffenceSummaryReport(txtFromDate.Text, txtToDate.Text, "", "", "");
            objAttenBasket = new DraroTro.AttenBasket(Convert.ToString(Session["Provider"]));

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    string[] lsCol;
                    // Only the last hyphen-separated part of the flag becomes the basket column
                    // name. For example, "X-Y-Z" gives "Z".
                    lsCol = txtOffences.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int lnCnt = 0; lnCnt < ds.Tables[0].Rows.Count; lnCnt++)
                    {
                        // One basket object is reused for every row, and each field is overwritten
                        // before each save.
                        objAttenBasket.month_daily = 'M';
                        objAttenBasket.emp_code = Convert.ToInt32(ds.Tables[0].Rows[lnCnt]["emp_code"]);
                        // Year and month are packed as year*100+month. For example, 2024 and 4
                        // give 202404.
                        objAttenBasket.mnth_year = (lnYear * 100) + lnMonth;
                        objAttenBasket.colName = lsCol[lsCol.Length - 1]; ;
                        // Conversion.Val reads the leading number and gives 0 for empty or
                        // non-numeric text. The result is written with two decimals, so "12.5"
                        // gives "12.50".
                        objAttenBasket.colValue = string.Format("{0:0.00}", Conversion.Val(Convert.ToString(ds.Tables[0].Rows[lnCnt]["Amount"])));
                        objAttenBasket.gr_code = Convert.ToString(ds.Tables[0].Rows[lnCnt]["gr_code"]);

                        if (!objAttenBasket.SaveAttenBasket(ref str))
                        {
                            Message.ShowError_UP(this, str.Trim() != "" ? str : "* Data not published into payroll", "Error");
                            return;
                        }
                        else
                        {
                            // Once any row is saved, the flag stays true for the rest of the
                            // request.
                            blnSave = true;
                        }
                    }
                }
            }

            objSickness = new BrasaRo.Sickness(Convert.ToString(Session["Provider"]));
            // Achievement amounts use the same date range and are written to the column named by
            // the achievements flag.
            ds = objSickness.AchievementSummaryReport(txtFromDate.Text, txtToDate.Text, "", "", "");

            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string[] lsCol;
                    lsCol = txtAchievements.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int lnCnt = 0; lnCnt < ds.Tables[0].Rows.Count; lnCnt++)
                    {
                        objAttenBasket.month_daily = 'M';
                        objAttenBasket.emp_code = Convert.ToInt32(ds.Tables[0].Rows[lnCnt]["emp_code"]);
                        objAttenBasket.mnth_year = (lnYear * 100) + lnMonth;
                        objAttenBasket.colName = lsCol[lsCol.Length - 1];
                        objAttenBasket.colValue = string.Format("{0:0.00}", Conversion.Val(Convert.ToString(ds.Tables[0].Rows[lnCnt]["Amount"])));
                        objAttenBasket.gr_code = Convert.ToString(ds.Tables[0].Rows[lnCnt]["gr_code"]);

                        if (!objAttenBasket.SaveAttenBasket(ref str))
                        {
                            Message.ShowError_UP(this, str.Trim() != "" ? str : "* Data not published into payroll", "Error");
                            return;
                        }
                        else
                        {
                            blnSave = true;
                        }

                    }
                }

            }
            // When neither report returned rows, only an info message is shown and no logs or
            // settings are saved.
            if (blnSave)
            {
                // CreateLogs uses the hidden fields as the old flag values, so it must run before
                // FillSettings overwrites them.
                CreateLogs();
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // CreateWebTable also writes the new values into the ViewState log table, which is
                // why that table is read only after this call.
                if (objUserSetUp.SaveUserSetup(CreateWebTable(), "PMSAmount"))
                {
                    if (this.ViewState["dtPMSAmount_StandardSetting"] != null)
                    {
                        DataTable dt = (DataTable)this.ViewState["dtPMSAmount_StandardSetting"];
                        saveSettingsLog(dt);
                    }
                    FillSettings();
                }

                // This call runs whether or not the setup save succeeded.
                objUserSetUp.RestrictToDelete_eRecordsEntry(Convert.ToString(txtToDate.Text ?? ""));

                Message.ShowSuccess_UP(this, "Data published into payroll", "Success");
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }

        }
        catch (Exception ex)
        {
            // The exception is stored in a shared static before redirecting. Passing false to
            // Redirect means the request is not aborted at this point.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Builds a log table describing the old-to-new flag change and the acting user, then writes
    /// each row that has a newValue to the user web log. Any exception is caught and ignored, so
    /// logging does not stop the publish.
    /// </summary>
    private void CreateLogs()
    {
        try
        {
            DataTable dt;
            dt = SettingsLog.CreateSettingsLogTable("PMS", " PMS---> Offences/Achievements Amount");
            SettingsLog.InsertUpdateDt(dt, " Achievements and Offences flag has been changed from " + hdnAchievements.Value + " to " + txtAchievements.Text + " and " + hdnOffences.Value + " to " + txtOffences.Text + " changed by " + Convert.ToString(Session["EmpName"]) + " - " + Convert.ToString(Session["EmpTCode"]), "Transfer Achievements/Offences Flag", " Offences " + txtOffences.Text + " and Achievements " + txtAchievements.Text, "C", "2");
           

            if (dt != null)
            {
                // Rows whose newValue is null are not written.
                DataRow[] drs = dt.Select("newValue IS NOT NULL");
                if (drs != null)
                {
                    UserWebLog objLog = new UserWebLog();
                    for (int cnt = 0; cnt < drs.Length; cnt++)
                    {
                        objLog.LogDesc = Convert.ToString(drs[cnt]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(drs[cnt]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(drs[cnt]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = (byte)SpineCommon.General.ActedBy.Employee;
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drs[cnt]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);


                    }
                }
            }
        }
        catch (Exception exc)
        {

        }
    }


    /// <summary>
    /// Returns a two-row setup table, AchievementAmt and OffenceAmt, both tagged PMSAmount. It also
    /// records the trimmed new values as "U" updates in the ViewState log table, keyed by each
    /// control's ClientID. If ViewState holds no table, a new empty one is used.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dt = new DataTable();
        if (this.ViewState["dtPMSAmount_StandardSetting"] != null)
        {
            dt = (DataTable)this.ViewState["dtPMSAmount_StandardSetting"];
        }

        DataTable dtSearch = new DataTable("WebSetUp");
        DataRow dr = null;
        dtSearch.Columns.Clear();
        dtSearch.Columns.Add("SetupType");
        dtSearch.Columns.Add("SetupValue");
        dtSearch.Columns.Add("DisplayValue");

        dr = dtSearch.NewRow();
        dr["SetupType"] = "AchievementAmt";
        dr["SetupValue"] = txtAchievements.Text.Trim();
        dr["DisplayValue"] = "PMSAmount";
        dtSearch.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtAchievements.ClientID, txtAchievements.Text.Trim(), "U", "2");

        dr = dtSearch.NewRow();
        dr["SetupType"] = "OffenceAmt";
        dr["SetupValue"] = txtOffences.Text.Trim();
        dr["DisplayValue"] = "PMSAmount";
        dtSearch.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", txtOffences.ClientID, txtOffences.Text.Trim(), "U", "2");

        // The table is written back so saveSettingsLog reads the updated rows.
        this.ViewState["dtPMSAmount_StandardSetting"] = dt;
        return dtSearch;
    }


    /// <summary>
    /// Writes each row with a non-null newValue to the user web log, using the same loop as
    /// CreateLogs. Failures are ignored.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] drs = dt.Select("newValue IS NOT NULL");
                if (drs != null)
                {
                    UserWebLog objLog = new UserWebLog();
                    for (int cnt = 0; cnt < drs.Length; cnt++)
                    {
                        objLog.LogDesc = Convert.ToString(drs[cnt]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(drs[cnt]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(drs[cnt]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = (byte)SpineCommon.General.ActedBy.Employee;
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(drs[cnt]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception exc)
        {

        }
    }

    /// <summary>
    /// Loads the saved flags into the text boxes and their hidden copies. The hidden copies later
    /// serve as the old values in CreateLogs. It then stores a fresh baseline log table, with "I"
    /// rows keyed by ClientID, in ViewState. Any exception leaves the controls as they were.
    /// </summary>
    private void FillSettings()
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetPMSAmountSett();

            txtOffences.Text = Convert.ToString(objUserSetUp.OffenceAmt ?? "");
            txtAchievements.Text = Convert.ToString(objUserSetUp.AchievementAmt ?? "");
            hdnAchievements.Value = Convert.ToString(objUserSetUp.AchievementAmt ?? "");
            hdnOffences.Value = Convert.ToString(objUserSetUp.OffenceAmt ?? "");
      
      
            DataTable dt = SettingsLog.CreateSettingsLogTable("Claims", "Configuration -> Expense Settings -> Expense Standard Settings");
            SettingsLog.InsertUpdateDt(dt, "Transfer Value to Payroll Basket", txtAchievements.ClientID, txtAchievements.Text.Trim(), "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Transfer Value to Payroll Basket", txtOffences.ClientID, txtOffences.Text.Trim(), "I", "2");
            this.ViewState["dtPMSAmount_StandardSetting"] = dt;
        }
        catch (Exception exc)
        {

        }
    }
    #endregion

    /// <summary>
    /// A change to a hidden field copies its value into the matching text box, which is what the
    /// publish handler reads.
    /// </summary>
    protected void hdnAcheivement_ValueChanged(object sender, EventArgs e)
    {
        txtAchievements.Text = hdnAcheivement.Value;
    }
    protected void hdnOffence_ValueChanged(object sender, EventArgs e)
    {
        txtOffences.Text = hdnOffence.Value;
    }
    /// <summary>
    /// Clears the flag boxes and the period label and dates. The hidden fields are left as they
    /// are.
    /// </summary>
    private void emptyfield()
    {
        txtAchievements.Text = "";
        txtOffences.Text = "";
        lForPeriod.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
    }
}
