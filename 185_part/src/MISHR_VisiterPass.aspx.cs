/*
 * Shows a visitor gate pass. On the first request it decodes a "$"-delimited query parameter into
 * visitor details, fills the labels, and applies settings that hide the photo or show the mobile
 * and access-card rows. It then picks the photo to show from files named Img<visitorId> or
 * Img<mobile>, falling back to a default image. The visitor id is kept in Session and the mobile
 * number in a hidden field, so the later btnAdd postback can name the file it saves. Stored ".txt"
 * photo files hold text that ReadTextData places straight into the image's src attribute.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

public class MISHR_VisiterPass : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected Label lblErrMsg2;
    protected HtmlImage imgEmp;
    protected Button btnAdd;
    protected Label lblReqID;
    protected Label lblDate;
    protected System.Web.UI.WebControls.Image Image1;
    protected HiddenField hdnShowImage;
    protected Label lblName;
    protected Label lblOrg;
    protected Label lblLocation;
    protected Label lblMaterial;
    protected Label lblPurpose;
    protected Label lblMobile;
    protected HtmlTableRow trMobileNo;
    protected Label lblAccessCardNo;
    protected HtmlTableRow trAccessCard;
    protected Label lblContactPerson;
    protected Label lblInTime;
    protected HtmlInputButton btnCapture;
    protected HiddenField hdnVisitorMobile;
    protected HiddenField hdnImageData;
    protected HtmlForm form1;

    /// <summary>
    /// Created only in Page_Load's first-request branch, so it stays null on postbacks.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = null;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Holds the decoded query string. The fields below are filled from it and last only for the
    /// current request, because plain page fields are not kept across postbacks.
    /// </summary>
    private string mParalist = "";
    private string mName = "";
    private string mOrg = "";
    private string mLoc = "";
    private string mCPerson = "";
    private string mMaterial = "";
    private string mPurpose = "";
    private string mIntime = "";
    private string mVisitorId = "";
    private string mAccessCard = "";
    /// <summary>
    /// Both folder names are passed to General.GetUserDataPath and General.GetDownloadURL to build
    /// file paths and download URLs.
    /// </summary>
    private string VisiterPass_imgPath = "/EmpPhotoes";
    private string VisitorPhoto_imgPath = "/VisitorPhoto";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request fills the labels and looks up the photo; on postbacks the
        // controls keep their values through view state.
        if (IsPostBack == false)
        {
            string[] SplitArr = new string[1] { "$" };

            try
            {
                if (Request.QueryString["Paralist"] != null)
                {
                    mParalist = General.DecodeData(Request.QueryString["Paralist"]);

                    if (mParalist != null)
                    {
                        // Keys and values alternate. For example, "mVName$V1$mOrg$O1" splits into
                        // ["mVName","V1","mOrg","O1"], so the key is at i and its value at i+1.
                        // Unknown keys are skipped, and a repeated key keeps its last value.
                        string[] myarr = mParalist.Split(SplitArr, StringSplitOptions.None);
                        for (int i = 0; i < myarr.Length; i++)
                        {
                            if (myarr[i] == "mVName")
                            {
                                mName = myarr[i + 1];
                            }
                            if (myarr[i] == "mOrg")
                            {
                                mOrg = myarr[i + 1];
                            }
                            if (myarr[i] == "mLoc")
                            {
                                mLoc = myarr[i + 1];
                            }
                            if (myarr[i] == "mCPerson")
                            {
                                mCPerson = myarr[i + 1];
                            }
                            if (myarr[i] == "mMaterial")
                            {
                                mMaterial = myarr[i + 1];
                            }
                            if (myarr[i] == "mPurpose")
                            {
                                mPurpose = myarr[i + 1];
                            }
                            
                            if (myarr[i] == "mIntime")
                            {
                                mIntime = myarr[i + 1];
                            }
                            if (myarr[i] == "mVisitorId")
                            {
                                mVisitorId = myarr[i + 1];
                            }
                            if (myarr[i] == "mVisitorMobile")
                            {
                                // Trimmed and stored in a hidden field so the value posts back
                                // with the form and btnAdd_Click can use it to name the photo
                                // file.
                                hdnVisitorMobile.Value = myarr[i + 1].Trim();
                            }
                            if (myarr[i] == "mcom_name")
                            {
                                // The company name goes into Session only and is not shown on this
                                // page.
                                Session["mComName"] = myarr[i + 1];
                            }

                            if (myarr[i] == "mAccessCard")
                            {
                                mAccessCard = myarr[i + 1].Trim();
                            }
                            
                        }
                    }
                }
                // Set even when no query string arrived, in which case it is the empty string.
                Session["visitorId"] =mVisitorId;


                lblDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);

                lblName.Text = mName;
                lblOrg.Text = mOrg;
                lblLocation.Text = mLoc;
                lblContactPerson.Text = mCPerson;
                lblMaterial.Text = mMaterial;
                lblPurpose.Text = mPurpose;
                lblMobile.Text = hdnVisitorMobile.Value;
                lblAccessCardNo.Text = mAccessCard;

                lblReqID.Text = mVisitorId;
                // When no in-time is passed, the in-time label is left blank.
                if (mIntime != "")
                {
                    lblInTime.Text = SpineCommon.GlobalFunctions.FormatDate(mIntime, 106);
                }
                objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp();
                objPayslipUserSetUp.GetMISHRSett();
                // A null setting is treated as "", so only the exact value "N" hides the photo;
                // any other value shows it.
                if (Convert.ToString(objPayslipUserSetUp.ShowVisitorPhoto??"") == "N")
                {
                    Image1.Visible = false;
                    hdnShowImage.Value = "N";
                }
                else
                {
                    hdnShowImage.Value = "Y";
                }
                // These rows are changed only when the setting is "Y"; otherwise they keep the
                // visibility set in the markup.
                if (objPayslipUserSetUp.IsVisitorMobileGatePass == "Y")
                {
                    trMobileNo.Visible = true;
                }
                if (objPayslipUserSetUp.IsAccessCardGatePass == "Y")
                {
                    trAccessCard.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from decoding, splitting or loading settings ends up here. The
                // photo lookup below still runs afterwards.
                Response.Write("No record found.");
            }

            try
            {
                // A null Session value becomes "" through Convert.ToString, and empty strings pass
                // IsFileNamePart, so an empty id or mobile number does not stop the lookup.
                if (!IsFileNamePart(hdnVisitorMobile.Value) || !IsFileNamePart(Convert.ToString(Session["visitorId"])))
                {
                    return;
                }
                // Lookup order: a .jpg named by visitor id, then a .jpg by mobile number, then a
                // .txt by visitor id, then a .txt by mobile number, and finally the default
                // EmpPhoto.jpg.
                if (General.CheckFileExists(General.GetUserDataPath(VisitorPhoto_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".jpg")))
                {
                    Image1.ImageUrl = General.GetDownloadURL(VisitorPhoto_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".jpg", "", "~/",true);

                    if (hdnVisitorMobile.Value != string.Empty)
                    {
                        // Passing true lets File.Copy overwrite a file that already exists at the
                        // target.
                        File.Copy(General.GetUserDataPath(VisiterPass_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".jpg"), General.GetUserDataPath(VisiterPass_imgPath, "Img" + hdnVisitorMobile.Value + ".jpg"), true);
                    }
                }
                else
                {
                    if ((hdnVisitorMobile.Value != string.Empty) && (General.CheckFileExists(General.GetUserDataPath(VisitorPhoto_imgPath, "/Img" + hdnVisitorMobile.Value + ".jpg"))))
                    {
                        Image1.ImageUrl = General.GetDownloadURL(VisiterPass_imgPath, "Img" + hdnVisitorMobile.Value + ".jpg", "", "~/",true);
                        File.Copy(General.GetUserDataPath(VisiterPass_imgPath, "Img" + hdnVisitorMobile.Value + ".jpg"), General.GetUserDataPath(VisiterPass_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".jpg"), true);
                    }
                    else if (General.CheckFileExists(General.GetUserDataPath(VisitorPhoto_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".txt")))
                    {
                        // The .txt file holds the photo as text, and ReadTextData writes it
                        // directly into the img src.
                        ReadTextData(General.GetUserDataPath(VisitorPhoto_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".txt"));
                    }
                    else if ((hdnVisitorMobile.Value != string.Empty) && (General.CheckFileExists(General.GetUserDataPath(VisitorPhoto_imgPath, "/Img" + hdnVisitorMobile.Value + ".txt"))))
                    {
                        ReadTextData(General.GetUserDataPath(VisitorPhoto_imgPath, "Img" + hdnVisitorMobile.Value + ".txt"));
                    }
                    else
                    {
                        Image1.ImageUrl = General.GetDownloadURL(VisiterPass_imgPath, "EmpPhoto.jpg", "", "~/",true);
                    }
                }
                // This runs after any ReadTextData call, so the hidden field ends empty while
                // Image1's src attribute keeps the loaded text.
                hdnImageData.Value = "";
            }
            catch (Exception ex) { }

        }
    }
    /// <summary>
    /// Saves the captured photo text from hdnImageData as a .txt file and then shows it. The file
    /// is named by mobile number when one is present, otherwise by the visitor id stored in
    /// Session.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            string file = "";
            // Creates the photo folder if it is missing; if that fails, an error message is shown
            // and nothing is written.
            bool DirExsist = General.CheckDirectoryExists_Create(General.GetUserDataPath(VisitorPhoto_imgPath));
            if (DirExsist == false)
            {
                Message.ShowError_UP(this, "Directory not created.", "Error");
                return;
            }

            if (hdnVisitorMobile.Value != string.Empty)
            {
                if (!IsFileNamePart(hdnVisitorMobile.Value))
                {
                    return;
                }
                file = General.GetUserDataPath(VisitorPhoto_imgPath, "Img" + hdnVisitorMobile.Value + ".txt");

            }
            else
            {
                if (!IsFileNamePart(Convert.ToString(Session["visitorId"])))
                {
                    return;
                }
                file = General.GetUserDataPath(VisitorPhoto_imgPath, "Img" + Convert.ToString(Session["visitorId"]) + ".txt");
            }
            // The old file is deleted before the check for new data, so submitting with an empty
            // hidden field removes the stored photo and writes nothing.
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            if (hdnImageData.Value != "")
            {
                string textdata = hdnImageData.Value;

                File.WriteAllText(file, textdata);
                // Reads the file it just wrote so that the image src and hidden field show the
                // saved data.
                ReadTextData(file);
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared global field and not shown to the user.
            SpineCommon.GlobalFunctions.gException = ex;
        }
    }
    /// <summary>
    /// Returns true for a non-null value with no characters invalid in file names, including the
    /// empty string. On Windows this list includes '\' and '/', so such values cannot reach another
    /// folder.
    /// </summary>
    private static bool IsFileNamePart(string value)
    {
        return value != null && value.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
    }
    /// <summary>
    /// Reads the whole file as one string. It sets that string as Image1's src attribute and copies
    /// it into hdnImageData so the value posts back with the form.
    /// </summary>
    private void ReadTextData(string Path)
    {
        string textdata = File.ReadAllText(Path);

        Image1.Attributes.Add("src", textdata);
        hdnImageData.Value = textdata;
    }
}
