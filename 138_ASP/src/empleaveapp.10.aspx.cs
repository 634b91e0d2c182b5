/*
 * Runs the employee leave application page. Page_Load reads the signed-in user from session and
 * the leave policy id from a hidden field on every request; on the first request only, it fills
 * the date, day-type, half-day, leave-type and emergency controls. Day-type events and CheckDate
 * keep the half-day drop-downs and weekday labels in step with the chosen dates. CalcLeaveDays
 * asks LeaveBalance for the day count. On Apply, the client-set hdnPopUpStatus decides whether a
 * plain leave save or a compensatory-off save runs. Both build one JSON string in ModelValue and
 * hand it to LeaveController.Save.
 */
#region Using ...
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data.SqlClient;
using Leave.BL.Controller;
using Dalvazo.Porta.Dictionary;
#endregion Using ...

public partial class EmpLeaveApp : System.Web.UI.Page
{
    #region Variables...
    /// <summary>
    /// Set from session in Page_Load on each request. FillForm may replace it with the "uid" query
    /// value, and ModelValue sets it back to the session user.
    /// </summary>
    private string UserID = string.Empty;
    /// <summary>
    /// Stays 0 unless a non-empty "mode" query value is given; it is passed to FillEmergencyType.
    /// </summary>
    private int _mode;

    /// <summary>
    /// Page_Load sets LvPolicyId on it. CalcLeaveDays sets its dates and day types before asking it
    /// for the day count.
    /// </summary>
    private LeaveBalance lv = new LeaveBalance();
    private Leave.BL.Controller.PaySlip pay;



    LeaveController objLeaveController = new LeaveController();


    /// <summary>
    /// Recomputed on every request in Page_Load; it gates ApplyCoAdjustment when the popup status
    /// is "Apply".
    /// </summary>
    bool IsCoOff = false;
    /// <summary>
    /// Chooses STATUS "INSERT" or "UPDATE" in ModelValue, and whether the "MID" field is added.
    /// </summary>
    bool IsConstraint = false;



    #endregion Variables...

    #region Events...

    protected void Page_Load(object sender, EventArgs e)
    {
        // The session must hold a User. Without one this line throws before anything else on the
        // page runs.
        UserID = ((User)Session["User"]).UserID;
        // int.Parse throws FormatException if the hidden field is empty or not numeric.
        lv.LvPolicyId = int.Parse(hdnLvPolicyId.Value);
        if (!Page.IsPostBack)
        {
            // Default dates and list contents are set only on the first request, not on postbacks.
            FillForm();
        }
        // bool.Parse accepts only "True" or "False" (any case), so the "ApplyCOff" value in the
        // template data must turn into one of those strings.
        IsCoOff = IsCoOff = bool.Parse(Dalvazo.Common.Utils.ValidateJson(VmsPage.TplData, "ApplyCOff").ToString());
    }
    /// <summary>
    /// Example: start "H" and last "H" sets lblDays to "1". CalcLeaveDays then runs and overwrites
    /// that value whenever both dates are present and in order.
    /// </summary>
    protected void dpType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpType1.Value == "F" & dpType2.Value == "F")
        {
            dpHalfType1.Enabled = false;
            dpHalfType2.Enabled = false;
        }
        if (dpType1.Value == "H")
        {
            dpHalfType1.Enabled = true;
        }
        if (dpType1.Value == "H" & dpType2.Value == "H")
        {
            lblDays.Value = "1";
        }
        CalcLeaveDays(txtFromDate.Text, txtToDate.Text);
    }

    /// <summary>
    /// Mirrors dpType1_SelectedIndexChanged but does not call CalcLeaveDays, so a "1" set here
    /// stays until something else recalculates.
    /// </summary>
    protected void dpType2_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dpType2.Value == "F" & dpType1.Value == "F")
        {
            dpHalfType1.Enabled = false;
            dpHalfType2.Enabled = false;
        }
        if (dpType2.Value == "H")
        {
            dpHalfType2.Enabled = true;
        }
        if (dpType2.Value == "H" & dpType1.Value == "H")
        {
            lblDays.Value = "1";
        }
    }
    protected void btnApply_Click(object sender, EventArgs e)
    {

        try
        {
            // The three codes "MAllLMAL", "MEmgSL" and "AEmgSL" all run ApplyLeave. "Apply" saves
            // only when IsCoOff is true, and any other value does nothing.
            switch (hdnPopUpStatus.Value)
            {
                case "MAllLMAL":

                    ApplyLeave();
                    break;
                case "MEmgSL":
                    ApplyLeave();
                    break;
                case "AEmgSL":
                    ApplyLeave();
                    break;
                case "Apply":
                    if (IsCoOff == true)
                    {
                        ApplyCoAdjustment();
                    }
                    break;
            }
        }

        catch (Exception ex)
        {
            // Exceptions from the menu-policy and balance checks below end up here and are written
            // into the page output instead of propagating.
            Response.Write("Error in Save Click() >>>>" + ex);
        }

    }

    protected void btnTransApply_Click(object sender, EventArgs e)
    {

    }

    protected void btnSendBack_Click(object sender, EventArgs e)
    {

    }
    #endregion

    #region Methods...

    private void FillForm()
    {

        // Both dates default to today in the same dd-MMM-yy pattern the calendars use.
        txtFromDate.Text = DateTime.Now.ToString("dd-MMM-yy");
        txtToDate.Text = DateTime.Now.ToString("dd-MMM-yy");
        // Runs before the "uid" override below, so the swap list is built for the session user
        // with today's dates.
        GetSlvEmpList();
        if (Request.QueryString["uid"] != null)
            UserID = Request.QueryString["uid"].ToString();
        objLeaveController.FillCompleteDayList(UserID, "E", ref dpType1);
        objLeaveController.FillCompleteDayList(UserID, "E", ref dpType2);
        objLeaveController.FillHalfDayList(UserID, "E", ref dpHalfType1);
        objLeaveController.FillHalfDayList(UserID, "E", ref dpHalfType2);
        FillFromLeaveType();
        // Runs after the day-type lists are filled, because it may set their Value for weekend
        // dates.
        CheckDate();

        // "0" has to be one of the values FillHalfDayList added to each list.
        dpHalfType1.SelectedValue = "0";
        dpHalfType2.SelectedValue = "0";

        GetVirtualLeave();

        if (Request.QueryString["mode"] != null && Request.QueryString["mode"].ToString() != string.Empty)
        {
            // Any non-empty "mode" value gives the same result: one more than
            // ModeType.Table_Coff_Tracer.
            _mode = ((int)ModeType.Table_Coff_Tracer + 1);
          
        }

        objLeaveController.FillEmergencyType(ref dpSLMode, _mode);

    }

    private void FillFromLeaveType()
    {
        objLeaveController.FillLeaveType(ddlLeaveType, UserID);
        // The first selected leave-type value must be an integer. An empty list gives an empty
        // string and Convert.ToInt32 throws FormatException.
        int min = Convert.ToInt32(ddlLeaveType.SelectedValue);
        hdnPlanLeaveConstraint.Value = objLeaveController.GetPlanLeaveDate(min, UserID).ToString();
        string year = objLeaveController.GetYear().ToString();
        lblYear.Text = year;
        // Both the year label and lblHostory show the same year from GetYear.
        lblHostory.Text = year;
    }

    private void ApplyLeave()
    {
        // The JSON is built before the menu-policy check. A false result throws, and
        // btnApply_Click catches it, so nothing is saved.
        string data = ModelValue();
        if (GLOBALMETHOD.CheckMenuPolicy(UserID,"0") == false)
            throw new Exception("Requested Menu is in-activated");

        objLeaveController.Save(data, UserID);
    }

    private void ApplyCoAdjustment()
    {
        string data = ModelValue();
        // The quota check uses the selected leave-type value. When it fails, the exception message
        // is shown through btnApply_Click and nothing is saved.
        if (objLeaveController.IsValidLeaveQuota(UserID, ddlLeaveType.SelectedValue.ToString()))
        {
            objLeaveController.Save(data, UserID);
        }
        else
        {
            throw new Exception("Insufficient Leave Balance");
        }

    }

    private string ModelValue()
    {
        // AttachValue returns a new string each time, so every call below must reassign rtn or its
        // field is lost.
        string rtn = Dalvazo.Common.Utils.SJsonHandling.GetEmptyObject();

        string sLeaveDesc = hdnLeaveDesc.Value;
        // hdnLeaveDesc must hold at least two comma-separated parts. For "X,7", LeaveTypeDesc is
        // "X" and LeaveTypeId is "7". With no comma, aryLeaveDesc[1] throws
        // IndexOutOfRangeException.
        string[] aryLeaveDesc = sLeaveDesc.Split(',');


        string empCode = txtEmpCode.Text;
        string reportTo = hdnReportTo.Value;

        string FormUserid = Request.QueryString["uid"];
        // When a "uid" query value is present, UserID is reset to the session user, so the UserId
        // field below comes from the session.
        if (!string.IsNullOrEmpty(FormUserid)) { UserID = ((User)Session["User"]).UserID; }

        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "AppliedFor", "self");  //----------------------------MASTER---------------------------
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "STATUS", (IsConstraint == false) ? "INSERT" : "UPDATE");  
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "UserId", UserID);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "empcode", empCode);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "reportto", reportTo);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveType", ddlLeaveType.SelectedItem.Text);

        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveTypeDesc", aryLeaveDesc[0].ToString());

        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "Emergency", dpSLMode.SelectedValue);
        // The date-picker value is formatted with the same dd-MMM-yy pattern as the from and to
        // dates.
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "COAdjDATE", txtCohdnFromDate.SelectedDate.ToString("dd-MMM-yy"));
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "Reason", dpUDLeaveType.SelectedValue);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LvMode", 1);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveTypeId", aryLeaveDesc[1]);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "TypeId", dpType1.Value);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "HalfTypeId", dpHalfType1.SelectedValue);
        // Reads the text of the selected start-day item; a SelectedIndex of -1 would throw here.
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "Type", dpType1.Items[dpType1.SelectedIndex].Text);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "HalfType", dpHalfType1.SelectedValue);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "ActionLog", string.Empty);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveDOCID", "loveportal");
        // Whatever lblDays last held, whether set by client script or by CalcLeaveDays.
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveDAYS", lblDays.Value);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "DOCPath", string.Empty);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "DOCFileName", string.Empty);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveFromDate", txtFromDate.Text.ToString());
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveToDate", txtToDate.Text.ToString());


        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveRemarks", txtRemarks.Text);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "Host_Address", hdnRequestIP.Value);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveStatus", objLeaveController.LeaveAuth.TempLeave.ToString());
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "ConstraintID", hdnConstraintId.Value);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "PlanLeave", 0);
        // "E" in the emergency list gives Kind 4; any other selection gives 1.
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "Kind", (dpSLMode.SelectedValue == "E") ? 4 : 1);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveCode", ddlLeaveType.SelectedValue);
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "PerkDate", txtPerkDate.Text.ToString());
        rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "LeaveQuery", "Additional Details in CC");


        if (IsConstraint)
        {
            rtn = Dalvazo.Common.Utils.SJsonHandling.AttachValue(rtn, "MID", "Update");
        }

        return rtn;
    }

    public void GetVirtualLeave()
    {

        VirtualLeaveType leaveType = new VirtualLeaveType();
        // Only the first returned row is used. An empty result sets all five labels to "0".
        List<VirtualLeave> vleave = leaveType.GetVirtualLeave(UserID, txtFromDate.Text, txtToDate.Text); if (vleave.Count == 0)
        {
            lblVirtualMAL.Text = "0"; lblVirtualCOFF.Text = "0"; lblVirtualEL.Text = "0"; lblVirtualMedLeave.Text = "0"; lblLWP.Text = "0";
        }
        else
        {
            lblVirtualMAL.Text = vleave[0].MAL.ToString();
            lblVirtualCOFF.Text = vleave[0].CL.ToString();
            lblVirtualEL.Text = vleave[0].EL.ToString();
            lblVirtualMedLeave.Text = vleave[0].MEDICAL.ToString();
            lblLWP.Text = vleave[0].LWP.ToString();
        }
    }
    /// <summary>
    /// Sends the current dates, day count, start-day type and half type to LeaveSwap. The first
    /// table of the result is bound to the grid, and an empty table binds null. hdnEmpList tells
    /// the client whether any rows came back. The result must contain at least one table.
    /// </summary>
    public void GetSlvEmpList()
    {
        VirtualLeaveType.VirtualLeaves vl = new VirtualLeaveType.VirtualLeaves();
        vl.FromDate = txtFromDate.Text;
        vl.ToDate = txtToDate.Text;
        vl.Tday = lblDays.Value;
        vl.Type = dpType1.Value;
        vl.HaldTypeId = dpHalfType1.SelectedValue;
        vl.UserID = UserID;

        VirtualLeaveType lovLeave = new VirtualLeaveType();
        DataSet olv = lovLeave.LeaveSwap(vl);

        grdSlvsLivesEmployees.DataSource = (olv.Tables[0].Rows.Count == 0) ? null : olv.Tables[0];
        grdSlvsLivesEmployees.DataBind();

        hdnEmpList.Value = (olv.Tables[0].Rows.Count == 0) ? "false" : "true";
    }

    #endregion Methods...

    /// <summary>
    /// Checks the date is under holidays or not
    /// </summary>
    public void CheckDate()
    {
        // An empty date box skips its block. Otherwise Convert.ToDateTime parses it with the
        // current culture and throws on text it cannot read.
        if (txtFromDate.Text.ToString() != "")
        {
            lblFromDay.Text = Convert.ToDateTime(txtFromDate.Text.ToString()).DayOfWeek.ToString();

            lblFromDay.CssClass = (lblFromDay.Text == "Saturday" || lblFromDay.Text == "Sunday" ) ? "lblGreyPadd" : "lblPadd";

            // A weekend start date forces dpType1 to "H", locks it and disables its half-day list.
            if (lblFromDay.Text == "Saturday" || lblFromDay.Text == "Sunday")
            {
                dpType1.Value = "H";
                dpType1.Disabled = true;
                dpHalfType1.Enabled = false;
            }
            else
            {
                // Runs only when dpType1 was locked by an earlier weekend date. It restores "F",
                // unlocks the select and updates the half-day lists.
                if (dpType1.Disabled)
                {
                    dpType1.Value = "F";
                    dpType1.Disabled = false;
                    if (dpType2.Value == "F" && dpType1.Value == "F")
                    {
                        dpHalfType1.Enabled = false;
                        dpHalfType2.Enabled = false;
                    }
                    else
                        dpHalfType1.Enabled = true;
                }
            }
        }
        if (txtToDate.Text.ToString() != "")
        {
            lblToDay.Text = Convert.ToDateTime(txtToDate.Text.ToString()).DayOfWeek.ToString();
            lblToDay.CssClass = (lblToDay.Text == "Saturday" || lblToDay.Text == "Sunday" ) ? "lblGreyPadd" : "lblPadd";

            // Same weekend rule for the to date: dpType2 becomes "H", is locked, and its half-day
            // list is disabled.
            if (lblToDay.Text == "Saturday" || lblToDay.Text == "Sunday")
            {
                dpType2.Value = "H";
                dpType2.Disabled = true;
                dpHalfType2.Enabled = false;
            }
            else
            {
                if (!dpType2.Disabled)
                {
                    dpType2.Value = "F";
                    dpType2.Disabled = false;
                    if (dpType2.Value == "F" && dpType1.Value == "F")
                    {
                        dpHalfType1.Enabled = false;
                        dpHalfType2.Enabled = false;
                    }
                    else
                        dpHalfType2.Enabled = true;
                }
            }



        }
    }

    /// <summary>
    /// Calculate the leave days.
    /// </summary>
    /// <param name="fromDate">From Date</param>
    /// <param name="toDate">To Date</param>
    private void CalcLeaveDays(string fromDate, string toDate)
    {
        //Variables
        double hdays = 0;
        double days = 0;
        int totalDays = 0;
        DateTime fDate, tDate;

        //check that blank value in textbox
        if (fromDate != "" && toDate != "")
        {
            // Both dates are parsed with Convert.ToDateTime. The count below is inclusive: equal
            // dates give 1, and a Monday-to-Friday range gives 5.
            fDate = Convert.ToDateTime(fromDate);
            tDate = Convert.ToDateTime(toDate);

            //check that date is valid or not
            if (fDate <= tDate)
            {
                //get total days count
                totalDays = (tDate - fDate).Days + 1;

                //set LeaveEntity

                lv.FromDate = (DateTime)fDate;
                // LvDays receives only UserID and totalDays, so the dates and day types it works
                // with are the values set on lv here, before the call.
                lv.ToDate = (DateTime)tDate;
                lv.FromHalf = dpType1.Value;
                lv.ToHalf = dpType2.Value;

                pay = new Leave.BL.Controller.PaySlip();

                if (pay.IsHolidaySettled(UserID, fDate) == true)
                {
                    days = Convert.ToDouble(lv.LvDays(UserID, totalDays));
                }
                else
                {
                    days = Convert.ToDouble(lv.LvDays(UserID, totalDays));
                }
                // The computed count is written back to the posted text input.
                lblDays.Value = days.ToString();
            }
            else
            {
                lblDays.Value = "0";
                // Both alerts use the key "DateAlert", and a key registered twice in one request
                // is emitted once.
                Page.RegisterStartupScript("DateAlert", "<script language=javascript>alert('End Date should not be less than Start Date')</script>");
            }
        }
        else
        {
            // An empty from or to date also resets the count to "0" and asks the user to pick
            // dates.
            lblDays.Value = "0";
            Page.RegisterStartupScript("DateAlert", "<script language=javascript>alert('Please Select Dates')</script>");
        }

    }
}
