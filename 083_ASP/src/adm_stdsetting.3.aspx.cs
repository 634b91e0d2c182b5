/*
 * Serves an administrator settings page that keeps site content, uploaded files, colours, external
 * tool settings and employee contact details, handing every read and write to a loadFilesInfo
 * object created fresh in each method. On the first request Page_Load fills every panel through
 * the Get* and Populate* methods. Later postbacks run one button handler, which saves through
 * loadFilesInfo and then calls the matching Get* method again so the panel shows what was stored.
 * Several dropdowns cascade: country feeds state, and department, section and sub-section feed
 * each other and the filter string built by GetHierarchyFromDefault. Session values for the user
 * name and connection string are passed into most saves.
 */
using Renvivik.Web;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class StdSetting : Page
{
    /// <summary>
    /// Fills the panels only on the first request, because postbacks rely on view state to keep the
    /// user's edits. The AuditRpt visibility is set on every request, including postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // ScriptTimeout is in seconds, so 3600 lets one request, such as a large multi-file
        // upload, run for up to an hour.
        Server.ScriptTimeout = 3600;
        // The order of the loaders carries no data from one call to the next; each one fills its
        // own controls and labels.
        if (!IsPostBack)
        {
            GetFileList();
            GetSkinFileList();
            GetBackgroundFileList();
            GetLogoutImgFileList();
            GetLoginLinks();
            GetTerms();
            GetLeaveTermsAgreementData();
            GetThemeColors();
            GetAttenClientAPIConfig();
            GetAttenAPIConfig();
            GetRecalcAPIConfig();
            Populatetxtapplyimgdata();
            GetBdayImgHead();
            AddIPChangeColumn();
        }
        // Session["AuditRpt"] must hold text that bool.Parse accepts, such as "True" or "False". A
        // missing value becomes an empty string through Convert.ToString, and bool.Parse throws on
        // it.
        AuditRpt.Visible = bool.Parse(Convert.ToString(Session["AuditRpt"]));
    }

    #region "Methods"
    /// <summary>
    /// Clears the text-file panel's status and upload list, then binds the repeater to the first
    /// table of the returned DataSet. btnRemovetxt_Click and btnApplyDefaultBlanks_Click both read
    /// this repeater.
    /// </summary>
    protected void GetFileList()
    {
        lblMsg.Text = "";
        uploadFileList.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataSet ds = objinfo.GetFileNames();
        rptfileslist.DataSource = ds;
        rptfileslist.DataBind();
    }

    /// <summary>
    /// Same pattern as GetFileList for the skin panel, except the source is a single DataTable.
    /// btnRemoveSkinData_Click reads its checkbox and label per row.
    /// </summary>
    protected void GetSkinFileList()
    {
        lblSkinMsg.Text = "";
        uploadSkinFileList.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataTable dt = objinfo.GetSkinFileNames();
        rptSkinFileList.DataSource = dt;
        rptSkinFileList.DataBind();
    }

    protected void GetBackgroundFileList()
    {
        lblBackgroundMsg.Text = "";
        uploadBackgroundFileList.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataTable dt = objinfo.GetBackgroundFileNames();
        rptBackgroundFileList.DataSource = dt;
        rptBackgroundFileList.DataBind();
    }

    protected void GetLogoutImgFileList()
    {
        lblLogoutImgMsg.Text = "";
        uploadLogoutImgFileList.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataTable dt = objinfo.GetLogoutImgFileNames();
        rptLogoutImgFileList.DataSource = dt;
        rptLogoutImgFileList.DataBind();
    }

    /// <summary>
    /// The repeater rows carry a hidden "lblId" that btnRemoveLoginLinks_Click collects, so this
    /// binding must keep supplying an id per row.
    /// </summary>
    protected void GetLoginLinks()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        DataTable dt = objinfo.GetSpine_LoginLinkList();
        rptLoginLinks.DataSource = dt;
        rptLoginLinks.DataBind();
    }

    /// <summary>
    /// Loads the stored terms into the editor. It leaves the editor untouched when no row comes
    /// back. It reads Tables[0] directly, so the call must return at least one table.
    /// </summary>
    protected void GetTerms()
    {
        lblTermsMsg.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataSet ds = objinfo.GetTerms();
        if (ds.Tables[0].Rows.Count > 0)
        {
            editorTerms.Content = ds.Tables[0].Rows[0]["Terms"].ToString();
        }
    }

    /// <summary>
    /// Saves the editor's terms with the user name and connection string from Session. On failure
    /// the exception message replaces the status text.
    /// </summary>
    protected void btnUploadTerms_Click(object sender, EventArgs e)
    {
        lblTermsMsg.Text = "";
        try
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            // Each single quote becomes two before saving, for example "it's" is passed as
            // "it''s". Session["DefaultConnection"] must be set, or ToString on null throws and
            // the catch shows that message.
            objinfo.SaveTerms(editorTerms.Content.Replace("'","''"), String.Concat(Session["sum_username"]), Session["DefaultConnection"].ToString());
            lblTermsMsg.Text = "Terms & Conditions Updated.";
        }
        catch (Exception ex)
        {
            lblTermsMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Fills the heading, message and show flag from the first row, with each value trimmed. With
    /// no rows the controls keep their markup defaults.
    /// </summary>
    protected void GetLeaveTermsAgreementData()
    {
        lblLeaveTermsAgreementMsg.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataSet ds = objinfo.GetLeaveTermsAgreementData();
        if (ds.Tables[0].Rows.Count > 0)
        {
            txtLeaveTermsAgreementHeading.Text = ds.Tables[0].Rows[0]["Heading"].ToString().Trim();
            txtLeaveTermsAgreement.Content = ds.Tables[0].Rows[0]["Message"].ToString().Trim();
            // Convert.ToBoolean on a string accepts only "True" or "False", in any case. Any other
            // stored text throws, and nothing here catches it.
            chkLeaveTermsAgreement.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["chkIsShow"].ToString().Trim());
        }
    }

    /// <summary>
    /// Saves the heading, message and checkbox as one record. The returned DataSet is not used
    /// further, and success shows "Record Updated.".
    /// </summary>
    protected void btnUploadLeaveTermsAgreement_Click(object sender, EventArgs e)
    {
        lblLeaveTermsAgreementMsg.Text = "";
        try
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            DataSet ds = objinfo.SaveLeaveTermsAgreementData(txtLeaveTermsAgreementHeading.Text, txtLeaveTermsAgreement.Content, Convert.ToBoolean(chkLeaveTermsAgreement.Checked), String.Concat(Session["sum_username"]), Session["DefaultConnection"].ToString());
            lblLeaveTermsAgreementMsg.Text = "Record Updated.";
        }
        catch (Exception ex)
        {
            lblLeaveTermsAgreementMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Shows the three stored theme colours as uppercase hex text and paints a preview div behind
    /// each one.
    /// </summary>
    protected void GetThemeColors()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        DataSet dts = objinfo.GetThemeColours();
        // Once a table exists, row 0 is read without a row-count check, so the query must return a
        // row whenever it returns a table.
        if (dts.Tables.Count > 0)
        {
            txtColorTitleBar.Text = dts.Tables[0].Rows[0]["TitleBar"].ToString().ToUpper();
            txtColorTheme.Text = dts.Tables[0].Rows[0]["ThemeColor"].ToString().ToUpper();
            txtColorHover.Text = dts.Tables[0].Rows[0]["HoverColor"].ToString().ToUpper();
            // Builds CSS from the text, for example a stored "1a2b3c" shows as "1A2B3C" and gives
            // "background-color:#1A2B3C;". The text is expected to have no leading '#'.
            string sTitleBar = String.Concat("#", txtColorTitleBar.Text, ";");
            string sTheme = String.Concat("#", txtColorTheme.Text, ";");
            string sHover = String.Concat("#", txtColorHover.Text, ";");
            dvColorTitleBar.Attributes.Add("style", String.Concat("background-color:", sTitleBar));
            dvColorTheme.Attributes.Add("style", String.Concat("background-color:", sTheme));
            dvColorHover.Attributes.Add("style", String.Concat("background-color:", sHover));
        }
    }

    /// <summary>
    /// Reads the client API settings file from the application root into the URL, authorization,
    /// header and five parameter controls. Each parameter has a prefix, a macro dropdown and a
    /// value.
    /// </summary>
    protected void GetAttenClientAPIConfig()
    {
        lblClientAPIConfigMsg.Text = "";
        try
        {
            DataSet dts;
            // If the primary config file is absent, the method falls back to a second copy in the
            // same folder. btnSaveAttenClientAPIConfig_Click always writes to the primary name.
            string fileToGetPath = Server.MapPath("~/") + "SpineAttenClientAPI.exe.config";
            if (!System.IO.File.Exists(fileToGetPath))
            {
                fileToGetPath = Server.MapPath("~/") + "SpineDailyAttenAPI-DONT-DELETE.exe.config";
            }
            loadFilesInfo objinfo = new loadFilesInfo();
            dts = objinfo.AttenClientAPIConfig(fileToGetPath);
            if (dts.Tables.Count > 0)
            {
                txtAPIUrl.Text = dts.Tables[0].Rows[0]["AttenClientAPI"].ToString().Trim();
                hdnAPICode.Value = dts.Tables[0].Rows[0]["AttenClientAPICode"].ToString().Trim();
                txtParameter1Pre.Text = dts.Tables[0].Rows[0]["Param_1_Pre"].ToString().Trim();
                // Setting SelectedValue to a value that is not among the dropdown items throws.
                // The catch below then reports it with this method's name, and it leaves later
                // fields unfilled.
                ddlParameter1Macro.SelectedValue = dts.Tables[0].Rows[0]["Param_1_Macro"].ToString().Trim();
                txtParameter1Val.Text = dts.Tables[0].Rows[0]["Param_1_Value"].ToString().Trim();
                txtParameter2Pre.Text = dts.Tables[0].Rows[0]["Param_2_Pre"].ToString().Trim();
                ddlParameter2Macro.SelectedValue = dts.Tables[0].Rows[0]["Param_2_Macro"].ToString().Trim();
                txtParameter2Val.Text = dts.Tables[0].Rows[0]["Param_2_Value"].ToString().Trim();
                txtParameter3Pre.Text = dts.Tables[0].Rows[0]["Param_3_Pre"].ToString().Trim();
                ddlParameter3Macro.SelectedValue = dts.Tables[0].Rows[0]["Param_3_Macro"].ToString().Trim();
                txtParameter3Val.Text = dts.Tables[0].Rows[0]["Param_3_Value"].ToString().Trim();
                txtParameter4Pre.Text = dts.Tables[0].Rows[0]["Param_4_Pre"].ToString().Trim();
                ddlParameter4Macro.SelectedValue = dts.Tables[0].Rows[0]["Param_4_Macro"].ToString().Trim();
                txtParameter4Val.Text = dts.Tables[0].Rows[0]["Param_4_Value"].ToString().Trim();
                txtParameter5Pre.Text = dts.Tables[0].Rows[0]["Param_5_Pre"].ToString().Trim();
                ddlParameter5Macro.SelectedValue = dts.Tables[0].Rows[0]["Param_5_Macro"].ToString().Trim();
                txtParameter5Val.Text = dts.Tables[0].Rows[0]["Param_5_Value"].ToString().Trim();
                ddlAuthorizationType.SelectedValue = dts.Tables[0].Rows[0]["AuthorizationType"].ToString().Trim();
                txtHeaderKey.Text = dts.Tables[0].Rows[0]["HeaderKey"].ToString().Trim();
                txtHeaderValue.Text = dts.Tables[0].Rows[0]["HeaderValue"].ToString().Trim();
                lblClientAPIConfigMsg.Text = "";
            }
            else
            {
                // AttenClientAPIConfig signals an unreadable or invalid file by returning a
                // DataSet with no tables, not by throwing.
                lblClientAPIConfigMsg.Text = "<p class='required'>Invalid file path configuration OR file is invalid.</p>";
            }
        }
        catch (Exception ex)
        {
            // The label is rendered as HTML, so the message is wrapped in a paragraph with the
            // 'required' class.
            lblClientAPIConfigMsg.Text = "<p class='required'>Method: GetAttenClientAPIConfig() - " + ex.Message + "</p>";
        }
    }

    /// <summary>
    /// Loads the database server, name, user and password for the attendance API. The radio button
    /// picks which of two config files to read.
    /// </summary>
    protected void GetAttenAPIConfig()
    {
        lblAttenAPIConfigMsg.Text = "";
        try
        {
            DataSet dts;
            string fileToGetPath1 = Server.MapPath("~/") + "SpineDailyAttenAPI.exe.config";
            string fileToGetPath2 = Server.MapPath("~/") + "ConConfig.config";
            if (!System.IO.File.Exists(fileToGetPath1))
            {
                fileToGetPath1 = Server.MapPath("~/") + "SpineDailyAttenAPI-DONT-DELETE.exe.config";
            }
            loadFilesInfo objinfo = new loadFilesInfo();
            // rdAttenAPI1 selects the executable's config, using the same fallback rule as above.
            // Otherwise the separate connection config is read. On first load the choice is
            // whatever the markup sets.
            if (rdAttenAPI1.Checked)
            {
                dts = objinfo.APIConfig(fileToGetPath1);
            }
            else
            {
                dts = objinfo.APIConfig(fileToGetPath2);
            }
            if (dts.Tables.Count > 0)
            {
                txtDBServerName.Text = dts.Tables[0].Rows[0]["DBServerName"].ToString().Trim();
                txtDBName.Text = dts.Tables[0].Rows[0]["DBName"].ToString().Trim();
                txtDBUserName.Text = dts.Tables[0].Rows[0]["DBUserName"].ToString().Trim();
                txtDBPassword.Text = dts.Tables[0].Rows[0]["DBPassword"].ToString().Trim();
                lblAttenAPIConfigMsg.Text = "";
            }
            else
            {
                lblAttenAPIConfigMsg.Text = "<p class='required'>Invalid file path configuration OR file is invalid.</p>";
            }
        }
        catch (Exception ex)
        {
            lblAttenAPIConfigMsg.Text = "<p class='required'>Method: GetAttenAPIConfig() - " + ex.Message + "</p>";
        }
    }
    /// <summary>
    /// Mirrors GetAttenAPIConfig for the recalculation tool, with its own pair of files, fallback
    /// name and controls.
    /// </summary>
    protected void GetRecalcAPIConfig()
    {
        lblRecalcAPIConfigMsg.Text = "";
        try
        {
            DataSet dts;
            string fileToGetPath1 = Server.MapPath("~/") + "DailyAttenRecalc.exe.config";
            string fileToGetPath2 = Server.MapPath("~/") + "RecalcConConfig.config";
            if (!System.IO.File.Exists(fileToGetPath1))
            {
                fileToGetPath1 = Server.MapPath("~/") + "DailyAttenRecalc-DONT-DELETE.exe.config";
            }
            loadFilesInfo objinfo = new loadFilesInfo();
            // The rdRecalcAPI1 radio selects the source file here the same way rdAttenAPI1 does
            // for the attendance API.
            if (rdRecalcAPI1.Checked)
            {
                dts = objinfo.RecalcConfig(fileToGetPath1);
            }
            else
            {
                dts = objinfo.RecalcConfig(fileToGetPath2);
            }
            if (dts.Tables.Count > 0)
            {
                txtRecalcDBServerName.Text = dts.Tables[0].Rows[0]["DBServerName"].ToString().Trim();
                txtRecalcDBName.Text = dts.Tables[0].Rows[0]["DBName"].ToString().Trim();
                txtRecalcDBUserName.Text = dts.Tables[0].Rows[0]["DBUserName"].ToString().Trim();
                txtRecalcDBPassword.Text = dts.Tables[0].Rows[0]["DBPassword"].ToString().Trim();
                lblRecalcAPIConfigMsg.Text = "";
            }
            else
            {
                lblRecalcAPIConfigMsg.Text = "<p class='required'>Invalid file path configuration OR file is invalid.</p>";
            }
        }
        catch (Exception ex)
        {
            lblRecalcAPIConfigMsg.Text = "<p class='required'>Method: GetRecalcAPIConfig() - " + ex.Message + "</p>";
        }
    }

    /// <summary>
    /// Copies the stored header image name into the hidden field when it is not DBNull.
    /// btnUploadBday_Click treats a non-empty hidden value as an existing image, so it can save
    /// without a new upload.
    /// </summary>
    private void Populatetxtapplyimgdata()
    {
        lblbdayimg.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataSet ds = objinfo.GetBdayimg();
        if (ds.Tables[0].Rows.Count > 0)
        {
            // DBNull.Value.Equals guards against a null column. Calling ToString on DBNull gives
            // an empty string, which would look the same as "no image".
            if (!DBNull.Value.Equals(ds.Tables[0].Rows[0]["HeaderImg"]))
            {
                hdnBdayFile.Value = ds.Tables[0].Rows[0]["HeaderImg"].ToString();
            }
        }
    }

    /// <summary>
    /// Loads the stored header text for the birthday image into its editor. It leaves the editor
    /// unchanged when no row is returned.
    /// </summary>
    protected void GetBdayImgHead()
    {
        lblBdayMsg.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataSet ds = objinfo.GetBdayImgHead();
        if (ds.Tables[0].Rows.Count > 0)
        {
            txtBdayImgHead.Content = ds.Tables[0].Rows[0]["ImgHdr"].ToString().Trim();
        }
    }

    /// <summary>
    /// Runs on every first page load, so the loadFilesInfo call must tolerate being repeated. Only
    /// the IP status label is cleared here.
    /// </summary>
    protected void AddIPChangeColumn()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        lblIPMsg.Text = "";
        objinfo.AddIPChangeColumn();
    }
    #endregion

    #region "File Uploads"
    /// <summary>
    /// Saves the selected files, then rebinds the text-file list so new names appear on the same
    /// postback.
    /// </summary>
    protected void btnUploadtxt_Click(object sender, EventArgs e)
    {
        UploadFiles("Txt");
        GetFileList();
    }

    /// <summary>
    /// Writes every file posted through FileUpload1 into ~/txt/ and appends each saved name to
    /// uploadFileList. sType only chooses which panel's label gets the outcome: "Skin",
    /// "Background" and "LogoutImg" have their own labels, and any other value uses lblMsg.
    /// </summary>
    protected void UploadFiles(string sType)
    {
        try
        {
            lblMsg.Text = "";
            string path = Server.MapPath("~/txt/");
            // PostedFiles holds every file chosen in one multi-select input. Entries with an empty
            // name, such as an empty input, are skipped.
            var uploadedFiles = FileUpload1.PostedFiles;
            foreach (HttpPostedFile t in uploadedFiles)
            {
                if (t.FileName != "")
                {
                    // Path.GetFileName drops any folder part a browser sends, for example
                    // "C:\a\b.txt" becomes "b.txt". SaveAs with an existing name overwrites that
                    // file.
                    string sName = Path.GetFileName(t.FileName);
                    if (sName == "")
                    {
                        continue;
                    }
                    t.SaveAs(Path.Combine(path, sName));
                    uploadFileList.Text = uploadFileList.Text + sName + '\n';
                }
            }
            // The early returns keep the generic lblMsg from also being set when a named panel is
            // the target.
            if (sType == "Skin")
            {
                lblSkinMsg.Text = "Data Updated in the Files ";
                return;
            }
            if (sType == "Background")
            {
                lblBackgroundMsg.Text = "Data Updated in the Files ";
                return;
            }
            if (sType == "LogoutImg")
            {
                lblLogoutImgMsg.Text = "Data Updated in the Files ";
                return;
            }

            lblMsg.Text = "Data Updated in the Files ";
        }
        catch (Exception ex)
        {
            if (sType == "Skin")
            {
                lblSkinMsg.Text = ex.Message;
                return;
            }
            if (sType == "Background")
            {
                lblBackgroundMsg.Text = ex.Message;
                return;
            }
            if (sType == "LogoutImg")
            {
                lblLogoutImgMsg.Text = ex.Message;
                return;
            }

            lblMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Deletes each checked file from ~/txt, then rebinds the list. A checked row named "htaccess"
    /// is skipped and reported, and the loop goes on with the other rows.
    /// </summary>
    protected void btnRemovetxt_Click(object sender, EventArgs e)
    {
        if (rptfileslist.Items.Count > 0)
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            lblMsg.Text = "";
            foreach (RepeaterItem Item in rptfileslist.Items)
            {
                HtmlInputCheckBox chkinput = (HtmlInputCheckBox)(Item.FindControl("chk_menu"));
                if (chkinput.Checked)
                {
                    Label lblName = (Label)(Item.FindControl("lblfilename"));
                    // The comparison is exact and case-sensitive, so only a label reading exactly
                    // "htaccess" is protected.
                    if (lblName.Text != "htaccess")
                    {
                        objinfo.RemoveFile(Server.MapPath("~/txt"), lblName.Text);
                    }
                    else
                    {
                        lblMsg.Text = "Cannot Remove htaccess file";
                    }
                }
            }
        }
        // The list is rebound even when nothing was removed, so it reflects the folder's current
        // contents.
        GetFileList();
    }

    /// <summary>
    /// Runs the shared upload with the "Skin" type and refreshes the skin list.
    /// </summary>
    protected void btnUploadSkinData_Click(object sender, EventArgs e)
    {
        UploadFiles("Skin");
        GetSkinFileList();
    }

    /// <summary>
    /// Deletes checked skin rows from ~/txt/Skins, using each row's label text as the file name.
    /// </summary>
    protected void btnRemoveSkinData_Click(object sender, EventArgs e)
    {
        if (rptSkinFileList.Items.Count > 0)
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            lblSkinMsg.Text = "";
            foreach (RepeaterItem Item in rptSkinFileList.Items)
            {
                HtmlInputCheckBox chkinput = (HtmlInputCheckBox)(Item.FindControl("chkSkin"));
                if (chkinput.Checked)
                {
                    Label lblName = (Label)(Item.FindControl("lblFileNameSkin"));
                    objinfo.RemoveFile(Server.MapPath("~/txt/Skins"), lblName.Text);
                }
            }
        }
        GetSkinFileList();
    }

    protected void btnUploadBackground_Click(object sender, EventArgs e)
    {
        UploadFiles("Background");
        GetBackgroundFileList();
    }

    /// <summary>
    /// Deletes checked background rows from ~/txt/Backgrounds and then rebinds that list.
    /// </summary>
    protected void btnRemoveBackground_Click(object sender, EventArgs e)
    {
        if (rptBackgroundFileList.Items.Count > 0)
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            lblBackgroundMsg.Text = "";
            foreach (RepeaterItem Item in rptBackgroundFileList.Items)
            {
                HtmlInputCheckBox chkinput = (HtmlInputCheckBox)(Item.FindControl("chkBackground"));
                if (chkinput.Checked)
                {
                    Label lblName = (Label)(Item.FindControl("lblFileNameBackground"));
                    objinfo.RemoveFile(Server.MapPath("~/txt/Backgrounds"), lblName.Text);
                }
            }
        }
        GetBackgroundFileList();
    }

    /// <summary>
    /// Runs the shared upload with the "LogoutImg" type and refreshes the logout image list.
    /// </summary>
    protected void btnUploadLogoutImg_Click(object sender, EventArgs e)
    {
        UploadFiles("LogoutImg");
        GetLogoutImgFileList();
    }
    /// <summary>
    /// Stores one login link from the image path, link path and description boxes, then rebinds the
    /// link list. The rebind happens only on success, because it sits inside the try.
    /// </summary>
    protected void btnUploadLoginLinks_Click(object sender, EventArgs e)
    {
        try
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            objinfo.UploadLoginLinks(LoginImgPath.Text, LoginLinkPath.Text, txtDescription.Text, String.Concat(Session["sum_username"]), Session["DefaultConnection"].ToString());
            lblLoginMsg.Text = "Updated.";
            GetLoginLinks();
        }
        catch (Exception ex)
        {
            lblLoginMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Collects the hidden ids of checked rows into one string and removes them in a single call.
    /// </summary>
    protected void btnRemoveLoginLinks_Click(object sender, EventArgs e)
    {
        if (rptLoginLinks.Items.Count > 0)
        {
            string sIds = "";
            loadFilesInfo objinfo = new loadFilesInfo();
            lblLoginMsg.Text = "";
            foreach (RepeaterItem Item in rptLoginLinks.Items)
            {
                HtmlInputCheckBox chkinput = (HtmlInputCheckBox)(Item.FindControl("chkLoginLinks"));
                if (chkinput.Checked)
                {
                    HiddenField lblId = (HiddenField)(Item.FindControl("lblId"));
                    if (lblId.Value.Trim() != "")
                    {
                        // Every id is followed by a comma, for example ids 4 and 9 give "4,9,".
                        // With nothing checked, an empty string is still passed on.
                        sIds = sIds + lblId.Value + ",";
                    }
                }
            }
            // The call sits inside the item-count check, so an empty repeater makes no call at
            // all.
            objinfo.RemoveLoginLinks(sIds, Session["DefaultConnection"].ToString());
        }
        GetLoginLinks();
    }

    /// <summary>
    /// Deletes checked logout images from ~/txt/LogoutImages and then rebinds that list.
    /// </summary>
    protected void btnRemoveLogoutImg_Click(object sender, EventArgs e)
    {
        if (rptLogoutImgFileList.Items.Count > 0)
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            lblLogoutImgMsg.Text = "";
            foreach (RepeaterItem Item in rptLogoutImgFileList.Items)
            {
                HtmlInputCheckBox chkinput = (HtmlInputCheckBox)(Item.FindControl("chkLogoutImg"));
                if (chkinput.Checked)
                {
                    Label lblName = (Label)(Item.FindControl("lblFileNameLogoutImg"));
                    objinfo.RemoveFile(Server.MapPath("~/txt/LogoutImages"), lblName.Text);
                }
            }
        }
        GetLogoutImgFileList();
    }
    #endregion

    #region "DefaultBlanks"

    #region "Save Data"
    /// <summary>
    /// Saves the default contact fields together with the text-file repeater and the current
    /// hierarchy filter. It then refreshes the file list and empties the five inputs for the next
    /// entry. The announcement dropdown is cleared first.
    /// </summary>
    protected void btnApplyDefaultBlanks_Click(object sender, EventArgs e)
    {
        AnnouncementDD.Items.Clear();
        loadFilesInfo objinfo = new loadFilesInfo();
        // The repeater itself is passed, not its values, so SaveBasicData reads the rows' controls
        // as they were posted.
        objinfo.SaveBasicData(DefaultNameText.Text, DefaultContactText.Text, DefaultEmailText.Text, DefaultWebsiteText.Text, DefaultCommentsText.Text, rptfileslist, GetHierarchyFromDefault(), String.Concat(Session["sum_username"]), Session["DefaultConnection"].ToString());
        GetFileList();
        DefaultNameText.Text = "";
        DefaultContactText.Text = "";
        DefaultEmailText.Text = "";
        DefaultWebsiteText.Text = "";
        DefaultCommentsText.Text = "";
    }

    /// <summary>
    /// Saves the announcement heading, dates, body and hierarchy filter, then reloads the stored
    /// announcement into the same fields.
    /// </summary>
    protected void btnUploadAnnouncement_Click(object sender, EventArgs e)
    {
        try
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            // Only the editor body has its single quotes doubled; the heading and the date text
            // are passed as typed.
            objinfo.SaveAnnouncement(
                Annheading.Text, 
                AnnStartDate.Text,
                AnnEndDate.Text,
                editor1.Content.Replace("'", "''"), 
                GetHierarchyFromDefault(),
                String.Concat(Session["sum_username"]),
                Session["DefaultConnection"].ToString()
            );
            lblAnnMsg.Text = "Updated.";
            Loadannouncementdata();
        }
        catch (Exception ex)
        {
            lblAnnMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Saves an uploaded birthday image as "BdayImg" + employee code + "_" + original name under
    /// ~/txt/ImgReport/, then records that name. For example, code 105 and "cake.png" give
    /// "BdayImg105_cake.png". Without an upload it goes on only when the hidden field already names
    /// an image.
    /// </summary>
    protected void btnUploadBday_Click(object sender, EventArgs e)
    {
        lblbdayimg.Text = "";

        // ContentLength > 0 treats a chosen but empty file the same as no file.
        if ((FileUpdBday.PostedFile != null) && (FileUpdBday.PostedFile.ContentLength > 0))
        {
            string sFileName = Path.GetFileName("BdayImg" + EmpCode.Value + "_" + FileUpdBday.FileName);
            string path = Path.Combine(Server.MapPath("~/txt/ImgReport/"), sFileName);
            FileUpdBday.PostedFile.SaveAs(path);
        }
        else
        {
            // Stops with a prompt only when there is no new upload and no stored image name to
            // fall back on.
            if (hdnBdayFile.Value.Trim() == "")
            {
                lblbdayimg.Text = "Please browse and select an image.";
                return;
            }
        }

        try
        {
            string sFileName = "";
            // The name is rebuilt with the same formula as the saved path, so the stored name
            // matches the file on disk.
            if (FileUpdBday.PostedFile.FileName.Trim() != "")
            {
                sFileName = Path.GetFileName("BdayImg" + EmpCode.Value + "_" + FileUpdBday.FileName);
            }
            hdnBdayFile.Value = sFileName;

            loadFilesInfo objinfo = new loadFilesInfo();
            objinfo.UploadBday(sFileName,EmpCode.Value);

            lblbdayimg.Text = "Updated.";
        }

        catch (Exception ex)
        {
            lblbdayimg.Text = ex.Message;
        }
    }


    /// <summary>
    /// Saves the theme. Three user-chosen colours (title bar, theme and hover) go in at fixed
    /// argument slots among constant hex values, then six skin files are copied into the Default
    /// theme folder.
    /// </summary>
    protected void btnUploadTheme_Click(object sender, EventArgs e)
    {
        try
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            // The argument order is positional, so a colour must stay in its slot for
            // SaveThemeData to store it in the right place.
            objinfo.SaveThemeData(String.Concat(Session["sum_username"]),
                "FF0000",
                "FFFFFF",
                txtColorTitleBar.Text,
                "EAC100",
                txtColorTheme.Text, 
                "FFFFFF",
                "FFFFFF",
                "FFFFFF",
                "FF0000",
                "FFFFFF",
                "FFFFFF",
                "FFFFFF",
                "FFFFFF",
                txtColorHover.Text,
                "FFFFFF",
                "FFFFFF",
                "101010",
                "cccccc",
                "B5C7DE",
                "0C3377",
                "0A246A",
                "FFFFFF",
                "808080",
                "EEEEEE",
                "000000",
                "666666",
                "FF9b1a",
                "0A246A",
                "FFFFFF",
                Session["DefaultConnection"].ToString()
                );

            // The third argument, true, overwrites the existing theme skins. The first missing
            // source file throws, and the catch reports it, leaving any later copies undone.
            File.Copy(Server.MapPath("~/skins/Prpgressbar.skin"), Server.MapPath("~/App_Themes/Default/Prpgressbar.skin"), true);
            File.Copy(Server.MapPath("~/skins/ajw.skin"), Server.MapPath("~/App_Themes/Default/ajw.skin"), true);
            File.Copy(Server.MapPath("~/skins/button.skin"), Server.MapPath("~/App_Themes/Default/button.skin"), true);
            File.Copy(Server.MapPath("~/skins/GridView.skin"), Server.MapPath("~/App_Themes/Default/GridView.skin"), true);
            File.Copy(Server.MapPath("~/skins/Panel.skin"), Server.MapPath("~/App_Themes/Default/Panel.skin"), true);
            File.Copy(Server.MapPath("~/skins/textbox.skin"), Server.MapPath("~/App_Themes/Default/textbox.skin"), true);               

        }
        catch (Exception ex)
        {
            lblErrLtOp.Text = ex.Message;
        }

    }
    /// <summary>
    /// Writes the four database fields to whichever attendance config the radio selects, then
    /// reloads from the file so the form shows what was stored.
    /// </summary>
    protected void btnSaveAttenAPIConfig_Click(object sender, EventArgs e)
    {
        lblErrLtOp.Text = "";
        lblAttenAPIConfigMsg.Text = "";
        string fileToSavePath1 = Server.MapPath("~/") + "SpineDailyAttenAPI.exe.config";
        string fileToSavePath2 = Server.MapPath("~/") + "ConConfig.config";
        loadFilesInfo objinfo = new loadFilesInfo();
        // Writes to the primary executable config name, even when loading had fallen back to the
        // second copy.
        if (rdAttenAPI1.Checked)
        {
            objinfo.WriteAttenAPIConfig(fileToSavePath1, txtDBServerName.Text, txtDBName.Text, txtDBUserName.Text, txtDBPassword.Text);
        }
        else
        {
            objinfo.WriteAttenAPIConfig(fileToSavePath2, txtDBServerName.Text, txtDBName.Text, txtDBUserName.Text, txtDBPassword.Text);
        }
        GetAttenAPIConfig();
    }

    /// <summary>
    /// Writes the URL, authorization, header and five parameter triples to the primary client API
    /// config, then reloads it.
    /// </summary>
    protected void btnSaveAttenClientAPIConfig_Click(object sender, EventArgs e)
    {
        lblErrLtOp.Text = "";
        lblClientAPIConfigMsg.Text = "";
        string fileToSavePath = Server.MapPath("~/") + "SpineAttenClientAPI.exe.config";
        loadFilesInfo objinfo = new loadFilesInfo();
        // The hidden API code travels back unchanged from the last load, because there is no
        // visible input for it.
        objinfo.WriteAttenClientAPIConfig(fileToSavePath, txtAPIUrl.Text, txtHeaderKey.Text, ddlAuthorizationType.SelectedValue,
                                          hdnAPICode.Value, txtHeaderValue.Text, txtParameter1Pre.Text,ddlParameter1Macro.SelectedValue,txtParameter1Val.Text,
                                          txtParameter2Pre.Text, ddlParameter2Macro.SelectedValue, txtParameter2Val.Text,
                                          txtParameter3Pre.Text, ddlParameter3Macro.SelectedValue, txtParameter3Val.Text,
                                          txtParameter4Pre.Text, ddlParameter4Macro.SelectedValue, txtParameter4Val.Text,
                                          txtParameter5Pre.Text, ddlParameter5Macro.SelectedValue, txtParameter5Val.Text
                                          );
        GetAttenClientAPIConfig();
    }
    /// <summary>
    /// Writes the recalculation database fields to the file the radio selects. Unlike the
    /// attendance save, it does not reload the form afterwards.
    /// </summary>
    protected void btnSaveRecalcAPIConfig_Click(object sender, EventArgs e)
    {
        lblErrLtOp.Text = "";
        lblRecalcAPIConfigMsg.Text = "";
        string fileToSavePath1 = Server.MapPath("~/") + "DailyAttenRecalc.exe.config";
        string fileToSavePath2 = Server.MapPath("~/") + "RecalcConConfig.config";
        loadFilesInfo objinfo = new loadFilesInfo();
        if (rdRecalcAPI1.Checked)
        {
            objinfo.WriteRecalcConfig(fileToSavePath1, txtRecalcDBServerName.Text, txtRecalcDBName.Text, txtRecalcDBUserName.Text, txtRecalcDBPassword.Text);
        }
        else
        {
            objinfo.WriteRecalcConfig(fileToSavePath2, txtRecalcDBServerName.Text, txtRecalcDBName.Text, txtRecalcDBUserName.Text, txtRecalcDBPassword.Text);
        }
    }

    #endregion

    #region "Populate DropDowns"
    /// <summary>
    /// Each Load* dropdown method clears the list, binds the data with the named text and value
    /// columns, and then adds "None" with value "0" at the top.
    /// </summary>
    protected void LoadRegLaptop()
    {

        loadFilesInfo objinfo = new loadFilesInfo();
        ddlRegLaptop.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlRegLaptop.DataSource = objinfo.LoadRegLaptop();
        ddlRegLaptop.DataTextField = "LocName";
        ddlRegLaptop.DataValueField = "LocCode";
        ddlRegLaptop.DataBind();
        // The insert comes after DataBind because binding replaces the item list, which would drop
        // a placeholder added earlier.
        ddlRegLaptop.Items.Insert(0, lst);
    }

    protected void LoadEmpCat()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlEmpCat.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlEmpCat.DataSource = objinfo.LoadEmpCat();
        ddlEmpCat.DataTextField = "TypeName";
        ddlEmpCat.DataValueField = "TypeCode";
        ddlEmpCat.DataBind();
        ddlEmpCat.Items.Insert(0, lst);
    }

    protected void LoadTeam()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlTeam.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlTeam.DataSource = objinfo.LoadTeam();
        ddlTeam.DataTextField = "TeamName";
        ddlTeam.DataValueField = "TeamCode";
        ddlTeam.DataBind();
        ddlTeam.Items.Insert(0, lst);
    }

    protected void LoadJobTitle()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlJobTitle.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlJobTitle.DataSource = objinfo.LoadJobTitle();
        ddlJobTitle.DataTextField = "Title";
        ddlJobTitle.DataValueField = "TitleCode";
        ddlJobTitle.DataBind();
        ddlJobTitle.Items.Insert(0, lst);
    }

    protected void LoadCountry()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlCountry.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlCountry.DataSource = objinfo.LoadCountry();
        ddlCountry.DataTextField = "Country";
        ddlCountry.DataValueField = "CountryCode";
        ddlCountry.DataBind();
        ddlCountry.Items.Insert(0, lst);
    }

    protected void LoadEmpStatus()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlEmpStatus.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlEmpStatus.DataSource = objinfo.LoadEmpStatus();
        ddlEmpStatus.DataTextField = "EmpStatus";
        ddlEmpStatus.DataValueField = "StatCode";
        ddlEmpStatus.DataBind();
        ddlEmpStatus.Items.Insert(0, lst);
    }

    protected void LoadRelationship()
    {

        loadFilesInfo objinfo = new loadFilesInfo();
        ddlRelationship.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlRelationship.DataSource = objinfo.LoadRelationship();
        ddlRelationship.DataTextField = "RelationName";
        ddlRelationship.DataValueField = "RelationCode";
        ddlRelationship.DataBind();
        ddlRelationship.Items.Insert(0, lst);
    }

    protected void LoadBloodGrp()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlBloodGrp.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlBloodGrp.DataSource = objinfo.LoadBloodGrp();
        ddlBloodGrp.DataTextField = "BldGrpDesc";
        ddlBloodGrp.DataValueField = "BldGrpCode";
        ddlBloodGrp.DataBind();
        ddlBloodGrp.Items.Insert(0, lst);
    }

    /// <summary>
    /// Depends on ddlCountry.SelectedValue, so the country list must be loaded and selected first.
    /// With "None" the value "0" is passed.
    /// </summary>
    protected void LoadState()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlState.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlState.DataSource = objinfo.LoadState(ddlCountry.SelectedValue);
        ddlState.DataTextField = "State";
        ddlState.DataValueField = "StateCode";
        ddlState.DataBind();
        ddlState.Items.Insert(0, lst);
    }

    protected void LoadVehicleReg()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlRegVeh.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlRegVeh.DataSource = objinfo.LoadVehicleReg();
        ddlRegVeh.DataTextField = "LocName";
        ddlRegVeh.DataValueField = "LocCode";
        ddlRegVeh.DataBind();
        ddlRegVeh.Items.Insert(0, lst);
    }

    protected void LoadRelivingReason()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlRelivingReason.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlRelivingReason.DataSource = objinfo.LoadRelivingReason();
        ddlRelivingReason.DataTextField = "ResigReason";
        ddlRelivingReason.DataValueField = "ResigCode";
        ddlRelivingReason.DataBind();
        ddlRelivingReason.Items.Insert(0, lst);
    }

    protected void LoadDepartments()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlDepartment.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlDepartment.DataSource = objinfo.LoadDepartments();
        ddlDepartment.DataTextField = "DeptName";
        ddlDepartment.DataValueField = "DeptCode";
        ddlDepartment.DataBind();
        ddlDepartment.Items.Insert(0, lst);
    }

    /// <summary>
    /// Filters sections by the selected department value. Reload it after a department change so
    /// that GetHierarchyFromDefault sees matching codes.
    /// </summary>
    protected void LoadSection()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlSection.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlSection.DataSource = objinfo.LoadSection(ddlDepartment.SelectedValue);
        ddlSection.DataTextField = "SectName";
        ddlSection.DataValueField = "SectCode";
        ddlSection.DataBind();
        ddlSection.Items.Insert(0, lst);
    }

    /// <summary>
    /// Filters sub-sections by the selected section value, the last step of the department, section
    /// and sub-section cascade.
    /// </summary>
    protected void LoadSubSection()
    {
        loadFilesInfo objinfo = new loadFilesInfo();
        ddlSubSection.Items.Clear();
        ListItem lst = new ListItem("None", "0");
        ddlSubSection.DataSource = objinfo.LoadSubSection(ddlSection.SelectedValue);
        ddlSubSection.DataTextField = "SubSecName";
        ddlSubSection.DataValueField = "SubSecCode";
        ddlSubSection.DataBind();
        ddlSubSection.Items.Insert(0, lst);
    }

    /// <summary>
    /// Unlike the other lists, no "None" entry is added, so the first location from the data is
    /// selected by default.
    /// </summary>
    protected void LoadLocation()
    {
        loadFilesInfo objInfo = new loadFilesInfo();
        ddlLocation.Items.Clear();
        ddlLocation.DataSource = objInfo.LoadLocation();
        ddlLocation.DataTextField = "BrName";
        ddlLocation.DataValueField = "BrCode";
        ddlLocation.DataBind();
    }

    /// <summary>
    /// Sends "Y" for a checked repeater row and "N" otherwise, keyed by the row's hidden id. Every
    /// row passed in therefore gets an explicit flag.
    /// </summary>
    protected void DoAnnouncement(RepeaterItem Item)
    {
        HtmlInputCheckBox chkinput = (HtmlInputCheckBox)(Item.FindControl("chk_menu"));
        HiddenField lblId = (HiddenField)(Item.FindControl("lblId"));
        if (chkinput.Checked)
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            objinfo.DoAnnouncement(lblId.Value, "Y");
        }
        else
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            objinfo.DoAnnouncement(lblId.Value, "N");
        }
    }
    #endregion

    #region "GetHierarchyFromDefault"
    /// <summary>
    /// Builds a filter string from the employee category and the organisational dropdowns, stores
    /// it in Hierarchy and returns it. Index 0 is the "None" item, so SelectedIndex &gt; 0 means a
    /// real choice.
    /// </summary>
    protected string GetHierarchyFromDefault()
    {
        string sHierarchy = "All Levels";
        // The nesting means a section counts only when a department is chosen, and a sub-section
        // only when both are.
        if (ddlDepartment.SelectedIndex > 0)
        {
            sHierarchy = "Department";
            if (ddlSection.SelectedIndex > 0)
            {
                sHierarchy = "Section";
                if (ddlSubSection.SelectedIndex > 0)
                {
                    // With all three chosen, for example category 3, department 7, section 12 and
                    // sub-section 40, the result is "TypeCode
                    // in(3),DeptCode=7,SectCode=12,SubCode=40)".
                    Hierarchy = "TypeCode in(" + ddlEmpCat.SelectedValue + "),DeptCode=" + ddlDepartment.SelectedValue + ",SectCode=" + ddlSection.SelectedValue + ",SubCode=" + ddlSubSection.SelectedValue + ")";
                    return Hierarchy;
                }
            }
        }
        // With only a department, for example category 3 and department 7, the result is "TypeCode
        // in(3),DeptCode=7)". The "All Levels" default case still lists all four codes, so
        // unselected lists add their "0" values.
        switch (sHierarchy)
        {
            case "Department":
                Hierarchy = "TypeCode in(" + ddlEmpCat.SelectedValue + "),DeptCode=" + ddlDepartment.SelectedValue + ")";
                break;
            case "Section":
                Hierarchy = "TypeCode in(" + ddlEmpCat.SelectedValue + "),DeptCode=" + ddlDepartment.SelectedValue + ",SectCode=" + ddlSection.SelectedValue + ")";
                break;
            default:
                Hierarchy = "TypeCode in(" + ddlEmpCat.SelectedValue + "),DeptCode=" + ddlDepartment.SelectedValue + ",SectCode=" + ddlSection.SelectedValue + ",SubCode=" + ddlSubSection.SelectedValue + ")";
                break;
        }
        return Hierarchy;
    }
    #endregion

    #endregion

    #region "Members Management"
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        BindMemberContactDetails();
    }

    /// <summary>
    /// Looks up one member by the search text and fills the contact and job fields. If there is no
    /// match, it clears every field and sets EmpCode to "0", which the save handlers treat as
    /// "nothing loaded". Exceptions are caught and ignored, so a failure leaves the form as it was
    /// at that point.
    /// </summary>
    protected void BindMemberContactDetails()
    {
        try
        {
            ddlMarital.Items.Clear();
            ddlGender.Items.Clear();
            string sGender = "";
            string sMaritalStatus = "";
            // Gender and marital status are read from the radios before the lookup and set back
            // afterwards. They come from the form, not from the fetched row.
            if (rdMale.Checked)
            {
                sGender = "M";
            }
            else if (rdFemale.Checked)
            {
                sGender = "F";
            }
            else if (rdOthers.Checked)
            {
                sGender = "T";
            }

            if (rdSingle.Checked)
            {
                sMaritalStatus = "Single";
            }
            else if (rdMarried.Checked)
            {
                sMaritalStatus = "Married";
            }
            else if (rdOthersMarital.Checked)
            {
                sMaritalStatus = "Others";
            }

            loadFilesInfo objinfo = new loadFilesInfo();
            // The trimmed search text is passed as is; only the first row of the first table is
            // used.
            DataSet dts = objinfo.GetMembersAbbsentDetails(txtSearch.Text.Trim());
            if (dts.Tables[0].Rows.Count > 0)
            {
                EmpName.Text = dts.Tables[0].Rows[0]["EmpName"].ToString();
                rdMale.Checked = false;
                rdFemale.Checked = false;
                rdOthers.Checked = false;
                rdSingle.Checked = false;
                rdMarried.Checked = false;
                rdOthersMarital.Checked = false;
                EmpPresAdd1.Text = dts.Tables[0].Rows[0]["PresAdd1"].ToString();
                EmpPresAdd2.Text = dts.Tables[0].Rows[0]["PresAdd2"].ToString();
                EmpPresAdd3.Text = dts.Tables[0].Rows[0]["PresAdd3"].ToString();
                EmpPermAdd1.Text = dts.Tables[0].Rows[0]["PermAdd1"].ToString();
                EmpPermAdd2.Text = dts.Tables[0].Rows[0]["PermAdd2"].ToString();
                EmpPermAdd3.Text = dts.Tables[0].Rows[0]["PermAdd3"].ToString();
                // The radios were all cleared just above, so only the remembered choice, if any,
                // is set again.
                if (sGender == "M")
                {
                    rdMale.Checked = true;
                }
                else if (sGender == "F")
                {
                    rdFemale.Checked = true;
                }
                else if (sGender == "T")
                {
                    rdOthers.Checked = true;
                }

                if (sMaritalStatus == "Single")
                {
                    rdSingle.Checked = true;
                }
                else if (sMaritalStatus == "Married")
                {
                    rdMarried.Checked = true;
                }
                else if (sMaritalStatus == "Others")
                {
                    rdOthersMarital.Checked = true;
                }
                DocumentRelease.SelectedValue = dts.Tables[0].Rows[0]["DocumentsRelease"].ToString();
                EmerCont.Text = dts.Tables[0].Rows[0]["EmerPhone"].ToString();
                EmerContPerson.Text = dts.Tables[0].Rows[0]["EmerName"].ToString();
                EmpFatherName.Text = dts.Tables[0].Rows[0]["EmpFatherName"].ToString();
                EmpMotherName.Text = dts.Tables[0].Rows[0]["EmpMotherName"].ToString();
                EmpCat.Text = dts.Tables[0].Rows[0]["EmpCat"].ToString();
                joinDate.Text = dts.Tables[0].Rows[0]["JoinDate"].ToString();
                EmpPosition.Text = dts.Tables[0].Rows[0]["JobTitle"].ToString();
                EmpReportingTo.Text = dts.Tables[0].Rows[0]["MgrName"].ToString();
                EmpUnit.Text = dts.Tables[0].Rows[0]["EmpUnit"].ToString();
                EmpDept.Text = dts.Tables[0].Rows[0]["EmpDept"].ToString();
                EmpSec.Text = dts.Tables[0].Rows[0]["EmpSec"].ToString();
                EmpSubSec.Text = dts.Tables[0].Rows[0]["EmpSubSec"].ToString();
                EmpBranch.Text = dts.Tables[0].Rows[0]["EmpBranch"].ToString();
                // EmpCode is trimmed because btnSaveCTC_Click and btnSave_Click compare it to "0"
                // and to "".
                EmpCode.Value = dts.Tables[0].Rows[0]["EmpCode"].ToString().Trim();
                lblMemberMsg.Text = "";
                // A placeholder image is shown first and replaced by the stored photo only when
                // the code is not "0" and the photo column is not DBNull.
                picture.Src = Page.ResolveUrl("~/Images/Preloader_2.gif");
                if (dts.Tables[0].Rows[0]["EmpCode"].ToString().Trim().Trim() != "0")
                {
                    if ((dts.Tables[0].Rows[0]["EmpNetPhoto"]) != (System.DBNull.Value))
                    {
                        picture.Src = String.Concat("images/EmpPhotos/", dts.Tables[0].Rows[0]["EmpNetPhoto"].ToString());
                    }
                }

            }
            else
            {
                EmpName.Text = "";
                rdMale.Checked = false;
                rdFemale.Checked = false;
                rdOthers.Checked = false;
                rdSingle.Checked = false;
                rdMarried.Checked = false;
                rdOthersMarital.Checked = false;
                EmpPresAdd1.Text = "";
                EmpPresAdd2.Text = "";
                EmpPresAdd3.Text = "";
                EmpPermAdd1.Text = "";
                EmpPermAdd2.Text = "";
                EmpPermAdd3.Text = "";
                DocumentRelease.SelectedValue = "N";
                EmerCont.Text = "";
                EmerContPerson.Text = "";
                EmpFatherName.Text = "";
                EmpMotherName.Text = "";
                EmpCat.Text = "";
                joinDate.Text = "";
                EmpPosition.Text = "";
                EmpReportingTo.Text = "";
                EmpUnit.Text = "";
                EmpDept.Text = "";
                EmpSec.Text = "";
                EmpSubSec.Text = "";
                EmpBranch.Text = "";
                // "0" marks that no member is loaded, and both save handlers check for it before
                // calling UpdateMembersDetails.
                EmpCode.Value = "0";
                lblMemberMsg.Text = "";
                picture.Src = "";
            }
        }
        catch (Exception)
        {

        }
    }

    protected void btnSearchMemberflx_Click(object sender, EventArgs e)
    {
        BindMemberContactDetails();
    }

    /// <summary>
    /// Saves the edited contact details for the loaded member, then reloads them and shows a
    /// success message. It does nothing when no member is loaded.
    /// </summary>
    protected void btnSaveCTC_Click(object sender, EventArgs e)
    {
        lblMemberMsg.Text = "";
        // The non-short-circuit | still checks both strings; either "0" from a failed search or an
        // empty value blocks the save.
        if ((EmpCode.Value == "0" | EmpCode.Value == ""))
        {
            return;
        }
        else
        {
            loadFilesInfo objinfo = new loadFilesInfo();
            string sGender = "";
            string sMarital = "";
            if (rdMale.Checked)
            {
                sGender = "M";
            }
            else if (rdFemale.Checked)
            {
                sGender = "F";
            }
            else if (rdOthers.Checked)
            {
                sGender = "T";
            }

            if (rdSingle.Checked)
            {
                sMarital = "Single";
            }
            else if (rdMarried.Checked)
            {
                sMarital = "Married";
            }
            else if (rdOthersMarital.Checked)
            {
                sMarital = "Others";
            }
            // The gender code passed is "M", "F", "T" or "" and the marital text is "Single",
            // "Married", "Others" or "", depending on the checked radio.
            objinfo.UpdateMembersDetails(EmpCode.Value, sGender, sMarital, EmpPresAdd1.Text, EmpPresAdd2.Text, EmpPresAdd3.Text, EmpPermAdd1.Text, EmpPermAdd2.Text, EmpPermAdd3.Text, DocumentRelease.SelectedValue,
            EmerCont.Text, EmerContPerson.Text, EmpFatherName.Text, EmpMotherName.Text);
            // The reload reads the radios again, so the choices just saved stay checked.
            BindMemberContactDetails();
            lblMemberMsg.Text = "Details Updated Successfully";
        }
    }

    /// <summary>
    /// Runs the same steps as btnSaveCTC_Click: guard on EmpCode, map the radios, update, reload
    /// and report.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        lblMemberMsg.Text = "";
        if ((EmpCode.Value == "0" | EmpCode.Value == ""))
        {
            return;
        }
        else
        {
            string sGender = "";
            string sMarital = "";
            if (rdMale.Checked)
            {
                sGender = "M";
            }
            else if (rdFemale.Checked)
            {
                sGender = "F";
            }
            else if (rdOthers.Checked)
            {
                sGender = "T";
            }

            if (rdSingle.Checked)
            {
                sMarital = "Single";
            }
            else if (rdMarried.Checked)
            {
                sMarital = "Married";
            }
            else if (rdOthersMarital.Checked)
            {
                sMarital = "Others";
            }
            loadFilesInfo objinfo = new loadFilesInfo();
            objinfo.UpdateMembersDetails(EmpCode.Value, sGender, sMarital, EmpPresAdd1.Text, EmpPresAdd2.Text, EmpPresAdd3.Text, EmpPermAdd1.Text, EmpPermAdd2.Text, EmpPermAdd3.Text, DocumentRelease.SelectedValue,
            EmerCont.Text, EmerContPerson.Text, EmpFatherName.Text, EmpMotherName.Text);
            BindMemberContactDetails();
            lblMemberMsg.Text = "Details Updated Successfully";
        }
    }

    #region "Announcement"

    #region "Loading Data Functions"
    /// <summary>
    /// Fills the announcement heading, start and end date text, and body from the first stored row.
    /// The dates are shown as the column's ToString text.
    /// </summary>
    protected void Loadannouncementdata()
    {
        lblAnnMsg.Text = "";
        loadFilesInfo objinfo = new loadFilesInfo();
        DataSet ds = objinfo.GetAnnouncementdata();
        if ((ds.Tables[0].Rows.Count > 0))
        {
            Annheading.Text = ds.Tables[0].Rows[0]["Heading_Txt"].ToString();
            AnnStartDate.Text = ds.Tables[0].Rows[0]["Start_Dt"].ToString();
            AnnEndDate.Text = ds.Tables[0].Rows[0]["End_Dt"].ToString();
            editor1.Content = ds.Tables[0].Rows[0]["Msg_Txt"].ToString();
        }
    }
    #endregion

    #endregion

    /// <summary>
    /// Keeps the three gender radios exclusive: checking one clears the other two, and unchecking
    /// it clears all three.
    /// </summary>
    protected void rdMale_CheckedChanged(object sender, EventArgs e)
    {
        if (rdMale.Checked)
        {
            rdFemale.Checked = false;
            rdOthers.Checked = false;
        }
        else
        {
            rdMale.Checked = false;
            rdFemale.Checked = false;
            rdOthers.Checked = false;
        }
    }

    protected void rdFemale_CheckedChanged(object sender, EventArgs e)
    {
        if (rdFemale.Checked)
        {
            rdMale.Checked = false;
            rdOthers.Checked = false;
        }
        else
        {
            rdMale.Checked = false;
            rdFemale.Checked = false;
            rdOthers.Checked = false;
        }
    }

    protected void rdOthers_CheckedChanged(object sender, EventArgs e)
    {
        if (rdOthers.Checked)
        {
            rdMale.Checked = false;
            rdFemale.Checked = false;
        }
        else
        {
            rdMale.Checked = false;
            rdFemale.Checked = false;
            rdOthers.Checked = false;
        }
    }

    /// <summary>
    /// Checking Single clears the Married and Others marital radios so only one marital status
    /// stays set.
    /// </summary>
    protected void rdSingle_CheckedChanged(object sender, EventArgs e)
    {
        if (rdSingle.Checked)
        {
            rdMarried.Checked = false;
            rdOthersMarital.Checked = false;
        }
        else
        {
            rdMarried.Checked = false;
            rdMarried.Checked = false;
            rdOthersMarital.Checked = false;
        }
    }

    protected void rdMarried_CheckedChanged(object sender, EventArgs e)
    {
        if (rdMarried.Checked)
        {
            rdSingle.Checked = false;
            rdOthersMarital.Checked = false;
        }
        else
        {
            rdMarried.Checked = false;
            rdMarried.Checked = false;
            rdOthersMarital.Checked = false;
        }
    }

    protected void rdOthersMarital_CheckedChanged(object sender, EventArgs e)
    {
        if (rdOthersMarital.Checked)
        {
            rdMarried.Checked = false;
            rdSingle.Checked = false;
        }
        else
        {
            rdMarried.Checked = false;
            rdMarried.Checked = false;
            rdOthersMarital.Checked = false;
        }
    }

    #endregion

    /// <summary>
    /// Reloads the state list for the newly chosen country. The earlier state selection is lost
    /// because LoadState clears the list first.
    /// </summary>
    protected void ddlCountry_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadState();
    }
}
