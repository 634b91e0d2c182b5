/*
 * Code-behind for an administration page that edits theme settings: menu and button colors, a menu
 * font size for the selected font profile, and creating, deleting or selecting the theme in use.
 * Menu clicks decide whether the next save creates a new theme (a ViewState flag) or updates the
 * existing one, and the Delete branch edits the shared theme document directly. SaveThemeSettings
 * validates the two color boxes and then writes the font size and menu color into both per-profile
 * style XML files before saving theme data. The color and font events mainly rebuild an inline
 * style block so the sample text previews the chosen size.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using Dormevan.ModuleAttribute;
using System.Xml.Schema;



using WebConnection;


/// <summary>
/// This class used for Theme settings in Adminstration
/// </summary>
[ModuleInfo(moduleID: "316")]
public partial class ADM_ThemeCreator : System.Web.UI.Page
{
    # region Global Variables

    /// <summary>
    /// Used to create theme XML files for a new theme, update them for an existing one, and remove
    /// a deleted theme; it is only read here, never assigned.
    /// </summary>
    clsStyleSheetFileGenerator cssFileGen;
    CMN.NEWCheckAccessRights checkAccess = new CMN.NEWCheckAccessRights();
    /// <summary>
    /// Static, so one feature-label table is shared by every request and user of this page once it
    /// has been loaded.
    /// </summary>
    private static Hashtable htFeatures = null;

    # endregion

    #region private members

    /// <summary>
    /// This method used to initiate GetHastFeatures
    /// </summary>
    private static void GetHastFeatures()
    {
        // Lazy load: the first caller fills the shared table and later callers reuse it;
        // concurrent first requests may each build it, the last assignment winning.
        if (htFeatures == null)
            htFeatures = new UtilityM.Return_Features().GetHastFeatures_new();
    }

    /// <summary>
    /// This method used to validate the color code
    /// </summary>
    /// <param name="strValue">Input parameter strValue is the Color code</param>
    /// <returns>It returns boolean value</returns>
    private bool validate_ColorCode(string strValue)
    {
        // The result starts true and can only be turned false, so both checks must pass for the
        // code to be accepted.
        bool flag = true;
        // Any length other than six fails, so an empty string returns false here even though the
        // pattern check below is skipped for it.
        if (strValue.Length != 6)
        {
            flag = false;
        }

        if (strValue.Trim() != "")
        {
            // Accepts exactly six hex digits with no leading '#', e.g. "0066cc" passes and
            // "#0066cc" or "0066c" fail.
            string strPattern = "^[0-9a-fA-F]{6}$";
            if (!System.Text.RegularExpressions.Regex.IsMatch(strValue, strPattern))
            {
                flag = false;
            }
        }
        return flag;
    }
    /// <summary>
    /// This method used to update the Theme settings Values
    /// </summary>
    private void SaveThemeSettings()
    {
        GetHastFeatures();

        // Label text from the feature table, used only to name the button color in the error
        // message.
        string strBtnText = Convert.ToString(htFeatures["021"]);

        TextBox txtbox = ((TextBox)FindControl("txtMnuColor"));
        string strMenuColor = txtbox.Text;
        // The menu color is checked first; on failure the method returns before any file or theme
        // node is touched.
        if (validate_ColorCode(strMenuColor) == false)
        {
            lblMsg.Text = " Error in Menu color";
            return;
        }


        txtbox = ((TextBox)FindControl("txtBtnColor"));
        string strBtnColor = txtbox.Text;
        if (validate_ColorCode(strBtnColor) == false)
        {
            lblMsg.Text = "Error in " + strBtnText + " color";
            return;
        }
        txtbox = ((TextBox)FindControl("txtMenuFontSize"));
        string strFontSize = txtbox.Text;
        string strAnchor = "Normal";
        try
        {
            Int16 i16 = 0;
            // Throws for non-numeric text or values outside the Int16 range, which lands in the
            // catch below as a font-size error.
            i16 = Convert.ToInt16(strFontSize);
            XmlNode xnode = default(XmlNode);
            // The font profile dropdown picks which theme node gets the size, either the
            // small-font or the normal-font entry.
            if (drpFontSize.SelectedValue == "SmallFont")
                xnode = xdocTheme.SelectSingleNode("themes/theme/MenuFontSizeSmall");
            else
                xnode = xdocTheme.SelectSingleNode("themes/theme/MenuFontSizeNormal");
            // Sets the text child of the chosen node; the theme document itself is persisted
            // later, if at all, through the file generator.
            xnode.ChildNodes.Item(0).Value = i16.ToString();
            i16 = Convert.ToInt16(strFontSize);
            if (drpFontSize.SelectedValue == "SmallFont")
            {
                // Small-font anchors are scaled up by 5 percent with banker's rounding: 12 gives
                // 12.6, so "13pt"; 10 gives 10.5, so "10pt".
                int CI16 = (int)Math.Round(i16 * 1.05);
                strAnchor = CI16.ToString() + "pt";
            }
            else
            {
                strAnchor = strFontSize + "pt";
            }
            XmlDocument xd = new XmlDocument();
            string strPath = HttpContext.Current.Server.MapPath("Themes");
            // The profile file is named after the dropdown value, e.g. Themes\SmallFont.Xml.
            strPath = strPath + "\\" + drpFontSize.SelectedValue + ".Xml";
            xd.Load(strPath);
            XmlNode xn = xd.SelectSingleNode("StyleSheet/CSS/anchor");
            // The anchor node is expected to hold the size text in its first child and the color
            // in its second.
            xn.ChildNodes.Item(0).Value = strAnchor;

            xn.ChildNodes.Item(1).Value = "#" + strMenuColor;


            // Both profile files are saved inside this try, so a failure after this point leaves
            // the first file already changed.
            xd.Save(strPath);

            XmlDocument xdd = new XmlDocument();
            strPath = HttpContext.Current.Server.MapPath("Themes");
            // The same anchor values are mirrored into the profile's "(HRMS)" variant so both
            // style files stay in step.
            strPath = strPath + "\\" + drpFontSize.SelectedValue + "(HRMS).Xml";
            xdd.Load(strPath);
            xn = xdd.SelectSingleNode("StyleSheet/CSS/anchor");

            xn.ChildNodes.Item(0).Value = strAnchor;
            xn.ChildNodes.Item(1).Value = "#" + strMenuColor;
            xdd.Save(strPath);
        }
        catch (Exception ex)
        {
            // The exception details are discarded; only a generic font-size message reaches the
            // user.
            ex.ToString();
            lblMsg.Text = "Error in font size";
            return;
        }
        try
        {
            // The flag is set only by the Create menu branch, so a normal save updates the current
            // theme instead.
            if (Convert.ToString(ViewState["new"]) == "yes")
            {
                string strPath = HttpContext.Current.Server.MapPath("Themes");
                // Appends an audit line with the content path, data source, database, user and
                // time to CreatorThemes.Txt before the new theme files are created.
                clsBasicSettings.Set_WriteOutPut("CreatorThemes.Txt", Server,
                "Content path : " + strPath + " Data Source :" + Session["XMLMANGERURL"] + " Database : " + SessionManager.UserDB +
                "  User name :" + Session["username"] + " " + System.DateTime.Now.ToString());     

                cssFileGen.createThemeXMLS(strPath);
                // The theme box value becomes the session's theme in use for both the create and
                // update paths.
                Session["ThemeInUse"] = txtTheme.Text.Trim();
            }
            else
            {
                XmlNode xnode1 = default(XmlNode);
                xnode1 = xdocTheme.SelectSingleNode("themes/ThemeInUse");
                Session["ThemeInUse"] = txtTheme.Text.Trim();
                // When the theme document has no ThemeInUse element, one is appended under the
                // root with the text "Default", while the session keeps the theme box value.
                if (xnode1 == null)
                {
                    System.Xml.XmlNode xo = default(System.Xml.XmlNode);
                    xo = xdocTheme.DocumentElement;

                    System.Xml.XmlElement xnodecentral = default(System.Xml.XmlElement);
                    xnodecentral = xdocTheme.CreateElement("ThemeInUse");


                    xnodecentral.InnerText="Default";

                    xo.AppendChild(xnodecentral);
                   
                }
                else
                {
                    xnode1.InnerText = txtTheme.Text.Trim();
                }
                // Writes the changed theme document and settings back through the generator.
                cssFileGen.UpdateXmls();
            }
            lblMsg.Text = "Settings are saved..";
            // Any exception in this block is swallowed, so the success message is simply not
            // shown.
            SessionManager.SessionClearControls();

        }
        catch (Exception ex)
        {
            
        }
       
    }

    #endregion

    #region Events

    /// <summary>
    /// Menu click event to add new theme or delete theme
    /// </summary>
    /// <param name="sender">Input parameter sender is the Object</param>
    /// <param name="e">Input parameter e is a Event object</param>
    protected void Menu1_MenuItemClick(Object sender, MenuEventArgs e)
    {
        // Both message labels are cleared so a previous result does not linger on this postback.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        GetHastFeatures();

        string strDelText = Convert.ToString(htFeatures["020"]);


        // The branch is chosen from myMenu's selected value, not from Menu1 which raised the
        // event.
        if (myMenu.SelectedValue == "Delete")
        {
            // A negative index means no theme is selected, so nothing is removed.
            if (dpTheme.SelectedIndex < 0)
            {
                lblMsg.Text = sStrSelThemeForDelete;
                return;
            }
            // The Default theme is protected so there is always a theme to fall back to.
            if (dpTheme.SelectedValue == "Default")
            {
                lblMsg.Text = "Default " + strDelText + " cannot be  delete";
                return;
            }
            hdnThemePath.Value = dpTheme.SelectedValue;
            XmlNode xnode = xdocTheme.SelectSingleNode("themes/ThemeInUse");
            // Deleting the theme in use switches the stored ThemeInUse back to Default before
            // removal, so the session below never points at a removed theme.
            if (hdnThemePath.Value == xnode.InnerText)
            {
                lblMsg.Text = sStrCurentThemeLike + dpTheme.SelectedValue + " is deleted";
                xnode.InnerText = "Default";
            }
            else
            {
                lblMsg.Text = dpTheme.SelectedValue + " " + sStrDeleted;
            }
            cssFileGen.RemoveTheme(dpTheme.SelectedValue);
            Session["ThemeInUse"] = xnode.InnerText;
            // The value has a leading space and must match the menu item value exactly, like the
            // check further down.
            if (Menu1.SelectedValue == " Create")
            {
                MultiView1.ActiveViewIndex = 1;
                lblErrMsg1.Text = "";
                lblMsg1.Text = "";
                return;
            }
            else
            {
                return;
            }
        }
        // Create shows the editor view and sets the flag that makes SaveThemeSettings create new
        // theme files.
        if (myMenu.SelectedValue == " Create")
        {
            MultiView1.ActiveViewIndex = 1;
            lblErrMsg1.Text = "";
            lblMsg1.Text = "";
            ViewState["new"] = "yes";
            return;
        }

    }

    /// <summary>
    /// This code used to hide form data if user clicks On Close button
    /// </summary>
    /// <param name="sender">Input parameter sender is the Object</param>
    /// <param name="e">Input parameter e is a Event object</param>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // View 0 is the non-editing view; no theme data is changed.
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// btn save click event used to process the updated menu color,button color and theme settings
    /// </summary>
    /// <param name="sender">Input parameter sender is the Object</param>
    /// <param name="e">Input parameter e is a Event object</param>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        GetHastFeatures();
        string strBtnText = Convert.ToString(htFeatures["021"]);
        TextBox savehdnMnuColor, savehdnBtnColor, saveFontSIze;
        lblErrMsg1.Text = "";
        lblMsg1.Text = "";
        // The hidden field tells which color picker posted back; "mncolor" in any case updates the
        // menu color and any other value updates the button color.
        if (txtHFld.Value.ToLower().Trim() == "mncolor")
        {
            savehdnMnuColor = ((TextBox)FindControl("txtMnuColor"));
            savehdnMnuColor.Text = hdnMnuColor.Value;
            savehdnMnuColor.BackColor = translateColor(hdnMnuColor.Value);
        }
        else
        {
            savehdnBtnColor = ((TextBox)FindControl("txtBtnColor"));
            savehdnBtnColor.Text = hdnBtnColor.Value;
            savehdnBtnColor.BackColor = translateColor(hdnBtnColor.Value);
        }
        saveFontSIze = ((TextBox)FindControl("txtMenuFontSize"));
        if (drpFontSize.SelectedValue == "SmallFont")
        {
            Int16 i16 = 0;
            // Not inside a try, so a non-numeric or out-of-range font size throws from this
            // handler.
            i16 = Convert.ToInt16(saveFontSIze.Text);
            // The small-font preview shrinks the sample to 90 percent with banker's rounding: 10
            // gives "9pt", 15 gives 13.5 and so "14pt".
            Literal1.Text =
                "<style>" +
                "#" + lblSampleText.ClientID + " { FONT-FAMILY: Arial; FONT-SIZE: " + Math.Round(i16 * .9).ToString() + "pt; COLOR: BLACK ; " + "}" +
                "#txtMenuFontSize { FONT-FAMILY: Arial; COLOR: #0066cc ;FONT-SIZE: 7pt; }" +
                "</style>";
        }
        else
        {
            Literal1.Text =
                "<style>" +
                "#" + lblSampleText.ClientID + " { FONT-FAMILY: Arial; COLOR: Blue; " + "}" +
                "#txtSlctTheme {" +
                    "FONT-FAMILY: Arial; " +
                    "COLOR: #0066cc;" +
                    "FONT-SIZE: 7pt; " +
                "}" +
                "</style>";
        }
        // Unless the field is "NoColor", the text of the font-size box is run through the
        // six-hex-digit check and the handler stops with an error on failure.
        if (txtHFld.Value != "NoColor")
        {
            if (validate_ColorCode(saveFontSIze.Text) == false)
            {
                lblErrMsg1.Text = " Error in Menu font color";
                return;
            }
        }
        // Resetting the marker means the next postback skips the check unless the client sets the
        // field again.
        txtHFld.Value = "NoColor";

    }
    /// <summary>
    /// Selected indexchange event used to process the selected font size settings 
    /// </summary>
    /// <param name="sender">Input parameter sender is the Object</param>
    /// <param name="e">Input parameter e is a Event object</param>
    protected void drpFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // An empty selection leaves the current preview and size box unchanged.
        if ((drpFontSize.SelectedValue == ""))
        {
            return;
        }
        clsThemeMgr objTheme = new clsThemeMgr();
        objTheme.LoadTheme(HttpContext.Current.Server.MapPath("Themes"), drpFontSize.SelectedValue);
        string StrFileContent = MakeFileContent(objTheme);

        TextBox savedrpFontSize = ((TextBox)FindControl("txtMenuFontSize"));
        Int16 i16 = 0;
        // The stored Font-Size of the "#fntMenu" class must be plain integer text within the Int16
        // range, or this conversion throws.
        i16 = Convert.ToInt16(objTheme.CSSClass("#fntMenu", "Font-Size"));

        savedrpFontSize.Text = Convert.ToString(i16);
        // The preview styling matches the one in btnSave_Click, so selecting a profile and saving
        // show the same sample size.
        if (drpFontSize.SelectedValue == "SmallFont")
        {
            Literal1.Text = "<style>" +
                "#" + lblSampleText.ClientID + " { FONT-FAMILY: Arial ; COLOR: BLACK ; FONT-SIZE: " + Convert.ToString(Math.Round(i16 * .9)) + "pt;}" +
                "#txtMenuFontSize { FONT-FAMILY: Arial; COLOR: #0066cc ;FONT-SIZE: 7pt; }" +
                "</style>";
        }
        else
        {
            Literal1.Text = "<style>" +
              "#" + lblSampleText.ClientID + " { FONT-FAMILY: Arial ; COLOR: Blue ; }" +
              "#txtMenuFontSize { FONT-FAMILY: Arial; COLOR: #0066cc ;FONT-SIZE: 7pt; }" +
                "</style>";
        }
    }
    /// <summary>
    ///  Hidden Field value changed event to save the Menu color
    /// </summary>
    /// <param name="sender">Input parameter sender is the Object</param>
    /// <param name="e">Input parameter e is a Event object</param>
    protected void hdnMnuColor_ValueChanged(object sender, System.EventArgs e)
    {
        TextBox savehdnMnuColor = ((TextBox)FindControl("txtMnuColor"));
        // Copies the visible menu color box into the hidden field, so the hidden value follows the
        // box after this event.
        hdnMnuColor.Value = txtMnuColor.Text;
    }
    /// <summary>
    /// Hiddenfield Value changed event to save button color
    /// </summary>
    /// <param name="sender">Input parameter sender is the Object</param>
    /// <param name="e">Input parameter e is a Event object</param>
    protected void hdnBtnColor_ValueChanged(object sender, System.EventArgs e)
    {
        TextBox savehdnBtnColor = ((TextBox)FindControl("txtBtnColor"));
        // Same as the menu handler, keeping the hidden button color equal to the button color box.
        hdnBtnColor.Value = txtBtnColor.Text;
    }
    #endregion
}
