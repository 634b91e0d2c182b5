/*
 * Serves a conveyance-claim page with two views. View 0 lists the signed-in employee's claims and
 * supports filtering, deleting and adding. View 1 is a detail form where an employee picks a date
 * and the day's attendance fills GridView2. When the query string carries "trno", the page opens
 * in approver mode, shown by hdnCallFrom = "apr": it loads one claim read-only and lets the
 * approver set a status. Every bind of GridView2 recomputes the credited amount in SetCreditValue
 * from extra hours, day-type codes, the limit label and hdnCreditCategory. SaveConveyance persists
 * the form values through SpineAttendance.ConveyanceTrans.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;


public partial class Atten_Conveyance : System.Web.UI.Page
{
    /// <summary>
    /// Cell indexes into GridView1 rows. They must match the column order of the bound data source,
    /// because every read, format and hide in this class addresses cells by position.
    /// </summary>
    private const int cChk          =   0;
    private const int cEdit         =   1;
    private const int cTransNo      =   2;
    private const int cAppDt        =   3;
    private const int cForDt        =   4;
    private const int cDestination  =   5;
    private const int cAmtLimit     =   6;
    private const int cActualInTime =   7;
    private const int cActualOutTime =  8;
    private const int cTotWrkHrs     =  9;
    private const int cExtraWrkHrs   =  10;
    private const int cCatId         =  11;
    private const int cAmtCredited   =  12;
    private const int cRemark        =  13;
    private const int cAppStatus     =  14;
    private const int cIsEditable    =  15;

    /// <summary>
    /// Cell indexes into GridView2 rows, in the order of the InTime, OutTime, TotalHours,
    /// ExtraHours, DAType1, DAType2 columns built in ResetAttendance and FillConveyanceDetail. They
    /// reuse numbers from the GridView1 set but refer to a different grid.
    /// </summary>
    private const int cInTime        =  0;
    private const int cOutTime       =  1;
    private const int cTotHrs        =  2;
    private const int cExtraHrs      =  3;
    private const int cDAType1       =  4;
    private const int cDAType2       =  5;

    /// <summary>
    /// Each helper below creates a fresh instance on every use, so these fields carry no state
    /// between methods or requests.
    /// </summary>
    private SpineAttendance.ConveyanceTrans objConveyanceTrans = null;
    private SpineWorkFlow.WorkFlowRules objWorkFlow = null;

    /// <summary>
    /// ASP.NET only accepts a Page.Theme assignment during or before PreInit, which is why the
    /// theme is set here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Message labels are cleared on every request so text from an earlier postback is not
            // shown again.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblErrMsg0.Text = "";
            lblMsg0.Text = "";
         
            // Setup runs only on the first GET, and the controls keep their values across
            // postbacks. The presence of "trno" decides between approver mode and the employee
            // list.
            if (!IsPostBack)
            {
                FillCategory();

                if (Request["trno"] != null)
                {
                    // The "mnusr=..." fragment is kept so that the save redirect and
                    // btnCancel_Click can build the return URL to the approver list.
                    if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                    {
                        hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                    }

                    this.lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                    hdnCallFrom.Value = "apr";
                    // The transaction number and status arrive encoded in the query string, and
                    // hdnTransNo then drives FillConveyanceDetail.
                    hdnTransNo.Value = General.DecodeData(Convert.ToString(Request["trno"] ?? ""));
                    hdnStatus.Value =General.DecodeData(Convert.ToString(Request["st"] ?? ""));

                    GridView1.PageSize = General.GridPageSize;

                    drpAprStatus.Items.Add(new ListItem("Approved", "A"));
                    drpAprStatus.Items.Add(new ListItem("Rejected", "R"));
               
                    // In approver mode the employee's own fields are read-only, and only the
                    // approval panel is editable.
                    pnlApprover.Visible = true;
                    txtForDate.Enabled = false;
                    imageBtn1.Enabled = false;
                    drpCategory.Enabled = false;
                    txtRemark.Enabled = false;

                    FillConveyanceDetail();

                    // A claim already decided, "A" or "R", is shown with its status fixed and
                    // saving disabled, so it cannot be acted on twice.
                    if (hdnStatus.Value == "A" || hdnStatus.Value == "R")
                    {
                        drpAprStatus.SelectedValue = hdnStatus.Value;
                        drpAprStatus.Enabled = false;
                        txtAprRemark.Enabled = false;
                        btnSave.Enabled = false;

                    }

                    MultiView1.ActiveViewIndex = 1;
                }
                else
                {
                    // When the access check returns 0, the method stops before the list is filled
                    // or a view is chosen.
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    {
                        return;
                    }

                    General.GetCurrentEmp();
                    this.lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                    FillStatus();
                    FillGrid();
                    
                    pnlApprover.Visible = false;
                    lblEmp.Visible = false;
                    lblEmployeeDetail.Visible = false;
                    
                    MultiView1.ActiveViewIndex = 0;
                }
            }
        }
        catch (Exception Ex)
        {
            // The exception is stored for the error page. Redirect with false does not end the
            // response, so the rest of the page lifecycle still runs.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Offers categories 1, 3 and 4 behind an empty first item. The empty value is what
    /// InputValidation rejects, and ClearControls resets to index 0.
    /// </summary>
    private void FillCategory()
    {
        drpCategory.Items.Add(new ListItem("", ""));
        drpCategory.Items.Add(new ListItem("ADDITIONAL WORK", "1"));
        drpCategory.Items.Add(new ListItem("WORKED ON WEEKLY OFF", "3"));
        drpCategory.Items.Add(new ListItem("WORKED ON PAID HOLIDAY", "4"));
    }

    /// <summary>
    /// The values match the one-letter status codes that GridView1_RowDataBound turns into words.
    /// "All" is passed through to FillConveyanceTrans unchanged.
    /// </summary>
    private void FillStatus()
    {
        drpStatus.Items.Add(new ListItem("In Process", "I"));
        drpStatus.Items.Add(new ListItem("Approved", "A"));
        drpStatus.Items.Add(new ListItem("Rejected", "R"));
        drpStatus.Items.Add(new ListItem("Lapsed", "L"));
        drpStatus.Items.Add(new ListItem("All", "All"));
    }

    private void FillGrid()
    {
        try
        {
            // Rebinds SqlDataSource1 for the current employee and selected status. The filter
            // expression below then narrows what GridView1 displays.
            objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
            objConveyanceTrans.FillConveyanceTrans(ref SqlDataSource1, General.GetCurrentEmp(), drpStatus.SelectedValue);

            // A filter applies only when both a field and a search text are given. Otherwise the
            // expression is cleared and all rows show.
            if (drpFields.Text != "" && txtSearch.Text.Trim() != "")
            {
                // Dates are parsed and inserted in quotes. A non-date text on ForDt sets no new
                // expression here.
                if (drpFields.SelectedValue.ToLower() == "fordt" && Information.IsDate(txtSearch.Text.Trim()))
                {
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " = '" + Convert.ToDateTime(txtSearch.Text.Trim()) + "'";
                }
                else
                {
                    // Numeric fields are compared with the raw text, and only when it parses as a
                    // number.
                    if ((drpFields.SelectedValue.ToLower() == "amtlimit" || drpFields.SelectedValue.ToLower() == "totwrkhrs" || drpFields.SelectedValue.ToLower() == "extrawrkhrs" || drpFields.SelectedValue.ToLower() == "amtcredited") && Information.IsNumeric(txtSearch.Text.Trim()))
                    {
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + " = " + txtSearch.Text.Trim();
                    }
                    else
                    {
                        if (drpFields.SelectedValue.ToLower() == "catid")
                        {
                            // The category is matched by exact uppercased name through
                            // GetCategoryID. For example, "worked on weekly off" becomes "CatID
                            // =3".
                            SqlDataSource1.FilterExpression = drpFields.SelectedValue + " =" + GetCategoryID(txtSearch.Text.ToUpper());
                        }
                        else
                        {
                            if (drpFields.SelectedValue.ToLower() == "destination")
                            {
                                // Destination uses a prefix match, with apostrophes doubled inside
                                // the quoted literal. For example, "O'K" becomes "Destination like
                                // 'O''K%'".
                                SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                            }
                        }
                    }
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Menu actions are told apart by their visible text. The filter item toggles its own
            // text between "Filter Data" and "Hide Filter".
            if (e.Item.Text.Trim() == "Add New")
            {
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                // Two workflow checks must pass before a new claim can be started: approvers must
                // exist for the employee, and the stage-1 approver check must succeed.
                if (!objWorkFlow.ValidateWorkflow((int)SpineWorkFlow.WorkFlowRules.Modules.Conveyance, General.GetCurrentEmp()))
                {
                    Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.","Error");
                    return;
                }

                if (!objWorkFlow.ValidateApplicationApproverCheck(General.GetCurrentEmp(), (int)SpineWorkFlow.WorkFlowRules.Modules.Conveyance, 1))
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.","Error");
                    return;
                }

                // Resets the form, with hdnTransNo set to "0" so the next save is not tied to a
                // previously viewed claim. It then unlocks the fields and loads the destination
                // and limit.
                ClearControls();
                LockEmpControls(false);
                SetLimit_Destination();
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                if (e.Item.Text.Trim() == "Delete")
                {
                    DeleteConveyance();
                }
                else if (e.Item.Text.Trim() == "Filter Data")
                {
                    e.Item.Text = "Hide Filter";
                    MultiView2.ActiveViewIndex = 0;
                }
                else if (e.Item.Text.Trim() == "Hide Filter")
                {
                    // Hiding the filter also clears the search inputs and rebinds, so no hidden
                    // filter stays in effect.
                    e.Item.Text = "Filter Data";
                    txtSearch.Text = "";
                    drpFields.Text = "";
                    FillGrid();
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing is saved unless validation passes. InputValidation shows its own messages.
            if (InputValidation())
            {
                SaveConveyance();
            }
        }
        catch(Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns true when the form may be saved. The else-if chain reports only the first failing
    /// field check, so for example a blank remark hides a later zero-hours error. Any exception
    /// makes it return false with no message.
    /// </summary>
    private bool InputValidation()
    {
        try
        {
            bool IsValid = true;

            if (txtForDate.Text.Trim()=="")
            {
                Message.ShowError_UP(this, "* For Date can not be blank.","Error");
                IsValid = false;
            }
            else if (!Information.IsDate(txtForDate.Text.Trim()))
            {
                    Message.ShowError_UP(this, "* For Date should be in DD-MMM-yyyy Format.","Error");
                    IsValid = false;
            }
            else if (Convert.ToDateTime(txtForDate.Text.Trim()) > DateTime.Today.Date)
            {
                    Message.ShowError_UP(this, "* For Date can not be future date.","Error");
                    IsValid = false;
            }
            else if (drpCategory.SelectedValue == "")
            {
                    Message.ShowError_UP(this, "* Category can not be blank.","Error");
                    IsValid = false;
            }
            else if (txtRemark.Text.Trim() == "")
            {
                    Message.ShowError_UP(this, "* Remark can not be blank.","Error");
                    IsValid = false;
            }
            else if (!General.SpecialChars(txtRemark.Text.Trim()))
            {
                    Message.ShowError_UP(this, "* Remark can not contain special characters.","Error");
                    IsValid = false;
            }
            else if (txtRemark.Text.Length > 255)
            {
                    Message.ShowError_UP(this, "* Remark can not be more than 255 characters","Error");
                    IsValid = false;
            }
            else if (GridView2.Rows.Count == 0)
            {
                    Message.ShowError_UP(this, "* Attendance Not Found.","Error");
                    IsValid = false;
            }
            else if (Conversion.Val(GridView2.Rows[0].Cells[cExtraHrs].Text) <= 0)
            {
                    Message.ShowError_UP(this, "* Extra Hours should be greater than zero.","Error");
                    IsValid = false;
            }
            else if (Conversion.Val(GridView2.Rows[0].Cells[cTotHrs].Text) == 0)
            {
                Message.ShowError_UP(this, "* Total Hours Can not be zero.", "Error");
                IsValid = false;
            }
            else if (Conversion.Val(lblCredited.Text) == 0)
            {
                    Message.ShowError_UP(this, "* Conveyance Credit value can not be zero.","Error");
                    IsValid = false;
            }


            // The swipe-request conflict check applies only to employees, and only when every
            // field check has passed.
            if ((IsValid == true) && (hdnCallFrom.Value != "apr"))
            {
                SpineAttendance.SwipeRequest objSwipe = new SpineAttendance.SwipeRequest();

                if (objSwipe.CheckSwipeRequestExist(General.GetCurrentEmp(), Convert.ToDateTime(txtForDate.Text)))
                {
                    Message.ShowError_UP(this, "* Can not apply Conveyance Request as Swipe is applied for selected date.", "Error");
                    IsValid = false;
                }
            }

            // For approvers this check runs whether or not the earlier checks failed. It fails
            // when the claim's highest workflow stage is 0, or when the approver check fails for
            // the claim owner at that stage.
            if (hdnCallFrom.Value == "apr")
            {
                BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                int MaxStage = 0;
                MaxStage = objWorkFlow.GetMaxStage((int)SpineWorkFlow.WorkFlowRules.Modules.Conveyance, Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")));
            
                if(MaxStage == 0||  objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.Conveyance, MaxStage) == false)
                {
                    objEmp.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(hdnEmpCode.Value ?? "")));
                    // The placeholders in the message are replaced with the claim owner's name and
                    // code, loaded just above.
                    Message.ShowError_UP(this, ("Can not take action for Employee ["+ "#EmployeeName - #EmployeeCode"+"] as Approver are not properly defined, Contact your administrator.").Replace("#EmployeeName", objEmp.EmpName).Replace("#EmployeeCode", objEmp.EmpTCode), "Error");   
                    IsValid = false;                   
                }

            }

            return IsValid;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private void SaveConveyance()
    {
        try
        {
            objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
            // hdnTransNo is "0" for a new claim and the existing number for an edit or approval.
            objConveyanceTrans.TransNo = Convert.ToInt32(hdnTransNo.Value);
            objConveyanceTrans.ForDt = Convert.ToDateTime(txtForDate.Text);

            // Employees save under their own code with today as the application date. For
            // approvers these fields are filled after the duplicate check, from the hidden fields
            // written by FillConveyanceDetail.
            if (hdnCallFrom.Value != "apr")
            {
                objConveyanceTrans.EmpCode = General.GetCurrentEmp();
                objConveyanceTrans.AppDt = DateTime.Today;
            }

            // Stops the save when CheckConveyanceReqExist reports an existing request for this
            // date.
            if (objConveyanceTrans.CheckConveyanceReqExist() == true)
            {
                Message.ShowError_UP(this, "Request for this date already exist.","Error");
                return;
            }
   
            objConveyanceTrans.CatId = Convert.ToByte(drpCategory.SelectedValue);
            // The times are rebuilt by joining the For Date text with the formatted cell text. A
            // cell blanked by GridView2_RowDataBound leaves only the date, which parses as
            // midnight.
            objConveyanceTrans.ActualInTime = Convert.ToDateTime(txtForDate.Text + " " + GridView2.Rows[0].Cells[cInTime].Text);
            objConveyanceTrans.ActualOutTime = Convert.ToDateTime(txtForDate.Text + " " + GridView2.Rows[0].Cells[cOutTime].Text);
            objConveyanceTrans.TotWrkHrs = Convert.ToDecimal(Conversion.Val(GridView2.Rows[0].Cells[cTotHrs].Text));
            objConveyanceTrans.ExtraWrkHrs = Convert.ToDecimal(Conversion.Val(GridView2.Rows[0].Cells[cExtraHrs].Text));
            objConveyanceTrans.Destination = lblDestination.Text;
            objConveyanceTrans.AmtLimit = Convert.ToDecimal(Conversion.Val(lblLimit.Text));
            objConveyanceTrans.AmtCredited = Convert.ToDecimal(Conversion.Val(lblCredited.Text));
            objConveyanceTrans.Remark = txtRemark.Text;


            // A claim saved by an employee always goes in as "I" and editable. Only the approver
            // branch replaces the status with the chosen "A" or "R".
            objConveyanceTrans.AppStatus = "I";
            objConveyanceTrans.IsEditable = "Y";

            if(hdnCallFrom.Value =="apr")
            {
                objConveyanceTrans.EmpCode = Convert.ToInt32( hdnEmpCode.Value );
                objConveyanceTrans.AppDt = Convert.ToDateTime(hdnAppDate.Value);
                objConveyanceTrans.ApprCode = General.GetCurrentEmp();
                objConveyanceTrans.ApprRemark = txtAprRemark.Text;
                objConveyanceTrans.AppStatus = drpAprStatus.SelectedValue ;
            }

            if (objConveyanceTrans.SaveConveyanceTrans(false, false) == false)
            {
                Message.ShowError_UP(this, "Record not saved or modified","Error");
                return;
            }

            // Approvers go back to their list, with the encoded "N" flag and the stored menu
            // fragment. Employees return to the refreshed list view.
            if(hdnCallFrom.Value=="apr")
            {
                Response.Redirect("ConveyanceAprList_LU.aspx?ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value, false);
            }
            else
            {
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
            }

        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Prepares the form for a new claim. ResetAttendance binds a zero-hour placeholder row, and
    /// because its day-type is blank, lblCredited keeps the "0" set here.
    /// </summary>
    private void ClearControls()
    {
        try
        {
            hdnTransNo.Value = "0";
            txtForDate.Text = "";
            drpCategory.SelectedIndex = 0;
            txtRemark.Text = "";
            lblDestination.Text = "";
            lblLimit.Text = "0";
            lblCredited.Text = "0";
            ltrApplicationStatus.Text = "";

            ResetAttendance();
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Binds one placeholder row so GridView2 always has row 0 for InputValidation and
    /// SaveConveyance to read. Times at today's midnight display blank, and zero hours fail the
    /// extra-hours check.
    /// </summary>
    private void ResetAttendance()
    {

        DataTable dt = new DataTable();
        dt.Columns.Add("InTime", typeof(System.DateTime));
        dt.Columns.Add("OutTime", typeof(System.DateTime));
        dt.Columns.Add("TotalHours", typeof(decimal));
        dt.Columns.Add("ExtraHours", typeof(decimal));
        dt.Columns.Add("DAType1", typeof(string));
        dt.Columns.Add("DAType2", typeof(string));

        DataRow dr = dt.NewRow();
        dr["InTime"] = DateTime.Today;
        dr["OutTime"] = DateTime.Today;
        dr["TotalHours"] = 0;
        dr["ExtraHours"] = 0;
        dr["DAType1"] = "";
        dr["DAType2"] = "";
        dt.Rows.Add(dr);

        GridView2.DataSource = dt;
        GridView2.DataBind();

    }

    /// <summary>
    /// Opens the selected claim. If its checkbox cell was left enabled by CheckEditable, the
    /// destination, limit and attendance are reloaded, which recomputes the credit. Otherwise the
    /// form is locked read-only.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                // The transaction number comes from a hidden cell, so hiding it in RowDataBound
                // must keep its text rendered server-side.
                hdnTransNo.Value = GridView1.SelectedRow.Cells[cTransNo].Text;
                FillConveyanceDetail();

                if (GridView1.SelectedRow.Cells[cChk].Enabled)
                {
                    SetLimit_Destination();
                    FillAttendanceDetail();
                }
                else
                {
                   LockEmpControls(true); 
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Toggles the employee-editable inputs and the save button together. Add New passes false and
    /// non-editable selections pass true.
    /// </summary>
    private void LockEmpControls(bool isLock)
    {
        if (isLock == true)
        {
            txtForDate.Enabled = false;
            imageBtn1.Enabled = false;
            drpCategory.Enabled = false;
            txtRemark.Enabled = false;
            btnSave.Enabled = false;
        }
        else
        {
            txtForDate.Enabled = true;
            imageBtn1.Enabled = true;
            drpCategory.Enabled = true;
            txtRemark.Enabled = true;
            btnSave.Enabled = true;
        }
    }

    /// <summary>
    /// Loads one claim into the form from hdnTransNo, including the owner code and application date
    /// later read by SaveConveyance in approver mode. It ends on view 1.
    /// </summary>
    private void FillConveyanceDetail()
    {
        try
        {
            objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
            objConveyanceTrans.TransNo = Convert.ToInt32(hdnTransNo.Value);
            objConveyanceTrans.FillConveyanceTrans();

            hdnEmpCode.Value = Convert.ToString(objConveyanceTrans.EmpCode);
            hdnAppDate.Value  =Convert.ToString(objConveyanceTrans.AppDt);
            txtForDate.Text = SpineCommon.GlobalFunctions.FormatDate(objConveyanceTrans.ForDt, SpineCommon.GlobalFunctions.DATEFORMAT.DD_MMM_YYYY);
            drpCategory.SelectedValue = Convert.ToString(objConveyanceTrans.CatId);
            txtRemark.Text = objConveyanceTrans.Remark;
            lblDestination.Text = objConveyanceTrans.Destination;
            // lblCredited is set from the stored amount before GridView2 is bound. Because the row
            // built below has blank day-types, SetCreditValue leaves this stored value in place.
            lblLimit.Text =  string.Format("{0:0.00}",objConveyanceTrans.AmtLimit);
            lblCredited.Text = string.Format("{0:0.00}", objConveyanceTrans.AmtCredited);
            
            DataTable dt = new DataTable();
            dt.Columns.Add("InTime", typeof(System.DateTime));
            dt.Columns.Add("OutTime", typeof(System.DateTime));
            dt.Columns.Add("TotalHours", typeof(decimal));
            dt.Columns.Add("ExtraHours", typeof(decimal));
            dt.Columns.Add("DAType1", typeof(string));
            dt.Columns.Add("DAType2", typeof(string));

            DataRow dr = dt.NewRow();
            dr["InTime"] = objConveyanceTrans.ActualInTime;
            dr["OutTime"] = objConveyanceTrans.ActualOutTime;
            dr["TotalHours"] = objConveyanceTrans.TotWrkHrs;
            dr["ExtraHours"] = objConveyanceTrans.ExtraWrkHrs;
            dr["DAType1"] = "";
            dr["DAType2"] = "";
            dt.Rows.Add(dr);

            GridView2.DataSource = dt;
            GridView2.DataBind();

            txtAprRemark.Text = objConveyanceTrans.ApprRemark;

            objWorkFlow = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            // Selects the status text for the employee ("emp") or approver ("hod") view, based on
            // how the page was opened.
            if (hdnCallFrom.Value != "apr")
            {
                ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.Conveyance, "emp");
            }
            else
            {
                ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnTransNo.Value ?? "")), (int)SpineWorkFlow.WorkFlowRules.Modules.Conveyance, "hod");
            }

            BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmp.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));
            lblEmployeeDetail.Text = objEmp.EmpName + " - " + objEmp.EmpTCode;

            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Formats GridView1. The header pass hides the transaction number, application date, remark
    /// and editable columns, and sets captions. Data rows are formatted for display.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);

                e.Row.Cells[cTransNo].Visible = false;
                e.Row.Cells[cAppDt].Visible = false;
                e.Row.Cells[cRemark].Visible = false;
                e.Row.Cells[cIsEditable].Visible = false;

                e.Row.Cells[cForDt].Text = "For Date";
                e.Row.Cells[cDestination].Text = "Destination";
                e.Row.Cells[cAmtLimit].Text = "Limit";
                e.Row.Cells[cActualInTime].Text = "Actual InTime";
                e.Row.Cells[cActualOutTime].Text = "Actual OutTime";
                e.Row.Cells[cTotWrkHrs].Text = "Total Hours";
                e.Row.Cells[cExtraWrkHrs].Text = "Extra Hours";
                e.Row.Cells[cCatId].Text = "Category";
                e.Row.Cells[cAmtCredited].Text = "Amount";
                e.Row.Cells[cAppStatus].Text = "Status";

                // The field list is filled only while empty, so later header binds do not add
                // duplicate entries. Its values are the column names used by FillGrid and the
                // sort.
                if (drpFields.Items.Count == 0)
                {
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem("For Date", "ForDt"));
                    drpFields.Items.Add(new ListItem("Destination", "Destination"));
                    drpFields.Items.Add(new ListItem("Limit", "AmtLimit"));
                    drpFields.Items.Add(new ListItem("Total Hours", "TotWrkHrs"));
                    drpFields.Items.Add(new ListItem("Extra Hours","ExtraWrkHrs"));
                    drpFields.Items.Add(new ListItem("Category", "CatID"));
                    drpFields.Items.Add(new ListItem("Amount", "AmtCredited"));
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cTransNo].Visible = false;
                e.Row.Cells[cAppDt].Visible = false;
                e.Row.Cells[cRemark].Visible = false;
                e.Row.Cells[cIsEditable].Visible = false;

                e.Row.Cells[cForDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cForDt].Text, SpineCommon.GlobalFunctions.DATEFORMAT.DD_MMM_YYYY_ddd);
                e.Row.Cells[cActualInTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cActualInTime].Text, SpineCommon.GlobalFunctions.TIMEFORMAT.HH_MM_AMPM);
                e.Row.Cells[cActualOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cActualOutTime].Text, SpineCommon.GlobalFunctions.TIMEFORMAT.HH_MM_AMPM);
                e.Row.Cells[cAmtLimit].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAmtLimit].Text));
                e.Row.Cells[cTotWrkHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cTotWrkHrs].Text));
                e.Row.Cells[cExtraWrkHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cExtraWrkHrs].Text));
                e.Row.Cells[cAmtCredited].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cAmtCredited].Text));            
                // Replaces the category id with its name, which the Category filter later maps
                // back through GetCategoryID.
                e.Row.Cells[cCatId].Text = GetCategory(e.Row.Cells[cCatId].Text);

                // Expands the status letter into a word. CheckEditable relies on each word keeping
                // the same first letter: "Approved" starts with A, "Rejected" with R and "Lapsed"
                // with L.
                if (e.Row.Cells[cAppStatus].Text == "I")
                {
                    e.Row.Cells[cAppStatus].Text = "In Process";
                }
                else if (e.Row.Cells[cAppStatus].Text == "A")
                {
                    e.Row.Cells[cAppStatus].Text = "Approved";
                }
                else if (e.Row.Cells[cAppStatus].Text == "R")
                {
                    e.Row.Cells[cAppStatus].Text = "Rejected";
                }
                else if (e.Row.Cells[cAppStatus].Text == "L")
                {
                    e.Row.Cells[cAppStatus].Text = "Lapsed";
                }


            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// After each bind, either reports an empty list or runs CheckEditable to disable rows that may
    /// not be changed.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg0.Text = "No details available";
        }
        else
        {
            lblMsg.Text = "";
            lblMsg0.Text = "";
            CheckEditable();
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            FillGrid();
            // Sorts ascending by the chosen field's column name right after the search text is
            // cleared and the grid is refilled.
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Deletes every checked row whose checkbox is enabled. It stops at the first failed delete;
    /// rows already deleted stay deleted and the grid is refreshed. If nothing was checked, an info
    /// message is shown instead.
    /// </summary>
    private void DeleteConveyance()
    {
        try
        {
            bool IsSelect = false;
            bool IsDelete = false;

            objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkDelete = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");

                if (chkDelete.Enabled == true)
                {

                    if (chkDelete.Checked == true)
                    {
                        IsSelect = true;
                        objConveyanceTrans.TransNo = Convert.ToInt32(GridView1.Rows[i].Cells[cTransNo].Text);
                        if (objConveyanceTrans.DeleteConveyanceTrans() == false)
                        {
                            Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry","Error");
                            break;
                        }
                        IsDelete = true;
                    }
                }
            }

            if (IsSelect == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.","Info");
            }
            else if (IsDelete == true)
            {
                FillGrid();
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Approvers return to their list page, while employees go back to the list view on this page.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (hdnCallFrom.Value == "apr")
        {
            Response.Redirect("ConveyanceAprList_LU.aspx?" + hdnBackPageMnu.Value);
        }
        else
        {
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Each date change first resets the attendance row, so a rejected or invalid date never leaves
    /// the previous day's hours and credit on the form. Exceptions are swallowed with no message.
    /// </summary>
    protected void txtForDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
            ResetAttendance();

            if (txtForDate.Text != "")
            {
                if (SpineCommon.GlobalFunctions.ValidateDate(txtForDate.Text))
                {
                    // Compares with the current moment instead of today's date. Any date up to
                    // now, including today, passes.
                    if (Convert.ToDateTime(txtForDate.Text) > DateTime.Now)
                    {
                        Message.ShowError_UP(this, "* For Date should not be future date.","Error");
                        return;
                    }

                    FillAttendanceDetail();
                }
                else
                {
                    Message.ShowError_UP(this, "* For Date should be in dd-MMM-yy format.","Error");
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Fetches attendance for the signed-in employee on the entered date. Binding it triggers
    /// SetCreditValue. An empty result falls back to the placeholder row so row 0 still exists.
    /// </summary>
    private void FillAttendanceDetail()
    {
        try
        {
            objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
            objConveyanceTrans.EmpCode = General.GetCurrentEmp();
            objConveyanceTrans.ForDt = Convert.ToDateTime(txtForDate.Text);

            DataTable dt = objConveyanceTrans.GetAttendance();

            GridView2.DataSource = dt;
            GridView2.DataBind();

            if (GridView2.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No Attendance Found", "Info");
                ResetAttendance();
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Every GridView2 bind, whether real attendance, placeholder or stored claim, ends here, so
    /// the credit is always recomputed from the freshly bound row.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        SetCreditValue();
    }

    /// <summary>
    /// Sets the visible column captions and widths. The DAType cells are hidden from view but still
    /// carry text, which SetCreditValue reads.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cInTime].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[cInTime].Text = "In Time ";
            e.Row.Cells[cOutTime].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[cOutTime].Text = "Out Time";
            e.Row.Cells[cTotHrs].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[cTotHrs].Text = "Total Hours";
            e.Row.Cells[cExtraHrs].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[cExtraHrs].Text = "Extra Hours";

            e.Row.Cells[cDAType1].Visible = false;
            e.Row.Cells[cDAType2].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cInTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cInTime].Text, SpineCommon.GlobalFunctions.TIMEFORMAT.HH_MM_AMPM);
            e.Row.Cells[cOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cOutTime].Text, SpineCommon.GlobalFunctions.TIMEFORMAT.HH_MM_AMPM);
            e.Row.Cells[cTotHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cTotHrs].Text));
            e.Row.Cells[cExtraHrs].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cExtraHrs].Text));
            // Formatted midnight, as in the placeholder row or a missing swipe, is shown blank.
            if (e.Row.Cells[cInTime].Text == "12:00 AM")
            {
                e.Row.Cells[cInTime].Text = "";
            }

            if (e.Row.Cells[cOutTime].Text == "12:00 AM")
            {
                e.Row.Cells[cOutTime].Text = "";
            }

            e.Row.Cells[cDAType1].Visible = false;
            e.Row.Cells[cDAType2].Visible = false;
        }
    }

    /// <summary>
    /// Loads the signed-in employee's destination and limit. The limit is V77 + V78, for example
    /// 150 + 50 gives "200.00". V35 is kept in hdnCreditCategory to select the credit rule in
    /// SetCreditValue.
    /// </summary>
    private void SetLimit_Destination()
    {
        try
        {
            objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
            objConveyanceTrans.EmpCode = General.GetCurrentEmp();

            objConveyanceTrans.EmpPay_Destination();

            lblDestination.Text = objConveyanceTrans.Destination;
            lblLimit.Text = string.Format("{0:0.00}", objConveyanceTrans.V77 + objConveyanceTrans.V78);
            hdnCreditCategory.Value = Convert.ToString(objConveyanceTrans.V35);
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }


    }
    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Disables the checkbox cell and greys each approved row, and each row whose transaction
    /// number matches the first column of a DataEditable row. Matched rows with status R or L also
    /// get their status cell highlighted. The approved-row check sits inside the outer loop, so it
    /// runs only when DataEditable returns at least one row.
    /// </summary>
    private void CheckEditable()
    {
        try
        {
            DataSet ds = null;

            objConveyanceTrans = new SpineAttendance.ConveyanceTrans(Convert.ToString(Session["Provider"]));
            objConveyanceTrans.EmpCode = General.GetCurrentEmp();
            ds = objConveyanceTrans.DataEditable();

            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        if (Strings.Left(GridView1.Rows[i].Cells[cAppStatus].Text, 1) == "A")
                        {
                            GridView1.Rows[i].Cells[cChk].Enabled = false;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                        if (Convert.ToString(dr[0]) == GridView1.Rows[i].Cells[cTransNo].Text)
                        {
                            GridView1.Rows[i].Cells[cChk].Enabled = false;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                            if (Strings.Left(GridView1.Rows[i].Cells[cAppStatus].Text, 1) == "R" || Strings.Left(GridView1.Rows[i].Cells[cAppStatus].Text, 1) == "L")
                            {
                                GridView1.Rows[i].Cells[cAppStatus].BackColor = System.Drawing.Color.Goldenrod ;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Maps a category id to its display name, and returns an empty string for any other id. It
    /// covers id 2, which the drop-down does not offer.
    /// </summary>
    private string GetCategory(string CatId)
    {
        string result = "";

        if (CatId == "1")
        {
            result = "ADDITIONAL WORK";
        }
        else if (CatId == "2")
        {
            result = "ABSENTISM";
        }
        else if (CatId == "3")
        {
            result = "WORKED ON WEEKLY OFF";
        }
        else if (CatId == "4")
        {
            result = "WORKED ON PAID HOLIDAY";
        }

        return result;
    }
    /// <summary>
    /// The inverse of GetCategory. The text must match a name exactly, and any other text yields an
    /// empty string.
    /// </summary>
    private string GetCategoryID(string Category)
    {
        string result = "";

        if (Category == "ADDITIONAL WORK")
        {
            result = "1";
        }
        else if (Category == "ABSENTISM")
        {
            result = "2";
        }
        else if (Category == "WORKED ON WEEKLY OFF")
        {
            result = "3";
        }
        else if (Category == "WORKED ON PAID HOLIDAY")
        {
            result = "4";
        }

        return result;
    }

    /// <summary>
    /// Computes the credit from row 0 of GridView2. Cells 3, 4 and 5 are the ExtraHours and two
    /// DAType columns. When the first day-type is blank, lblCredited is left unchanged. Categories
    /// other than 0, 1 and 2 credit 0.00.
    /// </summary>
    private void SetCreditValue()
    {
        try
        {
            double CreditValue = 0;
            double xExtraHrs = 0;
            string xDat1 = "";
            string xDat2 = "";

            if (GridView2.Rows.Count > 0)
            {
                xExtraHrs = Conversion.Val(GridView2.Rows[0].Cells[3].Text);
                xDat1 = SpineCommon.GlobalFunctions.HtmlDecode(GridView2.Rows[0].Cells[4].Text).Trim();
                xDat2 = SpineCommon.GlobalFunctions.HtmlDecode(GridView2.Rows[0].Cells[5].Text).Trim();

                if (xDat1 != "")
                {
                    //SETTING CONTROL VALUES

                    if (Conversion.Val(hdnCreditCategory.Value) == 0.00)
                    {
                        // For category 0 with a limit of 200.00: extra hours of 5 on a day-type of
                        // WO, WOP, PH or PHP credit 200.00. Extra hours of 3 on any other day-type
                        // credit 100.00. Extra hours of 3 on WO match neither rule and credit
                        // 0.00, and so does exactly 4 on WO, because the test is strictly greater
                        // than 4.
                        if ((xExtraHrs > 4.00) && ((xDat1 == "WO") || (xDat1 == "WOP") || (xDat1 == "PH") || (xDat1 == "PHP") || (xDat2 == "WO") || (xDat2 == "WOP") || (xDat2 == "PH") || (xDat2 == "PHP")))
                        {
                            CreditValue = Conversion.Val(lblLimit.Text);
                        }
                        else if ((xExtraHrs >= 2.00) && ((xDat1 != "WO") && (xDat1 != "WOP") && (xDat1 != "PH") && (xDat1 != "PHP") && (xDat2 != "WO") && (xDat2 != "WOP") && (xDat2 != "PH") && (xDat2 != "PHP")))
                        {
                            CreditValue = Conversion.Val(lblLimit.Text) * 0.50;
                        }

                    }

                    else if (Conversion.Val(hdnCreditCategory.Value) == 1.00)
                    {
                        // Category 1 grants only the full-limit rule, so a day outside WO, WOP, PH
                        // and PHP always credits 0.00.
                        if ((xExtraHrs > 4.00) && ((xDat1 == "WO") || (xDat1 == "WOP") || (xDat1 == "PH") || (xDat1 == "PHP") || (xDat2 == "WO") || (xDat2 == "WOP") || (xDat2 == "PH") || (xDat2 == "PHP")))
                        {
                            CreditValue = Conversion.Val(lblLimit.Text);
                        }
                    }

                    else if (Conversion.Val(hdnCreditCategory.Value) == 2.00)
                    {
                        // Category 2 applies the same two rules as category 0.
                        if ((xExtraHrs > 4.00) && ((xDat1 == "WO") || (xDat1 == "WOP") || (xDat1 == "PH") || (xDat1 == "PHP") || (xDat2 == "WO") || (xDat2 == "WOP") || (xDat2 == "PH") || (xDat2 == "PHP")))
                        {
                            CreditValue = Conversion.Val(lblLimit.Text);
                        }
                        else if ((xExtraHrs >= 2.00) && ((xDat1 != "WO") && (xDat1 != "WOP") && (xDat1 != "PH") && (xDat1 != "PHP") && (xDat2 != "WO") && (xDat2 != "WOP") && (xDat2 != "PH") && (xDat2 != "PHP")))
                        {
                            CreditValue = Conversion.Val(lblLimit.Text) * 0.50;
                        }
                    }

                    // Always written with two decimals, for example "100.00". InputValidation
                    // rejects a zero value.
                    lblCredited.Text = string.Format("{0:0.00}" ,CreditValue);
                }
            }
            else
            {
                // With no attendance rows, the credit becomes "0", which InputValidation rejects.
                lblCredited.Text = "0";
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
