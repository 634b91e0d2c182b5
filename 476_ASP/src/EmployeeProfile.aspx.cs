/*
 * An ASP.NET Web Forms page that shows the signed-in employee's code, name, photo and four social
 * media links, and lets them save the links and add or remove the photo. CallFill is the shared
 * loader: it reads the photo-edit setting and the employee record, then fills the labels, text
 * boxes and hidden fields. It then calls PhotoShowHide, which chooses the stored or default image
 * and sets the link text to "Add Photo" or "Remove Photo". The click handlers branch on that link
 * text and on hdnPhotoEditAllow, so CallFill must run first. Photos arrive either as an uploaded
 * file or as a base64 string through the static SavePhoto web method. Each path checks that the
 * target stays inside the photo folder, writes the file, then records its name against the current
 * employee.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using SpineCommon;
using BridaFen;
using System.Web.Services;
using System.Drawing.Imaging;
using System.Drawing;
using HRUserSetup;

public partial class EmployeeProfile : System.Web.UI.Page
{
    /// <summary>
    /// Folder name passed to General.GetUserDataPath when photos are saved, checked, shown and
    /// deleted.
    /// </summary>
    private string UploadPathEmpPhoto_DocPath = "EmpPhotoes";
    /// <summary>
    /// Image shown whenever there is no stored photo name or its file is not on disk.
    /// </summary>
    private string UploadPathEmpPhotoDefault_DocPath = "/EmpPhotoes/EmpPhoto.jpg";
    /// <summary>
    /// Static copy of the folder name, because the static SavePhoto method cannot read instance
    /// fields.
    /// </summary>
    private static string UploadPath_DocPath = "EmpPhotoes";

    /// <summary>
    /// Both objects are rebuilt on every CallFill, and obj is reassigned again in btnSave_Click, so
    /// neither carries data across requests.
    /// </summary>
    private PayslipUserSetUp objsetup;
    private EmpInfo obj;

    protected void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A zero result from the access check stops here, so the controls are never filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }


            // Each social media row is shown only when its session flag is exactly "Y"; a missing
            // flag hides it.
            trLinkedIn.Visible = Convert.ToString(Session["Show_fb_link"]) == "Y";
            trFacebook.Visible = Convert.ToString(Session["Show_li_link"]) == "Y";
            trTwitter.Visible = Convert.ToString(Session["Show_tw_link"]) == "Y";
            trKoo.Visible = Convert.ToString(Session["Show_ko_link"]) == "Y";

            CallFill();
            // Exposes the database type to the client page; SavePhoto makes the same check to
            // choose between PNG and JPEG data.
            if (General.IsWebPayrollDB())
            {
                hdnIsWebPayrollDB.Value = "Yes";
            }
            else
            {
                hdnIsWebPayrollDB.Value = "No";

            }
        }
    }

    protected void lnkAdd_RemovePhoto_Click(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            // CallFill sets this field to "N" when the setting forbids edits or the resign date
            // has passed; any other value makes the click do nothing.
            if (hdnPhotoEditAllow.Value == "Y")
            {
                // The link text set by PhotoShowHide decides the action, so it must match these
                // literals exactly.
                if (lnkAdd_RemovePhoto.Text == "Add Photo")
                {
                    // Both panels together form the upload dialog; btnCancel_Click and
                    // btnCallFill_Click hide them again.
                    pnlUploadPhotoBackground.Visible = true;
                    pnlUploadPhoto.Visible = true;
                }
                else if (lnkAdd_RemovePhoto.Text == "Remove Photo")
                {
                    DeleteFile(hdnPhoto.Value);
                }            
            }
            else if (hdnPhotoEditAllow.Value == "N")
            {
                Message.ShowError(this, "* Photo change is not allowed for Resigning Employee", "Error");                
            }            
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            // The exception is stored in GlobalFunctions.gException before the redirect to the
            // shared error page.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlUploadPhoto.Visible = false;
        pnlUploadPhotoBackground.Visible = false;
    }

    protected void btnUploadPhoto_Click(object sender, EventArgs e)
    {
        string FileName = "";
        string Photo = "";
        string Extension = "";
        string ErrMsg;

        try
        {
            string imageSrc = croppedImage.Src;

            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(UploadPathEmpPhoto_DocPath)))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error");       
                return;
            }
            
            FileName = FileUploadPhoto.FileName.ToString();
            // Spaces are removed so that only a clean extension is taken from the client file
            // name.
            FileName = FileName.Replace(" ", "");
            FileInfo fs = new System.IO.FileInfo(FileName);
            Extension = fs.Extension.ToLower();
            // The stored name is a ddMMyyhhmmss timestamp (hh is the 12-hour clock), "_", the
            // employee code, then the lowercased extension, e.g. code "E100" with "Pic.JPG" gives
            // "<12 digits>_E100.jpg".
            Photo = (string.Format("{0:ddMMyyhhmmss}", DateTime.Now) + "_" + hdnEmpTcode.Value + Extension).Trim();

            ErrMsg = "";
            // Limits the upload to 50 MB and to the extensions in General.ImageExtensions1.
            DocOption opt = new DocOption { DocSize = DocOption.Size.MB, DocLength = 50, DocExtensions = General.ImageExtensions1 };

            if (!General.ValidateUploadDocument(FileUploadPhoto, Photo, opt, ref ErrMsg))
            {Message.ShowInfo_UP(this.Page, ErrMsg, "Info");   return; }

            string photoFilePath = General.GetUserDataPath(UploadPathEmpPhoto_DocPath, Photo);
            // Rejects any built path that resolves outside the photo folder.
            if (!IsInsideFolder(General.GetUserDataPath(UploadPathEmpPhoto_DocPath), photoFilePath))
            {Message.ShowError_UP(this.Page, "File not uploaded.", "Error");   return; }

            if (!General.SaveFile(FileUploadPhoto, photoFilePath))
            {Message.ShowError_UP(this.Page, "File not uploaded.", "Error");   return; }


            EmpInfo emp = new EmpInfo(Convert.ToString(Session["Provider"]));
            // The record is keyed by General.GetCurrentEmp(), not by hdnEmpTcode; when the save
            // returns false the dialog stays open and no message is shown.
            if (emp.SaveEmpPhoto(General.GetCurrentEmp(), Photo))
            {
                pnlUploadPhoto.Visible = false;
                pnlUploadPhotoBackground.Visible = false;
                CallFill();                
            }
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // To Prevent xss and injection attacks
        if (!CheckSpeicalChar(txtLinkedIn.Text, " LinkedIn Link")) return;
        if (!CheckSpeicalChar(txtFacebook.Text, " Facebook Link")) return;
        if (!CheckSpeicalChar(txtTwitter.Text, " Twitter Link")) return;
        if (!CheckSpeicalChar(txtKoo.Text, " Koo Link")) return;

        // A fresh EmpInfo carries only the four links and the employee code into
        // SaveSocialMediaHandles.
        obj = new EmpInfo(Convert.ToString(Session["Provider"]));

        obj.fb_link = txtFacebook.Text;
        obj.li_link = txtLinkedIn.Text;
        obj.tw_link = txtTwitter.Text;
        obj.ko_link = txtKoo.Text;
        obj.EmpCode = General.GetCurrentEmp();

        if (obj.SaveSocialMediaHandles())
            Message.ShowSuccess(this.Page, "Record saved successfully", "Success");
        else
            Message.ShowError(this.Page, "Record not saved or modified", "Error");
    }

    protected void btnCallFill_Click(object sender, EventArgs e)
    {
        // Closes the upload dialog and reloads everything from the database.
        pnlUploadPhotoBackground.Visible = pnlUploadPhoto.Visible = false;
        CallFill();
    }

    private void CallFill()
    {
        obj = new EmpInfo(Convert.ToString(Session["Provider"]));
        obj.Provider = Convert.ToString(Session["Provider"]);
        objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objsetup.ReturnPayslipSetup();
        // This call fills AllowEmpToEditPhoto, so it must run before the check below.
        objsetup.GetEmpPhotoEditSetting();
        
        if (objsetup.AllowEmpToEditPhoto == "Y")
        {
            hdnPhotoEditAllow.Value = "Y";
            lnkAdd_RemovePhoto.Visible = true;
        }
        else
        {
            hdnPhotoEditAllow.Value = "N";
            lnkAdd_RemovePhoto.Visible = false;
        }
        
        try
        {
            obj.EmpCode = General.GetCurrentEmp();
            obj.GetSocialMediaHandles();
            hdnEmpTcode.Value = obj.EmpTCode;
            lblEmpCode.Text = obj.EmpTCode;
            lblEmpName.Text = obj.EmpName;
            txtFacebook.Text = obj.fb_link;
            txtLinkedIn.Text = obj.li_link;
            txtTwitter.Text = obj.tw_link;
            txtKoo.Text = obj.ko_link;
            // A resign date of today or earlier turns editing off while the link stays visible, so
            // a click shows the error message.
            if (obj.ResignDate <= System.DateTime.Today)
            {
                hdnPhotoEditAllow.Value = "N";
            }

            // A null photo name becomes "", which PhotoShowHide treats as no photo.
            hdnPhoto.Value = Convert.ToString(obj.Photo ?? "").Trim();
            PhotoShowHide(hdnPhoto.Value);
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Page method called from script with a data-URL string. EmpCode only names the file; the
    /// database row comes from General.GetCurrentEmp().
    /// </summary>
    [WebMethod]
    public static bool SavePhoto(string data, string EmpCode) //Save Profile
    {
        try
        {
            //Create Directory if not exists
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(UploadPath_DocPath)))
            {return false;    }

            // The log folder must be set before the first WriteLog call.
            GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath("~/ErrorInfo/");
            string path = General.GetUserDataPath(UploadPath_DocPath);
            GlobalFunctions.WriteLog("DocPath : " + path, "Self Service", "Edit - Profile");
            string newFileName = (string.Format("{0:ddMMyyhhmmss}", DateTime.Now) + "_" + EmpCode + ".png").Trim();

            if (!General.IsWebPayrollDB())
            {
                newFileName = (string.Format("{0:ddMMyyhhmmss}", DateTime.Now) + "_" + EmpCode + ".jpg").Trim();
                // Only the matching prefix is stripped; with any other prefix, FromBase64String
                // throws and the catch below returns false.
                data = data.Replace("data:image/jpeg;base64,", "");
            }
            else
            {
                data = data.Replace("data:image/png;base64,", "");
            }
            GlobalFunctions.WriteLog("NewFileName : " + newFileName, "Self Service", "Edit - Profile");
            string targetPath = General.GetUserDataPath(UploadPath_DocPath, newFileName);
            if (!IsInsideFolder(path, targetPath))
            {
                return false;
            }
            using (MemoryStream memStm = new MemoryStream(Convert.FromBase64String(data)))
            {
                GlobalFunctions.WriteLog("In MemoryStream" , "Self Service", "Edit - Profile");

                using (Bitmap bitmap = new Bitmap(memStm))
                {
                    
                    GlobalFunctions.WriteLog("In Bitmap", "Self Service", "Edit - Profile");
                    // The file is written before the database update, so a failed update leaves
                    // the file on disk and returns false.
                    bitmap.Save(targetPath);
                }
                EmpInfo emp = new EmpInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));
                if (!emp.SaveEmpPhoto(General.GetCurrentEmp(), newFileName))
                {
                    return false;
                }
                GlobalFunctions.WriteLog("Success", "Self Service", "Edit - Profile");
                return true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.WriteLog("ex : " + Convert.ToString(ex), "Self Service", "Edit - Profile");
            // A static web method has no page to redirect, so every failure is logged and reported
            // as false.
            return false;
        }
    }
    private static bool IsInsideFolder(string baseDir, string filePath)
    {
        // The base is trimmed and then given one trailing separator, so for base
        // "C:\Data\EmpPhotoes" the path "C:\Data\EmpPhotoes2\a.jpg" fails the prefix test. The
        // comparison ignores case.
        string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    private bool CheckSpeicalChar(string strValue, string Caption)
    {
        // Returns false on the first "<" or ">" and shows the caption, which starts with a space,
        // in the message.
        if (strValue.Contains("<") || strValue.Contains(">"))
        {
            Message.ShowInfo(this, Caption+" can not contain following special charachters < >", "Info");   
            return false;
        }
        else
            return true;
    }

    private void PhotoShowHide(string Photo)
    {
        // Needs both a non-empty name and an existing file; a record naming a missing file still
        // shows the default image and "Add Photo".
        if (Photo.Trim() != string.Empty && General.CheckFileExists(General.GetUserDataPath(UploadPathEmpPhoto_DocPath, Photo.Trim())))
        {
            Image1.ImageUrl = General.GetImagePath(UploadPathEmpPhoto_DocPath, Photo.Trim(), "~/");
            lnkAdd_RemovePhoto.Text = "Remove Photo";
        }
        else
        {
            Image1.ImageUrl = General.GetImagePath(UploadPathEmpPhotoDefault_DocPath, "", "~/");
            lnkAdd_RemovePhoto.Text = "Add Photo";
        }
        // The session keeps the stored name even when its file was not found.
        Session["EmpPhoto"] = Photo;
    }

    private void DeleteFile(string Photo)
    {
        try
        {
            // An empty name does nothing, so neither the file nor the record changes.
            if (Photo.Trim() != string.Empty)
            {
                //Delete Existing File
                string ErrMsg = "";
                string photoFilePath = General.GetUserDataPath(UploadPathEmpPhoto_DocPath, Photo.Trim());
                if (!IsInsideFolder(General.GetUserDataPath(UploadPathEmpPhoto_DocPath), photoFilePath))
                {
                    return;
                }
                // When the delete fails, the database record is left as it was.
                if (!General.CheckFileExists_Delete(photoFilePath, ref ErrMsg))
                {
                    Message.ShowError_UP(this.Page, ErrMsg, "Error"); return;
                }
                    

                EmpInfo emp = new EmpInfo(Convert.ToString(Session["Provider"]));
                // Only after the record is cleared do the hidden field and the display reset to
                // the default image.
                if (emp.SaveEmpPhoto(General.GetCurrentEmp(), ""))
                {hdnPhoto.Value = "";PhotoShowHide(""); }
            }
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

}
