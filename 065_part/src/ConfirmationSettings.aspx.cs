/*
 * Lets an administrator choose which employee-detail sections are hidden from approvers during
 * confirmation, and whether confirmation mail goes to all managers. On first load the page checks
 * access and role, then lists only the sections whose module is enabled in a CheckBoxList.
 * FillSettings then ticks the saved choices and starts a fresh change-log table in ViewState. On
 * save, CreateWebTable turns the controls into setup rows and records each value in that log
 * table. btnSave_Click stores the rows, writes the logged changes, and reloads the settings.
 */
using SpineCommon;
using System;
using System.Data;
using System.Web.UI;
using HRUserSetup;

public partial class MISHR_ConfirmationSettings : System.Web.UI.Page
{
    #region Declaration

    /// <summary>
    /// Created again in FillSettings and btnSave_Click for the session's Provider, so no instance
    /// carries over between requests.
    /// </summary>
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Set in Page_Load and read for its module flags (ess, attenhr, leave, training, pms,
    /// Recruitments) to decide which sections are listed.
    /// </summary>
    SpineEssData.SpineEssData objEssData = null;
    
    #endregion


    #region EVENTS
    /// <summary>
    /// Page Load
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
          // Cleared on every request, postbacks included, so a message from the previous request
          // is not shown again.
          lblMsg.Text = string.Empty;
          lblErrMsg.Text = string.Empty;
            if (IsPostBack == false)
            {
                // The app-relative path plus query string is checked; a result of 0 stops the
                // first load before any control is filled or bound.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath +
                                        Request.Url.Query) == 0)
                {
                    return;
                }

                // The menu title is looked up from the mnusr query value; a missing value is
                // passed as an empty string.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,10");
                SpineEssData.SpineEssData objUserEssData = new SpineEssData.SpineEssData();
                // Session["UserKey"] is read with ToString, so a missing key throws here instead
                // of being skipped.
                objUserEssData.ValidateEssKey(Session["UserKey"].ToString());

                // Two-column source for the checkbox list: hName is the shown text and hValue the
                // enum's integer.
                DataTable dt = new DataTable();
                dt.Columns.Add("hName");
                dt.Columns.Add("hValue");

                DataRow dr = null;

                // Maps each section caption to the module that owns it; captions are enum names
                // with underscores turned into spaces, and the lookup needs an exact,
                // case-sensitive match.
                System.Collections.Generic.Dictionary<string, string> screenmaster = new System.Collections.Generic.Dictionary<string, string>();
                screenmaster.Add("Employment Info", "ess");
                screenmaster.Add("Contact Info", "ess");
                screenmaster.Add("Attendence", "attenhr");
                screenmaster.Add("Leave", "leave");
                screenmaster.Add("Qualifications", "ess");
                screenmaster.Add("Skills", "ess");
                screenmaster.Add("Languages", "ess");
                screenmaster.Add("CTC Report", "ess");
                screenmaster.Add("Offence", "pms");
                screenmaster.Add("Achivements", "pms");
                screenmaster.Add("Sickness", "pms");
                screenmaster.Add("Comments", "pms");
                screenmaster.Add("PMS Indicators", "pms");
                screenmaster.Add("Monthly Comparision Report", "ess");
                screenmaster.Add("Previous Years Score", "pms");
                screenmaster.Add("Candidate Information", "Recruitments");
                screenmaster.Add("Driving Licenses", "ess");
                screenmaster.Add("Passport And Visa", "ess");
                screenmaster.Add("Training List", "training");
                objEssData = new SpineEssData.SpineEssData();
                // Module flags are validated against the session's ModuleKey, not the UserKey used
                // above.
                objEssData.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));

                // Each ADMEmpDetails value becomes one candidate row, in the enum's order.
                foreach (HRUserSetup.WebSetUp.ADMEmpDetails val in Enum.GetValues(typeof(HRUserSetup.WebSetUp.ADMEmpDetails)))
                {
                    bool isdisplay=false;

                    // The caption key is the PayslipUserSetUp.PMSEmpDetails name for the same
                    // integer. A name such as Employment_Info becomes "Employment Info", maps to
                    // "ess", and is shown only if the ess flag is on. A name absent from the map
                    // throws KeyNotFoundException.
                    if (screenmaster[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(val)).Replace("_", " ")].Trim().ToLower() == "ess" && objEssData.ess)
                    { isdisplay = true; } 
                    else if (screenmaster[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(val)).Replace("_", " ")].Trim().ToLower() == "attenhr" && objEssData.attenhr)
                    { isdisplay = true; }
                    else if (screenmaster[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(val)).Replace("_", " ")].Trim().ToLower() == "leave" && objEssData.leave)
                    { isdisplay = true; }
                    else if (screenmaster[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(val)).Replace("_", " ")].Trim().ToLower() == "training" && objEssData.training)
                    { isdisplay = true; }
                    else if (screenmaster[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(val)).Replace("_", " ")].Trim().ToLower() == "pms" && objEssData.pms)
                    { isdisplay = true; }
                    else if (screenmaster[Enum.GetName(typeof(PayslipUserSetUp.PMSEmpDetails), Convert.ToInt32(val)).Replace("_", " ")].Trim().ToLower() == "recruitments" && objEssData.Recruitments)
                    { isdisplay = true; }


                    // Sections whose module is disabled get no row, so they can never be ticked or
                    // saved.
                    if(isdisplay)
                    {
                        dr = dt.NewRow();
                        // Here the ADMEmpDetails name is used. If value 2 were named Contact_Info,
                        // the row would read "Hide Contact Info" with value 2.
                        dr["hName"] = "Hide " + Enum.GetName(typeof(HRUserSetup.WebSetUp.ADMEmpDetails), Convert.ToInt32(val)).Replace("_", " ");
                        dr["hValue"] = Convert.ToInt32(val);
                        dt.Rows.Add(dr);
                    }
                }

                CheckBoxList1.DataSource = dt;
                CheckBoxList1.DataTextField = "hName";
                CheckBoxList1.DataValueField = "hValue";
                CheckBoxList1.DataBind();


                // Runs after DataBind because it ticks items by value, and FindByValue finds
                // nothing in an unbound list.
                FillSettings();
        }
    }
    /// <summary>
    /// For Using User Selected Theme
    /// or Commonly Used Theme From Web.Config
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {         
         // ASP.NET accepts a theme change only up to PreInit, so it has to be set here, not in
         // Page_Load.
         this.Page.Theme = General.LoadTheme();
           
    }
    /// <summary>
    /// Load Saved Confirmation Settings Into The Controls
    /// </summary>
    private void FillSettings()
    {
        try
        {
            // The properties read below are taken after GetConfirmationSett has been called on
            // this instance.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            DataTable dtSettings = new DataTable();
            dtSettings = objUserSetUp.GetConfirmationSett();
            //for hide employee details.
            if (objUserSetUp.ShowConfEmpInfotoApprover.Trim() != string.Empty)
            {
                // The saved value is a comma-separated list of enum integers, such as "1,3".
                // Values with no matching item, for example a section whose module has since been
                // disabled, are skipped.
                string[] arrValue = objUserSetUp.ShowConfEmpInfotoApprover.Split(',');
                System.Web.UI.WebControls.ListItem lstItem = null;
                if (arrValue.Length > 0)
                {
                    for (int i = 0; i < arrValue.Length; i++)
                    {
                        lstItem = null;
                        lstItem = CheckBoxList1.Items.FindByValue(arrValue[i]);
                        if (lstItem != null)
                            lstItem.Selected = true;
                    }
                }
            }

            // Only the exact string "Y" ticks the box; any other value leaves it unticked.
            if (objUserSetUp.SendMailToAllMngrOnConfimation == "Y")
            {
                chkSendMailToAllMngrOnConfimation.Checked = true;
            }
            else
            {
                chkSendMailToAllMngrOnConfimation.Checked = false;
            }

            //to maintain settings log
            dtSettings = SettingsLog.CreateSettingsLogTable("Self Service", "Configuration -> Confirmation settings");
            // The log table kept in ViewState survives to the save postback, where CreateWebTable
            // adds the new values to it.
            ViewState["dtConf_StandardSetting"] = dtSettings;
        }
        catch (Exception ex)
        {
            // Any failure is stored for the error page and the user is redirected, so the page is
            // not rendered half-filled.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Create Web Setting Table structure,
    /// contains Setup type and Setup value 
    /// of User Settings
    /// </summary>
    /// <returns></returns>
    private DataTable CreateWebTable()
    {
        // If ViewState holds no log table, an empty one is used, and the change records are still
        // attempted on it.
        string strVal = string.Empty;
        DataTable dtPaySett = new DataTable();
            if (ViewState["dtConf_StandardSetting"] != null)
            {
                dtPaySett = (System.Data.DataTable)ViewState["dtConf_StandardSetting"];
            }
        DataTable dtWebSetUp = new DataTable("WebSetUp");
        DataRow dr = null;
        dtWebSetUp.Columns.Clear();
        dtWebSetUp.Columns.Add("SetupType");
        dtWebSetUp.Columns.Add("SetupValue");
        dtWebSetUp.Columns.Add("DisplayValue");

        // Both rows carry DisplayValue "ConfWebSetUp", the same group name that btnSave_Click
        // passes to SaveUserSetup.
        strVal = GetCheckbosItemList();
        dr = dtWebSetUp.NewRow();
        dr["SetupType"] = "ShowConfEmpInfotoApprover";
        // An empty string, meaning no section hidden, is saved the same way, and FillSettings then
        // ticks nothing.
        dr["SetupValue"] = strVal;
        dr["DisplayValue"] = "ConfWebSetUp";
        //to maintain settings log
        SettingsLog.InsertUpdateDt(dtPaySett, "", CheckBoxList1.ClientID, strVal, "U", "2");
        dtWebSetUp.Rows.Add(dr);

        dr = dtWebSetUp.NewRow();
        dr["SetupType"] = "SendMailToAllMngrOnConfimation";
        if (chkSendMailToAllMngrOnConfimation.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "ConfWebSetUp";
        //to maintain settings log
        SettingsLog.InsertUpdateDt(dtPaySett, "", chkSendMailToAllMngrOnConfimation.ClientID, chkSendMailToAllMngrOnConfimation.Checked ? "checked" : "unchecked", "U", "2");

        dtWebSetUp.Rows.Add(dr);
        // Written back so btnSave_Click can read the updated log table after a successful save.
        ViewState["dtConf_StandardSetting"] = dtPaySett;
     
        return dtWebSetUp;
    }

    /// <summary>
    /// Save Button Event
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            bool bln_Result = false;
            MaintainScrollPositionOnPostBack = false;
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // CreateWebTable also updates the log table in ViewState, so it must run before the
            // log is read below.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "ConfWebSetUp"))
            {
                bln_Result = true;
            }
            else
            {
                bln_Result = false;
            }
            if (bln_Result)
            {
                //to maintain settings log
                if (ViewState["dtConf_StandardSetting"] != null)
                {
                    DataTable dt = (System.Data.DataTable)ViewState["dtConf_StandardSetting"];
                    // Changes are written to the activity log only after a successful save; a
                    // failed save logs nothing.
                    saveSettingsLog(dt);
                }
                lblMsg.ForeColor = System.Drawing.Color.FromName("#5D7B9D");
                Message.ShowSuccess(this, "Record saved successfully","Success");
                // Reloading resets the ViewState log table, so the next save starts a new change
                // log.
                FillSettings();               
            }
            else
            {
                lblMsg.ForeColor = System.Drawing.Color.Red;
                Message.ShowError(this, "Record not saved or modified", "Error");
                
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void saveSettingsLog(System.Data.DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows that received a new value during CreateWebTable are written; the
                // others are ignored.
                System.Data.DataRow[] rows = dt.Select("newValue IS NOT NULL");
                if (rows != null)
                {
                    // One log object is reused, with every field overwritten before each row is
                    // saved.
                    WebConnection.UserWebLog com = new WebConnection.UserWebLog();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //save Action log
                        com.LogDesc = Convert.ToString(rows[i]["LogDesc"]);
                        com.TopMenuName = Convert.ToString(rows[i]["TopMenuName"]);
                        com.ModuleName = Convert.ToString(rows[i]["ModuleName"]);
                        com.Emp_code = General.GetCurrentEmp();
                        com.UserType = (int)WebConnection.UserType.SelfService;
                        com.LogDate = General.getDateTimeNow();
                        // Val takes the leading number of the text, so "12abc" gives 12 and text
                        // with no leading digits gives 0.
                        com.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rows[i]["ActionId"])));
                        com.UserIP = Request.UserHostAddress;
                        com.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Joins the values of the ticked items with commas in list order. Ticked items 1 and 3 give
    /// "1,3", nothing ticked gives "", and an exception gives null.
    /// </summary>
    private string GetCheckbosItemList()
    {
        try
        {
            string strItemValue = string.Empty;
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected)
                {
                    if (strItemValue == string.Empty)
                    {
                        strItemValue += CheckBoxList1.Items[i].Value;
                    }
                    else
                    {
                        strItemValue = strItemValue + "," + CheckBoxList1.Items[i].Value;
                    }

                }
            }
            return strItemValue;
        }
        catch (Exception)
        {
            return null;
        }
    }
    #endregion
}
