/*
 * Lets a user work with one discussion group and move employees into or out of it. The group id is
 * the last dash-separated number in lDiscussGroup's text. hdnButtonCallFrm records whether the
 * assigned or the unassigned tab is showing, and FillDiscussGroup reads it to filter employees
 * against the group's member codes, bind SqlDataSource2 to GridView1 and show the matching action
 * button. The add/remove handler collects the codes of checked rows, saves or deletes them through
 * DiscussGroup, and then refills the same tab. Most handlers catch errors, store the message in
 * GlobalFunctions.GErrorMsg and redirect to the error page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;
using System.Data.SqlClient;
using SpineCommon;
using BrasaRo;
using System.Data.Common;

public partial class GDB_AssignDiscussGroup : System.Web.UI.Page
{

    #region [ Common ]

    /// <summary>
    /// ASP.NET only accepts a theme change at or before PreInit, so the theme is set here rather
    /// than in Page_Load.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    #endregion

    #region [ Page Related ]
    
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared on every request, postbacks included, so a message from the previous action
            // does not remain on screen.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;

            if (!IsPostBack)
            {
                // A missing mnusr query value becomes an empty string, so Convert.ToString never
                // sees null.
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Assign");

                General.GetCurrentEmp();

                General.ValidateRoleEmp("3");

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Kept so btnBack_Click can send the same mnusr value back to the group master
                    // page.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                this.EmptyFill();

                MultiView1.ActiveViewIndex = 0;             

            }
        }
        catch (Exception ex)
        {            
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            // Passing false does not end the response at once, so the rest of the page lifecycle
            // still runs before the redirect is sent.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Resets the page to the state where no tab is chosen. Both action buttons are hidden and
    /// hdnButtonCallFrm is cleared, and the group panel is shown only when a group has been picked.
    /// </summary>
    private void EmptyFill()
    {
        try
        {
            pnlDiscussGroup.Visible = false;
            btnDiscussGrpAdd.Visible = false;
            btnDiscussGrpRemove.Visible = false;
            hdnButtonCallFrm.Value = string.Empty;

            if (lDiscussGroup.Text.Trim() != string.Empty)
            {
                pnlDiscussGroup.Visible = true;
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Copies the chosen group into the label and resets the tabs. When a group is present, it
    /// opens the assigned list at once; the assigned handler ignores its null sender and args.
    /// </summary>
    protected void hdnDiscussGroup_ValueChanged(object sender, EventArgs e)
    {
        lDiscussGroup.Text = hdnDiscussGroup.Value;
        this.EmptyFill();
        if (lDiscussGroup.Text.Trim() != string.Empty)
        {
            btnDiscussGrpAssigned_Click(null, null);
        }
    }

    /// <summary>
    /// Created again in each method that uses it, so nothing in it carries over between requests.
    /// </summary>
    private BrasaRo.DiscussGroup objDiscussGroup = null;

    private void FillDiscussGroup()
    {
        try
        {
            // Requires a tab to have been chosen first. Because EmptyFill clears this field, a
            // search or filter change made before any tab is picked ends here with "Invalid call".
            if (hdnButtonCallFrm.Value.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Invalid call", "Error");
                return;
            }

            // Clears the old rows first, so stale data is not left showing if a later step throws.
            GridView1.DataSource = null;
            GridView1.DataBind();

            btnDiscussGrpAdd.Visible = false;
            btnDiscussGrpRemove.Visible = false;

            string objCallButton = string.Empty;
            objCallButton = hdnButtonCallFrm.Value.Trim();

            hdnFilterCondition.Value = string.Empty;
            hdnEmpList.Value = string.Empty;

            // For example, "Sales-Team-12" splits into "Sales", "Team" and "12", and 12 becomes
            // the group id. An empty label or non-numeric last part throws and goes to the catch
            // block.
            string[] strArr = lDiscussGroup.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            Int32 DGId = Convert.ToInt32(strArr[strArr.Length-1]);

            objDiscussGroup = new DiscussGroup();
            hdnEmpList.Value = objDiscussGroup.GetDiscussGroupAssignedEmps(DGId);
            // Swaps an empty member list for "0", so the clause built below never reads IN() with
            // nothing inside.
            if (hdnEmpList.Value.Trim() == string.Empty)
                hdnEmpList.Value = "0";

            if (objCallButton == "btnDiscussGrpAssigned")
            {
                // The assigned tab lists only employees whose emp_code is among the group's
                // current members.
                hdnFilterCondition.Value = " AND empinfo.emp_code IN(" + hdnEmpList.Value.Trim() + ")";
            }

            else if (objCallButton == "btnDiscussGrpUnAssigned")
            {
                // The unassigned tab excludes the members, and DiscussGroupEmployees receives 0
                // instead of the group id for this list.
                hdnFilterCondition.Value = " AND empinfo.emp_code NOT IN(" + hdnEmpList.Value.Trim() + ")";
                DGId = 0;
            }

            objDiscussGroup.DiscussGroupEmployees(ref SqlDataSource2, hdnFilterCondition.Value, DGId);

            if (cboProjectFields.SelectedValue != "" && txtProjectSearch.Text.Trim() != "")
            {
                // Converting the column to a string lets the LIKE prefix match work on any column
                // type, and doubling single quotes keeps the search text inside its quoted
                // literal. For example, searching O'Br on emp_name gives
                // Convert(emp_name,'System.String') like 'O''Br%'.
                SqlDataSource2.FilterExpression = "Convert(" + this.cboProjectFields.Items[this.cboProjectFields.SelectedIndex].Value + ",'System.String') like '" + this.txtProjectSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource2.FilterExpression = "";
            }

            GridView1.DataBind();

            // Only the button that fits the tab is shown, and only when rows exist: Remove for
            // assigned, Add for unassigned. The tab handlers treat a hidden button as meaning the
            // list is empty.
            if (GridView1.Rows.Count > 0)
            {
                if (objCallButton == "btnDiscussGrpAssigned")
                {
                    btnDiscussGrpRemove.Visible = true;
                }
                else if (objCallButton == "btnDiscussGrpUnAssigned")
                {
                    btnDiscussGrpAdd.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region [ Grid Related ]

    /// <summary>
    /// Cell positions in GridView1: the checkbox column first, then the bound fields. They must
    /// match the grid's column order.
    /// </summary>
    private const int cpChk = 0;
    private const int cpEmp_code = 1;
    private const int cpEmp_t_code = 2;
    private const int cpEmp_name = 3;
    private const int cpGr_code = 4;
    private const int cpBr_code = 5;
    private const int cpDept = 6;
    private const int cpDiscussGroupID = 7;

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Filled only while empty, so later bindings do not add duplicate search fields.
            if (cboProjectFields.Items.Count == 0)
            {
                // Goes backwards and inserts at position 0, so the final order follows the column
                // order. With emp_t_code, emp_name, gr_code, it inserts Grade, then Employee Name
                // ahead of it, then Employee Code first.
                for (int icp = e.Row.Cells.Count - 1; icp >= 0; icp--)
                {
                    // Matches the raw field names in the header. This works only because the
                    // header text is renamed after this loop.
                    switch (e.Row.Cells[icp].Text.ToLower())
                    {
                        case "emp_t_code":
                            this.cboProjectFields.Items.Insert(0, "Employee Code");
                            this.cboProjectFields.Items[0].Value = "emp_t_code";
                            break;
                        case "emp_name":
                            this.cboProjectFields.Items.Insert(0, "Employee Name");
                            this.cboProjectFields.Items[0].Value = "emp_name";
                            break;
                        case "gr_code":
                            this.cboProjectFields.Items.Insert(0, "Grade");
                            this.cboProjectFields.Items[0].Value = "gr_code";
                            break;
                        case "br_code":
                            this.cboProjectFields.Items.Insert(0, "Branch");
                            this.cboProjectFields.Items[0].Value = "br_code";
                            break;
                        case "dept":
                            this.cboProjectFields.Items.Insert(0, "Department");
                            this.cboProjectFields.Items[0].Value = "dept";
                            break;
                    }
                }
            }

            e.Row.Cells[cpEmp_t_code].Text = "Employee Code";
            e.Row.Cells[cpEmp_name].Text = "Employee Name";
            e.Row.Cells[cpGr_code].Text = "Grade";
            e.Row.Cells[cpBr_code].Text = "Branch";
            e.Row.Cells[cpDept].Text = "Department";

            e.Row.Cells[cpEmp_t_code].Width = Unit.Percentage(10);
            e.Row.Cells[cpEmp_name].Width = Unit.Percentage(30);
            e.Row.Cells[cpGr_code].Width = Unit.Percentage(20);
            e.Row.Cells[cpBr_code].Width = Unit.Percentage(20);
            e.Row.Cells[cpDept].Width = Unit.Percentage(20);

            // Hidden in both the header and the data rows so the columns stay aligned. The
            // add/remove handler still reads emp_code from this cell.
            e.Row.Cells[cpEmp_code].Visible = false;
            e.Row.Cells[cpDiscussGroupID].Visible = false;

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
           e.Row.Cells[cpEmp_code].Visible = false;
           e.Row.Cells[cpDiscussGroupID].Visible = false;
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // The message appears only when no tab is chosen, because the tab handlers show their
            // own "No details" messages.
            if (hdnButtonCallFrm.Value == string.Empty)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }

        }
        else
        {
            lblMsg.Text = string.Empty;
        }
    }

    #endregion

    #region [ Filter Related ]

    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Value.Trim() == "Filter Data")
            {
                // The toggle relies on the exact item text, including the leading space, to tell
                // showing from hiding.
                if (Menu2.Items[0].Text == " Filter Data")
                {
                    MultiView3.ActiveViewIndex = 0;
                    Menu2.Items[0].Text = " Hide Filter";
                }
                else if (Menu2.Items[0].Text == " Hide Filter")
                {
                    // Hiding the filter also clears the search text and reloads, so a hidden
                    // filter never limits the list.
                    txtProjectSearch.Text = string.Empty;
                    FillDiscussGroup();

                    Menu2.Items[0].Text = " Filter Data";
                    MultiView3.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void txtProjectSearch_TextChanged(object sender, EventArgs e)
    {
        this.FillDiscussGroup();
    }

    protected void cboProjectFields_SelectedIndexChanged(object sender, EventArgs e)
    {

        try
        {
            this.txtProjectSearch.Text = string.Empty;
            this.FillDiscussGroup();
            // The search text is cleared and the list reloaded before sorting, so the sort applies
            // to the unfiltered rows in ascending order on the chosen field.
            this.GridView1.Sort(this.cboProjectFields.Items[this.cboProjectFields.SelectedIndex].Value, SortDirection.Ascending);

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton4_Click(object sender, ImageClickEventArgs e)
    {
        this.FillDiscussGroup();
    }
    #endregion

    #region [ Save/Reset Related ]

    #region [ Add/Remove ]

    protected void btnDiscussGrpAssigned_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the CSS classes mark which tab looks selected; the mode that FillDiscussGroup
            // reads is the hidden value set next.
            tabProject1.Attributes.Add("class", "tabHeader tabHeaderShowSelected");
            tabProject2.Attributes.Add("class", "tabHeader tabHeaderShow");
                       

            hdnButtonCallFrm.Value = "btnDiscussGrpAssigned";

            this.FillDiscussGroup();
            
            // A hidden Remove button here means the assigned list bound no rows, or the fill
            // returned early.
            if (btnDiscussGrpRemove.Visible == false)
                Message.ShowInfo_UP(this, "No details available - Assigned List", "Info");
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void btnDiscussGrpUnAssigned_Click(object sender, EventArgs e)
    {
        tabProject1.Attributes.Add("class", "tabHeader tabHeaderShow");
        tabProject2.Attributes.Add("class", "tabHeader tabHeaderShowSelected");

        hdnButtonCallFrm.Value = "btnDiscussGrpUnAssigned";

        this.FillDiscussGroup();

        if (btnDiscussGrpAdd.Visible == false)
            Message.ShowInfo_UP(this, "No details available - Un Assigned List", "Info");
    }

    #endregion

    #region [ Add/Remove Process ]

    /// <summary>
    /// Acts for either action button and chooses save or delete from the sender's ID.
    /// </summary>
    protected void btnDiscussGrpAdd_Click(object sender, EventArgs e)
    {
        try
        {
            string ValMode = string.Empty;
            string objCallButton = string.Empty;

            bool isSelected = false;
            Int32 DGId = 0;

            List<int> lstEmpCode = new List<int>(0);

            Button btn = (Button)sender;

            string[] strArr = lDiscussGroup.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            DGId = Convert.ToInt32(strArr[strArr.Length - 1]);

            objCallButton = btn.ID;                        

            objDiscussGroup = new DiscussGroup();

            for (int icp = 0; icp < GridView1.Rows.Count; icp++)
            {
                // Set inside the loop, so it is assigned only when the grid has rows. With no
                // rows, nothing is selected and neither save nor delete runs.
                objDiscussGroup.DGId = DGId;

                // The cast throws, and goes to the catch block, if a row has no chkItem control.
                CheckBox chkSelect = (CheckBox)GridView1.Rows[icp].Cells[cpChk].FindControl("chkItem");
                if (chkSelect.Checked == true)
                {
                    isSelected = true;
                    lstEmpCode.Add(Convert.ToInt32(GridView1.Rows[icp].Cells[cpEmp_code].Text));
                }
            }

            if (isSelected == true)
            {
                if (objCallButton == "btnDiscussGrpAdd")
                {
                    // A false result shows an error, but the list is still refilled below.
                    if (objDiscussGroup.SaveDiscussGroupTrans(lstEmpCode) == false)
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    }
                }
                else if (objCallButton == "btnDiscussGrpRemove")
                {
                    if (objDiscussGroup.DeleteDiscussGroupTrans(lstEmpCode) == false)
                    {
                        Message.ShowError_UP(this, "Record not deleted.", "Error");
                    }
                }

                // Refills in the same mode, so the employees just moved drop out of the current
                // tab's list.
                this.FillDiscussGroup();

            }
            else
            {
                if (objCallButton == "btnDiscussGrpRemove")
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (objCallButton == "btnDiscussGrpAdd")
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnDiscussGrpRemove_Click(object sender, EventArgs e)
    {
        
    }
    #endregion

    #endregion    

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the master page with the mnusr value saved on first load.
        Response.Redirect("~/GDB/DiscussGroupMast.aspx?" + hdnBackPageMnu.Value, false);
    }

}
