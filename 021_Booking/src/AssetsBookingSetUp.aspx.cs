/*
 * Lets a user turn six e-mail notification settings for asset booking requests on or off, one for
 * each pair of sender and recipient among Employee, Manager and HR, and records each change in a
 * settings log. On the first load, FillSettings reads the stored Y/N flags into the checkboxes and
 * builds a log table holding the current check states, which it keeps in ViewState as the
 * baseline. On save, CreateWebTable turns the checkboxes into six setup rows and writes the new
 * states into that same ViewState table. After a successful save, saveSettingsLog writes its
 * changed rows to the user web log, and FillSettings reloads the settings and replaces the
 * baseline.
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
using SpineCommon;
using SpineWorkFlow;
using System.Data.OleDb;
using HRUserSetup;
using SpineEssData;
using WebConnection;

public partial class Booking_AssetsBookingSetUp : System.Web.UI.Page
{
    /// <summary>
    /// Both handlers that use this create a new instance, so nothing in it carries over from one
    /// postback to the next.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;
    WorkFlowRules objWorkFlowRules = null;



    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so that a message from an earlier postback does not stay on the
        // page.
        lblMsg1.Text = string.Empty;
        lblErrMsg.Text = string.Empty;

        // Access checks and loading run only on the first GET. On postbacks the checkboxes keep
        // their posted state and the ViewState baseline survives.
        if (IsPostBack == false)
        {
            // A result of 0 stops the load here, so the settings are never filled and no baseline
            // log table is stored.
            if (General.ValidatePageAccess((Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query)) == 0) { return; }
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,10");

            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
            objSpineEssData.ValidateEssKey(Session["UserKey"].ToString());

            FillSettings();
        }
    }

    /// <summary>
    /// Each stored flag checks its box only when it equals "Y". Any other value, for example "N" or
    /// null, leaves it unchecked. The check states are then copied into a new log table as insert
    /// entries, so the next save has old values to compare against.
    /// </summary>
    private void FillSettings()
    {
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            DataTable dtFWC = new DataTable();
            objUserSetUp.GetAssetBookingSettings();

            if (objUserSetUp.AssetBookingRequestByEmpToMgr == "Y")
            {
                chkAssetBookingRequestByEmpToMgr.Checked = true;
            }
            else
            {
                chkAssetBookingRequestByEmpToMgr.Checked = false;
            }

            if (objUserSetUp.AssetBookingRequestByEmpToHR == "Y")
            {
                chkAssetBookingRequestByEmpToHR.Checked = true;
            }
            else
            {
                chkAssetBookingRequestByEmpToHR.Checked = false;
            }

            if (objUserSetUp.AssetBookingRequestByMgrToEmp == "Y")
            {
                chkAssetBookingRequestByMgrToEmp.Checked = true;
            }
            else
            {
                chkAssetBookingRequestByMgrToEmp.Checked = false;
            }

            if (objUserSetUp.AssetBookingRequestByMgrToHR == "Y")
            {
                chkAssetBookingRequestByMgrToHR.Checked = true;
            }
            else
            {
                chkAssetBookingRequestByMgrToHR.Checked = false;
            }

            if (objUserSetUp.AssetBookingRequestByHRToEmp == "Y")
            {
                chkAssetBookingRequestByHRToEmp.Checked = true;
            }
            else
            {
                chkAssetBookingRequestByHRToEmp.Checked = false;
            }

            if (objUserSetUp.AssetBookingRequestByHRToMgr == "Y")
            {
                chkAssetBookingRequestByHRToMgr.Checked = true;
            }
            else
            {
                chkAssetBookingRequestByHRToMgr.Checked = false;
            }


            string topMenuName = string.Empty, ModuleName = string.Empty;
            General.GetMenuTitleForSettingsLog(General.More_VisitorMgmt, ref topMenuName, ref ModuleName, "");
            //getting new table
            dtFWC = SettingsLog.CreateSettingsLogTable(topMenuName, ModuleName);
            // Each entry is matched later by the checkbox ClientID. The same IDs must be passed in
            // CreateWebTable, or the update entries there would not find these rows.
            SettingsLog.InsertUpdateDt(dtFWC, "Send E-mail to Manager on asset booking request made by Employee", chkAssetBookingRequestByEmpToMgr.ClientID, (chkAssetBookingRequestByEmpToMgr.Checked ? "checked" : "unchecked"), "I", "1");
            SettingsLog.InsertUpdateDt(dtFWC, "Send E-mail to HR on asset booking request made by Employee", chkAssetBookingRequestByEmpToHR.ClientID, (chkAssetBookingRequestByEmpToHR.Checked ? "checked" : "unchecked"), "I", "1");
            SettingsLog.InsertUpdateDt(dtFWC, "Send E-mail to Employee on asset booking request made by Manager", chkAssetBookingRequestByMgrToEmp.ClientID, (chkAssetBookingRequestByMgrToEmp.Checked ? "checked" : "unchecked"), "I", "1");
            SettingsLog.InsertUpdateDt(dtFWC, "Send E-mail to HR on asset booking request made by Manager", chkAssetBookingRequestByMgrToHR.ClientID, (chkAssetBookingRequestByMgrToHR.Checked ? "checked" : "unchecked"), "I", "1");
            SettingsLog.InsertUpdateDt(dtFWC, "Send E-mail to Employee on asset booking request made by HR", chkAssetBookingRequestByHRToEmp.ClientID, (chkAssetBookingRequestByHRToEmp.Checked ? "checked" : "unchecked"), "I", "1");
            SettingsLog.InsertUpdateDt(dtFWC, "Send E-mail to Manager on asset booking request made by HR", chkAssetBookingRequestByHRToMgr.ClientID, (chkAssetBookingRequestByHRToMgr.Checked ? "checked" : "unchecked"), "I", "1");


            //ViewState is used for saving the old table data
            ViewState["dtAssetBookingSetting"] = dtFWC;

        }
        catch (Exception ex)
        {
            // The exception is kept in a shared global so the error page can show it, and then the
            // user is redirected there.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");

        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {

        // The theme has to be set during PreInit. ASP.NET does not accept a theme change later in
        // the page life cycle.
        this.Page.Theme = General.LoadTheme();

    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            bool blnValue = false;
            this.MaintainScrollPositionOnPostBack = false;
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // CreateWebTable runs as the argument, before SaveUserSetup runs. By the time the log
            // is written below, the ViewState log table already holds the new check states. The
            // key "AssetBookingSettings" matches the DisplayValue set on every row.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "AssetBookingSettings"))
            {
                blnValue = true;
            }
            else
            {
                blnValue = false;
            }


            if (blnValue == true)
            {
                // The log is written only after a successful save. If the first load stopped
                // before FillSettings ran, this ViewState entry is null and logging is skipped.
                if (ViewState["dtAssetBookingSetting"] != null)
                {

                    DataTable dtWorkFlowTransLog = (DataTable)ViewState["dtAssetBookingSetting"];
                    saveSettingsLog(dtWorkFlowTransLog);
                }
                lblMsg1.ForeColor = System.Drawing.Color.FromName("#5D7B9D");
                Message.ShowSuccess(this, "Details saved successfully.", "Success");
                // Reloads from storage, so the checkboxes show what was actually saved and the
                // baseline for the next save matches it.
                FillSettings();
            }
            else
            {
                lblMsg1.ForeColor = System.Drawing.Color.Red;
                Message.ShowError(this, "* Can not save the details.", "Error");
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");

        }

    }

    /// <summary>
    /// Builds a WebSetUp table with one row for each checkbox, six in all, keyed by SetupType, with
    /// SetupValue "Y" or "N". For example, if only EmpToMgr is checked, the first row is
    /// ("AssetBookingRequestByEmpToMgr", "Y", "AssetBookingSettings") and the other five rows carry
    /// "N". As a side effect, it records each current check state as an update entry in the
    /// ViewState log table.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dtWorkFlowTransLog = new DataTable();
        // Falls back to a new empty table when no baseline was stored.
        if (ViewState["dtAssetBookingSetting"] != null)
            {
                dtWorkFlowTransLog = (DataTable)ViewState["dtAssetBookingSetting"];
            }

            DataTable dt = new DataTable("WebSetUp");
            DataRow dr = null;
            dt.Columns.Clear();
            dt.Columns.Add("SetupType");
            dt.Columns.Add("SetupValue");
            dt.Columns.Add("DisplayValue");
            dr = dt.NewRow();
            dr["SetupType"] = "AssetBookingRequestByEmpToMgr";
            if (chkAssetBookingRequestByEmpToMgr.Checked == true)
            {
                dr["SetupValue"] = "Y";

            }
            else
            {
                dr["SetupValue"] = "N";
            }

            dr["DisplayValue"] = "AssetBookingSettings";
            dt.Rows.Add(dr);
            // An empty description is passed with "U". The row for this ClientID was created with
            // its description by FillSettings.
            SettingsLog.InsertUpdateDt(dtWorkFlowTransLog, "", chkAssetBookingRequestByEmpToMgr.ClientID, (chkAssetBookingRequestByEmpToMgr.Checked ? "checked" : "unchecked"), "U", "2");


            dr = dt.NewRow();
            dr["SetupType"] = "AssetBookingRequestByEmpToHR";
            if (chkAssetBookingRequestByEmpToHR.Checked == true)
            {
                dr["SetupValue"] = "Y";

            }
            else
            {
                dr["SetupValue"] = "N";
            }

            dr["DisplayValue"] = "AssetBookingSettings";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtWorkFlowTransLog, "", chkAssetBookingRequestByEmpToHR.ClientID, (chkAssetBookingRequestByEmpToHR.Checked ? "checked" : "unchecked"), "U", "2");



            dr = dt.NewRow();
            dr["SetupType"] = "AssetBookingRequestByMgrToEmp";
            if (chkAssetBookingRequestByMgrToEmp.Checked == true)
            {
                dr["SetupValue"] = "Y";

            }
            else
            {
                dr["SetupValue"] = "N";
            }

            dr["DisplayValue"] = "AssetBookingSettings";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtWorkFlowTransLog, "", chkAssetBookingRequestByMgrToEmp.ClientID, (chkAssetBookingRequestByMgrToEmp.Checked ? "checked" : "unchecked"), "U", "2");


            dr = dt.NewRow();
            dr["SetupType"] = "AssetBookingRequestByMgrToHR";
            if (chkAssetBookingRequestByMgrToHR.Checked == true)
            {
                dr["SetupValue"] = "Y";

            }
            else
            {
                dr["SetupValue"] = "N";
            }

            dr["DisplayValue"] = "AssetBookingSettings";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtWorkFlowTransLog, "", chkAssetBookingRequestByMgrToHR.ClientID, (chkAssetBookingRequestByMgrToHR.Checked ? "checked" : "unchecked"), "U", "2");


            dr = dt.NewRow();
            dr["SetupType"] = "AssetBookingRequestByHRToEmp";
            if (chkAssetBookingRequestByHRToEmp.Checked == true)
            {
                dr["SetupValue"] = "Y";

            }
            else
            {
                dr["SetupValue"] = "N";
            }

            dr["DisplayValue"] = "AssetBookingSettings";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtWorkFlowTransLog, "", chkAssetBookingRequestByHRToEmp.ClientID, (chkAssetBookingRequestByHRToEmp.Checked ? "checked" : "unchecked"), "U", "2");


            dr = dt.NewRow();
            dr["SetupType"] = "AssetBookingRequestByHRToMgr";
            if (chkAssetBookingRequestByHRToMgr.Checked == true)
            {
                dr["SetupValue"] = "Y";

            }
            else
            {
                dr["SetupValue"] = "N";
            }

            dr["DisplayValue"] = "AssetBookingSettings";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtWorkFlowTransLog, "", chkAssetBookingRequestByHRToMgr.ClientID, (chkAssetBookingRequestByHRToMgr.Checked ? "checked" : "unchecked"), "U", "2");


            //for saving the settings log
            ViewState["dtAssetBookingSetting"] = dtWorkFlowTransLog;  

        // The rows are added in a fixed order: Employee, then Manager, then HR senders, each
        // followed by its two recipients.
        return dt;
   }

   /// <summary>
   /// Writes one user web log record for each row whose newValue is not null, stamped with the
   /// current employee, the current time and the client IP. Any exception is swallowed, so a
   /// logging failure never changes the success message already decided by btnSave_Click.
   /// </summary>
   private void saveSettingsLog(DataTable dt)
   {
       try
       {
           if (dt != null)
           {
               DataRow[] arrdr = dt.Select("newValue IS NOT NULL");
               if (arrdr != null)
               {
                   // One object is reused for all rows. Every property is set again before each
                   // save call.
                   UserWebLog objUser = new UserWebLog();
                   for (int i = 0; i < arrdr.Length; i++)
                   {
                       objUser.LogDesc = Convert.ToString(arrdr[i]["LogDesc"]);
                       objUser.TopMenuName = Convert.ToString(arrdr[i]["TopMenuName"]);
                       objUser.ModuleName = Convert.ToString(arrdr[i]["ModuleName"]);
                       objUser.Emp_code = General.GetCurrentEmp();
                       objUser.UserType = 2;
                       objUser.LogDate = General.getDateTimeNow();
                       // Val reads the leading number of the text, so "2" gives 2, and text that
                       // does not start with a number gives 0 rather than throwing.
                       objUser.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(arrdr[i]["ActionId"])));
                       objUser.UserIP = Request.UserHostAddress;
                       objUser.saveUserWebLog(false);
                   }
               }
           }
       }
       catch (Exception)
       {
       }
   }
}
