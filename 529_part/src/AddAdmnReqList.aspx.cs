/*
 * Lists training requests in a grid for an administrator, with paging, sorting, field-based
 * filtering and row selection that opens the request page. FillGrid has TrainingRequest configure
 * the select of SqlDataSource1 for the current employee and the chosen report, and turns the
 * search box into the data source's FilterExpression. During binding, GridView1_RowDataBound hides
 * the key columns, relabels the headers, merges request date and time, and maps numeric status
 * codes to text. It also fills the search-field list from the header row on first use. After
 * binding, CheckEditable greys out the checkbox cell of rows that the current employee cannot
 * edit, and chkAll then skips those rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

using System.Drawing;

using SpineWorkFlow;
using BrasaRo;
using SpineCommon;

public partial class Training_AddAdmnReqList : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt in each FillGrid and CheckEditable call, so no request state carries over between
    /// calls.
    /// </summary>
    TrainingRequest objTraining = null;
    /// <summary>
    /// Scratch reference reused by chkAll_CheckedChanged for the header checkbox and then for each
    /// row's checkbox.
    /// </summary>
    CheckBox chk = null;
    WorkFlowRules objWorkFlow = null;

    /// <summary>
    /// Cell positions in a bound data row, used to hide, format and read cells by index. They must
    /// match the column order of the query that GetAdminSql sets up. For example, mreqno = 10 is
    /// the cell that GridView1_SelectedIndexChanged and CheckEditable read as Cells[10].
    /// </summary>
    const byte mChk = 0 , mSelect = 1 , memptcode = 2 , mempname = 3 , mReqDt = 4 , mReqTime = 5 ,
        mRemark= 6, mtopicname = 7, mAppStatus = 8 , mempcode = 9, mreqno = 10, mfeedbackapr= 11, 
        mIsCompleted = 12, mCompleteDt = 13;        

    #region "page Events"

    protected void Page_Load(object sender, EventArgs e)
    {

        // Cleared on every request so a message from an earlier postback is not shown again.
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // Keeps the menu parameter in a hidden field so that every redirect to
            // TrainingReq.aspx can append it. With mnusr=5, the field holds "mnusr=5".
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            cboReports.Items.Clear();           
            
            // Only one report is added, so GetAdminSql always receives "Approved Applications"
            // unless the list gains items elsewhere.
            cboReports.Items.Add("Approved Applications");
            cboReports.Text = "Approved Applications";

            GridView1.PageSize = General.GridPageSize;
            FillGrid();
            // The "=" option is stored as "=", and "Contains" is stored as "Like". FillGrid reads
            // these values, and the list survives postbacks through view state because it is only
            // filled on first load.
            drpOperator.Items.Add(new ListItem ("=","="));
            drpOperator.Items.Add(new ListItem ("Contains", "Like"));

        }
    }
    #endregion

    #region "Menu Events"

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // "Add New" is matched on the item text, while "Filter Data" is matched on the item value.
        // The item value does not change when the text is toggled to " Hide Filter".
        if (e.Item.Text.Trim() == "Add New")
        {
            WorkFlowRules wfrule = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Refuses to open a new request when the training-request workflow fails validation,
            // showing an error instead of redirecting.
            if(!wfrule.ValidateWorkflowRule((int)WorkFlowRules.Modules.TrainingReq))
            {
                Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                return;
            }
            
            // reqno "0" with ed "1" opens an empty, editable request. Every query value is passed
            // through General.EncodeData.
            Response.Redirect("~/Training/TrainingReq.aspx?reqno=" + General.EncodeData("0") + "&sr=" + General.EncodeData("hod") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("1") + "&" + hdnBackPageMnu.Value);
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // HiddenField1 records whether the filter panel is shown ("1") or hidden ("0"), and
            // each click flips it.
            if (HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu1.Items[1].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")
            {
                // Hiding the panel also clears the search text and refills the grid, so no
                // invisible filter stays applied.
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                Menu1.Items[1].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }

    #endregion

    #region "Control Events"

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        chk = (CheckBox)(GridView1.HeaderRow.FindControl("chkAll"));
        // Checking the header selects only rows whose first cell is still enabled, leaving rows
        // disabled by CheckEditable unchecked. Unchecking the header clears every row.
        if (chk.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chk.Checked = true;
                }
            }
        }
        else
        {
            if (chk.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                    chk.Checked = false;
                }
            }
        }

    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // FillGrid only resets the data source and its filter, so an explicit DataBind is needed
        // to refresh the grid.
        FillGrid();
        GridView1.DataBind();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
       
       
        // An empty result shows an info message and skips CheckEditable, which has no rows to
        // mark.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            CheckEditable();
        }
    }
    
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        string endData = "0";
        // ed is "1" only for the "Recent Applications" report; otherwise the request page receives
        // "0".
        if (cboReports.Text != "Recent Applications")
        {
            endData = "0";
        }
        else
        {
            endData = "1";
        }
        // Cells[10] is the hidden reqno column (mreqno). Its text is passed as the request number.
        Response.Redirect("~/Training/TrainingReq.aspx?reqno=" + General.EncodeData(GridView1.SelectedRow.Cells[10].Text) + "&sr=" + General.EncodeData("hod") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData(endData) + "&" + hdnBackPageMnu.Value);
        
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        string fieldname;

        // RowIndex -1 marks the header row, whose cell texts are still the raw column names at
        // this point.
        if (e.Row.RowIndex == -1)
        {
            // The search-field list is built only while empty, so later header bindings do not add
            // duplicates. Insert(0) puts each match at the top, so the list ends up in reverse
            // column order. For example, emp_t_code, then emp_name, then reqdt gives Request Date,
            // Employee Name, Employee Code.
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_t_code":
                            {
                                cboFields.Items.Insert(0, "Employee Code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            }
                        case "emp_name":
                            {
                                cboFields.Items.Insert(0, "Employee Name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            }
                        case "reqdt":
                            {
                                cboFields.Items.Insert(0, "Request Date");
                                cboFields.Items[0].Value = "reqdt";
                                break;
                            }
                        case "remark":
                            {
                                cboFields.Items.Insert(0, "Remark");
                                cboFields.Items[0].Value = "remark";
                                break;
                            }
                        case "topicname":
                            {
                                cboFields.Items.Insert(0, "Topic Name");
                                cboFields.Items[0].Value = "topicname";
                                break;
                            }
                        case "appstatus":
                            {
                                cboFields.Items.Insert(0, "Status");
                                cboFields.Items[0].Value = "appstatus";
                                break;
                            }
                    }
                }
            }

            // Renames and sizes the visible headers and hides the header cells of the key and
            // helper columns, so header cells line up with the data cells hidden below.
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                fieldname = e.Row.Cells[i].Text.ToLower();
                switch (fieldname)
                {
                    case "reqno":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "emp_code":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "emp_t_code":
                        {
                            e.Row.Cells[i].Text = "Employee Code";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                            break;
                        }
                    case "emp_name":
                        {
                            e.Row.Cells[i].Text = "Employee Name";
                            e.Row.Cells[i].Width = new Unit(200, UnitType.Pixel);
                            break;
                        }
                    case "reqdt":
                        {
                            e.Row.Cells[i].Text = "Request. Date";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                            break;
                        }
                    case "reqtime":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "remark":
                        {
                            e.Row.Cells[i].Text = "Remark";
                            e.Row.Cells[i].Width = new Unit(300, UnitType.Pixel);
                            break;
                        }
                    case "feedback_apr":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "completedt":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "topicname":
                        {
                            e.Row.Cells[i].Text = "Topic Name";
                            e.Row.Cells[i].Width = new Unit(200, UnitType.Pixel);
                            break;
                        }
                    case "iscompleted":
                        {
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                    case "action_id":
                        {
                            e.Row.Cells[i].Text = "Status";
                            e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                            break;
                        }
                    case "tr_name":
                        {
                            e.Row.Cells[i].Text = "Training Name";
                            break;
                        }

                }
                // Hides the checkbox column header; the matching data cell is hidden further down.
                e.Row.Cells[0].Visible = false;
            }
        }
        // Data rows hide the same columns by position, using the mXxx constants instead of names.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[(int)mreqno].Visible = false;
            e.Row.Cells[(int)mempcode].Visible = false;
            e.Row.Cells[(int)mReqTime].Visible = false;
            e.Row.Cells[(int)mfeedbackapr].Visible = false;
            e.Row.Cells[(int)mIsCompleted].Visible = false;
            e.Row.Cells[(int)mCompleteDt].Visible = false;

            // Combines date and time in the date cell, separated by a line break. It reads the
            // time from the mReqTime cell, which is hidden but still holds its bound text.
            e.Row.Cells[mReqDt].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[(int)mReqDt].Text), 6) + " <br/>" + GlobalFunctions.FormatTime(e.Row.Cells[(int)mReqTime].Text,107);
            
            // Maps codes 1 to 4 to On Hold, Approved, Rejected and Lapsed. Any other value is
            // shown unchanged.
            switch (e.Row.Cells[(int)mAppStatus].Text.ToLower())
            {
                case "2":
                    {
                        e.Row.Cells[(int)mAppStatus].Text = "Approved";
                        break;
                    }
                case "3":
                    {
                        e.Row.Cells[(int)mAppStatus].Text = "Rejected";
                        break;
                    }
                case "1":
                    {
                        e.Row.Cells[(int)mAppStatus].Text = "On Hold";
                        break;
                    }
                case "4":
                    {
                        e.Row.Cells[(int)mAppStatus].Text = "Lapsed";
                        break;
                    }
            }

        }

    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        // Sorts the grid by the newly chosen field, ascending, after the search text is cleared
        // and the grid is refilled.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    #endregion

    #region "User Defined Function"

    /// <summary>
    /// Marks rows the current employee cannot edit. The first column of each row returned by
    /// DataEditable is compared with the reqno cell (Cells[10]) of every grid row. Each match
    /// disables the checkbox cell and shades the first two cells. A null DataSet leaves every row
    /// as it is.
    /// </summary>
    private void CheckEditable()
    {
        DataSet dschk = null;
       
        objTraining = new TrainingRequest();
        objTraining.Emp_code = General.GetCurrentEmp();
        dschk = objTraining.DataEditable();
       
        if (dschk != null)
        {
            foreach (DataRow dr in dschk.Tables[0].Rows)
            {
                for (int j = 0; j < GridView1.Rows.Count; j++)
                {
                    if (Convert.ToString(dr[0]) == GridView1.Rows[j].Cells[10].Text)
                    {
                        GridView1.Rows[j].Cells[0].Enabled = false;

                        GridView1.Rows[j].Cells[0].BackColor = Color.WhiteSmoke;
                        GridView1.Rows[j].Cells[1].BackColor = Color.WhiteSmoke;
                    }
                }
            }

        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging rebuilds the data source so the current filter is applied to the new page.
        FillGrid();
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The page theme can only be assigned in PreInit or earlier; ASP.NET rejects a later
        // assignment.
        this.Page.Theme = General.LoadTheme();
        
    }

    private void FillGrid()
    {
        try
        {
            objTraining = new TrainingRequest();
            // Resets the select of SqlDataSource1 for the chosen report and the current employee
            // before any filter is applied.
            objTraining.GetAdminSql(SqlDataSource1, cboReports.Text, Convert.ToString(General.GetCurrentEmp()),false,false);

            if (txtSearch.Text != "")
            {
                // Request dates use the date-literal syntax (#...#) of the DataView filter
                // language. Text that is not a date removes the filter instead of failing.
                if (cboFields.SelectedValue == "reqdt")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Doubling single quotes keeps the typed text inside the quoted filter
                    // literal. For example, O'Neil becomes O''Neil.
                    string searchText = txtSearch.Text.Replace("'", "''");

                    // Converting the column to System.String lets LIKE work on non-text columns.
                    // The "=" option actually matches a prefix (abc%), while "Contains" matches
                    // anywhere in the value (%abc%).
                    if (drpOperator.SelectedValue == "=")
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + searchText + "%'";
                    else
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + searchText + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception )
        {
            // Any error while building the filter leaves the grid unfiltered instead of breaking
            // the page.
            SqlDataSource1.FilterExpression = "";
        }
    }
   
    #endregion
}
