/*
 * Renders a gallery of linked images for a subfolder named in the "dirname" query string, on first
 * load only. The folder is resolved under the user's photo gallery data path and rejected if it
 * lands outside that base. Each file found becomes an anchor wrapping an image, and the markup is
 * written into Literal1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Text;

public partial class PhotoGalNew : System.Web.UI.Page
{
    string SelfServicePhotoGal_docPath = "/PhotoGallery";
    protected void Page_Load(object sender, EventArgs e)
    {
        String photoDir = "";


        if (!IsPostBack)
        {

            StringBuilder sb = new StringBuilder();
            string path = General.GetUserDataPath(SelfServicePhotoGal_docPath);
            photoDir = Convert.ToString(Request.QueryString["dirname"]);
            // The trailing separator makes the prefix check below reject sibling folders whose
            // names merely begin with the base folder's name.
            string basePath = Path.GetFullPath(path + "\\");
            string fullPath = string.IsNullOrEmpty(photoDir) ? null : Path.GetFullPath(path + "\\" + photoDir);
            // GetFullPath collapses ".." segments, so a dirname that climbs out of basePath fails
            // this check and gets the same message as a missing dirname.
            if (fullPath != null && !fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                Response.Write("No details available.");
            }
            else if (!string.IsNullOrEmpty(photoDir))
            {
                path = fullPath;

                DirectoryInfo di = new DirectoryInfo(path);

                // Only the folder's top level is listed, and every file is included whatever its
                // type.
                FileInfo[] FileList = di.GetFiles();

                foreach (FileInfo file in FileList)
                {

                    sb.Append("<a href='" + HttpUtility.HtmlEncode(General.GetImagePath("/PhotoGallery/" + photoDir , file.Name, "")) + "' >");
                    sb.Append("<img src='" + HttpUtility.HtmlEncode(General.GetImagePath("/PhotoGallery/" + photoDir , file.Name, "")) + "' />");
                    sb.Append(" </a> ");
                }

                // An empty builder here means the folder held no files.
                if (sb.Length == 0)
                    sb.Append("Photos not found.");
                Literal1.Text = sb.ToString();
                // PassThrough emits the markup unencoded, which is why each URL was HTML-encoded
                // as it was appended.
                Literal1.Mode = LiteralMode.PassThrough;
            }
            else
                Response.Write("No details available.");
        }
    }    

}
