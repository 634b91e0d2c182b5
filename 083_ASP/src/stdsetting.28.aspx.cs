/*
 * Runs a standard settings page that fills a module checklist from session flags on first load
 * and, on save, writes settings to each connection in EncyrptionList. Saving first checks the
 * address, location and module choices. For each connection it copies hidden-field values into
 * clsDBConfig, stores the settings, updates the dashboard lite flag over a connection string built
 * from that connection, and logs an audit entry. After the loop it calls encryptWebConfig, and it
 * always reloads settings, even when the save fails. Two checkbox handlers keep the dashboard lite
 * hidden field, panel and link in step with their boxes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class StdSetting : SpineClassPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Setup runs only on the first request, so postbacks don't rebind the checklist and
            // wipe the user's ticks.
            if (!IsPostBack)
            {
                lblOption.Text = "Copyright ";
                clsDBConfig.getDBSetting();

                GetModule();
                pnlProcessMode.Visible = true;
            }
        }
        catch (Exception ex)
        {
            // Any load error, such as a missing UM_MODULE session value, is shown through
            // AlertMessage instead of failing the page.
            AlertMessage(ex.Message);
        }
    }

    private void GetModule()
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        System.Data.DataRow dr;

        dt.Columns.Add("Code", Type.GetType("System.String"));
        dt.Columns.Add("Description", Type.GetType("System.String"));


        // UM_MODULE is read as a string of flag characters. Each test takes one character, with
        // Left for the first and Mid for the later offsets, and adds a module row only when that
        // character is "1".
        if (clsCommon.Left(Session["UM_MODULE"].ToString(), 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "ESS";
            dr["Description"] = "Employee Self Service";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 1, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "REC";
            dr["Description"] = "Recruitment";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 2, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "PAY";
            dr["Description"] = "Payroll";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 3, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "APY";
            dr["Description"] = "Payable";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 4, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "HRM";
            dr["Description"] = "HRMS";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 5, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "PER";
            dr["Description"] = "Performance";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 6, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "PMS";
            dr["Description"] = "Property Management";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 7, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "IMS";
            dr["Description"] = "Inventory";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 8, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "LMS";
            dr["Description"] = "Livestock";
            dt.Rows.Add(dr);
        }

        if (clsCommon.Mid(Session["UM_MODULE"].ToString(), 9, 1) == "1")
        {
            dr = dt.NewRow();
            dr["Code"] = "POS";
            dr["Description"] = "Retail";
            dt.Rows.Add(dr);
        }
        
        // Code becomes each item's value and Description its text. If no flag is set, the list is
        // empty, and the save check lets that through.
        chkWFProcessModeModules.DataSource = dt;
        chkWFProcessModeModules.DataValueField = "Code";
        chkWFProcessModeModules.DataTextField = "Description";
        chkWFProcessModeModules.DataBind();
    }

    protected void lbFormSave_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            // A dropdown value of "0" counts as no choice. The module check fails only when the
            // list has items and none is ticked.
            if (cmbaddress.SelectedValue == "0")
                lblMsg.Text = "Missing Address Option.";
            else if (cmblocation.SelectedValue == "0")
                lblMsg.Text = "Missing Location Option.";
            else if (chkWFProcessModeModules.SelectedIndex == -1 && chkWFProcessModeModules.Items.Count > 0)
            {
                lblMsg.Text = "Please Select Atleast One WF Process Mode Module.";
                pnlProcessMode.Visible = true;
            }
            else
            {
                try
                {
                    // Company ids containing DRADAREL_ skip GetEncryptionKey, so EncyrptionList is
                    // used as it already stands.
                    if (!Session["CompanyId"].ToString().ToUpper().Contains("DRADAREL_"))
                    { GetEncryptionKey(); }
                    foreach (clsDBConnect o in EncyrptionList)
                    {
                        // The module values come from hidden fields, not from the checklist
                        // itself. They are the same on every pass of the loop.
                        clsDBConfig.WFProcessModeModules = hdnWFProcessModeModules.Value;
                        clsDBConfig.WFProcessModeModulesWithNames = hdnWFProcessModeModulesWithNames.Value;

                        clsDBConfig.DBSetting(o, "stdsetting");

                        #region "Update DashBoard Lite"
                        // The connection string reuses this connection's server, database and
                        // credentials, so the dashboard flag goes to the same database that
                        // DBSetting just updated.
                        string strConn = "Data source=" + o.getServer() + ";database=" + o.getDatabase() + ";" + "User id = " + o.getUserName() + "; password=" + o.getPassword();

                        clsDBConfig.DBSetting_ADM(strConn, "UpdateShowDashboardLite", hdnShowDashboardLightSettings.Value);

                        o.InsertAuditTrail("Std.Setting Updated All Config data from Standard Setting Page");
                        hdnShowDashboardLightSettings.Value = "";
                        #endregion
                    }
                    // Runs once, after every connection has been written.
                    clsDBConfig.encryptWebConfig(GetAppPath());
                    lblMsg.Text = "Options Saved";

                }
                catch (Exception ex)
                {
                    // An exception stops the loop, so connections already handled keep their new
                    // settings and later ones are skipped.
                    lblMsg.Text = ex.Message;
                }
                finally
                {
                    // Reloads the settings so clsDBConfig reflects what was stored, whether or not
                    // the save succeeded.
                    clsDBConfig.getDBSetting();
                }
            }
        }
        else
        {
            // An invalid page clears any earlier save message.
            lblMsg.Text = "";
        }
    }

    protected void chkDashLight_Options_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDashLight_Options.Checked == true)
        {
            // Convert.ToString stores the state as "True" or "False" for the save loop to send to
            // DBSetting_ADM.
            hdnShowDashboardLightSettings.Value = Convert.ToString(chkDashLight_Options.Checked);
            showDashLight.Visible = true;
        }
        else if (chkDashLight_Options.Checked == false)
        {
            hdnShowDashboardLightSettings.Value = Convert.ToString(chkDashLight_Options.Checked);
            showDashLight.Visible = false;
        }
    }
    protected void chkDashLight_PinToStart_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDashLight_PinToStart.Checked == true)
        {
            hpAddToDashLite.Visible = true;
            // ResolveClientUrl turns the app-relative path into one the browser can follow. The
            // URL is cleared again when the box is unticked.
            hpAddToDashLite.NavigateUrl = ResolveClientUrl("~/adm/DashboardLiteSetup.aspx");
        }
        else
        {
            hpAddToDashLite.Visible = false;
            hpAddToDashLite.NavigateUrl = "";
        }
    }
}
