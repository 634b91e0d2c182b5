/*
 * Serves a web page that sets the header and footer background images for employee ID cards and
 * renders the cards as a local RDLC report for employees picked by filters. On the first request
 * it checks a module key and page access, makes sure the card image folder exists, and calls
 * FillSettings. FillSettings loads the saved image names into hidden fields and keeps a
 * settings-log baseline in ViewState. On any later postback that carries a header or footer file,
 * the file is validated, saved and previewed, and SaveSetup then stores both names and logs the
 * changed values; the remove links delete a file and save again. Filter handlers copy picker
 * values into text boxes and rebuild a SQL condition fragment, which btnView uses to query
 * employees whose rows feed the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Reporting.WebForms;
using System.Text;
using System.Drawing.Imaging;
using SelmeZo;
using TorriTix;
using HRUserSetup;

/// <summary>
/// State between postbacks lives in ViewState["dtEmpIdCard"], the hidden fields and control view
/// state; the objUserSetup field is rebuilt each time it is used.
/// </summary>
public class PayMast_EmpCard : System.Web.UI.Page
{
    #region DocDirectory
    /// <summary>
    /// Folder under the user data path that holds uploaded header and footer images; saving,
    /// deleting, existence checks and report image URLs are all built from it.
    /// </summary>
    private const string UserMgmtEmpCard_DocPath = @"/EmpIDCard";
    /// <summary>
    /// Folder of employee photos; CheckEmpImage resolves each row's photo file name against it.
    /// </summary>
    private const string UserMgmtEmpPhoto_DocPath = @"/EmpPhotoes";
    /// <summary>
    /// Full path to the fallback photo, passed as the folder together with an empty file name when
    /// an employee's own photo file is missing.
    /// </summary>
    private const string UserMgmtDefaultImage_DocPath = @"/EmpPhotoes/EmpPhoto.jpg";
    /// <summary>
    /// Created anew from the session provider in SaveSetup and FillSettings, so nothing in it is
    /// kept across requests.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetup = null;
    #endregion DocDirectory

    #region Controls
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label lblErrMsg;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Literal ltrFileSize;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdNote;
    protected System.Web.UI.WebControls.FileUpload fupHeaderImg;
    protected System.Web.UI.WebControls.Image imgPrvHeader;
    protected System.Web.UI.WebControls.LinkButton lnkRemoveHeader;
    protected System.Web.UI.WebControls.FileUpload fupFooterImg;
    protected System.Web.UI.WebControls.Image imgPrvFooter;
    protected System.Web.UI.WebControls.LinkButton lnkRemoveFooter;
    protected System.Web.UI.WebControls.Label lblGrade;
    protected System.Web.UI.WebControls.TextBox lGrade;
    protected System.Web.UI.WebControls.Label lblBranch;
    protected System.Web.UI.WebControls.TextBox lBranch;
    protected System.Web.UI.WebControls.Label lblDepartment;
    protected System.Web.UI.WebControls.TextBox lDept;
    protected System.Web.UI.WebControls.Label lblDivision;
    protected System.Web.UI.WebControls.TextBox lDivision;
    protected System.Web.UI.WebControls.Label lblUnit;
    protected System.Web.UI.WebControls.TextBox lUnit;
    protected System.Web.UI.WebControls.Label lblCategory;
    protected System.Web.UI.WebControls.TextBox lCategory;
    protected System.Web.UI.WebControls.Label lblGroup;
    protected System.Web.UI.WebControls.TextBox lGroup;
    /// <summary>
    /// Employee status choice; its selected value is copied into hdnEmpStatus, which is the status
    /// passed to the ID card query.
    /// </summary>
    protected System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected System.Web.UI.WebControls.Label Label11;
    protected System.Web.UI.WebControls.TextBox lEmp;
    protected System.Web.UI.HtmlControls.HtmlImage imgEmp;
    protected ASP.usercontrols_extragroupfilter_ascx ExtraGroupFilter1;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.WebControls.Button btnView;
    protected System.Web.UI.WebControls.Button btnClear;
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected System.Web.UI.WebControls.Image imgHeader;
    protected System.Web.UI.WebControls.Image imgFooter;
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    /// <summary>
    /// Holds the latest GetFilterCondition output after each filter change; btnClear empties it
    /// directly.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected System.Web.UI.WebControls.HiddenField HdnGrade;
    protected System.Web.UI.WebControls.HiddenField HdnBranch;
    protected System.Web.UI.WebControls.HiddenField HdnDept;
    protected System.Web.UI.WebControls.HiddenField HdnDivision;
    protected System.Web.UI.WebControls.HiddenField HdnUnit;
    protected System.Web.UI.WebControls.HiddenField HdnCategory;
    protected System.Web.UI.WebControls.HiddenField HdnGroup;
    protected System.Web.UI.WebControls.HiddenField hdnRequestType;
    protected System.Web.UI.WebControls.HiddenField hdnCall;
    protected System.Web.UI.WebControls.HiddenField hdnType;
    protected System.Web.UI.WebControls.HiddenField HdnEmp;
    protected System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    /// <summary>
    /// hdnHeaderImg and hdnFooterImg carry the saved file names across postbacks;
    /// CreateUserSetupTable stores them and ShowReport turns them into image URLs.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnHeaderImg;
    protected System.Web.UI.WebControls.HiddenField hdnFooterImg;
    protected System.Web.UI.WebControls.View viewSetup;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.Button btnBack;
    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected System.Web.UI.WebControls.View viewReport;
    /// <summary>
    /// View 0 is the setup and filter screen and view 1 the report; -1 hides both.
    /// </summary>
    protected System.Web.UI.WebControls.MultiView MultiView1;
    protected System.Web.UI.UpdatePanel UpdatePanel2;
    #endregion Controls

    #region Page Events

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Checks and loading run on the first request only; later postbacks rely on ViewState and
        // hidden field values set here.
        if (!IsPostBack)
        {
            SelmeZo.SelmeZo objEssData = new SelmeZo.SelmeZo();
            // Sets flags on the object from the session module key; chkKey117 is read just below.
            objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            // Without the key flag the title and note are hidden, an error is shown and
            // ActiveViewIndex is set to -1, so neither view renders.
            if (!objEssData.chkKey117)
            {
                Label1.Visible = false;
                tdNote.Visible = false;
                Message.ShowError_UP(this, "* Invalid Request", "Error");
                MultiView1.ActiveViewIndex = -1;
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            // Any nonzero result from the access check ends setup here, before the settings are
            // loaded.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                return;
            }

            // The card image folder must exist before FillSettings checks files in it or uploads
            // are saved into it.
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(UserMgmtEmpCard_DocPath)))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                return;
            }
            FillSettings();
            // Picks the second status option by position and sets hdnEmpStatus to "1" to match;
            // btnClear later restores the same state by selecting the value "1".
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            // This only displays the session upload size; the limit checked in Validate is set
            // separately there.
            ltrFileSize.Text = "Max Image size for Header and footer image is " + Convert.ToString(Session["FileUploadSize"] + " MB");
        }

        // Uploads are handled on every postback whose file control posted content, whichever
        // control raised it, and Page_Load runs before control event handlers. The header is
        // processed before the footer.
        if (IsPostBack && fupHeaderImg.PostedFile != null && fupHeaderImg.FileContent.Length > 0)
        {
            UploadHeader();
        }
        if (IsPostBack && fupFooterImg.PostedFile != null && fupFooterImg.FileContent.Length > 0)
        {
            UploadFooter();
        }
    }

    /// <summary>
    /// The theme has to be set in PreInit; ASP.NET rejects a Page.Theme change made later in the
    /// page life cycle.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion Page Events
    #region File Upload Events

    /// <summary>
    /// Clears the error label, validates the posted header and saves it under the "EmpIdCardHeader"
    /// prefix; any exception is turned into an error message instead of propagating.
    /// </summary>
    private void UploadHeader()
    {
        try
        {
            lblErrMsg.Text = "";
            if (Validate(fupHeaderImg))
            {
                UploadImage(fupHeaderImg, imgPrvHeader, "EmpIdCardHeader", hdnHeaderImg);
            }
        }
        catch (System.Exception)
        {
            Message.ShowError_UP(this, "* Something Went Wrong While Uploading Header!", "Error");
        }
    }
    /// <summary>
    /// Same steps as UploadHeader for the footer, using the "EmpIdCardFooter" prefix.
    /// </summary>
    private void UploadFooter()
    {
        try
        {
            lblErrMsg.Text = "";
            if (Validate(fupFooterImg))
            {
                UploadImage(fupFooterImg, imgPrvFooter, "EmpIdCardFooter", hdnFooterImg);
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Something Went Wrong While Uploading Footer!", "Error");
        }
    }

    /// <summary>
    /// Builds the rule set passed to ValidateUploadDocument: extensions from ImageExtensions1 and a
    /// length of 100 with MB as the unit. On failure the helper fills strErrorMsg, which is shown
    /// as info, and false is returned; IsValid is never changed, so success returns true.
    /// </summary>
    private bool Validate(FileUpload fup)
    {
        try
        {
            bool IsValid = true;
            string strErrorMsg = "";
            DocOption _DocOption = new DocOption()
            {
                DocSize = DocOption.Size.MB,
                DocLength = 100,
                DocExtensions = General.ImageExtensions1
            };
            if (!General.ValidateUploadDocument(fup, fup.FileName, _DocOption, ref strErrorMsg))
            {
                Message.ShowInfo_UP(this.Page, strErrorMsg, this.Title);
                return false;
            }
            return IsValid;
        }
        catch (System.Exception)
        {
            Message.ShowError_UP(this, "Something Went Wrong While Validating the Uploaded Files", this.Title);
            return false;
        }
    }

    /// <summary>
    /// Saves the posted file into the card folder, then updates the preview, records the name in
    /// the hidden field, disables the uploader and persists the setup. The file name is the type
    /// prefix, an underscore, the first five characters of a new GUID and the uploaded extension,
    /// for example "EmpIdCardHeader_3f9a2.png".
    /// </summary>
    private void UploadImage(FileUpload fup, System.Web.UI.WebControls.Image img, string strFileType, HiddenField hdn)
    {
        string guid = Guid.NewGuid().ToString().Substring(0, 5);
        string strFileName = strFileType + "_" + guid + System.IO.Path.GetExtension(fup.FileName);

        if (!General.SaveFile(fup, General.GetUserDataPath(UserMgmtEmpCard_DocPath, strFileName)))
        {
            Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
        }
        else
        {
            img.ImageUrl = General.GetImagePath(UserMgmtEmpCard_DocPath, strFileName);
            hdn.Value = strFileName;
            lblErrMsg.Text = "";
            // Matches FillSettings: while an image is in place, the only way to replace it is
            // through the remove link, which enables the uploader again.
            fup.Enabled = false;
            // Stores the new name right away; there is no separate save step for images.
            SaveSetup();
        }
    }
    #endregion File Upload Events

    #region Setup Save
    /// <summary>
    /// Stores both image names under the "EmpCardPrint" setup type. CreateUserSetupTable runs first
    /// as the argument and writes the updated log table to ViewState, which the block below reads
    /// for logging. FillSettings then reloads from storage, which resets the baseline and the
    /// previews.
    /// </summary>
    private void SaveSetup()
    {
        try
        {
            objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            if (!objUserSetup.SaveUserSetup(CreateUserSetupTable(), "EmpCardPrint"))
            {
                Message.ShowError_UP(this.Page, "* Something Went Wrong While Saving Data", "Error");
            }
            // The table read here is the one CreateUserSetupTable just updated, so saveSettingsLog
            // sees the new values; FillSettings then replaces it with a fresh baseline.
            if (ViewState["dtEmpIdCard"] != null)
            {
                DataTable dt = (DataTable)ViewState["dtEmpIdCard"];
                saveSettingsLog(dt);
                FillSettings();
            }
        }
        catch (System.Exception)
        {
            Message.ShowError_UP(this.Page, "* Something Went Wrong While Saving Data", "Error");
        }
    }

    /// <summary>
    /// Returns a three-column table with one row per image: the storage key, the file name (empty
    /// when none), and "EmpCardPrint" as DisplayValue. It also records each new value in the
    /// ViewState log table. On an exception it stores the error globally and redirects to the error
    /// page; Redirect with true ends the request, so the null return is not reached in normal flow.
    /// </summary>
    private DataTable CreateUserSetupTable()
    {
        try
        {
            DataTable dt = new DataTable();
            DataTable dtEmpIdCard = new DataTable();
            string strHeaderImg = "";

            // With no baseline from FillSettings, an empty table is used and the log updates run
            // against it.
            if (ViewState["dtEmpIdCard"] != null)
            {
                dtEmpIdCard = (DataTable)ViewState["dtEmpIdCard"];
            }
            dt.Columns.Clear();
            dt.Columns.Add("SetupType");
            dt.Columns.Add("SetupValue");
            dt.Columns.Add("DisplayValue");

            //Header Image
            strHeaderImg = (hdnHeaderImg.Value == "") ? "" : hdnHeaderImg.Value;
            // Uses the same "Header Image" title that FillSettings inserted with action "I"; here
            // the action is "U".
            updateDataRowLog("EmpCardHeaderBg", strHeaderImg, "EmpCardPrint", ref dt, ref dtEmpIdCard, "Header Image");

            //Footer Image 

            strHeaderImg = (hdnFooterImg.Value == "") ? "" : hdnFooterImg.Value;
            updateDataRowLog("EmpCardFooterBg", strHeaderImg, "EmpCardPrint", ref dt, ref dtEmpIdCard, "Footer Image");

            // Writes back the log table, which is a new empty one when ViewState held none.
            ViewState["dtEmpIdCard"] = dtEmpIdCard;

            return dt;
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
            return null;
        }

    }

    /// <summary>
    /// Adds one setup row to dt and passes the same value to SettingsLog.InsertUpdateDt with action
    /// "U" and "2", so both tables change in one step.
    /// </summary>
    private void updateDataRowLog(string setupType, string setupValue, string DisplayValue, ref DataTable dt, ref DataTable dtEmpIdCard, string Title)
    {
        DataRow dr = dt.NewRow();
        dr["SetupType"] = setupType;
        dr["SetupValue"] = setupValue;
        dr["DisplayValue"] = DisplayValue;
        dt.Rows.Add(dr);

        SettingsLog.InsertUpdateDt(dtEmpIdCard, Title, fupFooterImg.ClientID, setupValue, "U", "2");
    }
    #endregion Setup Save
    #region Setup Edit
    /// <summary>
    /// Reads the saved header and footer names through GetEmpIdCardSetup, treating null as "". It
    /// records them as the log baseline in a new table titled with the menu and module names for
    /// userMngmt_EmpIDCard and copies them to the hidden fields. For each file that exists it shows
    /// the image, locks the uploader and shows the remove link. Any exception redirects to the
    /// error page.
    /// </summary>
    private void FillSettings()
    {
        try
        {
            objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));


            DataTable dt = new DataTable();

            string topMenu = string.Empty;
            string moduleName = string.Empty;

            General.GetMenuTitleForSettingsLog(General.userMngmt_EmpIDCard, ref topMenu, ref moduleName);
            dt = SettingsLog.CreateSettingsLogTable(topMenu, moduleName);

            objUserSetup.GetEmpIdCardSetup();

            SettingsLog.InsertUpdateDt(dt, "Header Image", fupHeaderImg.ClientID, Convert.ToString(objUserSetup.strEmpCardHeaderBg ?? ""), "I");
            SettingsLog.InsertUpdateDt(dt, "Footer Image", fupFooterImg.ClientID, Convert.ToString(objUserSetup.strEmpCardFooterBg ?? ""), "I");


            hdnHeaderImg.Value = Convert.ToString(objUserSetup.strEmpCardHeaderBg ?? "");
            hdnFooterImg.Value = Convert.ToString(objUserSetup.strEmpCardFooterBg ?? "");
            //Header Image
            if (General.CheckFileExists(General.GetUserDataPath(UserMgmtEmpCard_DocPath, hdnHeaderImg.Value)))
            {
                // The "~/" base gives app-relative URLs for display on the page, whereas
                // ShowReport and CheckEmpImage build absolute URLs for the report.
                imgHeader.ImageUrl = imgPrvHeader.ImageUrl = General.GetImagePath(UserMgmtEmpCard_DocPath, hdnHeaderImg.Value, "~/");
                fupHeaderImg.Enabled = false;
                lnkRemoveHeader.Visible = true;
            }
            //Footer Image
            if (General.CheckFileExists(General.GetUserDataPath(UserMgmtEmpCard_DocPath, hdnFooterImg.Value)))
            {
                imgFooter.ImageUrl = imgPrvFooter.ImageUrl = General.GetImagePath(UserMgmtEmpCard_DocPath, hdnFooterImg.Value, "~/");
                fupFooterImg.Enabled = false;
                lnkRemoveFooter.Visible = true;
            }

            // Stored last, so an exception earlier in the method leaves the previous table in
            // ViewState.
            ViewState["dtEmpIdCard"] = dt;
        }

        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Writes one user web log entry for each log row whose newValue is set. Each entry carries the
    /// current employee, user type 2, the current time, the row's ActionId and the client IP. One
    /// UserWebLog object is reused, with every field overwritten before each save. Exceptions are
    /// caught and ignored, so the caller continues with no message.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // DataTable.Select returns an empty array when nothing matches, so the loop then
                // does nothing.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        objWebLog.UserType = 2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        // Val reads leading digits and gives 0 for non-numeric text, so "3" gives
                        // 3, "3x" gives 3, and "" gives 0.
                        objWebLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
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
    #endregion Setup Edit
    #region Delete
    /// <summary>
    /// Deletes the file named in hdnHeaderImg. On success it clears both header images, enables the
    /// uploader, hides the link and saves; SaveSetup's reload through FillSettings leaves the
    /// preview empty when the named file no longer exists.
    /// </summary>
    protected void lnkRemoveHeader_Click(object sender, System.EventArgs e)
    {
        lblErrMsg.Text = "";
        if (!General.DeleteFile(General.GetUserDataPath(UserMgmtEmpCard_DocPath, hdnHeaderImg.Value)))
        {
            Message.ShowError_UP(this.Page, "Image not deleted.", "Error");
        }
        else
        {
            imgPrvHeader.ImageUrl = imgHeader.ImageUrl = "";
            fupHeaderImg.Enabled = true;
            lnkRemoveHeader.Visible = false;
            SaveSetup();
        }
    }

    /// <summary>
    /// Same steps as the header removal, using the footer file, images and controls.
    /// </summary>
    protected void lnkRemoveFooter_Click(object sender, System.EventArgs e)
    {
        if (!General.DeleteFile(General.GetUserDataPath(UserMgmtEmpCard_DocPath, hdnFooterImg.Value)))
        {
            Message.ShowError_UP(this.Page, "Image not deleted.", "Error");
        }
        else
        {
            imgPrvFooter.ImageUrl = imgFooter.ImageUrl = "";
            fupFooterImg.Enabled = true;
            lnkRemoveFooter.Visible = false;
            SaveSetup();
        }
    }
    #endregion Delete
    #region Events
    #region Filter
    /// <summary>
    /// Builds a SQL fragment with one " and ... in (...)" clause per non-empty filter box. Grade,
    /// branch and department go through BuiltSqlString; division, group, category, unit and
    /// employee go through BuiltSqlValueList. For example, lGrade "G1,G2" and lEmp "E01" give " and
    /// empinfo.gr_code in ('G1','G2') and empinfo.emp_code in ('E01')". With no filters the result
    /// is "".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sFilter = new StringBuilder();
        if (lGrade.Text != "")
        {
            sFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sFilter.Append(" and empinfo.divisionid in (" + BuiltSqlValueList(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sFilter.Append(" and empinfo.Groupid in (" + BuiltSqlValueList(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sFilter.Append(" and empinfo.Categoryid in (" + BuiltSqlValueList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sFilter.Append(" and empinfo.Unitid in (" + BuiltSqlValueList(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sFilter.Append(" and empinfo.emp_code in (" + BuiltSqlValueList(lEmp.Text) + ")");
        }
        // For the "hr" caller, both session conditions are appended only when both are present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sFilter.Append(" AND ");
                sFilter.Append(Convert.ToString(Session["AllowALL"]));
                sFilter.Append(" AND ");
                sFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return sFilter.ToString();
    }

    /// <summary>
    /// Splits on commas and drops empty entries, trims each value, strips one pair of surrounding
    /// single quotes, doubles any remaining quotes, then wraps the value in quotes. For example, "
    /// 'E01', O'Neil" becomes "'E01','O''Neil'". Empty input gives "".
    /// </summary>
    private string BuiltSqlValueList(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string s in mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            string v = s.Trim();
            if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'"))
            {
                v = v.Substring(1, v.Length - 2);
            }
            if (sb.Length > 0)
            {
                sb.Append(",");
            }
            sb.Append("'" + v.Replace("'", "''") + "'");
        }
        return sb.ToString();
    }

    /// <summary>
    /// Quotes each comma-separated entry, doubling inner quotes and adding a comma after each one,
    /// and the final Substring drops the last comma. Entries are not trimmed, so "G1, G2" becomes
    /// "'G1',' G2'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string s in mStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            sb.Append("'" + s.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }
        return sb.ToString().Substring(0, sb.ToString().Length - 1);
    }

    /// <summary>
    /// Copies the grade picker's value into the text box and clears the employee filter when a
    /// grade is set. It strips one trailing and then one leading comma, so ",G1,G2," becomes
    /// "G1,G2" but ",,G1" only becomes ",G1", and then rebuilds hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();

    }
    /// <summary>
    /// Same steps as the grade handler, for branch codes, which are quoted by BuiltSqlString.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, for departments, also quoted by BuiltSqlString.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for divisions, whose values go through BuiltSqlValueList.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for units, quoted by BuiltSqlValueList.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for categories, quoted by BuiltSqlValueList.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same steps as the grade handler, for groups, quoted by BuiltSqlValueList.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Passes the employee hidden field, the status list and the status field by ref to
    /// SetEmpStatusRDB before copying the selection. Commas are trimmed as in the other handlers;
    /// unlike them, this one clears no other filter.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {

                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion Filter
    /// <summary>
    /// Builds a "$"-separated list that starts with "mFilter$" and the current condition, then
    /// appends the extra group condition. ExtraGroupFilter1's IsValid and ErrMsg are read after
    /// GetMultiGroupCondition has run, and the report is produced only when the extra filter is
    /// valid.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        System.Text.StringBuilder sParaList = new System.Text.StringBuilder();
        sParaList.Append("mFilter$" + GetFilterCondition());
        sParaList.Append(ExtraGroupFilter1.GetMultiGroupCondition());
        if (!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
        }
        else
            ViewEmpIDCardReport(sParaList.ToString());
    }

    /// <summary>
    /// Queries employee ID card rows with the current filter condition and hdnEmpStatus, then
    /// copies them into a DataSet. When rows come back it rewrites photo paths and shows the report
    /// in view 1; otherwise it stays on view 0 with a message. Exceptions are caught with no
    /// message, leaving the current view as it was.
    /// </summary>
    private void ViewEmpIDCardReport(string ParaList)
    {
        try
        {
            DraroTro.empinfo objEmp = new DraroTro.empinfo(Convert.ToString(Session["Provider"]));
            string[] Paras = ParaList.Split('$');
            DataSet dsAvail = new DataSet();

            SqlDataSource ds = new SqlDataSource();

            objEmp.GetEmpIDCard(ref ds, GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""));
            // The converted table is the only one in dsAvail, so index 0 is what CheckEmpImage and
            // ShowReport use.
            dsAvail.Tables.Add(SqlDataSourceToDt(ds));

            if (dsAvail.Tables[0].Rows.Count > 0)
            {
                CheckEmpImage(ref dsAvail);
                ShowReport("~/Reports/EmpIDCard.rdlc", "DataSet1", dsAvail.Tables[0]);
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                Message.ShowInfo_UP(this, "No details available", this.Title);
            }
        }
        catch (System.Exception)
        {

        }

    }

    private void CheckEmpImage(ref DataSet ds)
    {
        string strServerUriString = GetUriString();
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            string empImage = Convert.ToString(dr["photo"]);
            if (General.CheckFileExists(General.GetUserDataPath(UserMgmtEmpPhoto_DocPath, empImage)))
            {
                dr["photo"] = General.GetImagePath(UserMgmtEmpPhoto_DocPath, empImage, strServerUriString + Request.ApplicationPath + "/");
            }
            else
            {
                dr["photo"] = General.GetImagePath(UserMgmtDefaultImage_DocPath, "", strServerUriString + Request.ApplicationPath + "/");
            }
        }
    }

    private string GetUriString()
    {
        return Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));
    }

    /// <summary>
    /// Resets every picker hidden field, filter text box and the extra group filter, empties the
    /// stored condition, and sets the status back to "1" in both the list and hdnEmpStatus,
    /// matching the first-load state.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        ExtraGroupFilter1.ClearSelection();

        lblErrMsg.Text = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Switches back to the setup view; the report view keeps its content until the next ShowReport
    /// call resets it.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    #endregion Events

    #region Report
    /// <summary>
    /// Reset clears the previous report definition and parameters before the new path is set.
    /// External images are enabled so the URL parameters and photo URLs can load. The four
    /// parameters are an empty imgPath, the absolute header and footer URLs and the session company
    /// name; the names must match the parameters declared in the report file.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        ReportViewer1.Reset();
        ReportViewer1.LocalReport.EnableExternalImages = true;

        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource rptData = new ReportDataSource(DatasetXsd, (DataTable)dsSource);
        ReportParameter[] rptParameter = null;
        rptParameter = new ReportParameter[4];

        string strServerUriString = GetUriString();
        string headerImg = General.GetImagePath(UserMgmtEmpCard_DocPath, hdnHeaderImg.Value, strServerUriString + Request.ApplicationPath + "/");
        string footerImg = General.GetImagePath(UserMgmtEmpCard_DocPath, hdnFooterImg.Value, strServerUriString + Request.ApplicationPath + "/");

        rptParameter[0] = new ReportParameter("imgPath", "");
        rptParameter[1] = new ReportParameter("HeaderImg", headerImg);
        rptParameter[2] = new ReportParameter("FooterImg", footerImg);

        rptParameter[3] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));

        ReportViewer1.LocalReport.SetParameters(rptParameter);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rptData);
        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Runs the data source's select with default arguments and copies the returned DataView into a
    /// new table. The cast holds in the default DataSet mode; DataReader mode returns a reader
    /// instead.
    /// </summary>
    private DataTable SqlDataSourceToDt(SqlDataSource sqlds)
    {
        System.Web.UI.DataSourceSelectArguments args = new System.Web.UI.DataSourceSelectArguments();
        DataView dv = (DataView)sqlds.Select(args);
        DataTable dt = dv.ToTable();
        return dt;
    }
    #endregion Report

    /// <summary>
    /// Passes the employee hidden field and text box to ResetEmpFilter, rebuilds the condition from
    /// the current boxes, and stores the new status for the next query.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
