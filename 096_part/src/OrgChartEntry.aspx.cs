/*
 * An ASP.NET Web Forms page for the organization chart, which pairs each employee with a head
 * employee. It shows the rows in a paged grid and lets the user add, edit, delete, filter, export
 * to Excel and transfer employees between heads. MultiView1 switches between the entry form (view
 * 0), the grid (view 1) and the transfer form (view 2). Every grid refresh goes through fillGrid,
 * which builds a new OrgChartInfo from Session["Provider"] and lets it set up SqlDataSource1
 * before applying the search filter. Save, transfer and delete all get numeric employee codes by
 * taking the last segment of label text split on GlobalFunctions.getSplitChar.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using System.Data.SqlClient;

using SpineCommon;
using BridaFen;
using System.Text;

public partial class OrgChartEntry : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions in a GridView1 row: 0 is the checkbox, 1 is the edit link, and the data
    /// columns follow in query order. Data-row hiding, selection, delete and export all read cells
    /// by these indexes, so they must match the bound column order.
    /// </summary>
    private const int chkColNo = 0;
    private const int EditColNo = 1;
    private const int EmpCodeColNo = 2;
    private const int EmpNameColNo = 3;
    private const int DesigNameColNo = 4;
    private const int HeadEmployeeCodeColNo = 5;
    private const int ApproverEmpNameColNo = 6;
    private const int ApproverDesigNameColNo = 7;
    private const int Emp_CodeColNo = 8;
    private const int HeadEmpCodeColNo = 9;
    private const int LevelIdColNo = 10;
    private const int Do_resignofferColNo = 11;
    private const int Do_resignColNo = 12;
    private const int Do_LeftColNo = 13;

    private const int cMenuFilterNo = 2;

    /// <summary>
    /// Rebuilt by each handler that touches data, because a new page instance serves every request
    /// and nothing survives between postbacks.
    /// </summary>
    private BridaFen.OrgChartInfo objChart;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The labels are cleared on every request, so a message from an earlier postback does not
        // stay on screen.
        lblMsg.Text = "";
        lblErr.Text = "";
        lblMsg0.Text = "";
        lblErr0.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // The menu query value is kept so that lnkImportOrgChart_Click can pass it on to
                // the import page.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // If access validation returns 0, first-load setup stops here: the title, page size
            // and grid binding are skipped and no view is made active.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");
            GridView1.PageSize = General.GridPageSize;

            fillGrid();
            MultiView1.ActiveViewIndex = 1;
        }
    }

    /// <summary>
    /// Points SqlDataSource1 at the chart query and sets a prefix filter when both a field and
    /// search text are chosen. Any exception is stored in GlobalFunctions.gException and the user
    /// is redirected to the error page.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));
            objChart.GetOrganizationChart(ref SqlDataSource1, 0);

            if (cboFields.SelectedValue != "" && txtSearch.Text.Trim() != "")
            {
                // The filter uses DataView syntax, with the column cast to string and matched as a
                // prefix. Single quotes are doubled so the text stays a literal. Example: field
                // empcode with text 12 gives Convert(empcode,'System.String') like '12%', which
                // matches 12, 120 and 1234.
                SqlDataSource1.FilterExpression = "Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // The command items are matched on their trimmed Text, and the filter toggle is matched on
        // its trimmed Value.
        if (e.Item.Text.Trim() == "Add New")
        {
            lblEmpCode.Text = "";
            lblHeadEmpCode.Text = "";

            // These resets give the entry form a new-record state. An empty hdnOldEmpCode makes
            // btnSave_Click insert instead of update.
            Session["OrgLevelId"] = "0";
            hdnApLevel.Value = "";

            HdnEmp.Value = "";
            hdnHeadEmpCode.Value = "";
            hdnOldEmpCode.Value = "";

            // The head employee picker is enabled for a new record; GridView1_SelectedIndexChanged
            // disables it during edits.
            lblHeadEmpCode.Enabled = true;
            imgHeadEmp.Enabled = true;

            MultiView1.ActiveViewIndex = 0;
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            DeleteOrgChartRecord();
        }
        else if (e.Item.Text.Trim() == "Emp Transfer")
        {
            MultiView1.ActiveViewIndex = 2;
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The value is stored with a leading space, and the branch below compares after Trim,
            // so " Hide Filter" still matches.
            e.Item.Value = " Hide Filter";
            e.Item.Text = " Hide Filter";
            MultiView2.ActiveViewIndex = 0;
        }
        else if (e.Item.Value.Trim() == "Hide Filter")
        {
            txtSearch.Text = string.Empty;

            // Clearing the text and refilling removes the filter, so the grid shows every row
            // again.
            fillGrid();

            e.Item.Value = " Filter Data";
            e.Item.Text = " Filter Data";
            // Index -1 hides every view, which removes the filter panel.
            MultiView2.ActiveViewIndex = -1;
        }
    }

    /// <summary>
    /// Checking the header box selects only the row checkboxes that are enabled. Unchecking it
    /// clears every row checkbox, enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        int intCnt;
        CheckBox chkBox = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (chkBox.Checked == true)
        {
            for (intCnt = 0; intCnt < GridView1.Rows.Count; intCnt++)
            {
                chkBox = (CheckBox)GridView1.Rows[intCnt].FindControl("chkItem");

                if (chkBox.Enabled == true)
                {
                    chkBox.Checked = true;
                }
            }
        }
        else if (chkBox.Checked == false)
        {
            for (intCnt = 0; intCnt < GridView1.Rows.Count; intCnt++)
            {
                chkBox = (CheckBox)GridView1.Rows[intCnt].FindControl("chkItem");
                chkBox.Checked = false;
            }
        }
    }

    /// <summary>
    /// Loads the selected row into the entry form as name and code joined by "-", the same label
    /// form that btnSave_Click splits. Setting hdnOldEmpCode switches saving to the update path.
    /// The head picker is disabled, so only the employee can change during an edit.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        lblEmpCode.Text = GridView1.SelectedRow.Cells[EmpNameColNo].Text + "-" + GridView1.SelectedRow.Cells[Emp_CodeColNo].Text;
        lblHeadEmpCode.Text = GridView1.SelectedRow.Cells[ApproverEmpNameColNo].Text + "-" + GridView1.SelectedRow.Cells[HeadEmpCodeColNo].Text;

        Session["OrgLevelId"] = GridView1.SelectedRow.Cells[LevelIdColNo].Text;

        MultiView1.ActiveViewIndex = 0;

        hdnOldEmpCode.Value = GridView1.SelectedRow.Cells[Emp_CodeColNo].Text;
        lblHeadEmpCode.Enabled = false;
        imgHeadEmp.Enabled = false;
    }

    /// <summary>
    /// Header cells carry the raw column names from the query. Data cells are handled by position
    /// through the constants.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            int intCnt;

            // The search field list is built only once, when it is empty, and from the raw header
            // names. Insert(0) puts each match at the top, so the dropdown order is the reverse of
            // the column order.
            if (cboFields.Items.Count == 0)
            {
                for (intCnt = 0; intCnt < e.Row.Cells.Count; intCnt++)
                {
                    switch (e.Row.Cells[intCnt].Text.ToLower())
                    {
                        case "empcode":
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "empcode";
                            break;
                        case "emp_name":
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "heademployeecode":
                            cboFields.Items.Insert(0, "Head Code");
                            cboFields.Items[0].Value = "heademployeecode";
                            break;
                        case "approverempname":
                            cboFields.Items.Insert(0, "Head Employee");
                            cboFields.Items[0].Value = "approverempname";
                            break;
                        case "designame":
                            cboFields.Items.Insert(0, "Designation");
                            cboFields.Items[0].Value = "designame";
                            break;

                        case "remark":
                            cboFields.Items.Insert(0, "Remark");
                            cboFields.Items[0].Value = "Remark";
                            break;

                        case "levelid":
                            cboFields.Items.Insert(0, "LevelId");
                            cboFields.Items[0].Value = "levelid";
                            break;
                    }
                }
            }

            // This loop runs after the search list is built, because it overwrites the raw header
            // names that the loop above matches on. It relabels and sizes the visible columns and
            // hides the internal ones.
            for (intCnt = 0; intCnt < e.Row.Cells.Count; intCnt++)
            {

                switch (e.Row.Cells[intCnt].Text.ToLower())
                {
                    case "empcode":
                        e.Row.Cells[intCnt].Text = "Employee Code";
                        e.Row.Cells[intCnt].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "emp_name":
                        e.Row.Cells[intCnt].Text = "Employee Name";
                        e.Row.Cells[intCnt].Width = new Unit(28, UnitType.Percentage);
                        break;

                    case "heademployeecode":
                        e.Row.Cells[intCnt].Text = "Head Code";
                        e.Row.Cells[intCnt].Width = new Unit(10, UnitType.Percentage);
                        break;

                    case "approverempname":
                        e.Row.Cells[intCnt].Text = "Head Employee";
                        e.Row.Cells[intCnt].Width = new Unit(28, UnitType.Percentage);
                        break;

                    case "approverdesigname":
                        e.Row.Cells[intCnt].Text = "Head Designation";
                        e.Row.Cells[intCnt].Visible = false;
                        break;

                    case "designame":
                        e.Row.Cells[intCnt].Text = "Designation";
                        e.Row.Cells[intCnt].Width = new Unit(23, UnitType.Percentage);
                        break;

                    case "emp_code":
                        e.Row.Cells[intCnt].Visible = false;
                        break;

                    case "headempcode":
                        e.Row.Cells[intCnt].Visible = false;
                        break;

                    case "do_resign":
                        e.Row.Cells[intCnt].Visible = false;
                        break;

                    case "do_resignoffer":
                        e.Row.Cells[intCnt].Visible = false;
                        break;
                    case "do_left":
                        e.Row.Cells[intCnt].Visible = false;
                        break;

                    case "levelid":
                        e.Row.Cells[intCnt].Text = "LevelId";
                        e.Row.Cells[intCnt].Width = new Unit(6, UnitType.Percentage);
                        break;
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // These are the same columns the header hides by name. Hiding them here by index keeps
            // data cells lined up with their headers.
            e.Row.Cells[ApproverDesigNameColNo].Visible = false;
            e.Row.Cells[Emp_CodeColNo].Visible = false;
            e.Row.Cells[HeadEmpCodeColNo].Visible = false;           

            e.Row.Cells[Do_resignofferColNo].Visible = false;
            e.Row.Cells[Do_resignColNo].Visible = false;
            e.Row.Cells[Do_LeftColNo].Visible = false;

            // An empty or null date renders as &nbsp;, so only real dates are parsed.
            if (e.Row.Cells[Do_resignColNo].Text != "&nbsp;")
            {
                // A row whose resign date is earlier than today gets a pink background. The cell
                // text is parsed with the current culture's date format.
                if (Convert.ToDateTime(e.Row.Cells[Do_resignColNo].Text) < DateTime.Now.Date)
                {
                    e.Row.BackColor = Color.FromName("#FFD7DE");
                }
            }
        }
    }   


    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        // Rows.Count covers only the current page, so the message appears when the page has no
        // rows to bind.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Validates both labels, parses the employee and head codes, derives the level from the head,
    /// then either inserts or updates the record. If the last segment is "1045", EmpCode becomes
    /// 1045; a non-numeric last segment makes Convert.ToInt32 throw FormatException.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        string[] split = GlobalFunctions.getSplitChar();

        if (lblEmpCode.Text == "")
        {
            Message.ShowError(this, "* Employee Name can not be blank.", "Error");
            return;
        }

        if (lblHeadEmpCode.Text == "")
        {
            Message.ShowError(this, "* Head Employee Name can not be blank.", "Error");
            return;
        }

        objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));

        string[] stringSplit;

        stringSplit = lblEmpCode.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);

        if (stringSplit.Length > 0)
        {
            objChart.EmpCode = Convert.ToInt32(stringSplit[stringSplit.Length - 1]);
        }

        stringSplit = lblHeadEmpCode.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);

        if (stringSplit.Length > 0)
        {
            objChart.HeadEmpCode = Convert.ToInt32(stringSplit[stringSplit.Length - 1]);
        }

        // The level is looked up from the head's code, so the new row sits under the head in the
        // chart.
        objChart.EmpLevelId = objChart.GetEmpLevelId(objChart.HeadEmpCode);

        // Empty means Add New opened the form. Otherwise, the row that was selected is updated
        // from its old employee code to the code now in the label. Only the insert branch shows a
        // success message.
        if (hdnOldEmpCode.Value == "")
        {
            objChart.SaveChartData();
            Message.ShowSuccess(this, "Record saved successfully", "Success");
        }
        else
        {
            objChart.UpdateEmpData(Convert.ToInt32(hdnOldEmpCode.Value), objChart.EmpCode);
        }

        // Failure is read from objChart.ex after the call. With no error, the grid is rebuilt and
        // view 1 is shown again.
        if (objChart.ex != null)
        {
            Message.ShowError(this, "Record not saved or modified", "Error");
        }
        else
        {
            fillGrid();
            MultiView1.ActiveViewIndex = 1;
        }
    }

    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
    }

    protected void txtHFld_ValueChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// The employee picker writes its choice into HdnEmp. The value is copied to the entry-form
    /// label and to the transfer form's old-employee label, so one picker serves both views.
    /// HdnEmp1 keeps only the code segment.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        lblEmpCode.Text = HdnEmp.Value;
        lblOldEmpCode.Text = HdnEmp.Value;

        string[] split = GlobalFunctions.getSplitChar();
        string[] stringSplit;

        if (lblEmpCode.Text != "")
        {
            stringSplit = lblEmpCode.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
            if (stringSplit.Length > 0)
            {
                HdnEmp1.Value = stringSplit[stringSplit.Length - 1].ToString();
            }
        }
    }

    protected void hdnApLevel_ValueChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// The head picker works the same way: it fills the entry form's head label and the transfer
    /// form's new-employee label.
    /// </summary>
    protected void hdnHeadEmpCode_ValueChanged(object sender, System.EventArgs e)
    {
        lblHeadEmpCode.Text = hdnHeadEmpCode.Value;
        lblNewEmpCode.Text = hdnHeadEmpCode.Value;
    }

    /// <summary>
    /// After a page change, the data source and filter are set again so the new page binds with the
    /// current search.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
        fillGrid();
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// ASP.NET lets Page.Theme be set only in PreInit or earlier, which is why this runs here and
    /// not in Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // Set the Page Theme for the User.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Moves the old employee's chart entries to the new employee through EmpTransfer. The sameness
    /// check compares the full label text before any parsing. Example: labels ending in 1045 and
    /// 2030 call EmpTransfer(1045, 2030). The grid is not refreshed here.
    /// </summary>
    protected void btnSaveTrans_Click(object sender, System.EventArgs e)
    {
        string[] split = GlobalFunctions.getSplitChar();

        if (lblOldEmpCode.Text == "")
        {
            Message.ShowError(this, "* Old Employee can not be blank.", "Error");
            return;
        }

        if (lblNewEmpCode.Text == "")
        {
            Message.ShowError(this, "* New Employee can not be blank.", "Error");
            return;
        }

        if (lblOldEmpCode.Text == lblNewEmpCode.Text)
        {
            Message.ShowError(this, "* Old and New Employee can not be same.", "Error");
            return;
        }

        objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));

        string[] stringSplit;
        int intEmpCode = 0;
        int intHeadEmpCode = 0;

        stringSplit = lblOldEmpCode.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);

        if (stringSplit.Length > 0)
        {
            intEmpCode = Convert.ToInt32(stringSplit[stringSplit.Length - 1]);
        }

        stringSplit = lblNewEmpCode.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);

        if (stringSplit.Length > 0)
        {
            intHeadEmpCode = Convert.ToInt32(stringSplit[stringSplit.Length - 1]);
        }

        objChart.EmpTransfer(intEmpCode, intHeadEmpCode);

        if (objChart.ex != null)
        {
            Message.ShowError(this, "Process failed.", "Error");
        }
        else
        {
            Message.ShowSuccess(this, "* Process completed successfully.", "Success");
        }
    }

    protected void btnCancelTrans_Click(object sender, System.EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
    }

    protected void HdnEmp1_ValueChanged(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Choosing a search field clears the old search text, rebinds without a filter and sorts the
    /// grid ascending on the chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        txtSearch.Text = string.Empty;
     
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        fillGrid();
    }

    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        fillGrid();
    }

    protected void lnkImportOrgChart_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/ADM/OrgChartImport.aspx?" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Streams the grid as an HTML table with an Excel content type and an attachment header.
    /// Paging is turned off and the grid is rebound, so every filtered row is rendered, not just
    /// the current page.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        StringBuilder str = new StringBuilder();
        try
        {
            //Load Report Header
            string headerContent = "style='background: #669980;color:White;font-weight:bold;height:25px;'";

            Response.Clear();

            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=OrgChartFile.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";

            // Rebinding runs RowDataBound again, which hides the internal columns. The checkbox,
            // edit and designation cells are then hidden in the header and in each row, so they
            // are left out of the file.
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                GridView1.AllowPaging = false;
                fillGrid();
                GridView1.DataBind();

                GridView1.HeaderRow.Cells[DesigNameColNo].Visible = false;
                GridView1.HeaderRow.Cells[chkColNo].Visible = false;
                GridView1.HeaderRow.Cells[EditColNo].Visible = false;

                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    GridView1.Rows[i].Cells[DesigNameColNo].Visible = false;
                    GridView1.Rows[i].Cells[chkColNo].Visible = false;
                    GridView1.Rows[i].Cells[EditColNo].Visible = false;                   
                }


                GridView1.RenderControl(hw);
                str = new StringBuilder();
                str.Append(sw.ToString());
                // The exported file has no stylesheet, so header cells using that CSS class get an
                // inline style in its place.
                str.Replace("class=\"SpineTDLight\"", headerContent);
                Response.Output.Write(str.ToString());
                Response.Flush();
                // Response.End ends the request by throwing ThreadAbortException, and the empty
                // catch below absorbs it.
                Response.End();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// An empty override lets RenderControl render GridView1 outside a server form during export
    /// without raising HttpException.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        return;
    }

    /// <summary>
    /// Deletes the checked rows in grid order, but only those whose employee has no children in the
    /// chart. The first checked row that has children stops the loop and is reported by name. Rows
    /// deleted before it stay deleted. The grid is refilled in every case.
    /// </summary>
    private void DeleteOrgChartRecord()
    {
        try
        {
            CheckBox chkBox;
            bool blnSelectionAvailable = false;
            bool blnChildExists = false;

            string strEmpName = "";
            
             objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));

             for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (chkBox.Checked == true)
                {
                    blnSelectionAvailable = true;

                    // Deletion is keyed on the hidden employee code, head code and level cells, so
                    // those columns must stay in the row even though they are not shown.
                    if (objChart.GetChildCount(Convert.ToInt32(GridView1.Rows[i].Cells[Emp_CodeColNo].Text)) == 0)
                    {
                        objChart.DeleteChartData(Convert.ToInt32(GridView1.Rows[i].Cells[Emp_CodeColNo].Text), Convert.ToInt32(GridView1.Rows[i].Cells[HeadEmpCodeColNo].Text), Convert.ToInt32(GridView1.Rows[i].Cells[LevelIdColNo].Text));

                        Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
                    }
                    else
                    {
                        strEmpName = GridView1.Rows[i].Cells[EmpNameColNo].Text;
                        blnChildExists = true;
                        break;
                    }
                }
            }

            if (blnSelectionAvailable == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else if (blnChildExists)
            {
                Message.ShowError(this, "Can not delete " + strEmpName + " , As it is having dependent records in organization chart.", "Error");
            }

            fillGrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
