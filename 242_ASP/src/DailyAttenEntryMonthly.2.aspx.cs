/*
 * Saves one employee's month of attendance edits from the grid back to the attendance store, then
 * locks the days and refreshes the page. The save handler works out the processing period and the
 * employee code. It loads the records already stored for that period and the table that maps user
 * attendance types to system types, then walks the grid rows one date at a time. Each row is
 * deleted, updated or inserted depending on whether a record for that date exists and on the
 * chosen type. Approved in or out times are also written as punches through a second attendance
 * object. Body temperature readings that are only reported are collected into one popup shown
 * after the loop, while other failures stop the save with a message or send the user to the error
 * page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineAttendance;
using SpineCommon;
using SpineWebData;
using DBAccessWeb;
using DBAccess;
using HRLeave;
using SpineHRSetup;
using SpineHRWebData;
using SpineHRSetup.SAPData;

public partial class DailyAttenEntryMonthly : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    
    /// <summary>
    /// Runs the whole save in one pass over GridView1. Each row is written as soon as it is
    /// processed, so rows saved before a validation stop or an exception stay saved.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        
        int iRow;
        double LCode;
        int EmpCode = 0;
        DataSet DS;
        DataSet DSAtten;
        DataSet DsSh;
        DataView DV;
        DataView DV1;
        int iLop;
        bool NightShift;
        bool SaveAtten;
        DateTime FomDate;
        string[] splitEmp;
        DateTime ProcessTo;
        
        TextBox txtBodyTemp;
        decimal m_BodyTemp;
        int iRowNo;
        bool ShowErrorPopup;
        StringBuilder StrBuilder;
        string Resultant;
        
        bool boolCheck;
        string txtMessage;
        bool boolCheck1;
        string txtMessage1;
        
        
        // Separator for the employee label, which is expected to hold the code as its second
        // dash-separated part.
        string[] sp = new string[] { "-" };

        DSAtten = new DataSet();
        DV1 = new DataView();
        // SaveAtten decides whether the day lock runs after the loop. It starts true and is reset
        // for each row, so only a row that fails type validation leaves it false.
        SaveAtten = true;
        try
        {
            // Two data objects share the session's provider string. obj holds the daily attendance
            // record being edited, and objAttendence writes individual in and out punches and
            // supplies the attendance type table.
            obj = new DailyAtten(Convert.ToString(Session["Provider"]));
            objAttendence = new DailyAttendance(Convert.ToString(Session["Provider"]));
                // Passed to obj, and the same hidden flag later chooses between writing new
                // punches and updating existing register entries.
                obj.KeepOgInOutReg = hdnKeepOgInOutReg.Value;
            // Starts from the first and last calendar day of the chosen month; for example, March
            // gives the 1st and the 31st. GetProcessMonthDate then receives both dates by ref and
            // may replace them with the configured processing period.
            FomDate = Conversions.ToDate(General.ReturnMonthID(drpMonth.Text) + "/01/" + drpYear.Text);
            ProcessTo = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Conversions.ToInteger(drpYear.Text));
            obj.GetProcessMonthDate(Conversions.ToInteger(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text), ref FomDate, ref ProcessTo);

            // Collects body temperature warnings across rows. iRowNo numbers the entries and
            // ShowErrorPopup records whether the popup is needed at the end.
            StrBuilder = new StringBuilder();
            ShowErrorPopup = false;
            iRowNo = 0;
            Resultant = "";

            // With no employee label, the code stays 0 and the fill below runs for code 0. A label
            // such as 'Name-123' splits into 'Name' and '123', giving 123. A label without a dash
            // fails on splitEmp[1] and lands in the catch.
            if (Operators.CompareString(lEmpName.Text, "", false) != 0)
            {
                splitEmp = lEmpName.Text.Split(sp, StringSplitOptions.None);
                LCode = Conversions.ToInteger(splitEmp[1]);
                EmpCode = Conversions.ToInteger(LCode);
            }

            DS = new DataSet();
            DS.Tables.Clear();
            // obj.Dt is taken from the session for the fill; inside the loop it is overwritten
            // with each row's date.
            obj.Dt = Conversions.ToDate(Session["FromDate"]);
            // These are the stored records for the period. DV over the first table is filtered by
            // date later to decide between update and insert.
            DS = obj.Fill_DailyAtten(FomDate, ProcessTo, EmpCode, true);

            DV = new DataView(DS.Tables[0]);

            // This is the attendance type table, and DV1 over it turns each user-facing type into
            // its system type. If the call returns null, DV1 is left without a table.
            DSAtten = objAttendence.FillAttenType(false);
            if (DSAtten != null)
            {
                DV1.Table = DSAtten.Tables[0];
            }

            // Rows are processed in grid order. A break stops all later rows, while a return also
            // skips the day lock, the popup and the refresh below.
            for (iRow = 0; iRow <= GridView1.Rows.Count - 1; iRow++)
            {
                CheckBox chkInTimeApr;
                CheckBox chkOutTimeApr;
                DropDownList DropDownList1;
                DropDownList DropDownList2;
                // Per-row flags are reset here so one row's night shift or validation result does
                // not carry into the next row.
                NightShift = false;
                SaveAtten = true;

                DateTime Atndate;
                // Cell 1 holds the row's date as text. It becomes the attendance date for the
                // record and for every punch written for this row.
                Atndate =Convert.ToDateTime(GridView1.Rows[iRow].Cells[1].Text);
                // When future marking is disallowed, the first row dated after today ends the
                // loop. SaveAtten stays true, so the day lock still runs for the rows already
                // saved.
                if ( Operators.CompareString(hdnDoNotAllowAprToMarkFutureAtten.Value,"Y",false)==0 && DateTime.Compare(Atndate, DateTime.Today) > 0) 
                {
                break;
                }
                DropDownList1 = (DropDownList)GridView1.Rows[iRow].FindControl("DropDownList1");
                DropDownList2 = (DropDownList)GridView1.Rows[iRow].FindControl("daType2");
                TextBox txtType = (TextBox)GridView1.Rows[iRow].FindControl("txtType");

                // A row whose type controls fail ValidateUDAType stops the loop and clears
                // SaveAtten, so the day lock is skipped; earlier rows are already written.
                if (ValidateUDAType(DropDownList1, DropDownList2, txtType) == false)
                {
                    SaveAtten = false;
                    break;
                }

                obj.EmpCode = Convert.ToInt32(EmpCode);
                    obj.Dt = Atndate;

                    // A late mark of 0 or blank triggers a shift lookup that fills the shift cells
                    // the grid left empty.
                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cLateMark].Text, "0", false) == 0 | Operators.CompareString(GridView1.Rows[iRow].Cells[cLateMark].Text, "", false) == 0)
                    {
                        DsSh = new DataSet();
                        DsSh = obj.GetShiftDetails(EmpCode, Atndate);
                        if (DsSh != null)
                        {
                            // Saturdays use the S columns of the shift data and other days use the
                            // N columns. In, out and shift id cells are filled only while blank
                            // (or 0 for the id), so the first shift row supplies them. The night
                            // shift cell is overwritten on each pass and ends with the last row's
                            // value.
                            for (iLop = 0; iLop <= DsSh.Tables[0].Rows.Count - 1; ++iLop)
                            {
                                if (Atndate.DayOfWeek == DayOfWeek.Saturday)
                                {
                                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftInTime].Text, "", false) == 0)
                                        GridView1.Rows[iRow].Cells[cShiftInTime].Text = SpineCommon.GlobalFunctions.FormatTime(DsSh.Tables[0].Rows[iLop]["SInTime"].ToString(), 106);
                                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftOutTime].Text, "", false) == 0)
                                        GridView1.Rows[iRow].Cells[cShiftOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Conversions.ToString(DsSh.Tables[0].Rows[iLop]["SOutTime"]), 106);
                                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftId].Text, "", false) == 0 | Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftId].Text, "0", false) == 0)
                                        GridView1.Rows[iRow].Cells[cShiftId].Text = DsSh.Tables[0].Rows[iLop]["SShiftId"].ToString();
                                    GridView1.Rows[iRow].Cells[cNightshift].Text = DsSh.Tables[0].Rows[iLop]["Snightshift"].ToString();
                                }
                                else
                                {
                                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftInTime].Text, "", false) == 0)
                                        GridView1.Rows[iRow].Cells[cShiftInTime].Text = SpineCommon.GlobalFunctions.FormatTime(DsSh.Tables[0].Rows[iLop]["NInTime"].ToString(), 106);
                                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftOutTime].Text, "", false) == 0)
                                        GridView1.Rows[iRow].Cells[cShiftOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(Conversions.ToString(DsSh.Tables[0].Rows[iLop]["NOutTime"]), 106);
                                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftId].Text, "", false) == 0 | Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftId].Text, "0", false) == 0)
                                        GridView1.Rows[iRow].Cells[cShiftId].Text = DsSh.Tables[0].Rows[iLop]["NShiftId"].ToString();
                                    GridView1.Rows[iRow].Cells[cNightshift].Text = DsSh.Tables[0].Rows[iLop]["Nnightshift"].ToString();
                                    GridView1.Rows[iRow].Cells[cNightshift].Text = DsSh.Tables[0].Rows[iLop]["Nnightshift"].ToString();
                                }
                            }
                    }
                    }
                    // Night shift moves this row's out time, shift end and out punch to the
                    // following day.
                    if (Operators.CompareString(GridView1.Rows[iRow].Cells[cNightshift].Text, "Y", false) == 0)
                        NightShift = true;
                 
                    chkInTimeApr = (CheckBox)GridView1.Rows[iRow].FindControl("chkInTimeApr");
                    chkOutTimeApr = (CheckBox)GridView1.Rows[iRow].FindControl("chkOutTimeApr");
                    // Each approval checkbox becomes Y or N on obj. A missing checkbox leaves
                    // whatever value obj already holds.
                    if (chkInTimeApr != null)
                        obj.InTimeApprov = Conversions.ToString(Interaction.IIf(chkInTimeApr.Checked, "Y", "N"));
                    if (chkOutTimeApr != null)
                        obj.OutTimeApprov = Conversions.ToString(Interaction.IIf(chkOutTimeApr.Checked, "Y", "N"));
                    // The default late mark comes from the in/out time cell, and Val gives 0 for
                    // blank text. The branches below replace it with the late mark cell whenever a
                    // real time is used.
                    obj.LateMark = Conversion.Val(GridView1.Rows[iRow].Cells[cInOutTime].Text + "");

                    // An approved in time uses the shift start instead of the punched time. With
                    // no shift start, the in time is the bare date, which is midnight.
                    if (Operators.CompareString(obj.InTimeApprov, "Y", false) == 0)
                    {
                        if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftInTime].Text, "", false) == 0)
                        {
                            obj.InTime = Atndate;
                        }
                        else
                        {
                            obj.InTime = Convert.ToDateTime(Conversions.ToString(Atndate) + " " + GridView1.Rows[iRow].Cells[cShiftInTime].Text);
                            obj.LateMark = Conversion.Val(GridView1.Rows[iRow].Cells[cLateMark].Text + "");
                        }
                    }
                    else if (Operators.CompareString(GridView1.Rows[iRow].Cells[cInTime].Text, "", false) == 0)
                    {
                        obj.InTime = Atndate;
                    }
                    else
                    {
                        // The date text and the punched time are joined and parsed. The cell must
                        // hold a time that Convert.ToDateTime accepts, or the save goes to the
                        // error page.
                        obj.InTime = Convert.ToDateTime(Conversions.ToString(Atndate) + " " + GridView1.Rows[iRow].Cells[cInTime].Text);
                        obj.LateMark = Conversion.Val(GridView1.Rows[iRow].Cells[cLateMark].Text + "");
                    }

                    // Out time follows the same rules as in time, except the date moves one day
                    // ahead on a night shift. For instance, a night shift row whose shift ends at
                    // 06:00 is stored as 06:00 on the next day.
                    if (Operators.CompareString(obj.OutTimeApprov, "Y", false) == 0)
                    {
                        if (Operators.CompareString(GridView1.Rows[iRow].Cells[cShiftOutTime].Text, "", false) == 0)
                        {
                            obj.OutTime = Conversions.ToDate(Interaction.IIf(NightShift, Atndate.AddDays(1.0), Atndate));
                        }
                        else
                        {
                            obj.OutTime = Convert.ToDateTime(Operators.AddObject(Operators.AddObject(Interaction.IIf(NightShift, Atndate.AddDays(1.0), Atndate), " "), GridView1.Rows[iRow].Cells[cShiftOutTime].Text));
                        
                        obj.LateMark = Conversion.Val(GridView1.Rows[iRow].Cells[cLateMark].Text + "");
                        }
                    }
                    else if (Operators.CompareString(GridView1.Rows[iRow].Cells[cOutTime].Text, "", false) == 0)
                    {
                        obj.OutTime = Conversions.ToDate(Interaction.IIf(NightShift, Atndate.AddDays(1.0), Atndate));
                    }
                    else
                    {
                        obj.OutTime = Convert.ToDateTime(Operators.AddObject(Operators.AddObject(Interaction.IIf(NightShift, Atndate.AddDays(1.0), Atndate), " "), GridView1.Rows[iRow].Cells[cOutTime].Text));
                        
                        obj.LateMark = Conversion.Val(GridView1.Rows[iRow].Cells[cLateMark].Text + "");
                    }

                    // Filters the stored records to this date, so DV.Count tells whether the day
                    // already has a record.
                    DV.RowFilter = "";
                    DV.RowFilter = "[dt]=#" + Conversions.ToString(Atndate) + "#";
                DropDownList1 = (DropDownList)GridView1.Rows[iRow].FindControl("DropDownList1");

                if (DV.Count > 0)
                    {
                        // Choosing '---' for a day that has a record deletes that record, and
                        // nothing else is written for the row.
                        if (Operators.CompareString(DropDownList1.Text, "---", false) == 0)
                        {
                            obj.Delete_DailyAtten();
                        }
                        else
                        {
                            obj.UDAType1 = DropDownList1.Text;   
                   
                            txtType = (TextBox)GridView1.Rows[iRow].FindControl("txtType");
                            DropDownList2 = (DropDownList)GridView1.Rows[iRow].FindControl("daType2");

                            if (Conversions.ToDouble(txtType.Text) == 1.0 & Operators.CompareString(DropDownList2.Text, "---", false) == 0)
                            {
                                obj.Portion = 1f;
                                obj.UDAType2 = "---";
                            }
                            else
                            {
                                obj.Portion = (float)Conversion.Val(txtType.Text);
                                obj.UDAType2 = DropDownList2.Text;
                            }
                            TextBox txtOT = (TextBox)GridView1.Rows[iRow].FindControl("txtOT");
                            TextBox txtLT = (TextBox)GridView1.Rows[iRow].FindControl("txtLT");
                            // In this update path, Val reads blank or non-numeric hour boxes as 0.
                            obj.OtHrs = (float)Conversion.Val(txtOT.Text);
                            obj.NotHrs = (float)Conversion.Val(txtLT.Text);

                            // Looks up the system type for each chosen user type. A chosen type
                            // with a matching row takes that row's SpineType, and a type not found
                            // is stored as '---'.
                            DV1.RowFilter = "UserAttenType='" + obj.UDAType1 + "'";
                            DV1.RowStateFilter = DataViewRowState.CurrentRows;
                            if (DV1.Count > 0)
                                obj.DAType1 = DV1[0]["SpineType"].ToString();
                            else
                                obj.DAType1 = "---";

                            DV1.RowFilter = "UserAttenType='" + obj.UDAType2 + "'";
                            DV1.RowStateFilter = DataViewRowState.CurrentRows;
                            if (DV1.Count > 0)
                                obj.DAType2 = DV1[0]["SpineType"].ToString();
                            else
                                obj.DAType2 = "---";


                            txtBodyTemp = (TextBox)GridView1.Rows[iRow].FindControl("txtBodyTemp");
                            m_BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text));
                            CheckBox chkDayLock = (CheckBox)GridView1.Rows[iRow].FindControl("chkDayLock");

                            // Temperature is checked only when capture is on and the row's day
                            // lock checkbox is enabled.
                            if (Operators.CompareString(hdnCaptureTemp.Value, "Y", false) == 0 & chkDayLock.Enabled)
                            {
                                boolCheck = false; ;
                                txtMessage = string.Empty;
                                // ValidateBodyTemp returns false for a problem reading, and
                                // boolCheck then separates a reading that is only reported from
                                // one that stops the save.
                                if (!General.ValidateBodyTemp(txtBodyTemp.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref txtMessage, ref boolCheck))
                                {
                                    if (boolCheck)
                                    {
                                        ShowErrorPopup = true;
                                        // Adds this date and reading to StrBuilder for the popup
                                        // built after the loop; saving this row continues.
                                        Resultant = SpineCommon.GlobalFunctions.CreateBodyTempMessage("", "", txtBodyTemp.Text, GridView1.Rows[iRow].Cells[1].Text, iRowNo, false, ref StrBuilder, false);
                                        iRowNo++;
                                        iRowNo++;
                                    }
                                    else
                                    {
                                        // Any other temperature problem stops the whole save at
                                        // this row, skipping the day lock and the refresh. Rows
                                        // before it are already stored.
                                        Message.ShowError_UP((Page)this, "* For Date " + GridView1.Rows[iRow].Cells[1].Text + " " + txtMessage, "Error");
                                        return;
                                    }

                                    // In this update path, the reading is attached to obj only
                                    // after a reading that was flagged for the popup.
                                    obj.SaveBodyTemp = true;
                                    obj.BodyTemp = m_BodyTemp;
                                }
                            }

                            // Writes the edited day. The punch writes below use the in and out
                            // times set on obj earlier for this row.
                            obj.Update_DailyAtten();

                        if (Operators.CompareString(obj.InTimeApprov, "Y", false) == 0)
                        {
                                // Unless original register entries are kept, an approved in time
                                // becomes a new in punch. Otherwise the existing in entry for the
                                // day is updated to the approved time.
                                if (Operators.CompareString(hdnKeepOgInOutReg.Value, "Y", false) != 0)
                                {
                                    objAttendence.EmpCode = obj.EmpCode;
                                    objAttendence.AttenDate = Atndate;
                                    objAttendence.EntryTime = obj.InTime;
                                    objAttendence.InOutType = "I";
                                    objAttendence.OfficeWork = "T";
                                    objAttendence.UserIPAddress = Request.UserHostAddress;
                                    // The host name is resolved from the client address for every
                                    // punch written.
                                    objAttendence.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                                    objAttendence.LoginSysUser = "";
                                    objAttendence.CalcDayInst_WebAtten = "Y";
                                    objAttendence.DayLock = (Byte)1;
                                    // When both times are approved, the in punch is saved without
                                    // instant calculation and unlocked. The out punch below, which
                                    // calculates and locks, then finishes the day.
                                    if (Operators.CompareString(obj.OutTimeApprov, "Y", false) == 0)
                                    {
                                        objAttendence.CalcDayInst_WebAtten = "N";
                                        objAttendence.DayLock = (Byte)0;
                                    }

                                    // Carries the body temperature to the punch only when capture
                                    // is on, and 0 otherwise.
                                    if (Operators.CompareString(hdnCaptureTemp.Value, "Y", false) == 0)
                                    {
                                        objAttendence.objAttenCaptureBodyTemp = new AttenCaptureBodyTemp();
                                        objAttendence.objAttenCaptureBodyTemp.CaptureBodyTemp = true;
                                        objAttendence.BodyTemp = obj.BodyTemp;
                                    }
                                    else
                                    {
                                        objAttendence.BodyTemp = 0.00M;
                                    }
                                    objAttendence.SaveAttendenceNew();
                                }
                                else
                                    objAttendence.UpdateDailyAttendance2015(obj.EmpCode, Atndate, "I", obj.InTime);
                        }

                        // The out punch mirrors the in punch, but its attendance date is the next
                        // day on a night shift, which matches the date used for obj.OutTime.
                        if (Operators.CompareString(obj.OutTimeApprov, "Y", false) == 0)
                        {
                            if (Operators.CompareString(hdnKeepOgInOutReg.Value, "Y", false) != 0)
                            {
                                objAttendence.EmpCode = obj.EmpCode;
                                objAttendence.AttenDate = Conversions.ToDate(Interaction.IIf(NightShift, Atndate.AddDays(1.0), Atndate));
                                objAttendence.EntryTime = obj.OutTime;
                                objAttendence.InOutType = "O";
                                objAttendence.OfficeWork = "T";
                                objAttendence.UserIPAddress = Request.UserHostAddress;
                                objAttendence.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                                objAttendence.LoginSysUser = "";
                                objAttendence.CalcDayInst_WebAtten = "Y";
                                objAttendence.DayLock = (Byte)1;

                                if (Operators.CompareString(hdnCaptureTemp.Value, "Y", false) == 0)
                                {
                                    objAttendence.objAttenCaptureBodyTemp = new AttenCaptureBodyTemp();
                                    objAttendence.objAttenCaptureBodyTemp.CaptureBodyTemp = true;
                                    objAttendence.BodyTemp = obj.BodyTemp;
                                }
                                else
                                {
                                    objAttendence.BodyTemp = 0.00M;
                                }
                                objAttendence.SaveAttendenceNew();
                            }
                            else 
                            objAttendence.UpdateDailyAttendance2015(obj.EmpCode,Conversions.ToDate(Interaction.IIf(NightShift, Atndate.AddDays(1.0),Atndate)),"O",obj.OutTime);
                        }
                        }
                    }
                    else if (Operators.CompareString(DropDownList1.Text, "---", false) != 0)
                    {
                    // No record exists for this date and a type is chosen, so a new record is
                    // inserted. Unlike the update path, Convert.ToSingle throws on a blank or
                    // non-numeric portion or hour box, which sends the user to the error page.
                    obj.UDAType1 = DropDownList1.Text;
                    txtType = (TextBox)GridView1.Rows[iRow].FindControl("txtType");
                    DropDownList2 = (DropDownList)GridView1.Rows[iRow].FindControl("daType2");
                    obj.UDAType2 = DropDownList2.Text;
                            obj.Portion = Convert.ToSingle(txtType.Text);

                    TextBox txtOT = (TextBox)GridView1.Rows[iRow].FindControl("txtOT");
                    TextBox txtLT = (TextBox)GridView1.Rows[iRow].FindControl("txtLT");
                    obj.OtHrs = Convert.ToSingle(txtOT.Text);
                    obj.NotHrs = Convert.ToSingle(txtLT.Text);
                    // Shift times are set only when the cell is not blank after decoding and
                    // trimming, so a cell holding only an HTML space entity counts as empty.
                    if (Operators.CompareString(Server.HtmlDecode(GridView1.Rows[iRow].Cells[cShiftInTime].Text).Trim(), string.Empty, false) != 0)
                    {
                        obj.ShiftInTime = Convert.ToDateTime(Conversions.ToString(Atndate) + " " + GridView1.Rows[iRow].Cells[cShiftInTime].Text);                 
                }
                    // The shift end uses the next day on a night shift, the same as the out time.
                    if (Operators.CompareString(Server.HtmlDecode(GridView1.Rows[iRow].Cells[cShiftOutTime].Text).Trim(), string.Empty, false) != 0)
                        obj.ShiftOutTime = Convert.ToDateTime(Operators.AddObject(Operators.AddObject(Interaction.IIf(NightShift, Atndate.AddDays(1.0), Atndate), " "), GridView1.Rows[iRow].Cells[cShiftOutTime].Text));
                    if (Operators.CompareString(Server.HtmlDecode(GridView1.Rows[iRow].Cells[cShiftId].Text).Trim(), string.Empty, false) != 0)
                        obj.ShiftId = Conversions.ToInteger(GridView1.Rows[iRow].Cells[cShiftId].Text);

                    DV1.RowFilter = "UserAttenType='" + obj.UDAType1 + "'";
                    DV1.RowStateFilter = DataViewRowState.CurrentRows;
                    if (DV1.Count > 0)
                        obj.DAType1 = DV1[0]["SpineType"].ToString();
                    else
                        obj.DAType1 = "---";

                    DV1.RowFilter = "UserAttenType='" + obj.UDAType2 + "'";
                    DV1.RowStateFilter = DataViewRowState.CurrentRows;
                    if (DV1.Count > 0)
                        obj.DAType2 = DV1[0]["SpineType"].ToString();
                    else
                        obj.DAType2 = "---";

                    // An insert needs a shift. A zero id stops the save with a message before
                    // anything is written for this row, and later rows are skipped.
                    if (obj.ShiftId == 0)
                    {
                        Message.ShowError_UP((Page)this, " Shift Not Allocated", "Error");
                        return;
                    }

                    txtBodyTemp = (TextBox)GridView1.Rows[iRow].FindControl("txtBodyTemp");
                    m_BodyTemp = Convert.ToDecimal(Conversion.Val(txtBodyTemp.Text));
                    CheckBox chkDayLock = (CheckBox)GridView1.Rows[iRow].FindControl("chkDayLock");
                    // In this insert path, the reading is attached whenever capture is on and the
                    // day lock checkbox is enabled, whether or not validation flagged it.
                    if (Operators.CompareString(hdnCaptureTemp.Value, "Y", false) == 0 & chkDayLock.Enabled)
                    {
                        boolCheck1 = false; ;
                        txtMessage1 = string.Empty;
                        if (!General.ValidateBodyTemp(txtBodyTemp.Text, Convert.ToDecimal(Conversion.Val(hdnMaximumTemp.Value)), ref txtMessage1, ref boolCheck1))
                        {
                            if (boolCheck1)
                            {
                                ShowErrorPopup = true;
                                Resultant = SpineCommon.GlobalFunctions.CreateBodyTempMessage("", "", txtBodyTemp.Text, GridView1.Rows[iRow].Cells[1].Text, iRowNo, false, ref StrBuilder, false);
                                iRowNo++;
                                iRowNo++;
                            }
                            else
                            {
                                Message.ShowError_UP((Page)this, "* For Date " + GridView1.Rows[iRow].Cells[1].Text + " " + txtMessage1, "Error");
                                return;
                            }

                            obj.SaveBodyTemp = true;
                            obj.BodyTemp = m_BodyTemp;
                        }
                            obj.SaveBodyTemp = true;
                            obj.BodyTemp = m_BodyTemp;
                    }

                    // Inserts the new day. Punches follow only when at least one approval box is
                    // ticked.
                    obj.Insert_DailyAtten();
                    // In the insert path, both punches are saved with instant calculation and the
                    // day locked, and the kept-register flag is not consulted.
                    if (chkInTimeApr.Checked | chkOutTimeApr.Checked)
                    {

                        if (Operators.CompareString(obj.InTimeApprov, "Y", false) == 0)
                        {
                                    objAttendence.EmpCode = obj.EmpCode;
                                    objAttendence.AttenDate = Atndate;
                            objAttendence.EntryTime = obj.InTime;
                            objAttendence.InOutType = "I";
                            objAttendence.OfficeWork = "T";
                            objAttendence.UserIPAddress = Request.UserHostAddress;
                            objAttendence.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                                    objAttendence.LoginSysUser = "";
                                    objAttendence.CalcDayInst_WebAtten = "Y";
                                    objAttendence.DayLock = (Byte)1;

                                    if (Operators.CompareString(hdnCaptureTemp.Value, "Y", false) == 0)
                                    {
                                        objAttendence.objAttenCaptureBodyTemp = new AttenCaptureBodyTemp();
                                        objAttendence.objAttenCaptureBodyTemp.CaptureBodyTemp = true;
                                        objAttendence.BodyTemp = m_BodyTemp;
                                    }
                                    else
                                    {
                                        objAttendence.BodyTemp = 0.00M;
                                    }
                            objAttendence.SaveAttendenceNew();
                        }

                        if (Operators.CompareString(obj.OutTimeApprov, "Y", false) == 0)
                        {
                                    objAttendence.EmpCode = obj.EmpCode;
                                    objAttendence.AttenDate = Conversions.ToDate(Interaction.IIf(NightShift, Atndate.AddDays(1.0),Atndate));
                            objAttendence.EntryTime = obj.OutTime;
                            objAttendence.InOutType = "O";
                            objAttendence.OfficeWork = "T";
                            objAttendence.UserIPAddress = Request.UserHostAddress;
                            objAttendence.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
                                    objAttendence.LoginSysUser = "";
                                    objAttendence.CalcDayInst_WebAtten = "Y";
                                    objAttendence.DayLock = (Byte)1;

                                    if (Operators.CompareString(hdnCaptureTemp.Value, "Y", false) == 0)
                                    {
                                        objAttendence.objAttenCaptureBodyTemp = new AttenCaptureBodyTemp();
                                        objAttendence.objAttenCaptureBodyTemp.CaptureBodyTemp = true;

                                        objAttendence.BodyTemp = m_BodyTemp;
                                    }
                                    else
                                    {
                                        objAttendence.BodyTemp = 0.00M;
                                    }
                            objAttendence.SaveAttendenceNew();
                        }
                    }
                }
            }// End For

            // The day lock runs through the page's own handler unless a row failed type
            // validation.
            if (SaveAtten == true)
            {
                btnDayLock_Click(sender, e);
                }
            // Closes the collected temperature message, places it in litDates and registers the
            // script that opens the popup in the browser.
            if (ShowErrorPopup)
            {
                lblEmpNameMsg.Text = lblHeader.Text;
                Resultant = SpineCommon.GlobalFunctions.CreateBodyTempMessage("", "", "", "", 0, true, ref StrBuilder, true);
                litDates.Text = Resultant;
                ScriptManager.RegisterStartupScript(base.Page, base.Page.GetType(), "text", "ShowRestorePopup();", true);
            }

            // These calls run only when no row stopped the save with a return.
            CallFill();
            GetListData();

            // Registers the page's HideFilter script when the hidden field holds 1.
            if (Operators.CompareString(hdnFilterHide.Value, "1", false) == 0)
            {
                ScriptManager.RegisterStartupScript(base.Page, base.Page.GetType(), "text", "HideFilter();", true);
            }
            }   catch (Exception exception1)
            {
                // Any exception from parsing, data access or host lookup ends here. The message
                // goes into the session and the user is sent to the error page, with earlier rows
                // left as saved.
                Session["ErrorMsg"] = exception1.Message;
                Response.Redirect("~/ErrorPage.aspx");
            }
    }
}
