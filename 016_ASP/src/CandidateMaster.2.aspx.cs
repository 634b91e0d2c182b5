/*
 * Code-behind for a candidate page. Activating the first view clears the message labels, turns on
 * grid paging and calls BindGrid(1). The grid's row and data-bound events then set a row label,
 * attach a client-side click script and move the header into a table header section. An uploaded
 * file is saved to a configured folder under a date-and-time name, and ResizeImage scales a
 * picture to fit given bounds. The photo link switches which photo and upload rows are visible,
 * based on values kept in ViewState.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;


public partial class CandidateMasterfrm : System.Web.UI.Page
{
    SqlConnection cnn = default(SqlConnection);
    Spine_DB oSpine = null;
    SqlCommand oSqlcmd = null;
    protected string Strsql = "";
    int intReturn = 0;
    SqlTransaction tnsaction;
    int intLoop;
    int i = 0;
    string getMessageDescription;

    protected void Page_Load(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// All four message labels are cleared before binding, so text left over from an earlier
    /// postback is not shown with the fresh grid.
    /// </summary>
    protected void View1_Activate(object sender, System.EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg0.Text = "";
        lblErrMsg1.Text = "";
        GridView1.AllowPaging = true;
        GridView1.Visible = true;

        BindGrid(1);
    }

    protected void View2_Activate(object sender, System.EventArgs e)
    {

    }

    protected void btnImport_Click(object sender, System.EventArgs e)
    {


    }
    protected void btnWeblock_Click(object sender, System.EventArgs e)
    {

    }
    protected void btnProfilelock_Click(object sender, System.EventArgs e)
    {

    }
    protected void btnUnlockProfilelock_Click(object sender, System.EventArgs e)
    {

    }

    public void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }

    private void CloseAll()
    {
    }

    public void DeleteItems()
    {
    }

    public void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // FindControl is looked up in the first cell. If the template has no lblCandidateID
            // there, the cast gives null and reading Text throws.
            Label lblCandidateID1 = (Label)(e.Row.Cells[0].FindControl("lblCandidateID"));
            // lblMsg is overwritten for each data row, so after binding it holds only the last
            // row's text; e.g. DataItemIndex 4 with ID "C12" gives "5's Coll'n C12".
            lblMsg.Text = (String.Format("{0}'s Coll'n {1}", e.Row.DataItemIndex + 1, lblCandidateID1.Text));
        }
        // RowState is a flags value, so the bitwise test also catches Edit combined with
        // Alternate.
        if ((e.Row.RowState & DataControlRowState.Edit) > 0)
        {
            int intCandidateID;
            intCandidateID = (int)(GridView1.DataKeys[e.Row.RowIndex].Value);
        }
        // Exact equality matches only plain normal or alternate rows, not edit or selected ones.
        // The link button is expected at Controls[2] of the first cell. For row index 3 the
        // handler is "return fnsetValue('3')", so a false return from the script cancels the
        // postback.
        if ((e.Row.RowState == DataControlRowState.Normal) | (e.Row.RowState == DataControlRowState.Alternate))
        {
            ((LinkButton)e.Row.Cells[0].Controls[2]).Attributes.Add("OnClick", ("return fnsetValue('" + e.Row.RowIndex + "')"));
        }
    }

    private void calculateTotalAmount()
    {
    }

    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            // Guarded by the row count; the header row is then rendered inside a thead element
            // instead of as an ordinary body row.
            GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }

    protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
    {
    }
    #region ImageFunctionality
    void SaveResumeDetails()
    {
        HttpPostedFile uploadedFile = default(HttpPostedFile);
        uploadedFile = fuResume.PostedFile;
        string fname = fuResume.FileName.ToString();
        HttpPostedFile file = default(HttpPostedFile);

        file = fuResume.PostedFile;

        //savefile
        string input = System.IO.Path.GetFileName(file.FileName);
        string fileExtension = System.IO.Path.GetExtension(input);
        // The extension is kept in ViewState so later postbacks can still read it after the upload
        // control is gone.
        ViewState["Ext"] = fileExtension;
        string ImgName = DateTime.Today.ToString("dd-MM-yyyy") + "_";
        // The time of day has its colons removed, e.g. 14:07:09.1234567 becomes 140709.1234567,
        // appended after the dd-MM-yyyy date and an underscore.
        string filenameNew = ImgName + DateTime.Now.TimeOfDay.ToString().Replace(":", "");

        // The path is built by joining the RLFilePath app setting, a backslash and the generated
        // name; of the uploaded file's own name only the extension is kept.
        file.SaveAs(System.Configuration.ConfigurationSettings.AppSettings["RLFilePath"] + "\\" + filenameNew + fileExtension);
        string strImgPath = System.Configuration.ConfigurationSettings.AppSettings["RLFilePath"] + "\\" + filenameNew + fileExtension;

    }



    void DisplayPhoto()
    {
    }
    Bitmap ResizeImage(System.Drawing.Image image, int width, int height, bool preserveAspectRatio)
    {
        int newWidth = 0;
        int newHeight = 0;

        if (preserveAspectRatio == true)
        {

            int originalWidth = image.Width;
            int originalHeight = image.Height;

            // The smaller of the two scale factors is chosen so the result fits inside both
            // bounds; e.g. 800×600 into 200×200 gives 0.25 against 0.333, so 0.25 and a 200×150
            // result.
            float percentWidth = (float)width / (float)originalWidth;
            float percentHeight = (float)height / (float)originalHeight;
            float percent = percentHeight < percentWidth ? percentHeight : percentWidth;

            newWidth = Convert.ToInt32(originalWidth * percent);
            newHeight = Convert.ToInt32(originalHeight * percent);



        }
        else
        {
            newWidth = image.Width;
            newHeight = image.Height;
        }

        System.Drawing.Image newImage = new Bitmap(newWidth, newHeight);
        using (Graphics graphicsHandle = Graphics.FromImage(newImage))
        {
            // Bicubic interpolation gives a smoother result when the picture is shrunk.
            graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);

        }

        // A new Bitmap is returned and the source image is left untouched, so the caller disposes
        // of each one separately.
        return (Bitmap)newImage;

    }


    #endregion


    private void ClearControls()
    {
    }

    protected void lnkAdd_RemovePhoto_Click(object sender, System.EventArgs e)
    {
        // ImgSource drives three cases: "No_image" shows the placeholder and returns early,
        // leaving the document rows unchanged; "DBImage" shows the uploader; any other value,
        // including a missing one, shows the current photo display.
        if (Convert.ToString(ViewState["ImgSource"]) == "No_image")
        {
            trPhoto.Visible = true;
            chkNoPhoto.Visible = true;
            img_RLImage.ImageUrl = System.Configuration.ConfigurationManager.AppSettings["ToRootURL"] + "/Images/n_image.jpg";
            trPhotoDisplay.Visible = false;
            return;
        }

        if (Convert.ToString(ViewState["ImgSource"]) == "DBImage")
        {
            fuResume.Visible = true;
            trPhotoDisplay.Visible = false;
            trPhoto.Visible = false;
            chkNoPhoto.Visible = false;
        }
        else
        {
            trPhotoDisplay.Visible = true;
            fuResume.Visible = false;
            trPhoto.Visible = false;
            chkNoPhoto.Visible = false;
        }
        // Only this exact permission string shows the upload rows. The repeater is bound but kept
        // hidden until lnkViewUploadedDocs is used.
        if (Convert.ToString(ViewState["8"]) == "View|Add|Edit|Delete|Print")
        {
            trUploadDoc.Visible = true;
            trUploadDoc.Visible = true;
            trUploadView.Visible = true;

            RepeaterDocDetails.DataBind();
            RepeaterDocDetails.Visible = false;

            lnkViewUploadedDocs.Visible = true;

        }
        else
        {
            trUploadDoc.Visible = false;
            trUploadDoc.Visible = false;
            trUploadView.Visible = false;
        }
    }

    protected void btnProfileSave0_Click(object sender, System.EventArgs e)
    {
    }

}
