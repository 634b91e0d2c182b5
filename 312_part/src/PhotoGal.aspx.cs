/*
 * Shows a photo gallery page: on first load it checks page access, sets the menu title, and lists
 * the subfolders of the user data path for the gallery folder in a drop-down. With no subfolders
 * it shows an info message and greys out and disables the photo button. The theme is set in
 * PreInit, before the page builds its controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;


public partial class PhotoGal : System.Web.UI.Page
{
    string SelfServicePhotoGal_docPath = "/PhotoGallery";

   protected void Page_Load(object sender, EventArgs e)
    {
        lblErrorMsg.Text = "";

        if (!IsPostBack)
        {
            // A result of zero ends loading early, leaving the title and folder list unset.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();

             AddDirectoryList(DropDownList1);

             if (DropDownList1.Items.Count == 0)
             {
                 Message.ShowInfo_UP(this, "No details available","Info");

                 btnPhoto.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#808080");
                 btnPhoto.Disabled = true;
             }

        }
    }


   private void AddDirectoryList(DropDownList objListbox)
   {
       System.Text.StringBuilder StrFileList = new System.Text.StringBuilder();

       // Errors reading the folders are swallowed, which can leave the list empty and trigger the
       // no-details message.
       try
       {

           DirectoryInfo objDir = new DirectoryInfo(General.GetUserDataPath(SelfServicePhotoGal_docPath));

           DirectoryInfo[] objDirInfo = objDir.GetDirectories();

           objListbox.Items.Clear();

           foreach (DirectoryInfo objDirInf in objDirInfo)
           {
               objListbox.Items.Add(new ListItem(objDirInf.Name));

           }
       }
       catch (Exception)
       {
       }
   }

   private void Page_PreInit(object sender, EventArgs e)
   {
       Page.Theme = General.LoadTheme();
   }
}
