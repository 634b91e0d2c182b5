/*
 * Shows a paged, searchable grid of employees, each with one stored capture image, reached from an
 * attendance capture page. Page_Load checks the face-detection feature and the decoded CallFrm
 * caller before the first FillGrid. The filter, search, paging and field-change handlers all
 * rebuild the grid through FillGrid. Each data row's image comes from a text file under the mapped
 * user-data folder, and that file's content becomes the image URL. RowDataBound finds cells by
 * column positions that assignConstValues sets on every request.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using SpineAttendance;
using SpineWorkFlow;
using Newtonsoft.Json;
using static SpineWorkFlow.WorkFlowRules;
#endregion

public partial class Atten_AttendanceCapSnapReport : System.Web.UI.Page
{
    #region "Declarations"
    /// <summary>
    /// Folder, relative to the user-data path, that holds one subfolder of image text files per
    /// employee code.
    /// </summary>
    private const string Attendance_DocPath = "/AttenEmpImage/";
    /// <summary>
    /// Cell indexes into grid rows, set by assignConstValues to 0 through 5 in the order of its
    /// list, so that order must match the grid's column order.
    /// </summary>
    public int cChk, cEdit, cEmpCode, cEmpTCode, cEmpName, cImage1;
    private string strBaseFolder, strFinalPath, strMappedPath;
    #endregion

    #region Page Events

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        // Runs on every request, postbacks included, because RowDataBound reads these column
        // indexes whenever the grid is bound.
        assignConstValues();
        // Recomputed on each request since the field is not kept across postbacks; BindImage
        // builds every image path from it.
        strMappedPath = General.GetUserDataPath(Attendance_DocPath);
        SpineEssData.SpineEssData objEss;
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            objEss = new SpineEssData.SpineEssData();
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // When the feature is off, the page stops here, before the filter fields and grid are
            // set up.
            if (!objEss.FaceDetection)
            {
                lblErrMsg.Text = "This feature is not available";
                return;
            }
            // CallFrm is decoded only when present; an empty result is rejected just below as an
            // invalid request.
            hdnCallFrom.Value = Convert.ToString(Request["CallFrm"] ?? "").Length > 0 ? General.DecodeData(Request["CallFrm"]) : "";

            if (Convert.ToString(hdnCallFrom.Value ?? "") == string.Empty)
            {
                lblErrMsg.Text = "Invalid Request";
                return;
            }

            if (Convert.ToString(hdnCallFrom.Value ?? "") == "HR")
            {
                int ViewerTypeId = General.GetCurrentEmp();
                // HR callers go through role validation with roles "3,4" before the grid is
                // filled.
                General.ValidateRoleEmp("3,4");
            }

            // Values are table-qualified column names; FillGrid uses the full value in the filter
            // and the part after the dot to sort, so "empinfo.emp_name" sorts on "emp_name asc".
            cboFields.Items.Add(new ListItem("Employee Name", "empinfo.emp_name"));
            cboFields.Items.Add(new ListItem("Employee Code", "empinfo.Emp_t_code"));
            GridView1.PageSize = 50;
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cImage1].HorizontalAlign = HorizontalAlign.Center;
            }
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                // Hidden in header and data rows alike so header cells stay aligned with data
                // cells.
                e.Row.Cells[cEmpCode].Visible = false;
                e.Row.Cells[cEmpTCode].Width = 8;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Only data rows carry the Img controls that BindImage fills.
                BindImage(e);
            }
        }
        catch (Exception Ex)
        {
            // A failure while binding one row only sets a generic message; the grid goes on
            // raising this event for the remaining rows.
            lblErrMsg.Text = "Something Went Wrong!";
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new index is set before rebinding so that FillGrid's DataBind renders the requested
        // page.
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        lblMsg.Text = GridView1.Rows.Count == 0 ? "No Data Found" : "";
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    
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

    protected void btnFilter_Click(object sender, EventArgs e)
    {
        // MultiView2 toggles between -1 (filter hidden) and 0 (filter shown); hiding also clears
        // the search text and refills the grid so no hidden filter stays applied.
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
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Forwards the current query string so CallFrm and the menu value reach the capture page
        // unchanged.
        Response.Redirect("AttendanceCapSnap.aspx?" + Request.QueryString.ToString());
    }
    #endregion

    #region "Methods"

    private void assignConstValues()
    {
        List<string> cellIndexKeys = new List<string> {
                                                        "cChk",
                                                        "cEdit",
                                                        "cEmpCode",
                                                        "cEmpTCode",
                                                        "cEmpName",
                                                        "cImage1"};
        //get the class fields via reflection and initialize them as SetValue(ControlObject,Index)
        int index = 0;
        for (; index < cellIndexKeys.Count; index++)
        {
            // GetField with no binding flags finds only public instance fields, which is why the
            // index fields are public.
            this.GetType().GetField(cellIndexKeys[index]).SetValue(this, index);
        }
    }

    private void FillGrid()
    {
        try
        {
            lblTotalRecords.Text = string.Empty;
            // Callers marked "emp" get no grid; the method returns right after clearing the total
            // label.
            if (Convert.ToString(hdnCallFrom.Value ?? "") == "emp")
            {
                return;
            }
            String sEmpTCode = General.getFace_EmpTCode();
            if (sEmpTCode != "")
            {
                DailyAttendance objEmp = new DailyAttendance(Convert.ToString(Session["Provider"] + ""));
                int viewerTypeid = 0;
                // Only HOD callers pass the current employee as the viewer; every other caller
                // passes 0.
                if (hdnCallFrom.Value == "HOD")
                {
                    viewerTypeid = General.GetCurrentEmp();
                }
                string filterExpression = "";
                if (txtSearch.Text != "" && cboFields.SelectedValue != "")
                {
                    // Builds a prefix match appended to the query with single quotes doubled, so
                    // searching O'Ne on Employee Name gives " AND empinfo.emp_name like 'O''Ne%'".
                    filterExpression = " AND " + cboFields.Items[cboFields.SelectedIndex].Value + " like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
                DataTable dt = objEmp.getEmpForAttenImages(sEmpTCode, viewerTypeid, Convert.ToInt32(Modules.Attendance),
                    filterExpression);

                dt.DefaultView.Sort = cboFields.SelectedValue.Split(Convert.ToChar("."))[1] + " asc";
                // Copying the sorted view into a new table makes the bound rows come out in sorted
                // order.
                dt = dt.DefaultView.ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    GridView1.DataSource = dt;
                    GridView1.DataBind();
                    // The count covers all returned rows, not just the rows on the current page.
                    lblTotalRecords.Text = dt.Rows.Count > 0 ? "Total record(s) : " + dt.Rows.Count : "";
                }
                else
                {
                    // Binding a null source clears rows left from an earlier search.
                    GridView1.DataSource = null;
                    GridView1.DataBind();
                    lblMsg.Text = "No records found.";
                }
            }
            else
            {
                lblMsg.Text = "No records found.";
            }
        }
        catch (Exception Ex)
        {
            lblErrMsg.Text = "Something Went Wrong!";
        }
    }

    private void BindImage(GridViewRowEventArgs e)
    {
        for (int index = 1; index < 2; index++)
        {
            // The employee code is read from the rendered text of the cEmpTCode cell, which must
            // therefore hold the plain code.
            string strEmpTCode = e.Row.Cells[cEmpTCode].Text;
            string strImgPath = strMappedPath + "/" + strEmpTCode;
            // For code E01 and index 1 this gives <mapped>/E01/E01_1.txt.
            string strFileNameInKeys = strImgPath + "/" + strEmpTCode + "_" + index + ".txt";
            Image imgCtrl = (Image)e.Row.FindControl("Img" + index);
            if (General.CheckDirectoryExists(strImgPath) && General.CheckFileExists(strFileNameInKeys))
            {
                String strFileContent = File.ReadAllText(strFileNameInKeys);
                if (imgCtrl != null)
                {
                    // The file's whole text is assigned to ImageUrl as it is.
                    imgCtrl.ImageUrl = strFileContent;
                }
            }
            else
            {
                // Rows with no employee folder or no image file have their image hidden.
                imgCtrl.Visible = false;
            }
        }
    }

    /// <summary>
    /// Reads every file matching the employee code followed by any text and ".txt" in that
    /// employee's folder. It sends their contents to the browser as JSON in the hidden field
    /// vEmpData, then registers ShowSaveImage() to run on load.
    /// </summary>
    private void GetEmpData(string Emptcode)
    {

        string dir = General.GetUserDataPath(Attendance_DocPath, Emptcode);
        if (System.IO.Directory.Exists(General.GetUserDataPath(Attendance_DocPath)))
        {

            var files = Directory.GetFiles(dir, Emptcode + "*.txt").ToList();

            List<string> imgKeys = new List<string>();
            if (files != null)
            {
                string fileName = string.Empty;
                foreach (var item in files)
                {
                    // Drops the folder path and its separator, leaving the bare file name.
                    fileName = Convert.ToString(item.Substring(dir.Length + 1));
                    using (StreamReader reader = new StreamReader(item))
                    {
                        StringBuilder strFileContent = new StringBuilder();
                        // Each line is appended as "fileName^line" with no separator between
                        // lines, giving one list entry per file; a file E01_1.txt holding "abc"
                        // yields "E01_1.txt^abc".
                        while (!reader.EndOfStream)
                        {
                            strFileContent.Append(fileName);
                            strFileContent.Append("^");
                            strFileContent.Append(reader.ReadLine());
                        }
                        imgKeys.Add(strFileContent.ToString());
                    }
                }
            }

            // The hidden field and the startup script are registered in the same response.
            Page.ClientScript.RegisterHiddenField("vEmpData", JsonConvert.SerializeObject(imgKeys));
            Page.ClientScript.RegisterStartupScript(this.GetType(), "showimg", "ShowSaveImage();", true);
        }
    }
    #endregion
}
