/*
 * Maintains rectangular fences defined by four corner coordinates and links them to shifts.
 * Multiview1 switches between a request list (view 0, GridView1), an edit form for one fence (view
 * 1) and an assignment screen (view 2). The assignment screen works in two directions: shift-wise
 * (GridView2 available, GridView3 assigned) and fence-wise (GridView4 available, GridView5
 * assigned). Each handler builds a fresh DailyAttenInfo from Session["Provider"], and selections
 * carry across postbacks in hidden fields such as hdnFenceID, hdnexistRecord and hdnShiftID.
 * FillGridAvail and FillFenceWiseGird need objDailyAtten set before they are called with non-empty
 * text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using AjaxControlToolkit;
using SpineCommon;
using SpineAttendance;
using HRUserSetup;
public partial class Atten_FenceMaster : System.Web.UI.Page
{
    /// <summary>
    /// Holds the data-access object for the current request only, because the page instance is
    /// rebuilt on every postback. Most handlers assign it before use, and the two fill helpers rely
    /// on their callers having done so.
    /// </summary>
    SpineAttendance.DailyAttenInfo objDailyAtten = null;
    /// <summary>
    /// Cell positions in GridView1. The literal indexes in GridView1_RowDataBound and
    /// btnStatus_Click match these: 1 is the fence id, 2 the employee code, 5 the fence name, 6 to
    /// 13 the corner coordinates, 14 the request status and 15 the creation date.
    /// </summary>
    const int gchk = 0,
        gFenceID = 1,
        gEmpCode = 2,
        gEmpName = 3,
        gempTCode = 4,
        gFenceName = 5,
        gNEX = 6,
        gNEY = 7,
        gNWX = 8,
        gNWY = 9,
        gSEX = 10,
        gSEY = 11,
        gSWX = 12,
        gSWY = 13,
        gReqStat = 14,
        gCreatedOn = 15;

    /// <summary>
    /// Cell positions in GridView2: the checkbox at 0, the fence id at 1 (hidden when bound) and
    /// the name at 2.
    /// </summary>
    const int g2chk = 0,
        g2fenceid = 1,
        g2FenceName = 2;
    /// <summary>
    /// Cell positions in GridView3. Cell 2 holds the id that btnRemove_Click passes to
    /// RemoveAssignedFence.
    /// </summary>
    const int g3chk = 0,
        g3fenceid = 1,
        g3Transid = 2,
        g3FenceName = 3;
    /// <summary>
    /// Cell positions in GridView4: the checkbox, the hidden shift id read by btnSaveAvl_Click, and
    /// the shift code.
    /// </summary>
    const int g4chk = 0,
        g4ShiftID = 1,
        g4ShiftCode = 2;
    /// <summary>
    /// Cell positions in GridView5. Cell 2 holds the id that btnRemoveFence_Click passes to
    /// RemoveAssignedFence.
    /// </summary>
    const int g5chk = 0,
        g5ShiftId = 1,
        g5Transid = 2,
        g5ShiftCode = 3;

    /// <summary>
    /// Resets every message label on each request, so a message from an earlier postback never
    /// stays on screen. The first load sets up the heading, checks the module key and role, and
    /// then shows the list only if attendance settings allow it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        lblMsg1.Text = string.Empty;

        lblErrMsg3.Text = string.Empty;
        lblErrMsg2.Text = string.Empty;
        lblMsg2.Text = string.Empty;
        lblMsg3.Text = string.Empty;
        lblMsg4.Text = string.Empty;
        lblMsg5.Text = string.Empty;
        lblErrMsg4.Text = string.Empty;
        lblErrMsg5.Text = string.Empty;
        // Runs only on first load. Later postbacks keep the grid and view state, and the handlers
        // rebind as needed.
        if (!IsPostBack)
        {
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.ValidateRoleEmp("3,4"); // to verify current user is eligible to view this page
            HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.GetAttenSett();
            // The list is filled and the current employee recorded only when AllowEmpFenceNew is
            // "Y". Otherwise the page shows the info message and leaves the grid unbound.
            if (Convert.ToString(objUserSetup.AllowEmpFenceNew) == "Y")
            {
                FillGrid();
                Multiview1.ActiveViewIndex = 0;
                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            }
            else
            {
                Message.ShowInfo_UP(this, " *Features for this page are not available, Since Allow Employee to select Fence, while Swipe Punch. ", "Info");
            }
        }
        
    }
    
   

    /// <summary>
    /// Page.Theme can only be assigned during PreInit. Setting it any later raises an exception.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
   
    /// <summary>
    /// Rebinds so the grid reflects the new search text. FillGrid builds the filter from txtSearch
    /// and cboFields.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Select-all for GridView1. Checking ticks only rows whose cell 0 is enabled, and
    /// GridView1_RowDataBound enables that cell only for "In Process" requests. Unchecking clears
    /// every row whatever its status.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int I = 0;
        try
        {
            CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (chkAll.Checked)
            {
                for (I = 0; I < GridView1.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView1.Rows[I].FindControl("chkItem");
                    if (GridView1.Rows[I].Cells[0].Enabled)
                    {
                        chkAll.Checked = true;
                    }
                }
            }
            else if (!chkAll.Checked)
            {
                for (I = 0; I < GridView1.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView1.Rows[I].FindControl("chkItem");
                    chkAll.Checked = false;
                }
            }
        }
        catch (Exception ess)
        {
            GlobalFunctions.gException = ess;
            // Unlike the other handlers, this uses the one-argument Redirect overload, which ends
            // the response at once instead of letting the handler finish.
            Response.Redirect("~/ErrorPage.aspx");

        }
    }
    /// <summary>
    /// Asks getFenceMasteDetailsForAppr to set up SqlDataSource1, passing it by reference along
    /// with the chosen report, and then applies an optional prefix filter. Filtering happens only
    /// when both a search text and a field are chosen.
    /// </summary>
    private void FillGrid()
    {
        objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        objDailyAtten.getFenceMasteDetailsForAppr(ref SqlDataSource1, cboReports.SelectedValue);
        if (this.txtSearch.Text.Trim() != string.Empty && this.cboFields.SelectedValue.Trim() != string.Empty)
        {
            // Builds a prefix match on the chosen column, converted to text. For example, field
            // FenceName with search Gate gives "Convert( FenceName,'System.String') like 'Gate%'".
            // Single quotes are doubled, so O'Neil becomes O''Neil and does not close the literal
            // early.
            this.SqlDataSource1.FilterExpression = "Convert( " + this.cboFields.Items[this.cboFields.SelectedIndex].Value + ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
        }
        else
        {
            // Clears any earlier filter. Otherwise a filter left on the data source would still
            // hide rows after the search box is emptied.
            this.SqlDataSource1.FilterExpression = "";
        }
        this.GridView1.DataBind();
    }
    /// <summary>
    /// Loads the same source with an empty report value and filters by request status prefix. For
    /// example, ddlStatus value "2" gives like '2%', which matches status codes starting with 2.
    /// </summary>
    private void FillGridStatus()
    {
        objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        objDailyAtten.getFenceMasteDetailsForAppr(ref SqlDataSource1, "");
        if (this.ddlStatus.SelectedValue.Trim() != string.Empty)
        {
            this.SqlDataSource1.FilterExpression = "Convert( ReqStatus ,'System.String') like '" + this.ddlStatus.SelectedValue + "%'";
        }
        else
        {
            this.SqlDataSource1.FilterExpression = "";
        }
        this.GridView1.DataBind();
    }
    /// <summary>
    /// Hides the id, employee code and creation date columns, labels the headers, and converts
    /// status codes into text. It also decides which rows can be checked for approval.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // The hidden cells are still read by GridView1_SelectedIndexChanged and
            // btnStatus_Click, so their columns must stay bound even though they are not shown.
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[gCreatedOn].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[4].Text = "Employee Code";
            e.Row.Cells[3].Text = "Employee Name";
            e.Row.Cells[5].Text = "Fence Name";
            e.Row.Cells[6].Text = "North East Latitude";
            e.Row.Cells[7].Text = "North East Longitude";
            e.Row.Cells[8].Text = "North West Latitude";
            e.Row.Cells[9].Text = "North West Longitude";
            e.Row.Cells[gSEX].Text = "South East Latitude";
            e.Row.Cells[gSEY].Text = "South East Longitude";
            e.Row.Cells[gSWX].Text = "South West Latitude";
            e.Row.Cells[gSWY].Text = "South West Longitude";
            e.Row.Cells[gReqStat].Text = "Status";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Every data row starts with its checkbox cell disabled. Only the status "1" branch
            // below enables it again.
            e.Row.Cells[0].Enabled = false;
            // A bound field with an empty value renders as "&nbsp;", so that text stands for no
            // value here.
            if (e.Row.Cells[3].Text == "&nbsp;")
            {
                e.Row.Cells[3].Text = "N/A";
            }
            if (e.Row.Cells[4].Text == "&nbsp;")
            {
                e.Row.Cells[4].Text = "N/A";
            }
            // Status 1 becomes "In Process" and is the only status that can be selected. Status 2
            // becomes Approved and 3 becomes Rejected, and any other code stays as the raw text.
            if (e.Row.Cells[gReqStat].Text == "1")
            {
                e.Row.Cells[gReqStat].Text = "In Process";
                e.Row.Cells[0].Enabled = true;
            }
            else if (e.Row.Cells[gReqStat].Text == "2")
            {
                e.Row.Cells[gReqStat].Text = "Approved";
            }
            else if (e.Row.Cells[gReqStat].Text == "3")
            {
                e.Row.Cells[gReqStat].Text = "Rejected";
            }
        }
    }
    /// <summary>
    /// Opens the edit form for the clicked fence. The form is cleared first, so fields from an
    /// earlier fence do not survive if getFenceDetails returns no row. In that case the view stays
    /// on the list.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        clearFill();
        // clearFill has just emptied hdnFenceID, so it is set again here from the hidden fence id
        // cell. btnSave_Click later uses this value to tell an update from a new fence.
        hdnFenceID.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text;

        objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        DataTable dt = new DataTable();
        dt = objDailyAtten.getFenceDetails(hdnFenceID.Value);
        if (dt.Rows.Count > 0)
        {
            txtFenceName.Text = Convert.ToString(dt.Rows[0]["FenceName"]);
            txtNEX.Text = Convert.ToString(dt.Rows[0]["NEX"]);
            txtNEY.Text = Convert.ToString(dt.Rows[0]["NEY"]);
            txtNWX.Text = Convert.ToString(dt.Rows[0]["NWX"]);
            txtNWY.Text = Convert.ToString(dt.Rows[0]["NWY"]);
            txtSEX.Text = Convert.ToString(dt.Rows[0]["SEX"]);
            txtSEY.Text = Convert.ToString(dt.Rows[0]["SEY"]);
            txtSWX.Text = Convert.ToString(dt.Rows[0]["SWX"]);
            txtSWY.Text = Convert.ToString(dt.Rows[0]["SWY"]);
            // Keeps the name as loaded, so btnSave_Click can run the duplicate check only when the
            // user has changed the name.
            hdnexistRecord.Value = Convert.ToString(dt.Rows[0]["FenceName"]);
            Multiview1.ActiveViewIndex = 1;
        }
    }
    /// <summary>
    /// Runs after each bind of GridView1. The status approval area is shown only when rows exist
    /// and report "1" is selected. The search field list is cleared when the grid is empty and
    /// filled again when rows return.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        tdStatus.Visible = false;
        if (this.GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this,"No details available","Info");
            if (this.cboFields.Items.Count > 0)
            {
                this.cboFields.Items.Clear();
            }
            
        }
        else
        {
            if (cboReports.SelectedValue == "1")
            {
                tdStatus.Visible = true;
            }
            // The list values are column names, used both in FillGrid's filter expression and in
            // the sort in cboFields_SelectedIndexChanged. They must match columns of the data
            // source.
            if (this.cboFields.Items.Count == 0)
            {
                this.cboFields.Items.Add(new ListItem("Fence Name", "FenceName"));
                this.cboFields.Items.Add(new ListItem("Employee Name", "Emp_Name"));
                this.cboFields.Items.Add(new ListItem("Employee Code", "emp_t_code"));
            }
        }
    }
    /// <summary>
    /// Toggles the filter panel. The comparison trims the item text, so the leading space written
    /// into " Hide Filter" and " Filter" still matches on the next click.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Filter")
        {
            // Clears the search box when the panel opens, so the next rebind starts unfiltered.
            this.txtSearch.Text = string.Empty;
            this.MultiView2.ActiveViewIndex = 0;
            this.Menu1.Items[0].Text = " Hide Filter";
        }
        else if (e.Item.Text.Trim() == "Hide Filter")
        {
            this.MultiView2.ActiveViewIndex = -1;
            this.Menu1.Items[0].Text = " Filter";
        }
    }
    /// <summary>
    /// Changing the field clears the search and rebinds without a filter. The grid is then sorted
    /// ascending on the newly chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.txtSearch.Text = "";
        this.FillGrid();
        this.GridView1.Sort(this.cboFields.Items[this.cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        this.FillGrid();
    }

    /// <summary>
    /// Returns to the list without saving. The form fields and hidden ids keep their values until
    /// the next row is selected.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Multiview1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Validates the edit form and saves the fence. Blank checks come first, then the corner order,
    /// then a duplicate name check, and only then the save. Each failing check shows its own
    /// message and returns without saving.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Each corner box must be non-blank, checked in the order name, north-west,
            // north-east, south-west, south-east. Only the first blank field is reported.
            if (txtFenceName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Fence name cannot be blank", "Error");
                return;
            }
            if (txtNWX.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* North West Latitude cannot be blank", "Error");
                return;
            }
            if (txtNWY.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* North West Longitude cannot be blank", "Error");
                return;
            }
            if (txtNEX.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* North East Latitude cannot be blank", "Error");
                return;
            }
            if (txtNEY.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* North East longitude cannot be blank", "Error");
                return;
            }
            if (txtSWX.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* South West Latitude cannot be blank", "Error");
                return;
            }
            if (txtSWY.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* South West Longitude cannot be blank", "Error");
                return;
            }
            if (txtSEX.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* South East Latitude cannot be blank", "Error");
                return;
            }
            if (txtSEY.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* South East longitude cannot be blank", "Error");
                return;
            }
            if (Convert.ToDouble(txtNWY.Text) > Convert.ToDouble(txtNEY.Text))
            {
                Message.ShowError_UP(this, "* Please set proper co-ordinates, as North West Longitude can not be greater than North East Longitude", "Error");
                return;
            }
            if (Convert.ToDouble(txtSWY.Text) > Convert.ToDouble(txtSEY.Text))
            {
                Message.ShowError_UP(this, "* Please set proper co-ordinates, as South West Longitude can not be greater than South East Longitude", "Error");
                return;
            }
            // North latitudes may not be below south ones on the same side. For example,
            // north-west 19.10 with south-west 19.05 passes, while 19.00 with 19.05 is rejected.
            // Equal values pass all four checks.
            if (Convert.ToDouble(txtNWX.Text) < Convert.ToDouble(txtSWX.Text))
            {
                Message.ShowError_UP(this, "* Please set proper co-ordinates, as North West Latitude can not be less than South West Latitude", "Error");
                return;
            }
            if (Convert.ToDouble(txtNEX.Text) < Convert.ToDouble(txtSEX.Text))
            {
                Message.ShowError_UP(this, "* Please set proper co-ordinates, as North East Latitude can not be less than South East Latitude", "Error");
                return;
            }
            objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            // An empty or zero hdnFenceID gives 0 through Conversion.Val, which marks a new fence.
            // Its name is always checked for duplicates.
            if (Convert.ToInt32(Conversion.Val(hdnFenceID.Value)) == 0)
            {
                if (objDailyAtten.checkFencemasterExists(txtFenceName.Text.Trim()) == true)
                {
                    Message.ShowInfo_UP(this, txtFenceName.Text + " is already exist.", "Info");
                    return;
                }
            }
            else if (hdnexistRecord.Value.ToUpper() != txtFenceName.Text.ToUpper().Trim() || Convert.ToInt32(Conversion.Val(hdnFenceID.Value)) == 0)
            {
                if (objDailyAtten.checkFencemasterExists(txtFenceName.Text.Trim()) == true)
                {
                    Message.ShowInfo_UP(this, txtFenceName.Text + " is already exist.", "Info");
                    return;
                }
            }
            // The id is 0 for a fence not picked from the grid, and otherwise the selected id.
            // Coordinates are read through Conversion.Val, which parses the leading numeric part
            // of the text.
            objDailyAtten.fenceID = Convert.ToInt32(Conversion.Val(hdnFenceID.Value));
            objDailyAtten.fenceName = txtFenceName.Text;
            objDailyAtten.NEX = Convert.ToDouble(Conversion.Val(txtNEX.Text));
            objDailyAtten.NEY = Convert.ToDouble(Conversion.Val(txtNEY.Text));
            objDailyAtten.NWX = Convert.ToDouble(Conversion.Val(txtNWX.Text));
            objDailyAtten.NWY = Convert.ToDouble(Conversion.Val(txtNWY.Text));
            objDailyAtten.SEX = Convert.ToDouble(Conversion.Val(txtSEX.Text));
            objDailyAtten.SEY = Convert.ToDouble(Conversion.Val(txtSEY.Text));
            objDailyAtten.SWX = Convert.ToDouble(Conversion.Val(txtSWX.Text));
            objDailyAtten.SWY = Convert.ToDouble(Conversion.Val(txtSWY.Text));
            if (objDailyAtten.SaveFenceMaster() == false)
            {
                Message.ShowError_UP(this, "* Cannot save fence data, Contact Administrator", "Error");
                return;
            }
            // The list is rebound and shown again only after a successful save. On failure the
            // user stays on the form with their input intact.
            FillGrid();
            Multiview1.ActiveViewIndex = 0;
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            // Passing false lets the request finish instead of ending the response at once. The
            // exception is kept in gException for the error page.
            Response.Redirect("~/ErrorPage.aspx", false);

        }

    }
    /// <summary>
    /// Resets the edit form, including the hidden id and loaded name. With both cleared, a save
    /// would follow the new-fence path.
    /// </summary>
    private void clearFill()
    {
        txtFenceName.Text = "";
        txtNWX.Text = "";
        txtNWY.Text = "";
        txtNEX.Text = "";
        txtNEY.Text = "";
        txtSEX.Text = "";
        txtSEY.Text = "";
        txtSWX.Text = "";
        txtSWY.Text = "";
        hdnFenceID.Value = "";
        hdnexistRecord.Value = "";
    }
    /// <summary>
    /// Rebinds after a page change, so the new page is built from the current report and filter.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Multiview1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Copies the chosen shift from the hidden field into txtShift. It creates objDailyAtten before
    /// FillGridAvail, which needs it when the text is non-empty. btnCancelAvailable_Click and
    /// lnkAssignShift_Click call it directly, with the value already cleared.
    /// </summary>
    protected void HdnShift_ValueChanged(object sender, EventArgs e)
    {
        txtShift.Text =HdnShift.Value;
        objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        FillGridAvail();
    }
    /// <summary>
    /// Hides the fence id column in GridView2 while keeping it bound for btnSaveAvailable_Click. It
    /// also gives the checkbox and name columns a 5/95 width split.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "Fence Name";
            e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[2].Width = new Unit(95, UnitType.Percentage);

        }
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (this.GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
       
    }
    /// <summary>
    /// Hides both id columns of GridView3. Cell 2 is still read by btnRemove_Click.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[3].Text = "Fence Name";
            e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[3].Width = new Unit(95, UnitType.Percentage);

        }
    }
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (this.GridView3.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }

    }
    /// <summary>
    /// Assigns each checked available fence to the selected shift, using the fence id from hidden
    /// cell 1 and the shift id from hdnShiftID. The loop stops at the first failed save. Rows saved
    /// before that stay saved, because nothing here undoes them.
    /// </summary>
    protected void btnSaveAvailable_Click(object sender, EventArgs e)
    {
        try
        {
            objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            CheckBox chkItem = null;
            bool blnChecked = false, blnResult = false;
            int fenceid = 0, i = 0;

            if (txtShift.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Shift can not be blank", "Error");
                return;
            }
            while (i < GridView2.Rows.Count)
            {
                chkItem = (CheckBox)GridView2.Rows[i].FindControl("chkItem1");
                if (chkItem.Checked)
                {
                    blnChecked = true;
                    fenceid = Convert.ToInt32(GridView2.Rows[i].Cells[1].Text);
                    if (objDailyAtten.SaveAvailableFenceForShit(fenceid, Convert.ToInt32(hdnShiftID.Value)))
                    {
                        blnResult = true;
                    }
                    else
                    {
                        blnResult = false;
                        break;
                    }
                }
                i += 1;
            }
            // The no-selection check comes before the result check. With nothing checked,
            // blnResult is still false and would otherwise show the failure message.
            if (blnChecked == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            if (blnResult == false)
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return;
            }
            // Rebinds both shift tabs, so newly assigned fences move from the available list to
            // the assigned list.
            FillGridAvail();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Clearing both the text and the hidden value, then calling the handler, makes FillGridAvail
    /// hide TabContainer1.
    /// </summary>
    protected void btnCancelAvailable_Click(object sender, EventArgs e)
    {
        txtShift.Text = "";
        HdnShift.Value = "";
        HdnShift_ValueChanged(null, null);
    }

    /// <summary>
    /// Opens the assignment view in its default state: no shift, shift-wise mode, and no fence.
    /// Each clear-then-call step takes the empty-text branch of its fill helper, so both tab
    /// containers are hidden and no data is loaded.
    /// </summary>
    protected void lnkAssignShift_Click(object sender, EventArgs e)
    {

        Multiview1.ActiveViewIndex = 2;
        txtShift.Text = "";
        HdnShift.Value = "";
        HdnShift_ValueChanged(null, null);
        chkfenceAssign.Checked = false;
        chkfenceAssign_CheckedChanged(null, null);
        txtFence.Text = string.Empty;
        HdnFence.Value = string.Empty;
        HdnFence_ValueChanged(null, null);
    }
    /// <summary>
    /// Select-all for GridView2. Its RowDataBound never disables cell 0, so checking ticks every
    /// row.
    /// </summary>
    protected void chkAll1_CheckedChanged(object sender, EventArgs e)
    {
        int I = 0;
        try
        {
            CheckBox chkAll = (CheckBox)GridView2.HeaderRow.FindControl("chkAll");
            if (chkAll.Checked)
            {
                for (I = 0; I < GridView2.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView2.Rows[I].FindControl("chkItem1");
                    if (GridView2.Rows[I].Cells[0].Enabled)
                    {
                        chkAll.Checked = true;
                    }
                }
            }
            else if (!chkAll.Checked)
            {
                for (I = 0; I < GridView2.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView2.Rows[I].FindControl("chkItem1");
                    chkAll.Checked = false;
                }
            }
        }
        catch (Exception ess)
        {
            GlobalFunctions.gException = ess;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Loads the available and assigned fences for the shift named in txtShift. The text is split
    /// on the separators from getSplitChar with empty pieces dropped, and the second piece is taken
    /// as the shift id. With text such as a code, a separator and then 12, val[1] is "12". Text
    /// with fewer than two pieces makes val[1] throw.
    /// </summary>
    private void FillGridAvail()
    {
        if (txtShift.Text != "")
        {
            TabContainer1.Visible = true;
            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string shiftid = "";
            string[] val = txtShift.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);

            shiftid = Convert.ToString(val[1]);
            // The shift id is stored in hdnShiftID because btnSaveAvailable_Click reads it on a
            // later postback, when the split is not repeated.
            hdnShiftID.Value = shiftid;
            objDailyAtten.FenceShiftAvailable(ref this.SqlDataSource2, Convert.ToInt32(shiftid));
            objDailyAtten.FenceShiftAssigned(ref this.SqlDataSource3, Convert.ToInt32(shiftid));
            GridView2.DataBind();
            GridView3.DataBind();
        }
        else
        {
            // Empty text hides the tabs and skips the data calls. This is why callers that clear
            // the text first need no objDailyAtten.
            TabContainer1.Visible = false;
        }
    }
    /// <summary>
    /// Select-all for GridView3, the fences already assigned to the shift.
    /// </summary>
    protected void chkAll2_CheckedChanged(object sender, EventArgs e)
    {
        int I = 0;
        try
        {
            CheckBox chkAll = (CheckBox)GridView3.HeaderRow.FindControl("chkAll");
            if (chkAll.Checked)
            {
                for (I = 0; I < GridView3.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView3.Rows[I].FindControl("chkItem1");
                    if (GridView3.Rows[I].Cells[0].Enabled)
                    {
                        chkAll.Checked = true;
                    }
                }
            }
            else if (!chkAll.Checked)
            {
                for (I = 0; I < GridView3.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView3.Rows[I].FindControl("chkItem1");
                    chkAll.Checked = false;
                }
            }
        }
        catch (Exception ess)
        {
            GlobalFunctions.gException = ess;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Removes each checked assignment, using the id in hidden cell 2. Unlike the save loops, it
    /// does not stop at a failure. blnResult ends true if any removal succeeded, so the error
    /// appears only when every removal failed.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            CheckBox chkItem = null;
            bool blnChecked = false, blnResult = false;

            int i = 0;
            while (i < GridView3.Rows.Count)
            {
                chkItem = (CheckBox)GridView3.Rows[i].FindControl("chkItem1");
                if (chkItem.Checked)
                {
                    blnChecked = true;
                    if (objDailyAtten.RemoveAssignedFence(Convert.ToInt32(GridView3.Rows[i].Cells[2].Text)))
                    {
                        blnResult = true;
                    }
                }
                i += 1;
            }
            if (blnChecked == false)
            {
                Message.ShowInfo_UP(this, "* Please select at least 1 record to remove", "Info");
                return;
            }
            if (blnResult == false)
            {
                Message.ShowError_UP(this, "Record not deleted", "Error");
                return;
            }
            FillGridAvail();

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Leaves this page for the shift master page, passing its menu id in the query string.
    /// </summary>
    protected void btnBackFence_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/Masters/ShiftMaster.aspx?mnusr=menu__10051");
    }
    /// <summary>
    /// Switches between shift-wise and fence-wise assignment. The newly shown panel's text box is
    /// cleared before its fill helper runs, so that helper only hides its tab container and never
    /// uses objDailyAtten.
    /// </summary>
    protected void chkfenceAssign_CheckedChanged(object sender, EventArgs e)
    {
        if (chkfenceAssign.Checked)
        {
            pnlShiftAssign.Visible = false;
            pnlFenceAssign.Visible = true;
            txtFence.Text = string.Empty;
            FillFenceWiseGird();

        }
        else
        {
            pnlShiftAssign.Visible = true;
            pnlFenceAssign.Visible = false;
            txtShift.Text = string.Empty;
            FillGridAvail();


        }

    }
    /// <summary>
    /// Hides the shift id column of GridView4, which btnSaveAvl_Click reads from cell 1.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "Shift Code";
            e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[2].Width = new Unit(95, UnitType.Percentage);

        }
    }
    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (this.GridView4.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }

    }
    /// <summary>
    /// Hides both id columns of GridView5. Cell 2 is still read by btnRemoveFence_Click.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[3].Text = "Shift Code";
            e.Row.Cells[0].Width = new Unit(5, UnitType.Percentage);
            e.Row.Cells[3].Width = new Unit(95, UnitType.Percentage);

        }
    }
    protected void GridView5_DataBound(object sender, EventArgs e)
    {
        if (this.GridView5.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }

    }
    /// <summary>
    /// Copies the chosen fence into txtFence and creates objDailyAtten before FillFenceWiseGird
    /// needs it.
    /// </summary>
    protected void HdnFence_ValueChanged(object sender, EventArgs e)
    {
        txtFence.Text = HdnFence.Value;
        objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        FillFenceWiseGird();
    }
    /// <summary>
    /// Loads the available and assigned shifts for the chosen fence. It takes the fence id from the
    /// second piece of the split text, as FillGridAvail does for shifts.
    /// </summary>
    private void FillFenceWiseGird()
    {
        if (txtFence.Text.Trim() != "")
        {
            TabContainer2.Visible = true;
            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();
            string fenceid = "";
            string[] val = txtFence.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);

            fenceid = Convert.ToString(val[1]);
            // The fence id goes into hdnFenceID, the same field the edit form uses. Opening a
            // fence for editing afterwards replaces the value btnSaveAvl_Click will read.
            hdnFenceID.Value = fenceid;
            objDailyAtten.ShiftsAvailable(ref this.SqlDataSource4,Convert.ToInt32(hdnFenceID.Value));
            objDailyAtten.ShiftsAssigned(ref this.SqlDataSource5, Convert.ToInt32(hdnFenceID.Value));

            GridView4.DataBind();
            GridView5.DataBind();
        }
        else
        {
            TabContainer2.Visible = false;
        }
    }
    /// <summary>
    /// Clearing the fence and calling the handler hides TabContainer2.
    /// </summary>
    protected void btnCancelAvl_Click(object sender, EventArgs e)
    {
        txtFence.Text = "";
        HdnFence.Value = "";
        HdnFence_ValueChanged(null, null);
    }
    /// <summary>
    /// Assigns each checked shift to the selected fence. It calls SaveAvailableFenceForShit with
    /// the same argument order as btnSaveAvailable_Click: fence id first, shift id second. The loop
    /// stops at the first failure, and earlier saves remain.
    /// </summary>
    protected void btnSaveAvl_Click(object sender, EventArgs e)
    {
        try
        {
            objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            CheckBox chkItem = null;
            bool blnChecked = false, blnResult = false;
            int shiftid = 0, i = 0;

            if (txtFence.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Fence can not be blank", "Error");
                return;
            }
            while (i < GridView4.Rows.Count)
            {
                chkItem = (CheckBox)GridView4.Rows[i].FindControl("chkItem1");
                if (chkItem.Checked)
                {
                    blnChecked = true;
                    shiftid = Convert.ToInt32(GridView4.Rows[i].Cells[1].Text);
                    if (objDailyAtten.SaveAvailableFenceForShit(Convert.ToInt32(hdnFenceID.Value), shiftid))
                    {
                        blnResult = true;
                    }
                    else
                    {
                        blnResult = false;
                        break;
                    }
                }
                i += 1;
            }
            if (blnChecked == false)
            {
                Message.ShowInfo_UP(this, "* Please select atleast 1 record", "Info");
                return;
            }
            if (blnResult == false)
            {
                Message.ShowError_UP(this, "Record not deleted", "Error");
                return;
            }
            FillFenceWiseGird();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Removes each checked shift assignment of the fence, using the id in hidden cell 2. As in
    /// btnRemove_Click, the loop continues after a failure, and the error shows only when every
    /// removal failed.
    /// </summary>
    protected void btnRemoveFence_Click(object sender, EventArgs e)
    {
        try
        {
            objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            CheckBox chkItem = null;
            bool blnChecked = false, blnResult = false;

            int i = 0;
            while (i < GridView5.Rows.Count)
            {
                chkItem = (CheckBox)GridView5.Rows[i].FindControl("chkItem1");
                if (chkItem.Checked)
                {
                    blnChecked = true;
                    if (objDailyAtten.RemoveAssignedFence(Convert.ToInt32(GridView5.Rows[i].Cells[2].Text)))
                    {
                        blnResult = true;
                    }
                }
                i += 1;
            }
            if (blnChecked == false)
            {
                Message.ShowInfo_UP(this, "* Please select at least 1 record to remove", "Info");
                return;
            }
            if (blnResult == false)
            {
                Message.ShowError_UP(this, "Record not deleted", "Error");
                return;
            }
            FillFenceWiseGird();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Select-all for GridView4, the shifts not yet linked to the fence.
    /// </summary>
    protected void chkAll4_CheckedChanged(object sender, EventArgs e)
    {
        int I = 0;
        try
        {
            CheckBox chkAll = (CheckBox)GridView4.HeaderRow.FindControl("chkAll");
            if (chkAll.Checked)
            {
                for (I = 0; I < GridView4.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView4.Rows[I].FindControl("chkItem1");
                    if (GridView4.Rows[I].Cells[0].Enabled)
                    {
                        chkAll.Checked = true;
                    }
                }
            }
            else if (!chkAll.Checked)
            {
                for (I = 0; I < GridView4.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView4.Rows[I].FindControl("chkItem1");
                    chkAll.Checked = false;
                }
            }
        }
        catch (Exception ess)
        {
            GlobalFunctions.gException = ess;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Select-all for GridView5, the shifts already linked to the fence.
    /// </summary>
    protected void chkAll5_CheckedChanged(object sender, EventArgs e)
    {
        int I = 0;
        try
        {
            CheckBox chkAll = (CheckBox)GridView5.HeaderRow.FindControl("chkAll");
            if (chkAll.Checked)
            {
                for (I = 0; I < GridView5.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView5.Rows[I].FindControl("chkItem1");
                    if (GridView5.Rows[I].Cells[0].Enabled)
                    {
                        chkAll.Checked = true;
                    }
                }
            }
            else if (!chkAll.Checked)
            {
                for (I = 0; I < GridView5.Rows.Count; I++)
                {
                    chkAll = (CheckBox)GridView5.Rows[I].FindControl("chkItem1");
                    chkAll.Checked = false;
                }
            }
        }
        catch (Exception ess)
        {
            GlobalFunctions.gException = ess;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Applies the status chosen in ddlStatus to each checked request in GridView1. Every value is
    /// read back from the row's cells, including hidden ones. There is no try/catch here, so a cell
    /// that does not convert raises an unhandled exception.
    /// </summary>
    protected void btnStatus_Click(object sender, EventArgs e)
    {

        objDailyAtten = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        CheckBox chkItem = null;
        bool blnChecked = false, blnResult = false;
        int emp_code = 0;
        int ReqStatus = 0;
        int Emp_Code_HR = 0;
        int fence_Id = 0;
        string fenceName = "";
        double NEX = 0, NEY = 0, NWX = 0, NWY = 0, SEX = 0, SEY = 0, SWX = 0, SWY = 0;
        DateTime CreatedOn;
        int i = 0;
        // One DailyAttenInfo is reused for every checked row. All properties are assigned again on
        // each pass, so no value leaks from one row into the next.
        while (i < GridView1.Rows.Count)
        {
            chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkItem.Checked)
            {
                blnChecked = true;
                emp_code = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                // The new status comes from ddlStatus and the approver from the current employee.
                // Both are the same for every row in the batch.
                ReqStatus = Convert.ToInt32(ddlStatus.SelectedValue);
                Emp_Code_HR = Convert.ToInt32(Convert.ToString(General.GetCurrentEmp()));
                fence_Id = Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);
                fenceName = Convert.ToString(GridView1.Rows[i].Cells[5].Text);
                NEX = Convert.ToDouble(GridView1.Rows[i].Cells[gNEX].Text);
                NEY = Convert.ToDouble(GridView1.Rows[i].Cells[gNEY].Text);
                NWX = Convert.ToDouble(GridView1.Rows[i].Cells[gNWX].Text);
                NWY = Convert.ToDouble(GridView1.Rows[i].Cells[gNWY].Text);
                SEX = Convert.ToDouble(GridView1.Rows[i].Cells[gSEX].Text);
                SEY = Convert.ToDouble(GridView1.Rows[i].Cells[gSEY].Text);
                SWX = Convert.ToDouble(GridView1.Rows[i].Cells[gSWX].Text);
                SWY = Convert.ToDouble(GridView1.Rows[i].Cells[gSWY].Text);
                CreatedOn = Convert.ToDateTime(GridView1.Rows[i].Cells[gCreatedOn].Text);
                objDailyAtten.FenceActionDate = General.getDateTimeNow();
                objDailyAtten.fenceName = fenceName;
                objDailyAtten.NEX = NEX;
                objDailyAtten.NEY = NEY;
                objDailyAtten.NWX = NWX;
                objDailyAtten.NWY = NWY;
                objDailyAtten.SEX = SEX;
                objDailyAtten.SEY = SEY;
                objDailyAtten.SWX = SWX;
                objDailyAtten.SWY = SWY;
                objDailyAtten.emp_code = emp_code;
                objDailyAtten.FenceCreatedDate = CreatedOn;
                objDailyAtten.Emp_code_HR = Emp_Code_HR;
                objDailyAtten.FenceReqStatus =  ReqStatus;
                objDailyAtten.fenceID = fence_Id;
                // The first failed save shows a message and stops the loop. Rows handled before it
                // keep their new status.
                blnResult = objDailyAtten.SaveFenceMasterForMobile(true);
                if (blnResult == false)
                {
                    Message.ShowError_UP(this, "Record not deleted", "Error");
                    break;
                }
            }
            i += 1;
        }
        // With no row checked, only the info message is shown. Otherwise the grid is rebound even
        // after a failure, so it reflects whatever was saved.
        if (blnChecked == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
            
        }
        else
        FillGrid();
    }
    /// <summary>
    /// Rebinds for the newly chosen report. GridView1_DataBound then decides from that value
    /// whether to show the status area.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
}
