/*
 * Saves the standard-settings page and builds default home-page widget layouts. The save handler
 * first resolves the user-defined link page and the login logo: it deletes old files, uploads new
 * ones or checks typed paths and URLs, and keeps each result in a hidden field. It then checks the
 * workflow modules, the Dashboard Lite options, the approver-visibility modules and the chatbot
 * message length, and stops with a message at the first failure. After that it writes a chain of
 * setup tables, logs changes kept in ViewState and reloads the form from the saved data. The two
 * builder methods each return a DataSet holding one "WebNewSetup" table of default widget rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.UI.WebControls.Adapters;

public partial class StdSetting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Runs every check before any setup table is written. Each early return leaves the database
    /// untouched, but file deletions and uploads that already ran above it stay in place.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string[] SplitChkValues;
        try
        {
            SplitChkValues = null;
            // Cleared on every postback because the loop below appends to this hidden field.
            // Without the reset, module values kept from the previous postback would pile up.
            hdnWFProcessModeModules.Value = string.Empty;
            // A value of "1" asks for the stored link file to be removed. The path is always
            // rebuilt from the configured folder plus the hidden file name.
            if (hdnUserDefLinkDelete.Value == "1")
            {
                try
                {
                    string userDefLinkFolder = Server.MapPath(SettingsUserDefineLinkPage_DocPath);
                    General.CreateDirectory(userDefLinkFolder);
                    string userDefLinkFile = Server.MapPath(SettingsUserDefineLinkPage_DocPath + hdnUserDefLinkPathLink.Value);
                    // Deletes only when the resolved file lies strictly inside the link folder. A
                    // stored name such as "..\x.htm" resolves outside it, so nothing is deleted.
                    if (IsPathInFolder(userDefLinkFolder, userDefLinkFile))
                        General.DeleteFile(userDefLinkFile);
                }
                catch (Exception ex)
                {
                }
                // Cleared even when the delete threw, so the setting no longer points at the old
                // file either way.
                hdnUserDefLinkPathLink.Value = string.Empty;
            }
            // Option "2" is an uploaded file. The file name is stored before validation, so a
            // rejected upload still leaves that name in the hidden field for the next postback.
            if (rdbUserDefinedLink.SelectedValue == "2" && fupUserDefinedLink.HasFile)
            {
                string ErrorMessage = "";
                hdnUserDefLinkPathLink.Value = fupUserDefinedLink.FileName;
                if (!General.CheckDirectoryExists_Create(Server.MapPath(SettingsUserDefineLinkPage_DocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                // Limits uploads to the HTML extension list, with DocLength set to 150 and the
                // large size class. The same options are repeated for the logo with image
                // extensions.
                DocOption objDocOption = new DocOption { DocSize = DocOption.Size.Large, DocLength = 150, DocExtensions = General.HTMLExtensions };
                if (!General.ValidateUploadDocument(fupUserDefinedLink, hdnUserDefLinkPathLink.Value, objDocOption, ref ErrorMessage))
                {
                    Message.ShowInfo(this, ErrorMessage, "Info");
                    return;
                }
                else if (!General.SaveFile(fupUserDefinedLink, Server.MapPath(SettingsUserDefineLinkPage_DocPath + hdnUserDefLinkPathLink.Value)))
                {
                    Message.ShowError(this, "File not uploaded.", "Error");
                    return;
                }
            }
            // Option "1" is a typed link. Empty text skips all checks and simply stores an empty
            // link.
            if (rdbUserDefinedLink.SelectedValue == "1")
            {
                if (txtNewstitle.Text != string.Empty)
                {
                    try
                    {
                        if (txtNewstitle.Text.ToLower().StartsWith("http"))
                        {
                            if (!IsUrlValid(txtNewstitle.Text))
                            {
                                Message.ShowInfo(this, "Invalid URL for 'User Define Link Page'.", "Info");
                                return;
                            }
                        }
                        else
                        {
                            // Any text not starting with http is taken as a path relative to the
                            // parent of this page's folder; for example, "docs/a.htm" is mapped
                            // from "../docs/a.htm" and must exist on disk.
                            if (!General.CheckFileExists(Server.MapPath("../" + txtNewstitle.Text)))
                            {
                                Message.ShowInfo(this, "Invalid path or file not exists for 'User Define Link Page'.", "Info");
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when MapPath or the checks throw, for example on characters that
                        // are not valid in a path. The reason is folded into one combined message.
                        Message.ShowInfo(this, "Invalid path/url or file not exists for 'User Define Link Page'.", "Info");
                        return;
                    }
                }
                hdnUserDefLinkPathLink.Value = txtNewstitle.Text;
            }
            // Same delete flow as the link file, but against the logo folder and its hidden
            // fields.
            if (hdnLogoDelete.Value == "1")
            {
                try
                {
                    string logoFolder = Server.MapPath(SettingsLogoPath_DocPath);
                    General.CreateDirectory(logoFolder);
                    string logoFile = Server.MapPath(SettingsLogoPath_DocPath + hdnLogoPathLink.Value);
                    if (IsPathInFolder(logoFolder, logoFile))
                        General.DeleteFile(logoFile);
                }
                catch (Exception ex)
                {
                }
                hdnLogoPathLink.Value = string.Empty;
            }
            // Logo upload, validated against the image extension list and saved under the logo
            // folder with the client's file name.
            if (rdbLogo.SelectedValue == "2" && fupLogo.HasFile)
            {
                string ErrorMessage = "";
                hdnLogoPathLink.Value = fupLogo.FileName;
                if (!General.CheckDirectoryExists_Create(Server.MapPath(SettingsLogoPath_DocPath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                DocOption objDocOption = new DocOption { DocSize = DocOption.Size.Large, DocLength = 150, DocExtensions = General.ImageExtensions1 };
                if (!General.ValidateUploadDocument(fupLogo, hdnLogoPathLink.Value, objDocOption, ref ErrorMessage))
                {
                    Message.ShowInfo(this, ErrorMessage, "Info");
                    return;
                }
                else if (!General.SaveFile(fupLogo, Server.MapPath(SettingsLogoPath_DocPath + hdnLogoPathLink.Value)))
                {
                    Message.ShowError(this, "File not uploaded.", "Error");
                    return;
                }
            }
            // Typed logo path or URL, checked by the same http-or-file rule as the link page.
            if (rdbLogo.SelectedValue == "1")
            {
                if (txtLogoProvider.Text != string.Empty)
                {
                    try
                    {
                        if (txtLogoProvider.Text.ToLower().StartsWith("http"))
                        {
                            if (!IsUrlValid(txtLogoProvider.Text))
                            {
                                Message.ShowInfo(this, "Invalid URL for 'Login Page Logo'.", "Info");
                                return;
                            }
                        }
                        else
                        {
                            if (!General.CheckFileExists(Server.MapPath("../" + txtLogoProvider.Text)))
                            {
                                Message.ShowInfo(this, "Invalid path or file not exists for 'Login Page Logo'.", "Info");
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Message.ShowInfo(this, "Invalid path/url or file not exists for 'Login Page Logo'.", "Info");
                        return;
                    }
                }
                hdnLogoPathLink.Value = txtLogoProvider.Text;
            }
            // Module selection is required only when either process-mode checkbox is ticked.
            // Otherwise the values field stays empty from the reset at the top.
            if (chkWFProcessMode.Checked || chkWFProcessModeEmp.Checked)
            {
                hdnWFProcessModeModulesWithNames.Value = "";
                for (int i = 0; i < chkWFProcessModeModules.Items.Count; i++)
                {
                    if (chkWFProcessModeModules.Items[i].Selected)
                    {
                        // Values and display texts are built in parallel, so the same positions
                        // describe the same modules; for example, ticking items with values 3 and
                        // 7 gives "3,7,".
                        hdnWFProcessModeModules.Value = hdnWFProcessModeModules.Value + chkWFProcessModeModules.Items[i].Value + ",";
                        hdnWFProcessModeModulesWithNames.Value = hdnWFProcessModeModulesWithNames.Value + chkWFProcessModeModules.Items[i].Text + ",";
                    }
                }
                if (hdnWFProcessModeModules.Value.Trim() != string.Empty)
                {
                    // Strips the trailing comma, so "3,7," becomes "3,7". This is safe to run here
                    // because the non-empty value always ends with a comma.
                    hdnWFProcessModeModules.Value = hdnWFProcessModeModules.Value.Remove(hdnWFProcessModeModules.Value.LastIndexOf(","));
                    hdnWFProcessModeModulesWithNames.Value = hdnWFProcessModeModulesWithNames.Value.Remove(hdnWFProcessModeModulesWithNames.Value.LastIndexOf(","));
                }
                // Still empty after the loop means no module was ticked, and the save stops.
                if (hdnWFProcessModeModules.Value == string.Empty)
                {
                    Message.ShowError_UP(this.Page, "* Select atleast one Workflow Module for Process Mode", "Error");
                    return;
                }
            }

            if (chkDashLight_Options.Checked == true)
            {
                if (CheckMiniDashboardOptionSelected() == false)
                {
                    Message.ShowError_UP(this.Page, "* Select atleast one item in Dashboard Lite", "Error");
                    return;
                }
            }

            // GetCheckbosItemList is called twice. The first result is kept as the option string
            // and the second is split to count entries.
            string chkItems = GetCheckbosItemList();
            SplitChkValues = GetCheckbosItemList().Split(',');
            // When the entry count equals the number of items in CheckBoxList1, the save is
            // refused while employee info is shown to approvers. Note that an empty string still
            // splits into one empty entry.
            if (chkShowEmpInfotoApprover.Checked == true && SplitChkValues.Length == CheckBoxList1.Items.Count)
                
            {
                Message.ShowError_UP(this.Page, "* For showing employee details to approver in my workflow all modules can not be hidden", "Error");
                return;
            }

            // The combined check comes first, so when both hidden flags are "Y" the user sees the
            // joint message rather than either single one. Any one flag set to "Y" with Dashboard
            // Lite checked blocks the save.
            if (Convert.ToString(hdnShowPMCareFundOption.Value) == "Y" && Convert.ToString(hdnShowVaccineDtls.Value) == "Y" &&
                chkDashLight_Options.Checked == true)
            {
                Message.ShowError_UP(this.Page, "* Can not save records as Show Vaccine Details and Show PM CARES Fund Contribution setup is selected.", "Error");
                return;
            }

            if (Convert.ToString(hdnShowPMCareFundOption.Value) == "Y" && chkDashLight_Options.Checked == true)
            {
                Message.ShowError_UP(this.Page, "* Can not save records as Show PM CARES Fund Contribution setup is selected.", "Error");
                return;
            }

            if (Convert.ToString(hdnShowVaccineDtls.Value) == "Y" && chkDashLight_Options.Checked == true)
            {
                Message.ShowError_UP(this.Page, "* Can not save records as Show Vaccine Details setup is selected.", "Error");
                return;
            }


            // The length is measured after HTML encoding, so markup characters count more than
            // once. For example, "<" counts as the 4 characters of "&lt;". The editor text is
            // trimmed first, so surrounding whitespace does not count.
            if(Server.HtmlEncode(edtChatBot.Content.Trim()).Length>2000)
            {
                Message.ShowError_UP(this.Page, " Can not save as ChatBot Custom Message is too long.", "Error");
                return;
            }
            // objWebsetup is a field, so the approver options set here are visible to
            // btnDashboardGridSave_Click, which runs before the field is replaced.
            objWebsetup = new HRUserSetup.WebSetUp();

            if (chkShowEmpInfotoApprover.Checked == true)
            {
                objWebsetup.ShowEmpInfoToApprover = 1;
                objWebsetup.ShowEmpInfoToApprover_Options = chkItems;
            }
            else
            {
                objWebsetup.ShowEmpInfoToApprover = 0;
                objWebsetup.ShowEmpInfoToApprover_Options = string.Empty;
            }
      

            // Set before the save chain and not reset in this method, so it stays "Y" even when a
            // later save fails.
            Session["ProcessModeSettingCheck"] = "Y";

            // The dashboard grid save is called directly with this handler's sender and arguments,
            // ahead of the other setup writes.
            btnDashboardGridSave_Click(sender, e);
            
            objWebsetup = new HRUserSetup.WebSetUp();
            objUserSetUp = new HRUserSetup.PayslipUserSetUp();


            // The && chain stops at the first save that returns false. Saves that already
            // succeeded are not undone here, so a failure can leave a partial update. The order is
            // web setup, notifications, new features, workflow, then the four user-setup tables.
            if (objWebsetup.SaveWebSetup(CreateWebTable())
                && objWebsetup.SaveUserNotification(SaveNotification()) && saveNewFeatureSetting()
                && objWebsetup.SaveWFWebSetUp(CreateWF_WebTable(), "WFWebSetUp")
                && objUserSetUp.SaveUserSetup(CreateHidePasswordTable(), "HideChangePasswordSetUp")
                && objUserSetUp.SaveUserSetup(CreateDashboardLightSettTable(), "DashboardLightSettings")
                && objUserSetUp.SaveUserSetup(CreateUploadPhotoSettTable(), "AllowEmpToEditPhoto")
                && objUserSetUp.SaveUserSetup(CreateDashboardQuickLinkTable(), "DashboardQuickLinkSettings")
                )
            {
                #region Save Payroll Mobile Length
                // Mobile number length is saved only for a web payroll database. A failure there
                // ends the handler after the other saves have already succeeded.
                if (General.IsWebPayrollDB())
                {
                    if (!objWebsetup.SaveMobileLengthNX(drpAllowNoOfDigitforMobile.SelectedValue))
                    {
                        Message.ShowError_UP(this.Page, "Record not saved or modified", "Error");
                        return;
                    }
                }

                // SaveChatBotMessage shows its own error on failure, so the handler just returns
                // without logging.
                if (!SaveChatBotMessage())
                    return;

                #endregion

                #region Save Log
                // Each ViewState table is logged only when present, after all saves succeeded. A
                // failed save therefore writes no log rows.
                if (this.ViewState["dtSetting"] != null)
                {
                    DataTable dtWebSettSetup = (DataTable)this.ViewState["dtSetting"];
                    saveSettingsLog(dtWebSettSetup);
                }

                if (this.ViewState["dtNotification"] != null)
                {
                    DataTable dtWebNotiSetup = (DataTable)this.ViewState["dtNotification"];
                    saveSettingsLog(dtWebNotiSetup);
                }
                if (this.ViewState["dtNewFeature"] != null)
                {
                    DataTable dtNewFeatureSetSetup = (DataTable)this.ViewState["dtNewFeature"];
                    saveSettingsLog(dtNewFeatureSetSetup);
                }
                #endregion

                // Stores the chosen theme in session so it applies without another lookup.
                Session["SpineThemeId"] = drpTheme.SelectedValue;
                Message.ShowSuccess_UP(this.Page, "Record saved successfully", "Success");

                // A fresh WebSetUp is used to reload the form and the notifications from what was
                // just saved, then the chatbot text.
                objWebsetup = new HRUserSetup.WebSetUp();

                CallfillWebSetup(objWebsetup);

                CallfillNotification(objWebsetup);
                callFillChatBotMessage();

                // Clears the confirm and delete flags so that a later postback cannot repeat a
                // file deletion.
                hdnUserDefLinkConfirm.Value = hdnLogoPathConfirm.Value = string.Empty;
                hdnUserDefLinkDelete.Value = hdnLogoDelete.Value = string.Empty;
            }
            else
            {
                // The generic error is shown only when lblMsg is empty, so a message already
                // placed there is not overwritten.
                if (lblMsg.Text.Trim() == string.Empty)
                {
                    Message.ShowError_UP(this.Page, "Record not saved or modified", "Error");
                }
            }
            MaintainScrollPositionOnPostBack = false;
        }
        catch (Exception ex)
        {
            // Any exception is stored in a shared global and the request is sent to the error
            // page. Redirect with true ends the response.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }


    /// <summary>
    /// Returns true only when filePath resolves to something strictly below folder. Both are passed
    /// through GetFullPath, and the root gets exactly one trailing separator; for example, folder
    /// "C:\d\" gives root "C:\d\". Then "C:\d\a.png" passes, while "C:\d\..\a.png" becomes
    /// "C:\a.png" and fails.
    /// </summary>
    private static bool IsPathInFolder(string folder, string filePath)
    {
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(filePath);
        // The trailing separator stops a sibling such as "C:\dx\a.png" from matching "C:\d\". The
        // length test rejects the folder itself. The comparison ignores case.
        return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) && full.Length > root.Length;
    }

    /// <summary>
    /// Saves the chatbot note and returns false after showing an error if that fails. On success it
    /// writes one UPDATE log row when the content differs from the copy kept in ViewState.
    /// </summary>
    private bool SaveChatBotMessage()
    {
        if (!objUserSetUp.SaveWebNotes(CreateChatBotNoteUserSetupTable(), "ChatBotMessage", "ChatBotMessage"))
        {
            Message.ShowError_UP(this.Page, "Record not saved or modified", "Error");
            return false;
        }
        else
        {
            #region ChatBotMessage
            // With no earlier value in ViewState, no log row is written and ViewState is not
            // filled here.
            if (this.ViewState["ChatBotMessage"] != null)
            {
                string strOldValue = Convert.ToString(this.ViewState["ChatBotMessage"]);
                // The stored copy is trimmed while this comparison uses the untrimmed content.
                // Content that differs only by surrounding whitespace therefore still counts as a
                // change.
                if (strOldValue != edtChatBot.Content)
                {
                    // Builds a one-row table with the same column layout passed to saveSettingsLog
                    // for the other settings logs.
                    DataTable dt = new DataTable();
                    DataRow dr = null;
                    dt.Columns.Add("TopMenuName");
                    dt.Columns.Add("ModuleName");
                    dt.Columns.Add("fieldCaption");
                    dt.Columns.Add("ctrlID");
                    dt.Columns.Add("oldValue");
                    dt.Columns.Add("newValue");
                    dt.Columns.Add("LogDesc");
                    dt.Columns.Add("ActionId");


                    dr = dt.NewRow();


                    dr["TopMenuName"] = "Admin";
                    dr["ModuleName"] = "Site Admin -> Std.Settings -> Standard Settings";
                    dr["fieldCaption"] = "ChatBot Custom Message for not found Querie(s)";
                    dr["ctrlID"] = "";
                    dr["oldValue"] = strOldValue;
                    dr["newValue"] = edtChatBot.Content;
                    dr["LogDesc"] = "ChatBot Custom Message for not found Querie(s) from " + strOldValue + " to " + edtChatBot.Content;
                    // The action id is stored as the integer value of the enum member.
                    dr["ActionId"] = (int)HRALLEnums.LogActionId.UPDATE;
                    dt.Rows.Add(dr);
                    


                    if (dt.Rows.Count > 0)
                    {
                        saveSettingsLog(dt);
                    }
                }

                // Refreshes the baseline so the next save compares against what was just stored.
                this.ViewState["ChatBotMessage"] = edtChatBot.Content.Trim();
            }
            #endregion
            return true;
        }
    }

    #region DefaultNewHomepageSetup
    /// <summary>
    /// Builds the default home-page widget rows for layout row 2. There are twelve fixed rows, plus
    /// an "Openings" row only when hdnShowJobOpening is "Y". Numeric cells are assigned as strings,
    /// and the typed int and byte columns convert them on assignment.
    /// </summary>
    private DataSet DefaultNewHomepageSetup()
    {
        DataTable dt = new DataTable("WebNewSetup");
        DataRow dr = null;
        dt.Columns.Clear();
        dt.Columns.Add("SetupType", typeof(string));
        dt.Columns.Add("TopicName", typeof(string));
        dt.Columns.Add("TopicTitle", typeof(string));
        dt.Columns.Add("DivHeight", typeof(int));
        dt.Columns.Add("DivWidth", typeof(int));
        dt.Columns.Add("ColPos", typeof(int));
        dt.Columns.Add("RowPos", typeof(int));
        dt.Columns.Add("RowSpan", typeof(int));
        dt.Columns.Add("colSpan", typeof(int));
        dt.Columns.Add("IsVisible", typeof(byte));
        dt.Columns.Add("DivId", typeof(string));
        dt.Columns.Add("TitleBgColor", typeof(string));
        dt.Columns.Add("LayoutPositionRow", typeof(int));
        dt.Columns.Add("DefaultName", typeof(string));

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "MyCalendar";
        dr["TopicTitle"] = "My Calendar";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "50";
        dr["ColPos"] = "3";
        dr["RowPos"] = "2";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "2";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d3";
        dr["TitleBgColor"] = "#C065A7";
        dr["LayoutPositionRow"] = "2";
        // DefaultName copies the title set above, so it always matches TopicTitle in these rows.
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "PolicyDocs";
        dr["TopicTitle"] = "Corporate Guidelines";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "50";
        dr["ColPos"] = "1";
        dr["RowPos"] = "4";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "2";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d4";
        dr["TitleBgColor"] = "#569275";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"]; ;
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "Events";
        dr["TopicTitle"] = "Events and Announcements";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "2";
        dr["RowPos"] = "5";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d7";
        dr["TitleBgColor"] = "#A89761";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "NewJoinee";
        dr["TopicTitle"] = "For New Joinee";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "2";
        dr["RowPos"] = "7";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d9";
        dr["TitleBgColor"] = "#D16E6E";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"]; ;
        dt.Rows.Add(dr);

        // The job-opening widget is added only when the hidden flag is exactly "Y".
        // Convert.ToString turns a null value into an empty string, which does not match.
        if (Convert.ToString(hdnShowJobOpening.Value) == "Y")
        {
            dr = dt.NewRow();
            dr["SetupType"] = "HomePage";
            dr["TopicName"] = "JobOpening";
            dr["TopicTitle"] = "Openings";
            dr["DivHeight"] = "300";
            dr["DivWidth"] = "25";
            dr["ColPos"] = "3";
            dr["RowPos"] = "8";
            dr["RowSpan"] = "0";
            dr["colSpan"] = "0";
            dr["IsVisible"] = "1";
            dr["DivId"] = "d10";
            dr["TitleBgColor"] = "#5B8CC2";
            dr["LayoutPositionRow"] = "2";
            dr["DefaultName"] = dr["TopicTitle"];
            dt.Rows.Add(dr);
        }

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "Notification";
        dr["TopicTitle"] = "Notification";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "4";
        dr["RowPos"] = "9";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d11";
        dr["TitleBgColor"] = "#8A4C8A";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);


        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "TodaysMeal";
        dr["TopicTitle"] = "Todays Menu (Meal)";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "1";
        dr["RowPos"] = "10";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d6";
        dr["TitleBgColor"] = "#CC99FF";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "ImageforDay";
        dr["TopicTitle"] = "Image For The Day";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "2";
        dr["RowPos"] = "11";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d12";
        dr["TitleBgColor"] = "#339999";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "Poll";
        dr["TopicTitle"] = "Poll Of The Day";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "1";
        dr["RowPos"] = "12";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d8";
        dr["TitleBgColor"] = "#4F8E94";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "PendingApprovals";
        dr["TopicTitle"] = "Pending Approval Count List";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "3";
        dr["RowPos"] = "13";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d13";
        dr["TitleBgColor"] = "#6d83c1";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "WelcomeAchievers";
        dr["TopicTitle"] = "Welcome Achievers";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "2";
        dr["RowPos"] = "14";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        // WelcomeAchievers is the only row in this set created with IsVisible 0.
        dr["IsVisible"] = "0";
        dr["DivId"] = "d16";
        dr["TitleBgColor"] = "#A89761";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "RewardsAndRecognition";
        dr["TopicTitle"] = "Rewards And Recognition";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "2";
        dr["RowPos"] = "15";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d7";
        dr["TitleBgColor"] = "#A89761";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);


        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "WelcomeNewJoinee";
        dr["TopicTitle"] = "Welcome New Joinee";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "2";
        dr["RowPos"] = "16";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d15";
        dr["TitleBgColor"] = "#A89761";
        dr["LayoutPositionRow"] = "2";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        // The collection initializer adds the table to the new DataSet's Tables, giving the same
        // shape as the explicit Add in the first-row builder.
        return new DataSet { Tables = { dt } };
    }

    #endregion

    #region DefaultNewHomepageSetupFirstRow
    /// <summary>
    /// Builds the default rows for layout row 1, the top strip of the home page: thought, birthday,
    /// clock and work anniversary. It uses the same columns as the row-2 builder so the two tables
    /// can be handled alike.
    /// </summary>
    private DataSet DefaultNewHomepageSetupFirstRow()
    {
        DataSet dsHomePage = new DataSet();
        DataTable dt = new DataTable("WebNewSetup");
        DataRow dr = null;
        dt.Columns.Clear();
        dt.Columns.Add("SetupType", typeof(string));
        dt.Columns.Add("TopicName", typeof(string));
        dt.Columns.Add("TopicTitle", typeof(string));
        dt.Columns.Add("DivHeight", typeof(int));
        dt.Columns.Add("DivWidth", typeof(int));
        dt.Columns.Add("ColPos", typeof(int));
        dt.Columns.Add("RowPos", typeof(int));
        dt.Columns.Add("RowSpan", typeof(int));
        dt.Columns.Add("colSpan", typeof(int));
        dt.Columns.Add("IsVisible", typeof(byte));
        dt.Columns.Add("DivId", typeof(string));
        dt.Columns.Add("TitleBgColor", typeof(string));
        dt.Columns.Add("LayoutPositionRow", typeof(int));
        dt.Columns.Add("DefaultName", typeof(string));

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "TodaysThought";
        dr["TopicTitle"] = "Today's Thought";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "3";
        dr["RowPos"] = "1";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d5";
        dr["TitleBgColor"] = "#9C7C6A";
        dr["LayoutPositionRow"] = "1";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "BirthDayList";
        dr["TopicTitle"] = "Birthday";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "1";
        dr["RowPos"] = "2";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d1";
        dr["TitleBgColor"] = "#7068A8";
        dr["DefaultName"] = "";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "Clock";
        dr["TopicTitle"] = "Clock";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "3";
        dr["RowPos"] = "3";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d5";
        dr["TitleBgColor"] = "#9C7C6A";
        dr["LayoutPositionRow"] = "1";
        dr["DefaultName"] = dr["TopicTitle"];
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["SetupType"] = "HomePage";
        dr["TopicName"] = "WorkAnniversary";
        dr["TopicTitle"] = "Work Anniversary";
        dr["DivHeight"] = "300";
        dr["DivWidth"] = "25";
        dr["ColPos"] = "4";
        dr["RowPos"] = "4";
        dr["RowSpan"] = "0";
        dr["colSpan"] = "0";
        dr["IsVisible"] = "1";
        dr["DivId"] = "d14";
        dr["TitleBgColor"] = "#53bb95";
        dr["DefaultName"] = dr["TopicTitle"];
        dr["LayoutPositionRow"] = "1";
        dt.Rows.Add(dr);


        // The table is added to a DataSet so callers get the same return type as
        // DefaultNewHomepageSetup.
        dsHomePage.Tables.Add(dt);

        return dsHomePage;
    }
    #endregion
}
