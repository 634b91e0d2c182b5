/*
 * Lets a user set up which attendance report fields are visible, in what order they appear, and
 * whether they show totals, for the report type chosen in dpSetType; it also manages a list of
 * schedule times. The field grid GridView1 is backed by a DataTable kept in Session["dt"]. The
 * checkbox handlers and the Up/Down buttons write their changes into both the hidden grid cells
 * and that table, and Save reads the row controls back and stores each row through
 * SpineAttendance.DailyAttendance. The schedule grid GridView2 is backed by a DataTable kept in
 * ViewState["dtSpineSchList"], where deleted rows are either removed or flagged "D" and then
 * hidden when bound. Most handlers catch any exception, store it in
 * SpineCommon.GlobalFunctions.gException and redirect to ~/ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.UI.WebControls.Expressions;
using AjaxControlToolkit;

public partial class AttenStdSett : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Events

    /// <summary>
    /// Formats each GridView1 row as it binds. It hides the data columns the user should not see:
    /// cells 0, 1, 2, 4, 6, 8, 9 and cShowTotal. It then sets the row's checkboxes from the hidden
    /// "1"/"0" cell values. The same column indexes are read elsewhere on this page through
    /// Cells[n].Text, so hiding a cell here does not remove its value.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[8].Visible = false;
              
                // cShowTotal is used both as the cell index of the hidden show-total flag and,
                // further down, as a row-index limit.
                e.Row.Cells[cShowTotal].Visible = false;

                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[9].Visible = false;

                // The muster-plus setup has no show-total or row-select column, so the header
                // cells for both are hidden here and matching data cells are hidden further down.
                if (dpSetType.SelectedValue == "AttnMusterPlus")
                {
                    e.Row.Cells[cChkShowTotal].Visible = false;
                    e.Row.Cells[cLinkSelect].Visible = false;
                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell 6 holds the hidden IsVisible flag; only the exact text "1" checks the box.
                if (e.Row.Cells[6].Text == "1")
                {
                        CheckBox chkVisibleVis = (CheckBox)e.Row.FindControl("chkVisible");
                        chkVisibleVis.Checked = true;
                }

                if (e.Row.Cells[cShowTotal].Text == "1")
                {
                    CheckBox chkChkShowTotal = (CheckBox)e.Row.FindControl("chkShowTotal");
                    chkChkShowTotal.Checked = true;
                    // Totals are never allowed for these five fields. The show-total box is forced
                    // off and disabled even when the stored flag is "1", so Save writes ShowTotal
                    // 0 for them.
                    if (e.Row.Cells[2].Text == "Remarks"
                        || e.Row.Cells[2].Text == "InTimeApprov"
                        || e.Row.Cells[2].Text == "OutTimeApprov"
                        || e.Row.Cells[2].Text == "InOTApprov"
                        || e.Row.Cells[2].Text == "OutOTApprov")
                    {
                        chkChkShowTotal.Checked = false;
                        chkChkShowTotal.Enabled = false;
                    }
                }
                else
                {
                    CheckBox chkChkShowTotal = (CheckBox)e.Row.FindControl("chkShowTotal");
                    if (e.Row.Cells[2].Text == "Remarks"
                        || e.Row.Cells[2].Text == "InTimeApprov"
                        || e.Row.Cells[2].Text == "OutTimeApprov"
                        || e.Row.Cells[2].Text == "InOTApprov"
                        || e.Row.Cells[2].Text == "OutOTApprov")
                    {
                        chkChkShowTotal.Checked = false;
                        chkChkShowTotal.Enabled = false;
                    }
                }
                
                // Rows whose index is below cShowTotal get a grey background. For example, if
                // cShowTotal were 10, rows 0 to 9 would be shaded.
                if (e.Row.RowIndex < cShowTotal)   // Hard Code
                {
                    e.Row.BackColor = System.Drawing.Color.FromArgb(238, 242, 241);
                }
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[cShowTotal].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[9].Visible = false;
                // Fixed widths for the caption column, the visible checkbox columns and the select
                // link column. Cell 9 also gets a width and right alignment, even though it is
                // hidden above.
                e.Row.Cells[3].Width = new Unit(180);
                e.Row.Cells[7].Width = new Unit(70);
                e.Row.Cells[cChkShowTotal].Width = new Unit(70);
                e.Row.Cells[9].Width = new Unit(40);
                e.Row.Cells[cLinkSelect].Width = new Unit(70);
                e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Right;

                if (dpSetType.SelectedValue == "AttnMusterPlus")
                {
                    e.Row.Cells[cChkShowTotal].Visible = false;
                    e.Row.Cells[cLinkSelect].Visible = false;
                }
            }
        }
        catch (Exception ex)
        {

            // The exception is handed to the error page through a shared static field before the
            // redirect.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Handler for the header "select all visible" checkbox. It sets chkVisible, hidden cell 6 and
    /// the IsVisible column of Session["dt"] together for every row with index above 9. Rows 0 to 9
    /// are never touched by this loop.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {  
        int i=0;
        CheckBox chk1; 
        DataTable dt = new DataTable();
        // The same DataTable instance that GridView1 was bound from is edited in place; it is not
        // assigned back to the session here.
        dt = (DataTable)Session["dt"];
        
        chk1 = (CheckBox)GridView1.HeaderRow.FindControl("chkAllVisible");
        if(chk1.Checked ==true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                if (i > 9)  //Hard Code
                {
                chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkVisible");
                // The checkbox is only changed when cell 0 is enabled. The hidden flag and the
                // table are updated regardless.
                if(GridView1.Rows[i].Cells[0].Enabled==true)
                    {
                        chk1.Checked = true;
                    }
                // Keeping cell 6 in step matters because RowDataBound and the Up/Down handlers
                // read the flag back from this cell.
                GridView1.Rows[i].Cells[6].Text = "1";
                dt.Rows[i]["IsVisible"] = "1";
                }
            }
        }
        else
        {
            if(chk1.Checked==false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (i > 9)  //Hard Code
                    {
                    chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkVisible");
                    // When clearing, the test is on the checkbox's own Enabled state rather than
                    // on cell 0.
                    if(chk1.Enabled==true)
                    {
                        chk1.Checked = false;
                    }
                    GridView1.Rows[i].Cells[6].Text = "0";
                    dt.Rows[i]["IsVisible"] = "0";
                    }
                }
            }
        }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
 
    }
    
    /// <summary>
    /// Handler for the header order-number checkbox. Checking it checks chkOrderNo on rows above
    /// index 9 whose cell 0 is enabled. Clearing it clears chkVisible on those rows, and nothing is
    /// written to the hidden cells or to Session["dt"].
    /// </summary>
    protected void chkAll_CheckedChanged1(object sender, EventArgs e)
    {
        try
        {
        int i=0;
        CheckBox chk1;
        
        chk1 = (CheckBox)GridView1.HeaderRow.FindControl("chkAllOrderNo");
        if(chk1.Checked ==true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                // As in the other select-all handlers, the first ten rows (indexes 0–9) are
                // skipped.
                if (i > 9)    //Hard Code
                {
                chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkOrderNo");
                if(GridView1.Rows[i].Cells[0].Enabled==true)
                    {
                        chk1.Checked = true;
                    }
                }
            }
        }
        else
        {
            if(chk1.Checked==false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (i > 9)    //Hard Code
                    {
                    chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkVisible");
                    chk1.Checked = false;
                    }
                }
            }
        }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        
    }

    /// <summary>
    /// Handler for the header "show total for all" checkbox. For rows above index 9, checking it
    /// turns on show-total and also visibility, in the checkboxes, the hidden cells and
    /// Session["dt"]. Clearing it turns off only show-total and leaves visibility as it was.
    /// </summary>
    protected void chkAll_CheckedChanged2(object sender, EventArgs e)
    {
        try
        {
        int i=0;
        CheckBox chk1, chk2;
        DataTable dt = new DataTable();
        dt = (DataTable)Session["dt"];
        
        chk1 = (CheckBox)GridView1.HeaderRow.FindControl("chkAllShowTotal");
        if(chk1.Checked ==true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                if (i > 9)    //Hard Code
                {
                chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkShowTotal");
                chk2 = (CheckBox)GridView1.Rows[i].FindControl("chkVisible");
                if(GridView1.Rows[i].Cells[0].Enabled==true)
                    {
                        chk1.Checked = true;
                    }

                // The five fields that never take totals have their box cleared and disabled again
                // right after being checked. Their ShowTotal column in the table is still set to
                // "1" below, but Save reads the checkbox, not the table.
                if(GridView1.Rows[i].Cells[2].Text == "Remarks"
                    || GridView1.Rows[i].Cells[2].Text == "InTimeApprov"
                    || GridView1.Rows[i].Cells[2].Text == "OutTimeApprov"
                    || GridView1.Rows[i].Cells[2].Text == "InOTApprov"
                    || GridView1.Rows[i].Cells[2].Text == "OutOTApprov")
                {
                    chk1.Checked = false;
                    chk1.Enabled = false;
                }

                    // Showing a total implies the field is visible, so IsVisible is forced to "1"
                    // alongside ShowTotal.
                    chk2.Checked = true;
                    GridView1.Rows[i].Cells[cShowTotal].Text = "1";
                    dt.Rows[i]["ShowTotal"] = "1";

                    GridView1.Rows[i].Cells[6].Text = "1";
                    dt.Rows[i]["IsVisible"] = "1";
                    // Add checked state for Is Visible 
                    chk2.Checked = true;
                }
            }
        }
        else
        {
            // The header box is neither checked nor unchecked only if it is missing. In that case
            // the cast above gives null and the property access throws into the catch.
            if(chk1.Checked==false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (i > 9)         //Hard Code
                    {
                    chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkShowTotal");
                    chk1.Checked = false;
                    GridView1.Rows[i].Cells[cShowTotal].Text = "0";
                    dt.Rows[i]["ShowTotal"] = "0";
                    }
                }
            }
        }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        
    }
    
    /// <summary>
    /// Deletes the stored setup for the selected report type and reloads the grid through
    /// FillAttenReportSettings. It shows an error message if the delete reports failure. This
    /// handler has no try/catch, so exceptions are not routed to the error page.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // The type stays 0 if dpSetType holds neither known value, and 0 is then passed to the
        // delete.
        byte mAttenRptType = 0;

        if (dpSetType.SelectedValue == "AttnRptSet")
        {
            mAttenRptType = (byte)AttendRptSetup.dtRptSetupAttnRpt;
        }
        else if(dpSetType.SelectedValue == "AttnMusterPlus")
        {
             mAttenRptType = (byte)AttendRptSetup.dtRptSetupAttnMusterPlus;
        }
        // Concatenating with "" turns a missing session provider into an empty string instead of
        // null.
        objDailyAtten = new SpineAttendance.DailyAttendance(Session["provider"] + "");

        if (objDailyAtten.DeleteDailyAttenRptData(mAttenRptType) == true)
        {
            FillAttenReportSettings();
        }
        else
        {
            Message.ShowError_UP(this, "Setup reset not done!", "Error");
        }
    }

    /// <summary>
    /// Writes every GridView1 row through SaveDailyAttenRptSetupData, one call per row, using the
    /// type from dpSetType. Values come from the row's hidden cells and its live checkboxes and
    /// title textbox, not from Session["dt"].
    /// </summary>
    protected void btnSaveReportSet_Click(object sender, EventArgs e)
    {
        try
        {
        // Scroll position is not restored after saving, so the page reloads at the top.
        MaintainScrollPositionOnPostBack = false;
        CheckBox chk,chk1,chk2;
        TextBox txtTitle;
        Boolean flag = true;
        int ordNo = 1;
        objDailyAtten = new SpineAttendance.DailyAttendance(Session["provider"] + "");
               
        if (dpSetType.SelectedValue == "AttnRptSet")
        {
            objDailyAtten.DailyAttenRptType = (byte)AttendRptSetup.dtRptSetupAttnRpt;
        }
        else if (dpSetType.SelectedValue == "AttnMusterPlus")
        {
            objDailyAtten.DailyAttenRptType = (byte)AttendRptSetup.dtRptSetupAttnMusterPlus;
        }
        
        // Saving stops at the first row whose save returns false. Rows already saved stay saved,
        // and the error message is shown.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // VisualBasic Val reads the leading numeric part of the cell text and gives 0 when
            // there is none. The resulting double is converted to int.
            objDailyAtten.Srno = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[0].Text));
            txtTitle = (TextBox)GridView1.Rows[i].FindControl("txtTitle");
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkVisible");
            chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkOrderNo");
            chk2 = (CheckBox)GridView1.Rows[i].FindControl("chkShowTotal");
            
            objDailyAtten.TabName = GridView1.Rows[i].Cells[1].Text;
            objDailyAtten.FieldName = GridView1.Rows[i].Cells[2].Text;
            objDailyAtten.FieldCaption = GridView1.Rows[i].Cells[3].Text;
            objDailyAtten.FieldTitle = txtTitle.Text;
            
            // ordNo goes up by one for every row, visible or not, so a visible row's order number
            // equals its 1-based grid position. Example: row 0 visible gets 1, row 1 hidden gets a
            // fixed value, and row 2 visible gets 3.
            if (chk.Checked == true)
            {
                objDailyAtten.IsVisible = 1;
                objDailyAtten.OrderNo = ordNo;
                ordNo = ordNo + 1;            
            }
            else
            {
                // Hidden shift fields keep fixed order numbers 3, 4 and 5. Every other hidden
                // field gets 999, which places it after all visible fields.
                objDailyAtten.IsVisible = 0;
                if (GridView1.Rows[i].Cells[2].Text == "ShiftCode")
                {
                    objDailyAtten.OrderNo = 3; //hard code
                }
                else if (GridView1.Rows[i].Cells[2].Text == "ShiftInTime")
                {
                    objDailyAtten.OrderNo = 4; //hard code
                }         
                else if (GridView1.Rows[i].Cells[2].Text == "ShiftOutTime")
                {
                    objDailyAtten.OrderNo = 5; //hard code
                }
                else
                {
                    objDailyAtten.OrderNo = 999; //hard code
                }
                ordNo = ordNo + 1;            
            }
            if (chk2.Checked == true)
            {
                objDailyAtten.ShowTotal = 1;
            }
            else
            {
                objDailyAtten.ShowTotal = 0;
            }

            if (objDailyAtten.SaveDailyAttenRptSetupData() == false)
            {
                flag = false; break;
            }
        }
        // The grid is reloaded from storage only after every row saved, so the new order numbers
        // show up immediately.
        if (flag == true)
        {
            FillAttenReportSettings();
            Message.ShowSuccess_UP(this, "Setup saved successfully.", "Success");
        }
        else
        {
            Message.ShowError_UP(this, "Setup not saved.", "Error");
        }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    
    /// <summary>
    /// Moves the selected GridView1 row up by one. It swaps order numbers in Session["dt"], rebinds
    /// the sorted table, and then rebuilds the session table from the grid so that its row order
    /// matches the display. The selection follows the moved row.
    /// </summary>
    protected void btnImgUp_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
        PnlGrid.Page.MaintainScrollPositionOnPostBack = true;
        int i=0;
        if (GridView1.Rows.Count > 0)
        {
            int index = GridView1.SelectedIndex;
            if (index != -1)
            {              
                // Rows at or below index cShowTotal cannot move up; the empty branch ignores the
                // click.
                if (index <= cShowTotal)
                { }
                else
                {
                    
                    DataTable dtDummy = new DataTable();
                    DataTable dt = new DataTable();
                    dt = (DataTable)Session["dt"];
                    // Order numbers are first renumbered 1..n in table order, so the selected
                    // row's number is always index + 1 before the swap.
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        dt.Rows[k]["OrderNo"] = k + 1;
                        
                    }
                    int temp = Convert.ToInt32(dt.Rows[index]["OrderNo"].ToString());
                    
                    // This swaps the selected row with the one above it. Example: index 12 has
                    // OrderNo 13; it becomes 12, and row 11 takes 13.
                    dt.Rows[index]["OrderNo"] = Convert.ToInt32(index + 1) - 1;
                    dt.Rows[index - 1]["OrderNo"] = temp;
                    // Sorting the default view by OrderNo is what changes the displayed order;
                    // binding the table uses that view.
                    dt.DefaultView.Sort = "OrderNo";
                    dt.AcceptChanges();
                    // Copy keeps the table's stored row order, not the sorted view order. For that
                    // reason the loop below overwrites every copied row from the grid's cells in
                    // displayed order.
                    dtDummy = dt.Copy();

                    GridView1.DataSource = dt;
                    GridView1.DataBind();
                    dt.AcceptChanges();
                    // Reads the hidden cells 1, 2, 3, 4, 6, 8 and cShowTotal into the copy row by
                    // row. The table therefore depends on those cells still holding the right
                    // columns after binding.
                    for (int j = 0; j <= GridView1.Rows.Count - 1; j++)
                    {
                        dtDummy.Rows[j]["TabName"] = GridView1.Rows[j].Cells[1].Text;
                        dtDummy.Rows[j]["FieldName"] = GridView1.Rows[j].Cells[2].Text;
                        dtDummy.Rows[j]["FieldCaption"] = GridView1.Rows[j].Cells[3].Text;
                        dtDummy.Rows[j]["FieldTitle"] = GridView1.Rows[j].Cells[4].Text;
                        dtDummy.Rows[j]["IsVisible"] = GridView1.Rows[j].Cells[6].Text;
                        dtDummy.Rows[j]["OrderNo"] = GridView1.Rows[j].Cells[8].Text;
                        dtDummy.Rows[j]["ShowTotal"] = GridView1.Rows[j].Cells[cShowTotal].Text;
                    }
                    // The reordered copy replaces the session table, so later handlers index
                    // Session["dt"] by the new grid row positions.
                    Session["dt"] = dtDummy;
                    // Row i of the grid pairs with row i of dtDummy. The title textbox is
                    // refilled, and the fixed fields get their checkboxes disabled again after the
                    // rebind.
                    foreach (DataRow dr in dtDummy.Rows)
                    {
                        CheckBox chk1, chk2;
                        TextBox txtTitle;
                        chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkVisible");
                        chk2 = (CheckBox)GridView1.Rows[i].FindControl("chkShowTotal");
                        txtTitle = (TextBox)GridView1.Rows[i].FindControl("txtTitle");
                        txtTitle.Text = Convert.ToString(dr["FieldTitle"]);
                        // These seven fields can never be hidden or totalled: both checkboxes are
                        // disabled.
                        if (Convert.ToString(dr["FieldName"]) == "Dt"
                            || Convert.ToString(dr["FieldName"]) == "day"
                            || Convert.ToString(dr["FieldName"]) == "InTime"
                            || Convert.ToString(dr["FieldName"]) == "OutTime"
                            || Convert.ToString(dr["FieldName"]) == "UDAType1"
                            || Convert.ToString(dr["FieldName"]) == "UDAType2"
                            || Convert.ToString(dr["FieldName"]) == "Portion"
                        )
                        {
                            chk1.Enabled = false;
                            chk2.Enabled = false;
                        }
                        // The shift fields can be hidden but never totalled.
                        if (Convert.ToString(dr["FieldName"]) == "ShiftCode"
                            || Convert.ToString(dr["FieldName"]) == "ShiftInTime"
                            || Convert.ToString(dr["FieldName"]) == "ShiftOutTime")
                        {
                            
                            chk2.Enabled = false;
                        }
                        i++;
                    }
                    GridView1.SelectedIndex = (Convert.ToInt32(index)) - 1;
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        else
        {
            // A uniquely keyed client alert is registered so that it runs after an UpdatePanel
            // postback.
            ScriptManager.RegisterClientScriptBlock(this.Page, typeof(UpdatePanel), Guid.NewGuid().ToString(), "window.alert('There is no row to move!')", true);
            return;
        }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Moves the selected GridView1 row down by one. It follows the same swap, rebind and rebuild
    /// steps as the Up button, but with the row below.
    /// </summary>
    protected void btnImgDown_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
        PnlGrid.Page.MaintainScrollPositionOnPostBack = true;
        int i = 0;
        
        if (GridView1.Rows.Count > 0)
        {
            int index = GridView1.SelectedIndex;

            if (index != -1)
            {
                // The last row cannot move down, and rows below index cShowTotal cannot move at
                // all. Together with the Up rule, the row at index cShowTotal can move down but
                // not up.
                if (index == GridView1.Rows.Count - 1 || index < cShowTotal)
                {
                }
                else
                {
                    DataTable dtDummy = new DataTable();
                    DataTable dt = new DataTable();
                    dt = (DataTable)Session["dt"];
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        dt.Rows[k]["OrderNo"] = k + 1;
                    }
                    int temp = Convert.ToInt32(dt.Rows[index]["OrderNo"].ToString());
                    // After renumbering, the selected row's number is index + 1. It becomes index
                    // + 2, and the next row takes the old value. Example: index 12 gets 14, and
                    // row 13 gets 13.
                    dt.Rows[index]["OrderNo"] = Convert.ToInt32(index + 1) + 1;
                    dt.Rows[index + 1]["OrderNo"] = temp;
                    dt.DefaultView.Sort = "OrderNo";
                    dt.AcceptChanges();
                    dtDummy = dt.Copy();
                    
                    GridView1.DataSource = dt;
                    GridView1.DataBind();
                    dt.AcceptChanges();
                    for (int j = 0; j <= GridView1.Rows.Count - 1; j++)
                    {
                        dtDummy.Rows[j]["TabName"] = GridView1.Rows[j].Cells[1].Text;
                        dtDummy.Rows[j]["FieldName"] = GridView1.Rows[j].Cells[2].Text;
                        dtDummy.Rows[j]["FieldCaption"] = GridView1.Rows[j].Cells[3].Text;
                        dtDummy.Rows[j]["FieldTitle"] = GridView1.Rows[j].Cells[4].Text;
                        dtDummy.Rows[j]["IsVisible"] = GridView1.Rows[j].Cells[6].Text;
                        dtDummy.Rows[j]["OrderNo"] = GridView1.Rows[j].Cells[8].Text;
                        dtDummy.Rows[j]["ShowTotal"] = GridView1.Rows[j].Cells[cShowTotal].Text;
                    }
                    Session["dt"] = dtDummy;
                    // The reapplied enable rules must match those in btnImgUp_Click so that the
                    // fixed fields stay locked after either move.
                    foreach (DataRow dr in dtDummy.Rows)
                    {
                        CheckBox chk1, chk2;
                        TextBox txtTitle;
                        chk1 = (CheckBox)GridView1.Rows[i].FindControl("chkVisible");
                        chk2 = (CheckBox)GridView1.Rows[i].FindControl("chkShowTotal");
                        txtTitle = (TextBox)GridView1.Rows[i].FindControl("txtTitle");
                        txtTitle.Text = Convert.ToString(dr["FieldTitle"]);
                        if (Convert.ToString(dr["FieldName"]) == "Dt"
                            || Convert.ToString(dr["FieldName"]) == "day"
                            || Convert.ToString(dr["FieldName"]) == "InTime"
                            || Convert.ToString(dr["FieldName"]) == "OutTime"
                            || Convert.ToString(dr["FieldName"]) == "UDAType1"
                            || Convert.ToString(dr["FieldName"]) == "UDAType2"
                            || Convert.ToString(dr["FieldName"]) == "Portion"
                        )
                        {
                            chk1.Enabled = false;
                            chk2.Enabled = false;
                        }
                        if (Convert.ToString(dr["FieldName"]) == "ShiftCode"
                            || Convert.ToString(dr["FieldName"]) == "ShiftInTime"
                            || Convert.ToString(dr["FieldName"]) == "ShiftOutTime")
                        {

                            chk2.Enabled = false;
                        }
                        
                        i++;
                    }
                    // The selection moves with the row, so repeated clicks keep moving the same
                    // field.
                    GridView1.SelectedIndex = (Convert.ToInt32(index))+1;
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        else
        {
            ScriptManager.RegisterClientScriptBlock(this.Page, typeof(UpdatePanel), Guid.NewGuid().ToString(), "window.alert('There is no row to move!')", true);

            return;
        }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
  
    /// <summary>
    /// Handles a single row's visible checkbox. It mirrors the new state into hidden cell 6 and the
    /// IsVisible column of Session["dt"] for that row.
    /// </summary>
    protected void chkVisible_ChkChngd(object sender, EventArgs e)
    {
        try
        {
        DataTable dt = new DataTable();
        dt = (DataTable)Session["dt"];
        CheckBox chk = (CheckBox)(sender);
        // The checkbox's parent is its cell and the cell's parent is the GridViewRow. The row
        // index is also used to index the session table, so both must be in the same row order.
        GridViewRow row = (GridViewRow)(chk.Parent.Parent);
        if (chk.Checked)
        {
            GridView1.Rows[row.RowIndex].Cells[6].Text = "1";
            dt.Rows[row.RowIndex]["IsVisible"] = "1";
        }
        else
        {
            GridView1.Rows[row.RowIndex].Cells[6].Text = "0";
            dt.Rows[row.RowIndex]["IsVisible"] = "0";
        }
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Handles a single row's show-total checkbox. Checking it also checks visibility; clearing it
    /// leaves visibility alone. Both the hidden cells and Session["dt"] are updated.
    /// </summary>
    protected void chkShowTotal_ChkChngd(object sender, EventArgs e)
    {
        try
        {
        DataTable dt = new DataTable();
        dt = (DataTable)Session["dt"];
        CheckBox chk = (CheckBox)(sender);
        GridViewRow row = (GridViewRow)(chk.Parent.Parent);
        CheckBox chkVisible = (CheckBox)GridView1.Rows[row.RowIndex].FindControl("chkVisible");
        if (chk.Checked)
        {
            chkVisible.Checked = true;
            GridView1.Rows[row.RowIndex].Cells[cShowTotal].Text = "1";
            dt.Rows[row.RowIndex]["ShowTotal"] = "1";

            // Add checked state for Is Visible 
            GridView1.Rows[row.RowIndex].Cells[6].Text = "1";
            dt.Rows[row.RowIndex]["IsVisible"] = "1";
        }
        else
        {
            GridView1.Rows[row.RowIndex].Cells[cShowTotal].Text = "0";
            dt.Rows[row.RowIndex]["ShowTotal"] = "0";
        }
        // The edited table is stored back into the session explicitly.
        Session["dt"] = dt;
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

   
    #endregion

   
    /// <summary>
    /// Formats GridView2 rows. It hides the serial number in cell 1 and, when a sixth Flag column
    /// is present, hides that column and every row flagged "D". It also sets header captions and
    /// widths, and turns stored values into readable text.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        
        
        try
        {
        e.Row.Cells[1].Visible = false;
        // The column count check lets rows without the Flag column bind without an index error.
        if (e.Row.Cells.Count == 6)
        {
            e.Row.Cells[5].Visible = false;
            if(e.Row.Cells[5].Text=="D") e.Row.Visible=false;
            
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "Schedule Type";
            e.Row.Cells[3].Text = "Schedule Time";
            e.Row.Cells[4].Text = "Days";

            e.Row.Cells[2].Width = new Unit(50, UnitType.Percentage);
            e.Row.Cells[3].Width = new Unit(30, UnitType.Percentage);
            e.Row.Cells[4].Width = new Unit(20, UnitType.Percentage);
            
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // An empty cell's text is typically "&nbsp;", so it is decoded and trimmed before the
            // empty test.
            if (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() != "")
            {
                // Non-empty schedule times are parsed and shown as 24-hour hours and minutes. Text
                // that does not parse as a date throws into the catch.
                e.Row.Cells[3].Text = Convert.ToDateTime(e.Row.Cells[3].Text).ToString("HH:mm");

            }
            // Schedule type codes R1–R5 are expanded into labels; any other code is shown as
            // stored.
            if (e.Row.Cells[2].Text == "R1")
            {
                e.Row.Cells[2].Text = "R1: Today";
            }
            if (e.Row.Cells[2].Text == "R2")
            {
                e.Row.Cells[2].Text = "R2: Start of Current Month";
            }
            if (e.Row.Cells[2].Text == "R3")
            {
                e.Row.Cells[2].Text = "R3: Start of Month of Attendance";
            }
            if (e.Row.Cells[2].Text == "R4")
            {
                e.Row.Cells[2].Text = "R4: Last N Days";
            }
            if (e.Row.Cells[2].Text == "R5")
            {
                e.Row.Cells[2].Text = "R5: Next N Days";
            }
            // An empty days value is shown as "N.A.".
            if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim() == "")
            {
                e.Row.Cells[4].Text = "N.A.";
            }
        }
        
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Deletes the checked schedule rows from the ViewState table, rebinds GridView2 and hides it
    /// when no rows are left that are not flagged "D". A row whose serial cell is "0" is removed
    /// from the table. Any other checked row is only flagged "D", so it stays in the table but is
    /// hidden when bound.
    /// </summary>
    protected void DeleteSchTime()
    {
        try
        {
        dtSpineSchList = getSpineSchDT();
        bool flag =false;
        string srNo="";
        txtRecalAttScheduleTime.Text = "";
        
        // The loop runs from the last row down, so deleting a row does not shift the indexes of
        // rows still to be visited. Grid row i is assumed to match table row i.
        for (int i = GridView2.Rows.Count - 1; i >= 0; i--)
        {
            CheckBox chk = (CheckBox)GridView2.Rows[i].FindControl("chkDetail");
            if (chk.Checked)
            {
                flag = true;
                srNo = GridView2.Rows[i].Cells[1].Text;
                if (srNo == "0")
                {
                    dtSpineSchList.Rows[i].Delete();
                }
                else
                {
                    DataRow dr = dtSpineSchList.Rows[i];
                    dr["Flag"] = "D";
                }

            }

        }
        if (flag == false)
        {
            Message.ShowInfo_UP(this, "Record not selected for deleting.", "Info");

        }
        // The edited table is saved back to ViewState so that the change survives the next
        // postback.
        this.ViewState["dtSpineSchList"] = dtSpineSchList;
        GridView2.DataSource = dtSpineSchList;
        GridView2.DataBind();
        
        MaintainScrollPositionOnPostBack = false;
        // A hidden row flagged "D" still exists in the table, so the grid's own row count cannot
        // be used here. Only unflagged rows are counted.
        if (getSpineSchValidRows() == 0)
        {
            GridView2.Visible = false;
        }
        NoSchTimeMsg();
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns the schedule table from ViewState, or a new empty table with no columns if none is
    /// stored. The result is also stored in the shared field dtSpineSchList.
    /// </summary>
    private DataTable getSpineSchDT()
    {
        dtSpineSchList = new DataTable();
        if (this.ViewState["dtSpineSchList"] != null)
        {
            dtSpineSchList = (DataTable)this.ViewState["dtSpineSchList"];
        }
        return dtSpineSchList;
    }
    /// <summary>
    /// Flags every schedule row "D" without removing any, and then rebinds so that RowDataBound
    /// hides them all. It loops over GridView2.Rows.Count, so the table must have at least as many
    /// rows as the grid.
    /// </summary>
    private void DeleteAllSchTime()
    {
        try
        {
        dtSpineSchList = getSpineSchDT();
        for (int i = GridView2.Rows.Count - 1; i >= 0; i--)
        {
            DataRow dr = dtSpineSchList.Rows[i];
            dr["Flag"] = "D";
        }
        
        this.ViewState["dtSpineSchList"] = dtSpineSchList;
        GridView2.DataSource = dtSpineSchList;
        GridView2.DataBind();
        }
        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Counts the schedule rows that are not flagged "D". Example: 5 rows with 2 flagged gives 3.
    /// It replaces the shared field dtSpineSchList with the ViewState table.
    /// </summary>
    private int getSpineSchValidRows()
    {
        int cnt = 0;
        dtSpineSchList = new DataTable();
        if (this.ViewState["dtSpineSchList"] != null)
        {
            dtSpineSchList = (DataTable)this.ViewState["dtSpineSchList"];
        }
        // Select with a Flag filter needs a Flag column. The empty table created when ViewState
        // holds nothing has no columns.
        cnt = dtSpineSchList.Rows.Count - dtSpineSchList.Select("Flag='D'").Length;
        return cnt;
    }

    /// <summary>
    /// Menu items are matched by their trimmed display text. "Add New" resets the schedule panel
    /// and opens the modal popup, and "Delete" removes the checked schedule rows; any other text
    /// does nothing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            ResetSchTimePnlControls();
            
            ModalPopupExtender1.Show();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            DeleteSchTime();
        }
    }
}
