/*
 * Lets the signed-in employee list, add, edit and delete their tour records on one page that
 * switches between a grid view (lstList) and an entry form (lstEntry) through MultiView1. FillGrid
 * loads the current employee's tours through TravelRequest into SqlDataSource1, and the
 * row-binding handler hides the id columns and formats the dates. Selecting a row puts its id into
 * hidden fields, loads its details with FillforEdit and locks the date fields when a travel
 * request already uses the tour. Saving validates the input, checks that an edited id is among the
 * listed rows, rejects same-day and overlapping periods, then writes the record and returns to the
 * list. Hidden fields carry the edited tour's id, code and original dates across postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Security.Cryptography;


using Microsoft.VisualBasic;
using System.Web.Services;
using System.Web.Util;
using System.Net.Sockets;

using System.Web.SessionState;
using SpineCommon;
using RenlaFen;

public partial class TravelDesk_TourMaster : System.Web.UI.Page
{
    /// <summary>
    /// Random source for GenerateRandomNo; one instance per page object.
    /// </summary>
    private Random _random = new Random();

    /// <summary>
    /// Recreated with the session's Provider value before each data operation, so no state carries
    /// over between handlers.
    /// </summary>
    private RenlaFen.TravelRequest objTravel;

    /// <summary>
    /// Reused by the delete loop for each row's selection checkbox.
    /// </summary>
    System.Web.UI.WebControls.CheckBox chk = null;

    /// <summary>
    /// Checkbox and edit-link column positions, used here only to set header widths.
    /// </summary>
    const int mChk = 0;
    const int mEdit = 1;

    //-------------------------------GRID----COLUMN---NO---START-------------------------------//
    const int mTourId = 2;
    /// <summary>
    /// The grid column constants must match the column order of GridView1; the delete loop also
    /// reads the tour id from Cells[2], which is mTourId.
    /// </summary>
    const int memp_code = 3;
    const int mTourCode = 4;
    const int mFromDt = 5;
    const int mToDt = 6;
    const int mRemark = 7;
    const int mIsCompleted = 8;

    //-------------------------------GRID----COLUMN---NO---END-------------------------------//
    /// <summary>
    /// Code Related To Page Load
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels keep their text in view state, so they are cleared on every request before a
        // handler can set new messages.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // Keeps the menu query value in a hidden field so btnBack_Click can append it when
            // returning to the list page.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            lblHeader.Text = "Travel Desk -> Tour Master";
            FillGrid();
            MultiView1.SetActiveView(lstList);
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // A page theme can only be assigned in PreInit or earlier, which is why this runs here.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool flg = false;
        bool flgChk = false;
        int ctr;

        // "Add New" clears all fields, including the hidden id and code, so the save is treated as
        // new. It unlocks the date controls, and DisplayTourID hides the code caption because the
        // code is now empty.
        if (((e.Item.Text).Trim() == "Add New"))
        {
            EntryEmpty();
            EnableControl(false);
            DisplayTourID();
            MultiView1.SetActiveView(lstEntry);
        }
        else
        {
            // If deleting ...
            if (((e.Item.Text).Trim() == "Delete"))
            {
                objTravel = new TravelRequest(Convert.ToString(Session["Provider"]));
                // Only rows on the grid's current page are examined, and checkboxes that are
                // disabled are skipped.
                for (ctr = 0; ctr < GridView1.Rows.Count; ctr++)
                {
                    chk = ((CheckBox)GridView1.Rows[ctr].FindControl("chkItem"));
                    if ((chk.Enabled))
                    {
                        if ((chk.Checked))
                        {
                            flgChk = true;
                            flg = true;
                            // Deletes one at a time and stops at the first failure. Rows deleted
                            // earlier in the loop stay deleted, and the grid is still refreshed
                            // below.
                            flg = objTravel.DeleteTourMaster(Convert.ToInt32(GridView1.Rows[ctr].Cells[2].Text));
                            if ((flg == false))
                            {
                                Message.ShowError_UP(this, "* Record can not be deleted, it referenced by another entry.", "Error"); // Error
                                break;
                            }

                        }
                    }
                }
                // The grid is refreshed whenever at least one row was checked, even after a failed
                // delete.
                if ((flgChk == false))
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info"); // Information
                }
                else
                {
                    FillGrid();
                }
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objTravel = new TravelRequest(Convert.ToString(Session["Provider"]));
            bool Exit = false;
            if ((InputValidation()))
            {
                // Conversion.Val reads the leading number, so "15" gives 15 and an empty field
                // gives 0, which marks a new record.
                int editTourId = Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? ""));
                // An edited id must be among the rows currently bound to the grid, which FillGrid
                // loads for the current employee only.
                if ((editTourId > 0) && !IsListedTour(editTourId))
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error"); // Error
                    return;
                }

                // Together with InputValidation rejecting From after To, this leaves only periods
                // where From is strictly earlier than To.
                if ((Convert.ToDateTime(txtFromDate.Text) == Convert.ToDateTime(txtToDate.Text)))
                {
                    Message.ShowError_UP(this, "* Tour From date and To date can not be same (Please create tour for two or more days).", "Error");
                    return;
                }

                // A new tour is always checked for an overlapping period.
                if ((Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? "")) == 0))
                {
                    Exit = objTravel.CheckTourMasterEnrtyExit(General.GetCurrentEmp(), Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? "")), Convert.ToDateTime(txtFromDate.Text.Trim()), Convert.ToDateTime(txtToDate.Text.Trim()));
                    if ((Exit))
                    {
                        Message.ShowInfo_UP(this, "* Tour is already exist for selected period.", "Info");
                        return;
                    }
                }
                else
                {
                    // An edited tour is rechecked only if the date text differs from the formatted
                    // originals kept by FillforEdit. Because the comparison is on strings,
                    // re-entering the same date in another format also triggers the check.
                    if (((Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? "")) > 0) && ((hdnFromDate.Value != txtFromDate.Text.Trim()) || (hdnToDate.Value != txtToDate.Text.Trim()))))
                    {
                        Exit = objTravel.CheckTourMasterEnrtyExit(General.GetCurrentEmp(), Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? "")), Convert.ToDateTime(txtFromDate.Text.Trim()), Convert.ToDateTime(txtToDate.Text.Trim()));
                        if ((Exit))
                        {
                            Message.ShowInfo_UP(this, "* Tour is already exist for selected period.", "Info");
                            return;
                        }
                    }
                }

                objTravel.TourId = Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? ""));
                objTravel.Tour_emp_code = General.GetCurrentEmp();

                // An edit keeps its existing code; only a new record asks GetMaxTourCode for one.
                if ((Convert.ToString(hdnTourCode.Value ?? "") != ""))
                {
                    objTravel.TourCode = hdnTourCode.Value;
                }
                else
                {
                    objTravel.TourCode = objTravel.GetMaxTourCode();
                }
                objTravel.Tour_FromDate = Convert.ToDateTime(txtFromDate.Text.Trim());
                objTravel.Tour_Todate = Convert.ToDateTime(txtToDate.Text.Trim());
                objTravel.TourRemark = txtRemark.Text.Trim();
                objTravel.IsCompleted = Convert.ToByte(drpIsCompleted.SelectedValue);

                bool flag = objTravel.SaveTourMaster();

                if ((flag == false))
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error"); // Error
                    return;
                }
                else
                {
                    FillGrid();

                    MultiView1.SetActiveView(lstList);
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is stored globally for the error page. Passing false lets the current
            // request finish instead of ending it at the redirect.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Linear scan of the bound rows' hidden id cells, parsed with Val the same way as the hidden
    /// field.
    /// </summary>
    private bool IsListedTour(int tourId)
    {
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if (Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[mTourId].Text)) == tourId)
            {
                return true;
            }
        }
        return false;
    }

    public string GenerateRandomNo()
    {
        // Next(0, 9999) returns 0 to 9998, and "D4" pads with zeros, so 7 becomes "0007".
        return _random.Next(0, 9999).ToString("D4");
    }


    /// <summary>
    /// Checks run in order (blank, not a date, order, remark length), and only the first failure's
    /// message is shown. Any exception returns false without a message.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            if ((txtFromDate.Text.Trim() == ""))
            {
                Message.ShowError_UP(this, "* From Date can not be blank.", "Error");
                return false;
            }
            if ((Information.IsDate(txtFromDate.Text.Trim()) == false))
            {
                Message.ShowError_UP(this, "* From Date should be in dd-MMM-yy format.", "Error");
                return false;
            }
            if ((txtToDate.Text.Trim() == ""))
            {
                Message.ShowError_UP(this, "* To Date can not be blank.", "Error");
                return false;
            }
            if ((Information.IsDate(txtToDate.Text.Trim()) == false))
            {
                Message.ShowError_UP(this, "* To Date should be in dd-MMM-yy format.", "Error");
                return false;
            }
            // Equal dates pass here; btnSave_Click rejects them separately with its own message.
            if ((Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim())))
            {
                Message.ShowError_UP(this, "* From Date should be less than To Date .", "Error");
                return false;
            }

            // The 255-character limit applies to the trimmed text.
            if (((txtRemark.Text.Trim() != "") && (txtRemark.Text.Trim().Length > 255)))
            {
                Message.ShowError_UP(this, "* Remark can not be more than 255 characters.", "Error");
                return false;
            }

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        EntryEmpty();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstList);
    }
    /// <summary>
    /// Clearing the hidden id, code and original dates makes the next save behave as a new entry.
    /// </summary>
    private void EntryEmpty()
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtRemark.Text = "";
        hdnTourId.Value = "";
        hdnFromDate.Value = "";
        hdnToDate.Value = "";
        hdnTourCode.Value = "";
        hdnTourCode.Value = "";
        // Setting the index to -1 clears the current selection.
        drpIsCompleted.SelectedIndex = -1;
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so an empty list shows the info message each time it is loaded.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    // ===== Grid related -- START
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // Header cells get captions and widths, and the id and employee-code columns are hidden so
        // they stay in the row but are not shown.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mTourId].Visible = false;
            e.Row.Cells[memp_code].Visible = false;
            e.Row.Cells[mTourCode].Text = "Tour Code";
            e.Row.Cells[mFromDt].Text = "From Date";
            e.Row.Cells[mToDt].Text = "To Date";
            e.Row.Cells[mRemark].Text = "Remark";
            e.Row.Cells[mIsCompleted].Text = "Is Completed";

            e.Row.Cells[mChk].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mEdit].Width = new Unit(3, UnitType.Percentage);
            e.Row.Cells[mTourCode].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[mFromDt].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mToDt].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[mRemark].Width = new Unit(30, UnitType.Percentage);
            e.Row.Cells[mIsCompleted].Width = new Unit(15, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Data rows hide the same two columns so they line up with the header. Dates use
            // format code 6, and the completion flag shows "Yes" only for the text "1".
            e.Row.Cells[mTourId].Visible = false;
            e.Row.Cells[memp_code].Visible = false;
            e.Row.Cells[mFromDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[mFromDt].Text, 6);
            e.Row.Cells[mToDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[mToDt].Text, 6);
            e.Row.Cells[mIsCompleted].Text = e.Row.Cells[mIsCompleted].Text == "1" ? "Yes" : "No";
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            EntryEmpty();
            // Reads the tour id from the hidden id column of the selected row.
            hdnTourId.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[mTourId].Text;

            // Only a positive id opens the entry view; otherwise the list stays shown.
            if ((Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? "")) > 0))
            {
                FillforEdit();
                DisplayTourID();
                MultiView1.SetActiveView(lstEntry);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding after a page change loads the rows for the new page index.
        FillGrid();
    }
    // ===== Grid related -- END
    private void FillGrid()
    {
        try
        {
            objTravel = new TravelRequest(Convert.ToString(Session["Provider"]));
            // SqlDataSource1 is passed by ref so the library can set it up for the current
            // employee before the grid binds to it.
            objTravel.GetTourMasterList(ref SqlDataSource1, Convert.ToString(General.GetCurrentEmp()));
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    private void FillforEdit()
    {
        try
        {
            bool IsTourExistInTravelReq = false;

            objTravel = new TravelRequest(Convert.ToString(Session["Provider"]));
            // Fills objTravel's tour properties and sets the flag by ref when the tour is already
            // used in a travel request.
            objTravel.GetTourMasterDetails(Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? "")), ref IsTourExistInTravelReq);

            objTravel.TourId = Convert.ToInt32(Conversion.Val(hdnTourId.Value ?? ""));
            // Dates are converted to text and then reformatted with code 6, the same format the
            // grid uses.
            txtFromDate.Text = Convert.ToString(objTravel.Tour_FromDate);
            txtToDate.Text = Convert.ToString(objTravel.Tour_Todate);
            txtRemark.Text = Convert.ToString(objTravel.TourRemark ?? "");
            txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(txtFromDate.Text, 6);
            txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(txtToDate.Text, 6);
            drpIsCompleted.SelectedValue = Convert.ToString(objTravel.IsCompleted);

            // The formatted originals are kept so btnSave_Click can tell whether the dates were
            // changed.
            hdnFromDate.Value = txtFromDate.Text;
            hdnToDate.Value = txtToDate.Text;
            hdnTourCode.Value = objTravel.TourCode;
            EnableControl(IsTourExistInTravelReq);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// True locks both date fields and their picker buttons and hides Reset. False unlocks them.
    /// </summary>
    private void EnableControl(bool IsTourExistInTravelReq)
    {
        if ((IsTourExistInTravelReq))
        {
            txtFromDate.Enabled = false;
            txtToDate.Enabled = false;
            imgFrom.Enabled = false;
            imgTo.Enabled = false;
            btnReset.Visible = false;
        }
        else
        {
            txtFromDate.Enabled = true;
            txtToDate.Enabled = true;
            imgFrom.Enabled = true;
            imgTo.Enabled = true;
            btnReset.Visible = true;
        }
    }

    /// <summary>
    /// The code caption appears only when a tour code is known, that is, when editing a loaded
    /// tour.
    /// </summary>
    private void DisplayTourID()
    {
        if ((hdnTourCode.Value != ""))
        {
            lblCaption.Text = "Tour Code : ";
            // The code is placed inside bold markup in the label text.
            lblTourID.Text = " <b>" + hdnTourCode.Value + "</b>";
            lblCaption.Visible = true;
            lblTourID.Visible = true;
        }
        else
        {
            lblCaption.Visible = false;
            lblTourID.Visible = false;
        }

    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the list page with the stored menu parameter. When none was stored, the URL
        // ends with a bare "?".
        Response.Redirect("TRList.aspx?" + hdnBackPageMnu.Value);
    }
}
