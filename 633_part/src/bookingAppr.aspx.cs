/*
 * Lists asset bookings for a chosen category, sub-category, optional asset and date range, and
 * lets the approver cancel the checked ones with a shared remark. Page_Load decodes the CallFrom
 * query value into hdnCallFrom, and the value "hr" switches the page into a mode where FillGrid
 * adds session-held filter text and passes 0 as the approver code. The category dropdown fills the
 * sub-category dropdown, which in turn fills the asset dropdown. btnShow validates the filters,
 * binds SqlDataSource1 through FillGrid and moves MultiView1 to the grid view. btnUpdate reads the
 * booking id and employee code cells of each checked row, cancels each booking through
 * CancelEmpBooking, then rebinds the grid.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using BrasaRo;

public partial class Booking_BookingAppr : System.Web.UI.Page , IRequiresSessionState
{
    /// <summary>
    /// Each handler creates a new instance from the session's Provider value, so no handler depends
    /// on one made earlier.
    /// </summary>
    private BookingSystem objBookSys = null;
    /// <summary>
    /// Cell positions in GridView1 rows. Every cell lookup below uses them, so they must follow the
    /// grid's column order.
    /// </summary>
    const int    gvChk = 0;
    const int   gvEmpCode = 1;
    const int   gvEmpTCode = 2;
    const int   gvemp_name = 3;
    const int   gvAssetsName = 4;
    const int   gvdate =5;
    const int  gvBookedDate = 6;
    const int  gvPeriodTypeMode = 7;
    const int  gvFromTime = 8;
    const int  gvToTime = 9;
    const int   gvBkId = 10;
     protected void Page_Load(object sender, EventArgs e)
    {
        // Both labels are cleared on every request, postbacks included, so text from an earlier
        // request is not shown again.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // Setup runs only when ValidatePageAccess returns nonzero. On zero, the category list
            // stays unfilled and the view is not set here.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                General.GetCurrentEmp();
                hdnCallFrom.Value = Convert.ToString(Request.QueryString["CallFrom"] ?? "");

                if (hdnCallFrom.Value != "")
                {
                    // CallFrom arrives encoded and is compared with "hr" only after DecodeData.
                    hdnCallFrom.Value = General.DecodeData(hdnCallFrom.Value);
                }
                // In hr mode, role "3" is checked and the current employee code goes into
                // hdnHrCode. Otherwise it goes into hdnEmpCode.
                if (hdnCallFrom.Value == "hr")
                {
                    General.ValidateRoleEmp("3");
                    hdnHrCode.Value = Convert.ToString(General.GetCurrentEmp());
                }
                else
                {
                    hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
                }
                FillDropDown();
                MultiView1.ActiveViewIndex = 0;
            }
           
        }
    }
    #region web page Theme

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // Set to the User Preference Profile Properties
        Page.Theme = General.LoadTheme();
    }
    #endregion
    protected void FillGrid()
    {

        // Stays empty outside hr mode, so the listing gets no extra filter text.
        string strapp = "";
        System.Text.StringBuilder sbcript = new System.Text.StringBuilder();
        if (hdnCallFrom.Value == "hr")
        {
            // Builds text of the form " And <AllowALL> And <RestrictALL>" from the two session
            // values and passes it to the listing call.
            sbcript.Append(" And ");
            sbcript.Append(Convert.ToString(Session["AllowALL"]));
            sbcript.Append(" And ");
            sbcript.Append(Convert.ToString(Session["RestrictALL"]));
            strapp = sbcript.ToString();
        }

        objBookSys = new BookingSystem(Convert.ToString(Session["Provider"]));
        // Conversion.Val turns the blank first item into 0. For example, an empty asset selection
        // sends BK_AssetsId 0, while "12" sends 12.
        objBookSys.AssetsCategoryId = Convert.ToInt32(Conversion.Val(ddlSubCategory.SelectedValue));
        objBookSys.BK_AssetsId = Convert.ToInt32(Conversion.Val(ddlAssest.SelectedValue));
        // hr mode passes 0 as the approver code. Other callers pass the logged-in employee's code.
        objBookSys.AprEmpCode = hdnCallFrom.Value == "hr" ? 0 : CurrentEmpCode();

        if (hdnCallFrom.Value == "hr")
        {
            // Both calls ask for status "A". Only the last argument differs by mode.
            objBookSys.GetBK_AssetsNameList( txtfromdate.Text,txtToDate.Text , "A", ref SqlDataSource1,strapp,true);
        }
        else
        {
            objBookSys.GetBK_AssetsNameList(txtfromdate.Text,txtToDate.Text , "A", ref SqlDataSource1, strapp, false);
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Hides the same four cells in header and data rows so that headers stay aligned with
        // their values.
        if (e.Row.RowType == DataControlRowType.DataRow || 
            e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gvEmpCode].Visible = false;
            e.Row.Cells[gvFromTime].Visible = false;
            e.Row.Cells[gvToTime].Visible = false;
            e.Row.Cells[gvBkId].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.DataRow )
        {
             
            // The checks run in sequence. Once "1" is replaced by "Full Day", the text no longer
            // matches "2" or "3", so at most one branch rewrites the cell.
            if (e.Row.Cells[gvPeriodTypeMode].Text == "1")
            {
                e.Row.Cells[gvPeriodTypeMode].Text = "Full Day";
            }
            if (e.Row.Cells[gvPeriodTypeMode].Text == "2")
            {
                e.Row.Cells[gvPeriodTypeMode].Text = "Half Day";
                // Half-day and time-slot rows add the hidden from and to times, formatted with
                // code 106, on a second line.
                e.Row.Cells[gvPeriodTypeMode].Text = e.Row.Cells[gvPeriodTypeMode].Text + "<br>" + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[gvFromTime].Text, 106) + " - " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[gvToTime].Text, 106);
            }
            if (e.Row.Cells[gvPeriodTypeMode].Text == "3")
            {
                e.Row.Cells[gvPeriodTypeMode].Text = "Time Slot";
                e.Row.Cells[gvPeriodTypeMode].Text = e.Row.Cells[gvPeriodTypeMode].Text + "<br>" + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[gvFromTime].Text, 106) + " - " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[gvToTime].Text, 106);
            }
            e.Row.Cells[gvdate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[gvdate].Text, 6);
            // Convert.ToDateTime parses the cell text, which is then shown as day, abbreviated
            // month, two-digit year and 12-hour time with AM/PM.
            e.Row.Cells[gvBookedDate].Text = Convert.ToString(Convert.ToDateTime(e.Row.Cells[gvBookedDate].Text).ToString("dd-MMM-yy hh:mm tt"));
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gvEmpTCode].Text = "Employee Code";
           
            e.Row.Cells[gvemp_name].Text = "Employee Name";
            e.Row.Cells[gvAssetsName].Text = "Assets Name";
            e.Row.Cells[gvdate].Text = "For Date";

            e.Row.Cells[gvBookedDate].Text = "Booking Date";
            e.Row.Cells[gvPeriodTypeMode].Text = "Type/Mode";

            // Labels the two hidden period columns as well, although RowDataBound keeps them
            // invisible.
            e.Row.Cells[gvFromTime].Text = "From Period";
            e.Row.Cells[gvToTime].Text = "To Period";
        }
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding reads the current filter controls again, so filters changed without pressing
        // Show also apply to the new page.
        FillGrid();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With no rows, the update button, remark box and remark label are hidden, so no
        // cancellation can be submitted from an empty grid.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnUpdate.Visible = false;
            txtApproverRemark.Visible = false;
            lblApproverRemark.Visible = false;
        }
        else
        {
            btnUpdate.Visible = true;
            txtApproverRemark.Visible = true;
            lblApproverRemark.Visible = true;
        }
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i= 0;
        // The header checkbox decides the direction. The same variable is then reused for each
        // row's item checkbox.
        CheckBox chkBox = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
       
        if (chkBox.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Select-all skips rows whose first cell is disabled. Clearing unchecks every row
                // regardless.
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkBox.Checked = true;
                }
            }
        }
        else
        {
            if (chkBox.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkBox.Checked = false;
                }
            }
        }
    }


    private void FillDropDown()
    {

        objBookSys = new BookingSystem(Convert.ToString(Session["Provider"]));

        // Fills the category list. The blank item inserted at index 0 is what the later "" checks
        // treat as nothing chosen.
        objBookSys.GetBK_AssetsCategoryHead(ref CategorySqlDataSource);
        ddlCategory.DataSource = CategorySqlDataSource;
        ddlCategory.DataTextField = "AssetsCategoryHeadName";
        ddlCategory.DataValueField = "AssetsCategoryHeadId";
        ddlCategory.DataBind();
        ddlCategory.Items.Insert(0, new ListItem("", ""));
    }
    protected void btnShow_Click(object sender, EventArgs e)
    {
        try
        {
            // Checks run in order and the first failure shows its message and stops. The asset is
            // not required, and the date text is passed on unchecked in format.
            if (ddlCategory.SelectedValue == "")
            {
                Message.ShowError_UP(this, "* Please Select Category", "Error");
                return;
            }
            if (ddlSubCategory.SelectedValue == "")
            {
                Message.ShowError_UP(this, " *Please Select Sub Category", "Error");
                return;
            }
            if (txtfromdate.Text == "")
            {
                Message.ShowError_UP(this, "* From Date Cannot be blank", "Error");
                return;
            }
            if (txtToDate.Text == "")
            {
                Message.ShowError_UP(this, "* To Date cannot be blank", "Error");
                return;
            }


            FillGrid();
            MultiView1.ActiveViewIndex = 1;
            }
         catch (Exception ex)
            {
                // The exception is kept in a shared field before the redirect so the error page
                // can read it. The same pattern is repeated in the other handlers.
                SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }
        }
    protected void ddlSubCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ddlSubCategory.SelectedValue != "")
            {
                objBookSys = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
                // Convert.ToInt32 throws on a non-numeric value, which leads to the error page
                // through the catch.
                DataTable myTable = objBookSys.FillBK_AssetsMaster(Convert.ToInt32(ddlSubCategory.SelectedValue));
                if (myTable.Rows.Count > 0)
                {
                    ddlAssest.DataSource = myTable.DefaultView;
                    // Converting a DataColumn to a string gives its name, so these lines bind by
                    // column name.
                    ddlAssest.DataTextField = Convert.ToString(myTable.Columns["BK_AssetsName"]);
                    ddlAssest.DataValueField = Convert.ToString(myTable.Columns["BK_AssetsId"]);
                    ddlAssest.DataBind();
                    ddlAssest.Items.Insert(0, new ListItem("", ""));
                }
                else
                {
                    // With no assets found, the list is emptied and gets no blank item.
                    ddlAssest.Items.Clear();
                }
                 

               
            }
            else
            {
                if (ddlAssest.Items.Count > 0)
                {
                    ddlAssest.Items.Clear();
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ddlCategory.SelectedValue != "")
            {
                objBookSys = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
                // Cleared before the refill so entries from the previous category do not remain
                // when the new one has no sub-categories.
                ddlSubCategory.Items.Clear(); 
                DataTable myTable = objBookSys.FillBK_AssetsCategory(Convert.ToInt32(ddlCategory.SelectedValue));
                if (myTable.Rows.Count > 0)
                {
                    ddlSubCategory.DataSource = myTable.DefaultView;
                    ddlSubCategory.DataTextField = Convert.ToString(myTable.Columns["AssetsCategoryName"]);
                    ddlSubCategory.DataValueField = Convert.ToString(myTable.Columns["AssetsCategoryId"]);
                    ddlSubCategory.DataBind();
                    ddlSubCategory.Items.Insert(0, new ListItem("", ""));
                } 
            }
            else
            {
                if (ddlSubCategory.Items.Count > 0)
                {
                    ddlSubCategory.Items.Clear();
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the filter view. The filter values are kept.
        MultiView1.ActiveViewIndex = 0;
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
          try
        {
            // Remarks over 250 characters are rejected before any booking is touched.
            if (txtApproverRemark.Text.Length > 250)
            {
                Message.ShowError_UP(this, "* Remark Should not be more than 250 Character long.", "Error");
                return;
            }

            CheckBox chkBox = null;

            bool actionFlg = true;

            bool othereventFlg = false;

            string checkedBy = "";

            objBookSys = new BookingSystem(Convert.ToString(Session["Provider"]));

            // Every checked row reuses the same BookingSystem object, with each field set again
            // before the call.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (chkBox.Checked == true)
                {
                    othereventFlg = true;
                    // The booking id and employee code come from the hidden cells. Conversion.Val
                    // gives 0 for non-numeric text.
                    objBookSys.AvailBkID = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[gvBkId].Text));
                    objBookSys.Status = "C";
                    objBookSys.EmpCode = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[gvEmpCode].Text));                  
                    objBookSys.AprDate = General.getDateTimeNow();

                    // Both branches set the same approver code. Only the checkedBy tag ("HR" or
                    // "HOD") passed to CancelEmpBooking differs.
                    if (hdnCallFrom.Value == "hr")
                    {
                        checkedBy = "HR";
                        objBookSys.AprEmpCode = CurrentEmpCode();
                    }
                    else
                    {
                        checkedBy = "HOD";
                        objBookSys.AprEmpCode = CurrentEmpCode();
                    }


                    objBookSys.AprRemark = txtApproverRemark.Text;
                    // The first failed cancellation stops the loop. Rows already cancelled stay
                    // cancelled, and later checked rows are not tried.
                    if (objBookSys.CancelEmpBooking(true, checkedBy) == false)
                    {
                        actionFlg = false;
                        break;
                    }
                }
            }

            // Checked after the loop, so the "select a record" message appears only when no row
            // was checked.
            if (othereventFlg == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

            if (actionFlg == false)
            {
                Message.ShowError_UP(this, "* Unable to cancel booking.", "Error");
                return;
            }

            // Runs only when every checked row was cancelled, and reloads the listing so it
            // reflects the changes.
            FillGrid();
            
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
 
    }

    private int CurrentEmpCode()
    {
        // The current employee value is converted to text and parsed with Val. For example, "123"
        // gives 123, and text with no leading digits gives 0.
        return Convert.ToInt32(Conversion.Val(Convert.ToString(General.GetCurrentEmp())));
    }

    private void ClearText()
    {
       
        // Index 0 is the blank item inserted by each fill, so this resets the filters to nothing
        // chosen. The grid is not rebound.
        ddlCategory.SelectedIndex = 0;
        ddlSubCategory.SelectedIndex = 0;
        ddlAssest.SelectedIndex = 0;
        txtfromdate.Text = "";
        txtToDate.Text = "";
        
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        ClearText();
    }
}
