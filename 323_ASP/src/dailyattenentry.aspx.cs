/*
 * Lets a user review and enter one day's attendance for the employees listed in the paged
 * GridView1, with the date, connection provider, filters and feature flags taken from Session.
 * Page_Load rebinds SqlDataSource1 on every request and keeps its table in gvdt. RowDataBound
 * shapes each row, and CallFill then overlays stored attendance, weekly offs, holidays and
 * recorded entries onto the row controls. btnSave_Click walks the visible rows and updates,
 * deletes or inserts each day's record, optionally registering approved in/out punches. It then
 * applies day locks, moves to the next page and calls CallFill again, while hidden fields carry
 * settings read on first load across postbacks.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Net;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

public partial class DailyAttenEntry : System.Web.UI.Page {
    string[] mDate;
    /// <summary>
    /// Attendance service object. CallFill, btnSave_Click, GridView1_SelectedIndexChanged and
    /// SqlDataSource2_Init each replace it with a fresh instance built from Session["Provider"]
    /// before using it.
    /// </summary>
    SpineAttendance.DailyAttendance objAttendence;
    /// <summary>
    /// Daily attendance record object. btnSave_Click and btnDayLock_Click each create it anew, and
    /// btnSave_Click reassigns its properties row by row before every update, insert or delete
    /// call, so a property that a branch does not assign is not reset for that row.
    /// </summary>
    HRLeave.DailyAtten obj;
    /// <summary>
    /// Employee details object; CallFill reads CardPunch from it for each stored record that
    /// matches a grid row.
    /// </summary>
    BridaFen.EmpInfo objEmpInfo;
    /// <summary>
    /// Setup object; CallFill loads AttendanceSetup into it, and Page_Load reads KeepOgInOutReg,
    /// CaptureMaxTemp and CaptureTemp from it on first load.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetup;
    /// <summary>
    /// Table behind SqlDataSource1, refilled in Page_Load on every request. It holds the employees
    /// of all pages, and RowDataBound indexes it by page position to set each employee name link.
    /// </summary>
    DataTable gvdt;
    /// <summary>
    /// Cell and column positions in GridView1, in column order. Cells are read and written and
    /// columns shown or hidden only through these indexes, so they must follow the grid's column
    /// layout exactly.
    /// </summary>
    const int cIndicator = 0;
    const int cEmpCode = 1;
    const int cEmpName = 2;
    const int cEmpTCode = 3;
    const int cEmpJoinDt = 4;
    const int cDaType1 = 5;
    const int cTxtType = 6;
    const int cDaType2 = 7;
    const int cTxtOt = 8;
    const int cTxtLt = 9;
    const int cChkInTimeApr = 10;
    const int cChkOutTimeApr = 11;
    const int cInTime = 12;
    const int cOutTime = 13;
    const int cShiftInTime = 14;
    const int cShiftOutTime = 15;
    const int cInOutTime = 16;
    const int cShiftInOutTime = 17;
    const int cLateMark = 18;
    const int cTotHrs = 19;
    const int cShiftId = 20;
    const int cChkDayLock = 21;
    const int cBodyTemp = 22;
    const int cNightshift = 23;


    #region "Events"
    /// <summary>
    /// Saves the visible page's rows for the date in Session["FromDate"]. For each row it completes
    /// shift data, derives in and out date-times, validates body temperature, and then either
    /// updates or deletes an existing record (found through DvEmp) or inserts a new one when a type
    /// is chosen. A validation error stops the loop with a message after earlier rows were already
    /// written. Any exception puts its message in GlobalFunctions.GErrorMsg and redirects to the
    /// error page.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        decimal bodyTemp;
        bool chkIntimezero, ChkOuttimezero, nightshift;
        int i;
        DropDownList cmbType, daType2;
        DataSet ds, dstype = new DataSet(), dsNightShift;
        DataView DvEmp, DvType = new DataView();
        int nRow;
        bool boolSave = false;
        int k;
        LinkButton lnkEmpName1;
        string captionMsg;
        StringBuilder sb = new StringBuilder();
        i = 0;
        captionMsg = "";
        TextBox txtType, txtOT, txtLT, txtBodyTemp;
        bool captureBodyTemp;
        string title;
        string empCode;
        
        try
        {
            // Both objects use the connection named by Session["Provider"]. obj is reused for
            // every row and objAttendence for every punch.
            obj = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
            objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // The value comes from the hidden field filled on first load, because settings are not
            // reread on postback.
            obj.KeepOgInOutReg = hdnKeepOgInOutReg.Value;
            ds = new DataSet();
            ds.Tables.Clear();
            // Dt is set before Fill_DailyAtten loads the stored daily records for this date. The
            // same type/date condition is used as in CallFill, so both see the same records.
            obj.Dt = Convert.ToDateTime(Session["FromDate"]);
            ds = obj.Fill_DailyAtten(getAttetTypeFilterCondi());
            // DvEmp is later narrowed to one employee at a time to decide between update or delete
            // and insert.
            DvEmp = new DataView(ds.Tables[0]);
            // Maps each user-facing type (UserAttenType) to its internal code (SpineType). When
            // the call returns null, DvType is left without a table.
            dstype = objAttendence.FillAttenType(false);
            if (dstype != null)
            {
                DvType.Table = dstype.Tables[0];
            }
            // GridView1.Rows holds only the rows of the current page, so one save covers one page.
            for (nRow = 0; nRow <= GridView1.Rows.Count - 1; nRow++)
            {
                boolSave = false;

                // The employee code cell must hold an integer; any other text throws and ends in
                // the catch.
                obj.EmpCode = Convert.ToInt32(GridView1.Rows[nRow].Cells[(int)cEmpCode].Text);
                //For getting shift details night shift details
                obj.Dt = Convert.ToDateTime(Session["FromDate"]);
                dsNightShift = new DataSet();
                // Shift details are fetched for each row. The returned columns come in S- and
                // N-prefixed sets, and the weekday of Dt chooses between them.
                dsNightShift = obj.GetShiftDetails(obj.EmpCode, obj.Dt);
                if (dsNightShift != null)
                {
                    // Only blank shift time cells and a missing shift id are filled from the shift
                    // row. A shift id counts as missing when it is blank or "0", which is what
                    // CallFill writes for none. The night-shift flag is overwritten by every
                    // returned row, so with several rows the last one decides it.
                    for (k = 0; k <= dsNightShift.Tables[0].Rows.Count - 1; k++)
                    {
                        // Saturday uses the S columns; every other weekday uses the N columns.
                        if (obj.Dt.DayOfWeek == DayOfWeek.Saturday)
                        {
                            if (GridView1.Rows[nRow].Cells[(int)cShiftInTime].Text == "")
                            {
                                GridView1.Rows[nRow].Cells[(int)cShiftInTime].Text = SpineCommon.GlobalFunctions.FormatTime(dsNightShift.Tables[0].Rows[k]["SInTime"].ToString(), 106);
                            }
                            if (GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text == "")
                            {
                                GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dsNightShift.Tables[0].Rows[k]["SOutTime"]), 106);
                            }
                            if (GridView1.Rows[nRow].Cells[(int)cShiftId].Text == "0" | GridView1.Rows[nRow].Cells[(int)cShiftId].Text == "")
                            {
                                GridView1.Rows[nRow].Cells[(int)cShiftId].Text = dsNightShift.Tables[0].Rows[k]["SShiftId"].ToString();
                            }
                            GridView1.Rows[nRow].Cells[(int)cNightshift].Text = dsNightShift.Tables[0].Rows[k]["Snightshift"].ToString();
                           
                        }
                        else
                        {
                            if (GridView1.Rows[nRow].Cells[(int)cShiftInTime].Text == "")
                            {
                                GridView1.Rows[nRow].Cells[(int)cShiftInTime].Text = SpineCommon.GlobalFunctions.FormatTime(dsNightShift.Tables[0].Rows[k]["NInTime"].ToString(), 106);
                            }
                            if (GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text == "")
                            {
                                GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dsNightShift.Tables[0].Rows[k]["NOutTime"]), 106);
                            }
                            if (GridView1.Rows[nRow].Cells[(int)cShiftId].Text == "0" | GridView1.Rows[nRow].Cells[(int)cShiftId].Text == "")
                            {
                                GridView1.Rows[nRow].Cells[(int)cShiftId].Text = dsNightShift.Tables[0].Rows[k]["NShiftId"].ToString();
                            }
                            GridView1.Rows[nRow].Cells[(int)cNightshift].Text = dsNightShift.Tables[0].Rows[k]["Nnightshift"].ToString();

                        }
                    }
                }
                // Only the exact text "Y" turns the flag on. The flag moves out-time dates to the
                // next day below.
                if ((GridView1.Rows[nRow].Cells[(int)cNightshift].Text) == "Y")
                {
                    nightshift = true;
                }
                else
                {
                    nightshift = false;
                }
                CheckBox chkInTimeApr = (CheckBox) GridView1.Rows[nRow].FindControl("chkInTimeApr");
                CheckBox chkOutTimeApr = (CheckBox) GridView1.Rows[nRow].FindControl("chkOutTimeApr");
                lnkEmpName1 = (LinkButton) GridView1.Rows[nRow].FindControl("LnkEmpName1");
                // Approval flags are assigned only when the checkbox is found in the row;
                // otherwise this row does not assign them.
                if (chkInTimeApr != null)
                {
                    obj.InTimeApprov =Convert.ToString( Interaction.IIf(chkInTimeApr.Checked, "Y", "N"));
                }
                if (chkOutTimeApr != null)
                {
                    obj.OutTimeApprov =Convert.ToString( Interaction.IIf(chkOutTimeApr.Checked, "Y", "N"));
                }
                // Conversion.Val reads the leading number of the text and gives 0 for blank or
                // non-numeric text, so "" becomes 0 and "1.5" becomes 1.5.
                obj.LateMark = Conversion.Val(GridView1.Rows[nRow].Cells[(int)cLateMark].Text + "");
                // An empty time cell yields Dt itself (midnight), which CallFill later shows as
                // blank because it hides "12:00 AM". Otherwise the time text is appended to
                // Conversions.ToString(Dt), which for a date without a time part holds only the
                // date, so "09:15 AM" gives 09:15 on Dt.
                if (obj.InTimeApprov == "Y")
                {
                    if (GridView1.Rows[nRow].Cells[(int)cOutTime].Text == "")
                    {
                        obj.InTime = obj.Dt;
                    }
                    else
                    {
                        obj.InTime = Convert.ToDateTime(Conversions.ToString(obj.Dt) + " " + GridView1.Rows[nRow].Cells[(int)cOutTime].Text);
                        obj.LateMark = Conversion.Val(GridView1.Rows[nRow].Cells[(int)cLateMark].Text + "");
                    }
                }
                else if (GridView1.Rows[nRow].Cells[(int)cInTime].Text == "")
                {
                    obj.InTime = obj.Dt;
                }
                else
                {
                    obj.InTime = Convert.ToDateTime(Conversions.ToString(obj.Dt) + " " +GridView1.Rows[nRow].Cells[(int)cInTime].Text);
                    obj.LateMark = Conversion.Val(GridView1.Rows[nRow].Cells[(int)cLateMark].Text + "");
                }


                // The out time's base date is Dt, or Dt plus one day for a night shift. With Dt at
                // 00:00 and out text "06:00 AM", a night-shift row gets 06:00 on the next day. A
                // blank cell leaves the base date at midnight.
                if (obj.OutTimeApprov == "Y")
                {
                    if (GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text == "")
                    {
                        obj.OutTime = Convert.ToDateTime(Interaction.IIf(nightshift, obj.Dt.AddDays(1), obj.Dt));
                    }
                    else
                    {
                        obj.OutTime = Convert.ToDateTime(Conversions.ToString(Interaction.IIf(nightshift, obj.Dt.AddDays(1), obj.Dt)) + " " + GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text);
                        obj.LateMark = Conversion.Val(GridView1.Rows[nRow].Cells[(int)cLateMark].Text + "");
                    }
                }
                else if (GridView1.Rows[nRow].Cells[(int)cOutTime].Text == "")
                {
                    obj.OutTime = Convert.ToDateTime(Interaction.IIf(nightshift, obj.Dt.AddDays(1), obj.Dt));
                }
                else
                {
                    obj.OutTime = Convert.ToDateTime(Conversions.ToString(Interaction.IIf(nightshift, obj.Dt.AddDays(1), obj.Dt))+ " " + GridView1.Rows[nRow].Cells[(int)cOutTime].Text);
                    obj.LateMark = Conversion.Val(GridView1.Rows[nRow].Cells[(int)cLateMark].Text + "");
                }
                // The filter is cleared and set to this employee; Count > 0 means a stored record
                // exists for the date.
                DvEmp.RowFilter = "";
                DvEmp.RowFilter = "emp_code=" + Convert.ToInt32(GridView1.Rows[nRow].Cells[(int)cEmpCode].Text);
                cmbType = (DropDownList) GridView1.Rows[nRow].FindControl("DropDownList1");
                txtBodyTemp = (TextBox) GridView1.Rows[nRow].FindControl("txtBodyTemp");
                bodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text));
                CheckBox chkDayLock = (CheckBox) GridView1.Rows[nRow].FindControl("chkDayLock");

                // Temperature is validated only when capture is on and the row's lock box is
                // enabled. CallFill disables that box on locked days.
                if (hdnCaptureTemp.Value == "Y" & chkDayLock.Enabled)
                {
                    captureBodyTemp = false;
                    title = string.Empty;
                    empCode = GridView1.Rows[nRow].Cells[cEmpTCode].Text;
                    // ValidateBodyTemp returns false for a value it rejects and reports through
                    // its ref arguments whether the value may still be saved (captureBodyTemp) and
                    // an error text (title). A savable value adds entry number i to sb for the
                    // popup. Otherwise the error is shown and the method returns, leaving rows
                    // already processed on this page saved.
                    if ((!General.ValidateBodyTemp(txtBodyTemp.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref title, ref captureBodyTemp)))
                    {
                        if (captureBodyTemp)
                        {
                            hdnShowPopup.Value = "1";
                            captionMsg = SpineCommon.GlobalFunctions.CreateBodyTempMessage(lnkEmpName1.Text, GridView1.Rows[nRow].Cells[(int)cEmpTCode].Text, txtBodyTemp.Text, Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6)), i, false, ref sb, true);
                            i = i + 1;
                        }
						else
						{
							Message.ShowError(this, "* For Employee " + lnkEmpName1.Text + " - " + empCode+" "+title, "Error");
							return;
						}
                    }
                }
                // With an existing record the row is either deleted or updated. Without one, a
                // record is inserted only when a type other than "---" is chosen, and all other
                // rows are skipped.
                if (DvEmp.Count > 0 )
                {
                    // A type text equal to this marker removes the stored record for the day
                    // instead of updating it.
                    if (cmbType.Text == " - --")
                    {
                        obj.Delete_DailyAtten();
                    }
                    else
                    {
                        obj.UDAType1 = cmbType.Text;
                        // With alternate types on, a second type other than "---" combined with
                        // portion 1 is rejected. A portion other than 1 with second type "---" is
                        // kept as entered. Any other pair is stored as portion 1 with "---":
                        // portion 0.5 with "---" keeps 0.5, while portion 0.5 with a second type
                        // set stores 1 and "---".
                        if (Convert.ToString(Session["AltType"]) == "Y")
                        {
                            txtType = (TextBox) GridView1.Rows[nRow].FindControl("txtType");
                            daType2 = (DropDownList) GridView1.Rows[nRow].FindControl("DAType2");
                            if (daType2.Text != "---" & Conversion.Val(txtType.Text) == 1)
                            {
                                Message.ShowError(this, "Please check User Type 2, type 2 should be --- for Portion 1", "Error");
                                return;
                            }
                            if (Convert.ToDouble(txtType.Text) != 1 & daType2.Text == "---")
                            {
                                obj.Portion = (float) Conversion.Val(txtType.Text);
                                obj.UDAType2 = daType2.Text;
                            }
                            else
                            {
                                obj.Portion = 1;
                                obj.UDAType2 = "---";
                            }
                        }
                        else
                        {
                            obj.Portion = 1;
                            obj.UDAType2 = "---";
                        }
                        // OtHrs and NotHrs come from the row only when OT details are on, and Val
                        // turns blanks into 0. Otherwise both are stored as 0.
                        if (Convert.ToString(Session["OTDetails"]) == "Y")
                        {
                            txtOT = (TextBox) GridView1.Rows[nRow].FindControl("txtOT");
                            txtLT = (TextBox) GridView1.Rows[nRow].FindControl("txtLT");
                            //update OT and NOT
                            obj.OtHrs = (float) Conversion.Val(txtOT.Text);
                            obj.NotHrs = (float) Conversion.Val(txtLT.Text);
                        }
                        else
                        {
                            obj.OtHrs = 0;
                            obj.NotHrs = 0;
                        }
                        // Each user type is translated to its internal code through DvType. A user
                        // type with no row in the mapping table becomes "---".
                        DvType.RowFilter =  "UserAttenType='" + obj.UDAType1 + "'";
                        DvType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (DvType.Count > 0)
                        {
                            obj.DAType1 = DvType[0]["SpineType"].ToString();
                        }
                        else
                        {
                            obj.DAType1 = "---";
                        }
                        DvType.RowFilter = "UserAttenType='" + obj.UDAType2 + "'";
                        DvType.RowStateFilter = DataViewRowState.CurrentRows;
                        if (DvType.Count > 0)
                        {
                            obj.DAType2 = DvType[0]["SpineType"].ToString();
                        }
                        else
                        {
                            obj.DAType2 = "---";
                        }

                        // BodyTemp is saved whenever capture is on, even for locked rows, because
                        // the lock only gates the validation above.
                        if (hdnCaptureTemp.Value == "Y")
                        {
                            obj.SaveBodyTemp = true;
                            obj.BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text));
                        }
                        else
                        {
                            obj.SaveBodyTemp = false;
                            obj.BodyTemp = 0;
                        }

                        // The day record is updated first; approved times are then also written as
                        // punches.
                        obj.Update_DailyAtten();
                        // An approved in time becomes a punch. Unless the original in/out register
                        // is kept, a full entry is saved with the client IP, the host name
                        // resolved from REMOTE_ADDR, DayLock 1 and day calculation "Y". When the
                        // out time is also approved, these are set to 0 and "N", leaving
                        // calculation and lock to the out punch saved next. With the register
                        // kept, UpdateDailyAttendance2015 writes the time directly.
                        if (obj.InTimeApprov == "Y")
                        {
                            if (hdnKeepOgInOutReg.Value != "Y")
                            {
                                objAttendence.EmpCode = obj.EmpCode;
                                objAttendence.AttenDate = obj.Dt;
                                objAttendence.EntryTime = obj.InTime;
                                objAttendence.InOutType = "I";
                                objAttendence.OfficeWork = "T";
                                objAttendence.UserIPAddress = Request.UserHostAddress;
                                objAttendence.UserMacName = Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                                objAttendence.LoginSysUser = "";
                                objAttendence.CalcDayInst_WebAtten = "Y";
                                objAttendence.DayLock = 1;
                                if (obj.OutTimeApprov == "Y")
                                {
                                    objAttendence.CalcDayInst_WebAtten = "N";
                                    objAttendence.DayLock = 0;
                                }
                                #region "If body temp is caputured"
                                if (hdnCaptureTemp.Value == "Y")
                                {
                                    // A new capture object is attached before each save so the
                                    // body temperature travels with the punch.
                                    objAttendence.objAttenCaptureBodyTemp = new SpineAttendance.AttenCaptureBodyTemp();
                                    objAttendence.objAttenCaptureBodyTemp.CaptureBodyTemp = true;
                                    objAttendence.BodyTemp = obj.BodyTemp;
                                }
                                else
                                {
                                    objAttendence.BodyTemp = 0;
                                }

                                #endregion
                                objAttendence.SaveAttendenceNew();
                            }
                            else
                            {
                                objAttendence.UpdateDailyAttendance2015(obj.EmpCode, obj.Dt, "I", obj.InTime, null, null, false);
                            }

                        }
                        // An approved out time is registered the same way, dated the next day for
                        // a night shift. In the full-entry case it always carries DayLock 1 and
                        // calculation "Y".
                        if (obj.OutTimeApprov == "Y")
                        {
                            if (hdnKeepOgInOutReg.Value != "Y")
                            {
                                objAttendence.EmpCode = obj.EmpCode;
                                objAttendence.AttenDate = Convert.ToDateTime(Interaction.IIf(nightshift, obj.Dt.AddDays(1), obj.Dt));
                                objAttendence.EntryTime = obj.OutTime;
                                objAttendence.InOutType = "O";
                                objAttendence.OfficeWork = "T";
                                objAttendence.UserIPAddress = Request.UserHostAddress;
                                objAttendence.UserMacName = Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                                objAttendence.LoginSysUser = "";
                                objAttendence.CalcDayInst_WebAtten = "Y";
                                objAttendence.DayLock = 1;

                                #region "If body temp is caputured"
                                if (hdnCaptureTemp.Value == "Y")
                                {
                                    objAttendence.objAttenCaptureBodyTemp = new SpineAttendance.AttenCaptureBodyTemp();
                                    objAttendence.objAttenCaptureBodyTemp.CaptureBodyTemp = true;
                                    objAttendence.BodyTemp = obj.BodyTemp;
                                }
                                else
                                {
                                    objAttendence.BodyTemp = 0;
                                }

                                #endregion


                                objAttendence.SaveAttendenceNew();
                            }
                            else
                            {
                                objAttendence.UpdateDailyAttendance2015(obj.EmpCode, Convert.ToDateTime(Interaction.IIf(nightshift,obj.Dt.AddDays(1),obj.Dt)), "O", obj.OutTime, null, null, false);
                            }
                        }

                    }
                }
                else if (cmbType.Text != "---")
                {
                    obj.UDAType1 = cmbType.Text;
                    if (Convert.ToString(Session["AltType"]) == "Y")
                    {
                        txtType = (TextBox) GridView1.Rows[nRow].FindControl("txtType");
                        daType2 = (DropDownList) GridView1.Rows[nRow].FindControl("DAType2");
                        if ( daType2.Text != "---" & Conversion.Val(txtType.Text)== 1 )
                        {
                            Message.ShowError(this, "Please check User Type 2, type 2 should be --- for Portion 1", "Error");
                            return;
                        }
                        obj.UDAType2 = daType2.Text;
                        obj.Portion = Convert.ToSingle(txtType.Text);
                    }
                    else
                    {
                        obj.UDAType2 = "---";
                        obj.Portion = 1;
                    }
                    if (Convert.ToString(Session["OTDetails"]) == "Y")
                    {
                        txtOT = (TextBox) GridView1.Rows[nRow].FindControl("txtOT");
                        txtLT = (TextBox) GridView1.Rows[nRow].FindControl("txtLT");
                        obj.OtHrs = Convert.ToSingle(txtOT.Text);
                        obj.NotHrs = Convert.ToSingle(txtLT.Text);
                    }
                    else
                    {
                        obj.OtHrs = 0;
                        obj.NotHrs = 0;
                    }
                    // Shift in and out times are sent with the insert. They are built like the
                    // actual times above, with the out date moved to the next day for a night
                    // shift.
                    if (GridView1.Rows[nRow].Cells[(int)cShiftInTime].Text == "")
                    {
                        obj.ShiftInTime = obj.Dt;
                    }
                    else
                    {
                        obj.ShiftInTime = Convert.ToDateTime(Conversions.ToString(obj.Dt) + " " + GridView1.Rows[nRow].Cells[(int)cShiftInTime].Text);
                    }
                    if (GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text == "")
                    {
                        obj.ShiftOutTime = Convert.ToDateTime(Interaction.IIf(nightshift, obj.Dt.AddDays(1), obj.Dt));
                    }
                    else
                    {
                        obj.ShiftOutTime = Convert.ToDateTime(Conversions.ToString(Interaction.IIf(nightshift, obj.Dt.AddDays(1) , obj.Dt)) + " " + GridView1.Rows[nRow].Cells[(int)cShiftOutTime].Text);
                    }
                    // ShiftId is assigned only when the cell has text; CallFill writes "0" when
                    // there is no shift.
                    if (GridView1.Rows[nRow].Cells[(int)cShiftId].Text != "")
                    {
                        obj.ShiftId = Convert.ToInt32(GridView1.Rows[nRow].Cells[(int)cShiftId].Text);
                    }
                    DvType.RowFilter="UserAttenType='" + obj.UDAType1 + "'";
                    DvType.RowStateFilter = DataViewRowState.CurrentRows;
                    if (DvType.Count > 0)
                    {
                        obj.DAType1 = DvType[0]["SpineType"].ToString();
                    }
                    else
                    {
                        obj.DAType1 = "---";
                    }
                    DvType.RowFilter =  "UserAttenType='" + obj.UDAType2 + "'";
                    DvType.RowStateFilter = DataViewRowState.CurrentRows;
                    if (DvType.Count > 0)
                    {
                        obj.DAType2 = DvType[0]["SpineType"].ToString();
                    }
                    else
                    {
                        obj.DAType2 = "---";
                    }
                    txtBodyTemp = (TextBox)GridView1.Rows[nRow].FindControl("txtBodyTemp");
                    bodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text));
                    chkDayLock = (CheckBox)GridView1.Rows[nRow].FindControl("chkDayLock");
                    // Body temperature is flagged for saving only when capture is on and the row
                    // is unlocked; otherwise SaveBodyTemp and BodyTemp are not assigned for this
                    // row.
                    if (hdnCaptureTemp.Value == "Y" & chkDayLock.Enabled )
                    {
                        obj.SaveBodyTemp = true;
                        obj.BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text));
                    }
                    obj.Insert_DailyAtten();
                    // After the insert, the day is updated through the attendance object whenever
                    // either actual time cell has text. & is a non-short-circuit AND on bools, so
                    // the negation is true unless both cells are blank.
                    if (!(GridView1.Rows[nRow].Cells[(int)cInTime].Text == "" & GridView1.Rows[nRow].Cells[(int)cOutTime].Text == ""))
                    {
                        objAttendence.UpdateDailyAttendance(obj.EmpCode, obj.Dt, "O");
                    }

                }
            }
            // After all visible rows are handled, ticked rows are locked, the grid steps to the
            // next page unless it is on the last one, and CallFill refills the controls.
            Message.ShowSuccess(this, "Record saved successfully", "Success");
            // Reuses the day-lock handler, so rows whose lock box is ticked and still enabled get
            // locked after saving.
            btnDayLock_Click(sender, e);
            if (GridView1.PageCount > 0)
            {
                // PageIndex is zero-based; with 3 pages the move happens only from index 0 or 1.
                if (GridView1.PageIndex < GridView1.PageCount - 1)
                {
                    GridView1.PageIndex = GridView1.PageIndex + 1;
                    lblMsg.Text = "";
                }
            }
            CallFill();
            //This portion added for Body Temp handling
            if (hdnShowPopup.Value == "1")
            {
                // The final call closes the message built up in sb during the loop, and the script
                // opens the popup. The flag is then cleared so the next postback does not show it
                // again.
                captionMsg = SpineCommon.GlobalFunctions.CreateBodyTempMessage("", "", "", "", 0, true, ref sb, true);
                lblBodyTempMsg.Text = captionMsg;
                Page.ClientScript.RegisterStartupScript(Page.GetType(), "ShowPoup", "ShowRestorePopup();", true);
                hdnShowPopup.Value = "";
            }
        }
        catch (Exception ex)
        {
            // The message goes to GlobalFunctions.GErrorMsg here, while the other handlers use
            // Session["ErrorMsg"].
            SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;

            Response.Redirect("~/ErrorPage.aspx");
            
        }
    }

    /// <summary>
    /// Fills row controls with the same passes as CallFill but with a different late-mark rule and
    /// cell mapping. Stored LateMark goes to the cInOutTime cell, TotHrs to cShiftInOutTime and
    /// ShiftId to cLateMark. The late indicator is set when CalculateLateMarkOld, given LateHrs and
    /// EarlyHrs, returns more than 0. With Swapping setup "1" and a card-punch value of 0 or 1,
    /// that result is forced to 0.
    /// </summary>
    private void CallFill_Old()
    {
        CheckBox chkDayLock;
        DataRow dr;
        DropDownList cmbType;
        DropDownList DAType2 = default(DropDownList);
        DataSet ds = new DataSet();
        DataSet ds1;
        DataSet dsnightshift;
        DataView dv = new DataView();
        DataView dvAtenType;
        int i = default(int);
        int j = default(int);
        int k;
        int nRow;
        HRLeave.DailyAtten objAtten;
        bool nightshift;
        double LateHrs;
        TextBox txtType = default(TextBox);
        TextBox txtOT = default(TextBox);
        TextBox txtLT = default(TextBox);
        TextBox txtIndicator = default(TextBox);
        string StrWeeklyOffDays = "";
        ds1 = new DataSet();
        dvAtenType = new DataView();
        nightshift = false;
        objAtten = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
        objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetup.AttendanceSetup();
        try
        {
            // The default type, stored record, weekly off, holiday and recorded-entry passes run
            // in the same order as in CallFill.
            if (Convert.ToString(Session["DefaultVal"]) != "---")
            {
                if (GridView1.Rows.Count > 0)
                {
                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                    
                        cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                        if (Convert.ToString(Session["DefaultVal"]) != "---")
                        {
                            cmbType.Text = Convert.ToString(Session["DefaultVal"]);
                        }
                    }
                }
            }
            objAtten.Dt = Convert.ToDateTime(Session["FromDate"]);
            ds = objAtten.Fill_DailyAtten(getAttetTypeFilterCondi());
            ds1 = objAttendence.FillAttenType(false);
            if ((ds1 != null))
            {
                dvAtenType.Table = ds1.Tables[0];
            }
            foreach (DataRow dr_loopVariable in ds.Tables[0].Rows)
            {
                dr = dr_loopVariable;
                if (GridView1.Rows.Count > 0)
                {
                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                        cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                        if (Convert.ToString(Session["AltType"]) == "Y")
                        {
                            txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                            DAType2 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");  
                        }
                        if (Convert.ToString(Session["OTDetails"]) == "Y")
                        {
                            txtOT = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                            txtLT = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                        }
                        CheckBox chkintimeapr = (CheckBox)GridView1.Rows[i].FindControl("chkInTimeApr");
                        CheckBox chkouttimeapr = (CheckBox)GridView1.Rows[i].FindControl("chkOutTimeApr");
                        txtIndicator = (TextBox)GridView1.Rows[i].FindControl("txtIndicator");
                        if (dr["emp_code"].ToString() == GridView1.Rows[i].Cells[(int)cEmpCode].Text)
                        {
                            objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(dr["emp_code"].ToString()));
                            if ((objEmpInfo.CardPunch) != null)
                            {
                                j = Convert.ToInt32(objEmpInfo.CardPunch);
                            }
                            cmbType.Text = dr["UDAType1"].ToString();
                            if (dvAtenType.Table != null)
                            {
                                dvAtenType.RowFilter = "UserAttenType='" + cmbType.Text + "'";
                                dvAtenType.RowStateFilter = DataViewRowState.CurrentRows;
                                if (dvAtenType.Count > 0)
                                {
                                    if (!(Information.IsDBNull(dvAtenType[0]["ColourValue"])))
                                    {
                                        if (Convert.ToString(dvAtenType[0]["ColourValue"]) != "")
                                        {
                                            if ((txtIndicator.BackColor).Name == "0")
                                            {
                                                txtIndicator.BackColor = ColorTranslator.FromHtml(Convert.ToString(dvAtenType[0]["ColourValue"]));
                                            }
                                        }
                                    }
                                }
                            }
                            if (Convert.ToString(Session["AltType"]) == "Y")
                            {
                                if (dr["UDAType2"] + "" == "")
                                {
                                    DAType2.Text = "---";
                                    txtType.Text = Strings.Format(Conversion.Val(dr["portion"]), "0.00");
                                }
                                else
                                {
                                    DAType2.Text = dr["UDAType2"] + "";
                                    txtType.Text = Strings.Format(Conversion.Val(dr["portion"]), "0.00");
                                }
                            }
                            if (Convert.ToString(Session["OTDetails"]) == "Y")
                            {
                                txtOT.Text = Strings.Format(Conversion.Val(dr["OTHrs"]), "0.00");
                                txtLT.Text = Strings.Format(Conversion.Val(dr["notHrs"]), "0.00");
                            }
                            if (dr["InTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cInTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["InTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cInTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cInTime].Text = "";
                                }
                            }
                            if (dr["OutTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["OutTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cOutTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cOutTime].Text = "";
                                }
                            }
                            if (dr["ShiftInTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cShiftInTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["ShiftInTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cShiftInTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cShiftInTime].Text = "";
                                }
                            }
                            if (dr["ShiftOutTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cShiftOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["ShiftOutTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cShiftOutTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cShiftOutTime].Text = "";
                                }
                            }
                            GridView1.Rows[i].Cells[(int)cInOutTime].Text = dr["LateMark"].ToString();
                            GridView1.Rows[i].Cells[(int)cShiftInOutTime].Text = Strings.Format(Conversion.Val(dr["TotHrs"] + ""), "0.00");
                            GridView1.Rows[i].Cells[(int)cLateMark].Text =Convert.ToString( Conversion.Val(dr["ShiftId"] + ""));
                            // Math.Round makes small early hours count as none: 0.4 and 0.5 round
                            // to 0, so only 0.6 or more, or late hours above 0, trigger the
                            // calculation.
                            if ((Convert.ToDouble(dr["LateHrs"]) > 0 | Math.Round(Convert.ToDouble(dr["EarlyHrs"])) != 0))
                            {
                                LateHrs = objAttendence.CalculateLateMarkOld(Convert.ToInt32(dr["ShiftId"]), Convert.ToDouble(dr["LateHrs"]), Convert.ToDouble(dr["EarlyHrs"]));
                                if ((objUserSetup.Swapping) == "1")
                                {
                                    
                                    if ((j == 0| j==1))
                                    {
                                        LateHrs = 0;
                                    }
                                    
                                }
                                if (LateHrs > 0)
                                {
                                    txtIndicator.Visible = true;
                                    txtIndicator.BackColor =ColorTranslator.FromHtml("#CCCCFF");
                                }
                            }

                            if (chkintimeapr != null)
                            {
                                chkintimeapr.Checked =Convert.ToBoolean( Interaction.IIf(Convert.ToString(dr["InTimeApprov"]) == "Y", true, false));
                            }
                            if (chkouttimeapr != null)
                            {
                                chkouttimeapr.Checked = Convert.ToBoolean(Interaction.IIf(Convert.ToString(dr["OutTimeApprov"]) == "Y", true, false));
                            }
                            if (chkintimeapr.Checked)
                            {
                                GridView1.Rows[i].Cells[(int)cChkInTimeApr].Enabled = false;
                            }
                            if (chkouttimeapr.Checked)
                            {
                                GridView1.Rows[i].Cells[(int)cChkOutTimeApr].Enabled = false;
                            }
                            if (GridView1.Rows[i].Cells[(int)cInTime].Text == "" | GridView1.Rows[i].Cells[(int)cShiftInTime].Text == "" | GridView1.Rows[i].Cells[(int)cOutTime].Text == "" | GridView1.Rows[i].Cells[(int)cShiftOutTime].Text == "")
                            {
                                GridView1.Rows[i].Cells[(int)cChkInTimeApr].Enabled = false;
                                GridView1.Rows[i].Cells[(int)cChkOutTimeApr].Enabled = false;
                            }
                            
                            chkDayLock = (CheckBox)GridView1.Rows[i].FindControl("chkDayLock");
                            // On a locked day each cell from index 3 on is greyed one by one,
                            // whereas CallFill greys the whole row.
                            if (Convert.ToByte(dr["daylock"]) == 1)
                            {
                                for (k = 3; k <= GridView1.Rows[i].Cells.Count - 1; k++)
                                {
                                    GridView1.Rows[i].Cells[k].Enabled = false;
                                    GridView1.Rows[i].Cells[k].BackColor = Color.LightGray;
                                }
                                if (!(Information.IsNothing(chkDayLock)))
                                {
                                    chkDayLock.Checked = true;
                                    chkDayLock.Enabled = false;
                                }
                            }
                            

                            break;
                            
                        }

                        if (Convert.ToString(Session["DefaultVal"]) != "---")
                        {
                            cmbType.Text = Convert.ToString(Session["DefaultVal"]);
                        }
                    }
                }
            }
            ds.Tables.Clear();
            ds = objAtten.Fill_WeeklyOff(Convert.ToString(Session["MusterCond"]));
            if ((ds != null))
            {
                dv.Table = ds.Tables[0];

                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[(int)cEmpCode].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    dsnightshift = new DataSet();
                    dsnightshift = objAtten.GetShiftDetails(Convert.ToInt32(GridView1.Rows[i].Cells[(int)cEmpCode].Text), objAtten.Dt);
                    if (dsnightshift.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToByte(dsnightshift.Tables[0].Rows[0]["NIsWeeklyOff"]) == 1)
                        {
                            nightshift = true;
                        }
                        else
                        {
                            nightshift = false;
                        }
                    }
                    cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                    if (Convert.ToString(Session["AltType"]) == "Y")
                    {
                        txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                        DAType2 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                    }
                    if (Convert.ToString(Session["OTDetails"]) == "Y")
                    {
                        txtOT = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                        txtLT = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                    }
                    if (cmbType.Text == "---" | cmbType.Text == "")
                    {
                        if (dv.Count > 0 | nightshift)
                        {
                    
                            StrWeeklyOffDays = "";
                            StrWeeklyOffDays = "," + dv[0]["WklyOff"].ToString() + ",";
                            if ((StrWeeklyOffDays.Contains("," + DateAndTime.Weekday(Convert.ToDateTime(Session["FromDate"]), Microsoft.VisualBasic.FirstDayOfWeek.Sunday) + SpineCommon.GlobalFunctions.WeekNumber(Convert.ToDateTime(Session["FromDate"]).Day) + ",")) & GridView1.Rows[i].Cells[(int)cInTime].Text == "" | nightshift)
                            {
                                cmbType.Text = "WO";
                                if (Convert.ToString(Session["AltType"]) == "Y")
                                {
                                    txtType.Text = "1.00";
                                    DAType2.Text = "---";
                                }
                                if (Convert.ToString(Session["OTDetails"]) == "Y")
                                {
                                    txtOT.Text = "0.00";
                                    txtLT.Text = "0.00";
                                }
                            }
                        }
                    }
                }
            }
            ds.Tables.Clear();
            ds = objAtten.Fill_Holidays(Convert.ToString(Session["MusterCond"]), Convert.ToDateTime(Session["FromDate"]));
            if ((ds != null))
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[(int)cEmpCode].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                    if (Convert.ToString(Session["AltType"]) == "Y")
                    {
                        txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                        DAType2 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                    }
                    if (Convert.ToString(Session["OTDetails"]) == "Y")
                    {
                        txtOT = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                        txtLT = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                    }
                    if (cmbType.Text == "---" | cmbType.Text == "")
                    {
                        if (dv.Count > 0 & GridView1.Rows[i].Cells[(int)cInTime].Text == "")
                        {
                            cmbType.Text = "PH";
                            if (Convert.ToString(Session["AltType"]) == "Y")
                            {
                                txtType.Text = "1.00";
                                DAType2.Text = "---";
                            }
                            if (Convert.ToString(Session["OTDetails"]) == "Y")
                            {
                                txtOT.Text = "0.00";
                                txtLT.Text = "0.00";
                            }
                        }
                    }
                }
            }
            ds.Tables.Clear();
            ds = objAtten.Fill_Atten(Convert.ToDateTime(Session["FromDate"]));
            if ((ds != null))
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    txtIndicator = (TextBox)GridView1.Rows[i].FindControl("txtIndicator");
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[(int)cEmpCode].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    // Rows with recorded entries get a grey indicator and disabled cells from
                    // index 3 on.
                    if (dv.Count > 0)
                    {
                        txtIndicator.Visible = true;
                        txtIndicator.BackColor = Color.FromName("#D7D7D7");
                        for (j = 3; j <= GridView1.Rows[i].Cells.Count - 1; j++)
                        {
                            GridView1.Rows[i].Cells[j].Enabled = false;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Overlays stored data onto the already bound rows of the current page, changing only controls
    /// and cell text. The session default type is applied first, then stored records replace it per
    /// employee. Weekly off (WO) and holiday (PH) then fill only rows still at "---" or blank, and
    /// finally rows with entries from Fill_Atten are disabled. It is called after GridView1 binds,
    /// on first load, on page data binding and after a save.
    /// </summary>
    private void CallFill()
    {
        CheckBox chkDayLock;
        DataRow dr;
        DropDownList cmbType;
        DropDownList DAType2 = default(DropDownList);
        DataSet ds = new DataSet();
        DataSet ds1;
        DataSet dsnightshift;
        DataView dv = new DataView();
        DataView dvAtenType;
        int i;
        int j;
        int k;
        int nRow;
        HRLeave.DailyAtten objAtten;
        bool nightshift;
        double LateHrs;
        TextBox txtType = default(TextBox);
        TextBox txtOT = default(TextBox);
        TextBox txtLT = default(TextBox);
        TextBox txtIndicator = default(TextBox);
        string StrWeeklyOffDays = "";
        ds1 = new DataSet();
        dvAtenType = new DataView();
        nightshift = false;
        objAtten = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
        objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetup.AttendanceSetup();
        try
        {
            // A default type applies when the session value is anything other than "---". A
            // missing session value converts to "" and counts too, so every row's type dropdown
            // starts blank.
            if (Convert.ToString(Session["DefaultVal"]) != "---")
            {
                if (GridView1.Rows.Count > 0)
                {
                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {

                        cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                        if (Convert.ToString(Session["DefaultVal"]) != "---")
                        {
                            cmbType.Text = Convert.ToString(Session["DefaultVal"]);
                        }
                    }
                }
            }
            // Uses the same date and type condition as btnSave_Click, so both work on the same
            // stored records.
            objAtten.Dt = Convert.ToDateTime(Session["FromDate"]);
            ds = objAtten.Fill_DailyAtten(getAttetTypeFilterCondi());
            ds1 = objAttendence.FillAttenType(false);
            if ((ds1 != null))
            {
                dvAtenType.Table = ds1.Tables[0];
            }
            // For each stored record, the page rows are scanned until the employee code matches;
            // that row is populated and the scan stops. The work grows with records times rows,
            // and records for employees on other pages match no row.
            foreach (DataRow dr_loopVariable in ds.Tables[0].Rows)
            {
                dr = dr_loopVariable;
                if (GridView1.Rows.Count > 0)
                {
                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                    {
                        cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                        if (Convert.ToString(Session["AltType"]) == "Y")
                        {
                            txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                            DAType2 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                        }
                        if (Convert.ToString(Session["OTDetails"]) == "Y")
                        {
                            txtOT = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                            txtLT = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                        }
                        CheckBox chkintimeapr = (CheckBox)GridView1.Rows[i].FindControl("chkInTimeApr");
                        CheckBox chkouttimeapr = (CheckBox)GridView1.Rows[i].FindControl("chkOutTimeApr");
                        txtIndicator = (TextBox)GridView1.Rows[i].FindControl("txtIndicator");
                        // The record's emp_code text is compared with the hidden code cell, so
                        // both must print the number the same way.
                        if (dr["emp_code"].ToString() == GridView1.Rows[i].Cells[(int)cEmpCode].Text)
                        {
                            objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(dr["emp_code"].ToString()));
                            if ((objEmpInfo.CardPunch) != null)
                            {
                                j = Convert.ToInt32(objEmpInfo.CardPunch);
                            }
                            cmbType.Text = dr["UDAType1"].ToString();
                            if (dvAtenType.Table != null)
                            {
                                dvAtenType.RowFilter = "UserAttenType='" + cmbType.Text + "'";
                                dvAtenType.RowStateFilter = DataViewRowState.CurrentRows;
                                if (dvAtenType.Count > 0)
                                {
                                    if (!(Information.IsDBNull(dvAtenType[0]["ColourValue"])))
                                    {
                                        if (Convert.ToString(dvAtenType[0]["ColourValue"]) != "")
                                        {
                                            // An unset BackColor is Color.Empty, whose Name is
                                            // "0", so the type's colour and description tooltip
                                            // apply only while no colour has been set.
                                            if ((txtIndicator.BackColor).Name == "0")
                                            {
                                                txtIndicator.BackColor = ColorTranslator.FromHtml(Convert.ToString(dvAtenType[0]["ColourValue"]));
                                                txtIndicator.ToolTip = Convert.ToString(dvAtenType[0]["TypeDesc"]);
                                            }
                                        }
                                    }
                                }
                            }
                            if (Convert.ToString(Session["AltType"]) == "Y")
                            {
                                // A blank second type shows as "---"; the portion is shown with
                                // two decimals, e.g. 0.5 as "0.50".
                                if (dr["UDAType2"] + "" == "")
                                {
                                    DAType2.Text = "---";
                                    txtType.Text = Strings.Format(Conversion.Val(dr["portion"]), "0.00");
                                }
                                else
                                {
                                    DAType2.Text = dr["UDAType2"] + "";
                                    txtType.Text = Strings.Format(Conversion.Val(dr["portion"]), "0.00");
                                }
                            }
                            if (Convert.ToString(Session["OTDetails"]) == "Y")
                            {
                                txtOT.Text = Strings.Format(Conversion.Val(dr["OTHrs"]), "0.00");
                                txtLT.Text = Strings.Format(Conversion.Val(dr["notHrs"]), "0.00");
                            }
                            // Times are formatted with FormatTime, and a result of "12:00 AM" is
                            // blanked. btnSave_Click stores a bare date when a time cell is empty,
                            // so midnight reads back as no time; a real midnight entry also shows
                            // blank.
                            if (dr["InTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cInTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["InTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cInTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cInTime].Text = "";
                                }
                            }
                            if (dr["OutTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["OutTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cOutTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cOutTime].Text = "";
                                }
                            }
                            if (dr["ShiftInTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cShiftInTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["ShiftInTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cShiftInTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cShiftInTime].Text = "";
                                }
                            }
                            if (dr["ShiftOutTime"] + "" != "")
                            {
                                GridView1.Rows[i].Cells[(int)cShiftOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dr["ShiftOutTime"]), 106);
                                if (GridView1.Rows[i].Cells[(int)cShiftOutTime].Text == "12:00 AM")
                                {
                                    GridView1.Rows[i].Cells[(int)cShiftOutTime].Text = "";
                                }
                            }
                        
							// Display in/out time in one column
							string InTime = GridView1.Rows[i].Cells[cInTime].Text;
							string OutTime = GridView1.Rows[i].Cells[cOutTime].Text;
							string ShiftInTime = GridView1.Rows[i].Cells[cShiftInTime].Text;
							string ShiftOutTime = GridView1.Rows[i].Cells[cShiftOutTime].Text;
							string divStart = @"<div class='divTableRow'><div class='divTableCell txtBold'>I</div><div class='divTableCell text-right'>";
							string divEnd = @"<div class='divTableRow'><div class='divTableCell txtBold'>O</div><div class='divTableCell text-right'>";
							if (InTime!="" || OutTime!="")
							{
								GridView1.Rows[i].Cells[cInOutTime].Text = (InTime==""?"":divStart+InTime+"</div></div>")+
																			(OutTime==""?"":divEnd+OutTime+"</div></div>")+
																			"</div></div>";
							}
							if (ShiftInTime!="" || ShiftOutTime!="")
							{
								GridView1.Rows[i].Cells[cShiftInOutTime].Text = (ShiftInTime==""?"":divStart+ShiftInTime+"</div></div>")+
																				(ShiftOutTime==""?"":divEnd+ShiftOutTime+"</div></div>")+
																				"</div></div>";
							}
                            // btnSave_Click reads these cells back. LateMark goes through Val. For
                            // ShiftId, Val turns blank into "0", which btnSave_Click treats as
                            // missing and refills from the shift details.
                            GridView1.Rows[i].Cells[cLateMark].Text = dr["LateMark"].ToString();
                            GridView1.Rows[i].Cells[cTotHrs].Text = Strings.Format(Conversion.Val(dr["TotHrs"] + ""), "0.00");
                            GridView1.Rows[i].Cells[cShiftId].Text = Convert.ToString(Conversion.Val(dr["ShiftId"] + ""));
                            if (Convert.ToDouble(dr["LateMark"]) > 0)
                            {
                                txtIndicator.Visible = true;
                                txtIndicator.BackColor =ColorTranslator.FromHtml("#CCCCFF");
                                txtIndicator.ToolTip = "LateMark";
                            }

                            // The checkboxes mirror the stored approval flags. An approved time
                            // disables its cell so the approval cannot be undone here, and if any
                            // of the four time cells is blank, both approval cells are disabled.
                            if (chkintimeapr != null)
                            {
                                chkintimeapr.Checked = Convert.ToBoolean(Interaction.IIf(Convert.ToString(dr["InTimeApprov"]) == "Y", true, false));
                            }
                            if (chkouttimeapr != null)
                            {
                                chkouttimeapr.Checked = Convert.ToBoolean(Interaction.IIf(Convert.ToString(dr["OutTimeApprov"]) == "Y", true, false));
                            }
                            if (chkintimeapr.Checked)
                            {
                                GridView1.Rows[i].Cells[(int)cChkInTimeApr].Enabled = false;
                            }
                            if (chkouttimeapr.Checked)
                            {
                                GridView1.Rows[i].Cells[(int)cChkOutTimeApr].Enabled = false;
                            }
                            if (GridView1.Rows[i].Cells[(int)cInTime].Text == "" | GridView1.Rows[i].Cells[(int)cShiftInTime].Text == "" | GridView1.Rows[i].Cells[(int)cOutTime].Text == "" | GridView1.Rows[i].Cells[(int)cShiftOutTime].Text == "")
                            {
                                GridView1.Rows[i].Cells[(int)cChkInTimeApr].Enabled = false;
                                GridView1.Rows[i].Cells[(int)cChkOutTimeApr].Enabled = false;
                            }

                            chkDayLock = (CheckBox)GridView1.Rows[i].FindControl("chkDayLock");
                            // A locked day (daylock 1) disables every cell from index 3 (the code
                            // column) on and greys the row, while the indicator, employee code and
                            // name stay enabled. Ticking and disabling chkDayLock makes
                            // btnSave_Click skip temperature validation and btnDayLock_Click skip
                            // re-locking.
                            if (Convert.ToByte(dr["daylock"]) == 1)
                            {
                                for (k = 3; k <= GridView1.Rows[i].Cells.Count - 1; k++)
                                {
                                    GridView1.Rows[i].Cells[k].Enabled = false;
                                    GridView1.Rows[i].BackColor = Color.LightGray;
                                }
                                if (!(Information.IsNothing(chkDayLock)))
                                {
                                    chkDayLock.Checked = true;
                                    chkDayLock.Enabled = false;
                                }
                            }

                            TextBox txtBodyTemp = (TextBox)GridView1.Rows[i].FindControl("txtBodyTemp");
                            // Body temperature is shown rounded to two decimals; a missing value
                            // shows "0.00".
                            txtBodyTemp.Text = Convert.ToString(Strings.Format(Convert.ToDecimal(Math.Round(Conversion.Val(dr["BodyTemp"] + ""), 2)), "0.00"));

                            break;
                        }

                        // Rows passed over before the match get the session default type again
                        // when one is configured.
                        if (Convert.ToString(Session["DefaultVal"]) != "---")
                        {
                            cmbType.Text = Convert.ToString(Session["DefaultVal"]);
                        }
                    }
                }
            }
            ds.Tables.Clear();
            // Weekly offs are loaded for the employees in Session["MusterCond"]. Only rows whose
            // type is still "---" or blank can become WO, so neither a stored record nor a
            // configured default is replaced.
            ds = objAtten.Fill_WeeklyOff(Convert.ToString(Session["MusterCond"]));
            if ((ds != null))
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[(int)cEmpCode].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    dsnightshift = new DataSet();
                    // NIsWeeklyOff of 1 in the shift details marks the row as a weekly off
                    // whatever the weekday list says; the variable nightshift is reused for this
                    // flag.
                    dsnightshift = objAtten.GetShiftDetails(Convert.ToInt32(GridView1.Rows[i].Cells[(int)cEmpCode].Text), objAtten.Dt);
                    if (dsnightshift.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToByte(dsnightshift.Tables[0].Rows[0]["NIsWeeklyOff"]) == 1)
                        {
                            nightshift = true;
                        }
                        else
                        {
                            nightshift = false;
                        }
                    }
                    cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                    if (Convert.ToString(Session["AltType"]) == "Y")
                    {
                        txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                        DAType2 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                    }
                    if (Convert.ToString(Session["OTDetails"]) == "Y")
                    {
                        txtOT = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                        txtLT = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                    }
                    if (cmbType.Text == "---" | cmbType.Text == "")
                    {
                        if (dv.Count > 0 | nightshift)
                        {
                            StrWeeklyOffDays = "";
                            // WklyOff is wrapped in commas and searched for one token: the weekday
                            // number (Sunday = 1) followed by the WeekNumber result, since string
                            // + int concatenates left to right. On a Saturday where WeekNumber
                            // gives 2, the token ",72," is found in ",71,72,". The test reads
                            // (token found & no in time) | flag, because & binds tighter than |.
                            StrWeeklyOffDays = "," + dv[0]["WklyOff"].ToString() + ",";
                            if ((StrWeeklyOffDays.Contains("," + DateAndTime.Weekday(Convert.ToDateTime(Session["FromDate"]), Microsoft.VisualBasic.FirstDayOfWeek.Sunday) + SpineCommon.GlobalFunctions.WeekNumber(Convert.ToDateTime(Session["FromDate"]).Day) + ",")) & GridView1.Rows[i].Cells[(int)cInTime].Text == "" | nightshift)
                            {
                                cmbType.Text = "WO";
                                if (Convert.ToString(Session["AltType"]) == "Y")
                                {
                                    txtType.Text = "1.00";
                                    DAType2.Text = "---";
                                }
                                if (Convert.ToString(Session["OTDetails"]) == "Y")
                                {
                                    txtOT.Text = "0.00";
                                    txtLT.Text = "0.00";
                                }
                            }
                        }
                    }
                }
            }
            ds.Tables.Clear();
            // Holidays run after weekly offs, so a row already set to WO stays WO. A holiday needs
            // a matching row for the employee and a blank in time.
            ds = objAtten.Fill_Holidays(Convert.ToString(Session["MusterCond"]), Convert.ToDateTime(Session["FromDate"]));
            if ((ds != null))
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[(int)cEmpCode].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    cmbType = (DropDownList)GridView1.Rows[i].FindControl("DropDownList1");
                    if (Convert.ToString(Session["AltType"]) == "Y")
                    {
                        txtType = (TextBox)GridView1.Rows[i].FindControl("txtType");
                        DAType2 = (DropDownList)GridView1.Rows[i].FindControl("DAType2");
                    }
                    if (Convert.ToString(Session["OTDetails"]) == "Y")
                    {
                        txtOT = (TextBox)GridView1.Rows[i].FindControl("txtOT");
                        txtLT = (TextBox)GridView1.Rows[i].FindControl("txtLT");
                    }
                    if (cmbType.Text == "---" | cmbType.Text == "")
                    {
                        if (dv.Count > 0 & GridView1.Rows[i].Cells[(int)cInTime].Text == "")
                        {
                            cmbType.Text = "PH";
                            if (Convert.ToString(Session["AltType"]) == "Y")
                            {
                                txtType.Text = "1.00";
                                DAType2.Text = "---";
                            }
                            if (Convert.ToString(Session["OTDetails"]) == "Y")
                            {
                                txtOT.Text = "0.00";
                                txtLT.Text = "0.00";
                            }
                        }
                    }
                }
            }
            ds.Tables.Clear();
            // Employees with entries returned by Fill_Atten for the date get their indicator
            // shown, cells from index 3 on disabled, and a light blue row and cell background.
            ds = objAtten.Fill_Atten(Convert.ToDateTime(Session["FromDate"]));
            if ((ds != null))
            {
                dv.Table = ds.Tables[0];
                for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    txtIndicator = (TextBox)GridView1.Rows[i].FindControl("txtIndicator");
                    dv.RowFilter = " emp_code=" + GridView1.Rows[i].Cells[(int)cEmpCode].Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dv.Count > 0)
                    {
                        txtIndicator.Visible = true;
                        for (j = 3; j <= GridView1.Rows[i].Cells.Count - 1; j++)
                        {
                            GridView1.Rows[i].Cells[j].Enabled = false;
                            GridView1.Rows[i].Style.Add("Background", "#eaf4ff");
                             GridView1.Rows[i].Cells[j].Style.Add("Background", "#eaf4ff");
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Runs after GridView1 binds, so the new row controls receive stored values through CallFill.
    /// It then shows or hides the save buttons and lock row depending on whether the page has rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        
        CallFill();
        // An empty result hides both save buttons and the lock row and shows an info message.
        if (GridView1.Rows.Count <= 0)
        {
            btnSave.Visible = false;
            btnSaveTop.Visible = false;
            tblRowLock.Visible = false;
            Message.ShowInfo(this, "No details available", "Info");
        }
        else
        {
            tblRowLock.Visible = true;
            btnSave.Visible = true;
            btnSaveTop.Visible = true;
        }
    }
    /// <summary>
    /// Runs for every row created while GridView1 binds. Column visibility follows the OT and
    /// alternate-type session flags, and header cells are renamed and sized by their lowercased
    /// text. Data rows hide the code, join date and shift id cells, take the employee name from
    /// gvdt, and attach client handlers.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int nCol;
        CheckBox chkDayLock;
        CheckBox chkInTimeApr;
        CheckBox chkOutTimeApr;
        DropDownList cmbType;
        DropDownList cmbType2;
        LinkButton lnkEmpName1;
        string strItem;
        try
        {
            // Accordingly hide and unhide the columns based on the setup chosen
            if (Convert.ToString(Session["OTDetails"]) == "Y")
            {
                // Columns are addressed with the same index constants as cells, so the column
                // order must match them.
                GridView1.Columns[(int)cTxtOt].Visible = true;
                GridView1.Columns[(int)cTxtLt].Visible = true;
            }
            else
            {
                GridView1.Columns[(int)cTxtOt].Visible = false;
                GridView1.Columns[(int)cTxtLt].Visible = false;
            }
            if (Convert.ToString(Session["AltType"]) == "Y")
            {
                GridView1.Columns[(int)cTxtType].Visible = true;
                GridView1.Columns[(int)cDaType2].Visible = true;
            }
            else
            {
                GridView1.Columns[(int)cTxtType].Visible = false;
                GridView1.Columns[(int)cDaType2].Visible = false;

            }

            // Header and footer rows have RowIndex -1; header text is matched after lowercasing,
            // so its case does not matter.
            if (e.Row.RowIndex == -1)
            {
                for (nCol = 0; nCol <= e.Row.Cells.Count - 1; nCol++)
                {
                    strItem = e.Row.Cells[nCol].Text.ToLower();
                    if (strItem == "emp_code")
                    {
                        e.Row.Cells[nCol].Visible = false;
                    }
                    else if (strItem == "emp_name")
                    {
                        e.Row.Cells[nCol].Text = "Employee Name";
                        e.Row.Cells[nCol].Width = new Unit(20, UnitType.Percentage);
                    }
                    else if (strItem == "code")
                    {
                        e.Row.Cells[nCol].Width = new Unit(12, UnitType.Percentage);
                    }
                    else if (strItem == "joining dt")
                    {
                        e.Row.Cells[nCol].Width = new Unit(12, UnitType.Percentage);
                        e.Row.Cells[nCol].Visible = false;
                    }
                    else if (strItem == "type1")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                        e.Row.Cells[nCol].Text = "Type";
                    }
                    else if (strItem == "part")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                        e.Row.Cells[nCol].Text = "Day <br/>Portion";
                    }
                    else if (strItem == "type2")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                        e.Row.Cells[nCol].Text = "Type(Alt)";
                    }
                    else if (strItem == "o.t")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (strItem == "l.t")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (strItem == "allow in")
                    {
                        e.Row.Cells[nCol].Width = new Unit(5, UnitType.Percentage);
                    }
                    else if (strItem == "allow out")
                    {
                        e.Row.Cells[nCol].Width = new Unit(5, UnitType.Percentage);
                    }
                    else if (strItem == "in time")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (strItem == "out time")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (strItem == "shift intime")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (strItem == "in/out time")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                        e.Row.Cells[nCol].Text = "In/Out <br/>Time";
                    }
                    else if (strItem == "shift in/out time")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                        e.Row.Cells[nCol].Text = "Shift <br/>In/Out <br/>Time";
                    }
                    else if (strItem == "shift outtime")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (strItem == "latemark")
                    {
                        e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    }
                    else if (strItem == "total hrs")
                    {
                        e.Row.Cells[nCol].Width = new Unit(3, UnitType.Percentage);
                        e.Row.Cells[nCol].Text = "Total <br/>Hrs";
                    }
                    else if (strItem == "shiftid")
                    {
                        e.Row.Cells[nCol].Visible = false;
                    }
                    else if (strItem == "body temperature")
                    {
                        e.Row.Cells[nCol].Visible = false;
                    }
                }
            }
            if ((e.Row.RowIndex > -1))
            {
                e.Row.Cells[(int)cEmpCode].Visible = false;
                e.Row.Cells[(int)cEmpJoinDt].Visible = false;
                // The join date is still reformatted with FormatDate mode 6 even though its cell
                // is hidden.
                e.Row.Cells[(int)cEmpJoinDt].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[(int)cEmpJoinDt].Text, 6);
                e.Row.Cells[(int)cShiftId].Visible = false;
              }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                chkDayLock = (CheckBox)e.Row.FindControl("chkDayLock");
                cmbType = (DropDownList)e.Row.FindControl("DropDownList1");
                cmbType2 = (DropDownList)e.Row.FindControl("daType2");
                chkInTimeApr = (CheckBox)e.Row.FindControl("chkInTimeApr");
                chkOutTimeApr = (CheckBox)e.Row.FindControl("chkOutTimeApr");
                lnkEmpName1 = (LinkButton)e.Row.FindControl("LnkEmpName1");
                // gvdt spans all pages, so the index is the row's position plus the rows on
                // earlier pages. With PageSize 20 on PageIndex 2, row 3 reads gvdt row 43.
                lnkEmpName1.Text = gvdt.Rows[e.Row.RowIndex + GridView1.PageSize * GridView1.PageIndex]["emp_name"].ToString();
                lnkEmpName1.Enabled = true;
                // Handlers are added only when all five controls exist. Changing either type or
                // clicking an approval box calls setdaylock with the lock checkbox's client id.
                if (!Information.IsNothing(chkDayLock) & !Information.IsNothing(cmbType) & !Information.IsNothing(cmbType2) & !Information.IsNothing(chkInTimeApr) & !Information.IsNothing(chkOutTimeApr))
                {
                    cmbType.Attributes.Add("onchange", "setdaylock(" + (chkDayLock.ClientID) + ")");
                    cmbType2.Attributes.Add("onchange", "setdaylock(" + (chkDayLock.ClientID) + ")");
                    chkInTimeApr.Attributes.Add("onclick", "setdaylock(" + (chkDayLock.ClientID) + ")");
                    chkOutTimeApr.Attributes.Add("onclick", "setdaylock(" + (chkDayLock.ClientID) + ")");
                }
            }
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// On every request, rebuilds SqlDataSource1 and gvdt so RowDataBound can read names during any
    /// postback binding. On first load only, it checks the module key, fills the grid and stores
    /// attendance settings in hidden fields for later postbacks.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        HRLeave.DailyAtten objds = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            PopUpErrLbl.Text = "";
            lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
            GridView1.PageSize = General.GridPageSize;
            objds.Dt = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(Session["FromDate"].ToString(), 6));
            string strSql="";
            // The employee filter is the type/date condition followed directly by
            // Session["MusterCond"], with nothing placed between them.
            strSql = getAttetTypeFilterCondi();
            strSql = Convert.ToString(strSql+Session["MusterCond"]);
            // AttenMusterEmployees sets up SqlDataSource1 through the ref argument; Select then
            // runs it, and the table of the returned view becomes gvdt.
            objds.AttenMusterEmployees(strSql, 4, Convert.ToInt32( Session["empcode"]), ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Session["EmpStatus"]));
            gvdt = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;
            SqlDataSource1.FilterExpression = "";
            if (IsPostBack == false)
            {
                SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
                objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                // Without the attendance-HR right, the request is transferred to the privilege
                // page and the grid is not filled.
                if (!(objEss.attenhr))
                {
                    Server.Transfer("~/privilege.aspx", false);
                }
                else
                {
                
                    // The menu query is kept so btnCancel_Click can return to the muster page with
                    // it.
                    if ((Request["mnusr"] + "").Trim() != string.Empty)
                        hdnBackPageMnu.Value = "mnusr=" +Convert.ToString(Request["mnusr"] + "");
                    // The day-lock buttons are hidden; locking happens through btnSave_Click,
                    // which calls btnDayLock_Click.
                    btnDayLock.Visible = false;
                    btnDayLockTop.Visible = false;
                    General.GetCurrentEmp();
                    CallFill();
                    objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objUserSetup.GetAttenSett();
                    // Settings are read only here, on the first request, so they are kept in
                    // hidden fields that btnSave_Click reads on later postbacks.
                    hdnKeepOgInOutReg.Value = Convert.ToString(objUserSetup.KeepOgInOutReg + "");

                    hdnMaximumTemp.Value = Convert.ToString(objUserSetup.CaptureMaxTemp + "");
                    hdnCaptureTemp.Value = Convert.ToString(objUserSetup.CaptureTemp + "");
                    lblTempNote.Text = "";
                    // The note needs capture "Y" and a maximum that converts to a positive
                    // integer: "37.5" gives 38 and shows the note, while "0.4" gives 0 and hides
                    // it.
                    if (hdnCaptureTemp.Value == "Y" & Convert.ToInt32(Conversion.Val(hdnMaximumTemp.Value + "")) > 0)
                        lblTempNote.Text = "* Maximum permissible temperature is (<b>" + hdnMaximumTemp.Value + "</b>)";
                }

            }
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Returns Session["AttenTypeCond"] extended with a date match for Session["FromDate"], or an
    /// empty string when no condition is set, in which case no date clause is added either. With
    /// condition C the result is C + " AND DailyAtten.dt='" + FromDate + "'", using FromDate's
    /// string form as held in Session.
    /// </summary>
    private string getAttetTypeFilterCondi()
    {
        string strSql = Convert.ToString(Session["AttenTypeCond"]);
        if (strSql != "")
        {
            strSql =strSql+ " AND DailyAtten.dt='";
            strSql = Convert.ToString(strSql+Session["FromDate"]+"'");
        }
        return strSql;
    }
    /// <summary>
    /// Refills the row controls whenever the page data-binds.
    /// </summary>
    protected void Page_DataBinding(object sender, System.EventArgs e) 
    {
        try
        {
            CallFill();
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Shows the selected employee's in/out entries for the date in a modal. GridView2 binds to
    /// dtDailyInOut, and when dtShiftCutOff has rows, the shift label shows its times in dd-MMM-yy
    /// hh:mm tt format. This handler has no catch of its own.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet thisDataSet = new DataSet();
            var empcode = Convert.ToInt32(GridView1.SelectedRow.Cells[(int)cEmpCode].Text);
            thisDataSet = objAttendence.getDayDetails(empcode, Convert.ToDateTime(Session["FromDate"]), false);
            GridView2.DataSource = thisDataSet.Tables["dtDailyInOut"];
            GridView2.DataBind();

            if (thisDataSet.Tables["dtShiftCutOff"].Rows.Count > 0)
            {
                lblCutOffTiming.Text = "Shift [" + thisDataSet.Tables["dtShiftCutOff"].Rows[0]["ShiftCode"] + "] Time:  <b>" + Convert.ToDateTime(thisDataSet.Tables["dtShiftCutOff"].Rows[0]["InTime"]).ToString("dd-MMM-yy hh:mm tt") + " - " + Convert.ToDateTime(thisDataSet.Tables["dtShiftCutOff"].Rows[0]["OutTime"]).ToString("dd-MMM-yy hh:mm tt") + " </b> [As per CutOff Time]";
            }
                

            // With no entries, an info message is shown and the panel is hidden instead of opening
            // the modal.
            if (thisDataSet.Tables["dtDailyInOut"].Rows.Count == 0)
            {
                Message.ShowInfo(this, "No details available", "Info");
                PnlPopUp.Visible = false;
            }
            else
            {
                PnlPopUp.Visible = true;
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowModal()", true);
            }
        }
    protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }
    protected void SqlDataSource1_Init(object sender, System.EventArgs e)
    {
    
    }
    /// <summary>
    /// Fills the type list data source, passing the AdditionalLeave flag of the validated module
    /// key.
    /// </summary>
    protected void SqlDataSource2_Init(object sender, System.EventArgs e)
    {
        SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
        objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        objAttendence = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
        objAttendence.FillUserAttenType(ref SqlDataSource2, objEss.AdditionalLeave);

    }
    protected void DropDownList1_DataBound(object sender, System.EventArgs e)
    {
        
    }
    /// <summary>
    /// A page theme can only be set in PreInit or earlier, which is why it is loaded in this event.
    /// </summary>
    protected void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// AffectedRows is the total returned by the select, covering all pages rather than only the
    /// visible one.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lblCount.Text = "Total : " + e.AffectedRows.ToString();
    }
    /// <summary>
    /// Returns to the muster page with the menu query saved on first load and, when present, the
    /// trimmed mStatus.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        if ((Request["mStatus"] + "").Trim() != string.Empty)
            Response.Redirect("../Atten/AttenMuster.aspx?mStatus=" + Convert.ToString(Request["mStatus"] + "").Trim() +"&"+ hdnBackPageMnu.Value);
        else
        {
            Response.Redirect("../Atten/AttenMuster.aspx?" + hdnBackPageMnu.Value);
        }
    }
    /// <summary>
    /// Locks the day for each visible row whose lock box is ticked and still enabled and whose type
    /// or second type is not "---", stopping at the first failed SetDailyAttenDayLock call. The
    /// error shows when a ticked row was seen and the last outcome was not a success. For example,
    /// if the only ticked rows have both types "---", no lock is attempted and the message still
    /// appears.
    /// </summary>
    protected void btnDayLock_Click(object sender, System.EventArgs e)
    {
        CheckBox chkDayLock;
        DropDownList cmbType;
        DropDownList daType2;
        int nRow;
        bool applySave;
        bool saveSuccessed;
        DateTime dt;
        int EmpCode;
        try
        {
            nRow = 0;
            EmpCode = 0;
            applySave = false;
            saveSuccessed = false;
            obj = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));
            dt =Convert.ToDateTime( Session["FromDate"]);
            for (nRow = 0; nRow <= GridView1.Rows.Count - 1; nRow++)
            {
                chkDayLock = (CheckBox)GridView1.Rows[nRow].FindControl("chkDayLock");
                cmbType = (DropDownList)GridView1.Rows[nRow].FindControl("DropDownList1");
                daType2 = (DropDownList)GridView1.Rows[nRow].FindControl("DAType2");
                // Rows missing any of the three controls are skipped.
                if (!(Information.IsNothing(chkDayLock) | Information.IsNothing(cmbType) | Information.IsNothing(daType2)))
                {
                    if (chkDayLock.Checked & chkDayLock.Enabled)
                    {
                        applySave = true;
                        if ((cmbType.Text != "---" | daType2.Text != "---"))
                        {
                            EmpCode = Convert.ToInt32(GridView1.Rows[nRow].Cells[(int)cEmpCode].Text);
                            if (obj.SetDailyAttenDayLock(EmpCode, dt, 1))
                            {
                                saveSuccessed = true;
                            }
                            else
                            {
                                saveSuccessed = false;
                                break;
                            }
                        }
                    }
                }
            }
            if (applySave & !saveSuccessed)
            {
                Message.ShowError(this, "* Day Lock not set.", "Error");
            }
        }
        catch (Exception ex)
        {
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
    /// <summary>
    /// Renames and sizes GridView2's header cells by their lowercased text and hides the first
    /// three data cells. Cells 3 and 8 are formatted as dd-MMM-yy dates and cells 4 and 9 as hh:mm
    /// tt times, so a time of 14:05 shows as "02:05 PM".
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int nCol;
        string strItem;
        if (e.Row.RowIndex == -1)
        {
            for (nCol = 0; nCol <= e.Row.Cells.Count - 1; nCol++)
            {
                strItem = e.Row.Cells[nCol].Text.ToLower();
                if (strItem == "emp_code")
                {
                    e.Row.Cells[nCol].Visible = false;
                }
                else if (strItem == "emp_name")
                {
                    e.Row.Cells[nCol].Visible = false;
                }
                else if (strItem == "emp_t_code")
                {
                    e.Row.Cells[nCol].Visible = false;
                }
                else if (strItem == "dt")
                {
                    e.Row.Cells[nCol].Width = new Unit(12, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "Date";
                }
                else if (strItem == "entry_time")
                {
                    e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "Entry Time";
                }
                else if (strItem == "in_out")
                {
                    e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "In/Out";
                }
                else if (strItem == "ip")
                {
                    e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "IP Address";
                }
                else if (strItem == "machine")
                {
                    e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "Machine Name";
                }
                else if (strItem == "swipedt")
                {
                    e.Row.Cells[nCol].Width = new Unit(8, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "Swipe Date";
                }
                else if (strItem == "entrydatetime")
                {
                    e.Row.Cells[nCol].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "Entry Date Time";
                }
                else if (strItem == "mobapprremark")
                {
                    e.Row.Cells[nCol].Width = new Unit(5, UnitType.Percentage);
                    e.Row.Cells[nCol].Text = "Approver Remark";
                }
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Data rows hide cells 0 to 2 by position, while the header loop hides emp_code,
            // emp_name and emp_t_code by name; the two match only while those columns come first.
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            // An empty cell renders as "&nbsp;". Decoding and trimming treat it as empty, so it is
            // not passed to Convert.ToDateTime.
            if (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() == "")
                e.Row.Cells[3].Text = "";
            else
            {
                e.Row.Cells[3].Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[3].Text));
            }
            if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim() == "")
                e.Row.Cells[4].Text = "";
            else
            {
                e.Row.Cells[4].Text = string.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[4].Text));
            }
            if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() == "")
            {
                e.Row.Cells[8].Text = "";
              
            }
            else
            {
                e.Row.Cells[8].Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[8].Text));
            }
            if (Server.HtmlDecode(e.Row.Cells[9].Text).Trim() == "")
            {
                e.Row.Cells[9].Text = "";
            }
            else
            {
                e.Row.Cells[9].Text = string.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[9].Text));
            }
        }
    }
    protected void GridView2_DataBound(object sender, System.EventArgs e)
    {

    }
    protected void btnPopClose_Click(object sender, System.EventArgs e)
    {
        // Closing only hides the server panel; the next row selection shows it again.
        PnlPopUp.Visible = false;
    }

  

}
