/*
 * Edits one custom setting group: a flag that restricts CO encashment hours, plus a from date, a
 * to date and a total-hours value. On first load, CallFillWebSetup reads the stored values, fills
 * the controls and seeds a settings-log table in ViewState with those values. The checkbox decides
 * whether the date and hours inputs are enabled. Save validates the inputs when the flag is on,
 * then CreateWebTable builds the rows to persist and records the new values in the same ViewState
 * log table. Only after a successful save are the changed entries written to the user web log.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using SpineCommon;
using System.Net.Mail;
using HRUserSetup;
using WebConnection;
using System.Data.SqlClient;
using SpineUserSetup;
using System.Text.RegularExpressions;

public class Cust_CustStdSettings : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected CheckBox chkCoEnchRestrictHrs_CU;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected ImageButton imgFromDate;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected ImageButton imgToDate;
    protected TextBox txtTotalCOHrs;
    protected Button btnSave;
    protected Button btnReset;
    protected HiddenField HiddenField1;

    /// <summary>
    /// Assigned per request by CallFillWebSetup or btnSave_Click; its value is not kept across
    /// postbacks.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request, postbacks included.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // When the access check returns 0, the rest of the first-load setup is skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            General.ValidateRoleEmp("3");
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // Fill must run before EnableControls, because EnableControls reads the checkbox state
            // that the fill sets.
            CallFillWebSetup();
            EnableControls();
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The five inputs follow the checkbox together; when it is unchecked, emptyfields also wipes
    /// any dates or hours already typed.
    /// </summary>
    private void EnableControls()
    {
        if (chkCoEnchRestrictHrs_CU.Checked)
        {
            txtFromDate.Enabled = true;
            txtToDate.Enabled = true;
            txtTotalCOHrs.Enabled = true;
            imgFromDate.Enabled = true;
            imgToDate.Enabled = true;
        }
        else
        {
            txtFromDate.Enabled = false;
            txtToDate.Enabled = false;
            txtTotalCOHrs.Enabled = false;
            imgFromDate.Enabled = false;
            imgToDate.Enabled = false;
            emptyfields();
        }
    }

    private void emptyfields()
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtTotalCOHrs.Text = "";
        // Unchecking here is harmless inside EnableControls, which only calls this when the box is
        // already unchecked.
        chkCoEnchRestrictHrs_CU.Checked = false;
    }


    protected void chkCoEnchRestrictHrs_CU_CheckedChanged(object sender, EventArgs e)
    {
        EnableControls();
    }

    /// <summary>
    /// Builds one row per setting key with the raw control text, and logs each control's current
    /// value as a "U" entry under its ClientID. These match the "I" entries CallFillWebSetup added
    /// for the same ClientIDs. If ViewState lacks the log table, a new DataTable with no columns is
    /// passed instead.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dtSetting = new DataTable();
        if (ViewState["dtSetting"] != null)
            dtSetting = (DataTable)ViewState["dtSetting"];


        DataTable Webdt = new DataTable("WebSetUp");
        DataRow dr = null;
        Webdt.Columns.Clear();
        Webdt.Columns.Add("SetupType");
        Webdt.Columns.Add("SetupValue");
        Webdt.Columns.Add("DisplayValue");


        dr = Webdt.NewRow();
        dr["SetupType"] = "CoEnchRestrictHrs_CU";
        // Stored as "Y" or "N"; CallFillWebSetup treats only "Y" as checked.
        if (chkCoEnchRestrictHrs_CU.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "CustWebSetUp";
        Webdt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSetting, "", chkCoEnchRestrictHrs_CU.ClientID, chkCoEnchRestrictHrs_CU.Checked ? "checked" : "unchecked", "U", "2");

        dr = Webdt.NewRow();
        dr["SetupType"] = "CoEnchRestrictHrsFrmDt_CU";
        // The stored value is the untrimmed text, while the log receives the trimmed text.
        dr["SetupValue"] = txtFromDate.Text;
        dr["DisplayValue"] = "CustWebSetUp";
        Webdt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSetting, "", txtFromDate.ClientID, txtFromDate.Text.Trim(), "U", "2");

        dr = Webdt.NewRow();
        dr["SetupType"] = "CoEnchRestrictHrsToDt_CU";
        dr["SetupValue"] = txtToDate.Text;
        dr["DisplayValue"] = "CustWebSetUp";
        Webdt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSetting, "", txtToDate.ClientID, txtToDate.Text.Trim(), "U", "2");

        dr = Webdt.NewRow();
        dr["SetupType"] = "CoEnchRestrictHrsVal_CU";
        dr["SetupValue"] = txtTotalCOHrs.Text;
        dr["DisplayValue"] = "CustWebSetUp";
        Webdt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSetting, "", txtTotalCOHrs.ClientID, txtTotalCOHrs.Text.Trim(), "U", "2");

        // Written back so btnSave_Click can read the updated log table after this call.
        ViewState["dtSetting"] = dtSetting;
        return Webdt;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Checks run only while the flag is checked; otherwise the fields are saved as they
            // stand.
            if (chkCoEnchRestrictHrs_CU.Checked)
            {
                if (txtFromDate.Text.Trim() == "")
                {
                    Message.ShowError(this, "* From Date can not be blank", "Error");
                    return;
                }
                if (txtToDate.Text.Trim() == "")
                {
                    Message.ShowError(this, "* To Date can not be blank", "Error");
                    return;
                }
                if (txtTotalCOHrs.Text.Trim() == "")
                {
                    Message.ShowError(this, "* Total CO Hours can not be blank", "Error");
                    return;
                }
                // The pattern matches any non-digit, so "12" passes while "1.5", "-3" or " 4 5"
                // are rejected. A digit string too large for Int32 throws in the next step and
                // ends on the error page.
                if (Regex.IsMatch(txtTotalCOHrs.Text.Trim(), "[^0-9]"))
                {
                    Message.ShowError(this, "* Total CO Hours Only numbers are allowed", "Error");
                    return;
                }
                if (Convert.ToInt32(txtTotalCOHrs.Text.Trim()) == 0)
                {
                    Message.ShowError(this, "* Total CO Hours can not be Zero", "Error");
                    return;
                }
                // The blank checks above have already returned, so the first part is always true
                // here. Dates are parsed with the current culture, and unparsable text throws into
                // the catch.
                if ((txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "") && (Convert.ToDateTime(txtFromDate.Text) > Convert.ToDateTime(txtToDate.Text)))
                {
                    Message.ShowError(this, "* From Date can not be greater than To Date.", "Error");
                    return;
                }
            }

            // The provider comes from the session here, whereas the load path uses the
            // parameterless constructor.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // CreateWebTable runs as the argument, so the log table is updated before saving. It
            // is only written to the log when SaveUserSetup returns true.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "CustWebSetUp"))
            {
                if (ViewState["dtSetting"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtSetting"];
                    saveSettingsLog(dt);
                }
                Message.ShowSuccess(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Writes each log row whose newValue is not null as a user web log entry for the current
    /// employee with user type 2. One UserWebLog object is reused for every row. Any exception is
    /// swallowed, so a logging failure never changes the success message already decided.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                var dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    UserWebLog objLog;
                    objLog = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number, so "3abc" gives 3 and "" gives 0.
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception) { }
    }

    private void CallFillWebSetup()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp();
        objUserSetUp.GetCustomSett();

        // Only exactly "Y" counts as on; a null value becomes "" and leaves the box unchecked.
        if (Convert.ToString(objUserSetUp.CoEnchRestrictHrs_CU ?? "") == "Y")
        {
            chkCoEnchRestrictHrs_CU.Checked = true;
        }
        else
        {
            chkCoEnchRestrictHrs_CU.Checked = false;
        }

        // The dates and hours are shown only when the flag is on; otherwise they are blanked even
        // if values are stored.
        if (Convert.ToString(objUserSetUp.CoEnchRestrictHrs_CU ?? "") == "Y")
        {
            txtFromDate.Text = GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.CoEnchRestrictHrsFrmDt_CU), 6);
            txtToDate.Text = GlobalFunctions.FormatDate(Convert.ToString(objUserSetUp.CoEnchRestrictHrsToDt_CU), 6);
            txtTotalCOHrs.Text = Convert.ToString(objUserSetUp.CoEnchRestrictHrsVal_CU);
        }
        else
        {
            txtFromDate.Text = "";
            txtToDate.Text = "";
            txtTotalCOHrs.Text = "";
        }

        // A fresh log table is built on each first load. The four "I" rows capture the values as
        // loaded, and CreateWebTable later updates them against the same ClientIDs.
        DataTable dtSetting = SettingsLog.CreateSettingsLogTable("Claims", "Custom -> Custom Settings");
        SettingsLog.InsertUpdateDt(dtSetting, "Restrict CO Encashment hours", chkCoEnchRestrictHrs_CU.ClientID, chkCoEnchRestrictHrs_CU.Checked ? "checked" : "unchecked", "I", "2");
        SettingsLog.InsertUpdateDt(dtSetting, "Restrict CO Encashment From date", txtFromDate.ClientID, txtFromDate.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtSetting, "Restrict CO Encashment To date", txtToDate.ClientID, txtToDate.Text, "I", "2");
        SettingsLog.InsertUpdateDt(dtSetting, "Restrict Total CO Encashment Hours", txtTotalCOHrs.ClientID, txtTotalCOHrs.Text, "I", "2");
        ViewState["dtSetting"] = dtSetting;
    }

    /// <summary>
    /// Clears the controls only; the stored settings stay as they are until Save is clicked.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        emptyfields();
        // Runs after emptyfields, so it sees an unchecked box and disables the inputs.
        EnableControls();
    }
}
