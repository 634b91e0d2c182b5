/*
 * Handles compensatory-off (CO+) hour requests. It lists the current employee's requests in
 * GridView1, filtered by status and an optional search, and supports adding, opening and deleting
 * them. Choosing a date loads that day's attendance row into GridView2, and txtfordate_TextChanged
 * derives CO+ hours from the extra, late and shift-reduction hours; btnSave_Click then validates
 * and saves through CompensatoryOff. The "sr" query value "admin" switches to approver mode, which
 * uses workflow stage checks, a status dropdown and a redirect to the approval list. Hidden fields
 * carry the transaction number, employee code, mode and restriction settings across postbacks, and
 * FillforEdit must set txtfordate and hdnEmpCode before FillCompensatoryDtls reads them.
 */
using System;
using System.Web.UI;
using System.Text;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineAttendance;
using System.Text.RegularExpressions;
using SpineWorkFlow;
using HRLeave;
using HRUserSetup;

public partial class Atten_AttenCompensatoryTrans : System.Web.UI.Page
{
    #region "Local Variables"
    WorkFlowRules objWorkFlow = null;
    PayslipUserSetUp objUserSetUp = null;
    CompensatoryOff objCompensatoryOff = null;
    Shifts objShift = null;
    /// <summary>
    /// Column positions in GridView1's rows, from the checkbox (0) to mobile (12); mTransNo is
    /// hidden but its cell text is the key used for delete and select.
    /// </summary>
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mTransNo = 2;
    private const int memp_code = 3;
    private const int memp_name = 4;
    private const int mForDt = 5;
    private const int mCatId = 6;
    private const int mExtraWrkHrs = 7;
    private const int mCOPlusHrs = 8;
    private const int mRemark = 9;
    private const int mAppStatus = 10;
    private const int memail = 11;
    private const int mmob_tel = 12;
    /// <summary>
    /// Column positions in GridView2's single attendance row; columns from cDAType1 onward are
    /// hidden on screen but read by index in the CO+ calculation and in btnSave_Click.
    /// </summary>
    private const int cInTime = 0;
    private const int cOutTime = 1;
    private const int ctotalHrs = 2;
    private const int cExtraHrs = 3;
    private const int cDAType1 = 4;
    private const int cDAType2 = 5;
    private const int cShiftId = 6;
    private const int cLateHrs = 7;
    /// <summary>
    /// Reused by the Delete loop to hold each row's "chkItem" checkbox in turn.
    /// </summary>
    CheckBox chk = null;
    HRMenu objHRMenu = null;
    StringBuilder sb = null;
   
    /// <summary>
    /// Filled from HRMenu.GetMenuOrderNo; key 676 supplies the menu order number appended to the
    /// approval-list redirect URL.
    /// </summary>
    private Dictionary<int, int> DictOrderNoOfMenu;
    #endregion

    #region "Events"
    /// <summary>
    /// On the first request it decides between list mode and detail mode; every request, postbacks
    /// included, first clears the four message labels.
    /// </summary>
    protected void Page_Load(System.Object sender, System.EventArgs e)
    {
        lblErrMsg.Text = ("");
        lblMsg.Text = ("");
        lblErrMsg0.Text = ("");
        lblMsg0.Text = ("");
        if (!IsPostBack)
        {
            try
            {
                // Query values are decoded only when "si" decodes to the current session id;
                // otherwise the hidden fields keep their markup defaults and the page opens in
                // list mode.
                if (Request.QueryString["si"] != null && General.DecodeData(Request.QueryString["si"]) == Session.SessionID)
                {
                    General.GetCurrentEmp();
                    hdnTransNo.Value = General.DecodeData(Request.QueryString["trn"]);
                    hdnIsEditable.Value = General.DecodeData(Request.QueryString["ed"]);
                    hdnCompOffCalledFrom.Value = General.DecodeData(Request.QueryString["sr"]);
                    hdnisVisible.Value = General.DecodeData(Request.QueryString["isedit"]);
                }
                // Callers outside admin mode must pass the page-access check; returning early
                // leaves the page without a grid or view set.
                if (hdnCompOffCalledFrom.Value != "admin")
                {
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath.ToString() + Request.Url.Query)==0)
                    {
                        return;
                    }
                    General.GetCurrentEmp();  
                }
                lblHeader.Text = General.GetMenuTitle(Request["mnusr"]??"");
                // Copies the CO+ restriction settings (flag, date window, limit) into hidden
                // fields so btnSave_Click can check the limit on a postback without reloading
                // them.
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetCustomSett();
                hdnCoEnchRestrictHrs_CU.Value = objUserSetUp.CoEnchRestrictHrs_CU;
                hdnCoEnchRestrictHrsFrmDt_CU.Value = System.Convert.ToString((objUserSetUp.CoEnchRestrictHrsFrmDt_CU));
                hdnCoEnchRestrictHrsToDt_CU.Value = System.Convert.ToString((objUserSetUp.CoEnchRestrictHrsToDt_CU));
                hdnCoEnchRestrictHrsVal_CU.Value = System.Convert.ToString((objUserSetUp.CoEnchRestrictHrsVal_CU));
                GridView1.PageSize = General.GridPageSize;
                // Val yields 0 for an empty or non-numeric value, so a missing "trn" falls through
                // to list mode.
                if (System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((hdnTransNo.Value ?? ""))) != 0)
                {
                    if (hdnTransNo.Value != "")
                    {
                        objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
                        objCompensatoryOff.GetCompoffTrans_CUDetails(Convert.ToInt32(hdnTransNo.Value));
                        // Detail mode: loads the transaction, keeps the employee's workflow
                        // contact details in hidden fields for an admin save, and fills the form.
                        DivCompoffDtls.Attributes.Add("class", "CODivDtls1");
                        hdnEmpCode.Value = System.Convert.ToString(objCompensatoryOff.EmpCode);
                        FillforEdit();
                        hdnEmpTCode.Value = objCompensatoryOff.EmpTcode_WF;
                        hdnEmpName.Value = objCompensatoryOff.EmpName_WF;
                        hdnEmpEmail.Value = objCompensatoryOff.EmpEmail_WF;
                        hdnEmpMobile.Value = objCompensatoryOff.EmpMobile_WF;
                        // An "isedit" value of "A" locks every input and shows the approver row;
                        // any other value leaves the employee fields editable.
                        if (hdnisVisible.Value == "A")
                        {
                            CheckforEnableDisable(true);
                            AprDetails.Visible = true;
                        }
                        else
                        {
                            CheckforEnableDisable(false);
                        }
                        objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                        // The status text is rendered for the employee view ("emp") or the
                        // approver view ("hod").
                        if (hdnCompOffCalledFrom.Value != "admin")
                        {
                            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32((WorkFlowRules.Modules.U_COMPENSATORY_COFF)), "emp");
                        }
                        else
                        {
                            ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32((WorkFlowRules.Modules.U_COMPENSATORY_COFF)), "hod");
                        }
                        ltrApplicationStatus.Visible = true; 
                        // For an existing transaction the date, purpose and remark can never be
                        // changed, whatever CheckforEnableDisable set just before.
                        txtfordate.Enabled = false;
                        drpCategory.Enabled = false;
                        txtRemark.Enabled = false;
                        MultiView1.SetActiveView(lstCompDetails);
                    }
                    MultiView1.SetActiveView(lstCompDetails);
                }
                else
                {
                    // The status text chosen here is passed to GetCompensatoryList by FillGrid, so
                    // these captions must match what that call expects.
                    cboReports.Items.Add("In Process");
                    cboReports.Items.Add("Rejected");
                    cboReports.Items.Add("Approved");
                    cboReports.Items.Add("Lapsed");
                    cboReports.Items.Add("History");
                    cboReports.Text = "In Process";
                    CompTblFilter.Visible = false;
                    AprDetails.Visible = false;
                    btnReset.Visible = true;
                    DivCompoffDtls.Attributes.Add("class", "CODivDtls");
                    // "0" marks no open transaction, so later code treats the form as a new
                    // request.
                    hdnTransNo.Value = "0";
                    FillGrid();
                    MultiView1.SetActiveView(lstCompList);
                }
            }
            catch (Exception ex)
            {
                // Failures are stored globally and the user is sent to the error page; passing
                // false lets the current request finish instead of aborting the thread.
                SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    /// <summary>
    /// Themes can only be assigned during PreInit, before controls are created.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Handles the three list commands. "Add New" opens an empty form only when workflow approvers
    /// exist and pass the stage-1 check, "Delete" removes the checked rows, and "Filter Data"
    /// toggles the search panel.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool Errflg = false;
        bool flg = false;
        if (e.Item.Text.Trim() == "Add New")
        {
            objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (!objWorkFlow.ValidateWorkflow((Int32)WorkFlowRules.Modules.U_COMPENSATORY_COFF, General.GetCurrentEmp()))
            {
                Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
            }
            else if (!objWorkFlow.ValidateApplicationApproverCheck(General.GetCurrentEmp(), (Int32)WorkFlowRules.Modules.U_COMPENSATORY_COFF,1))
            {
                Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
            }
            else
            {
                // Clears the form and unlocks it for entry; the CO+ box and attendance block stay
                // hidden until a date is chosen.
                EmptyFields();
                CheckforEnableDisable(false);
                hdnEmpCode.Value = "";
                // An empty transaction number evaluates to 0 through Val, so FillCompensatoryDtls
                // and the save treat this as a new request for the current employee.
                hdnTransNo.Value = "";
                AprDetails.Visible = false;
                lblCOPlusHrs.Visible = false;
                txtCOPlusHrs.Visible = false;
                DivCompoffDtls.Visible = false;
                // Set after CheckforEnableDisable(false), which always disables imagebtn1, so the
                // date picker works on a new form.
                imagebtn1.Enabled = true;
                MultiView1.SetActiveView(lstCompDetails);
            }

        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
            // Each checked row whose checkbox is enabled is deleted by the TransNo in its hidden
            // cell; the first failed delete shows an error and stops the loop.
            for (Int32 i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                if (chk.Enabled == true)
                {
                    if (chk.Checked)
                    {
                        // Records that at least one row was chosen, so the "select a record"
                        // message appears only when none was checked.
                        flg = true;
                        Errflg = true;
                        Errflg = objCompensatoryOff.DeleteCompoffTrans_CU(Convert.ToInt32(GridView1.Rows[i].Cells[mTransNo].Text));
                        if (!Errflg)
                        {
                            Message.ShowError_UP(this, "Record can not deleted because it has reference with another entry", "Error");
                            break;
                        }
                       
                    }
                }
            }
            if (!flg)
            {
                Message.ShowError_UP(this, "Please select a record.", "Error");
            }
            else
            {
                // The grid is refilled even after a failed delete, so rows deleted before the
                // break disappear.
                FillGrid();
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The third menu item's caption doubles as the toggle state: "Filter Data" shows the
            // search table and "Hide Filter" clears the search and hides it.
            if (Menu1.Items[2].Text == "Filter Data")
            {
                CompTblFilter.Visible = true;
                Menu1.Items[2].Text = "Hide Filter";
            }
            else if (Menu1.Items[2].Text == "Hide Filter")
            {
                txtSearch.Text = string.Empty;
                FillGrid();
                CompTblFilter.Visible = false;
                Menu1.Items[2].Text = "Filter Data";
                txtSearch.Text = "";
                FillGrid();
            }
            MultiView1.SetActiveView(lstCompList);
        }
    }

    /// <summary>
    /// Recomputes the CO+ hours whenever the date changes. It rejects future or badly formatted
    /// dates, binds that day's attendance, and then treats every hour value as hh.mm text, so 2.30
    /// means 2 h 30 min and not 2.3 hours.
    /// </summary>
    protected void txtfordate_TextChanged(object sender, System.EventArgs e)
    {
        try
        {
            double ReduHrs,totrdwork;
            string ExtraHrs, InHrs, lateHrs;
            string[] split, Split1, Split2;
            TimeSpan Span, Span1, totalTime;
            string[] split1, SplitTime1;
            string lateHrs1, ExtraHrs1, ExtraHrs2;
            string[] split2, SplitTime2;
            TimeSpan Span2, Span3, totalTime1;
            string[] split3, SplitTime3;
            if (txtfordate.Text != "")
            {
                if (SpineCommon.GlobalFunctions.ValidateDate(txtfordate.Text))
                {
                    if (Convert.ToDateTime(txtfordate.Text) > System.DateTime.Now)
                    {
                        Message.ShowError_UP(this, "* For Date should not be future date.", "Error");
                        return;
                    }
                    // Binds GridView2 for the chosen date; the calculation below reads only row 0.
                    FillCompensatoryDtls();
                    if (GridView2.Rows.Count > 0)
                    {
                        objShift = new Shifts(Convert.ToString(Session["Provider"]));
                        // Loads the shift given in the row's hidden shift-id cell, using today's
                        // date, to get the reduction hours and the late-hours and wave-off flags.
                        objShift.CallFillShifts(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GridView2.Rows[0].Cells[cShiftId].Text ?? "")), DateTime.Today, false);
                        ReduHrs = objShift.CoEnchReduceHrs_CU;
                        totrdwork = 0;
                        totrdwork = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(GridView2.Rows[0].Cells[cExtraHrs].Text ?? ""));
                        // When late hours count, the absolute extra and late values are split at
                        // "." into hour and minute parts, and the sign combination decides whether
                        // they are added or subtracted.
                        if (Convert.ToString(objShift.CoEnchConsiderLateHrs_CU ?? "") == "Y")
                        {
                            lateHrs = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(GridView2.Rows[0].Cells[cLateHrs].Text ?? ""));
                            ExtraHrs = Regex.Replace(lateHrs, "-", "");

                            ExtraHrs1 = Regex.Replace(Convert.ToString(string.Format("{0:0.00}", totrdwork)), "-", "");
                            split = new string[] { "." };
                            split1 = ExtraHrs1.Split(split, StringSplitOptions.RemoveEmptyEntries);
                            SplitTime1 = ExtraHrs.Split(split, StringSplitOptions.RemoveEmptyEntries);

                            Span = new TimeSpan(Convert.ToInt32(split1[0]), Convert.ToInt32(split1[1]), 0);
                            Span1 = new TimeSpan(Convert.ToInt32(SplitTime1[0]), Convert.ToInt32(SplitTime1[1]), 0);
                            // Worked case: extra 2.30 and late 0.45, both non-negative, give 2:30
                            // + 0:45 = 3:15. TimeSpan text "03:15:00" split at ":" becomes 3.15; a
                            // negative span such as "-01:15:00" becomes -1.15.
                            if ((Convert.ToDouble(lateHrs) >= 0) && (totrdwork < 0))
                                totalTime = Span - Span1;
                            else if ((Convert.ToDouble(lateHrs) >= 0) && (totrdwork >= 0))
                                totalTime = Span + Span1;
                            else if ((Convert.ToDouble(lateHrs) < 0) && (totrdwork >= 0))
                                totalTime = Span - Span1;
                            else
                                totalTime = Span + Span1;
                            split2 = new string[] { ":" };
                            SplitTime2 = Convert.ToString(totalTime).Split(split2, StringSplitOptions.RemoveEmptyEntries);
                            totrdwork = Convert.ToDouble(SplitTime2[0] + "." + SplitTime2[1]);
                        }

                        InHrs = string.Format("{0:0.00}", totrdwork);
                        ExtraHrs2 = string.Format("{0:0.00}", ReduHrs);
                        // The shift's reduction hours are subtracted only when either attendance
                        // type is "DP".
                        if ((Convert.ToString(GridView2.Rows[0].Cells[cDAType1].Text ?? "") == "DP") || (Convert.ToString(GridView2.Rows[0].Cells[cDAType2].Text ?? "") == "DP"))
                        {
                            // No reduction is applied when late hours count, the reduction is
                            // positive, wave-off is "Y" and the hours so far reach 8.
                            if ((Convert.ToString(objShift.CoEnchConsiderLateHrs_CU ?? "") == "Y") && ReduHrs > 0 && (objShift.WaveOffCOHours_CU == "Y") && (totrdwork >= 8))
                            {

                            }
                            else
                            {

                                // Formatting a string argument returns it unchanged; the leading
                                // minus is stripped so the sign is handled by the branches below.
                                ExtraHrs1 = Regex.Replace(Convert.ToString(string.Format("{0:0.00}", InHrs)), "-", "");
                                split = new string[] { "." };
                                split2 = ExtraHrs1.Split(split, StringSplitOptions.RemoveEmptyEntries);
                                SplitTime2 = ExtraHrs2.Split(split, StringSplitOptions.RemoveEmptyEntries);
                                Span2 = new TimeSpan(Convert.ToInt32(split2[0]), Convert.ToInt32(split2[1]), 0);
                                Span3 = new TimeSpan(Convert.ToInt32(SplitTime2[0]), Convert.ToInt32(SplitTime2[1]), 0);
                                totalTime1 = TimeSpan.Zero;
                                // Example: 9.15 with reduction 1.00 gives 9:15 - 1:00 = 8:15, read
                                // back as 8.15. A negative -1.15 gives -1:15 - 1:00 = -2:15, read
                                // back as -2.15.
                                if (Convert.ToDouble(InHrs) >= 0)
                                {
                                    totalTime1 = Span2 - Span3;
                                }
                                else if (Convert.ToDouble(InHrs) < 0)
                                {
                                    totalTime1 = -Span2 - Span3;
                                }

                                split3 = new string[] { ":" };
                                SplitTime3 = Convert.ToString(totalTime1).Split(split3, StringSplitOptions.RemoveEmptyEntries);
                                totrdwork = Convert.ToDouble(SplitTime3[0] + "." + SplitTime3[1]);
                            }
                        }
                        // The hh.mm total is banded into whole CO+ hours and shown read-only; this
                        // text is the value btnSave_Click stores.
                        txtCOPlusHrs.Text = Convert.ToString(GetCoPlus((totrdwork) + ""));
                        lblCOPlusHrs.Visible = true;
                        txtCOPlusHrs.Visible = true;
                        txtCOPlusHrs.Enabled = false;
                        DivCompoffDtls.Visible = true;
                    }
                    else
                    {
                        Message.ShowInfo_UP(this, "* Attendance details not found.", "Info");
                    }
                }
                else
                {
                    lblCOPlusHrs.Visible = false;
                    txtCOPlusHrs.Visible = false;
                    txtCOPlusHrs.Enabled = false;
                    DivCompoffDtls.Visible = false;
                    Message.ShowError_UP(this, "* For Date should be in dd-MMM-yy format.", "Error");
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Maps an hh.mm string to granted CO+ hours: below 1 gives 0, 1 up to 4 keeps the whole-hour
    /// part ("3.45" gives 3), 4 up to 8 gives 4, and 8 or more gives 8. Negative, unparsable or
    /// failing input returns 0.
    /// </summary>
    private int GetCoPlus(string extrahrs)
    {
        try
        {
            int Hrs = 0;
            String[] split1;
            string[] split ={ "." };
            split1 = extrahrs.Split(split, StringSplitOptions.RemoveEmptyEntries);
            if ((Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(extrahrs ?? "")) >= 1) && (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(extrahrs ?? "")) < 4))
            { 
                Hrs = Convert.ToInt32(split1[0]);
            }
            else if ((Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(extrahrs)) >= 4) && (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(extrahrs)) < 8))
            { 
                Hrs=4;
            }
            else if (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(extrahrs ?? "")) >= 8)
            { 
                Hrs=8;
            }
            return  Hrs;
        }
        catch (Exception ex)
        {
            return 0;
        }
    }

    /// <summary>
    /// With no attendance row, the attendance caption and the CO+ label and box are hidden.
    /// </summary>
    protected void GridView2_DataBound(object sender, System.EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblCompoffdisply.Visible = false;
            lblCOPlusHrs.Visible = false;
            txtCOPlusHrs.Visible = false;
        }
        else
        {
            lblCompoffdisply.Visible = true;
        }
    }

    /// <summary>
    /// Renames the four visible headers. The day-type, shift-id and late-hours columns are hidden
    /// both in the header and in the data rows, but their text stays readable by index.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Actual InTime";
            e.Row.Cells[1].Text = "Actual OutTime";
            e.Row.Cells[2].Text = "Total Working Hrs";
            e.Row.Cells[3].Text = "Extra Working Hrs";
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Times are reformatted through FormatTime, and hour columns are shown with two
            // decimals; Val turns non-numeric cell text into 0.00.
            e.Row.Cells[0].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[0].Text, 106);
            e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[1].Text, 106);
            e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[2].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[2].Text ?? ""));
            e.Row.Cells[3].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[3].Text ?? ""));
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
        }


    }

    /// <summary>
    /// Validates the form and saves one request. Employee mode checks approvers, duplicates, day
    /// type and the CO+ limit, and saves with status "I". Admin mode checks the workflow stage and
    /// saves the chosen status with approver details, then redirects to the approval list.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        bool ErrFlg = false;
        List<string> WeekOffDays;
        int iStage;
        BridaFen.EmpInfo objEmpInfo;
        double TotalOccupied;
        try
        {
            if (!InputValidation())
            {
                return;
            }
            else
            {
                // The attendance types for which an employee may claim CO+; the check against them
                // appears further down.
                WeekOffDays = new List<string>();
                WeekOffDays.Add("DP");
                WeekOffDays.Add("WO");
                WeekOffDays.Add("WOP");
                WeekOffDays.Add("PH");
                WeekOffDays.Add("PHP");
                objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                objCompensatoryOff.TransNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? ""));
                // A non-zero hidden employee code (an edited or admin-opened request) is used;
                // otherwise the request belongs to the logged-in employee.
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? "")) != 0)
                {
                    objCompensatoryOff.EmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? ""));
                }
                else
                {
                    objCompensatoryOff.EmpCode = General.GetCurrentEmp();
                }
                objCompensatoryOff.ForDt = Convert.ToDateTime(txtfordate.Text);
                // Employees need defined and valid stage-1 approvers, and may not file a second
                // request for the same date.
                if (hdnCompOffCalledFrom.Value != "admin")
                {
                    if (!objWorkFlow.ValidateWorkflow((Int32)WorkFlowRules.Modules.U_COMPENSATORY_COFF, General.GetCurrentEmp()))
                    {
                        Message.ShowError_UP(this, "* Approvers are not defined for you, Contact your administrator.", "Error");
                        return;
                    }
                    else if (!objWorkFlow.ValidateApplicationApproverCheck(General.GetCurrentEmp(), (Int32)WorkFlowRules.Modules.U_COMPENSATORY_COFF,1))
                    {
                        Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                        return;
                    }
                    if (objCompensatoryOff.CheckCompensatoryExist())
                    {
                        Message.ShowInfo_UP(this, "Request for this date already exist.", "Info");
                        return;
                    }
                }
                if (hdnCompOffCalledFrom.Value == "admin")
                {
                    objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                    // The approver must be valid at the transaction's highest workflow stage; a
                    // stage of 0 also blocks the save, and the employee's name and code are put
                    // into the message.
                    iStage = objWorkFlow.GetMaxStage(Convert.ToInt32(WorkFlowRules.Modules.U_COMPENSATORY_COFF), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")));

                    if ((iStage == 0) || !objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToInt32((Int32)WorkFlowRules.Modules.U_COMPENSATORY_COFF), iStage))
                    {
                        objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));
                        Message.ShowError_UP(this, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", objEmpInfo.EmpName).Replace("#EmployeeCode", objEmpInfo.EmpTCode), "Error");
                        return;
                    }
                }
                // When an attendance row exists, fewer than one CO+ hour cannot be saved.
                if (GridView2.Rows.Count > 0)
                {
                    if (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCOPlusHrs.Text ?? "")) < 1)
                    {
                        Message.ShowError_UP(this, "* CO+ Hr(s) should be greater than or equal to one.", "Error");
                        return;
                    }
                }
                // With the restriction on, the CO+ hours already held in the configured date
                // window are totalled and the current value is added. For example, 12 held + 8 new
                // = 20 exceeds a limit of 16 and blocks an employee's save; admins are not
                // limited.
                if (Convert.ToString(hdnCoEnchRestrictHrs_CU.Value ?? "") == "Y")
                {
                    if (hdnCompOffCalledFrom.Value == "admin")
                    {
                        // The admin path passes 0 as the last argument, while the employee path
                        // passes the open transaction number.
                        TotalOccupied = objCompensatoryOff.GetTotCOPlusHrs(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? "")), Convert.ToDateTime(hdnCoEnchRestrictHrsFrmDt_CU.Value), Convert.ToDateTime(hdnCoEnchRestrictHrsToDt_CU.Value), 0);
                    }
                    else
                    {
                        TotalOccupied = objCompensatoryOff.GetTotCOPlusHrs(General.GetCurrentEmp(), Convert.ToDateTime(hdnCoEnchRestrictHrsFrmDt_CU.Value), Convert.ToDateTime(hdnCoEnchRestrictHrsToDt_CU.Value), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")));
                    } 
                    TotalOccupied += Convert.ToDouble(txtCOPlusHrs.Text);
                    if (hdnCompOffCalledFrom.Value != "admin")
                    {
                        if (TotalOccupied > Convert.ToDouble(hdnCoEnchRestrictHrsVal_CU.Value))
                        {
                            Message.ShowError_UP(this, "* Can not save record as CO+ Hr(s) exceeds setup limit.", "Error");
                            return;
                        }
                    }
                }
                objCompensatoryOff.AppDt = System.DateTime.Now.Date;
                objCompensatoryOff.CatId = Convert.ToByte(drpCategory.SelectedValue);
                // Actual in/out times and hour values are copied from the bound attendance row;
                // without a row nothing is saved.
                if (GridView2.Rows.Count > 0)
                {
                    objCompensatoryOff.ActualInTime = System.Convert.ToDateTime(GridView2.Rows[0].Cells[cInTime].Text);
                    objCompensatoryOff.ActualOutTime = System.Convert.ToDateTime(GridView2.Rows[0].Cells[cOutTime].Text);
                    objCompensatoryOff.TotWrkHrs = (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(GridView2.Rows[0].Cells[ctotalHrs].Text ?? "")));
                    objCompensatoryOff.ExtraWrkHrs = (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(GridView2.Rows[0].Cells[cExtraHrs].Text ?? "")));
                    objCompensatoryOff.LateHrs = (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(GridView2.Rows[0].Cells[cLateHrs].Text ?? "")));
                }
                else
                {
                    Message.ShowError_UP(this, "* Can not save as Attendance details not found.", "Error");
                    return;
                }
                if (hdnCompOffCalledFrom.Value != "admin")
                {
                    // Employees may save only when either attendance type cell holds DP, WO, WOP,
                    // PH or PHP.
                    if (WeekOffDays.Contains(GridView2.Rows[0].Cells[cDAType1].Text) || WeekOffDays.Contains(GridView2.Rows[0].Cells[cDAType2].Text))
                    {
                        objCompensatoryOff.COPlusHrs = (double)GetCoPlus(GridView2.Rows[0].Cells[cExtraHrs].Text);
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Attendance type should be DP,WO,WOP,PH,PHP. ", "Error");
                        return;
                    }   
                }
                // The stored CO+ hours come from txtCOPlusHrs, as set by txtfordate_TextChanged or
                // FillforEdit.
                objCompensatoryOff.COPlusHrs = (Convert.ToDouble(txtCOPlusHrs.Text));
                objCompensatoryOff.Remark = (txtRemark.Text);
                // Admin saves take the status from the dropdown, the employee contacts from the
                // hidden fields set in Page_Load, and the approver from session; employee saves
                // use status "I", which the list shows as "In Process".
                if (hdnCompOffCalledFrom.Value == "admin")
                {
                    objCompensatoryOff.AppStatus = (drpAppStatus.SelectedValue);
                    objCompensatoryOff.EmpEmail_WF = (hdnEmpEmail.Value);
                    objCompensatoryOff.EmpMobile_WF = (hdnEmpMobile.Value);
                    objCompensatoryOff.EmpTcode_WF = (hdnEmpTCode.Value);
                    objCompensatoryOff.EmpName_WF = (hdnEmpName.Value);
                    objCompensatoryOff.ApproverEmail = (Convert.ToString(Session["EmpEmail"]));
                    objCompensatoryOff.ApproverMobile = (Convert.ToString(Session["EmpMobile"]));
                    objCompensatoryOff.ApproverTCode = (Convert.ToString(Session["EmpTCode"]));
                    objCompensatoryOff.ApproverName = (Convert.ToString(Session["EmpName"]));
                }
                else
                {
                    objCompensatoryOff.AppStatus = ("I");
                    objCompensatoryOff.EmpEmail_WF = (Convert.ToString(Session["EmpEmail"]));
                    objCompensatoryOff.EmpMobile_WF = (Convert.ToString(Session["EmpMobile"]));
                    objCompensatoryOff.EmpTcode_WF = (Convert.ToString(Session["EmpTCode"]));
                    objCompensatoryOff.EmpName_WF = (Convert.ToString(Session["EmpName"]));
                }
                objCompensatoryOff.IsEditable = ("Y");
                if (hdnCompOffCalledFrom.Value == "admin")
                {
                    objCompensatoryOff.ApprCode = (General.GetCurrentEmp());
                }
                objCompensatoryOff.ApprRemark = (txtAprRemark.Text);
                // On success an employee returns to the refreshed list; an admin save only raises
                // the flag so the redirect happens after the try block.
                if (objCompensatoryOff.SaveCompensatoryOff())
                {

                    if (hdnCompOffCalledFrom.Value != "admin")
                    {
                        FillGrid();
                        CompAppSttaus.Visible = false;
                        MultiView1.SetActiveView(lstCompList);
                    }
                    else
                    {
                        ErrFlg = true;
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = (ex);
            Response.Redirect("~/ErrorPage.aspx", false);
        }
        // The redirect sits outside the try because Response.Redirect(url) ends the response with
        // a ThreadAbortException, which the catch above would otherwise send to the error page. A
        // missing key 676 throws KeyNotFoundException here.
        if (ErrFlg)
        {
            DictOrderNoOfMenu = new Dictionary<int, int>();
            objHRMenu = new HRMenu();
            DictOrderNoOfMenu = objHRMenu.GetMenuOrderNo();
            sb = new StringBuilder("ApproveCompensatoryList_LU.aspx?mnusr=menu__");
            sb.Append(DictOrderNoOfMenu[676]);
            Response.Redirect(sb.ToString());
        }
    }

    /// <summary>
    /// Runs the checks in order and stops at the first failure with its message: date present, date
    /// format, remark no longer than 255 characters, and, outside admin mode, no swipe request on
    /// the same date.
    /// </summary>
    private bool InputValidation()
    {
        if (txtfordate.Text == "")
        {
            Message.ShowError_UP(this, "* For Date can not be blank.", "Error");
            return false;
        }
        if (SpineCommon.GlobalFunctions.ValidateDate(txtfordate.Text) == false)
        {
            Message.ShowError_UP(this, "* For Date should be in dd-MMM-yy format.", "Error");
            return false;
        }
        if (txtRemark.Text != "")
        {
            if (txtRemark.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Can not save Remark too long.", "Error");
                return false;
            }
        }
        if (hdnCompOffCalledFrom.Value != "admin")
        {
            SwipeRequest objSwipeRequest = new SwipeRequest();

            if (objSwipeRequest.CheckSwipeRequestExist(General.GetCurrentEmp(), Convert.ToDateTime(txtfordate.Text)))
            {
                Message.ShowError_UP(this, "* Can not apply Conveyance Request as Swipe is applied for selected date.", "Error");
                return false;
            }           
        }        
        return true;
    }

    /// <summary>
    /// Admins go back to the approval list through the same menu-number redirect used after saving;
    /// employees return to the list view.
    /// </summary>
    protected void btnCancelk_Click(object sender, System.EventArgs e)
    {
        if (hdnCompOffCalledFrom.Value != "admin")
        {
            ltrApplicationStatus.Visible = false; 
            MultiView1.SetActiveView(lstCompList);
        }
        else
        {
            DictOrderNoOfMenu = new Dictionary<int, int>();
            objHRMenu = new HRMenu();
            DictOrderNoOfMenu = objHRMenu.GetMenuOrderNo();
            sb = new StringBuilder("ApproveCompensatoryList_LU.aspx?mnusr=menu__");
            sb.Append(DictOrderNoOfMenu[676]);
            Response.Redirect(sb.ToString());
        }      
    }

    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        EmptyFields();
    }

    /// <summary>
    /// Row locking runs only after binding, when GridView1's rows exist to be greyed out.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg0.Text = "No details available";
        }
        else
        {
            CheckEditable();
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Hides the TransNo, email and mobile columns and sets captions and widths. The search-field
    /// list is filled once, pairing each caption with the data column name that FillGrid filters on
    /// and cboFields sorts by.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[mTransNo].Visible = false;
            e.Row.Cells[memail].Visible = false;
            e.Row.Cells[mmob_tel].Visible = false;

            e.Row.Cells[memp_code].Text = "Employee Code";
            e.Row.Cells[memp_name].Text = "Employee Name";
            e.Row.Cells[mForDt].Text = "Date";
            e.Row.Cells[mCatId].Text = "Purpose";
            e.Row.Cells[mExtraWrkHrs].Text = "Extra Hr(s)";
            e.Row.Cells[mCOPlusHrs].Text = "CO+ Hr(s)";
            e.Row.Cells[mAppStatus].Text = "Status";

            e.Row.Cells[0].Width = new Unit("3%");
            e.Row.Cells[1].Width = new Unit("3%");
            e.Row.Cells[memp_code].Width = new Unit("8%");
            e.Row.Cells[memp_name].Width = new Unit("20%");
            e.Row.Cells[mForDt].Width = new Unit("8%");
            e.Row.Cells[mCatId].Width = new Unit("15%");
            e.Row.Cells[mExtraWrkHrs].Width = new Unit("7%");
            e.Row.Cells[mCOPlusHrs].Width = new Unit("7%");
            e.Row.Cells[mRemark].Width = new Unit("20%");

            if (cboFields.Items.Count == 0)
            {
                cboFields.Items.Add(new ListItem("Employee Code", "emp_t_code"));
                cboFields.Items.Add(new ListItem("Employee Name", "emp_name"));
                cboFields.Items.Add(new ListItem("Date", "fordt"));
                cboFields.Items.Add(new ListItem("Purpose", "catid"));
                cboFields.Items.Add(new ListItem("Extra Hr(s)", "extrawrkhrs"));
                cboFields.Items.Add(new ListItem("CO+ Hr(s)", "coplushrs"));
                cboFields.Items.Add(new ListItem("Remark", "remark"));
            }

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mTransNo].Visible = false;
            e.Row.Cells[memail].Visible = false;
            e.Row.Cells[mmob_tel].Visible = false;
            e.Row.Cells[mForDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[mForDt].Text, 6);
            e.Row.Cells[mExtraWrkHrs].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[mExtraWrkHrs].Text ?? ""));
            e.Row.Cells[mCOPlusHrs].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[mCOPlusHrs].Text ?? ""));

            // Status codes become captions, and any code other than I, A or R shows as "Lapsed".
            // CheckEditable relies on the first letter of these captions.
            e.Row.Cells[mAppStatus].Text = e.Row.Cells[mAppStatus].Text == "I" ? "In Process" : e.Row.Cells[mAppStatus].Text == "A" ? "Approved" : e.Row.Cells[mAppStatus].Text == "R" ? "Rejected" : "Lapsed";         
            e.Row.Cells[mExtraWrkHrs].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[mCOPlusHrs].HorizontalAlign = HorizontalAlign.Right;
        }
    }

    /// <summary>
    /// Opens the selected request. The hidden TransNo cell is stored before FillforEdit reads it,
    /// and non-numeric text or a value beyond Int16 goes to the error page.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            Int16 Errflg = Convert.ToInt16(GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text);
            hdnTransNo.Value = GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            if (Errflg > 0)
            {
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                if (hdnCompOffCalledFrom.Value != "admin")
                {
                    ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32((WorkFlowRules.Modules.U_COMPENSATORY_COFF)),"emp");
                    AprDetails.Visible = false;
                }
                else
                {
                    ltrApplicationStatus.Text = objWorkFlow.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")), Convert.ToInt32((WorkFlowRules.Modules.U_COMPENSATORY_COFF)), "hod");
                    AprDetails.Visible = true;
                }
                ltrApplicationStatus.Visible = true;          
                CompAppSttaus.Visible = true;            
                DivCompoffDtls.Visible = true;
                FillforEdit();
                MultiView1.SetActiveView(lstCompDetails);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = (ex);
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }  

    /// <summary>
    /// Reselects the data for the current employee and status; unlike FillGrid it leaves
    /// FilterExpression as it is.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
        objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
        objCompensatoryOff.GetCompensatoryList(ref SqlDataSource1, General.GetCurrentEmp(), cboReports.Text);
    }

    protected void cboReports_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }

    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        FillGrid();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Changing the search column clears the search text, refills the grid and sorts ascending by
    /// the chosen data column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            FillGrid();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = (ex);
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion 

    #region "private functions/subroutines"
    /// <summary>
    /// Passing true locks every input, including the approver status and remark, and disables Save
    /// and Reset. Passing false unlocks the employee fields and Save but leaves the approver fields
    /// as they were; imagebtn1 ends up disabled either way.
    /// </summary>
    private void CheckforEnableDisable(bool mstring)
    {
        if (mstring)
        {
            txtfordate.Enabled = false;
            drpCategory.Enabled = false;
            txtRemark.Enabled = false;
            btnReset.Visible = false;
            drpAppStatus.Enabled = false;
            txtAprRemark.Enabled = false;
            btnSave.Enabled = false;
            imagebtn1.Enabled = false;
        }
        else
        {
            txtfordate.Enabled = true;
            drpCategory.Enabled = true;
            txtRemark.Enabled = true;
            btnReset.Visible = true;
            btnSave.Enabled = true;
            imagebtn1.Enabled = false;
        }
    }

    /// <summary>
    /// Marks rows the employee may no longer touch by disabling their checkbox cell and painting
    /// them WhiteSmoke, which FillforEdit and FillCompensatoryDtls later treat as the locked
    /// marker. The loops run only when the returned dataset has rows.
    /// </summary>
    private void CheckEditable()
    {
        try
        {
            DataSet EmpLstSet = null;
            objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
            objCompensatoryOff.EmpCode = General.GetCurrentEmp();
            EmpLstSet = objCompensatoryOff.CompOffDataEditable();
            if (EmpLstSet != null)
            {
                foreach (DataRow dsrow in EmpLstSet.Tables[0].Rows)
                {
                    for (Int32 i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                        // Rows whose status caption starts with "A" (Approved) are locked.
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Left(GridView1.Rows[i].Cells[mAppStatus].Text, 1), "A", false) == 0)
                        {
                            GridView1.Rows[i].Cells[mChk].Enabled = false;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                        // A row whose TransNo matches the first column of a returned row is also
                        // locked, and its status cell is highlighted when the request was rejected
                        // or lapsed.
                        if (System.Convert.ToString(dsrow[0]) == GridView1.Rows[i].Cells[2].Text)
                        {
                            GridView1.Rows[i].Cells[mChk].Enabled = false;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                            if (Strings.Left(GridView1.Rows[i].Cells[mAppStatus].Text, 1) == "R" || Strings.Left(GridView1.Rows[i].Cells[mAppStatus].Text, 1) == "L")
                            {
                                GridView1.Rows[i].Cells[mAppStatus].BackColor = System.Drawing.Color.Goldenrod;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = (ex);
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Reselects the list for the current employee and status, then applies the search as a
    /// data-source filter and binds. The DataBound handler then runs CheckEditable.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
            objCompensatoryOff.GetCompensatoryList(ref SqlDataSource1, General.GetCurrentEmp(), cboReports.Text);
            if (txtSearch.Text != "")
            {
                // A date search filters by equality in #...# form, and a text that is not a date
                // drops the filter. Other columns match as a string prefix with single quotes
                // doubled, so "O'B" on emp_name gives like 'O''B%'.
                if (Convert.ToString(cboFields.SelectedValue) == "fordt")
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
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[(cboFields.SelectedIndex)].Value + ",'System.String') like '" + (txtSearch.Text.Replace("'", "''")) + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = (ex);
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void EmptyFields()
    {
        txtfordate.Text = ("");
        // An index of -1 clears the category selection.
        drpCategory.SelectedIndex = -1;
        txtRemark.Text = ("");
    }

    /// <summary>
    /// Loads the stored request by hdnTransNo into the form. In employee mode the form is locked
    /// when the request is approved or the selected GridView1 row is marked WhiteSmoke, so
    /// GridView1.SelectedIndex must point at the row that opened it. The attendance grid is then
    /// rebound.
    /// </summary>
    private void FillforEdit()
    {
        try
        {
            objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
            objCompensatoryOff.GetCompoffTrans_CUDetails(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")));
            txtfordate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objCompensatoryOff.ForDt), 6);
            drpCategory.SelectedValue = System.Convert.ToString(objCompensatoryOff.CatId);
            txtRemark.Text = objCompensatoryOff.Remark;
            txtAprRemark.Text = (objCompensatoryOff.ApprRemark);
            hdnEmpCode.Value = System.Convert.ToString(objCompensatoryOff.EmpCode);
            txtCOPlusHrs.Text = System.Convert.ToString(objCompensatoryOff.COPlusHrs);
            if (hdnCompOffCalledFrom.Value != "admin")
            {
                if ((objCompensatoryOff.AppStatus == "A") || GridView1.Rows[GridView1.SelectedIndex].BackColor == System.Drawing.Color.WhiteSmoke)
                {
                    CheckforEnableDisable(true);
                }
                else
                {
                    CheckforEnableDisable(false);
                }
            }
            FillCompensatoryDtls();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = (ex);
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
   
    /// <summary>
    /// Picks whose attendance to show and under which transaction. An existing request opened by an
    /// admin, or from a locked row, uses the stored employee and transaction number. A new request,
    /// or an editable employee row, uses the logged-in employee with transaction 0.
    /// </summary>
    private void FillCompensatoryDtls()
    {
        try
        {
            objCompensatoryOff = new CompensatoryOff(Convert.ToString(Session["Provider"]));
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")) != 0)
            {
                if (hdnCompOffCalledFrom.Value != "admin")
                {
                    if (GridView1.Rows[GridView1.SelectedIndex].BackColor == System.Drawing.Color.WhiteSmoke)
                    {
                        objCompensatoryOff.FillCompensatoryDetails(ref SqlDataSource2, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? "")), SpineCommon.GlobalFunctions.FormatDate(txtfordate.Text, 6), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")));
                    }
                    else
                    {
                        objCompensatoryOff.FillCompensatoryDetails(ref SqlDataSource2, General.GetCurrentEmp(), SpineCommon.GlobalFunctions.FormatDate(txtfordate.Text, 6), 0);
                    }
                }
                else if (hdnCompOffCalledFrom.Value == "admin")
                {
                    objCompensatoryOff.FillCompensatoryDetails(ref SqlDataSource2, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpCode.Value ?? "")), SpineCommon.GlobalFunctions.FormatDate(txtfordate.Text, 6), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTransNo.Value ?? "")));
                }
            }
            else
            {
                objCompensatoryOff.FillCompensatoryDetails(ref SqlDataSource2, General.GetCurrentEmp(), SpineCommon.GlobalFunctions.FormatDate(txtfordate.Text, 6), 0);
            }
            GridView2.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = (ex);
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

}
