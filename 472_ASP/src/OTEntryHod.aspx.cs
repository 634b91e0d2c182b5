/*
 * Lets a head of department list overtime (OT) requests for employees, filter them by status and
 * field, and add, edit or delete them. GridView1 is bound through SqlDataSource1 and narrowed by a
 * DataView filter that FillGrid builds. Choosing a row or "Add New" switches MultiView1 to the
 * entry view, where txtForDate_TextChanged loads that day's attendance into GridView2. GridView2's
 * first row then supplies the default hours, the day types and the limits that validateData checks
 * before btnSave_Click saves through OT.SaveOTApproval. Settings copied into hidden fields steer
 * captions, mandatory fields, CO+ conversion and quarterly limits, and an optional document is
 * kept in hdnUploadedFile.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Text;
using System.IO;
using Microsoft.VisualBasic;
using System.Drawing;
using SpineAttendance;
using AjaxControlToolkit;
using SpineWorkFlow;
using SpineUserSetup;
using HRUserSetup;
using SpineEssData;
using BridaFen;
using System.Web.Services;
using SpineCommon;

public partial class Atten_OTApr_OTEntryHod : System.Web.UI.Page
{
    // Column for GridView1
    private const Int32 cChk = 0;
    private const Int32 cEdit = 1;
    /// <summary>
    /// Request id column, hidden in every row but read as the key by Delete, by CheckEditableEntry
    /// (as literal cell 2) and when a row is selected; the constants here must match the column
    /// order of GridView1's markup.
    /// </summary>
    private const Int32 cReqId = 2;
    private const Int32 cAppDt = 3;
    private const Int32 cReqDt = 4;
    private const Int32 cEmpInfo = 5;
    private const Int32 cAttendance = 6;
    private const Int32 cActualOT = 7;
    private const Int32 cEmpOT = 8;
    private const Int32 cHODOT = 9;
    private const Int32 cRemark = 10;
    private const Int32 cOTCategory = 11;
    private const Int32 cAppStatus = 12;
    private const Int32 chod_empCode = 13;
    /// <summary>
    /// Employee code column, hidden like the request id and HOD code columns; CheckEditableEntry
    /// converts its text to an integer for each row, so it has to hold a plain number.
    /// </summary>
    private const Int32 cEmp_Code = 14;
    // Column for GridView2
    private const Int32 cG2emp_code = 0;
    private const Int32 cG2Dt = 1;
    private const Int32 cG2ShiftId = 2;
    private const Int32 cG2ShiftCode = 3;
    private const Int32 cG2ShiftInTime = 4;
    private const Int32 cG2ShiftOutTime = 5;
    private const Int32 cG2InTime = 6;
    private const Int32 cG2OutTime = 7;
    private const Int32 cG2TotHrs = 8;
    /// <summary>
    /// In and out OT columns arrive signed from the attendance data; GridView2_RowDataBound
    /// rewrites them before validation and btnSave_Click read them from row 0.
    /// </summary>
    private const Int32 cG2InOtHrs = 9;
    private const Int32 cG2OutOtHrs = 10;
    private const Int32 cG2OtHrs = 11;
    private const Int32 cG2DAType1 = 12;
    private const Int32 cG2Portion = 13;
    private const Int32 cG2DAType2 = 14;
    private const Int32 cG2UDAType1 = 15;
    private const Int32 cG2UDAType2 = 16;
    /// <summary>
    /// Columns 17 to 25 carry the shift's OT policy values; they are hidden in every row but read
    /// by GridView2_RowDataBound. cOtApprov is also passed as the first argument of
    /// ValidateWorkflow in Menu1_MenuItemClick.
    /// </summary>
    private const Int32 cOtApprov = 17;
    private const Int32 cInOtApprov = 18;
    private const Int32 cOutOTApprov = 19;
    private const Int32 cOTType = 20;
    private const Int32 cMinOTHrs = 21;
    private const Int32 cMaxOTHrs = 22;
    private const Int32 cMinInOTHrs = 23;
    private const Int32 cMinOutOTHrs = 24;
    private const Int32 cIncludeinOT = 25;
    // Object
    OT objOT = null;
    /// <summary>
    /// objOT and objWorkFlow are re-created with the session's Provider value before each use, so
    /// no data carries over between handlers or requests through these fields.
    /// </summary>
    WorkFlowRules objWorkFlow = null;
    /// <summary>
    /// Virtual folder for attached documents; it is passed to General.GetUserDataPath when
    /// checking, saving and deleting files, and is prefixed to the file name in the view link.
    /// </summary>
    string Attendance_DocPath = "/OTDOC/";

    /// <summary>
    /// Handles the PreInit event to dynamically 
    /// set the page theme for the current user.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Theme change during PreInit, so the theme is set here rather than
        // in Load.
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Handles the Load event for the page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request, postbacks included, so text from an earlier
        // action does not stay on screen.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblMsg2.Text = string.Empty;
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";

        // The rest runs only on the first load; later postbacks rely on the hidden fields and view
        // state set here.
        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");

            // Initilize user setup class
            PayslipUserSetUp objUS = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Reads the OT settings once; the hidden fields below carry them to later postbacks,
            // where captions, validation and the CO+ display read them.
            objUS.getOTSetting();
            hdnNomenclatureOT.Value = Convert.ToString(objUS.NomenclatureOT ?? "");
            hdnOTtoCOPlusApproval.Value = Convert.ToString(objUS.OTtoCOPlusApproval ?? "");
            hdnOTtoCOPastDays.Value = Convert.ToString(objUS.OTtoCOPastDays ?? "");
            hdnCOPastDays.Value = Convert.ToString(objUS.COPastDays ?? "");

            // hdnNomenclatureOT holds the site's chosen word for OT and is spliced into every
            // caption; Label1 has each "OT" replaced, so a title "OT Entry" with the word "Extra
            // Time" becomes "Extra Time Entry".
            Label5.Text = "In " + hdnNomenclatureOT.Value + " Hours";
            Label6.Text = "Out " + hdnNomenclatureOT.Value + " Hours";
            Label7.Text = "Total " + hdnNomenclatureOT.Value + " Hours";
            chkTotalOTAsCO.Text = "Consider Total " + hdnNomenclatureOT.Value + " as CO";
            lblOTCategory.Text = hdnNomenclatureOT.Value + " Category *";
            Label1.Text = Label1.Text.Replace("OT", hdnNomenclatureOT.Value);

            hdnOTRemarkMandatory.Value = Convert.ToString(objUS.OTRemarkMandatory ?? "");
            hdnAttachOTDOC.Value = Convert.ToString(objUS.AttachDocOT ?? "");
            
            // The signed-in employee acts as the HOD: this code selects the list in FillGrid and
            // is stored as hod_empCode on save.
            hdnHODEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
            SpineEssData.SpineEssData objWeb = new SpineEssData.SpineEssData();
            objWeb.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            // Users whose ESS key lacks the attenhr right are sent to the privilege page; passing
            // false to Server.Transfer drops the form and query values.
            if (!objWeb.attenhr)
            {
                Server.Transfer("~/privilege.aspx", false);
            }
            else
            {
                GridView1.PageSize = General.GridPageSize;
                // The report items' text is also their value, so FillGrid passes "In Process",
                // "Approved" and the rest straight to OT.FillOTByHOD.
                cboReports.Items.Clear();
                cboReports.Items.Add("In Process");
                cboReports.Items.Add("Approved");
                cboReports.Items.Add("Rejected");
                cboReports.Items.Add("Lapsed");
                cboReports.Items.Add("History");

                // FillGrid binds GridView1, and the first header bind also fills cboFields with
                // the searchable fields.
                FillGrid();
                ClearlblMsg();
                trAtchDoc.Visible = false;
                trAtchdoc1.Visible = false;
                // The attachment rows are shown only when the attach-document setting is "Y".
                if (hdnAttachOTDOC.Value == "Y")
                {
                    trAtchDoc.Visible = true;
                    trAtchdoc1.Visible = true;
                }

                // Fill OT Category
                FillOTCategory();

                // View 0 is the request list and view 1 is the entry form.
                MultiView1.ActiveViewIndex = 0;
                if (Convert.ToString(hdnOTRemarkMandatory.Value ?? "") == "Y")
                {
                    lblRemark.Text = "Remark *";
                }
            }
        }
    }

    // To fill the grid
    private void FillGrid()
    {
        // Loads the HOD's requests for the chosen status into SqlDataSource1, then narrows them
        // with a FilterExpression in DataView RowFilter syntax; it starts with "1=1" so each added
        // condition can simply begin with AND.
        try
        {
            ltrApplicationStatus.Text = string.Empty;
            objOT = new OT(Convert.ToString(Session["Provider"]));
            objOT.FillOTByHOD(ref SqlDataSource1, cboReports.SelectedValue, hdnHODEmpCode.Value);

            string[] split, sp;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("1=1");
            if (lEmp.Text != "")
            {
                if (lEmp.Text != "")
                {
                    // split is the one-element array {"-"}, so lEmp.Text is cut at each hyphen and
                    // the second piece is taken as the employee code: "Name-1045" gives 1045. Text
                    // without a hyphen has no second piece and throws, which ends in the catch
                    // below.
                    split = "-".Split('^');
                    sp = lEmp.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
                    hdnEmpCode.Value = Convert.ToString(sp[1]);
                }
                sb.Append(" AND emp_code = " + hdnEmpCode.Value + "");
            }
            if (txtSearch.Text.Trim() != string.Empty)
            {
                // Date fields are filtered only when the search text parses as a date; the # marks
                // are RowFilter date literal syntax. Text that is not a date adds no condition at
                // all.
                if (cboFields.SelectedValue == "ReqDt" || cboFields.SelectedValue == "dt")
                {
                    if (Information.IsDate(txtSearch.Text) == true)
                    {
                        sb.Append(" AND " + cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#");
                    }
                }

                else
                {
                    // Other fields are converted to strings and matched by prefix with LIKE;
                    // single quotes are doubled so a search text containing an apostrophe stays
                    // one literal.
                    sb.Append("AND Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'");
                }
            }
            SqlDataSource1.FilterExpression = sb.ToString();
            // Binding raises GridView1_RowDataBound for each row and then GridView1_DataBound,
            // which runs CheckEditableEntry.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            // The error is stored for the error page; passing false lets the current request
            // finish instead of ending it at once. The other handlers use the same pattern.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    //------------------------------- CboFields Events ------------------------------//

    /// <summary>
    /// Occurs when the selection from the list control changes between posts to the server.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing the search first means the refill shows every row of the chosen status, which
        // is then sorted ascending by the new field's column name.
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    /// <summary>
    /// Raises the TextChanged event when the content of the text box is changed.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Occurs when the user clicks an image button.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }


    //------------------------------- End CboFields Events ------------------------------//

    // for empty fill
    private void emptyFill()
    {
        // Resets the entry view to a blank new-request state; hdnEditLock "0" marks it editable,
        // and the total hours box is left disabled because LockControls(false) does not re-enable
        // it.
        txtForDate.Text = string.Empty;
        txtOTHours.Text = string.Empty;
        txtRemark.Text = string.Empty;
        hdnEditLock.Value = "0";
        hdnApp_date.Value = string.Empty;
        ltrApplicationStatus.Text = string.Empty;
        // Guarded because setting SelectedIndex to 0 on an empty list would throw.
        if (drpOTCategory.Items.Count > 0)
        {
            drpOTCategory.SelectedIndex = 0;
        }
        // Unbinding GridView2 also removes the attendance row that the default hours and
        // validation depend on.
        GridView2.DataSource = null;
        GridView2.DataBind();
        txtInOtHours.Text = string.Empty;
        txtOutOTHours.Text = string.Empty;
        txtOTHours.Enabled = false;
        // The day-type fields are filled by GridView2_RowDataBound; clearing them stops an earlier
        // date's day type from steering the CO+ display.
        hdnDAType1.Value = "";
        hdnDAType2.Value = "";

        // Hide
        lblTotalCOHrs.Visible = false;
        txtTotalCOHrs.Visible = false;
        chkTotalOTAsCO.Visible = false;
        litTotalOTHrsinMnth.Text = "";
        litTotalCOHrsinMnth.Text = "";
        txtTotalCOHrs.Text = "";

        // Clearing the stored file name before ShowDocLink brings back the upload control and
        // hides the view link.
        hdnUploadedFile.Value = "";
        ShowDocLink();
    }

    // To check the editable entry
    private void CheckEditableEntry()
    {
        // Greys out and disables the checkbox of every listed request that OT.DataEditable reports
        // for the row's employee, matching the first column of each returned row against the
        // request id in cell 2. Disabled rows are skipped by Delete and make the form read-only
        // when selected.
        DataSet aDS;
        CheckBox chk = null;
        int i = 0, j = 0;
        try
        {
            objOT = new OT(Convert.ToString(Session["Provider"]));
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                // The returned ids are compared with every row on the page, not only the
                // employee's own, so a match disables the row wherever it appears.
                aDS = objOT.DataEditable(Convert.ToInt32(GridView1.Rows[i].Cells[cEmp_Code].Text), true, false);
                if (aDS != null)
                {
                    for (j = 0; j < aDS.Tables[0].Rows.Count; j++)
                    {
                        for (int k = 0; k < GridView1.Rows.Count; k++)
                        {
                            chk = (CheckBox)GridView1.Rows[k].FindControl("chkItem");

                            if (Convert.ToString(aDS.Tables[0].Rows[j][0]) == GridView1.Rows[k].Cells[2].Text)
                            {
                                // The disabled cell 0 is what GridView1_SelectedIndexChanged later
                                // reads to set the edit lock.
                                GridView1.Rows[k].Cells[0].Enabled = false;
                                GridView1.Rows[k].BackColor = System.Drawing.Color.WhiteSmoke;

                                if (chk != null)
                                {
                                    chk.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    // Delete,Edit and Filter hyper link
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Dispatches on the menu item: "Add New" and "Delete" are matched by text, while "Filter
        // Data" is matched by value because its text toggles.
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Same hyphen split as FillGrid: the second piece of the chosen employee's text is
                // stored as hdnEmpCode and hdnEmpTCode, and FillOTDetails later replaces
                // hdnEmpTCode with the code taken from the employee details.
                string[] split = "-".Split('^');
                string[] s;
                string empcode = "";
                if (lEmp.Text.Trim() == "")
                {
                    Message.ShowError_UP(this, "* Employee Name can not be blank.", "Error");
                    return;
                }
                s = lEmp.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
                empcode = Convert.ToString(s[1]);
                hdnEmpCode.Value = empcode;

                hdnEmpTCode.Value = Convert.ToString(s[1]);

                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                // All three workflow checks must pass before the form opens; each failure shows a
                // message and leaves the list view in place.
                if (!objWorkFlow.ValidateWorkflow(cOtApprov, Convert.ToInt32(hdnEmpCode.Value)))
                {
                    Message.ShowError_UP(this, "* Approvers are not defined for selected Employee, Contact your administrator.", "Error");
                    return;
                }
                if (!objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmpCode.Value), (int)WorkFlowRules.Modules.OT, 1))
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for selected Employee, Contact your administrator.", "Error");
                    return;
                }

                if (!objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.OT))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }

                // Fill Hod OT Related data.
                FillOTDetails();

                // Fill OT as CO Setting Data
                FillOTAsCOSetting();

                // Fill OT Category
                FillOTCategory();

                // Clear Field
                emptyFill();
                // The setup calls above run in this order: FillOTDetails resolves the name,
                // FillOTAsCOSetting loads CO+ and quarterly settings for hdnEmpCode,
                // FillOTCategory rebinds the categories, and emptyFill clears the form before the
                // inputs are unlocked.
                LockControls(false);
                btnReset.Visible = true;

                // ReqId 0 marks a new request; txtForDate_TextChanged prefills hours only in this
                // case, and btnSave_Click passes the value on as objOT.ReqId.
                hdnReqId.Value = "0";
                txtForDate.Enabled = true;
                imageBtn1.Enabled = true;
                btnReset.Visible = true;

                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                // Deletes each enabled, checked row in page order through OT.DeleteOTApproval and
                // stops at the first failure, so rows handled before it stay deleted; disabled
                // rows are skipped without any message.
                objOT = new OT(Convert.ToString(Session["Provider"]));
                CheckBox chkRow = null;
                bool blnSelect = false;
                bool delStatus = true;
                bool blnHodUsed = false;
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkRow = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                    if (chkRow != null)
                    {
                        if (chkRow.Enabled && chkRow.Checked)
                        {
                            blnSelect = true;

                            // Conversion.Val reads the leading number in the cell text and gives 0
                            // when there is none.
                            if (!objOT.DeleteOTApproval(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cReqId].Text))))
                            {
                                delStatus = false;
                                break;
                            }
                        }
                    }
                }

                // Messages are chosen in order: nothing selected, then a failed delete; the grid
                // is refilled only when every selected delete succeeded.
                if (!blnSelect)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (blnHodUsed)
                {
                    Message.ShowError_UP(this, "* Can not delete entry made by " + General.HODCaption + ".", "Error");
                }
                else if (!delStatus)
                {
                    Message.ShowError_UP(this, "Record not deleted", "Error");
                }
                else
                {
                    FillGrid();
                }
                ClearlblMsg();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // Item 2's text carries a leading space and toggles between " Filter Data" and "
                // Hide Filter"; hiding also clears the search and refills the grid, so no filter
                // stays applied out of sight.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    FillGrid();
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


    //--------------------------- GridView Events -------------------------------//


    /// <summary>
    /// Occurs when the GridView data source is bound.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind of GridView1; the editable check is skipped when there are no
        // rows.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg0.Text = "No details available";
        }
        else
        {
            CheckEditableEntry();
        }
    }

    /// <summary>
    /// Refills after paging so the FilterExpression is applied again to the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    // Occurs when each GridViewRow object is created.
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // For the header it sets widths, hides the key columns, renames captions with the
        // nomenclature and fills cboFields; for data rows it relabels the sub-captions, formats
        // dates and times, shows hours without sign and expands the status codes.
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {

                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[3].Width = new Unit(8, UnitType.Percentage);
                e.Row.Cells[4].Width = new Unit(7, UnitType.Percentage);
                e.Row.Cells[6].Width = new Unit(25, UnitType.Percentage);
                e.Row.Cells[7].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[8].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[9].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[11].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[12].Width = new Unit(8, UnitType.Percentage);

                // Columns 2, 13 and 14 (request id, HOD code, employee code) hold keys read by
                // other handlers; they are hidden in header and data rows alike so the columns
                // stay aligned.
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[13].Visible = false;
                if (hdnOTCategoryDefined.Value != "Y")
                {
                    e.Row.Cells[11].Visible = false;
                }
                // cboFields is filled only while it is empty, so only on the first header bind;
                // its values are the data column names used by FillGrid and by Sort.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("Application Date", "dt"));
                    cboFields.Items.Add(new ListItem(hdnNomenclatureOT.Value + " Date", "ReqDt"));
                    cboFields.Items.Add(new ListItem("Remark", "Remark"));
                    cboFields.Items.Add(new ListItem("Status", "AppStatus"));
                }
                e.Row.Cells[14].Visible = false;

                e.Row.Cells[4].Text = hdnNomenclatureOT.Value + " Date";
                e.Row.Cells[7].Text = "Actual " + hdnNomenclatureOT.Value + " Details";
                e.Row.Cells[8].Text = "Entry by Emp " + hdnNomenclatureOT.Value + " Details";
                e.Row.Cells[9].Text = "Approved by Manager " + hdnNomenclatureOT.Value + " Details";
                e.Row.Cells[11].Text = hdnNomenclatureOT.Value + " Category";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Label Label9 = (Label)e.Row.Cells[7].FindControl("Label9");
                Label Label10 = (Label)e.Row.Cells[7].FindControl("Label10");
                Label Label11 = (Label)e.Row.Cells[8].FindControl("Label11");
                Label Label12 = (Label)e.Row.Cells[8].FindControl("Label12");
                Label Label13 = (Label)e.Row.Cells[8].FindControl("Label13");
                Label Label14 = (Label)e.Row.Cells[9].FindControl("Label14");
                Label Label15 = (Label)e.Row.Cells[8].FindControl("Label15");
                Label Label16 = (Label)e.Row.Cells[8].FindControl("Label16");
                Label Label17 = (Label)e.Row.Cells[9].FindControl("Label17");

                Label9.Text = "In " + hdnNomenclatureOT.Value + " :";
                Label10.Text = "Out " + hdnNomenclatureOT.Value + " :";
                Label11.Text = "Total " + hdnNomenclatureOT.Value + " :";
                Label12.Text = "In " + hdnNomenclatureOT.Value + " :";
                Label13.Text = "Out " + hdnNomenclatureOT.Value + " :";
                Label14.Text = "Total " + hdnNomenclatureOT.Value + " :";
                Label15.Text = "In " + hdnNomenclatureOT.Value + " :";
                Label16.Text = "Out " + hdnNomenclatureOT.Value + " :";
                Label17.Text = "Total " + hdnNomenclatureOT.Value + " :";

                e.Row.Cells[2].Visible = false;
                e.Row.Cells[13].Visible = false;
                e.Row.Cells[14].Visible = false;

                Label lblAppDt = (Label)e.Row.Cells[3].FindControl("lblAppDt");
                Label lblReqDt = (Label)e.Row.Cells[4].FindControl("lblReqDt");
                Label lblShiftCode = (Label)e.Row.Cells[6].FindControl("lblShiftCode");
                Label lblShiftInTime = (Label)e.Row.Cells[6].FindControl("lblShiftInTime");
                Label lblShiftOutTime = (Label)e.Row.Cells[6].FindControl("lblShiftOutTime");
                Label lblInTime = (Label)e.Row.Cells[6].FindControl("lblInTime");
                Label lblOutTime = (Label)e.Row.Cells[6].FindControl("lblOutTime");

                Label lblInOTHrsActual = (Label)e.Row.Cells[7].FindControl("lblInOTHrsActual");
                Label lblOutOTHrsActual = (Label)e.Row.Cells[7].FindControl("lblOutOTHrsActual");
                Label lblOTHrsActual = (Label)e.Row.Cells[7].FindControl("lblOTHrsActual");

                Label lblInOTHrsByEMP = (Label)e.Row.Cells[8].FindControl("lblInOTHrsByEMP");
                Label lblOutOTHrsByEMP = (Label)e.Row.Cells[8].FindControl("lblOutOTHrsByEMP");
                Label lblOTHrsByEMP = (Label)e.Row.Cells[8].FindControl("lblOTHrsByEMP");

                // Add label Caption-For Emp CO+
                Label lblCOPlusHrsEmpDisp = (Label)e.Row.Cells[8].FindControl("lblCOPlusHrsEmpDisp");
                // CO+ hours are shown as absolute values and hidden entirely when zero; the HOD
                // block also hides its two table rows.
                Label lblCOPlusHrsEmp = (Label)e.Row.Cells[8].FindControl("lblCOPlusHrsEmp");
                lblCOPlusHrsEmp.Text = ShowPositive(lblCOPlusHrsEmp.Text);
                if (Conversion.Val(lblCOPlusHrsEmp.Text) == 0)
                {
                    lblCOPlusHrsEmpDisp.Visible = false;
                    lblCOPlusHrsEmp.Visible = false;
                }

                Label lblInOTHrsByHOD = (Label)e.Row.Cells[9].FindControl("lblInOTHrsByHOD");
                Label lblOutOTHrsByHOD = (Label)e.Row.Cells[9].FindControl("lblOutOTHrsByHOD");
                Label lblOTHrsByHOD = (Label)e.Row.Cells[9].FindControl("lblOTHrsByHOD");

                // Add label Caption-For HOD CO+
                Label lblCOPlusHrsHODDisp = (Label)e.Row.Cells[9].FindControl("lblCOPlusHrsHODDisp");
                Label lblCOPlusHrsHOD = (Label)e.Row.Cells[9].FindControl("lblCOPlusHrsHOD");
                lblCOPlusHrsHOD.Text = ShowPositive(lblCOPlusHrsHOD.Text);
                HtmlControl trOTCOPlus = (HtmlControl)e.Row.FindControl("trOTCOPlus");
                HtmlControl trCOPlusHrsHOD = (HtmlControl)e.Row.FindControl("trCOPlusHrsHOD");
                if (Conversion.Val(lblCOPlusHrsHOD.Text) == 0)
                {
                    lblCOPlusHrsHODDisp.Visible = false;
                    lblCOPlusHrsHOD.Visible = false;
                    trOTCOPlus.Visible = false;
                    trCOPlusHrsHOD.Visible = false;
                }

                // Dates use GlobalFunctions format 6 and times format 106; HtmlDecode first turns
                // encoded text such as &nbsp; into plain characters.
                lblShiftCode.Text = "<b>Shift Code : " + lblShiftCode.Text + "</b>";
                lblAppDt.Text = GlobalFunctions.FormatDate(Server.HtmlDecode(lblAppDt.Text), 6);
                lblReqDt.Text = GlobalFunctions.FormatDate(Server.HtmlDecode(lblReqDt.Text), 6);
                lblShiftInTime.Text = GlobalFunctions.FormatTime(lblShiftInTime.Text, 106) + " - ";
                lblShiftOutTime.Text = GlobalFunctions.FormatTime(lblShiftOutTime.Text, 106);
                lblInTime.Text = "<b>In Time : </b> " + GlobalFunctions.FormatTime(lblInTime.Text, 106);
                lblOutTime.Text = "<b>Out Time : </b>" + GlobalFunctions.FormatTime(lblOutTime.Text, 106);

                // ShowPositive drops the sign, so stored hours of -1.5 display as 1.50.
                lblInOTHrsActual.Text = ShowPositive(lblInOTHrsActual.Text);
                lblOutOTHrsActual.Text = ShowPositive(lblOutOTHrsActual.Text);
                lblOTHrsActual.Text = ShowPositive(lblOTHrsActual.Text);

                lblInOTHrsByEMP.Text = ShowPositive(lblInOTHrsByEMP.Text);
                lblOutOTHrsByEMP.Text = ShowPositive(lblOutOTHrsByEMP.Text);
                lblOTHrsByEMP.Text = ShowPositive(lblOTHrsByEMP.Text);

                lblInOTHrsByHOD.Text = ShowPositive(lblInOTHrsByHOD.Text);
                lblOutOTHrsByHOD.Text = ShowPositive(lblOutOTHrsByHOD.Text);
                lblOTHrsByHOD.Text = ShowPositive(lblOTHrsByHOD.Text);

                // Single-letter status codes become words; any other code is shown unchanged.
                if (e.Row.Cells[12].Text == "I")
                {
                    e.Row.Cells[12].Text = "In process";
                }
                else if (e.Row.Cells[12].Text == "A")
                {
                    e.Row.Cells[12].Text = "Approved";
                }
                else if (e.Row.Cells[12].Text == "R")
                {
                    e.Row.Cells[12].Text = "Rejected";
                }
                else if (e.Row.Cells[12].Text == "L")
                {
                    e.Row.Cells[12].Text = "Lapsed";
                }

                if (hdnOTCategoryDefined.Value != "Y")
                {
                    e.Row.Cells[11].Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    // Occurs when a row's Select button is clicked
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Opens the selected request in the entry view: loads it with OT.FillOTApproval, fills the
        // form, reloads the attendance for its date and shows the workflow status.
        try
        {
            emptyFill();
            // Setting true for cntrl entry
            // Let the admin's and hod's entry can be edited or deleted
            LockControls(false);
            btnReset.Visible = true;

            Double InOTHr = 0, OutOTHr = 0, OTHrs = 0;

            // The request id comes from the hidden cell of the selected row.
            hdnReqId.Value = GridView1.SelectedRow.Cells[cReqId].Text;

            objOT = new OT(Convert.ToString(Session["Provider"]));

            objOT.FillOTApproval(Convert.ToInt32(Conversion.Val(hdnReqId.Value ?? "")));

            hdnEmpCode.Value = Convert.ToString(objOT.EmpCode);

            hdnApp_date.Value = Convert.ToString(objOT.App_date).Trim();
            if (Convert.ToString(objOT.ReqDt).Trim() != string.Empty)
            {
                txtForDate.Text = GlobalFunctions.FormatDate(objOT.ReqDt, 6);
            }

            // The hours are held in locals and written only after txtForDate_TextChanged, which
            // clears the hour boxes and GridView2 before reloading them.
            InOTHr = objOT.InOTHrsByEMP;
            OutOTHr = objOT.OutOTHrsByEMP;
            OTHrs = objOT.OTHrsByEMP;

            txtRemark.Text = Convert.ToString(objOT.Remark ?? "");

            // Set the OT Category
            if (Conversion.Val(Convert.ToString(objOT.OTCategoryId)) != 0)
            {
                // A category id of 0 falls back to the first list item.
                drpOTCategory.SelectedValue = Convert.ToString(objOT.OTCategoryId);
            }
            else
            {
                if (drpOTCategory.Items.Count > 0)
                {
                    drpOTCategory.SelectedIndex = 0;
                }
            }

            // The request stays editable only when its checkbox cell is enabled, its status is "I"
            // and no HOD code is stored; any other case sets hdnEditLock "1", which
            // txtForDate_TextChanged turns into locked inputs.
            if (!(GridView1.SelectedRow.Cells[0].Enabled
                && Convert.ToString(objOT.AppStatus ?? "") == "I"
                && Conversion.Val(Convert.ToString(objOT.hod_empCode)) == 0))
            {
                hdnEditLock.Value = "1";
            }

            // Total OT as CO
            Double COPlusHrsEmp = objOT.COPlusHrsEmp;

            hdnUploadedFile.Value = objOT.DocName;

            // Called directly with null arguments; hdnReqId is non-zero here, so it does not
            // prefill hours from attendance.
            txtForDate_TextChanged(null, null);

            txtInOtHours.Text = string.Format("{0:0.00}", InOTHr);
            txtOutOTHours.Text = string.Format("{0:0.00}", OutOTHr);
            txtOTHours.Text = string.Format("{0:0.00}", OTHrs);

            // Total OT as CO
            txtTotalCOHrs.Text = string.Format("{0:0.00}", COPlusHrsEmp);

            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Status markup for this request from the workflow rules, built for the "emp" role.
            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnReqId.Value ?? "")), (int)WorkFlowRules.Modules.OT, "emp");
            // The date and calendar button are disabled so an existing request cannot move to
            // another day.
            txtForDate.Enabled = false;
            imageBtn1.Enabled = false;
            btnReset.Visible = false;

            ShowDocLink();
            FillOTDetails();

            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    //--------------------------- End GridView Events -------------------------------//


    //---------------------------- Save ----------------------------//

    // Validation on entry
    private bool validateData()
    {
        bool blnFlag = true;

        if (txtForDate.Text.Trim() == string.Empty)
        {
            Message.ShowError_UP(this, "* For date can not be blank.", "Error");
            blnFlag = false;
        }
        else if (Convert.ToDateTime(txtForDate.Text) >= System.DateTime.Now.Date)
        {
            // The date must fall strictly before today; Convert.ToDateTime throws on text it
            // cannot parse, and the caller's catch handles that.
            Message.ShowError_UP(this, "* For date should be less than todays date.", "Error");
            blnFlag = false;
        }
        else if (GridView2.Rows.Count == 0)
        {
            Message.ShowError_UP(this, "* Request can not be added as Attendance details are not available.", "Error");
            blnFlag = false;
        }

        // The three hours boxes are checked against GridView2's first row only, in the order In,
        // Out, Total, stopping at the first failure.
        if (GridView2.Rows.Count > 0 && blnFlag)
        {
            blnFlag = ValidOTHrs(txtInOtHours.Text, GridView2.Rows[0].Cells[cG2InOtHrs].Text, "In");
            if (blnFlag) blnFlag = ValidOTHrs(txtOutOTHours.Text, GridView2.Rows[0].Cells[cG2OutOtHrs].Text, "Out");
            if (blnFlag) blnFlag = ValidOTHrs(txtOTHours.Text, GridView2.Rows[0].Cells[cG2OtHrs].Text, "Total");
        }

        // OT Category
        if (hdnOTCategoryDefined.Value == "Y" && drpOTCategory.SelectedValue == "")
        {
            // The category is required only when FillOTCategory found categories; this and the
            // remark check still run after an earlier failure, so several messages can be raised.
            Message.ShowError_UP(this, "* " + hdnNomenclatureOT.Value + " Category can not be blank.", "Error");
            blnFlag = false;
        }

        // OT ads CO+
        if (hdnOTtoCOPlusApproval.Value == "1" && blnFlag != false)
        {
            // The CO+ check runs only when conversion is on and nothing has failed yet, and its
            // result replaces blnFlag.
            if (GridView2.Rows.Count > 0)
            {
                blnFlag = ValidCOHrs(txtTotalCOHrs.Text, txtOTHours.Text, GridView2.Rows[0].Cells[cG2OtHrs].Text);
            }
        }

        if (hdnOTRemarkMandatory.Value == "Y" && txtRemark.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* Remark can not be blank.", "Error");
            blnFlag = false;
        }

        // With quarterly limits on, OT.ValidateOTQuaterlyBases checks the total hours against the
        // four quarter values from FillOTAsCOSetting; it reports through ResultMsg, and anything
        // other than the preset "TRUE" is shown as the error.
        if (hdnRestictOTHrs.Value == "1")
        {
            string ResultMsg = "TRUE";
            objOT = new OT(Convert.ToString(Session["Provider"]));
            objOT.ValidateOTQuaterlyBases(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtForDate.Text), Conversion.Val(txtOTHours.Text), Conversion.Val(hdnQutr1inhrs.Value),
                Conversion.Val(hdnQutr2inhrs.Value), Conversion.Val(hdnQutr3inhrs.Value), Conversion.Val(hdnQutr4inhrs.Value), ref ResultMsg, true);

            if (ResultMsg != "TRUE")
            {
                Message.ShowError_UP(this, ResultMsg, "Error");
                blnFlag = false;
            }
        }
        return blnFlag;
    }

    // Save button
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Validation runs first; the day-lock and workflow checks below run only when it
            // passes.
            if (validateData())
            {
                // Check the Is day locked 
                DailyAttendance objDA = new DailyAttendance(Convert.ToString(Session["Provider"]));

                // The day-lock check uses the same date as start and end; a locked day stops the
                // save.
                if (objDA.chkIsDayLock(Convert.ToInt32(hdnEmpCode.Value), Convert.ToDateTime(txtForDate.Text), Convert.ToDateTime(txtForDate.Text)))
                {
                    Message.ShowError_UP(this, "* Can not apply for " + hdnNomenclatureOT.Value + " as selected date is locked by admin.", "Error");
                    return;
                }

                // The workflow rule is checked again on save even though Add New already checked
                // it.
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (!objWorkFlow.ValidateWorkflowRule((int)WorkFlowRules.Modules.OT))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }

                objOT = new OT(Convert.ToString(Session["Provider"]));

                // ReqId 0 means insert; App_date keeps the original application date on edit and
                // uses today for a new request.
                objOT.ReqId = Convert.ToInt32(Conversion.Val(hdnReqId.Value ?? ""));
                if (hdnApp_date.Value.Trim() != string.Empty)
                {
                    objOT.App_date = Convert.ToDateTime(hdnApp_date.Value);
                }
                else
                {
                    objOT.App_date = System.DateTime.Now.Date;
                }

                objOT.EmpCode = Convert.ToInt32(hdnEmpCode.Value);
                objOT.hod_empCode = Convert.ToInt32(hdnHODEmpCode.Value);
                // Saved as an HOD entry with status "I", which is also the status
                // GridView1_SelectedIndexChanged requires to keep a request editable.
                objOT.IsCallFromHOD = true;

                objOT.AppStatus = "I";

                // for mobile to overwrite in edit permit
                objOT.IsEditable = "Y";

                // to control the error - String or binary data would be truncated
                if (txtRemark.Text.Trim().Length > 255)
                {
                    // A 300-character remark, for example, keeps its first 255 characters.
                    objOT.Remark = txtRemark.Text.Trim().Substring(0, 255);
                }
                else
                {
                    objOT.Remark = txtRemark.Text.Trim();
                }

                // Actual hours come from GridView2's first row after GridView2_RowDataBound
                // rewrote them, not from the raw attendance values.
                objOT.InOTHrsActual = Conversion.Val(GridView2.Rows[0].Cells[cG2InOtHrs].Text ?? "");
                objOT.OutOTHrsActual = Conversion.Val(GridView2.Rows[0].Cells[cG2OutOtHrs].Text ?? "");
                objOT.OTHrsActual = Conversion.Val(GridView2.Rows[0].Cells[cG2OtHrs].Text ?? "");

                // By Emp
                objOT.InOTHrsByEMP = Conversion.Val(txtInOtHours.Text);
                objOT.OutOTHrsByEMP = Conversion.Val(txtOutOTHours.Text);
                objOT.OTHrsByEMP = Conversion.Val(txtOTHours.Text);

                // By Hod
                objOT.InOTHrsByHOD = 0;
                objOT.OutOTHrsByHOD = 0;
                // HOD in and out hours are saved as 0 and the HOD total equals the entered total;
                // the approved values start at 0 with an empty approval remark.
                objOT.OtHrsByHOD = Convert.ToDouble(Conversion.Val(txtOTHours.Text.Trim() ?? ""));

                objOT.AprInOTHrs = 0;
                objOT.AprOutOTHrs = 0;
                objOT.AprOTHrs = 0;
                objOT.Appr_Remark = string.Empty;

                //For date
                objOT.ReqDt = Convert.ToDateTime(txtForDate.Text);

                // OTCategoryId is left unset when no category is selected.
                if (drpOTCategory.SelectedValue != "")
                {
                    objOT.OTCategoryId = Convert.ToInt32(drpOTCategory.SelectedValue);
                }
                // Total OT ads CO
                objOT.COPlusHrsEmp = Conversion.Val(txtTotalCOHrs.Text);
                // The same CO+ hours are stored as both the employee and the HOD value.
                objOT.COPlusHrsHOD = Conversion.Val(txtTotalCOHrs.Text);

                // Audit fields: the page name with its title, the acting employee, the role "HOD"
                // and the time from General.getDateTimeNow.
                objOT.AccessPageName = "OTEntryHOD.aspx - " + Label1.Text;
                objOT.ActionEmpcode = General.GetCurrentEmp();
                objOT.ActionEmpRole = "HOD";

                objOT.ActionDateTime = General.getDateTimeNow();
                objOT.DocName = hdnUploadedFile.Value;

                // On success the list returns to "In Process", is refilled and the view switches
                // back with no row selected; on failure the form stays open with its values.
                if (objOT.SaveOTApproval(false, false, false))
                {
                    if (cboReports.Items.Count > 0)
                    {
                        cboReports.SelectedIndex = 0;
                    }
                    FillGrid();
                    ltrApplicationStatus.Text = string.Empty;
                    ClearlblMsg();

                    MultiView1.ActiveViewIndex = 0;
                    GridView1.SelectedIndex = -1;
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    // Cancel button
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Leaves the form for the in-process list without saving; no uploaded file is deleted
        // here.
        ltrApplicationStatus.Text = string.Empty;
        cboReports.SelectedIndex = 0;
        FillGrid();
        ClearlblMsg();

        MultiView1.ActiveViewIndex = 0;
        GridView1.SelectedIndex = -1;
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    // TextChanged event
    protected void txtForDate_TextChanged(object sender, EventArgs e)
    {
        // Reloads attendance for the entered date and rebuilds everything derived from it:
        // GridView2, default hours, lock state, CO+ totals and the shift approval check. It clears
        // the hours boxes and hdnOTApproveFromShift first, so values from an earlier date do not
        // survive a date change.
        try
        {
            txtOTHours.Text = string.Empty;
            GridView2.DataSource = null;
            GridView2.DataBind();
            txtInOtHours.Text = string.Empty;
            txtOutOTHours.Text = string.Empty;
            hdnOTApproveFromShift.Value = string.Empty;

            if (txtForDate.Text.Trim() != string.Empty)
            {
                DateTime dtfor;
                DataTable dt = new DataTable();
                Boolean blnLocked = false;
                lblErrMsg.Text = string.Empty;
                lblErrMsg0.Text = string.Empty;

                // Text that does not parse leaves GridView2 empty and shows no message.
                if (DateTime.TryParse(txtForDate.Text, out dtfor))
                {
                    objOT = new OT(Convert.ToString(Session["Provider"]));
                    // blnLocked comes back by reference; for a new request it means a request
                    // already exists for the date.
                    dt = objOT.getAttendanceDetails(Convert.ToInt32(hdnEmpCode.Value), dtfor, ref blnLocked);
                    this.GridView2.DataSource = dt;
                    this.GridView2.DataBind();
                    // GridView2_RowDataBound has already run for the bound rows, so the day-type
                    // and shift-approval hidden fields are current from here on.
                    ShowNoAttendetailMsg();

                    // Only a new request takes its default hours from GridView2's first row; an
                    // edit keeps the saved values, which its caller writes afterwards.
                    if (Conversion.Val(hdnReqId.Value ?? "") == 0)
                    {
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                txtOTHours.Text = GridView2.Rows[0].Cells[cG2OtHrs].Text;
                                txtInOtHours.Text = GridView2.Rows[0].Cells[cG2InOtHrs].Text;
                                txtOutOTHours.Text = GridView2.Rows[0].Cells[cG2OutOtHrs].Text;
                            }
                        }
                        LockControls(blnLocked);

                        if (blnLocked == true)
                        {
                            Message.ShowInfo_UP(this, "Request already exists for selected date.", "Info");
                        }
                    }
                    else
                    {
                        if (hdnEditLock.Value == "1")
                        {
                            LockControls(true);
                            btnReset.Visible = false;
                        }
                    }

                    // A total of zero forces the in and out boxes to 0.00.
                    if (Conversion.Val(txtOTHours.Text) == 0)
                    {
                        txtInOtHours.Text = "0.00";
                        txtOutOTHours.Text = "0.00";
                    }

                    // Show Remaining COHrs
                    if (hdnOTtoCOPlusApproval.Value == "1" && hdnAttenGroupId.Value != "0")
                    {
                        // This block runs only when conversion is on and the employee has an
                        // attendance group; hdnAttenGroupId is set by FillOTAsCOSetting.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        // The first returned row's TotalOT, TotalCO, Converted and Remaining
                        // columns are formatted to two decimals into two small HTML tables.
                        DataTable dtTotal = objOT.ShowTotalOT_COHrs(dtfor, Convert.ToInt32(hdnEmpCode.Value));
                        if (dtTotal != null)
                        {
                            if (dtTotal.Rows.Count > 0)
                            {
                                sb.Append("<table class='TotalOTHrstable'>");
                                sb.Append("<tr>");
                                sb.Append("<th class='TotalOTHrsHead'>Total " + hdnNomenclatureOT.Value + " Hours for Current Month</th>");
                                sb.Append("</tr>");
                                sb.Append("<tr class='tdAlignCenter'>");
                                sb.Append("<td>" + string.Format("{0:0.00}", Conversion.Val(dtTotal.Rows[0]["TotalOT"])) + "</td>");
                                sb.Append("</tr>");
                                sb.Append("</table>");

                                litTotalOTHrsinMnth.Text = sb.ToString();

                                sb.Clear();
                                sb.Append("<table class='TotalCOHrstable'>");
                                sb.Append("<tr>");
                                sb.Append("<th>Total CO+ Hours for Current Month</th>");
                                sb.Append("<th>Converted to CO +</th>");
                                sb.Append("<th>Remaining</th>");
                                sb.Append("</tr>");
                                sb.Append("<tr class='tdAlignCenter'>");
                                sb.Append("<td>" + string.Format("{0:0.00}", Conversion.Val(dtTotal.Rows[0]["TotalCO"])) + "</td>");
                                sb.Append("<td>" + string.Format("{0:0.00}", Conversion.Val(dtTotal.Rows[0]["Converted"])) + "</td>");
                                sb.Append("<td>" + string.Format("{0:0.00}", Conversion.Val(dtTotal.Rows[0]["Remaining"])) + "</td>");
                                sb.Append("</tr>");
                                sb.Append("</table>");


                                litTotalCOHrsinMnth.Text = sb.ToString();
                            }
                        }

                        // Controls Display based on Day Type
                        if (hdnCOPlusAllow.Value.Contains("1,") ||
                            (hdnCOPlusAllow.Value.Contains("2,") && (hdnDAType1.Value == "DP" || hdnDAType1.Value == "OD" || hdnDAType2.Value == "DP" || hdnDAType2.Value == "OD")) ||
                            (hdnCOPlusAllow.Value.Contains("3,") && hdnDAType1.Value == "WOP") || (hdnDAType2.Value == "WOP") ||
                            (hdnCOPlusAllow.Value.Contains("4,") && hdnDAType1.Value == "PHP") || (hdnDAType2.Value == "PHP")
                            )
                        {
                            // Shows the CO+ box and checkbox when hdnCOPlusAllow contains "1," or
                            // when a listed code matches the day types in the condition above,
                            // such as "2," with a DP or OD day.
                            lblTotalCOHrs.Visible = true;
                            txtTotalCOHrs.Visible = true;
                            txtTotalCOHrs.Enabled = true;
                            chkTotalOTAsCO.Visible = true;
                            chkTotalOTAsCO.Enabled = true;

                            // With no OT day types configured, the monthly OT table is cleared and
                            // only the CO+ table remains.
                            if (hdnOTAllow.Value.Trim() == "")
                            {
                                litTotalOTHrsinMnth.Text = "";
                            }

                        }
                        else
                        {
                            litTotalCOHrsinMnth.Text = "";
                            lblTotalCOHrs.Visible = false;
                            txtTotalCOHrs.Visible = false;
                            chkTotalOTAsCO.Visible = false;
                        }

                        // Controls Display based on Day Type for OT
                        if (!hdnOTAllow.Value.Contains("1,"))
                        {
                            // When "1," is absent and no OT day-type clause matches, the monthly
                            // OT table is cleared; this affects only the display, while ValidCOHrs
                            // enforces the day types on save.
                            if (!(hdnOTAllow.Value.Contains("2,") && (hdnDAType1.Value == "DP" || hdnDAType1.Value == "OD" || hdnDAType2.Value == "DP" || hdnDAType2.Value == "OD")) &&
                                !(hdnOTAllow.Value.Contains("3,") && hdnDAType1.Value == "WOP") && !(hdnDAType2.Value == "WOP") &&
                                !(hdnOTAllow.Value.Contains("3,") && hdnDAType1.Value == "WO") && !(hdnDAType2.Value == "WO") &&
                                !(hdnOTAllow.Value.Contains("4,") && hdnDAType1.Value == "PHP") && !(hdnDAType2.Value == "PHP")
                                )
                            {
                                litTotalOTHrsinMnth.Text = "";
                            }
                        }
                    }
                    else
                    {
                        // Without conversion, or with attendance group 0, both monthly tables and
                        // the CO+ inputs are hidden.
                        litTotalOTHrsinMnth.Text = "";
                        litTotalCOHrsinMnth.Text = "";
                        
                        lblTotalCOHrs.Visible = false;
                        txtTotalCOHrs.Visible = false;
                        chkTotalOTAsCO.Visible = false;
                    }
                    // Applies blnLocked after the CO+ block, so a locked date also disables the
                    // CO+ box that the block may have enabled.
                    LockControls(blnLocked);
                }

                // A shift row with any OT approval flag blocks the entry: the message explains why
                // and every input is locked, whatever lock state was set above.
                if (hdnOTApproveFromShift.Value == "1")
                {
                    Message.ShowError_UP(this, "In the defined shift " + hdnNomenclatureOT.Value + " approval is required, hence you cannot apply " + hdnNomenclatureOT.Value, "Error");
                    LockControls(true);
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    //------ To lock assigned controls ---------//
    private void LockControls(Boolean lockVal)
    {
        // Locking disables every input, the save button and the attachment controls; unlocking
        // re-enables most of them but leaves txtOTHours, txtTotalCOHrs and chkTotalOTAsCO as they
        // are.
        if (lockVal == true)
        {
            txtForDate.Enabled = false;
            txtOTHours.Enabled = false;
            txtRemark.Enabled = false;
            btnSave.Enabled = false;
            imageBtn1.Enabled = false;
            txtInOtHours.Enabled = false;
            txtOutOTHours.Enabled = false;
            drpOTCategory.Enabled = false;

            // Starting CO
            lblTotalCOHrs.Enabled = false;
            txtTotalCOHrs.Enabled = false;
            chkTotalOTAsCO.Enabled = false;

            // Attachment
            FileUpload1.Enabled = false;
            btnUpdate.Enabled = false;
        }
        else
        {
            txtForDate.Enabled = true;
            txtRemark.Enabled = true;
            btnSave.Enabled = true;
            imageBtn1.Enabled = true;
            txtInOtHours.Enabled = true;
            txtOutOTHours.Enabled = true;
            drpOTCategory.Enabled = true;

            // Attachment
            FileUpload1.Enabled = true;
            btnUpdate.Enabled = true;
        }
    }

    // Gridview Rowdatabound
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Formats the attendance rows and derives the values later read from row 0: in and out OT
        // hours, day types and the shift approval flag. Columns 0, 2, 4, 5 and 13 to 25 are hidden
        // in header and data rows.
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[1].Text = "Date";
                e.Row.Cells[3].Text = "Shift";
                e.Row.Cells[6].Text = "In time";
                e.Row.Cells[7].Text = "Out time";
                e.Row.Cells[8].Text = "Total Hours";
                e.Row.Cells[11].Text = hdnNomenclatureOT.Value + " Hours";
                e.Row.Cells[12].Text = "Type";

                e.Row.Cells[9].Text = "In " + hdnNomenclatureOT.Value + " Hours";
                e.Row.Cells[10].Text = "Out " + hdnNomenclatureOT.Value + " Hours";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Encoded empty cells are decoded and trimmed before testing, so blank values are
                // left unformatted.
                if ((Server.HtmlDecode(e.Row.Cells[cG2Dt].Text).Trim() != string.Empty))
                {
                    e.Row.Cells[cG2Dt].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2Dt].Text), 6);
                }
                // The shift code cell gains the shift's in and out times, formatted with
                // GlobalFunctions.FormatDate code 106.
                e.Row.Cells[3].Text = "<b>Shift Code : " + e.Row.Cells[3].Text + "</b>";
                if ((Server.HtmlDecode(e.Row.Cells[cG2ShiftInTime].Text).Trim() != string.Empty))
                {
                    e.Row.Cells[3].Text = e.Row.Cells[3].Text + "<br/><b>In :</b> " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2ShiftInTime].Text), 106);
                }
                if ((Server.HtmlDecode(e.Row.Cells[cG2ShiftOutTime].Text).Trim() != string.Empty))
                {
                    e.Row.Cells[3].Text = e.Row.Cells[3].Text + "- <b>Out :</b> " + GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2ShiftOutTime].Text), 106);
                }
                if ((Server.HtmlDecode(e.Row.Cells[cG2InTime].Text).Trim() != string.Empty))
                {
                    e.Row.Cells[cG2InTime].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2InTime].Text), 106);
                    // A time that formats as "12:00 AM" is blanked, so midnight values show as
                    // empty.
                    if (e.Row.Cells[cG2InTime].Text == "12:00 AM")
                    {
                        e.Row.Cells[cG2InTime].Text = "";
                    }
                }
                if ((Server.HtmlDecode(e.Row.Cells[cG2OutTime].Text).Trim() != string.Empty))
                {
                    e.Row.Cells[cG2OutTime].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cG2OutTime].Text), 106);
                    if (e.Row.Cells[cG2OutTime].Text == "12:00 AM")
                    {
                        e.Row.Cells[cG2OutTime].Text = "";
                    }
                }
                e.Row.Cells[cG2TotHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2TotHrs].Text));
                e.Row.Cells[cG2OtHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2OtHrs].Text));

                e.Row.Cells[cG2TotHrs].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cG2OtHrs].HorizontalAlign = HorizontalAlign.Right;

                // Hidden fields used in finding day type
                hdnDAType1.Value = e.Row.Cells[cG2DAType1].Text;
                // Each data row overwrites these fields, so after binding they hold the last row's
                // day types; they drive the CO+/OT display and ValidCOHrs.
                hdnDAType2.Value = e.Row.Cells[cG2DAType2].Text;
                // A second day type, when present and not "---", is appended after a bar, so DP
                // and WOP show as DP|WOP.
                if ((Server.HtmlDecode(e.Row.Cells[cG2DAType2].Text).Trim() != string.Empty) && (Server.HtmlDecode(e.Row.Cells[cG2DAType2].Text).Trim() != "---"))
                {
                    e.Row.Cells[cG2DAType1].Text = e.Row.Cells[cG2DAType1].Text + "<span style='font-size:11px;'>|</span>" + Server.HtmlDecode(e.Row.Cells[cG2DAType2].Text).Trim();
                }

                // These hours come with the opposite sign: positive values become 0 and negative
                // ones are negated, so -1.25 gives 1.25 and 0.75 gives 0.
                if (Conversion.Val(e.Row.Cells[cG2InOtHrs].Text) > 0)
                {
                    e.Row.Cells[cG2InOtHrs].Text = "0";
                }
                else
                {
                    e.Row.Cells[cG2InOtHrs].Text = Convert.ToString(Conversion.Val(e.Row.Cells[cG2InOtHrs].Text) * -1);
                }
                if (Conversion.Val(e.Row.Cells[cG2OutOtHrs].Text) > 0)
                {
                    e.Row.Cells[cG2OutOtHrs].Text = "0";
                }
                else
                {
                    e.Row.Cells[cG2OutOtHrs].Text = Convert.ToString(Conversion.Val(e.Row.Cells[cG2OutOtHrs].Text) * -1);
                }
                // OT.GetFinalOTHrs then adjusts each value using the row's OT type, the matching
                // minimum in or out hours and the include flag, and the result is reformatted to
                // two decimals.
                e.Row.Cells[cG2InOtHrs].Text = OT.GetFinalOTHrs(e.Row.Cells[cOTType].Text, e.Row.Cells[cG2InOtHrs].Text, e.Row.Cells[cMinInOTHrs].Text, e.Row.Cells[cIncludeinOT].Text);
                e.Row.Cells[cG2OutOtHrs].Text = OT.GetFinalOTHrs(e.Row.Cells[cOTType].Text, e.Row.Cells[cG2OutOtHrs].Text, e.Row.Cells[cMinOutOTHrs].Text, e.Row.Cells[cIncludeinOT].Text);

                e.Row.Cells[cG2InOtHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2InOtHrs].Text));
                e.Row.Cells[cG2InOtHrs].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cG2OutOtHrs].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cG2OutOtHrs].Text));
                e.Row.Cells[cG2OutOtHrs].HorizontalAlign = HorizontalAlign.Right;
                // OT Approval policy 
                if (e.Row.Cells[cOtApprov].Text == "1" || e.Row.Cells[cInOtApprov].Text == "1" || e.Row.Cells[cOutOTApprov].Text == "1")
                {
                    // Any approval flag set to "1" marks the shift as needing approval;
                    // txtForDate_TextChanged then shows an error and locks the form.
                    hdnOTApproveFromShift.Value = "1";
                }
            }

            // Header and data rows hide the same cells so the visible columns stay aligned.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[cG2ShiftId].Visible = false;
                e.Row.Cells[cG2ShiftInTime].Visible = false;
                e.Row.Cells[cG2ShiftOutTime].Visible = false;
                e.Row.Cells[13].Visible = false;
                e.Row.Cells[cG2DAType2].Visible = false;
                e.Row.Cells[cG2UDAType1].Visible = false;
                e.Row.Cells[cG2UDAType2].Visible = false;
                e.Row.Cells[cOtApprov].Visible = false;
                e.Row.Cells[cInOtApprov].Visible = false;
                e.Row.Cells[cOutOTApprov].Visible = false;
                e.Row.Cells[cOTType].Visible = false;
                e.Row.Cells[cMinOTHrs].Visible = false;
                e.Row.Cells[cMaxOTHrs].Visible = false;
                e.Row.Cells[cMinInOTHrs].Visible = false;
                e.Row.Cells[cMinOutOTHrs].Visible = false;
                e.Row.Cells[cIncludeinOT].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
    }

    private void ShowNoAttendetailMsg()
    {
        // Shows the not-found error only when the date text parses but GridView2 has no rows, and
        // clears the day types so no earlier day's values remain; with rows present it only clears
        // lblMsg2.
        DateTime dtfor;
        if (this.GridView2.Rows.Count == 0 && txtForDate.Text.Trim() != string.Empty)
        {
            if (DateTime.TryParse(txtForDate.Text.Trim(), out dtfor))
            {
                Message.ShowError_UP(this, "* Attendance details not found for selected date.", "Error");
            }
            hdnDAType1.Value = "";
            hdnDAType2.Value = "";
        }
        else
        {
            lblMsg2.Text = string.Empty;
        }
    }

    // Reset button
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears the date, hours, remark and attendance but, unlike emptyFill, keeps hdnReqId,
        // hdnEditLock and any uploaded file, then unlocks the inputs.
        txtForDate.Text = string.Empty;
        txtOTHours.Text = string.Empty;
        txtRemark.Text = string.Empty;
        txtInOtHours.Text = string.Empty;
        txtOutOTHours.Text = string.Empty;
        if (drpOTCategory.Items.Count > 0)
        {
            drpOTCategory.SelectedIndex = 0;
        }
        GridView2.DataSource = null;
        GridView2.DataBind();

        LockControls(false);

        litTotalOTHrsinMnth.Text = "";
        litTotalCOHrsinMnth.Text = "";
        txtTotalCOHrs.Text = "";
    }

    //------- Validate OTHrs ---------//
    private Boolean ValidOTHrs(String val, String ActualVal, String OTType)
    {
        // Checks one hours box against the actual value in this order: blank, negative, then, for
        // Total only, above the actual value, and 0 or above 24 while the CO+ box is hidden. So a
        // total of 0 is accepted only while the CO+ box is shown.
        Boolean blnFlag = true;
        String[] sptime;
        if (val == string.Empty)
        {
            Message.ShowError_UP(this, "* " + OTType + " " + hdnNomenclatureOT.Value + " Hours can not be blank", "Error");
            blnFlag = false;
        }
        else if (Conversion.Val(val) < 0)
        {
            Message.ShowError_UP(this, "* " + OTType + " " + hdnNomenclatureOT.Value + " Hours can not be less than zero.", "Error");
            blnFlag = false;
        }
        else if (OTType == "Total" && Conversion.Val(val) > Conversion.Val(ActualVal))
        {
            Message.ShowError_UP(this, "* " + OTType + " " + hdnNomenclatureOT.Value + " Hours can not be greater than Actual " + OTType + " " + hdnNomenclatureOT.Value + " Hours for selected date.", "Error");
            blnFlag = false;
        }
        else if (OTType == "Total" && (Conversion.Val(val) <= 0 || Conversion.Val(val) > 24) && (txtTotalCOHrs.Visible == false))
        {
            Message.ShowError_UP(this, "* Invalid " + OTType + " " + hdnNomenclatureOT.Value + " Hours. Value should be in a range of 1 to 24.", "Error");
            blnFlag = false;
        }

        // The part after the point is read as minutes as written, so "2.5" gives 5 and passes
        // while "2.60" gives 60 and fails.
        if (val.Contains(".") && blnFlag)
        {
            sptime = val.Split('.');
            if (sptime.Length > 0)
            {
                if (Conversion.Val(sptime[1] ?? "") > 59)
                {
                    Message.ShowError_UP(this, "* " + OTType + " " + hdnNomenclatureOT.Value + " Hours Decimal value can not be greater than 59.", "Error");
                    blnFlag = false;
                }
            }
        }
        return blnFlag;
    }

    // Return positive or negative values
    private String ShowPositive(String value)
    {
        // Conversion.Val reads the leading number, so text that is not numeric gives 0.00; a
        // negative such as "-2.3" becomes "2.30".
        double Hrs = Conversion.Val(value);
        if (Hrs < 0)
        {
            Hrs = Hrs * -1;
        }
        return (String.Format("{0:0.00}", Hrs));
    }

    // to calculate OT in gridview
    [WebMethod()]
    public static double CalculateOTHrs(double InOTHrs, double OutOTHrs)
    {
        // Static page method that client script can call; it uses no session or controls, only
        // General.AddOTHrs on the two values.
        return General.AddOTHrs(InOTHrs, OutOTHrs);
    }
    #region OT Category

    private void FillOTCategory()
    {
        // Binds categories through SqlDataSource2. More than one item sets hdnOTCategoryDefined
        // "Y", which shows the category column and makes the field required; otherwise the label
        // and list are hidden.
        objOT = new OT(Convert.ToString(Session["Provider"]));
        objOT.FillOTCategory(ref SqlDataSource2, false);
        drpOTCategory.DataBind();
        if (drpOTCategory.Items.Count > 1)
        {
            hdnOTCategoryDefined.Value = "Y";
        }
        else
        {
            lblOTCategory.Visible = false;
            drpOTCategory.Visible = false;
        }
    }
    #endregion

    // To clear the message
    private void ClearlblMsg()
    {
        // Also clears lblEmpName, so the employee name in the form is gone after saves, cancels
        // and deletes.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblEmpName.Text = "";
    }

    #region OT as CO+
    //=================== To Fill OT as CO Setting Data ====================//
    private void FillOTAsCOSetting()
    {

        // Reloads OT settings for the employee in hdnEmpCode, which must be set first. The group's
        // id and its OT and CO+ day-type lists are read only when conversion is on, and the four
        // quarter limits only when the restriction is on; otherwise those hidden fields keep
        // earlier values.
        lblTotalCOHrs.Visible = false;
        txtTotalCOHrs.Visible = false;
        chkTotalOTAsCO.Visible = false;
        SpineEssData.SpineEssData objWeb = new SpineEssData.SpineEssData();
        objWeb.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

        // Initilize user setup class
        PayslipUserSetUp objUS = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUS.getOTSetting();
        hdnOTtoCOPlusApproval.Value = Convert.ToString(objUS.OTtoCOPlusApproval ?? "");

        if (hdnOTtoCOPlusApproval.Value == "1")
        {
            hdnOTtoCOPastDays.Value = Convert.ToString(objUS.OTtoCOPastDays ?? "");
            hdnCOPastDays.Value = Convert.ToString(objUS.COPastDays ?? "");

            // Employee Attendance Group
            AttenGroupMaster objGM = new AttenGroupMaster(Convert.ToString(Session["Provider"]));
            objGM.Emp_Code = Convert.ToInt32(hdnEmpCode.Value);
            objGM.FillEmpAttenGroup();
            hdnAttenGroupId.Value = Convert.ToString(objGM.AttenGroupId);
            hdnOTAllow.Value = objGM.OTAllow;
            hdnCOPlusAllow.Value = objGM.COPlusAllow;
        }

        hdnRestictOTHrs.Value = Convert.ToString(objUS.restictOTHrs ?? "");
        if (hdnRestictOTHrs.Value == "1")
        {
            hdnQutr1inhrs.Value = Convert.ToString(objUS.Qutr1inhrs ?? "");
            hdnQutr2inhrs.Value = Convert.ToString(objUS.Qutr2inhrs ?? "");
            hdnQutr3inhrs.Value = Convert.ToString(objUS.Qutr3inhrs ?? "");
            hdnQutr4inhrs.Value = Convert.ToString(objUS.Qutr4inhrs ?? "");
        }
    }

    //=================== To Validate CO Hrs ====================//
    private Boolean ValidCOHrs(String COHrs, String TotalOT, String ActualOT)
    {
        // Applies the CO+ rules in order and returns at the first failure: attendance group
        // assigned, OT or CO+ day types configured, day type allowed for OT hours, date within the
        // OT and CO+ past-day windows. Then, while the CO+ box is visible, it checks the CO+ value
        // and its sum with the total hours.
        Boolean blnFlag = true;
        String sMsg;
        Int32 AdvDys, BackDys;
        Double TotalCOHrs;
        String[] sptime;
        if (hdnOTtoCOPlusApproval.Value == "1")
        {
            // Assigned Attendance Group
            if (hdnAttenGroupId.Value == "0")
            {
                // Group "0" is how FillOTAsCOSetting records an employee without an attendance
                // group.
                Message.ShowError_UP(this, "* Can not apply for " + hdnNomenclatureOT.Value + " as Attendance Group is not assigned, Please Contact Administrator.", "Error");
                return false;
            }

            // Check OT Allow and COPlus Allow are set
            if (hdnOTAllow.Value.Trim() == "" && hdnCOPlusAllow.Value.Trim() == "")
            {
                Message.ShowError_UP(this, "* Can not apply for " + hdnNomenclatureOT.Value + " as Attendance Group settings " + hdnNomenclatureOT.Value + "/CO+ not configured, Please Contact Administrator.", "Error");
                return false;
            }

            // OT Allow Day Types
            if (!hdnOTAllow.Value.Contains("1,"))
            {
                // A "1," entry skips the day-type test; otherwise OT hours above 0 on a day type
                // not covered by the clauses are refused.
                if (!(hdnOTAllow.Value.Contains("2,") && (hdnDAType1.Value == "DP" || hdnDAType1.Value == "OD" || hdnDAType2.Value == "DP" || hdnDAType2.Value == "OD")) &&
                    !(hdnOTAllow.Value.Contains("3,") && hdnDAType1.Value == "WOP") && !(hdnDAType2.Value == "WOP") &&
                    !(hdnOTAllow.Value.Contains("4,") && hdnDAType1.Value == "PHP") && !(hdnDAType2.Value == "PHP")
                    )
                {
                    // The message lists the configured types; "2," and "4," give [DP/OD/PHP].
                    if (Conversion.Val(txtOTHours.Text) > 0)
                    {
                        sMsg = "";
                        if (hdnOTAllow.Value.Contains("2,"))
                        {
                            sMsg = "DP/OD";
                        }
                        if (hdnOTAllow.Value.Contains("3,"))
                        {
                            sMsg += (sMsg.Trim() == "" ? "WOP" : "/WOP");
                        }
                        if (hdnOTAllow.Value.Contains("4,"))
                        {
                            sMsg += (sMsg.Trim() == "" ? "PHP" : "/PHP");
                        }
                        Message.ShowError_UP(this, "* Can apply " + hdnNomenclatureOT.Value + " only for selected Day Types [" + sMsg + "]", "Error");
                        return false;
                    }
                }
            }

            // Check Validation for Past Days
            AdvDys = Convert.ToInt32(Conversion.Val(hdnOTtoCOPastDays.Value));
            // AdvDys of 0 turns the check off; with 7, a date more than seven days before today is
            // refused.
            if (AdvDys > 0 && Convert.ToDateTime(txtForDate.Text) < DateTime.Today.AddDays(Convert.ToInt32(AdvDys * -1)))
            {
                Message.ShowError_UP(this, "* Can not apply " + hdnNomenclatureOT.Value + " for more than last " + AdvDys + " days.", "Error");
                return false;
            }

            // Check Validation for TotalCOHrs
            if (Convert.ToInt32(Conversion.Val(txtTotalCOHrs.Text)) > 0)
            {
                // Convert.ToInt32 rounds the CO+ value, so 0.5 hours or less counts as zero and
                // skips this window check.
                BackDys = Convert.ToInt32(Conversion.Val(hdnCOPastDays.Value));
                if (BackDys > 0 && Convert.ToDateTime(txtForDate.Text) < DateTime.Today.AddDays(Convert.ToInt32(BackDys * -1)))
                {
                    Message.ShowError_UP(this, "* Can not convert CO+ Hrs. for more than last " + BackDys + " days.", "Error");
                    return false;
                }
            }
        }
        if (txtTotalCOHrs.Visible == true)
        {
            // General.AddOTHrs combines the CO+ and total OT hours; a negative CO+ value fails
            // first, then the combined value must be above 0 and not above the actual OT hours.
            TotalCOHrs = General.AddOTHrs(Conversion.Val(COHrs), Conversion.Val(TotalOT));
            if (Conversion.Val(COHrs) < 0)
            {
                Message.ShowError_UP(this, "* CO Hours can not be less than zero.", "Error");
                blnFlag = false;
            }
            else if (TotalCOHrs == 0)
            {
                Message.ShowError_UP(this, "* Total " + hdnNomenclatureOT.Value + " & CO Hours can not be zero.", "Error");
                blnFlag = false;
            }
            else if (TotalCOHrs > Conversion.Val(ActualOT))
            {
                Message.ShowError_UP(this, "* Total " + hdnNomenclatureOT.Value + " & CO Hours can not be greater than Actual " + hdnNomenclatureOT.Value + " Hours for selected date.", "Error");
                blnFlag = false;
            }
            // The minute part of the CO+ value is limited to 59, as in ValidOTHrs.
            if (COHrs.Contains(".") && blnFlag)
            {
                sptime = COHrs.Split('.');
                if (sptime.Length > 0)
                {
                    if (Conversion.Val(sptime[1] ?? "") > 59)
                    {
                        Message.ShowError_UP(this, "* CO Hours Decimal value can not be greater than 59.", "Error");
                        blnFlag = false;
                    }
                }
            }
        }
        return blnFlag;
    }

    //Occurs when the Checked property value of the CheckBox control is changed.
    protected void chkTotalOTAsCO_CheckedChanged(object sender, EventArgs e)
    {
        // Checking moves the whole total into CO+ and zeroes the OT boxes; unchecking restores the
        // three OT values from GridView2's first row and sets CO+ to 0.00, and does nothing when
        // there is no attendance row.
        if (chkTotalOTAsCO.Checked)
        {
            txtTotalCOHrs.Text = txtOTHours.Text;
            txtInOtHours.Text = "0.00";
            txtOutOTHours.Text = "0.00";
            txtOTHours.Text = "0.00";
        }
        else
        {
            if (GridView2.Rows.Count > 0)
            {
                txtOTHours.Text = GridView2.Rows[0].Cells[cG2OtHrs].Text;
                txtInOtHours.Text = GridView2.Rows[0].Cells[cG2InOtHrs].Text;
                txtOutOTHours.Text = GridView2.Rows[0].Cells[cG2OutOtHrs].Text;
                txtTotalCOHrs.Text = "0.00";
            }
        }
    }
    #endregion
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The employee picker writes into HdnEmp; copying it to lEmp lets FillGrid filter the list
        // by that employee.
        lEmp.Text = HdnEmp.Value;
        FillGrid();
    }

    private String BuiltSqlString(String mStr)
    {
        // Turns a comma list into quoted items, so "a,b,,c" gives 'a','b','c'; empty entries are
        // dropped and an empty input returns an empty string.
        String Str = "";
        String[] Split;
        String[] sp;
        String l;
        Split = mStr.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        sp = Split;
        foreach (var item in sp)
        {
            l = item;
            Str = Str + "'" + l + "',";
        }
        if (Str != "")
        {
            // Removes the trailing comma left by the loop.
            if (Str.Substring(Str.Length - 1,1) == ",")
            {
                Str = Str.Substring(0, Str.Length - 1);
            }
        }
        return Str;
    }

    // to fill otherinformation
    private void FillOTDetails()
    {
        // Shows the details text for hdnEmpCode in lblEmpName and takes its second
        // hyphen-separated piece as hdnEmpTCode, which btnUpdate_Click puts into uploaded file
        // names; text without a hyphen makes sp[1] throw.
        HomePageComp objHCompEss = new HomePageComp(Convert.ToString(Session["Provider"]));
        lblEmpName.Text = Convert.ToString(objHCompEss.getEmpDetails(Convert.ToInt32(hdnEmpCode.Value)));
        string[] split, sp;
        split = "-".Split('^');
        sp = lblEmpName.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
        hdnEmpTCode.Value = Convert.ToString(sp[1]);
    }

    #region>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>Upload Doc<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            // Refuses the upload when a file with the plain chosen name already exists in the
            // document folder, then stores the file under a new name built from the current time,
            // the employee code and the chosen name.
            if (FileUpload1.FileName != "")
            {
                System.IO.FileInfo sfile = new System.IO.FileInfo(FileUpload1.FileName);

                if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, FileUpload1.FileName)))
                {
                    Message.ShowError_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                    return;
                }
                else
                {
                    try
                    {
                        // The ddMMyyyyhhmmss format uses a 12-hour hour with no AM/PM marker; it
                        // is followed by "_", hdnEmpTCode, "_" and the original name.
                        hdnUploadedFile.Value = string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + "_" + hdnEmpTCode.Value + "_" + FileUpload1.FileName;
                        hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();
                        String fMessage = String.Empty;
                        DocOption docOption = new DocOption();
                        // Limits: size Medium2Mb, the extensions in General.DocExtensions3 and a
                        // name length of 70, checked by General.ValidateUploadDocument against the
                        // stored name.
                        docOption.DocSize = DocOption.Size.Medium2Mb;
                        docOption.DocExtensions = General.DocExtensions3;
                        docOption.DocLength = 70;
                        if (General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, docOption, ref fMessage))
                        {
                            if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref fMessage))
                            {
                                ShowDocLink();
                            }
                            else
                            {
                                // On either failure the stored name is cleared, so the request is
                                // not saved with that name.
                                Message.ShowError_UP(this, fMessage, "Error");
                                hdnUploadedFile.Value = string.Empty;
                            }
                        }
                        else
                        {
                            Message.ShowError_UP(this, fMessage, "Error");
                            hdnUploadedFile.Value = string.Empty;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select file to upload.", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Redirect without false ends the current response at once, unlike the other handlers.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // hdnUploadedFile is cleared even when DeleteDocument returns false after showing its
            // error, and ShowDocLink then restores the upload control.
            DeleteDocument(hdnUploadedFile.Value);
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void ShowDocLink()
    {
        try
        {
            // With a stored name it shows the view link and hides the upload controls, offering
            // delete only while btnSave is enabled, so locked requests keep their document;
            // without a name it shows the upload control.
            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkExpVouchDoc.Visible = true;
                btnUpdate.Visible = false;
                if (btnSave.Enabled)
                {
                    imgDelFile.Visible = true;
                }
                else
                {
                    imgDelFile.Visible = false;
                }
                FileUpload1.Enabled = false;
                FileUpload1.Visible = false;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Clear();
                // The link points to fdm.aspx with the folder-plus-name path and the name, each
                // passed through General.EncodeData.
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(Attendance_DocPath + hdnUploadedFile.Value));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkExpVouchDoc.NavigateUrl = sb.ToString();
                lnkExpVouchDoc.Text = "View Document";
            }
            else
            {
                FileUpload1.Visible = true;
                FileUpload1.Enabled = true;
                lnkExpVouchDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpdate.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private bool DeleteDocument(String mFileName)
    {
        // An empty name returns true without deleting anything.
        Boolean blnFlag = true;
        if (mFileName != string.Empty)
        {
            String fMessage = string.Empty;

            // Names with folder parts or made only of dots are refused: "..\x.pdf" differs from
            // its GetFileName "x.pdf", and ".." trims to nothing.
            if (Path.GetFileName(mFileName) != mFileName || mFileName.Trim('.').Length == 0)
            {
                Message.ShowError_UP(this, "Invalid document name.", "Error");
                return false;
            }

            // General.CheckFileExists_Delete reports failure through fMessage, which is shown to
            // the user.
            if (General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_DocPath, mFileName), ref fMessage) == false)
            {
                Message.ShowError_UP(this, fMessage, "Error");
                blnFlag = false;
            }
        }
        return blnFlag;
    }
    #endregion<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<Upload Doc>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>

}
