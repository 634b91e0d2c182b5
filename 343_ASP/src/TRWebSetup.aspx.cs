/*
 * Loads the training-request notification and question-sheet flags for the provider held in
 * session and shows each stored "Y"/"N" flag as a checkbox, then saves them back as rows of setup
 * type and value. On first load FillSettings reads the flags and also builds a settings-log table
 * holding each checkbox's initial state, which it keeps in ViewState. On save, CreateWebTable
 * builds the rows to persist and also records the current checkbox states into that logged table,
 * which saveSettingsLog then writes out. After a successful save FillSettings runs again, so the
 * checkboxes and the log baseline match the stored values. Exceptions are put into a shared global
 * field and the user is sent to an error page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Training_TRWebSetup : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in FillSettings and btnSave_Click; a fresh page instance serves each request,
    /// so nothing in this field carries over between postbacks.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared on every request so a message from an earlier round trip does not stay on
            // screen.
            lblMsg.Text = "";
            // Settings are loaded only on the first request. Page_Load runs before btnSave_Click,
            // so reloading on a postback would overwrite the user's posted checkbox choices before
            // they could be saved.
            if (!IsPostBack)
            {
                General.ValidateRoleEmp("3,8");
                
                // A missing "mnusr" query value becomes an empty string before the title lookup.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                
                FillSettings();
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in a shared global field before the redirect, and the error
            // page reads it from there.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit; ASP.NET rejects a Theme assignment made later in the
        // page life cycle.
        this.Page.Theme = General.LoadTheme();
    }

    private void FillSettings()
    {
        try
        {
            // Convert.ToString turns a missing "Provider" session entry into an empty string
            // rather than null.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            objUserSetUp.GetTRWebSettings();
           
            // GetTRWebSettings reports failure through its ex property instead of throwing, so it
            // is rethrown here to reach the catch below.
            if (objUserSetUp.ex != null)
                throw objUserSetUp.ex;

            // Only an exact "Y" checks the box; "N", "y", an empty string or null all leave it
            // unchecked.
            if (objUserSetUp.EmailToApprTR == "Y")
            {
                chkEmailAppr.Checked = true;
            }
            else
            {
                chkEmailAppr.Checked = false;
            }

            if (objUserSetUp.EmailToEmpTR == "Y")
            {
                chkEmailEmp.Checked = true;
            }
            else
            {
                chkEmailEmp.Checked = false;
            }

            if (objUserSetUp.SMSToApprTR == "Y")
            {
                chkSMSAppr.Checked = true;
            }
            else
            {
                chkSMSAppr.Checked = false;
            }

            if (objUserSetUp.SMSToEmpTR == "Y")
            {
                chkSMSEmp.Checked = true;
            }
            else
            {
                chkSMSEmp.Checked = false;
            }
            if (objUserSetUp.SendRelearnTrnSMSToEmp == "Y")
            {
                chkSendRelearnTrnSMSToEmp.Checked = true;
            }
            else
            {
                chkSendRelearnTrnSMSToEmp.Checked = false;
            }
            if (objUserSetUp.SendRelearnTrnSMSToHR == "Y")
            {
                chkSendRelearnTrnSMSToHR.Checked = true;
            }
            else
            {
                chkSendRelearnTrnSMSToHR.Checked = false;
            }
            if (objUserSetUp.SendRelearnTrnMailToEmp == "Y")
            {
                chkSendRelearnTrnMailToEmp.Checked = true;
            }
            else
            {
                chkSendRelearnTrnMailToEmp.Checked = false;
            }
            if (objUserSetUp.SendRelearnTrnMailToHR == "Y")
            {
                chkSendRelearnTrnMailToHR.Checked = true;
            }
            else
            {
                chkSendRelearnTrnMailToHR.Checked = false;
            }

            if (objUserSetUp.EmailToApprOnRevokeTR == "Y")
            {
                chkRevoke.Checked = true;
            }
            else
            {
                chkRevoke.Checked = false;
            }

            // Convert.ToString makes a null property compare as an empty string, which leaves the
            // box unchecked.
            if (Convert.ToString(objUserSetUp.AllQASMantdatoryToTR) == "Y")
            {
                chkAllQASMandatory.Checked = true;
            }
            else
            {
                chkAllQASMandatory.Checked = false;
            }

            if (Convert.ToString(objUserSetUp.AllPreQASMantdatoryToTR) == "Y")
            {
                chkAllPreQASMandatory.Checked = true;
            }
            else
            {
                chkAllPreQASMandatory.Checked = false;
            }


            if (Convert.ToString(objUserSetUp.SendEmailToHRonHodTraining) == "Y")
            {
                chkHodEmailRequest.Checked = true;
            }
            else
            {
                chkHodEmailRequest.Checked = false;
            }

            string _topMenuName = string.Empty; string _moduleName = string.Empty;
            // Fills the top menu and module names by ref; these become part of every log row
            // created below.
            General.GetMenuTitleForSettingsLog(General.Training_Settings, ref _topMenuName, ref _moduleName, "");
            DataTable dt = SettingsLog.CreateSettingsLogTable(_topMenuName, _moduleName);

            // Each checkbox's label, ClientID and starting state is recorded with action "I".
            // CreateWebTable later passes the same ClientID with an empty label and action "U", so
            // the ClientID is what links the current state to this starting row.
            SettingsLog.InsertUpdateDt(dt, "Send Email to the Manager on Training Request Made", chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to the Employee on Training Request Approved / Rejected", chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the Manager on Training Request Made", chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the Employee on Training Request Approved / Rejected", chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email Notification to the Manager while Training Request is revoked by Employee", chkRevoke.ClientID, chkRevoke.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "All Questions are mandatory for Training Question Sheet", chkAllQASMandatory.ClientID, chkAllQASMandatory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "All Questions are mandatory for Pre Training Question Sheet", chkAllPreQASMandatory.ClientID, chkAllPreQASMandatory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to HR on making request by Manager for training", chkHodEmailRequest.ClientID, chkHodEmailRequest.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the Employee on Training Re-Learn request approved / rejected", chkSendRelearnTrnSMSToEmp.ClientID, chkSendRelearnTrnSMSToEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send SMS to the HR while making Training Re-Learn request", chkSendRelearnTrnSMSToHR.ClientID, chkSendRelearnTrnSMSToHR.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to the Employee on Training Re-Learn request approved / rejected", chkSendRelearnTrnMailToEmp.ClientID, chkSendRelearnTrnMailToEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dt, "Send Email to the HR while making Training Re-Learn request", chkSendRelearnTrnMailToHR.ClientID, chkSendRelearnTrnMailToHR.Checked ? "checked" : "unchecked", "I", "2");

            // Kept in ViewState so the baseline survives to the save postback, where
            // CreateWebTable reads it back.
            ViewState["dtTRWebSetup"] = dt;

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns one row per checkbox, twelve in all. Each row holds the setup type, "Y" or "N", and
    /// the group name "TRWebSetup". As a side effect it records every checkbox's current state in
    /// the ViewState log table and stores that table back, so it must run before the log is saved.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dtOld = new DataTable();

        // If ViewState holds no baseline, an empty table with no columns is used instead.
        if (ViewState["dtTRWebSetup"] != null)
        {
            dtOld = (DataTable)ViewState["dtTRWebSetup"];
        }

        DataTable dt = new DataTable("WebSetUp");
        DataRow row = null;

        dt.Columns.Clear();
        // The columns are added without a type, so they default to string, matching the "Y"/"N"
        // values written below.
        dt.Columns.Add("SetupType");
        dt.Columns.Add("SetupValue");
        dt.Columns.Add("DisplayValue");

        row = dt.NewRow();
        // Each SetupType string is spelled the same as the property FillSettings reads back, e.g.
        // "EmailToApprTR" here and objUserSetUp.EmailToApprTR there.
        row["SetupType"] = "EmailToApprTR";

        if (chkEmailAppr.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        // Every row carries the same group name that btnSave_Click passes to SaveUserSetup.
        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        // Records this checkbox's state at save time against its starting row, using action "U"
        // and an empty label.
        SettingsLog.InsertUpdateDt(dtOld, "", chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "EmailToEmpTR";

        if (chkEmailEmp.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "SMSToApprTR";

        if (chkSMSAppr.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "SMSToEmpTR";

        if (chkSMSEmp.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "EmailToApprOnRevokeTR";

        if (chkRevoke.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkRevoke.ClientID, chkRevoke.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        // The "Mantdatory" spelling must stay as written to match the AllQASMantdatoryToTR
        // property read back in FillSettings.
        row["SetupType"] = "AllQASMantdatoryToTR";

        if (chkAllQASMandatory.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkAllQASMandatory.ClientID, chkAllQASMandatory.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "AllPreQASMantdatoryToTR";

        if (chkAllPreQASMandatory.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkAllPreQASMandatory.ClientID, chkAllPreQASMandatory.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "SendEmailToHRonHodTraining";

        if (chkHodEmailRequest.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkHodEmailRequest.ClientID, chkHodEmailRequest.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "SendRelearnTrnSMSToEmp";

        if (chkSendRelearnTrnSMSToEmp.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkSendRelearnTrnSMSToEmp.ClientID, chkSendRelearnTrnSMSToEmp.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "SendRelearnTrnSMSToHR";

        if (chkSendRelearnTrnSMSToHR.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkSendRelearnTrnSMSToHR.ClientID, chkSendRelearnTrnSMSToHR.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "SendRelearnTrnMailToEmp";

        if (chkSendRelearnTrnMailToEmp.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkSendRelearnTrnMailToEmp.ClientID, chkSendRelearnTrnMailToEmp.Checked ? "checked" : "unchecked", "U", "2");

        row = dt.NewRow();
        row["SetupType"] = "SendRelearnTrnMailToHR";

        if (chkSendRelearnTrnMailToHR.Checked)
        {
            row["SetupValue"] = "Y";
        }
        else
        {
            row["SetupValue"] = "N";
        }

        row["DisplayValue"] = "TRWebSetup";
        dt.Rows.Add(row);

        SettingsLog.InsertUpdateDt(dtOld, "", chkSendRelearnTrnMailToHR.ClientID, chkSendRelearnTrnMailToHR.Checked ? "checked" : "unchecked", "U", "2");

        // Writes the updated log table back so that btnSave_Click reads the version with the "U"
        // states once this method returns.
        ViewState["dtTRWebSetup"] = dtOld;
        return dt;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // CreateWebTable is evaluated as the argument, so the ViewState log table is already
            // updated before SaveUserSetup runs, and it stays updated even when the save returns
            // false.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "TRWebSetup"))
            {
                if (ViewState["dtTRWebSetup"] != null)
                {
                    DataTable dt = (DataTable)ViewState["dtTRWebSetup"];
                    // The log is written only after a successful save, so a failed save leaves no
                    // log entries.
                    saveSettingsLog(dt);
                }

                lblMsg.ForeColor = Color.FromName("#006699");

                Message.ShowSuccess(this, "Record saved successfully", "Success");
            

                // Reloading refreshes the checkboxes from storage and rebuilds the ViewState
                // baseline, so the next save is compared against the values just stored.
                FillSettings();
            }
            else
            {
                // A false return means nothing was written, so the log step above is skipped.
                Message.ShowError(this, "Record not saved or modified", "Error");

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows whose newValue column is not null are logged. DataTable.Select returns
                // an empty array when nothing matches, so then the loop runs zero times.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    // One log object is reused for all rows; every field is set again for each row
                    // before it is saved.
                    WebConnection.UserWebLog obj_UserWebLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        obj_UserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        obj_UserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        obj_UserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        // The employee code and date are fetched again for each row, so rows
                        // logged in one save may carry slightly different timestamps.
                        obj_UserWebLog.Emp_code = General.GetCurrentEmp();
                        obj_UserWebLog.UserType = 2;
                        obj_UserWebLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading numeric part of the text: "3" gives 3, "3abc"
                        // gives 3, and an empty or non-numeric value gives 0, so a missing
                        // ActionId never throws here.
                        obj_UserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));

                        // The IP is taken from the current request, so every row from one save
                        // shares the same address.
                        obj_UserWebLog.UserIP = Request.UserHostAddress;
                        obj_UserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // A failure while logging sends the user to the error page even though the settings
            // themselves were already saved.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
