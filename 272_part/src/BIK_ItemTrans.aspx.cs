/*
 * Runs a page for recording incentive item transactions per employee, built on a list view and an
 * edit view that switch through MultiView1. The list is loaded by fillGrid from BIK_Incentives,
 * narrowed by session clauses or manager mode, filtered in memory, and bound to GridView1, whose
 * rows are locked when their month is processed. In the edit view, employee, date, item and
 * quantity are entered in that order, and each change handler clears the later fields and
 * re-enables them through toggleControlVisibility. The quantity handler looks up the normal or
 * late rate and computes the incentive; saveTrans then revalidates everything before writing. A
 * shared BIK_Incentives field is recreated by most handlers, and row binding relies on the
 * instance fillGrid created.
 */
#region NameSpace

using System;
using System.Data;
using Microsoft.VisualBasic;
using System.Web.Security;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.Security.AntiXss;
using SpineCommon;
using RenlaFen;

#endregion

public partial class Expense_BIK_ItemTrans : System.Web.UI.Page
{
    #region Grid index

    /// <summary>
    /// Cell positions in GridView1 rows, used for header text, formatting and reading values back;
    /// they have to follow the grid's column order. The transaction, employee and item id cells are
    /// hidden but their Text is still read on the server.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cTransId = 2;
    private const int cEmpCode = 3;
    private const int cDate = 4;
    private const int cEmp_T_code = 5;
    private const int cEmpName = 6;
    private const int cItemName = 7;
    private const int cItemRate = 8;
    private const int cItem_Qty = 9;
    private const int cIncentive = 10;
    private const int cItemId = 11;
    private const int cRemark = 12;
    #endregion

    #region local declaration
    
    /// <summary>
    /// Rebuilt from the session provider in most handlers; GridView1_RowDataBound has no instance
    /// of its own and uses the one fillGrid created just before DataBind.
    /// </summary>
    private BIK_Incentives objBIK_Incentives;
    
    #endregion

    #region Page load

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so a message is only visible for the postback
        // that set it.
        lblErrMsg.Text = lblMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            GridView1.PageSize = General.GridPageSize;
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");
            HRUserSetup.PayslipUserSetUp objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.getOTSetting();
            // Number of past days an entry may go back; 0 or empty means txtDate_TextChanged and
            // validateData apply no lower date limit.
            hdnPastDaysCount.Value = objUserSetUp.ItemTransDays;
            
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            // CallFrom arrives encoded in the query string; after decoding, the value "HOD"
            // switches fillGrid and btnImport to manager mode.
            hdnCallFrom.Value = Convert.ToString(Request.QueryString["CallFrom"]);
            if (this.hdnCallFrom.Value != "")
            {
                hdnCallFrom.Value = Convert.ToString(General.DecodeData(hdnCallFrom.Value));
                if (this.hdnCallFrom.Value == "HOD")
                    General.ValidateRoleEmp("3,4");
            }
            if (MultiView1.ActiveViewIndex == 0)
            {
                fillGrid();
                
            }
        }
    }

    #endregion

    #region Page PreInit

    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region Menu Item Click

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Add New enables employee selection, defaults the save option to the first choice
            // (stay in the form after saving), clears the form and reloads items before showing
            // the edit view.
            if (e.Item.Text.Trim() == "Add New")
            {
                this.lEmpName.Enabled = true;
                toggleControlVisibility();
                rdbAddOption.Visible = true;
                rdbAddOption.SelectedIndex = 0;
                this.Img1.Visible = true;
                reset();
                fillItems();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteItemTrans();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The filter toggle is detected by the third menu item's display text, leading
                // space included, so renaming that item in markup breaks the toggle. Hiding the
                // filter also clears the search text, but the grid is not rebound here.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    Menu1.Items[2].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Delete ItemTrans

    /// <summary>
    /// Deletes each checked, enabled row one call at a time and stops at the first failure; rows
    /// deleted before that stay deleted. With nothing selected, only an info message is shown; on
    /// failure, the grid is not refreshed.
    /// </summary>
    private void DeleteItemTrans()
    {
        CheckBox chk = null;
        bool flg = false;
        bool bRet = false;
        objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Enabled == true && chk.Checked == true)
            {
                flg = true;
                objBIK_Incentives.TransId = Convert.ToInt32(GridView1.Rows[i].Cells[cTransId].Text);
                bRet = objBIK_Incentives.deleteBIk_ItemTrans();
                if (bRet == false)
                    break;
            }
        }
        if (flg == false)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
            return;
        }
        else if (bRet == false)
        {
            Message.ShowError_UP(this, "Record not deleted", "Error");
            return;
        }
        else
        {
            fillGrid();
        }
    }
    #endregion

    #region GridView Header

    /// <summary>
    /// Runs after every bind; an empty result (including a filter that matches nothing) shows the
    /// "No details available" notice.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");

                return;
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header captions are set in code; id cells are hidden in both header and data rows so
            // the columns stay aligned.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cDate].Text = "Incentive Date";
                e.Row.Cells[cEmp_T_code].Text = "Employee Code";
                e.Row.Cells[cEmpName].Text = "Employee Name";
                e.Row.Cells[cItemName].Text = "Item Name";
                e.Row.Cells[cItemRate].Text = "Item Rate";
                e.Row.Cells[cItem_Qty].Text = "Item Quantity";
                e.Row.Cells[cIncentive].Text = "Incentive";
                e.Row.Cells[cChk].Width = new Unit("5%");
                e.Row.Cells[cEdit].Width = new Unit("5%");
                e.Row.Cells[cTransId].Visible = false;
                e.Row.Cells[cEmpCode].Visible = false;
                e.Row.Cells[cItemId].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                bool isEditableTrans = false;
                // Cell 8 is the item rate cell, shown with four decimals; the incentive is shown
                // with two. A non-numeric cell would throw and go to the error page.
                e.Row.Cells[8].Text = string.Format("{0:0.0000}", Convert.ToDecimal(e.Row.Cells[8].Text));
                e.Row.Cells[cIncentive].Text = string.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[cIncentive].Text));    
                // The date is reformatted first and then parsed back, so format 6 has to be
                // readable by Convert.ToDateTime.
                e.Row.Cells[cDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDate].Text, 6);
                objBIK_Incentives.IncentiveDate = System.Convert.ToDateTime(e.Row.Cells[cDate].Text);
                // Rows whose date falls in a processed period get their edit and checkbox cells
                // disabled so the entry is locked in the list.
                isEditableTrans = objBIK_Incentives.isDataProcessed();
                if (isEditableTrans)
                {
                    e.Row.Cells[cEdit].Enabled = false;
                    e.Row.Cells[cChk].Enabled = false;
                }
                e.Row.Cells[cItemRate].Style.Add("text-align", "right");
                e.Row.Cells[cItem_Qty].Style.Add("text-align", "right");
                e.Row.Cells[cIncentive].Style.Add("text-align", "right");
                e.Row.Cells[cTransId].Visible = false;
                e.Row.Cells[cEmpCode].Visible = false;
                e.Row.Cells[cItemId].Visible = false;
            }

            // Search fields are added only once; their values are DataTable column names, used by
            // fillGrid's RowFilter and by the sort in cboFields_SelectedIndexChanged.
            if (this.cboFields.Items.Count == 0)
            {
                this.cboFields.Items.Add(new ListItem("Incentive Date", "IncentiveDate"));
                this.cboFields.Items.Add(new ListItem("Employee Code", "emp_T_code"));
                this.cboFields.Items.Add(new ListItem("Employee Name", "emp_Name"));
                this.cboFields.Items.Add(new ListItem("Item Name", "ItemName"));
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }

    }
    #endregion

    #region gridview selected index changed
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                decimal IncentiveAmt = 0;
                this.lEmpName.Enabled = false;
                fillItems();
                Img1.Visible = false;
                
                // Loads the selected transaction by its hidden id, passing empty where and sort
                // arguments so only TransId narrows the lookup.
                hdnTransId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cTransId].Text);
                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.TransId = Convert.ToInt32(Conversion.Val(hdnTransId.Value));
                DataTable Dt = objBIK_Incentives.getBIK_ItemTrans("", "");
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    // Choosing the second save option means a successful save returns to the list.
                    // The radio list is hidden because an edit saves one record.
                    this.rdbAddOption.SelectedIndex = 1;
                    this.rdbAddOption.Visible = false;
                    this.hdnEmpCode.Value = System.Convert.ToString(Dt.Rows[0]["emp_code"]);
                    this.lEmpName.Text = System.Convert.ToString(Dt.Rows[0]["emp_name"]) +
                        " - " + System.Convert.ToString(Dt.Rows[0]["emp_code"]);

                    this.txtDate.Text = GlobalFunctions.FormatDate(Convert.ToString(Dt.Rows[0]["IncentiveDate"]), 6);
                    
                    // The order is required. The date handler sets the late flag and clears the
                    // item fields. The item handler clears rate and quantity. Only then can the
                    // quantity be restored, and txtQty_TextChanged looks up the rate using that
                    // late flag.
                    txtDate_TextChanged(null, null);
                    ddlItem.SelectedValue = System.Convert.ToString(Dt.Rows[0]["itemid"]);
                    ddlItem_SelectedIndexChanged(null, null);
                    txtQty.Text = Convert.ToString(Dt.Rows[0]["Item_Qty"]);
                    
                    IncentiveAmt = System.Convert.ToDecimal(Conversion.Val(this.lblItemRate.Text)) * System.Convert.ToInt32(Conversion.Val(this.txtQty.Text));
                    this.lblIncentive.Text = IncentiveAmt.ToString("0.00");
                    this.txtRemark.Text = Convert.ToString(Dt.Rows[0]["Remark"]);
                    // Recomputes lblItemRate and lblIncentive from the restored quantity,
                    // overwriting the incentive set just above, and updates the enabled state of
                    // the controls.
                    txtQty_TextChanged(null, null);
                }
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region fillgrid
    
    /// <summary>
    /// Rebinding also resets the form and clears hdnTransId, so any later save starts with no
    /// transaction id.
    /// </summary>
    private void fillGrid()
    {
        try
        {
            StringBuilder strWhere = new StringBuilder();
            reset();
            hdnTransId.Value = "";
            
            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));

            // In manager mode the query is scoped by the current employee as approver. Otherwise
            // both session clauses must be present, and each one is appended with a leading " AND
            // ".
            if (hdnCallFrom.Value == "HOD")
            {
                objBIK_Incentives.Apr_Emp_code = General.GetCurrentEmp();
                objBIK_Incentives.IsManager = true;
            }
            else
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strWhere.Append(" AND ");
                    strWhere.Append(Convert.ToString(Session["AllowALL"]));
                    strWhere.Append(" AND ");
                    strWhere.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

           
            DataTable Dt = objBIK_Incentives.getBIK_ItemTrans(strWhere.ToString(), "");

            if (Dt != null)
            {
                StringBuilder strFil = new StringBuilder();
                // "1=1" lets each optional clause be appended with " And ". For example, emp_Name
                // with search "Ra" gives 1=1 And Convert(emp_Name,'System.String') like 'Ra%', a
                // prefix match on the text form of the column.
                strFil.Append("1=1");

                if (txtSearch.Text.Trim() != "" && cboFields.SelectedValue.Trim() != string.Empty)
                {
                    if (cboFields.SelectedValue == "IncentiveDate")
                    {
                        // Date searches match one exact date only when the text parses; an invalid
                        // date adds no clause, so every row stays in the grid.
                        if (General.ValidateDate(txtSearch.Text) == true)
                            strFil.Append(" And " + cboFields.Items[cboFields.SelectedIndex].Value + " = '" + Convert.ToDateTime(txtSearch.Text) + "'");
                    }
                    else
                        strFil.Append(" And Convert(" + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'");
                }
                // Filtering runs in memory on the fetched table through a DataView, then copies
                // the result to a new table for binding.
                DataView Dv = new DataView(Dt);
                Dv.RowFilter = strFil.ToString();
                Dt = Dv.ToTable();
                GridView1.DataSource = Dt;
                GridView1.DataBind();
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion


    #region Fill Item

    /// <summary>
    /// Rebinds items from the master table and always puts a blank entry at index 0, even when the
    /// table is empty; other methods treat SelectedIndex 0 as "no item chosen".
    /// </summary>
    private void fillItems()
    {
        objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
        DataTable objDt = objBIK_Incentives.getBIK_ItemMaster();
        if (objDt != null && objDt.Rows.Count > 0)
        {
            ddlItem.DataSource = objDt;
            ddlItem.DataTextField = "ItemName";
            ddlItem.DataValueField = "ItemId";
            ddlItem.DataBind();
        }
        ddlItem.Items.Insert(0,new ListItem("",""));
    }

    #endregion

    #region Button Save

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (saveTrans())
            {
                // With the second option, a save returns to a refreshed list. Otherwise the
                // employee and date stay and item, quantity, rate, remark and transaction id are
                // cleared so another item can be entered for the same day.
                if (rdbAddOption.SelectedIndex == 1)
                {
                    fillGrid();
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    this.Img1.Visible = true;
                    ddlItem.SelectedIndex = 0;
                    hdnTransId.Value = lblItemRate.Text = lblIncentive.Text = txtQty.Text = string.Empty;
                    txtRemark.Text = string.Empty;
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                    toggleControlVisibility();
                }
            }                                
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region Emp Select
    /// <summary>
    /// Fires when the employee picker writes into HdnEmp. Every later field is cleared before the
    /// new employee is applied.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        ddlItem.SelectedIndex = 0;
        lblItemRate.Text = lblIncentive.Text = string.Empty;
        txtQty.Text = string.Empty;
        hdnTransId.Value = this.txtDate.Text = string.Empty;
        this.litIsLate.Text = this.hdnIsLate.Value = string.Empty;
        this.lEmpName.Text = HdnEmp.Value;

        if (this.lEmpName.Text.Trim() != "")
        {
            // The code is taken as the second part after splitting on '-', empty parts dropped:
            // "Asha - 1024" gives " 1024", and Conversion.Val later skips the space to yield 1024.
            string[] arrEmp = lEmpName.Text.Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            this.hdnEmpCode.Value = System.Convert.ToString(arrEmp[1]);
            // The date defaults to today and is checked at once, which also runs the late-mark
            // lookup for the new employee.
            this.txtDate.Text = GlobalFunctions.FormatDate(System.DateTime.Today, 6);
            txtDate_TextChanged(sender, e);
        }
        toggleControlVisibility();
    }
    #endregion

    /// <summary>
    /// Validates the date and loads late-mark details for employee and date. Item, rate, quantity
    /// and incentive are cleared first because the rate may change with the date.
    /// </summary>
    protected void txtDate_TextChanged(object sender, EventArgs e)
    {
        this.litIsLate.Text = "";
        this.hdnIsLate.Value = "";
        this.ddlItem.SelectedIndex = 0;
        this.lblItemRate.Text = string.Empty;
        this.txtQty.Text = string.Empty;
        this.lblIncentive.Text = string.Empty;

        DateTime tdyDt = DateTime.Today;
        // Conversion.Val turns an empty or non-numeric setting into 0, which turns off the
        // past-day limit below.
        System.Int32 pastDt = System.Convert.ToInt32(System.Convert.ToInt32(Conversion.Val(hdnPastDaysCount.Value)));
        

        if (this.lEmpName.Text.Trim() == "")
            Message.ShowError_UP(this, "* Employee can not be blank", "Error");

        else if (this.txtDate.Text.Trim() == "")
            Message.ShowError_UP(this, "* Date can not be blank.", "Error");

        else if (this.txtDate.Text != "" && General.ValidateDate(this.txtDate.Text) == false)
        {
            Message.ShowError_UP(this, "* Date should be in dd-MMM-yy format.", "Error");
            this.txtDate.Text = "";
        }

        else if (System.Convert.ToDateTime(this.txtDate.Text) > tdyDt)
        {
            Message.ShowError_UP(this, "* Future date entries not allowed.", "Error");
            this.txtDate.Text = "";
        }
        else
        {
            if (pastDt > 0)
            {
                
                // Earliest allowed date is today minus the setting: with 7 days, a date 8 days
                // back is rejected and the field cleared.
                tdyDt = tdyDt.AddDays(pastDt * -1);
                if (tdyDt > System.Convert.ToDateTime(this.txtDate.Text))
                {
                    Message.ShowError_UP(this, "* Can not add transaction entry before " + GlobalFunctions.FormatDate(tdyDt, 6), "Error");
                    this.txtDate.Text = "";
                    return;
                }
            }
            if (General.ValidateDate(this.txtDate.Text) == true)
            {
                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.emp_code = System.Convert.ToInt32(Conversion.Val(hdnEmpCode.Value));
                objBIK_Incentives.IncentiveDate = System.Convert.ToDateTime(this.txtDate.Text);
                bool processedTransaction = objBIK_Incentives.isDataProcessed();
                // A processed period clears the date and shows an error, but the late-mark lookup
                // below still runs.
                if (processedTransaction)
                {
                    Message.ShowError_UP(this, "Month is processed, does't allow to add Item", "Error");
                    this.txtDate.Text = string.Empty;
                }

                DataTable p_LateMarkDt = objBIK_Incentives.getBIK_GetLateMark();
                if (p_LateMarkDt != null)
                {
                    // Any late-mark row marks the day as late; txtQty_TextChanged then uses the
                    // late rate, and the caption changes to match.
                    if (p_LateMarkDt.Rows.Count > 0)
                    {
                        this.litIsLate.Text = convertDataTableToHTML(p_LateMarkDt);
                        this.hdnIsLate.Value = "Y";
                        this.lblRateCaption.Text = "Late item rate";
                    }
                    else
                    {
                        this.lblRateCaption.Text = "Item rate";
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "* Something went wrong.", "Error");
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Date should be in dd-MMM-yy format.", "Error");
            }
        }

    }
    #region ddlItem_SelectedIndexChanged
    /// <summary>
    /// Choosing an item requires an employee and a valid date; otherwise the selection goes back to
    /// the blank entry.
    /// </summary>
    protected void ddlItem_SelectedIndexChanged(object sender, EventArgs e)
    {
        bool returnFlg = false;
        
        if (lEmpName.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Employee can not be blank", "Error");
            this.ddlItem.SelectedIndex = 0;
            returnFlg = true;
        }
        else if (txtDate.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Date Can not be blank.", "Error");
            this.ddlItem.SelectedIndex = 0;
            returnFlg = true;
        }
        else if (General.ValidateDate(txtDate.Text) == false)
        {
            Message.ShowError_UP(this, "* Date should be in dd-MMM-yy format.", "Error");
            this.ddlItem.SelectedIndex = 0;
            returnFlg = true;
        }
        // Control states are updated before the early return so the quantity box is disabled when
        // the item was reset.
        toggleControlVisibility();
        if (returnFlg == true)
            return;
        // A new item invalidates any earlier rate and quantity; entering a quantity again triggers
        // the rate lookup.
        lblIncentive.Text = "";
        lblItemRate.Text = "";
        txtQty.Text = "";
    }
    #endregion

    #region Trans HTML
    /// <summary>
    /// Expects columns 0 and 1 to describe the day, and columns 2 and 3 to hold late-coming and
    /// early-going counts. The first row must exist, and header columns for counts are chosen from
    /// row 0 alone.
    /// </summary>
    public string convertDataTableToHTML(DataTable dt)
    {
        string[] liveMsgColumns = new string[] { "User Day Type", "Late Coming", "Early Going" };
        StringBuilder strBuilder = new StringBuilder();
        
        strBuilder.Append("<table class='table table-bordered'>");
        strBuilder.Append("<tr class='SpineTDLight'>");
        for (int cnt = 0; cnt < 3; cnt++)
        {
            // cnt 0 always adds "User Day Type"; cnt 1 and 2 check columns 2 and 3 of row 0 and
            // add the caption only when that value is above 0.
            if (cnt == 0 || Convert.ToDecimal(Conversion.Val(dt.Rows[0][cnt+1])) > 0 )
            {
                strBuilder.Append("<th class='themeColor'>");
                strBuilder.Append(liveMsgColumns[cnt]);
                strBuilder.Append("</th>");
            }
        }                                    
        
        strBuilder.Append("</tr>");

        for (int cnt = 0; cnt < dt.Rows.Count; cnt++)
        {
            strBuilder.Append("<tr>");
            for (int inner = 0; inner < dt.Columns.Count; inner++)
            {
                // Columns 0 and 1 share one cell, joined by " | " when both have text and column 1
                // is not "---". Incrementing inner makes the loop skip column 1 afterwards. Row
                // ("Working","Half",1,0) renders "<td>Working | Half</td><td>Yes</td>".
                if (inner == 0)
                {
                    strBuilder.Append("<td>");
                    strBuilder.Append(dt.Rows[cnt][inner].ToString());
                    if (dt.Rows[cnt][inner].ToString().Trim() != "" && dt.Rows[cnt][inner + 1].ToString().Trim() != "" && dt.Rows[cnt][inner + 1].ToString().Trim() != "---")
                    {
                        strBuilder.Append(" | ");
                    }
                    inner = inner + 1;
                    if (dt.Rows[cnt][inner].ToString().Trim() != "---")
                    {
                        strBuilder.Append(dt.Rows[cnt][inner].ToString());
                    }
                    strBuilder.Append("</td>");
                }
                else
                {
                    // A count of 0 produces no cell at all, matching the header, which also omits
                    // that caption when row 0 holds 0.
                    if (Convert.ToDecimal(Conversion.Val(dt.Rows[cnt][inner])) > 0)
                    {
                        strBuilder.Append("<td>");
                        strBuilder.Append("Yes");
                        strBuilder.Append("</td>");
                    }
                }
                
            }
            strBuilder.Append("</tr>");
        }
        strBuilder.Append("</table>");

        return strBuilder.ToString();

    }

    #endregion

    #region Button Reset

    protected void btnReset_Click(object sender, EventArgs e)
    {
        reset();
    }

    #endregion

    #region Button Import

    /// <summary>
    /// Redirects to the shared import page with an encoded request type; manager and non-manager
    /// modes pass different child menu ids and CallFrom values.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        string nvc = "";
        string childMenuId = "";
        if (hdnCallFrom.Value == "HOD")
        {
            childMenuId = "770";
            nvc = "CallFrom=" + General.EncodeData("HOD") + "&mnusr=menu__" + General.getMenuOrderId(Convert.ToInt32(childMenuId));
        }
        else
        {
            childMenuId = "769";
            nvc = "CallFrom=" + General.EncodeData("HR") + "&mnusr=menu__" + General.getMenuOrderId(Convert.ToInt32(childMenuId));
        }
        Response.Redirect("~/impdata.aspx?req=" + General.EncodeData("BIK_Item") + "&" + nvc);
    }

    #endregion

    /// <summary>
    /// Enables each step only once the previous one has a value: employee, then date, calendar
    /// button and item; an item then enables quantity; a computed incentive then enables saving.
    /// </summary>
    private void toggleControlVisibility()
    {
        bool bVisible = false;

        bVisible = lEmpName.Text.Trim() == string.Empty ? false : true;
        this.txtDate.Enabled = bVisible;
        this.imagebtn1.Disabled = !bVisible;
        this.ddlItem.Enabled = bVisible;
        bVisible = ddlItem.SelectedIndex > 0 ? true : false;
        txtQty.Enabled = bVisible;
        bVisible = lblIncentive.Text.Trim() == "" ? false : true;
        btnSave.Enabled = bVisible;
   
    }

    #region Item qty  changed

    /// <summary>
    /// Looks up the rate for the selected item and entered quantity and computes the incentive.
    /// Control states are refreshed at the end even when an error was shown.
    /// </summary>
    protected void txtQty_TextChanged(object sender, EventArgs e)
    {
        try
        {
            
            if (System.Convert.ToDecimal(Conversion.Val(this.txtQty.Text)) > 0)
            {
                System.Int32 p_ItemId = System.Convert.ToInt32(Conversion.Val(ddlItem.SelectedValue));

                objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
                objBIK_Incentives.ItemId = p_ItemId;
                // The lookup quantity is rounded to a whole number with banker's rounding (2.5
                // gives 2, 2.6 gives 3), but the incentive below multiplies by the unrounded
                // quantity.
                objBIK_Incentives.Item_Qty = System.Math.Round(System.Convert.ToDecimal(Conversion.Val(txtQty.Text)));
                DataTable p_ItemRates = objBIK_Incentives.getBIK_ItemRates();

                if (p_ItemRates != null)
                {
                    // The code reads ItemRate and LateItemRate from the object after the call; a
                    // negative value in either is reported as no slab defined for this quantity.
                    if (Convert.ToDecimal(objBIK_Incentives.ItemRate) >= 0 && Convert.ToDecimal(objBIK_Incentives.LateItemRate) >= 0)
                    {
                        this.lblItemRate.Text = this.hdnIsLate.Value == "Y" ?
                            string.Format("{0:0.0000}", objBIK_Incentives.LateItemRate) : string.Format("{0:0.0000}", objBIK_Incentives.ItemRate);

                        if (Convert.ToDecimal(System.Convert.ToDecimal(Conversion.Val(this.lblItemRate.Text))) > 0)
                        {
                            // Incentive = rate × quantity, then formatted to two decimals: a rate
                            // of 2.5000 and quantity 4 give 10.00.
                            lblIncentive.Text = System.Convert.ToString(System.Convert.ToDecimal(Conversion.Val(lblItemRate.Text)) * System.Convert.ToDecimal(Conversion.Val(txtQty.Text)));
                            lblIncentive.Text = string.Format("{0:0.00}", Convert.ToDecimal(lblIncentive.Text));
                        }
                        else
                        {
                            Message.ShowError_UP(this, "* " + lblRateCaption.Text + " cannot be zero.", "Error");
                        }
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Slab not defined for entered quantity.", "Error");
                        lblItemRate.Text = "";
                        lblIncentive.Text = "";
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "* Something Went wrong.", "Error");
                    lblItemRate.Text = "";
                    lblIncentive.Text = "";
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Quantity should be greater than 0.", "Error");
                this.txtQty.Text = "";
            }
           
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
        toggleControlVisibility();
    }
    #endregion

    #region ************ saving ***********

    /// <summary>
    /// Validates first, then maps the form onto a new BIK_Incentives and saves it. An error message
    /// is shown when the save call returns false.
    /// </summary>
    private bool saveTrans()
    {
        bool isTransSaved = false;

        if (validateData() == true)
        {

            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));
            objBIK_Incentives.ItemId = System.Convert.ToInt32(this.ddlItem.SelectedValue);
            objBIK_Incentives.IncentiveDate = System.Convert.ToDateTime(this.txtDate.Text.Trim());

            objBIK_Incentives.emp_code = System.Convert.ToInt32(Conversion.Val(this.hdnEmpCode.Value.Trim()));
            objBIK_Incentives.Item_Qty = Convert.ToDecimal(txtQty.Text);
            // The stored rate is the one shown on screen, so it reflects the late or normal choice
            // made when the quantity was entered.
            objBIK_Incentives.ItemRate = System.Convert.ToDecimal(Conversion.Val(this.lblItemRate.Text.Trim()));
            
            objBIK_Incentives.Apr_Emp_code = General.GetCurrentEmp();
            objBIK_Incentives.EntryDate = General.getDateTimeNow();
            objBIK_Incentives.LastUpdateDate = General.getDateTimeNow();

            // Remarks are capped at 255 characters by keeping the first 255.
            if (this.txtRemark.Text.Length > 255)
            {
                objBIK_Incentives.Remark = System.Convert.ToString(this.txtRemark.Text).Substring(0, 255);
            }
            else
            {
                objBIK_Incentives.Remark = System.Convert.ToString(this.txtRemark.Text);
            }

            // An empty hidden id becomes 0 through Conversion.Val; an edit loaded in
            // GridView1_SelectedIndexChanged carries the existing id.
            objBIK_Incentives.TransId = System.Convert.ToInt32(Conversion.Val(hdnTransId.Value));
            
            if (objBIK_Incentives.saveBIk_ItemTrans() == true)
            {
                isTransSaved = true;
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                
            }


        }
        return isTransSaved;
    }
    #endregion

    #region btnCancel_Click
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        fillGrid();
        MultiView1.ActiveViewIndex = 0;
    }
    #endregion

    #region validateData
    /// <summary>
    /// Repeats the checks on save, in order: employee, date, item, numeric and positive quantity,
    /// positive rate, processed period, future date, past-day limit. Any exception returns false
    /// without a message.
    /// </summary>
    private bool validateData()
    {
        try
        {
            bool IsProcessedTrans = false;

            objBIK_Incentives = new BIK_Incentives(Convert.ToString(Session["Provider"]));

            System.Int32 pastDt = System.Convert.ToInt32(Conversion.Val(hdnPastDaysCount.Value));
            DateTime tdyDt = DateTime.Now.Date;

            if (lEmpName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Employee can not be blank.", "Error");
                return false;
            }

            if (txtDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Date can not be blank.", "Error");
                return false;
            }

            if (ddlItem.SelectedIndex == 0)
            {
                Message.ShowError_UP(this, "* Item can not be blank.", "Error");
                return false;
            }

            if (Information.IsNumeric(this.txtQty.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* Please enter numeric values in item quantity.", "Error");
                return false;
            }
            if (System.Convert.ToDecimal(Conversion.Val(this.txtQty.Text.Trim())) <= 0)
            {
                Message.ShowError_UP(this, "* Item quantity should be greater than 0.", "Error");
                return false;
            }
            if (System.Convert.ToDecimal(Conversion.Val(lblItemRate.Text.Trim())) <= 0)
            {
                Message.ShowError_UP(this, "* Item rate should be greater than 0.", "Error");
                return false;
            }

            objBIK_Incentives.IncentiveDate = System.Convert.ToDateTime(this.txtDate.Text.Trim());
            IsProcessedTrans = objBIK_Incentives.isDataProcessed();
            // A processed period also clears the date field, which disables later steps through
            // toggleControlVisibility on the next change.
            if (IsProcessedTrans)
            {
                Message.ShowError_UP(this, "Month is processed, does't allow to add Item", "Error");
                this.txtDate.Text = string.Empty;
                return false;
            }

            if (this.txtDate.Text != "")
            {
                if (System.Convert.ToDateTime(this.txtDate.Text) > tdyDt)
                {
                    Message.ShowError_UP(this, "* Future date entries not allowed.", "Error");
                    return false;
                }
                else if (pastDt > 0)
                {
                    tdyDt = tdyDt.AddDays(pastDt * -1);
                    if (tdyDt > System.Convert.ToDateTime(this.txtDate.Text))
                    {
                        Message.ShowError_UP(this, "* Can not add transaction entry before " + GlobalFunctions.FormatDate(tdyDt, 6), "Error");
                        return false;
                    }
                }
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }

    }
    #endregion
    #region Reset Contron
    /// <summary>
    /// Clears the form fields and the item selection. The remark box and save option are left as
    /// they were.
    /// </summary>
    private void reset()
    {
        hdnEmpCode.Value = string.Empty;
        hdnEmpCode.Value = HdnEmp.Value = hdnIsLate.Value =
            litIsLate.Text =
            hdnTransId.Value = lEmpName.Text = 
            txtDate.Text = txtQty.Text = lblItemRate.Text = lblIncentive.Text = string.Empty;
        ddlItem.SelectedIndex = -1;
        
    }
    #endregion

    #region GridView Page Index Changing
    /// <summary>
    /// Sets the new page and then re-queries, because the grid keeps no data between postbacks.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        fillGrid();
    }
    #endregion

    #region textbox Search Text changed
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Clears the search, rebinds, then sorts by the chosen column ascending, which raises
    /// GridView1_Sorting while the fresh DataSource is still set.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        fillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        fillGrid();
    }
    #endregion

    #region Grid Sorting
    /// <summary>
    /// Works only when DataSource was set earlier in the same request, as fillGrid does; otherwise
    /// it returns without sorting. Sorting is always ascending.
    /// </summary>
    protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
    {

        DataTable dt = (DataTable)GridView1.DataSource;
        if (dt == null || dt.Rows.Count == 0)
        {
            return;
        }
        dt.DefaultView.Sort = e.SortExpression + " Asc";
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }
    #endregion
}
