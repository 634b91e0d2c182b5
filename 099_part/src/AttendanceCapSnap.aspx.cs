/*
 * Runs a Web Forms page where face images are registered and managed for attendance, with a list
 * view (MultiView1 index 0) and a capture view (index 1). On first load it checks the feature flag
 * and page access, reads the face settings, and picks a mode from the decoded CallFrm value: "emp"
 * locks the page to the session employee, and "HOD" lists employees to choose from. On save, the
 * client posts a JSON array of base64 images in hdnImage and descriptor text in hdnTrainedData.
 * btnSave_Click replaces the employee's image folder with numbered .txt files and writes a
 * "<emp_t_code>.json" descriptor. GetEmpData and BindImage read those numbered files back. The
 * grid handlers all rely on the column indexes that assignConstValues sets on every request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using SpineEssData;
using SpineAttendance;
using SpineWorkFlow;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Web.Services;

public partial class Atten_AttendanceCap : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    #region Global Variable

    /// <summary>
    /// Relative root where each employee gets a subfolder named by emp_t_code, holding one text
    /// file per captured face, e.g. "E012/E012_1.txt".
    /// </summary>
    const string Attendance_DocPath = "/AttenEmpImage/";
    /// <summary>
    /// Relative folder for the per-employee "&lt;emp_t_code&gt;.json" descriptor file, written from
    /// hdnTrainedData and deleted together with the image folder.
    /// </summary>
    const string AttendanceFaceApi_DocPath = "/FaceAPIModel/TrainedFaces/";

    /// <summary>
    /// GridView1 cell indexes. assignConstValues sets them from 0 to 14 in the order of its name
    /// list, so cEmpCode is 2, cEmpTCode is 3 and cImage1 is 5.
    /// </summary>
    public int cChk;
    public int cEdit;
    public int cEmpCode;
    public int cEmpTCode;
    public int cEmpName;
    public int cImage1;
    public int cImage2;
    public int cImage3;
    public int cImage4;
    public int cImage5;
    public int cImage6;
    public int cImage7;
    public int cImage8;
    public int cImage9;
    public int cImage10;

    /// <summary>
    /// Mapped descriptor folder, set only inside btnSave_Click.
    /// </summary>
    string strBaseFolder;
    string strFinalPath;
    /// <summary>
    /// Mapped image root. Page_Load sets it on every request before any event handler runs, and
    /// BindImage, DeleteImpImage and the save path check rely on it.
    /// </summary>
    string strMappedPath;
    #endregion

    /// <summary>
    /// Shape of one element of the JSON array posted in hdnImage. Saving uses only base64Image, and
    /// the list position gives the file number.
    /// </summary>
    public class EmployeeBase64Images
    {
        public string emp_t_code { get; set; }
        public string base64Image { get; set; }
    }

    #region PreInit

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        //Get Selected Theme and Assign to Page Theme
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblErrMsg1.Text = string.Empty;
        lblMsg.Text = string.Empty;
        lblMsg1.Text = string.Empty;

        // Must run before any grid event or FillGrid reads the column index fields.
        assignConstValues();
        strMappedPath = General.GetUserDataPath(Attendance_DocPath);
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            string menuTitle = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            lblHeader.Text = menuTitle;
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            // ValidateEssKey fills FaceDetection from the session module key. When the flag is
            // false, only the message is shown and no view is activated.
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if (objEss.FaceDetection == false)
            {
                lblErrMsg.Text = "This feature is not available";
            }
            else if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                // Failed access stops here, so no view and no mode are set.
                return;
            }
            else
            {
                // CallFrm arrives encoded. The decoded mode is kept in a hidden field, so
                // postbacks still see it after the query string is no longer read.
                hdnCallFrom.Value = (Convert.ToString(Request["CallFrm"] ?? "").Length > 0) ? General.DecodeData(Request["CallFrm"]) : "";
                // Both calls read AttenFaceSett.json. The first sets the column count used by the
                // grid, and the second passes the whole settings JSON to the client script.
                getFaceDataSetup();
                GetAttenFaceSett();
                if (Convert.ToString(hdnCallFrom.Value ?? "") == "HR")
                {
                    int emp_code = General.GetCurrentEmp();
                    General.ValidateRoleEmp("3,4");
                }

                // The values are qualified column names. FillGrid puts the value straight into the
                // LIKE filter and sorts by the part after the dot.
                cboFields.Items.Add(new ListItem("Employee Name", "empinfo.emp_name"));
                cboFields.Items.Add(new ListItem("Employee Code", "empinfo.Emp_t_code"));
                if (Convert.ToString(hdnCallFrom.Value ?? "") == "emp")
                {
                    // Uses the "name-code-tcode" format that HdnEmp_ValueChanged and
                    // GridView1_SelectedIndexChanged also produce.
                    lEmpName.Text = Convert.ToString(Session["EmpName"]) + "-" + Convert.ToString(Session["EmpCode"]) + "-" + Convert.ToString(Session["EmpTCode"]);
                    lblEmpTCode.Text = Convert.ToString(Session["EmpTCode"]);
                    lblEmpName.Text = Convert.ToString(Session["EmpName"]);
                    GetEmpData(lblEmpTCode.Text);
                    divEmpSelect.Attributes.Add("class", "hidden");
                    imgEmpSelect.Visible = false;
                    rdbAddOption.Attributes.Add("class", "hidden");
                    btnReport.Visible = false;
                    // Any mode other than "emp" or "HOD" falls through to the "Invalid Request"
                    // branch below.
                    MultiView1.ActiveViewIndex = 1;
                }
                else if (Convert.ToString(hdnCallFrom.Value ?? "") == "HOD")
                {
                    MultiView1.ActiveViewIndex = 1;
                }
                else
                {
                    lblErrMsg.Text = "Invalid Request";
                }

            }
        }
    }

    #endregion

    #region Control Events

    /// <summary>
    /// Client script sets HdnEmp to "name-code-tcode". The text is split on "-" with empty parts
    /// dropped, and only exactly three parts are accepted: "Name-12-E012" gives name "Name" and
    /// t-code "E012". A name containing a hyphen yields more parts, so nothing is loaded.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Passes false so HdnEmp, the value being handled, is not cleared.
        ResetData(false);
        lEmpName.Text = HdnEmp.Value;
        if (lEmpName.Text.Trim() != "")
        {
            string[] separator = new string[] { "-" };
            string[] splitSelf = lEmpName.Text.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            if (splitSelf.Length == 3)
            {
                if (splitSelf.Length > 0)
                {
                    lblEmpTCode.Text = Convert.ToString(splitSelf[2] ?? "");
                    lblEmpName.Text = splitSelf[0];
                    GetEmpData(lblEmpTCode.Text);
                }
            }
        }
    }
    /// <summary>
    /// Saves only when an employee is selected and images were posted. Both targets are built from
    /// the t-code label text and must resolve inside their roots, or nothing is written.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (lEmpName.Text.Trim() != string.Empty && hdnImage.Value != string.Empty && lblEmpTCode.Text != string.Empty)
            {
                strBaseFolder = General.GetUserDataPath(AttendanceFaceApi_DocPath);
                string strMappedFolder = General.GetUserDataPath(Attendance_DocPath, lblEmpTCode.Text);

                if (!IsInsideFolder(strMappedFolder, strMappedPath)
                    || !IsInsideFolder(System.IO.Path.Combine(strBaseFolder, lblEmpTCode.Text + ".json"), strBaseFolder))
                {
                    this.lblErrMsg.Text = "Record not saved.";
                    this.lblErrMsg1.Text = "Record not saved.";
                    return;
                }

                // The old folder is removed first so the new set fully replaces it. If an earlier
                // save wrote 10 images and this one writes 8, E012_9.txt and E012_10.txt would
                // otherwise remain and GetEmpData would return them.
                if (General.CheckDirectoryExists(strMappedFolder))
                {
                    Directory.Delete(strMappedFolder, true);
                }
                General.CreateDirectory(strMappedFolder);
                General.CheckDirectoryExists_Create(strBaseFolder);

                // Malformed JSON throws here and is reported by the catch as "Record not saved.".
                var items = JsonConvert.DeserializeObject<List<EmployeeBase64Images>>(hdnImage.Value);
                if (items != null && items.Count > 0)
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        // Files are numbered from 1 in list order, e.g. three images give
                        // E012_1.txt, E012_2.txt and E012_3.txt, matching the Img1 to Img10 slots
                        // read by BindImage.
                        WriteBase64File(items[i].base64Image, lblEmpTCode.Text + "_" + Convert.ToString(i + 1) + ".txt", strMappedFolder);
                    }
                    // The descriptor text is written unchanged and overwrites any existing file.
                    // It is written only when at least one image was posted.
                    WriteLabelDescriptors(hdnTrainedData.Value, System.IO.Path.Combine(strBaseFolder, lblEmpTCode.Text + ".json"));
                }
                // Option 0 stays on the capture view and reloads the saved faces; any other option
                // refreshes the list and returns to it.
                if (rdbAddOption.SelectedIndex == 0)
                {
                    GetEmpData(lblEmpTCode.Text);
                    lblMsg.Text = "Faces Saved Successfully";
                    lblMsg1.Text = "Faces Saved Successfully";
                }
                else
                {
                    FillGrid();
                     MultiView1.ActiveViewIndex = 0;
                }

            }
        }
        catch (Exception Ex)
        {
            this.lblErrMsg.Text = "Record not saved.";
            this.lblErrMsg1.Text = "Record not saved.";
        }
    }
    /// <summary>
    /// After clearing the fields, this reuses HdnEmp_ValueChanged with null arguments. With an
    /// empty HdnEmp, that only resets the labels and hidden fields.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        lblEmpName.Text = string.Empty;
        hdnTrainedData.Value = string.Empty;
        hdnImage.Value = string.Empty;
        HdnEmp.Value = string.Empty;
        HdnEmp_ValueChanged(null, null);
    }

    /// <summary>
    /// For the header row, the first image heading spans the configured number of columns, and the
    /// other nine image headings are hidden. Header and data rows both hide the employee code
    /// column.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cImage1].Attributes.Add("colspan",hdnNoOfImages.Value);
                e.Row.Cells[cImage1].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[cImage2].Visible = false;
                e.Row.Cells[cImage3].Visible = false;
                e.Row.Cells[cImage4].Visible = false;
                e.Row.Cells[cImage5].Visible = false;
                e.Row.Cells[cImage6].Visible = false;
                e.Row.Cells[cImage7].Visible = false;
                e.Row.Cells[cImage8].Visible = false;
                e.Row.Cells[cImage9].Visible = false;
                e.Row.Cells[cImage10].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cEmpCode].Visible = false;
                // Hides the image columns beyond the configured count: "8" hides 9 and 10, "9"
                // hides 10, and any other value, such as "10", shows all ten.
                if(hdnNoOfImages.Value == "8")
                {
                    e.Row.Cells[cImage9].Visible = false;
                    e.Row.Cells[cImage10].Visible = false;
                }
                else if (hdnNoOfImages.Value == "9")
                {
                    e.Row.Cells[cImage10].Visible = false;
                }
            }


            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Fills the image controls only on data rows, because header rows have no Img
                // controls.
                BindImage(e);    
            }
        }
        catch (Exception Ex)
        {
            this.lblErrMsg.Text = "Something Went Wrong!";
            lblErrMsg1.Text = "Something Went Wrong!";
        }
    }
    /// <summary>
    /// Re-queries instead of reusing old data, because the grid's data source is not kept between
    /// requests.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        lblMsg.Text = (GridView1.Rows.Count == 0) ? "No Data Found" : "";
        lblMsg1.Text = (GridView1.Rows.Count == 0) ? "No Data Found" : "";
    }


    /// <summary>
    /// Reads the name and t-code from bound cells, using the reflected indexes, and the code from
    /// the lblEmpCode template label. From these it rebuilds the "name-code-tcode" text before
    /// loading that employee's faces.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Clears HdnEmp as well, so a later client change to it is seen as a new value.
            ResetData();
            if (GridView1.SelectedIndex >= 0)
            {
                Label lblEmpCode = (Label)GridView1.Rows[GridView1.SelectedIndex].FindControl("lblEmpCode");
                if (lblEmpCode != null)
                {
                    lEmpName.Text = Convert.ToString(GridView1.Rows[GridView1.SelectedIndex].Cells[cEmpName].Text ?? "") + "-" + lblEmpCode.Text + "-" + Convert.ToString(GridView1.Rows[GridView1.SelectedIndex].Cells[cEmpTCode].Text ?? "");
                    lblEmpTCode.Text = Convert.ToString(GridView1.Rows[GridView1.SelectedIndex].Cells[cEmpTCode].Text ?? "");
                    lblEmpName.Text = Convert.ToString(GridView1.Rows[GridView1.SelectedIndex].Cells[cEmpName].Text ?? "");
                    GetEmpData(lblEmpTCode.Text);
                    MultiView1.ActiveViewIndex = 1;
                }
            }
        }
        catch (Exception Ex)
        {
            this.lblErrMsg.Text = "Something Went Wrong!";
            lblErrMsg1.Text = "Something Went Wrong!";
        }
    }
    protected void btnRegister_Click(object sender, EventArgs e)
    {
        ResetData();
        MultiView1.ActiveViewIndex = 1;
    }
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        DeleteImpImage();
    }

    protected void btnBackToList_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.ActiveViewIndex = 0;
    }

    #endregion

    #region SearchPanel

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Toggles the filter panel: index -1 means hidden. Closing the panel also clears the search
    /// text and reloads the full list.
    /// </summary>
    protected void btnFilter_Click(object sender, EventArgs e)
    {
        if (MultiView2.ActiveViewIndex == -1)
        {
            MultiView2.ActiveViewIndex = 0;
            lblFilter.Text = " Hide Filter";
        }
        else if (MultiView2.ActiveViewIndex == 0)
        {
            txtSearch.Text = "";
            FillGrid();
            lblFilter.Text = " Filter Data";
            MultiView2.ActiveViewIndex = -1;
        }
    }

    #endregion

    #region Methods


    protected void btnReport_Click(object sender, EventArgs e)
    {
        // Forwards the current query string unchanged, so the report receives the same CallFrm and
        // menu values.
        Response.Redirect("AttendanceCapSnapReport.aspx?" + Request.QueryString.ToString());
    }

    /// <summary>
    /// Each name must match a public int field, and its list position becomes the value. A new grid
    /// column needs its name inserted at the matching position, or every later index shifts.
    /// </summary>
    private void assignConstValues()
    {
        List<string> lstConstname = new List<string>() { "cChk", 
            "cEdit", "cEmpCode", "cEmpTCode", "cEmpName", "cImage1", "cImage2", "cImage3", "cImage4", "cImage5", "cImage6", "cImage7", "cImage8", "cImage9", "cImage10" };

        //Integer Constants
        for (int i = 0; i < lstConstname.Count; i++)
        {
            this.GetType().GetField(lstConstname[i]).SetValue(this, i);
        }

    }
    /// <summary>
    /// Stores the posted base64 text exactly as received. BindImage later assigns it directly as an
    /// image URL.
    /// </summary>
    private void WriteBase64File(string text, string fileName, string imgPath)
    {
        if (!Directory.Exists(imgPath))
            Directory.CreateDirectory(imgPath);

        System.IO.File.WriteAllText(imgPath + "/" + fileName, text);
    }

    /// <summary>
    /// Both paths are resolved to full form, and the folder gets one trailing separator. This stops
    /// "C:\data\img2" from matching the folder "C:\data\img", and makes "C:\data\img\..\x" resolve
    /// to "C:\data\x", which fails. The comparison ignores case.
    /// </summary>
    private static bool IsInsideFolder(string path, string folder)
    {
        string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
    }

    private void WriteLabelDescriptors(string text, string fileName)
    {
        using (StreamWriter sw = new StreamWriter(fileName))
        sw.Write(text);
    }

    /// <summary>
    /// Returns at once in "emp" mode, which has no list. An empty condition from getFace_EmpTCode
    /// shows "No records found." without a query. In HOD mode the current employee code is passed;
    /// otherwise 0 is passed.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            lblTotalRecords.Text = string.Empty;
            if (Convert.ToString(hdnCallFrom.Value ?? "") == "emp")
            {
                return;
            }
            string whereCndition = General.getFace_EmpTCode();
            if (whereCndition != "")
            {
                SpineAttendance.DailyAttendance objAttn = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                int empCode = 0;
                if(hdnCallFrom.Value == "HOD")
                {
                    empCode = General.GetCurrentEmp();
                }
                string search = "";
                if (txtSearch.Text != "" && cboFields.SelectedValue != "")
                {
                    // Prefix match on the selected column, with single quotes doubled: "O'Neil"
                    // becomes like 'O''Neil%'.
                    search = " AND " + cboFields.Items[cboFields.SelectedIndex].Value + " like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
                DataTable dtbl = objAttn.getEmpForAttenImages(whereCndition, empCode, (int)SpineWorkFlow.WorkFlowRules.Modules.Attendance, search);


                // Sorts ascending by the unqualified column, e.g. "empinfo.emp_name" sorts by
                // "emp_name". ToTable then copies the rows in that order for binding.
                dtbl.DefaultView.Sort = cboFields.SelectedValue.Split('.')[1] + " asc";
                dtbl = dtbl.DefaultView.ToTable();

                if (dtbl != null && dtbl.Rows.Count > 0)
                {
                    this.GridView1.DataSource = dtbl;
                    this.GridView1.DataBind();
                    lblTotalRecords.Text = dtbl.Rows.Count > 0 ? "Total record(s) : " + dtbl.Rows.Count : "";
                }
                else
                {
                    this.GridView1.DataSource = null;
                    this.GridView1.DataBind();
                    lblMsg.Text = "No records found.";
                    lblMsg1.Text = "No records found.";
                }
            }
            else
            {
                lblMsg.Text = "No records found.";
                lblMsg1.Text = "No records found.";
            }
        }
        catch (Exception Ex)
        {
            this.lblErrMsg.Text = "Something Went Wrong!";
            lblErrMsg1.Text = "Something Went Wrong!";
        }
    }
    /// <summary>
    /// Checks slots 1 to 10 for "&lt;tcode&gt;_&lt;i&gt;.txt" under the employee's folder. A found
    /// file's text becomes the ImageUrl of control Img&lt;i&gt;, and a missing slot hides that
    /// control.
    /// </summary>
    private void BindImage(GridViewRowEventArgs e)
    {
        for(int i = 1; i < 11; i++)
        {
            String empTCode = e.Row.Cells[cEmpTCode].Text;
            string filePath = strMappedPath + "/" + empTCode;
            string filename = filePath + @"/" + empTCode + "_" + i.ToString() + ".txt";
            System.Web.UI.WebControls.Image file = (System.Web.UI.WebControls.Image)e.Row.FindControl(@"Img" + i.ToString());
            if (Directory.Exists(filePath) && File.Exists(filename))
            {
                string base64String = System.IO.File.ReadAllText(filename);
                if (file != null)
                {
                    file.ImageUrl = base64String;
                }
            }
            else
            {
                file.Visible = false;
            }
        }
    }
    /// <summary>
    /// Acts only on rows whose chkDetail box is both enabled and checked. The descriptor JSON is
    /// deleted only for employees whose image folder exists. The grid is reloaded only when at
    /// least one folder was removed.
    /// </summary>
    private void DeleteImpImage()
    {
        try
        {
            bool chkSelect = false;
            bool delSucc = false;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
              CheckBox  chk = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chk.Enabled && chk.Checked)
                    {
                    chkSelect = true;
                    string emp_tcode = GridView1.Rows[i].Cells[cEmpTCode].Text;
                    string filePath = strMappedPath + "/" + emp_tcode;

                    if (Directory.Exists(filePath))
                    {
                        Directory.Delete(filePath, true);
                        String fileDelMsg = string.Empty;
                      // The helper's message is shown when deleting the descriptor fails.
                      if(!  General.CheckFileExists_Delete(General.GetUserDataPath(AttendanceFaceApi_DocPath, emp_tcode + ".json"),out fileDelMsg))
                        {
                            lblErrMsg.Text = fileDelMsg;
                            delSucc = false;
                        }
                        delSucc = true;
                    }
                }
            }
            if (!chkSelect)
            {
                lblErrMsg.Text = "Select atleast one record to delete.";
                lblErrMsg1.Text = "Select atleast one record to delete.";
            }
            else if(delSucc)
            {
                FillGrid();
            }

         
        }
        catch (Exception Ex)
        {
            this.lblErrMsg.Text = "Something Went Wrong!";
            lblErrMsg1.Text = "Something Went Wrong!";
        }
    }

    /// <summary>
    /// Loads the employee's saved files matching "&lt;tcode&gt;*.txt". Each line is prefixed with
    /// "filename^", and a file's lines are joined into one string: "E012_1.txt^&lt;text&gt;". The
    /// list is sent as JSON in hidden field vEmpData, and ShowSaveImage is then run on the client.
    /// Nothing is registered when the folder does not exist.
    /// </summary>
    private void GetEmpData(string Emptcode)
    {
        String fileFolderPath = General.GetUserDataPath(Attendance_DocPath, Emptcode);
        if (General.CheckDirectoryExists(fileFolderPath))
        {
            var files = Directory.GetFiles(fileFolderPath, Emptcode + "*.txt");
            List<string> result = new List<string>();
            if (files != null)
            {
                string fileName = string.Empty;
                foreach (var filePath in files)
                {
                    // Strips the folder path and one separator, leaving only the bare file name.
                    fileName = Convert.ToString(filePath.Substring(fileFolderPath.Length + 1));
                    using (StreamReader reader = new StreamReader(filePath))
                    {
                        StringBuilder retVal = new StringBuilder();
                        while (!reader.EndOfStream)
                        {
                            retVal.Append(fileName);
                            retVal.Append("^");
                            retVal.Append(reader.ReadLine());
                        }

                        result.Add(retVal.ToString());
                    }
                }
            }

            this.Page.ClientScript.RegisterHiddenField("vEmpData", JsonConvert.SerializeObject(result));
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "showimg", "ShowSaveImage();", true);
        }

    }

   /// <summary>
   /// Clears the current selection and all posted image and descriptor data. Callers pass false
   /// when HdnEmp holds the value being processed.
   /// </summary>
   private void  ResetData(bool resetHdnEmp = true)
    {
        lblEmpTCode.Text = string.Empty;
        lblEmpName.Text = string.Empty;
        lEmpName.Text = string.Empty;
        if (resetHdnEmp)
        {
            HdnEmp.Value = string.Empty;
        }
        txtHFld.Value = string.Empty;
        hdnImage.Value = string.Empty;
        hdnTrainedData.Value = string.Empty;
    }
    /// <summary>
    /// The settings file is read line by line, and the lines are joined without separators. A
    /// missing or empty file gives the shown defaults, including 10 images. Any exception is
    /// ignored, and hdnAttenSettData is then left unchanged.
    /// </summary>
    private void   GetAttenFaceSett()
    {
        try
        {
            string filepath = General.GetUserDataPath("/AttendanceSetting/", "AttenFaceSett.json");
            StringBuilder sb = new StringBuilder();
            if (File.Exists(filepath))
            {
                using (StreamReader objstremReader = new StreamReader(filepath))
                {
                    while (!objstremReader.EndOfStream)
                        sb.Append(objstremReader.ReadLine());
                }
            }
        
            if(sb.Length == 0)
            {
                sb.Append(JsonConvert.SerializeObject(new { NoOfImages = "10", Threshold = "0.9", Euclidean_distance = "0.45", NoOfImage_MinToRevaluate = "8" }));
            }
            hdnAttenSettData.Value = sb.ToString();
        }
        catch (Exception)
        {


        }
    }
    /// <summary>
    /// Starts the grid image column count at "8", then takes NoOfImages from the settings file when
    /// it exists. The key must be present, because this method has no catch around the dictionary
    /// lookup.
    /// </summary>
    private void getFaceDataSetup()
    {
        hdnNoOfImages.Value = "8";
        string pgDir = "/AttendanceSetting/";
        string path = General.GetUserDataPath(pgDir, "AttenFaceSett.json");
        if (File.Exists(path))
        {
            string strData = File.ReadAllText(path);
            JavaScriptSerializer objJavaScriptSerializer = new JavaScriptSerializer();
            var pp = objJavaScriptSerializer.Deserialize<Dictionary<String, object>>(strData);
            hdnNoOfImages.Value = Convert.ToString(pp["NoOfImages"]);
        }
    }

    #endregion


    /// <summary>
    /// Page method called from client script with a file name and t-code. It deletes one saved
    /// image file and returns an object with success and Message. Message stays empty unless an
    /// exception occurs, in which case it carries the exception text.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static Object DeleteFile(string data, string empTCode)
    {
        try
        {
            string Message = string.Empty;
            bool success = true;
            string fileLocation = string.Empty;

            if (Convert.ToString(data ?? "").Trim() != string.Empty
                && Convert.ToString(empTCode ?? "").Trim() != string.Empty)
            {
               string file = data;
                string msg = string.Empty;

                // Builds the employee folder as "/AttenEmpImage/<tcode>" and resolves the file
                // name inside it.
                string filePath = General.GetUserDataPath(Attendance_DocPath+ empTCode , file );

                // Rejects any name that resolves outside the image root, e.g. one with "..\"
                // segments that climbs above it.
                if (!IsInsideFolder(filePath, General.GetUserDataPath(Attendance_DocPath)))
                {
                    success = false;
                }
                else if (!General.CheckFileExists_Delete(filePath, out msg))
                {
                    success = false;
                }
                else { success = true; }

            }
            else { success = false; }
            return new { success = success, Message = fileLocation };
        }
        catch (Exception Ex)
        {
            return new { success = false, Message = Ex.Message };
        }
    }
}
