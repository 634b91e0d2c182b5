/*
 * Takes one posted file, checks its extension with General.ValidateUploadFileType and saves it
 * under a fixed server folder, showing a rejection in lblErrMsg; exceptions go to
 * GlobalFunctions.gException before redirecting to ErrorPage.aspx.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using System.IO;

public class UploadFile : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblHeading;
    protected Label lblErrMsg;
    protected FileUpload FileUpload1;
    protected Button btnUpload;

    #region "Page Event"

    #region "Properties"
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    { 

    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Keeps only the last path segment, so a client-sent "C:\docs\a.pdf" becomes "a.pdf".
            string fileName = Path.GetFileName(FileUpload1.FileName);
            // Used only for Extension, such as ".pdf".
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            if (!General.ValidateUploadFileType(fi.Extension))
            {
                lblErrMsg.Text = "Invalid file format, file can not be uploaded.";
                return;
            }
            FileUpload1.SaveAs(Path.Combine("C:\\InetPub\\", fileName));
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false skips ending the response, avoiding a ThreadAbortException.
            Response.Redirect("ErrorPage.aspx", false);
        }
    }
    #endregion

    #region "Events"
    private void Page_PreInit(object sender, EventArgs e)
    {
        // A theme can only be set in PreInit or earlier.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion
}
