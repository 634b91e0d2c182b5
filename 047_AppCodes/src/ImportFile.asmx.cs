/*
 * Exposes two ASP.NET web service operations for bringing data files into the application. One
 * passes a delimited file to the candidate importer and turns the count of saved rows and the
 * error-file name into a message. The other writes an uploaded file below a folder taken from the
 * session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using CyleZa;
using SpineCommon;


/// <summary>
/// Summary description for ImportFile
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class ImportFile : System.Web.Services.WebService
{
    public ImportFile()
    {
    }

    #region Candidate Master
    /// <summary>
    /// EnableSession gives this call access to session state; ImportCandidateList sets mFileName by
    /// ref to the error-list file.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string SaveCandidateDataFile(string mFilePath, string mDelimitor, string fieldList, bool forUpdate, int ReadLinePos)
    {
        #region Data Declaration
        DataSet mds = null;
        DataView mdv = new DataView();
        int rowCount = 0;
        string mFileName = "";
        string ms_err = "";
        #endregion

        CyleZa.CandidateMaster clsCandidateMaster = new CyleZa.CandidateMaster();

        rowCount = clsCandidateMaster.ImportCandidateList(mFilePath, mDelimitor, fieldList, forUpdate, ReadLinePos,ref mFileName);
        // For example, 12 saved rows gives "12 Records are saved." with the error file name
        // appended directly after "file".
        ms_err = rowCount.ToString() + " Records are saved.\n\n To view the error list check the following file" + mFileName;
        return ms_err;
    }
    #endregion

    [WebMethod]
    public bool UploadDataFile(string mfilepath, object mFileUp)
    {
        // Builds an app-relative path under the session's "MapDocPath" folder, which is mapped to
        // a disk path before saving.
        string path = "~\\" + Session["MapDocPath"] + "\\UploadData";

        string mfilename = General.DecodeData(mfilepath);
        FileUpload mFile = new FileUpload();
        mFile = (FileUpload)mFileUp;

        try
        {
            mFile.SaveAs(Server.MapPath(path));

            return true;
        }
        catch (Exception e)
        {
            // Any save failure is reported only as false, and the exception itself is not passed
            // on.
            return false;
        }
    }

}
