/*
 * Web Forms page that shows and saves flexi basket settings: a gross column chosen from a dropdown
 * and five Y/N notification checkboxes. On first load, after the access and role checks,
 * fillFlexiBasketGeneralSettings sets the controls from PayslipUserSetUp and builds a settings-log
 * table of their starting values, kept in ViewState under "dtGeneralSettings". On save,
 * CreateWebTable turns the controls into SetupType/SetupValue rows and records the current values
 * in that same ViewState table. SaveUserSetup then persists the rows, and saveSettingsLog writes
 * one web log entry per row whose newValue is set. The form is refilled afterwards, so the next
 * save starts from a fresh log table.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Reim_FlexiBasketSett : System.Web.UI.Page
{
    /// <summary>
    /// Both service objects are created anew from the Session "Provider" value before each use, so
    /// these fields carry nothing between requests.
    /// </summary>
    RenlaFen.FlexiBasket objFlexiBasket = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    DataTable dt = null;

    protected void Page_Load(object sender, EventArgs e)
    {
       
        // Labels keep their text in ViewState, so they are cleared on every request to stop an old
        // message from showing after a later postback.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        
        if (!IsPostBack)
        {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            
            // A result of 0 ends loading here, and the controls are left unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
                General.GetCurrentEmp();
                
                General.ValidateRoleEmp("3,6");//Validate the User Role
                
                // Runs only on the first request; on postbacks the controls take their posted
                // values and ViewState still holds the log table.
                fillFlexiBasketGeneralSettings();
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Theme change in PreInit; setting it later throws.
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            MaintainScrollPositionOnPostBack = false;

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // CreateWebTable runs inside this call and writes the updated log table back to
            // ViewState, so the read below sees the current values.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "FlexiWebSetUp"))
            {
                if (this.ViewState["dtGeneralSettings"] != null)
                {
                    DataTable dt = (DataTable)this.ViewState["dtGeneralSettings"];
                    saveSettingsLog(dt);
                }
            }
            // This is checked whether or not the save returned true, because the setup object
            // reports failures through its ex property rather than by throwing.
            if (objUserSetUp.ex != null)
            {
                SpineCommon.GlobalFunctions.gException = objUserSetUp.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");            
            // Refilling rebuilds the log table from the saved values, so the next save compares
            // against them.
            fillFlexiBasketGeneralSettings();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private DataTable CreateWebTable()
    {
        DataTable dt = new DataTable();
        if (this.ViewState["dtGeneralSettings"] != null)
        {
            dt = (DataTable)this.ViewState["dtGeneralSettings"];
        }
        DataTable webTable = new DataTable("WebSetUp");
        DataRow dr = null;

        webTable.Columns.Clear();

        // All three columns are untyped strings; DisplayValue is always "FlexiWebSetUp", the same
        // name passed to SaveUserSetup.
        webTable.Columns.Add("SetupType");
        webTable.Columns.Add("SetupValue");
        webTable.Columns.Add("DisplayValue");

        dr = webTable.NewRow();
        dr["SetupType"] = "FlexiBasketColumn";
        // When the blank first entry added in fillFlexiBasketGeneralSettings is selected, this is
        // an empty string.
        dr["SetupValue"] = drpColumn.SelectedValue;
        dr["DisplayValue"] = "FlexiWebSetUp"; 
        webTable.Rows.Add(dr);
        // Records the new value under the control's ClientID with action "U", using the same key
        // the fill step used for its "I" row. Checkboxes are logged as "checked"/"unchecked",
        // matching the text written during fill.
        SettingsLog.InsertUpdateDt(dt,"",drpColumn.ClientID, drpColumn.SelectedValue, "U","2");
        
        dr = webTable.NewRow();
        dr["SetupType"] = "SendFlexiFillEmailEmp";
        // Checkboxes map to "Y" or "N"; the four rows that follow repeat this pattern, each with
        // its own SetupType.
        if (chkEmpEmailFlexiBasketfill.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "FlexiWebSetUp"; 
        webTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmpEmailFlexiBasketfill.ClientID, chkEmpEmailFlexiBasketfill.Checked ? "checked" : "unchecked", "U","2");

        dr = webTable.NewRow();
        dr["SetupType"] = "SendFlexiEmailAppr";
        if (chkEmailAppr.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "FlexiWebSetUp"; 
        webTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked", "U","2");

        dr = webTable.NewRow();
        dr["SetupType"] = "SendFlexiEmailEmp";
        if (chkEmailEmp.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "FlexiWebSetUp";
        webTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked", "U","2");

        dr = webTable.NewRow();
        dr["SetupType"] = "SendFlexiSMSAppr";
        if (chkSMSAppr.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "FlexiWebSetUp";
        webTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked", "U","2");
        
        dr = webTable.NewRow();
        dr["SetupType"] = "SendFlexiSMSEmp";
        if (chkSMSEmp.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "FlexiWebSetUp";
        webTable.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dt, "", chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked", "U","2");

        this.ViewState["dtGeneralSettings"] = dt;
        return webTable;
    }

    private void fillFlexiBasketGeneralSettings()
    {
        try
        {
            objFlexiBasket = new RenlaFen.FlexiBasket(Convert.ToString(Session["Provider"]));

            DataTable dtCol = objFlexiBasket.GetFlexiBasketColumn();
            // If no column table comes back, the dropdown is left without items or a blank entry.
            if (dtCol != null)
            {
                drpColumn.DataSource = dtCol;
                drpColumn.DataTextField = "col_code";
                drpColumn.DataValueField = "col_code";
                drpColumn.DataBind();
                // The blank entry is inserted after DataBind because binding clears the Items
                // collection; it lets "no column" be stored as an empty value.
                drpColumn.Items.Insert(0, new ListItem("", ""));
            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetFlexiBasketSett();
            // Setting SelectedValue to a value missing from the bound items throws
            // ArgumentOutOfRangeException, which the catch below sends to the error page.
            drpColumn.SelectedValue = objUserSetUp.FlexiBasketColumn;

            // Only an exact "Y" checks the box; any other value, including null, leaves it
            // unchecked. The same holds for the four checks below.
            if (objUserSetUp.FlexiFillEmailEmp == "Y")
            {
                chkEmpEmailFlexiBasketfill.Checked = true;
            }
            else
            {
                chkEmpEmailFlexiBasketfill.Checked = false;
            }
            if (objUserSetUp.FlexiEmailAppr == "Y")
            {
                chkEmailAppr.Checked = true;
            }
            else
            {
                chkEmailAppr.Checked = false;
            }
            if (objUserSetUp.FlexiEmailEmp == "Y")
            {
                chkEmailEmp.Checked = true;
            }
            else
            {
                chkEmailEmp.Checked = false;
            }

            if (objUserSetUp.FlexiSMSAppr == "Y")
            {
                chkSMSAppr.Checked = true;
            }
            else
            {
                chkSMSAppr.Checked = false;
            }
            if (objUserSetUp.FlexiSMSEmp == "Y")
            {
                chkSMSEmp.Checked = true;
            }
            else
            {
                chkSMSEmp.Checked = false;
            }
            
            string ModuleName = string.Empty, TopRootMenu = string.Empty;

            // Fills ModuleName and TopRootMenu by reference, so each log row knows the module and
            // menu it belongs to.
            General.GetMenuTitleForSettingsLog(General.FlexiBasket_Settings, ref ModuleName, ref TopRootMenu, "");
            DataTable dt = SettingsLog.CreateSettingsLogTable(ModuleName, TopRootMenu);

            // The "I" rows hold a readable description and the starting value for each control,
            // keyed by ClientID so the "U" calls in CreateWebTable can find them.
            SettingsLog.InsertUpdateDt(dt,"Flexi basket gross column",drpColumn.ClientID, drpColumn.SelectedValue,"I","2");
            SettingsLog.InsertUpdateDt(dt,"Send Email to employee for filling flexi basket",chkEmpEmailFlexiBasketfill.ClientID, chkEmpEmailFlexiBasketfill.Checked ? "checked" : "unchecked","I","2");
            SettingsLog.InsertUpdateDt(dt,"Send Email to the manager on Flexi basket request made",chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked","I","2");
            SettingsLog.InsertUpdateDt(dt,"Send Email to the employee on Flexi basket request approved",chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked","I","2");
            SettingsLog.InsertUpdateDt(dt,"Send SMS to the manager on Flexi basket request made",chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked","I","2");
            SettingsLog.InsertUpdateDt(dt,"Send SMS to the employee on Flexi basket request approved",chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked","I","2");

            // Stored in ViewState so the save postback can read it back. DataTable is
            // serializable, which lets it round-trip with the page.
            this.ViewState["dtGeneralSettings"] = dt;

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void saveSettingsLog(DataTable dt)
    {
        // The empty catch swallows any logging failure, so it never cuts short the success message
        // and refill in btnSave_Click.
        try
        {
            if (dt != null)
            {
                // Select never returns null; when no row has a newValue the array is empty and
                // nothing is logged.
                DataRow[] rowsLog = dt.Select("newValue IS NOT NULL");
                if (rowsLog != null)
                {
                    WebConnection.UserWebLog objLog = new WebConnection.UserWebLog();

                    // One log object is reused, and every field is reassigned before each
                    // saveUserWebLog call.
                    for (int i = 0; i < rowsLog.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(rowsLog[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(rowsLog[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(rowsLog[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number in the text and gives 0 for non-numeric
                        // text, so a bad ActionId becomes 0 instead of throwing. For example, "3"
                        // gives 3 and "" gives 0.
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rowsLog[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;

                        objLog.saveUserWebLog(false);

                    }
                }


            }
        }
        catch (Exception)
        {

        }
    }
}
