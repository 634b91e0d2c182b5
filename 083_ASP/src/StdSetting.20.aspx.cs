/*
 * Handles part of a settings page: saving dashboard settings, switching option panels between
 * editable and read-only, checking the reminder-day text boxes, and building text templates for
 * service configuration files. Each checkbox handler enables or disables a panel to match its
 * master checkbox, and when it disables a panel it also unticks the boxes inside it. All three
 * reminder text boxes route into one validator, which checks the chosen box (or all three) and can
 * write a date preview label. The two fill methods load the module and file type lists, whose
 * values are the keys APIConfigTemplate switches on to produce XML with #-prefixed placeholders.
 * Where an exception is caught, the UI methods store it in GlobalFunctions.gException and redirect
 * to the error page, while the validator and the template builder return false or null instead.
 */
using HRLeave;
using HRUserSetup;
using Microsoft.VisualBasic;
using SpineCommon;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebConnection;

public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Saves the dashboard settings chosen on the page for the dashboard picked in ddlDashboard,
    /// logs the change against the earlier settings, then reloads the form.
    /// </summary>
    protected void btnSaveDashBoardSett_Click(object sender, EventArgs e)
    {
        try
        {

            // A new PayslipUserSetUp is built on each click from the provider held in session;
            // Convert.ToString turns a missing session entry into an empty string rather than
            // null.
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // CreateDashboardSettWebTable gathers the current control values. A false return from
            // SaveUserSetup shows the error message and skips both logging and reloading.
            if (objUserSetUp.SaveUserSetup(CreateDashboardSettWebTable(), ddlDashboard.SelectedValue))
            {

                // The settings table kept in ViewState is passed to saveSettingsLog as the state
                // before this save. If it is absent, the save still counts as successful but no
                // log entry is written.
                if (ViewState["dtDashboardSettings"] != null)
                {
                    System.Data.DataTable dtPreSetting = (System.Data.DataTable)ViewState["dtDashboardSettings"];
                    saveSettingsLog(dtPreSetting);
                }

                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                // Reloading happens only after saveSettingsLog has been given the earlier table,
                // so the form then shows what was just stored.
                FillDashboardSettings();
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            // gException carries the error to ErrorPage.aspx, and the redirect ends the request,
            // so nothing after this point runs.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// One handler serves both workflow process mode checkboxes. The date panel and its two
    /// calendar images stay editable while either box is ticked; for example, ticking only
    /// chkWFProcessModeEmp still enables them.
    /// </summary>
    protected void chkProcessMode_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkWFProcessMode.Checked || chkWFProcessModeEmp.Checked)
            {
                pnlProcessMode.Enabled = true;
                // The calendar images are switched through their own Disabled property, separate
                // from the panel's Enabled, so both must be set to keep them in step.
                imgProcessModeFromDate.Disabled = false;
                imgProcessModeToDate.Disabled = false;
                pnlProcessMode.BackColor = Color.White;
            }
            else
            {
                // Unticking both boxes leaves any dates already entered in place; it only blocks
                // editing and greys the panel.
                pnlProcessMode.Enabled = false;
                imgProcessModeFromDate.Disabled = true;
                imgProcessModeToDate.Disabled = true;
                pnlProcessMode.BackColor = Color.FromName("#F4F4F4");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Wired to the master checkbox of the dashboard light options. The work is done in
    /// ManageDashBoardLightOptions, which can also be called without an event.
    /// </summary>
    protected void chkDashLight_Options_CheckedChanged(object sender, EventArgs e)
    {
        ManageDashBoardLightOptions();
    }

    /// <summary>
    /// Keeps the light options panel in step with chkDashLight_Options. When the box is ticked, the
    /// panel is enabled with a white background; when it is unticked, the panel is disabled,
    /// greyed, and every option inside it is unticked.
    /// </summary>
    private void ManageDashBoardLightOptions()
    {
        try
        {
            if (chkDashLight_Options.Checked)
            {
                pnlDashLight_Options.Enabled = true;
                pnlDashLight_Options.BackColor = Color.White;
            }
            else
            {
                pnlDashLight_Options.Enabled = false;
                pnlDashLight_Options.BackColor = Color.FromName("#F4F4F4");
                // All seven child boxes are cleared, so no option stays ticked while its panel
                // cannot be changed.
                chkDashLight_AttnMarkIn.Checked = false;
                chkDashLight_AttnMarkOut.Checked = false;
                chkDashLight_PinToStart.Checked = false;
                chkDashLight_LogOut.Checked = false;
                chkDashLight_LogOutAfterAttn.Checked = false;
                chkConsMarkInOut.Checked = false;
                chkDashLight_EmpAttenInOut.Checked = false;

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkDashQuicklink_Options_CheckedChanged(object sender, EventArgs e)
    {
        ManageDashBoardQuickLinkOption();
    }

    /// <summary>
    /// Follows the same pattern as the light options, applied to the quick link panel: when the
    /// master box is unticked, its two child boxes are cleared.
    /// </summary>
    private void ManageDashBoardQuickLinkOption()
    {
        try
        {
            if (chkDashQuicklink_Options.Checked)
            {
                pnlDashQuicklink_Options.Enabled = true;
                pnlDashQuicklink_Options.BackColor = Color.White;

            }
            else
            {
                pnlDashQuicklink_Options.Enabled = false;
                pnlDashQuicklink_Options.BackColor = Color.FromName("#F4F4F4");
                chkDashQuick_Userlink.Checked = false;
                chkDashQuick_Customlink.Checked = false;
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns true when at least one of five boxes is ticked: mark-in, mark-out, pin to start, log
    /// out, or log out after attendance. chkConsMarkInOut and chkDashLight_EmpAttenInOut are not
    /// read, so ticking only those returns false. There is no try block here, so an exception
    /// propagates to the caller.
    /// </summary>
    private bool CheckMiniDashboardOptionSelected()
    {
        if ((chkDashLight_AttnMarkIn.Checked == false && chkDashLight_AttnMarkOut.Checked == false && chkDashLight_PinToStart.Checked == false && chkDashLight_LogOut.Checked == false && chkDashLight_LogOutAfterAttn.Checked == false))
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Warns when pin to start is ticked but the current employee has no pinned menus, and shows
    /// the link to the pin menu page only if the user may open that page.
    /// </summary>
    protected void chkDashLight_PinToStart_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // The link is hidden first, so unticking the box, which skips the block below, leaves
            // it hidden.
            hpAddToDashLite.Visible = false;
            // Keeps the browser's scroll position across this postback.
            MaintainScrollPositionOnPostBack = true;
            if (chkDashLight_PinToStart.Checked)
            {

                var objHrMenu = new HRMenu(Convert.ToString(Session["Provider"]));
                objHrMenu.UserKey = Convert.ToString(Session["ModuleKey"]);
                // Convert.ToInt32 gives 0 for a missing session entry; a non-numeric value throws
                // and sends the user to the error page.
                int PayrollUser = Convert.ToInt32(Session["PayrollUser"]);
                var dt = objHrMenu.DashboardLightMenu(General.GetCurrentEmp(), Convert.ToString(Session["UserType"]), Convert.ToString(Session["AppBaseUrl"]), PayrollUser);
                // A null result and an empty result are treated alike: the popup asks the user to
                // pick menus, but the checkbox stays ticked.
                if (dt == null || dt.Rows.Count == 0)
                {
                    lblPopUpMsg.Text = "Pin to start setting is selected but no menu item is selected.<br />Please Select pin to start menus from menu list setting.";
                    ModalPopupExtender1.Show();
                }

                // Visibility depends on General.IsPageAccess for this exact URL, which is the page
                // path with the menu order id from General.getMenuOrderId appended.
                hpAddToDashLite.Visible = chkDashLight_PinToStart.Checked && General.IsPageAccess("~/ADM/PinToStartMenus.aspx?mnusr=menu__" + General.getMenuOrderId(618));

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Each reminder box revalidates only itself when its text changes, and updates only its own
    /// preview label.
    /// </summary>
    protected void txtbirthdayrembeforedays_TextChanged(object sender, EventArgs e)
    {
        Validate_SetReminderLabel("SetLabel", "txtbirthdayrembeforedays");
    }
    protected void txtbirthdayremafterdays_TextChanged(object sender, EventArgs e)
    {
        Validate_SetReminderLabel("SetLabel", "txtbirthdayremafterdays");
    }
    protected void txtexpdateremindbefore_TextChanged(object sender, EventArgs e)
    {
        Validate_SetReminderLabel("SetLabel", "txtexpdateremindbefore");
    }

    /// <summary>
    /// ForControl names one box by its id string, or "All" to check all three. With ReqType
    /// "SetLabel", a label is written only when a single box is named, because "All" matches none
    /// of the label branches below. Returns false if any checked box fails.
    /// </summary>
    bool Validate_SetReminderLabel(string ReqType, string ForControl)
    {
        try
        {
            bool bRet = true;
            // A value passes when IsNumeric accepts it and Val is not negative. Zero and decimals
            // such as 2.5 pass, while an empty box fails IsNumeric. Each failure shows its own
            // error, and bRet stays false once it has been set.
            if (ForControl == "txtexpdateremindbefore" || ForControl == "All")
            {
                if (Information.IsNumeric(txtexpdateremindbefore.Text.Trim()) == false || Conversion.Val(txtexpdateremindbefore.Text.Trim()) < 0)
                {
                    Message.ShowError_UP(this, "Invalid value in Remind Driving License / Passport Expiry Dates before days. Enter positive numbers only.", "Error");
                    bRet = false;
                }
            }

            if (ForControl == "txtbirthdayremafterdays" || ForControl == "All")
            {
                if (Information.IsNumeric(txtbirthdayremafterdays.Text.Trim()) == false || Conversion.Val(txtbirthdayremafterdays.Text.Trim()) < 0)
                {
                    Message.ShowError_UP(this, "Invalid value in Remind Birthday / Anniversary future days. Enter positive numbers only.", "Error");
                    bRet = false;
                }
            }

            if (ForControl == "txtbirthdayrembeforedays" || ForControl == "All")
            {
                if (Information.IsNumeric(txtbirthdayrembeforedays.Text.Trim()) == false || Conversion.Val(txtbirthdayrembeforedays.Text.Trim()) < 0)
                {
                    Message.ShowError_UP(this, "Invalid value in Remind Birthday / Anniversary past days. Enter positive numbers only.", "Error");
                    bRet = false;
                }
            }


            // Labels are rewritten only here; with any other ReqType the method only validates.
            if (ReqType == "SetLabel")
            {
                if (ForControl == "txtbirthdayrembeforedays")
                {
                    // Past days count back from today. A value of 7 on the 10th of a month shows a
                    // range from the 3rd until today. An invalid value clears the label.
                    if (bRet == true)
                        lblBirthdayRemBeforeday.Text = " From " + GlobalFunctions.FormatDate(DateTime.Today.AddDays(-Conversion.Val(txtbirthdayrembeforedays.Text.Trim())), 133) + " till current date";
                    else
                        lblBirthdayRemBeforeday.Text = "";
                }

                else if (ForControl == "txtbirthdayremafterdays")
                {
                    // Future days count forward from today: a value of 7 on the 10th gives a range
                    // from today until the 17th.
                    if (bRet == true)
                        lblBirthdayRemAfterday.Text = " From current date till " + GlobalFunctions.FormatDate(DateTime.Today.AddDays(Conversion.Val(txtbirthdayremafterdays.Text.Trim())), 133);
                    else
                        lblBirthdayRemAfterday.Text = "";

                }

                else if (ForControl == "txtexpdateremindbefore")
                {
                    // The label names the expiry date that falls today plus the entered number of
                    // days; entering 30 names the date 30 days from today.
                    if (bRet == true)
                        lblPassExpDateRemind.Text = "Notification will be displayed today for expiry on " + GlobalFunctions.FormatDate(DateTime.Today.AddDays(Conversion.Val(txtexpdateremindbefore.Text.Trim())), 133);
                    else
                        lblPassExpDateRemind.Text = "";

                }

            }
            // This is also the return path when ReqType is not "SetLabel", which lets the method
            // act purely as a validator.
            return bRet;
        }
        catch (Exception)
        {
            // Unlike the UI handlers, this swallows the exception and reports the input as
            // invalid, without showing any message.
            return false;
        }

    }

    /// <summary>
    /// Rebuilds the module list; clearing it first stops repeated calls from adding duplicate
    /// entries.
    /// </summary>
    void FilldrpConfModule()
    {
        try
        {
            drpConfModule.Items.Clear();

            // The values of these items are passed as template keys to APIConfigTemplate, so they
            // must match its branches exactly. "SUtil" has no branch of its own; the TelneVia
            // template is picked through the file type list instead.
            drpConfModule.Items.Add(new ListItem("Attendance API", "Atten"));
            drpConfModule.Items.Add(new ListItem("Recalculate API", "Recal"));
            drpConfModule.Items.Add(new ListItem("TelneVia", "SUtil"));
            drpConfModule.Items.Add(new ListItem("Windows Api", "WApi"));
            // The display text ends with a space, but the value "EmpDataService" matches its
            // template branch exactly.
            drpConfModule.Items.Add(new ListItem("Employee Data Service ", "EmpDataService"));
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Fills the two TelneVia file types, whose values match the SUtil1 and SUtil2 branches of
    /// APIConfigTemplate.
    /// </summary>
    void FillrdbSUFileType()
    {
        try
        {
            // Clearing first stops reruns from duplicating the two options or keeping an old
            // selection.
            rdbSUFileType.Items.Clear();

            rdbSUFileType.Items.Add(new ListItem("TelneVia.exe.config", "SUtil1"));
            rdbSUFileType.Items.Add(new ListItem("TelneVia.xml", "SUtil2"));
            // The first file type is preselected so that a template key is always chosen when the
            // TelneVia module is picked.
            rdbSUFileType.Items[0].Selected = true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds the configuration file text for one template key. Values still to be filled in are
    /// left as #-prefixed placeholders such as #MYDB or #CONSTR. An unknown key returns an empty
    /// builder and any exception returns null, so callers have to handle both cases.
    /// </summary>
    private StringBuilder APIConfigTemplate(string TempType)
    {
        try
        {
            StringBuilder sb = new System.Text.StringBuilder();


            // The attendance template points its connection strings to an external
            // ConConfig.config file, which is the file the "ConConfig" branch below produces.
            if (TempType == "Atten")
            {
                sb.Append("<?xml version='1.0'?>");
                sb.Append(Environment.NewLine);
                sb.Append("<configuration>");

                sb.Append(Environment.NewLine);
                sb.Append("<!--Put here dbAdmin Connection details-->");
                sb.Append(Environment.NewLine);
                // Because this element uses configSource, it has to stay empty; the connection
                // string itself belongs in ConConfig.config.
                sb.Append("<connectionStrings configSource='ConConfig.config'>");
                sb.Append("</connectionStrings>");

                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<appSettings>");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<!--Put here service run intervals in minutes, for seconds put in decimal (e.g .20 for twenty seconds)-->");
                sb.Append(Environment.NewLine);
                // Each add element is preceded by a newline, so every entry starts on its own
                // line.
                sb.Append("<add key='ExecutionDelay' value='#EXECUTIONDELAY'/>");

                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<!--Put here log file path-->");
                sb.Append(Environment.NewLine);
                sb.Append("<add key='LogFile' value='#LOGFILEPATH'/>");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<add key='myDB' value='#MYDB'/>");

                sb.Append(Environment.NewLine);
                // The SMS keys are written every time, whatever the other settings; each #-token
                // marks where its value goes.
                sb.Append("<add key='SMSUrl' value='#SMSUrl' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='SenderIdPre' value='#SenderIdPre' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='SenderIdVal' value='#SenderIdVal' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='UserIdPre' value='#UserIdPre' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='UserIdVal' value='#UserIdVal' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='PassPre' value='#PassPre' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='PassVal' value='#PassVal' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='MobPre' value='#MobPre' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='MsgPre' value='#MsgPre' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='MobNoPre' value='#MobNoPre' /> ");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='SMSEnableTLS12' value='#SMSEnableTLS12'/>");



                sb.Append(Environment.NewLine);


                {
                    // The API fetch keys are added only when the hidden field holds "1" and the
                    // box is ticked; a null Value counts as empty. Otherwise appSettings ends
                    // after SMSEnableTLS12.
                    if (Convert.ToString(hdnFetchDataFromAPILogicVisible.Value ?? "") == "1" && chkFetchDataFromAPI.Checked)
                    {
                        sb.Append("<add key='FetchDataFromAPI' value='#FetchDataFromAPI' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='APICode' value='#APICode' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='APIUrl' value='#APIUrl' /> ");

                        sb.Append(Environment.NewLine);
                        // Five parameter groups follow, numbered 1 to 5, each with Pre, Macro and
                        // Val keys.
                        sb.Append("<add key='Parameter1Pre' value='#Parameter1Pre' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter1Macro' value='#Parameter1Macro' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter1Val' value='#Parameter1Val' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter2Pre' value='#Parameter2Pre' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter2Macro' value='#Parameter2Macro' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter2Val' value='#Parameter2Val' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter3Pre' value='#Parameter3Pre' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter3Macro' value='#Parameter3Macro' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter3Val' value='#Parameter3Val' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter4Pre' value='#Parameter4Pre' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter4Macro' value='#Parameter4Macro' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter4Val' value='#Parameter4Val' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter5Pre' value='#Parameter5Pre' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter5Macro' value='#Parameter5Macro' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='Parameter5Val' value='#Parameter5Val' /> ");

                        sb.Append(Environment.NewLine);
                        // AuthType, HeaderKey and HeaderValue end the block; the newline after
                        // HeaderValue puts </appSettings> on its own line.
                        sb.Append("<add key='AuthType' value='#AuthType' /> ");

                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='HeaderKey' value='#HeaderKey' /> ");


                        sb.Append(Environment.NewLine);
                        sb.Append("<add key='HeaderValue' value='#HeaderValue' /> ");
                        sb.Append(Environment.NewLine);
                    }
                }

                sb.Append("</appSettings>");

                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<system.net>");
                sb.Append(Environment.NewLine);
                sb.Append("<mailSettings>");
                sb.Append(Environment.NewLine);
                sb.Append("<smtp deliveryMethod='Network'>");
                sb.Append(Environment.NewLine);
                // #ENABLESSL sits in an attribute position outside any quotes, so whatever
                // replaces it has to be a complete attribute such as enableSsl="true", or nothing
                // at all.
                sb.Append("<network host='#HOST' password='#PWD' port='#PORT' userName='#USERNAME' #ENABLESSL />");
                sb.Append(Environment.NewLine);
                sb.Append("</smtp>");
                sb.Append(Environment.NewLine);
                sb.Append("</mailSettings>");
                sb.Append(Environment.NewLine);
                sb.Append("</system.net>");
                sb.Append(Environment.NewLine);

                sb.Append("<startup>");
                sb.Append(Environment.NewLine);
                // Declares .NET Framework 4.6.1 as the supported runtime of the generated service
                // configuration.
                sb.Append("<supportedRuntime version='v4.0' sku='.NETFramework,Version=v4.6.1'/>");
                sb.Append(Environment.NewLine);
                sb.Append("</startup>");

                sb.Append(Environment.NewLine);
                sb.Append("</configuration>");
                sb.Append(Environment.NewLine);
            }
            else if (TempType == "Recal")
            {
                // The recalculate template uses the same external connection string file but
                // carries only the log path and database keys, with no SMS, mail, API or delay
                // settings.
                sb.Append("<?xml version='1.0'?>");
                sb.Append(Environment.NewLine);
                sb.Append("<configuration>");

                sb.Append(Environment.NewLine);
                sb.Append("<!--Put here dbAdmin Connection details-->");
                sb.Append(Environment.NewLine);
                sb.Append("<connectionStrings configSource='ConConfig.config'>");
                sb.Append("</connectionStrings>");

                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append(" <appSettings>");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

                sb.Append("<!--Put here log file path-->");
                sb.Append(Environment.NewLine);
                sb.Append("<add key='LogFile' value='#LOGFILEPATH'/>");
                sb.Append(Environment.NewLine);

                sb.Append("<add key='myDB' value='#MYDB'/>");

                sb.Append(Environment.NewLine);
                sb.Append("</appSettings>");
                sb.Append(Environment.NewLine);

                sb.Append("<startup>");
                sb.Append(Environment.NewLine);
                sb.Append("<supportedRuntime version='v4.0' sku='.NETFramework,Version=v4.6.1'/>");
                sb.Append(Environment.NewLine);
                sb.Append("</startup>");

                sb.Append(Environment.NewLine);
                sb.Append("</configuration>");
                sb.Append(Environment.NewLine);
            }
            else if (TempType == "SUtil1")
            {
                // The TelneVia .exe.config template has its own TLS flag and mail settings but no
                // connection string section or startup element, and it ends without a trailing
                // newline.
                sb.Append("<?xml version='1.0' encoding='utf-8' ?>");
                sb.Append(Environment.NewLine);
                sb.Append("<configuration>");
                sb.Append(Environment.NewLine);
                sb.Append("<appSettings>");
                sb.Append(Environment.NewLine);
                sb.Append("<add key='myDB' value='#MYDB'/>");
                sb.Append(Environment.NewLine);
                sb.Append("<add key='EnableTLS12' value='#ENABLETLS12'/>");
                sb.Append(Environment.NewLine);
                sb.Append("</appSettings>");
                sb.Append(Environment.NewLine);

                sb.Append("<system.net>");
                sb.Append(Environment.NewLine);
                sb.Append("<mailSettings>");
                sb.Append(Environment.NewLine);
                sb.Append("<smtp deliveryMethod='Network'>");
                sb.Append(Environment.NewLine);
                sb.Append("<network host='#HOST' password='#PWD' port='#PORT' userName='#USERNAME' #ENABLESSL />");
                sb.Append(Environment.NewLine);
                sb.Append("</smtp>");
                sb.Append(Environment.NewLine);
                sb.Append("</mailSettings>");
                sb.Append(Environment.NewLine);
                sb.Append("</system.net>");
                sb.Append(Environment.NewLine);

                sb.Append("</configuration>");
            }
            else if (TempType == "SUtil2")
            {
                // The second TelneVia file type is a bare element with no XML declaration or
                // root configuration element; #CONSTR is the only thing to fill in.
                sb.Append("<DBAdminConnectionString>");

                sb.Append("#CONSTR");

                sb.Append("</DBAdminConnectionString>");

            }
            else if (TempType == "ConConfig")
            {
                // Produces the external connection strings file that the attendance and
                // recalculate templates point to. Its root is connectionStrings, because a
                // configSource file holds just that section. No list entry maps to this key, so it
                // is reached only when "ConConfig" is passed in directly.
                sb.Append("<?xml version='1.0' encoding='utf-8' ?>");
                sb.Append(Environment.NewLine);
                sb.Append("<connectionStrings>");

                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<!--Put here dbAdmin Connection details-->");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<add name='dbAdminConn' connectionString='#CONSTR'/>");

                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("</connectionStrings>");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

            }
            else if (TempType == "WApi")
            {
                // The Windows API template puts its connection string, named dbCon, inline rather
                // than in an external file.
                sb.Append("<?xml version='1.0'?>");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("<configuration>");

                sb.Append(Environment.NewLine);
                sb.Append("<appSettings>");
                sb.Append(Environment.NewLine);

                sb.Append("<add key='myDB' value='#MYDB'/>");

                sb.Append(Environment.NewLine);
                sb.Append("</appSettings>");
                sb.Append(Environment.NewLine);

                sb.Append(Environment.NewLine);
                sb.Append("<connectionStrings>");
                sb.Append(Environment.NewLine);
                sb.Append("<add name='dbCon' connectionString='#CONSTR'/>");
                sb.Append(Environment.NewLine);
                sb.Append("</connectionStrings>");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

                sb.Append("<startup>");
                sb.Append(Environment.NewLine);
                sb.Append("<supportedRuntime version='v4.0' sku='.NETFramework,Version=v4.6.1'/>");
                sb.Append(Environment.NewLine);
                sb.Append("</startup>");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

                sb.Append("</configuration>");
            }
            else if (TempType == "EmpDataService")
            {


                // The employee data service template has separate source and destination
                // connection strings and two include flags, but no myDB key.
                sb.Append("<?xml version='1.0' encoding='utf-8'?>");
                sb.Append(Environment.NewLine);
                sb.Append("<configuration>");
                sb.Append(Environment.NewLine);

                sb.Append("<connectionStrings>");

                sb.Append(Environment.NewLine);
                sb.Append("<add name='SourceConn' connectionString='#SOURCECONNSTR'/>");

                sb.Append(Environment.NewLine);
                sb.Append("<add name='DestinationConn' connectionString='#DESTINATIONCONNSTR'/>");

                sb.Append(Environment.NewLine);
                sb.Append("</connectionStrings>");
                sb.Append(Environment.NewLine);


                sb.Append("<appSettings>");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='ExecutionDelay' value='#EXECUTIONDELAY'/>");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='LogFile' value='#LOGFILEPATH'/>");

                sb.Append(Environment.NewLine);
                sb.Append("<add key='IncludeBankDetails' value='#INCLUDEBANKDETAILS'/>");


                sb.Append(Environment.NewLine);
                sb.Append("<add key='IncludeMetroDetails' value='#INCLUDEMETRODETAILS'/>");
                sb.Append(Environment.NewLine);
                sb.Append("</appSettings>");

                sb.Append(Environment.NewLine);
                sb.Append("<startup>");
                sb.Append(Environment.NewLine);
                sb.Append("<supportedRuntime version='v4.0' sku='.NETFramework,Version=v4.6.1'/>");
                sb.Append(Environment.NewLine);
                sb.Append("</startup>");
                sb.Append(Environment.NewLine);

                sb.Append("</configuration>");
                sb.Append(Environment.NewLine);
            }

            // The templates above are written with single quotes and converted here, so every
            // single quote anywhere in the builder, including any in comment text, ends up as a
            // double quote.
            sb.Replace("'", "\"");
            return sb;
        }
        catch (Exception)
        {
            // Returns null instead of redirecting to the error page.
            return null;
        }

    }

}
