/*
 * Sends a requested file as a download only after checking that the signed-in employee may see it.
 * Page_Load decodes the query values into the page's fields and reads the employee code from
 * session. It then requires the code sent in the request to equal that session code and applies a
 * per-page-type rule, usually a match on the file name. Authorised requests go to one of two
 * download methods, chosen by the appd flag. Those methods write the file straight into the
 * response.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using BridaFen;

public class fdmMgr : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblMsg;
    protected HtmlForm form1;

    /// <summary>
    /// These fields are filled from the query string in Page_Load, each passed through
    /// General.DecodeData, and they stay empty when their parameter is absent.
    /// </summary>
    string mFileName = "";
    string mFilePath = "";
    string mAppDirectory = "";

    string mPageType = "";
    string mCode = "";

    /// <summary>
    /// Casts the current context's profile to DefaultProfile, so it fails if the configured profile
    /// is of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        int mEmpId;
        bool mAuthorisedToView = false;
        string mEmpTCode;

        // The new-employee flag is set before General.GetCurrentEmp runs, and nothing here resets
        // it when the session value is not "Y".
        if (Convert.ToString(Session["isNewEmployee"]) == "Y")
        {
            General.NewEmployee = true;
        }

        mEmpId = General.GetCurrentEmp();
        mAuthorisedToView = false;

        if (Request["fpath"] != null)
        {
            mFilePath = General.DecodeData(Convert.ToString(Request["fpath"]));
        }

        if (Request["fname"] != null)
        {
            mFileName = General.DecodeData(Convert.ToString(Request["fname"]));
        }

        if (Request["appd"] != null)
        {
            mAppDirectory = General.DecodeData(Convert.ToString(Request["appd"]));
        }

        if (Request["pagetype"] != null)
        {
            mPageType = General.DecodeData(Convert.ToString(Request["pagetype"]));
        }

        if (Request["cdInfo"] != null)
        {
            mCode = General.DecodeData(Convert.ToString(Request["cdInfo"]));
        }

        mEmpTCode = Convert.ToString(Session["EmpTCode"]);

        // All checks start only when General.IsContain accepts the trimmed, lower-cased path and
        // both cdInfo and pagetype are present. Otherwise mAuthorisedToView stays false and
        // "Invalid Request" is shown.
        if (General.IsContain(mFilePath.Trim().ToLower()) == true && string.IsNullOrEmpty(mCode) == false && string.IsNullOrEmpty(mPageType) == false)
        {
            // The code sent in the request must equal the employee code held in session. Each page
            // type then adds its own test.
            if (mCode == mEmpTCode)
            {
                if (mPageType == "payslip")
                {
                    // With an employee code of E42, the name "slip_E42_a.pdf" contains "_E42_" and
                    // passes.
                    if (mFileName.Contains("_" + mEmpTCode + "_") == true)
                    {
                        mAuthorisedToView = true;
                    }
                }
                else if (mPageType == "ctc")
                {
                    // Here only the leading underscore is needed, so "ctc_E42.pdf" passes.
                    if (mFileName.Contains("_" + mEmpTCode) == true)
                    {
                        mAuthorisedToView = true;
                    }
                }
                else if (mPageType == "taxprojection")
                {
                    // Tax projection names must carry the code after a hyphen, as in "tp-E42.pdf".
                    if (mFileName.Contains("-" + mEmpTCode) == true)
                    {
                        mAuthorisedToView = true;
                    }
                }
                else if (mPageType.Contains("form16") == true)
                {
                    EmpInfo oEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
                    oEmp.CallFill_EmpInfo(mEmpId);

                    // The employee's PAN comes from EmpInfo for mEmpId. A null PanNo becomes an
                    // empty string.
                    string lPanNo = Convert.ToString(oEmp.PanNo ?? "");

                    // Part B needs the underscore-wrapped employee code in the name, while part A
                    // and the government part B need the PAN.
                    if (mPageType == "form16-partb")
                    {
                        if (mFileName.Contains("_" + mEmpTCode + "_") == true)
                        {
                            mAuthorisedToView = true;
                        }
                    }
                    else if (mPageType == "form16-parta")
                    {
                        if (mFileName.Contains(lPanNo) == true)
                        {
                            mAuthorisedToView = true;
                        }
                    }
                    else if (mPageType == "form16-partb-gov")
                    {
                        if (mFileName.Contains(lPanNo) == true)
                        {
                            mAuthorisedToView = true;
                        }
                    }
                }

                else if (mPageType == "mydoc")
                {
                    EmpPersonalDetail mEmp = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
                    SqlDataSource mSource = new SqlDataSource();
                    mEmp.CallFill_EmpMileStone(ref mSource, mEmpId);

                    DataView result = (DataView)mSource.Select(DataSourceSelectArguments.Empty);
                    // Single quotes are doubled so the name stays one literal in the DataView
                    // filter, e.g. a'b.pdf becomes 'a''b.pdf'. Access is granted when any
                    // milestone row of this employee has that document name.
                    result.RowFilter = " ME_DOCNAME = '" + mFileName.Replace("'", "''") + "'";

                    DataTable dt = result.ToTable();
                    if (dt.Rows.Count > 0)
                    {
                        mAuthorisedToView = true;
                    }
                }
                else if (mPageType == "mydochr")
                {
                    // This type does not check the file name. It depends only on
                    // General.ValidateRoleEmp with the list "3,18" as given.
                    if (General.ValidateRoleEmp("3,18") == true)
                    {
                        mAuthorisedToView = true;
                    }
                }
                else if (mPageType == "docxbuilder")
                {
                    if (mFileName.Contains("_" + mEmpTCode + "_") == true)
                    {
                        mAuthorisedToView = true;
                    }
                }
                else if (mPageType == "letterwriting")
                {
                    if (mFileName.Contains("_" + mEmpTCode + "_") == true)
                    {
                        mAuthorisedToView = true;
                    }
                }
            }
        }

        if (mAuthorisedToView == true)
        {
            // When the file name or path is empty, nothing is sent, yet the message is still
            // cleared.
            if (mFileName != "" && mFilePath != "" && mAuthorisedToView == true)
            {
                // An appd value of "Y", in any case, maps the path inside the application. Any
                // other value goes through General.GetUserDataPath.
                if (Convert.ToString(mAppDirectory ?? "").ToUpper() == "Y")
                {
                    FileMangerLocal(mFileName, mFilePath);
                }
                else
                {
                    FileManger(mFileName, mFilePath);
                }

            }
            lblMsg.Text = "";
        }
        else
        {
            lblMsg.Text = "Invalid Request";
        }
    }

    private void FileManger(string fileName, string filePath)
    {
        try
        {
            // The path is HTML-decoded before General.GetUserDataPath resolves it to a physical
            // file.
            System.IO.FileInfo objFile = new System.IO.FileInfo(General.GetUserDataPath(Server.HtmlDecode(filePath)));

            if (objFile.Exists)
            {
                string strFileName = fileName;
                string filepath = filePath;
                filepath = objFile.FullName;
                HttpResponse response = System.Web.HttpContext.Current.Response;
                // The buffered output is cleared so that only the file reaches the client. The
                // response is sent as an attachment named after fileName, with its commas turned
                // into spaces, e.g. "a,b.pdf" becomes "a b.pdf".
                response.ClearContent();
                response.Clear();
                response.ContentType = "text/plain";
                response.AddHeader("Content-Disposition", "attachment; filename=" + strFileName.Replace(",", " ") + ";");
                response.TransmitFile(filepath);
                response.Flush();
                // Response.End stops further page processing once the file has been flushed.
                response.End();
            }
            else
            {
                Response.Write("Invalid file request !");
            }
        }
        catch (System.IO.FileNotFoundException)
        {
        }
        catch (Exception)
        {
        }
    }

    private void FileMangerLocal(string fileName, string filePath)
    {
        try
        {
            // The decoded path is resolved through Request.MapPath, so it is read as a virtual
            // path of this application.
            System.IO.FileInfo objFile = new System.IO.FileInfo(Request.MapPath(Server.HtmlDecode(filePath)));

            if (objFile.Exists)
            {
                string strFileName = fileName;
                string filepath = filePath;
                filepath = objFile.FullName;
                HttpResponse response = System.Web.HttpContext.Current.Response;
                response.ClearContent();
                response.Clear();
                response.ContentType = "text/plain";
                response.AddHeader("Content-Disposition", "attachment; filename=" + strFileName.Replace(",", " ") + ";");
                response.TransmitFile(filepath);
                response.Flush();
                // The steps match FileManger, and only the path resolution and the not-found
                // message differ.
                response.End();
            }
            else
            {
                Response.Write("Requested file does not exist on the server.");
            }
        }
        catch (System.IO.FileNotFoundException)
        {
        }
        catch (Exception)
        {
        }
    }
}
