/*
 * Lets an administrator build one user-defined stylesheet and delete it again, and keeps the
 * chosen settings in a stored setup group. To build it, the page reads a source stylesheet, swaps
 * two literal colour strings and the literal "11px" for the chosen colours and font size, and
 * writes the result to UserDefined/UserDefined.css under the folder held in hdnThemePath. Menu1
 * switches MultiView1 to the edit view, btnSave writes the file and saves the setup, and Delete
 * removes the file and then the setup. Hidden fields carry paths and flags between postbacks, and
 * ViewState["dtUserDefinedTheme"] carries the audit table that ShowUserDefinedTheme builds and
 * CreateWebTable extends.
 */
#region NameSpaces
using SpineCommon;


using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;

using System.Text;
#endregion

public partial class ADM_ThemeCreator : System.Web.UI.Page, IRequiresSessionState
{
    // Private and public variable defination
    HRUserSetup.WebSetUp objWebSetUp = null;
    /// <summary>
    /// Rebuilt from Session["Provider"] in each method that saves, shows or deletes the setup, so
    /// no instance survives from one call to the next.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = null;

    /// <summary>
    /// Page initialize event
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET lets Page.Theme be set only during PreInit or earlier; setting it later throws
        // an InvalidOperationException.
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Page load event
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {

        // Label text persists through view state, so it is cleared on every request to stop an old
        // error from showing again.
        lblErrMsg.Text = string.Empty;
        // Runs on every request, postbacks included, and outside the try below, so the colour
        // boxes' backgrounds always match their text; fillColor catches its own errors.
        fillColor();
        try
        {
            if (!IsPostBack)
            {
                // Any nonzero result ends the first-load setup, leaving the menus and view as they
                // are.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0) return;

                // Appending "" turns a missing query value into an empty string before it is
                // converted.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3");

                // Both menus start hidden and loadThemes is not called here, so the menus become
                // visible only after a save, a delete or a cancel runs loadThemes.
                Menu1.Visible = false;
                Menu2.Visible = false;
                Message.ShowInfo(this, "User defined theme feature will be available soon.", "Info");
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false does not end the response, so the rest of the page lifecycle still
            // runs after the redirect is set; the exception is kept in GlobalFunctions.gException.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// method to load and show/hide control 
    /// </summary>
    private void loadThemes()
    {
        try
        {
            Menu1.Visible = false;
            Literal1.Text = string.Empty;
            // Rebuilds the saved-details HTML and resets the audit table in ViewState before the
            // menus are chosen.
            ShowUserDefinedTheme();
            if (Directory.Exists(hdnThemePath.Value))
            {
                // Menu1 is shown only when the user stylesheet file is missing, and Menu2 only
                // when it exists.
                if (!File.Exists(hdnThemePath.Value + "/UserDefined/UserDefined.css"))
                {
                    Menu1.Visible = true;
                    Menu2.Visible = false;
                }
                else
                {
                    Menu1.Visible = false;
                    Menu2.Visible = true;
                }
            }
            else
            {
                // Menu1 was already hidden above, so if the folder is missing Menu1 stays hidden
                // and Menu2 keeps its previous visibility.
                Message.ShowError(this, "Theme directory not found.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// method to fill the color textbox 
    /// </summary>
    private void fillColor()
    {
        try
        {
            if (txtMnuColor.Text.Trim() != string.Empty)
            {
                // FromName keeps the given text as the colour's name, so a hex string such as
                // "#1A2B3C" is carried through unchanged as the box's background colour.
                txtMnuColor.BackColor = System.Drawing.Color.FromName(txtMnuColor.Text);
            }
            else
            {
                // An empty box falls back to a white background.
                txtMnuColor.BackColor = System.Drawing.Color.FromName("#FFFFFF");
            }
            if (txtBtnColor.Text.Trim() != string.Empty)
            {
                txtBtnColor.BackColor = System.Drawing.Color.FromName(txtBtnColor.Text);
            }
            else
            {
                txtBtnColor.BackColor = System.Drawing.Color.FromName("#FFFFFF");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void hdnMnuColor_ValueChanged(object sender, EventArgs e)
    {
        // ValueChanged is raised after Page_Load has already run fillColor, so the backgrounds are
        // refreshed again once the posted value has been copied in.
        txtMnuColor.Text = hdnMnuColor.Value;
        fillColor();
    }

    protected void hdnBtnColor_ValueChanged(object sender, EventArgs e)
    {
        txtBtnColor.Text = hdnBtnColor.Value;
        fillColor();
    }

    /// <summary>
    /// Only the two colour boxes are cleared; drpFontSize keeps whatever it last selected.
    /// </summary>
    private void emptyFill()
    {
        txtBtnColor.Text = string.Empty;
        txtMnuColor.Text = string.Empty;
    }


    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // The branch is chosen by the item's trimmed display text, so changing the text of a
            // menu item in the markup changes which action runs.
            if (e.Item.Text.Trim() == "Create")
            {
                emptyFill();
                // The source is always BlueTheme/BlueStyleSheet1.css under the theme path;
                // validateData checks only that this path is non-empty, not that the file exists.
                hdnThemeMainSource.Value = hdnThemePath.Value + "/BlueTheme/BlueStyleSheet1.css";
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // Only the exact value "Y" blocks deletion.
                if (hdnThemeInUse.Value == "Y")
                {
                    Message.ShowError(this, "Theme in use can not be deleted", "Error");
                    return;
                }
                // The file is removed first and the stored setup second. If the file is missing,
                // the setup is left alone; if the setup delete fails, the file is already gone and
                // loadThemes does not run.
                if (DeleteTheme())
                {
                    if (DeleteUserDefinedThemeSetup())
                    {
                        loadThemes();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private bool DeleteTheme()
    {
        try
        {
            // The result is true only when the file existed and was deleted. A missing file shows
            // an info message and returns false, and an exception shows an error and returns false
            // rather than redirecting.
            bool returnVal = false;
            if (File.Exists(hdnThemePath.Value + "/UserDefined/UserDefined.css"))
            {
                File.Delete(hdnThemePath.Value + "/UserDefined/UserDefined.css");
                returnVal = true;
            }
            else
            {
                Message.ShowInfo(this, "Theme does not exists for deletion.", "Info");
            }

            return returnVal;
        }
        catch (Exception ex)
        {
            Message.ShowError(this, "Theme not deleted.", "Error");
            return false;
        }
    }

    private bool validateData()
    {
        // The checks run in order and stop at the first failure, so lblErrMsg1 holds one message
        // at a time, with the source path checked first.
        bool returnVal = true;

        if (hdnThemeMainSource.Value.Trim() == string.Empty)
        {
            lblErrMsg1.Text = "* Can not create theme, source theme not found.";
            returnVal = false;
        }
        else if (txtMnuColor.Text.Trim() == string.Empty)
        {
            lblErrMsg1.Text = "* Please select Menu and Header Color.";
            returnVal = false;
        }
        else if (txtBtnColor.Text.Trim() == string.Empty)
        {
            lblErrMsg1.Text = "* Please select Button Color.";
            returnVal = false;
        }

        return returnVal;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (validateData())
            {
                if (Directory.Exists(hdnThemePath.Value))
                {
                    string createdDir = string.Empty;
                    string destiFilePath = string.Empty;
                    string mainContents = string.Empty;

                    string findStr = string.Empty;
                    // replaceStr starts as a copy of the empty findStr, so when no font size is
                    // chosen both stay empty and the font replacement below is skipped.
                    string replaceStr = findStr;

                    // The target path is fixed, so each save overwrites the previous user
                    // stylesheet.
                    createdDir = hdnThemePath.Value + "/UserDefined";
                    destiFilePath = createdDir + "/UserDefined.css";

                    if (!Directory.Exists(createdDir))
                    {
                        Directory.CreateDirectory(createdDir);
                    }

                    if (drpFontSize.SelectedValue.Trim() != string.Empty)
                    {
                        // Every "11px" in the source is replaced, not only font sizes; for
                        // example, choosing "13px" also turns an "11px" margin into "13px".
                        findStr = "11px";
                        replaceStr = drpFontSize.SelectedValue;
                    }

                    // string.Replace is ordinal and case-sensitive, so only exact matches of the
                    // two literal colour strings are swapped. The colours are replaced before the
                    // font size, so a colour value that itself contains "11px" would also be
                    // changed.
                    mainContents = File.ReadAllText(hdnThemeMainSource.Value).Replace("#5d7b9d", txtMnuColor.Text.Trim()).Replace("#54966E", txtBtnColor.Text.Trim());

                    if (findStr.Trim() != string.Empty && replaceStr.Trim() != string.Empty)
                    {
                        mainContents = mainContents.Replace(findStr, replaceStr);
                    }

                    // The file is written before the setup is saved, so if the save fails the new
                    // file stays on disk and the page remains on the edit view.
                    File.WriteAllText(destiFilePath, mainContents);

                    // Only a successful save reloads the details and returns to the first view; on
                    // failure, lblMsg explains and the edit view stays open.
                    if (SaveUserDefinedThemeSetup())
                    {
                        loadThemes();
                        MultiView1.ActiveViewIndex = 0;
                    }
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Create a Theme Setup Table for inserting
    /// </summary>
    private DataTable CreateWebTable()
    {
        try
        {
            DataTable dtSettingsLog = new DataTable();
            // Reuses the audit table that ShowUserDefinedTheme stored, so the "U" entries below
            // are added beside its "I" entries; with nothing stored, an empty table is used.
            if (ViewState["dtUserDefinedTheme"] != null)
            {
                dtSettingsLog = (DataTable)ViewState["dtUserDefinedTheme"];
            }

            // Builds one row per setting, each keyed by SetupType. DisplayValue holds the group
            // name that SaveUserSetup and DeleteUserSetup also receive.
            DataTable dt = new DataTable("UserDefinedThemeWebSetup");
            DataRow dr = null;
            dt.Columns.Clear();
            dt.Columns.Add("SetupType");
            dt.Columns.Add("SetupValue");
            dt.Columns.Add("DisplayValue");

            // Menue and header color
            dr = dt.NewRow();
            dr["SetupType"] = "MenuHeaderColor";
            dr["SetupValue"] = txtMnuColor.Text.Trim();
            dr["DisplayValue"] = "UserDefinedThemeWebSetup";
            dt.Rows.Add(dr);
            // Records the new value against the control's ClientID, the same key the "I" entry
            // used when the page loaded.
            SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtMnuColor.ClientID, txtMnuColor.Text.Trim(), "U", "2");

            // Button color
            dr = dt.NewRow();
            dr["SetupType"] = "ButtonColor";
            dr["SetupValue"] = txtBtnColor.Text.Trim();
            dr["DisplayValue"] = "UserDefinedThemeWebSetup";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtSettingsLog, "", txtBtnColor.ClientID, txtBtnColor.Text.Trim(), "U", "2");

            // Font size
            dr = dt.NewRow();
            dr["SetupType"] = "FontSize";
            dr["SetupValue"] = drpFontSize.SelectedValue;
            dr["DisplayValue"] = "UserDefinedThemeWebSetup";
            dt.Rows.Add(dr);
            SettingsLog.InsertUpdateDt(dtSettingsLog, "", drpFontSize.ClientID, drpFontSize.SelectedValue, "U", "2");

            // Written back so the combined audit entries survive into later postbacks.
            ViewState["dtUserDefinedTheme"] = dtSettingsLog;


            return dt;
        }
        catch (Exception ex)
        {
            // On failure null is returned, and SaveUserDefinedThemeSetup passes it straight to
            // SaveUserSetup.
            return null;
        }
    }

    /// <summary>
    /// save user defined theme
    /// </summary>
    private bool SaveUserDefinedThemeSetup()
    {
        try
        {
            objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // CreateWebTable runs inline here, so the audit table in ViewState is updated even if
            // the save then fails.
            if (objPayslipUserSetUp.SaveUserSetup(CreateWebTable(), "UserDefinedThemeWebSetup"))
            {
                lblMsg.Text = "Details saved successfully.";

                // added on 20150813 for audit log
                if (ViewState["dtUserDefinedTheme"] != null)
                {
                    DataTable dtSettingsLog = (DataTable)ViewState["dtUserDefinedTheme"];
                }

                return true;
            }
            else
            {
                lblMsg.Text = "Can not save theme details.";
                return false;
            }
        }
        catch (Exception ex)
        {
            // Exceptions are swallowed and lblMsg is left unchanged, so a failure that throws
            // shows no message.
            return false;
        }
    }


    /// <summary>
    /// method to create and show User Defined Theme details
    /// </summary>
    private void ShowUserDefinedTheme()
    {
        try
        {
            StringBuilder sbHTML = new StringBuilder();
            objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Fills the UDTheme* properties that are read below.
            objPayslipUserSetUp.GetUserDefinedThemeWebSetup();

            // added on 20150813 for audit log
            DataTable dtSettingsLog = SettingsLog.CreateSettingsLogTable("Admin", "Site Admin -> Std.Settings -> Other web settings");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "For User Defined Theme Menu and Header Color", txtMnuColor.ClientID, txtMnuColor.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "For User Defined Theme Button Color", txtBtnColor.ClientID, txtBtnColor.Text, "I", "2");
            SettingsLog.InsertUpdateDt(dtSettingsLog, "For User Defined Theme Font Size", drpFontSize.ClientID, drpFontSize.SelectedValue, "I", "2");

            ViewState["dtUserDefinedTheme"] = dtSettingsLog;

            // The details table is built only when both colours are non-empty; the font-size row
            // is added only when a size is also stored. Appending "" turns a null value into an
            // empty string.
            if (Convert.ToString(objPayslipUserSetUp.UDThemeMenuHeaderColor + "").Trim() != string.Empty && Convert.ToString(objPayslipUserSetUp.UDThemeButtonColor + "").Trim() != string.Empty)
            {
                // Records whether saved settings exist so that the state is available on the
                // client and on later postbacks.
                hdnThemeSettingsExists.Value = "Y";
                sbHTML.Append("<table class='UDThemeShow'>");
                sbHTML.Append("<tr>");
                sbHTML.Append("<th colspan='3'>");
                sbHTML.Append("User Defined Theme Details");
                sbHTML.Append("</th>");
                sbHTML.Append("</tr>");

                sbHTML.Append("<tr>");
                sbHTML.Append("<td>");
                sbHTML.Append("Menu and Header Color");
                sbHTML.Append("</td>");
                sbHTML.Append("<td style='width:200px;'>");
                sbHTML.Append("<div style='height:30px; background-color:");
                // Each stored colour is used twice, once as the swatch's CSS background and once
                // as visible text in the next cell.
                sbHTML.Append(objPayslipUserSetUp.UDThemeMenuHeaderColor);
                sbHTML.Append("'>&nbsp;</div>");
                sbHTML.Append("</td>");
                sbHTML.Append("<td>");
                sbHTML.Append(objPayslipUserSetUp.UDThemeMenuHeaderColor);
                sbHTML.Append("</td>");
                sbHTML.Append("</tr>");

                sbHTML.Append("<tr>");
                sbHTML.Append("<td>");
                sbHTML.Append("Button Color");
                sbHTML.Append("</td>");
                sbHTML.Append("<td>");
                sbHTML.Append("<div style='height:30px; background-color:");
                sbHTML.Append(objPayslipUserSetUp.UDThemeButtonColor);
                sbHTML.Append("'>&nbsp;</div>");
                sbHTML.Append("</td>");
                sbHTML.Append("<td>");
                sbHTML.Append(objPayslipUserSetUp.UDThemeButtonColor);
                sbHTML.Append("</td>");
                sbHTML.Append("</tr>");

                if (Convert.ToString(objPayslipUserSetUp.UDThemeFontSize + "").Trim() != string.Empty)
                {
                    sbHTML.Append("<tr>");
                    sbHTML.Append("<td>");
                    sbHTML.Append("Font Size");
                    sbHTML.Append("</td>");
                    sbHTML.Append("<td>");
                    sbHTML.Append("<span style='font-size: ");
                    sbHTML.Append(objPayslipUserSetUp.UDThemeFontSize);
                    sbHTML.Append("'>This is a sample text of font size</span>");
                    sbHTML.Append("</td>");
                    sbHTML.Append("<td>");
                    sbHTML.Append(objPayslipUserSetUp.UDThemeFontSize);
                    sbHTML.Append("</td>");
                    sbHTML.Append("</tr>");
                }

                sbHTML.Append("</table>");
            }
            else
            {
                hdnThemeSettingsExists.Value = "N";
            }
            // Literal1 is empty when no settings exist, and it is also emptied by the catch below.
            Literal1.Text = sbHTML.ToString();
        }
        catch (Exception ex)
        {
            Literal1.Text = string.Empty;
        }

    }

    /// <summary>
    /// delete user defined theme
    /// </summary>
    private bool DeleteUserDefinedThemeSetup()
    {
        try
        {
            objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Removes the whole setup group by the same name used when saving.
            if (!objPayslipUserSetUp.DeleteUserSetup("UserDefinedThemeWebSetup"))
            {
                Message.ShowError(this, "Theme details not deleted", "Error");
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// method to save settings log
    /// </summary>
    /// <param name="dt">DataTable contains audit information</param>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows with a non-null newValue are logged, one log entry per row. A single
                // UserWebLog object is reused, and its fields are overwritten on each pass before
                // saveUserWebLog is called.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        // Val reads the leading number of the text, so "12abc" gives 12 and
                        // non-numeric text gives 0 before the conversion to int.
                        objUserWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {

        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Discards unsaved edits, rebuilds the menus and details, and returns to the first view.
        loadThemes();
        MultiView1.ActiveViewIndex = 0;
    }
    protected void drpFontSize_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpFontSize.SelectedValue.Trim() != string.Empty)
        {
            // lblSampleText is a Literal, so the span is rendered as markup and the selected value
            // becomes its CSS font-size, for example "font-size: 13px".
            lblSampleText.Text = "<span style='font-size: " + drpFontSize.SelectedValue + "'>This is a sample text of font size</span>";
        }
        else
        {
            lblSampleText.Text = "<span>This is a sample text of font size</span>";
        }
    }
}
