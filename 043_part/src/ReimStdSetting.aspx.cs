/*
 * Loads, shows and saves reimbursement settings: a set of global Y/N notification and attachment
 * flags with the caption texts used on reimbursement screens, and a per-grade grid whose rows each
 * carry a claim mode. On first load the global values are read through PayslipUserSetUp and
 * recorded as a baseline settings-log table in ViewState; choosing a grade through a hidden field
 * loads that grade's rows through ReimWebSetUp and records a second baseline. Saving writes the
 * global settings first, then the grid when a grade is set, adds the submitted values to each log
 * table, writes the log rows through UserWebLog and reloads both parts. Failures store the
 * exception in GlobalFunctions.gException and redirect to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineCommon;
using System.Web.SessionState;
using HRUserSetup;
using RenlaFen;

public partial class ReimStdSetting : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Created anew with the session's provider string each time the global settings are loaded or
    /// saved.
    /// </summary>
    private PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// These constants give the grid cell positions of the bound columns and match the literal
    /// indexes 2, 3, 6, 7 and 8 used in GridView1_RowDataBound, so a change in the query's column
    /// order has to be made in both places.
    /// </summary>
    const int csr_no = 2;
    const int cgr_code = 3;
    const int ccol_code = 4;
    const int ccol_name = 5;
    const int cWebClaim_Mode = 6;
    const int cMaxAllowAmt = 7;
    const int Isattachmentmandatory = 8;
    /// <summary>
    /// Created anew with the session's provider string each time a grade's rows are loaded or
    /// saved.
    /// </summary>
    private ReimWebSetUp objReimSetup;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request, postbacks included, so text from an
        // earlier action does not stay on screen.
        lblErr.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            Label3.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            General.GetCurrentEmp();
            // When the page-access check returns 0, the method returns before FillSettings, so the
            // controls stay empty and no baseline log is stored in ViewState.
            General.ValidateRoleEmp("3,6");
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            FillSettings();
        }
    }
    /// <summary>
    /// Runs when the hidden grade field changes and is also called directly after a grid save; the
    /// hidden value is copied into lGrade, which btnSave_Click then checks to decide whether the
    /// grid is saved.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            lGrade.Text = HdnGrade.Value;
            // An empty grade clears the grid instead of querying.
            if (lGrade.Text != "")
            {
                objReimSetup = new RenlaFen.ReimWebSetUp(Convert.ToString(Session["Provider"]));
                objReimSetup.GetReimStdSettings(ref SqlDataSource1, lGrade.Text);
                // Select runs the query that GetReimStdSettings set on SqlDataSource1; the cast to
                // DataView holds because a SqlDataSource in its default DataSet mode returns one.
                DataTable dt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        string strMainLogDesc = string.Empty;
                        string strMainTopMenuName = string.Empty;
                        // The description and top-menu name are returned through ref parameters
                        // and head every entry of the new log table.
                        General.GetMenuTitleForSettingsLog
                                      (General.Reim_Settings, ref strMainLogDesc,
                                       ref strMainTopMenuName);
                        DataTable dtSettingsLog = SettingsLog.CreateSettingsLogTable(strMainLogDesc, strMainTopMenuName);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each row becomes an "I" (baseline) entry keyed by its sr_no, with
                            // the mode code turned into text: "M" gives "Monthly", "Y" gives
                            // "Yearly" and any other code, including "A" or an empty value, gives
                            // "Any".
                            SettingsLog.InsertUpdateDt(dtSettingsLog, "For [Grade : " + Convert.ToString(dt.Rows[i]["gr_code"]) + ", Col Code : " + Convert.ToString(dt.Rows[i]["col_code"]) + ", Col Name : " + Convert.ToString(dt.Rows[i]["col_name"]) + "] Claim Type", Convert.ToString(dt.Rows[i]["sr_no"]), Convert.ToString(dt.Rows[i]["WebClaim_Mode"]) == "M" ? "Monthly" : Convert.ToString(dt.Rows[i]["WebClaim_Mode"]) == "Y" ? "Yearly" : "Any", "I", "2");

                        }
                        // Save the SettingsLoging table to ViewState..
                        this.ViewState["dtReimbursement_StandardSetting"] = dtSettingsLog;

                    }
                }
            }
            else
            {
                GridView1.DataSource = null;
                GridView1.DataBind();
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in a global field for the error page to use before the
            // redirect.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Turned off so the page reloads at the top rather than at the scroll position of the
            // save button.
            MaintainScrollPositionOnPostBack = false;
            // Global settings are saved first and whether or not a grade is selected; this call
            // also reloads them through FillSettings, which replaces the global baseline in
            // ViewState.
            SaveReimEmailSmsSettings();
            // The grid is saved only when a grade has been loaded into lGrade.
            if (lGrade.Text != "")
            {
                objReimSetup = new RenlaFen.ReimWebSetUp(Convert.ToString(Session["Provider"]));
                // The grid is passed by reference so the setup class can read the values edited in
                // its rows.
                objReimSetup.SaveReimStdSetting(ref GridView1);
                // Save errors are recorded on LastException instead of being thrown, so they are
                // checked here and sent to the error page.
                if (objReimSetup.LastException != null)
                {
                    GlobalFunctions.gException = objReimSetup.LastException;
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
                Message.ShowSuccess(this, "Record saved successfully");
                // When no grade baseline exists, for example because the grade returned no rows, a
                // new empty table takes its place.
                DataTable dtSettingsLog = new DataTable();
                if (this.ViewState["dtReimbursement_StandardSetting"] != null)
                {
                    dtSettingsLog = (DataTable)this.ViewState["dtReimbursement_StandardSetting"];
                }
                DropDownList dpClaimMode = null;
                string Label1 = "";
                // Each row's dropdown value is turned into the same text used for the baseline,
                // "M" to "Monthly", "Y" to "Yearly", "A" to "Any", any other value to an empty
                // string, so old and new values are compared in the same form.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    Label1 = "";
                    dpClaimMode = (DropDownList)GridView1.Rows[i].FindControl("dpClaimMode");
                    if (dpClaimMode != null)
                    {
                        if (Convert.ToString(dpClaimMode.SelectedValue ?? "") == "M")
                        {
                            Label1 = "Monthly";
                        }
                        else if (Convert.ToString(dpClaimMode.SelectedValue ?? "") == "Y")
                        {
                            Label1 = "Yearly";
                        }
                        else if (Convert.ToString(dpClaimMode.SelectedValue ?? "") == "A")
                        {
                            Label1 = "Any";
                        }
                    }
                    // Cell 2 holds sr_no, the same key the baseline entries used; its text is
                    // HTML-decoded and trimmed because bound cell text is HTML-encoded, and this
                    // "U" entry adds the new value for that key.
                    SettingsLog.InsertUpdateDt(dtSettingsLog, "", Convert.ToString((Server.HtmlDecode(GridView1.Rows[i].Cells[2].Text)).Trim() ?? ""), Label1, "U", "2");

                }
                // Writes the grade log entries only after the grid save has succeeded, since a
                // LastException redirects before this point.
                saveSettingsLog(dtSettingsLog);
                // Reloads the grid from the store and takes a fresh baseline, so a later save
                // compares against the values just saved.
                HdnGrade_ValueChanged(sender, e);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void txtHFld_ValueChanged(object sender, EventArgs e)
    {
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        DropDownList dpMode;
        // Rows with index -1, such as the header, are matched by column name; data rows have an
        // index of 0 or more and are handled by cell position.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "sr_no":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "gr_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "col_code":
                        e.Row.Cells[i].Text = "Col Code";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        break;
                    case "col_name":
                        e.Row.Cells[i].Text = "Col Name";
                        e.Row.Cells[i].Width = Unit.Percentage(85);
                        break;
                    case "webclaim_mode":
                        e.Row.Cells[i].Text = "Pay Mode";
                        e.Row.Cells[i].Width = Unit.Percentage(15);
                        // The pay mode column is hidden because each row shows the mode in its
                        // dpClaimMode dropdown instead.
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "maxallowamt":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "isattachmentmandatory":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Cells 2 and 3 are sr_no and gr_code, hidden here to match the headers hidden above.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            dpMode = (DropDownList)e.Row.FindControl("dpClaimMode");
            if (dpMode != null)
            {
                // Setting Text selects the dropdown item whose value equals the bound
                // WebClaim_Mode code, such as "M" or "Y".
                dpMode.Text = e.Row.Cells[6].Text;
            }
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            // Only the exact text "1" checks the attachment box; any other value leaves it at its
            // default.
            if (e.Row.Cells[8].Text == "1")
            {
                CheckBox chkBox;
                chkBox = (CheckBox)e.Row.FindControl("chkIsattachmentmandatory");
                chkBox.Checked = true;
            }
            e.Row.Cells[8].Visible = false;
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme is assigned in PreInit because ASP.NET accepts a Page.Theme change only during
        // that stage.
        this.Page.Theme = General.LoadTheme();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Clearing the grade and reloading the global settings from the store discards unsaved
        // edits and rebuilds the global baseline in ViewState.
        lGrade.Text = "";
        HdnGrade.Value = "";
        GridView1.DataSource = null;
        FillSettings();
    }

    //Save the settings log entries to the database
    private void saveSettingsLog(DataTable dt)
    {
        // Any exception while writing log entries is caught and ignored, so a logging failure
        // never reaches the caller or stops a save that has already been stored.
        try
        {
            if (dt != null)
            {
                // Only entries whose newValue column is not null are written.
                DataRow[] rows = dt.Select("newValue IS NOT NULL");
                if (rows != null)
                {
                    // One log object is reused and all its fields are set again for each entry
                    // before it is saved.
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(rows[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(rows[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(rows[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = (byte)2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading numeric part of the text, so "2" gives 2 and text
                        // that does not start with a number gives 0; Convert.ToInt32 then turns
                        // that double into an int.
                        objWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rows[i]["ActionId"])));
                        // The client address of the current request is recorded with every entry.
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    //Filling all settings
    private void FillSettings()
    {
        try
        {
            // Reads the stored global reimbursement settings into the properties of a new setup
            // object.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetReimWebSettings();
            // Load errors are kept on the object's ex property, so it is rethrown here to reach
            // the catch and its error-page redirect.
            if (objUserSetUp.ex != null)
                throw (objUserSetUp.ex);
            // Each flag is checked only when its stored value is exactly "Y"; "N", null or any
            // other value leaves the box unchecked.
            if (objUserSetUp.EmailToApprReim == "Y")
            {
                chkEmailAppr.Checked = true;
            }
            else
            {
                chkEmailAppr.Checked = false;
            }
            if (objUserSetUp.EmailToEmpReim == "Y")
            {
                chkEmailEmp.Checked = true;
            }
            else
            {
                chkEmailEmp.Checked = false;
            }
            if (objUserSetUp.SMSToApprReim == "Y")
            {
                chkSMSAppr.Checked = true;
            }
            else
            {
                chkSMSAppr.Checked = false;
            }
            if (objUserSetUp.SMSToEmpReim == "Y")
            {
                chkSMSEmp.Checked = true;
            }
            else
            {
                chkSMSEmp.Checked = false;
            }
            // The null check turns a missing value into an empty string, which then counts as
            // unchecked.
            chkEmailSameStgAppr_Remi.Checked = (Convert.ToString(objUserSetUp.EmailSameStgAppr_Remi ?? "") == "Y");
            if (objUserSetUp.AttachmentMandatoryReim == "Y")
            {
                chkAttachmentMandatory.Checked = true;
            }
            else
            {
                chkAttachmentMandatory.Checked = false;
            }
            if (objUserSetUp.RevokeEmailReim == "Y")
            {
                chkSendRevokeEmailReim.Checked = true;
            }
            else
            {
                chkSendRevokeEmailReim.Checked = false;
            }
            if (objUserSetUp.DisplayReimQAS == "Y")
            {
                chkQAS.Checked = true;
            }
            else
            {
                chkQAS.Checked = false;
            }
            // Caption texts are shown as stored; CreateWebTable later replaces a blank caption
            // with its default text when saving.
            txtNowClaiming.Text = objUserSetUp.ReimCapNowClaiming;
            txtRemarks.Text = objUserSetUp.ReimCapRemarks;
            txtYearlyTotal.Text = objUserSetUp.ReimCapYearlyTotal;
            txtAvlbltoClaimAmt.Text = objUserSetUp.ReimCapAvlbltoClaimAmt;

            txtAlreadyClaimed.Text = objUserSetUp.ReimCapAlreadyClaimed;
            txtBalAmt.Text = objUserSetUp.ReimCapBalAmt;
            txtReimbursementHead.Text = objUserSetUp.ReimCapReimbursementHead;
            txtClaimedAmt.Text = objUserSetUp.ReimCapClaimedAmt;
            txtApprovedAmount.Text = objUserSetUp.ReimCapApprovedAmt;

            txtNonApprovedAmount.Text = objUserSetUp.ReimCapNonApprovedAmt;

            //Save the details to Create Settings Log 
            string strMainLogDesc = string.Empty;
            string strMainTopMenuName = string.Empty;
            General.GetMenuTitleForSettingsLog
                          (General.Reim_Settings, ref strMainLogDesc,
                           ref strMainTopMenuName);
            // This table becomes the global baseline; each setting is added as an "I" entry keyed
            // by the control's ClientID with its loaded value, so the "U" entries from
            // CreateWebTable can be matched to it by the same key.
            DataTable dtSettingsLog = SettingsLog.CreateSettingsLogTable(strMainLogDesc, strMainTopMenuName);
            // Check boxes are logged as "checked" or "unchecked" rather than as the stored "Y" or
            // "N".
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send Email to the Manager on Reimbursement Request Made", chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send Email to the Employee on Reimbursement Request Approved", chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send SMS to the Manager on Reimbursement Request Made", chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send SMS to the Employee on Reimbursement Request Approved", chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, chkEmailSameStgAppr_Remi.Text, chkEmailSameStgAppr_Remi.ClientID, chkEmailSameStgAppr_Remi.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Attachment is Mandatory while making Reimbursement Voucher Entry", chkAttachmentMandatory.ClientID, chkAttachmentMandatory.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Send Email Notification To Manager While Reimbursement Application Revoked by Employee", chkSendRevokeEmailReim.ClientID, chkSendRevokeEmailReim.Checked ? "checked" : "unchecked", "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Display QAS for each Reimbursement Head while making Reimbursement Voucher Entry", chkQAS.ClientID, chkQAS.Checked ? "checked" : "unchecked", "I", "2");

            // Caption boxes are logged with their trimmed text, which can be empty.
            SettingsLog.InsertUpdateDt(dtSettingsLog, "Now Claiming", txtNowClaiming.ClientID, txtNowClaiming.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Remarks", txtRemarks.ClientID, txtRemarks.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Yearly Total", txtYearlyTotal.ClientID, txtYearlyTotal.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Available to Claim Amt", txtAvlbltoClaimAmt.ClientID, txtAvlbltoClaimAmt.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Already Claimed", txtAlreadyClaimed.ClientID, txtAlreadyClaimed.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Bal. Amt", txtBalAmt.ClientID, txtBalAmt.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Reimbursement Head", txtReimbursementHead.ClientID, txtReimbursementHead.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Claimed Amt", txtClaimedAmt.ClientID, txtClaimedAmt.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "Approved Amt", txtApprovedAmount.ClientID, txtApprovedAmount.Text.Trim(), "I", "2");

            SettingsLog.InsertUpdateDt(dtSettingsLog, "NonApproved Amt", txtNonApprovedAmount.ClientID, txtNonApprovedAmount.Text.Trim(), "I", "2");
            // Save the SettingsLoging table to ViewState..
            this.ViewState["dtWRWebSetup"] = dtSettingsLog;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    //Creating table for Save..
    private DataTable CreateWebTable()
    {
        // Builds the key/value table that SaveUserSetup stores and, as a side effect, adds the
        // submitted values to the global baseline log kept in ViewState.
        DataTable dtSettingsLog = new DataTable();

        // Without a stored baseline, for example when page access failed on first load, the "U"
        // entries go into a new empty table.
        if (this.ViewState["dtWRWebSetup"] != null)
        {
            dtSettingsLog = (DataTable)this.ViewState["dtWRWebSetup"];
        }
        // Every row has a SetupType key, a SetupValue of "Y"/"N" or caption text, and the group
        // name "WRWebSetup" in DisplayValue, the same name passed to SaveUserSetup.
        DataTable dt = new DataTable("WebSetUp");
        DataRow dr = null;
        dt.Columns.Clear();
        dt.Columns.Add("SetupType");
        dt.Columns.Add("SetupValue");
        dt.Columns.Add("DisplayValue");

        dr = dt.NewRow();
        dr["SetupType"] = "EmailToApprReim";
        if (chkEmailAppr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        // Each stored row is followed by a "U" entry with the same ClientID key and the same
        // "checked"/"unchecked" form that FillSettings used for the baseline.
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkEmailAppr.ClientID, chkEmailAppr.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "EmailToEmpReim";
        if (chkEmailEmp.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkEmailEmp.ClientID, chkEmailEmp.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "SMSToApprReim";
        if (chkSMSAppr.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSMSAppr.ClientID, chkSMSAppr.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "SMSToEmpReim";
        if (chkSMSEmp.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSMSEmp.ClientID, chkSMSEmp.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "EmailSameStgAppr_Remi";
        dr["SetupValue"] = chkEmailSameStgAppr_Remi.Checked ? "Y" : "N";
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkEmailSameStgAppr_Remi.ClientID, chkEmailSameStgAppr_Remi.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapNowClaiming";
        // A blank caption is stored as its default label; for example an empty Now Claiming box
        // saves "Now Claiming", while the log entry below still records the empty trimmed text.
        dr["SetupValue"] = txtNowClaiming.Text.Trim() == "" ? "Now Claiming" : txtNowClaiming.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtNowClaiming.ClientID, txtNowClaiming.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapRemarks";
        dr["SetupValue"] = txtRemarks.Text.Trim() == "" ? "Remarks" : txtRemarks.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtRemarks.ClientID, txtRemarks.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapYearlyTotal";
        dr["SetupValue"] = txtYearlyTotal.Text.Trim() == "" ? "Yearly Total" : txtYearlyTotal.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtYearlyTotal.ClientID, txtYearlyTotal.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapAvlbltoClaimAmt";
        dr["SetupValue"] = txtAvlbltoClaimAmt.Text.Trim() == "" ? "Available to Claim Amt" : txtAvlbltoClaimAmt.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtAvlbltoClaimAmt.ClientID, txtAvlbltoClaimAmt.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapAlreadyClaimed";
        dr["SetupValue"] = txtAlreadyClaimed.Text.Trim() == "" ? "Already Claimed" : txtAlreadyClaimed.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtAlreadyClaimed.ClientID, txtAlreadyClaimed.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapBalAmt";
        dr["SetupValue"] = txtBalAmt.Text.Trim() == "" ? "Bal. Amt" : txtBalAmt.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtBalAmt.ClientID, txtBalAmt.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapReimHead";
        dr["SetupValue"] = txtReimbursementHead.Text.Trim() == "" ? "Reimbursement Head" : txtReimbursementHead.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtReimbursementHead.ClientID, txtReimbursementHead.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapClaimedAmt";
        dr["SetupValue"] = txtClaimedAmt.Text.Trim() == "" ? "Claimed Amt" : txtClaimedAmt.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtClaimedAmt.ClientID, txtClaimedAmt.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapApprovedAmt";
        dr["SetupValue"] = txtApprovedAmount.Text.Trim() == "" ? "Approved Amt" : txtApprovedAmount.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtApprovedAmount.ClientID, txtApprovedAmount.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "ReimCapNonApprovedAmt";
        dr["SetupValue"] = txtNonApprovedAmount.Text.Trim() == "" ? "NonApproved Amt" : txtNonApprovedAmount.Text.Trim();
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtNonApprovedAmount.ClientID, txtNonApprovedAmount.Text.Trim(), "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "AttachmentMandatory";
        if (chkAttachmentMandatory.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkAttachmentMandatory.ClientID, chkAttachmentMandatory.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "RevokeEmailReim";
        if (chkSendRevokeEmailReim.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkSendRevokeEmailReim.ClientID, chkSendRevokeEmailReim.Checked ? "checked" : "unchecked", "U", "2");

        dr = dt.NewRow();
        dr["SetupType"] = "DisplayReimQAS";
        if (chkQAS.Checked)
        {
            dr["SetupValue"] = "Y";
        }
        else
        {
            dr["SetupValue"] = "N";
        }
        dr["DisplayValue"] = "WRWebSetup";
        dt.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtSettingsLog, "", chkQAS.ClientID, chkQAS.Checked ? "checked" : "unchecked", "U", "2");
        // Save the SettingsLoging table to ViewState..
        this.ViewState["dtWRWebSetup"] = dtSettingsLog;
        // The updated log is saved back to ViewState before returning, because
        // SaveReimEmailSmsSettings reads it from there after the save.
        return dt;
    }
    //Save Email and Sms to the database
    private void SaveReimEmailSmsSettings()
    {
        // Called first by btnSave_Click and handles its own errors, so a failure here redirects to
        // the error page before the grid save runs.
        try
        {
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // CreateWebTable runs as the argument, so the ViewState log already holds the new
            // values when SaveUserSetup is called.
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "WRWebSetup"))
            {
                // Log entries are written only after SaveUserSetup returns true; on false nothing
                // is logged.
                if (this.ViewState["dtWRWebSetup"] != null)
                {
                    DataTable dtSettingsLog = (DataTable)this.ViewState["dtWRWebSetup"];
                    saveSettingsLog(dtSettingsLog);
                }
                Message.ShowSuccess(this, "Record saved successfully");
                // Reloading shows the stored values and replaces the ViewState baseline with them,
                // so the next save compares against what was just saved.
                FillSettings();
            }
            else
            {
                // A false result shows this message and leaves the controls holding the values as
                // submitted.
                Message.ShowError(this, "Record not saved or modified");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

}
