/*
 * Web Forms page whose load handler sends each request to the log-off page; a private helper can
 * save a base64 photo posted in the form as a JPEG.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;

public class ImageConversions : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Photo folder passed to General.GetUserDataPath.
    /// </summary>
    string ImageConversion_imgPath = "/VisitorPhoto";

    protected void Page_Load(object sender, EventArgs e)
     {
         try
         {
             // Any exception from the redirect is caught and ignored.
             Response.Redirect("~/LogOff.aspx");
         }
         catch (Exception)
         {

         }
     }


    private void CreatePhoto()
    {
        try
        {
            string imageData = Request.Form["imageData"];
            // Missing or malformed base64 throws here, and the catch swallows it, so no file is
            // written.
            byte[] data = System.Convert.FromBase64String(imageData);

            // FileMode.Create overwrites an earlier file; visitorId 42 gives "Img42.jpg", a
            // missing session value gives "Img.jpg".
            FileStream fs = new FileStream(General.GetUserDataPath(ImageConversion_imgPath, "Img" + Convert.ToString("" + Session["visitorId"]) + ".jpg"), FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryWriter bw = new BinaryWriter(fs);

            bw.Write(data);
            bw.Flush();
            bw.Close();
            fs.Close();
        }
        catch (Exception)
        {

        }
    }

}
