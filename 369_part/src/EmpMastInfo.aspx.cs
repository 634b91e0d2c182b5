/*
 * Builds an employee information page. On the first request it checks page access, reads licence
 * and country settings from the ESS key and stores them in hidden fields, then calls CallFill.
 * CallFill loads one employee's data, either the signed-in employee or the id decoded from the
 * MgrDesk query value, and fills the literals, labels, photo and social links. Page_Load must set
 * hdnGccLicense and hdnIsCountryCode966 before CallFill runs, because CallFill reads them.
 * Page_PreInit picks the master page and theme before any of this.
 */
using System;
using System.Web;

public partial class EmpMastInfo : System.Web.UI.Page
{
    /// <summary>
    /// Country code strings compared against the ESS key's CountryCode; GetCountryName maps each
    /// one to a display name.
    /// </summary>
    public const string Philippines = "63";
    public const string UAE = "971";
    public const string Qatar = "974";
    public const string Saudi_Arabia = "966";
    public const string Bahrain = "973";
    public const string Oman = "968";
    /// <summary>
    /// Folder name passed to the General path helpers when the employee photo is looked up and
    /// displayed.
    /// </summary>
    string SelfServiceEmpPhoto_DocPath = "EmpPhotoes";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text across postbacks through view state, so they are cleared on every
        // request.
        lblMsg.Text = "";
        lblMsg1.Text = "";
        if (!this.IsPostBack)
        {
            // A result of 0 ends the first load here, so nothing else on the page is filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)  // No Access
                return;

            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // Defaults to "N", and changes to "Y" only when the ESS key reports UAE_version.
            hdnGccLicense.Value = "N";   // Initialisation
            
            var ObjSpineData = new SpineEssData.SpineEssData();
            ObjSpineData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));

            if (ObjSpineData.UAE_version)
            {
                hdnGccLicense.Value = "Y";
            }
            if (ObjSpineData.CountryCode == Qatar)
            {
                hdnIsCountryCode974.Value = "Y";
            }
            // Holds the raw country code string rather than a Y/N flag; CallFill compares it with
            // Saudi_Arabia.
            hdnIsCountryCode966.Value = ObjSpineData.CountryCode;

            // An unrecognised code gives an empty name, so the heading reads just " Information".
            lblSaudihead.Text = GetCountryName(ObjSpineData.CountryCode) + " Information";

            // Each link is shown only when its session flag is exactly "Y"; a missing value hides
            // it.
            hpLinkedin.Visible = Convert.ToString(Session["Show_li_link"]) == "Y";
            hpFacebook.Visible = Convert.ToString(Session["Show_fb_link"]) == "Y";
            hpTwitter.Visible = Convert.ToString(Session["Show_tw_link"]) == "Y";
            hpKoo.Visible = Convert.ToString(Session["Show_ko_link"]) == "Y";

            General.GetCurrentEmp();

            CallFill();
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        // A non-empty decoded MgrDesk value means the page is opened from the manager desk. The
        // master page can only be changed during PreInit, which is why the switch happens here.
        if (Convert.ToString(General.DecodeData(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        this.Page.Theme = General.LoadTheme();
    }

    private void CallFill()
    {

        BridaFen.EmpInfo ObjEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        ObjEmpInfo.Provider = Convert.ToString(Session["Provider"]);
        // Stored in the objsetup field; it is used again below to read the photo edit setting.
        objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objsetup.ReturnPayslipSetup();
        HRUserSetup.WebSetUp objWebSetup = new HRUserSetup.WebSetUp();
        objWebSetup.ReturnNotificationSetup();
        hdnGCCDetails.Value = Convert.ToString(objWebSetup.GCCDetails) ?? "";

        // Only Saudi Arabia takes SaudiInformation from the web setup; every other country gets
        // "Y".
        if (hdnIsCountryCode966.Value == Saudi_Arabia)
        {
            // we are going to fetch saudi information from usersetup
            hdnSaudiInformation.Value = Convert.ToString(objWebSetup.SaudiInformation) ?? "";
        }
        else
        {
            hdnSaudiInformation.Value = "Y";
        }
        // Employee Photo Edit
        objsetup.GetEmpPhotoEditSetting();
        // Only an exact "Y" allows photo editing. The resign date check further down can still
        // turn it off.
        if (objsetup.AllowEmpToEditPhoto == "Y")
        {
            hdnPhotoEditAllow.Value = "Y";
        }
        else
        {
            hdnPhotoEditAllow.Value = "N";
        }
        // End of Employee Photo Edit

        try
        {
            // get the links based on whether called from manager desk or not
            string facebook_link;
            string linkedin_link;
            string twitter_link;
            string kuuhu_link;

            // An empty decoded MgrDesk value means self-service, so the current employee is shown.
            // Otherwise the decoded value is parsed as an employee id. A non-numeric value throws,
            // and the catch below redirects to the error page.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {                 
                ObjEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
                Literal1.Text = ObjEmpInfo.Call_FillPage(General.GetCurrentEmp(), "Employment Info").ToString();
                if (hdnGccLicense.Value == "Y")
                {
                    string snippetHtml = Convert.ToString(ObjEmpInfo.GetEmployeeGCCDetails(General.GetCurrentEmp()) ?? "");
                    if (snippetHtml != "")
                    {
                        Literal2.Text = snippetHtml;
                    }
                    else
                    {
                        lblMsg1.Text = " No Details Available";
                    }

                    string snippetHtmlSaudi = Convert.ToString(ObjEmpInfo.GetIqamaDetails(General.GetCurrentEmp()) ?? "");
                    if (snippetHtmlSaudi != "")
                    {
                        Literal3.Text = snippetHtmlSaudi;
                    }
                    else
                    {
                        // In the self-service branch, Qatar suppresses the empty Iqama message.
                        // The manager branch does not make this check.
                        if (hdnIsCountryCode974.Value != "Y")
                        {
                            lblMsg3.Text = " No Details Available";
                        }
                    }
                }

                // Self-service links come from session values, while the manager branch reads them
                // from the loaded EmpInfo object.
                facebook_link = Convert.ToString(Session["fb_link"]);
                linkedin_link = Convert.ToString(Session["li_link"]);
                twitter_link = Convert.ToString(Session["tw_link"]);
                kuuhu_link = Convert.ToString(Session["ko_link"]);
            }
            else
            {
                ObjEmpInfo.CallFill_EmpInfo(Convert.ToInt32(General.DecodeData(Request.QueryString["MgrDesk"] ?? "")));  
                Literal1.Text = ObjEmpInfo.Call_FillPage(Convert.ToInt32(General.DecodeData(Request.QueryString["MgrDesk"] ?? "")), "Employment Info").ToString();
                // The key check keeps the jQuery include from being registered twice on the page.
                if (ClientScript.IsStartupScriptRegistered("key1") == false)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "key1", "<script type=\"text/javascript\" src=\"navbar_files/jquery-1.4.2.js\"></script>");
                }
                if (hdnGccLicense.Value == "Y")
                {
                    string snippetHtml = Convert.ToString(ObjEmpInfo.GetEmployeeGCCDetails(Convert.ToInt32(General.DecodeData(Request.QueryString["MgrDesk"] ?? ""))) ?? "");
                    if (snippetHtml != "")
                    {
                        Literal2.Text = snippetHtml;
                    }
                    else
                    {
                        lblMsg1.Text = " No Details Available";
                    }
                    string snippetHtmlSaudi = Convert.ToString(ObjEmpInfo.GetIqamaDetails(Convert.ToInt32(General.DecodeData(Request.QueryString["MgrDesk"] ?? ""))) ?? "");
                    if (snippetHtmlSaudi != "")
                    {
                        Literal3.Text = snippetHtmlSaudi;
                    }
                    else
                    {
                        lblMsg3.Text = " No Details Available";
                    }
                }

                // Runs SetTabView on the client at startup, in the manager branch only.
                ClientScript.RegisterStartupScript(this.GetType(), "SetView", "SetTabView()", true);
                facebook_link = Convert.ToString(ObjEmpInfo.fb_link ?? "");
                linkedin_link = Convert.ToString(ObjEmpInfo.li_link ?? "");
                twitter_link = Convert.ToString(ObjEmpInfo.tw_link ?? "");
                kuuhu_link = Convert.ToString(ObjEmpInfo.ko_link ?? "");
            }

            hdnEmpTcode.Value = ObjEmpInfo.EmpTCode;

            // A resign date on or before today turns photo editing off, whatever the setup says.
            // For example, a resign date of yesterday gives "N".
            if (ObjEmpInfo.ResignDate <= System.DateTime.Today)
            {
                hdnPhotoEditAllow.Value = "N";
            }

            // A null photo name becomes an empty string, and surrounding spaces are removed.
            hdnPhoto.Value = Convert.ToString(ObjEmpInfo.Photo ?? "").Trim();
            
            PhotoShowHide(hdnPhoto.Value);

            // A link is wired up only when its URL is non-blank. It opens in a new window and
            // shows an icon instead of text.
            if (Convert.ToString(facebook_link ?? "").Trim() != String.Empty)
            {
                hpFacebook.NavigateUrl = Convert.ToString(facebook_link ?? "");
                hpFacebook.Target = "_blank";
                hpFacebook.Text = "<i class='fab fa-facebook-square fbColor'></i>";
                hpFacebook.Style.Add("cursor", "pointer");
            }
            if (Convert.ToString(linkedin_link ?? "").Trim() != String.Empty)
            {
                hpLinkedin.NavigateUrl = Convert.ToString(linkedin_link ?? "");
                hpLinkedin.Target = "_blank";
                hpLinkedin.Text = "<i class='fab fa-linkedin linkedinColor'></i>";
                hpLinkedin.Style.Add("cursor", "pointer");
            }
            if (Convert.ToString(twitter_link ?? "").Trim() != String.Empty)
            {
                hpTwitter.NavigateUrl = Convert.ToString(twitter_link ?? "");
                hpTwitter.Target = "_blank";
                hpTwitter.Text = "<i class='fab fa-twitter-square twitterColor'></i>";
                hpTwitter.Style.Add("cursor", "pointer");
            }
            if (Convert.ToString(kuuhu_link.Trim() ?? "") != String.Empty)
            {
                hpKoo.NavigateUrl = Convert.ToString(kuuhu_link ?? "");
                hpKoo.Target = "_blank";
                // Koo uses an image file rather than an icon class.
                imgKoo.ImageUrl = "~/images/Kuhu.png";
                hpKoo.Style.Add("cursor", "pointer");
            }
        }
        catch (Exception e)
        {
            // Any failure while filling the page is stored in the global exception slot, and the
            // user is sent to ErrorPage.aspx.
            SpineCommon.GlobalFunctions.gException = e;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Matches the code exactly against each constant and returns its display name. For example,
    /// "974" gives "Qatar", while null or an unknown code such as "1" gives "".
    /// </summary>
    public static string GetCountryName(String countryCode)
    {


        if (Philippines == countryCode)
        {
            return "Philippines";

        }

        if (UAE == countryCode)
        {
            return "UAE";
        }

        if (Qatar == countryCode)
        {
            return "Qatar";
        }

        if (Saudi_Arabia == countryCode)
        {
            return "Saudi Arabia";
        }

        if (Oman == countryCode)
        {
            return "Oman";
        }

        if (Bahrain == countryCode)
        {
            return "Bahrain";
        }


        return "";
    }

    /// <summary>
    /// Hides the photo upload panel together with its background panel.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlUploadPhoto.Visible = false;
        pnlUploadPhotoBackground.Visible = false;
    }

    /// <summary>
    /// Shows the employee's photo only when the name is non-blank and the file exists under the
    /// user data path. Otherwise it shows EmpPhoto.jpg from the same folder. For example, an empty
    /// name or a missing file gives the default image.
    /// </summary>
    private void PhotoShowHide(string Photo)
    {
        if ((Photo.Trim() != "") && General.CheckFileExists(General.GetUserDataPath(SelfServiceEmpPhoto_DocPath, Photo.Trim())))
        {
            Image1.ImageUrl = General.GetImagePath(SelfServiceEmpPhoto_DocPath, Photo.Trim(), "");
        }
        else
        {
            Image1.ImageUrl = General.GetImagePath(SelfServiceEmpPhoto_DocPath,"EmpPhoto.jpg","" );
        }

    }

    //Page Setting
    private HRUserSetup.PayslipUserSetUp objsetup;
}
