/*
 * Runs the application upgrade from a web page and then moves file assets into the user-data
 * folder. Page_Load shows the upgrade controls only to sessions whose user-type list contains 2,
 * and hides the button while the static WebUpgrade.isUpgradeInProgress flag is set.
 * btnUpgrade_Click checks the license, sets that flag and runs the upgrade. On success it copies
 * company logos, calls the General copy routines and imports face-model files, then clears the
 * flag. The private copyFiles, copyAll and copyMileStone helpers move output folders and milestone
 * documents under the path from General.GetUserDataPath, and each writes its outcome to the
 * ErrorInfo log.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using System.Linq;
using System.Security.AccessControl;
using SpineWorkFlow;
using System.IO;

public partial class UpgradeWeb : System.Web.UI.Page
{
    /// <summary>
    /// Built in btnUpgrade_Click and again in copyMileStone, each time from the session's
    /// "Provider" value.
    /// </summary>
    private WebUpgrade objWebUpgrade = null;
    /// <summary>
    /// Holds the user-info list that drives the logo copy; btnUpgrade_Click sets it to null before
    /// each upgrade result is processed.
    /// </summary>
    private DataSet ds = null;
    /// <summary>
    /// A path relative to the user-data root; General.GetUserDataPath turns it into the logo
    /// destination folder.
    /// </summary>
    private string CompanyLogo_DocPath = "/CompanyLogo";
    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET accepts Page.Theme only up to PreInit, so the theme has to be applied here
        // rather than in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // The labels are cleared on every request, postbacks included, so a message from an
        // earlier click does not carry over.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // Convert.ToString turns a missing session value into an empty string, so an expired
            // or absent session goes to the unauthorized branch.
            string uType = Convert.ToString(Session["UserType"]).Trim();
            if (uType == string.Empty)
            {
                divUpgrade.Visible = false;
                lblErrMsg1.Text = "Unauthorized access.";
            }
            else
            {
                // Wrapping the list in commas means only a whole entry can match: "12" becomes
                // ",12," and does not contain ",2,", while "1,2" becomes ",1,2," and does.
                uType = "," + uType + ",";
                if (uType.Contains(",2,"))
                {
                    spnEmp.Visible = false;
                    spnupgradeprogress.Visible = false;
                    // The flag is static and shared by every request in the application, so while
                    // one user's upgrade runs, every type-2 user sees the progress notice instead
                    // of the button.
                    if (WebUpgrade.isUpgradeInProgress)
                    {
                        btnUpgrade.Visible = false;
                        spnAdmin.Visible = false;
                        paraAdmin.Visible = false;
                        spnupgradeprogress.Visible = true;
                    }
                }
                else
                {
                    // Users without type 2 keep only the employee section; every admin and upgrade
                    // control is hidden.
                    spnAdmin.Visible = false;
                    spnupgradeprogress.Visible = false;
                    spnNotes.Visible = false;
                    btnUpgrade.Visible = false;
                    paraAdmin.Visible = false;
                }
            }
        }
    }

    protected void btnUpgrade_Click(object sender, EventArgs e)
    {
        try
        {
            // The license check runs before the lock flag is set, so a refused user never blocks
            // other users.
            if (!General.AllowUpgrade(Convert.ToString(Session["UserKey"])))
            {
                lblErrMsg.Text = "To upgrade, kindly renew license.";
                return;
            }


            string msg = string.Empty, successMsg = string.Empty;
            bool isSuccess = false;
            int empSrno = General.GetCurrentEmp();
            string ipadd = Request.UserHostAddress;

            //***********start-process is lock***********
            WebUpgrade.isUpgradeInProgress = true;
            // isUpgradeInProgress has just been set to true; it stays set until the end of the
            // success and failure paths or until the catch block clears it.
            objWebUpgrade = new WebUpgrade(Convert.ToString(Session["Provider"]));

            // On failure, msg receives the error text; on success, successMsg receives the text
            // shown in lblMsg.
            isSuccess = objWebUpgrade.StartApplicationUpgrade(empSrno, ipadd, ref msg, ref successMsg);

            ds = null;
            /****************copy company logo**********************/


            if (isSuccess)
            {
                // copy1 is the absolute logo folder under the user-data root and is the target of
                // every File.Copy below.
                string copy1 = General.GetUserDataPath(CompanyLogo_DocPath);
                bool b = false;
                // Check whether directory has files
                if (General.CheckDirectoryExists(copy1))
                {
                    // b is true only if the folder exists and already holds a file; in that case
                    // the whole logo copy is skipped, so a rerun does not copy the logos again.
                    b = Directory.EnumerateFiles(copy1).Any();
                }

                // Logo values are split on backslashes so that only the last segment is used as
                // the file name.
                string[] stringSeparators = new string[] { @"\" };

                if (!b)
                {
                    ds = objWebUpgrade.Getuser_infoList();
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                try
                                {
                                    // Example: Logo1 "images\logo.png" splits to
                                    // ["images","logo.png"], length 2, so ~/images/logo.png is
                                    // copied to copy1\logo.png. A value without a backslash, such
                                    // as "logo.png", takes the else branch and is copied from
                                    // ~/logo.png. One try covers both logos, so if Logo1 fails for
                                    // a row, that row's Logo2 is skipped too.
                                    string[] l1 = Convert.ToString(ds.Tables[0].Rows[i]["Logo1"]).Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                                    string[] l2 = Convert.ToString(ds.Tables[0].Rows[i]["Logo2"]).Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                                    if (l1.Length > 1)
                                    {
                                        // File.Copy without the overwrite flag throws if the
                                        // target already exists; the empty catch then moves on to
                                        // the next row.
                                        File.Copy(Server.MapPath(@"~/images/" + l1[l1.Length - 1]), copy1 + "\\" + l1[l1.Length - 1]);
                                    }
                                    else
                                    {
                                        File.Copy(Server.MapPath("~/" + Convert.ToString(ds.Tables[0].Rows[i]["Logo1"])), copy1 + "\\" + Convert.ToString(ds.Tables[0].Rows[i]["Logo1"]).Replace(@"images\", ""));
                                    }
                                    if (l2.Length > 1)
                                    {
                                        File.Copy(Server.MapPath(@"~/images/" + l2[l2.Length - 1]), copy1 + "\\" + l2[l2.Length - 1]);
                                    }
                                    else
                                    {
                                        File.Copy(Server.MapPath("~/" + Convert.ToString(ds.Tables[0].Rows[i]["Logo2"])), copy1 + "\\" + Convert.ToString(ds.Tables[0].Rows[i]["Logo2"]).Replace(@"images\", ""));
                                    }
                                }
                                catch (Exception ex)
                                { }
                            }
                        }
                    }
                }

                // Start - Cover Reportservice reports - Assets
                if (General.IsWebPayrollDB())
                {
                    // The report-asset and milestone copies run only when General.IsWebPayrollDB
                    // is true; the face-model import below runs for every successful upgrade.
                    General.copyFiles();
                    General.copyMileStone();
                }

                // Start - Import FaceAPIModel/TrainedFaces folder
                General.copyAllFiles_FaceApi(
                    Convert.ToString(this.Page.MapPath(@"~/FaceAPIModel/TrainedFaces/")), 
                    Convert.ToString(General.GetUserDataPath(@"/FaceAPIModel/TrainedFaces/")), 
                    Convert.ToString(Page.MapPath(@"~/FaceAPIModel/TrainedFaces_Copied"))
                    );
                // END - Import FaceAPIModel/TrainedFaces folder
            }

            // The flag is cleared whether or not the upgrade succeeded, so other sessions get the
            // button back on their next page load.
            WebUpgrade.isUpgradeInProgress = false;

            //***********end-process is lock***********

            if (!isSuccess)
            {
                lblErrMsg.Text = msg;
            }
            else
            {
                lblMsg.Text = successMsg;
                // After a success the button and admin paragraph are hidden, so the upgrade cannot
                // be started again from this page.
                btnUpgrade.Visible = false;
                paraAdmin.Visible = false;
            }
        }
        catch (System.Exception ex)
        {
            // The flag is cleared before redirecting; without this the static flag would keep
            // every admin locked out until the application restarts.
            WebUpgrade.isUpgradeInProgress = false;

            // The exception is stored in a shared static field so the error page can read it after
            // the redirect.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");

        }
    }

    protected void btnLogOut_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/LogOff.aspx");
    }

    /// <summary>
    /// Counts subdirectories as well as files; if the path does not exist,
    /// Directory.EnumerateFileSystemEntries throws instead of returning.
    /// </summary>
    public bool IsDirectoryEmpty(string path)
    {
        return !Directory.EnumerateFileSystemEntries(path).Any();
    }

    /// <summary>
    /// Each pair maps a source folder name under the user-data root (Key) to a target sub path
    /// (Value). A pair is processed only while its target folder is missing, so a completed move is
    /// not repeated. Example: assets/Payslip is copied into assets/Output/Payslip/ and then renamed
    /// to Payslip_Copied.
    /// </summary>
    private void copyFiles()
    {
        try
        {
            bool blnIsAssetPresent = false;
            string assets_path = General.GetUserDataPath();
            StringBuilder sb = new StringBuilder();

            List<KeyValuePair<string, string>> dynCopyPath = new List<KeyValuePair<string, string>>();
            dynCopyPath.Add(new KeyValuePair<string, string>("TaxProjection", "/Output/TaxProjection/"));
            dynCopyPath.Add(new KeyValuePair<string, string>("Payslip", "/Output/Payslip/"));
            dynCopyPath.Add(new KeyValuePair<string, string>("Form16", "/Output/Form16/"));
            dynCopyPath.Add(new KeyValuePair<string, string>("EmpDoc", "/InvestmentDocs/"));

            foreach (var dynKey in dynCopyPath)
            {
                sb.Clear();
                if (!Directory.Exists(assets_path + dynKey.Value))
                {
                    sb.Append("Copying process started for:"); sb.Append(dynKey.Key); sb.Append("   |   ");
                    sb.Append("Defined common path:"); sb.Append(assets_path); sb.Append("   |   ");
                    sb.Append("Source sub path:"); sb.Append(dynKey.Key); sb.Append("   |   ");
                    sb.Append("Destination sub path:"); sb.Append(dynKey.Value);
                    // Each processed pair writes one log entry; a missing source only adds "Source
                    // not found" to that entry, and the loop goes on.
                    if (Directory.Exists(assets_path + @"/" + dynKey.Key))
                    {
                        sb.Append("   |   ");
                        sb.Append("Directory found proceeding for copy.");
                        // Passes relative paths; copyAll puts the user-data root in front of both
                        // of them.
                        blnIsAssetPresent = copyAll(@"/" + dynKey.Key + "/", dynKey.Value);
                        if (blnIsAssetPresent)
                        {
                            sb.Append("   |   ");
                            sb.Append("File Copied successfully for "); sb.Append(dynKey.Key);
                            // EmpDoc keeps its name because copyMileStone later reads files from
                            // assets/EmpDoc/.
                            if (dynKey.Key != "EmpDoc")
                            {
                                Directory.Move(assets_path + @"/" + dynKey.Key + "/", assets_path + @"/" + dynKey.Key + "_Copied/");
                                sb.Append("   |   ");
                                sb.Append("File renamed successfully for "); sb.Append(dynKey.Key);
                            }
                        }
                        else
                        {
                            sb.Append("   |   ");
                            sb.Append("Copying failed for :"); sb.Append(dynKey.Key);
                        }
                    }
                    else
                    {
                        sb.Append("   |   ");
                        sb.Append(" Source not found for "); sb.Append(dynKey.Key);
                    }

                    GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath(@"~/ErrorInfo/");
                    GlobalFunctions.WriteLog(sb.ToString(), dynKey.Key, "CopyFiles Process Log");
                }
            }

            // If an EmpDoc_Copied folder exists, it is renamed back to EmpDoc. Directory.Move
            // throws if EmpDoc already exists; the outer catch then logs the error.
            if (Directory.Exists(assets_path + @"/EmpDoc_Copied")) {
                Directory.Move(assets_path + @"/EmpDoc_Copied/", assets_path + @"/EmpDoc/");
                GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath(@"~/ErrorInfo/");
                GlobalFunctions.WriteLog("EmpDoc_Copied renamed to EmpDoc", "EmpDoc", "Empdoc_copied rename process log");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath(@"~/ErrorInfo/");
            GlobalFunctions.WriteLog(ex, "Tax/Payslip/Investment", "CopyFiles_P");
        }
    }

    /// <summary>
    /// Copies files recursively and overwrites any existing ones. Recursive calls pass isFullPath
    /// true because DirectoryInfo.FullName is already absolute. The method returns true even when
    /// the source folder is missing, and false only when an exception is thrown; files copied
    /// before that exception stay in place.
    /// </summary>
    private bool copyAll(string strSource, string strTarget, bool isFullPath = false)
    {
        try
        {
            string assets_path = isFullPath ? "" : General.GetUserDataPath();
            DirectoryInfo source = new DirectoryInfo(assets_path + strSource);
            DirectoryInfo target = new DirectoryInfo(assets_path + strTarget);


            if (Directory.Exists(source.FullName))
            {
                Directory.CreateDirectory(target.FullName);
                foreach (FileInfo fi in source.GetFiles())
                {
                    fi.CopyTo(Path.Combine(target.FullName, fi.Name), true);
                }

                foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
                {
                    DirectoryInfo nextTargetSubDir =
                        target.CreateSubdirectory(diSourceSubDir.Name);
                    // Each subfolder is created under the target and then filled by the same
                    // method, so the whole tree is copied.
                    copyAll(diSourceSubDir.FullName, nextTargetSubDir.FullName, true);
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath(@"~/ErrorInfo/");
            GlobalFunctions.WriteLog(ex, "Tax/Payslip/Investment", "CopyFiles_C");
            return false;
        }
    }

    /// <summary>
    /// Each row pairs a milestone name (MM_NAME) with a document name (ME_DOCNAME). Each matching
    /// file is moved out of assets/EmpDoc into assets/Milestone/&lt;MM_NAME&gt;/, and the run ends
    /// with one summary log entry.
    /// </summary>
    private void copyMileStone()
    {
        try
        {
            string _Path = "";
            string _ActualPath = "";
            string _ActualFileName = "";
            string assets_path = General.GetUserDataPath();
            int _Totatl = 0;
            int _Moved = 0;
            int _NotMoved = 0;
            StringBuilder sb = new StringBuilder();

            objWebUpgrade = new WebUpgrade(Convert.ToString(Session["Provider"]));
            DataTable dt = objWebUpgrade.getMileStonesFileCopy();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    DirectoryInfo source = new DirectoryInfo(assets_path + "/EmpDoc/");
                    // GetFiles throws if the EmpDoc folder is missing; the outer catch logs the
                    // error, and nothing is moved.
                    FileInfo[] diFileEmpDoc = source.GetFiles();
                    Directory.CreateDirectory(assets_path + @"/Milestone");

                    sb.Append("Moving process started for: MileStone");


                    if (diFileEmpDoc != null)
                    {

                        foreach (DataRow row in dt.Rows)
                        {
                            _Path = assets_path + @"/Milestone/" + Convert.ToString(row["MM_NAME"]);
                            _ActualPath = assets_path + @"/EmpDoc/" + Convert.ToString(row["ME_DOCNAME"]);
                            Directory.CreateDirectory(_Path);

                            // When no file has that exact name, FirstOrDefault returns null and
                            // Convert.ToString turns it into "", so the row is skipped without
                            // being counted.
                            _ActualFileName = Convert.ToString(diFileEmpDoc.FirstOrDefault(a => a.Name == Convert.ToString(row["ME_DOCNAME"])));

                            // Only files still in EmpDoc with no copy at the destination are
                            // counted; a file moved on an earlier run is no longer in EmpDoc, so a
                            // rerun does not count it again.
                            if (_ActualFileName != "" && File.Exists(_Path + "/" + _ActualFileName) == false)
                            {
                                _Totatl++;
                                try
                                {
                                    File.Move(_ActualPath, (_Path + "/" + _ActualFileName));
                                    _Moved++;
                                }
                                catch (Exception)
                                {
                                    // A failed move is only counted, and the loop continues with
                                    // the next row.
                                    _NotMoved++;
                                }
                            }
                        }
                    }
                    // Example summary: three candidates with one failed move logs "Total files:3,
                    // Files moved:2, Not moved files:1".
                    sb.Append(" Process completed successfully. Total files:"); sb.Append(_Totatl);
                    sb.Append(", Files moved:"); sb.Append(_Moved);
                    sb.Append(", Not moved files:"); sb.Append(_NotMoved);

                    GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath(@"~/ErrorInfo/");
                    GlobalFunctions.WriteLog(sb.ToString(), "Milestone", "MoveFiles Process Log");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.LogFilePath = HttpContext.Current.Server.MapPath(@"~/ErrorInfo/");
            GlobalFunctions.WriteLog(ex, "Milestone", "Moving");
        }

    }
}
