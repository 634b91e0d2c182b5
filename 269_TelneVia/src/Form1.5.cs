/*
 * Turns the first table of a query DataSet into a small display table for an approval email, with
 * one method per kind of request (overtime, help desk, travel, appraisal target, leave encashment,
 * loan adjustment, confirmation, exit, recruitment, time sheet, swipe, short leave, leave,
 * reimbursement, expense). Every method follows the same steps: it keeps a fixed list of source
 * columns with DataView.ToTable, rewrites some cells into HTML fragments using <br/> and <b>,
 * drops the helper columns those cells were built from, and renames the rest to readable headers.
 * The result goes back through the ref parameter dtEmail, so the caller keeps whatever table it
 * passed in when the DataSet is null or has no tables. Each method catches and discards any
 * exception. If the exception comes after dtEmail was assigned, the caller gets a partly formatted
 * table. The swipe method also writes to the form field mtempdate as a parse target.
 */
using Microsoft.VisualBasic;
using SpineCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace TelneVia
{
    public partial class Form1 : Form
    {
        
         #region ApprovalEmailTables
        /// <summary>
        /// Builds the overtime email table: employee code and name, request date, the hours set by
        /// the approver column and the remark. Only column selection and renaming are done, with no
        /// cell changes.
        /// </summary>
        private void OTApprovalMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            // Any failure below is caught and ignored. A missing source column, for example, makes
            // ToTable throw before dtEmail is assigned, so the caller's table is left as it was.
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                         // Passing false to ToTable keeps duplicate rows. The listed names set
                         // both which columns are copied and their order in the email.
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "ReqDt", "OtHrsByHOD", "Remark");
                        if (dtEmail != null)
                        {
                            // The renames go after any cell work, because the code reads cells by
                            // the raw column names until this point.
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["ReqDt"].ColumnName = "OT Date";
                            dtEmail.Columns["OtHrsByHOD"].ColumnName = "OT Hrs";
                            // Renaming a column to the name it already has changes nothing. The
                            // line only keeps the header list complete.
                            dtEmail.Columns["Remark"].ColumnName = "Remark";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the help-desk request table. Remark and AddInfo are merged into one "Query" cell,
        /// and the AddInfo column is then reused to show the IsConfirm flag as Yes or No.
        /// </summary>
        private void RequestDeskMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "ReqDate", "Remark","AddInfo","IsConfirm");
                        if (dtEmail != null)
                        {
                            for (int y = 0; y < dtEmail.Rows.Count; y++)
                            {
                                // Every Remark gets the "Query : " prefix, even when it is empty.
                                // A null Remark becomes just "Query : ", because Convert.ToString
                                // turns DBNull into an empty string.
                                dtEmail.Rows[y]["Remark"] = "Query : " + Convert.ToString(dtEmail.Rows[y]["Remark"]);
                                if (Convert.ToString(dtEmail.Rows[y]["AddInfo"]).Trim() != string.Empty)
                                {
                                    dtEmail.Rows[y]["Remark"] += "<br/>Add.Info : " + Convert.ToString(dtEmail.Rows[y]["AddInfo"]);
                                }
                                // Only the exact text "0" after trimming gives "No". Every other
                                // value, including an empty or null IsConfirm, is shown as "Yes".
                                // AddInfo can be overwritten here only because the line above
                                // already copied its text into Remark.
                                if (Convert.ToString(dtEmail.Rows[y]["IsConfirm"]).Trim() == "0")
                                {
                                    dtEmail.Rows[y]["AddInfo"] = "No";
                                }
                                else
                                {
                                    dtEmail.Rows[y]["AddInfo"] = "Yes";
                                }
                            }
                            // IsConfirm is removed after the loop because the loop reads it. Its
                            // Yes/No value now lives in the AddInfo column, which is shown as
                            // "Done?".
                            dtEmail.Columns.Remove("IsConfirm");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["ReqDate"].ColumnName = "Req.Date";
                            dtEmail.Columns["Remark"].ColumnName = "Query";
                            dtEmail.Columns["AddInfo"].ColumnName = "Done?";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the travel request table. The AppFlag column is reused to carry the travel mode
        /// name and is shown as "Preferred Mode".
        /// </summary>
        private void TravelDeskMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                        dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false,"emp_t_code","emp_name","FromDate","ToDate","TravelLocation","TravelPurpose","PreferedMode","AppFlag", "TravelModeName");
                            
                        if (dtEmail != null)
                        {
                            for (int y = 0; y < dtEmail.Rows.Count; y++)
                            {
                                // Copies the mode name into AppFlag row by row, so that the
                                // renamed AppFlag column shows the mode name. The TravelModeName
                                // column itself stays in the table under its raw name.
                                dtEmail.Rows[y]["AppFlag"] =  dtEmail.Rows[y]["TravelModeName"];
                            }
                            // PreferedMode is dropped without being read. The mode shown comes
                            // only from TravelModeName.
                            dtEmail.Columns.Remove("PreferedMode");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code"; 
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["FromDate"].ColumnName = "From Date";
                            dtEmail.Columns["ToDate"].ColumnName = "To Date";
                            dtEmail.Columns["TravelLocation"].ColumnName = "Location";
                            dtEmail.Columns["TravelPurpose"].ColumnName = "Purpose";
                            dtEmail.Columns["AppFlag"].ColumnName = "Preferred Mode";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the appraisal target table: employee, the period label from PeriodAlias, and the
        /// remark. Only column selection and renaming are done.
        /// </summary>
        private void AppraisalTargetMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code","emp_name","PeriodAlias","Remark");
                        if (dtEmail != null)
                        {
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name"; 
                            dtEmail.Columns["PeriodAlias"].ColumnName = "Appraisal Period";
                            dtEmail.Columns["Remark"].ColumnName = "Remark";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the leave encashment table: employee, leave type, number of encashed days and
        /// remark. Only column selection and renaming are done.
        /// </summary>
        private void LeaveEncashmentMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                        dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "UserAppType", "EnchDays", "Remark");
                        if (dtEmail != null)
                        {
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["UserAppType"].ColumnName = "Leave Type";
                            dtEmail.Columns["EnchDays"].ColumnName = "Encashment Days";
                            dtEmail.Columns["Remark"].ColumnName = "Remark";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the loan adjustment table. The mnth_year code is turned into a short month-year
        /// label, which replaces Appr_Remark and is shown as "Adjust In".
        /// </summary>
        private void LoanAdjustmentMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                        dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name","LoanName","mnth_year", "Appr_Remark", "Amount", "Narration");
                        if (dtEmail != null)
                        {
                            for (int y = 0; y < dtEmail.Rows.Count; y++)
                            {
                                // Rows whose mnth_year is blank keep their original Appr_Remark
                                // text in the "Adjust In" column.
                                if (Convert.ToString(dtEmail.Rows[y]["mnth_year"]).Trim() != string.Empty)
                                {
                                    // The code expects the year in characters 0–3 and the month in
                                    // characters 4–5. For a value such as "YYYY03", month 3 goes
                                    // to DateAndTime.MonthName, which gives "March" in an English
                                    // culture; cutting that to three letters gives "Mar-YYYY". A
                                    // value shorter than six characters, or a month the conversion
                                    // cannot parse, throws. The catch then stops all further work
                                    // and leaves raw column names.
                                    dtEmail.Rows[y]["Appr_Remark"] = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dtEmail.Rows[y]["mnth_year"]).Substring(4, 2)), false).ToString().Substring(0, 3) + "-" + Convert.ToString(dtEmail.Rows[y]["mnth_year"]).Substring(0, 4);
                                }
                            }
                            // mnth_year is removed only after the loop, because every row reads it
                            // to build the label.
                            dtEmail.Columns.Remove("mnth_year");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["LoanName"].ColumnName = "Loan Name";
                            dtEmail.Columns["Appr_Remark"].ColumnName = "Adjust In";
                            dtEmail.Columns["Amount"].ColumnName = "Amount";
                            dtEmail.Columns["Narration"].ColumnName = "Narration";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the employee confirmation table. When a second employee (code1/name1) is present,
        /// that person is appended under the employee's name as "By HOD".
        /// </summary>
        private void ConfirmationMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                        dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "emp_t_code1","emp_name1","ConfReqDate", "Remark");
                        if (dtEmail != null)
                        {
                            for (int y = 0; y < dtEmail.Rows.Count; y++)
                            {
                                // The HOD line is added only when emp_t_code1 is non-blank after
                                // trimming. Rows without it show the plain employee name.
                                if (Convert.ToString(dtEmail.Rows[y]["emp_t_code1"]).Trim() != string.Empty)
                                {
                                    dtEmail.Rows[y]["emp_name"] = dtEmail.Rows[y]["emp_name"] +  "<br/>By HOD : " + Convert.ToString(dtEmail.Rows[y]["emp_t_code1"]).Trim() + " - " + Convert.ToString(dtEmail.Rows[y]["emp_name1"]).Trim() ;
                                }
                            }

                            // Both helper columns are dropped after their values have been merged
                            // into emp_name, so the email shows four columns.
                            dtEmail.Columns.Remove("emp_t_code1");
                            dtEmail.Columns.Remove("emp_name1");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["ConfReqDate"].ColumnName = "Confirmation date";
                            dtEmail.Columns["Remark"].ColumnName = "Remark";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the exit table: employee, last working date shown as "Left Date", and the reason
        /// for leaving. Only column selection and renaming are done.
        /// </summary>
        private void ExitMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                        dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name","LastWorkingDt","RasonOfLeave");
                        if (dtEmail != null)
                        {

                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["LastWorkingDt"].ColumnName = "Left Date";
                            dtEmail.Columns["RasonOfLeave"].ColumnName = "Reason of Leaving";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the recruitment request table. Job title and description go into one bold-headed
        /// cell, the post count is added under the location, the experience values are normalised
        /// to whole numbers, and the VisibleOnDesk flag replaces Remark.
        /// </summary>
        private void RecruitmentMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {                        
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code","emp_name","JobHead", "JobDesc","Location","NoPost","ReqExpYears","ReqExpMonth", "DesigName","VisibleOnDesk","Remark");
                        if (dtEmail != null)
                        {
                            
                            for (int y = 0; y < dtEmail.Rows.Count; y++)
                            {
                                // Wraps the title in <b> tags. A null JobHead becomes an empty
                                // bold pair, because concatenating DBNull adds empty text.
                                dtEmail.Rows[y]["JobHead"] = Convert.ToString("<b>" + dtEmail.Rows[y]["JobHead"]  + "</b>");
                                if (Convert.ToString(dtEmail.Rows[y]["JobDesc"]).Trim() != string.Empty)
                                {
                                    dtEmail.Rows[y]["JobHead"] += "<br/>" + Convert.ToString(dtEmail.Rows[y]["JobDesc"]).Trim();
                                }
                                if (Convert.ToString(dtEmail.Rows[y]["NoPost"]).Trim() != string.Empty)
                                {
                                    // Conversion.Val reads the leading number from the text, and
                                    // {0:0} rounds it to an integer. "3.0" becomes "Post : 3", and
                                    // text with no leading number gives "Post : 0".
                                    dtEmail.Rows[y]["Location"] += "<br/>Post : " + String.Format("{0:0}", Conversion.Val(Convert.ToString(dtEmail.Rows[y]["NoPost"])));
                                }
                                // Blank or non-numeric experience values become "0", so both
                                // experience columns always hold whole-number text.
                                dtEmail.Rows[y]["ReqExpMonth"] = String.Format("{0:0}", Conversion.Val(Convert.ToString(dtEmail.Rows[y]["ReqExpMonth"])));
                                dtEmail.Rows[y]["ReqExpYears"] = String.Format("{0:0}", Conversion.Val(Convert.ToString(dtEmail.Rows[y]["ReqExpYears"])));
                                // Only a value that Val reads as exactly 1 shows "Yes". Anything
                                // else, including empty, shows "No". Whatever Remark held before
                                // is lost.
                                dtEmail.Rows[y]["Remark"] = Conversion.Val(Convert.ToString(dtEmail.Rows[y]["VisibleOnDesk"])) == 1 ? "Yes" : "No";
                            }

                            // These three columns are removed only after the loop has merged their
                            // values into JobHead, Location and Remark.
                            dtEmail.Columns.Remove("JobDesc");
                            dtEmail.Columns.Remove("NoPost");
                            dtEmail.Columns.Remove("VisibleOnDesk");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["JobHead"].ColumnName = "Job Title /Description";
                            dtEmail.Columns["Location"].ColumnName = "Location /Post";
                            dtEmail.Columns["ReqExpYears"].ColumnName = "Exp.(years)";
                            dtEmail.Columns["ReqExpMonth"].ColumnName = "Exp.(months)";
                            dtEmail.Columns["DesigName"].ColumnName = "Desig.";
                            dtEmail.Columns["Remark"].ColumnName = "Visible?";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the time-sheet table: employee, sheet description, and from/to dates. Only column
        /// selection and renaming are done, so the column order follows the ToTable list, not the
        /// order of the renames.
        /// </summary>
        private void TimeSheetMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "FromDt", "ToDt","SheetDesc");
                        
                        if (dtEmail != null)
                        {
                            // The renames can go in any order, because each one finds its column
                            // by the current raw name.
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["SheetDesc"].ColumnName = "Sheet";
                            dtEmail.Columns["FromDt"].ColumnName = "From Date";
                            dtEmail.Columns["ToDt"].ColumnName = "To Date";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the attendance swipe table. The one-letter InOutMode code becomes a label,
        /// followed by the matching in and/or out times, and the separate time columns are then
        /// dropped.
        /// </summary>
        private void SwipeMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "FromDate", "InOutMode", "InTime", "OutTime", "Remark");
                        if (dtEmail != null)
                        {
                            for (int y = 0; y < dtEmail.Rows.Count; y++)
                            {
                                // Only "I", "O" and "B" are matched, case-sensitively and without
                                // trimming. Any other code stays in the cell unchanged and gets no
                                // times.
                                if(Convert.ToString(dtEmail.Rows[y]["InOutMode"]) == "I")
                                {
                                    dtEmail.Rows[y]["InOutMode"] ="In<br/>";
                                    // A time is added only when its text parses as a DateTime. The
                                    // parsed value lands in mtempdate and is not used. The
                                    // original text is what gets passed to FormatDate.
                                    if(DateTime.TryParse(Convert.ToString(dtEmail.Rows[y]["InTime"]),out mtempdate))
                                    {
                                        dtEmail.Rows[y]["InOutMode"] += "In Time : " +GlobalFunctions.FormatDate(Convert.ToString(dtEmail.Rows[y]["InTime"]),106);
                                    }
                                }
                                else if (Convert.ToString(dtEmail.Rows[y]["InOutMode"]) == "O")
                                {
                                    dtEmail.Rows[y]["InOutMode"] ="Out<br/>";
                                    if(DateTime.TryParse(Convert.ToString(dtEmail.Rows[y]["OutTime"]),out mtempdate))
                                    {
                                        dtEmail.Rows[y]["InOutMode"] += " Out Time : " + GlobalFunctions.FormatDate(Convert.ToString(dtEmail.Rows[y]["OutTime"]),106);
                                    }
                                }
                                else if (Convert.ToString(dtEmail.Rows[y]["InOutMode"]) == "B")
                                {
                                    dtEmail.Rows[y]["InOutMode"] ="Both<br/>";
                                    // For "B", each time is checked separately. A row with a valid
                                    // InTime and a blank OutTime shows "Both<br/>In Time : …" with
                                    // no out part.
                                    if (DateTime.TryParse(Convert.ToString(dtEmail.Rows[y]["InTime"]), out mtempdate))
                                    {
                                        dtEmail.Rows[y]["InOutMode"] += "In Time : " + GlobalFunctions.FormatDate(Convert.ToString(dtEmail.Rows[y]["InTime"]),106);
                                    }
                                    if(DateTime.TryParse(Convert.ToString(dtEmail.Rows[y]["OutTime"]),out mtempdate))
                                    {
                                        dtEmail.Rows[y]["InOutMode"] +=" Out Time : " + GlobalFunctions.FormatDate(Convert.ToString(dtEmail.Rows[y]["OutTime"]),106);
                                    }
                                }
                            }
                            // InTime and OutTime are removed after the loop because every row
                            // reads them while building its label.
                            dtEmail.Columns.Remove("InTime");
                            dtEmail.Columns.Remove("OutTime");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["FromDate"].ColumnName = "For Date";
                            dtEmail.Columns["InOutMode"].ColumnName = "I/O Mode";
                            dtEmail.Columns["Remark"].ColumnName = "Remark";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the short-leave table. The numeric LeaveReqType is turned into a text label in a
        /// new column, and for type 3 the from and to times are added in bold.
        /// </summary>
        private void ShortLeaveApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                        // The map has only the keys 1, 2 and 3. Any other type, or a null type
                        // that Convert.ToInt32 cannot convert, throws. That ends the loop through
                        // the catch, leaving a partly filled table with raw headers.
                        Dictionary<int, string> _dicearlygoingstandard = new Dictionary<int, string> {
                            {1, "Late Coming"}, {2, "Early Going"}, {3, "Break Between Working Hours"}};
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "Req_Date", "LeaveReqType", "Leave_FromTime", "Leave_ToTime","Leave_Minutes","Remark");
                        // The new column goes in at position 3, right after Req_Date, so that
                        // after LeaveReqType is removed the request type appears where the old
                        // code was.
                        dtEmail.Columns.Add("LeaveReqTypeNew").SetOrdinal(3);
                        if (dtEmail != null)
                        {
                            for (int y = 0; y < dtEmail.Rows.Count;y++)
                            {
                                // Only type 3 shows a time range. Its times go through
                                // Convert.ToDateTime, so a null or unparsable time throws and ends
                                // the processing the same way an unknown type does.
                                if (Convert.ToInt32(dtEmail.Rows[y]["LeaveReqType"]) == 3)
                                {
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] = _dicearlygoingstandard[Convert.ToInt32(dtEmail.Rows[y]["LeaveReqType"])];
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] += "<br/>";
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] += "<b>From  Time: ";
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] += GlobalFunctions.FormatTime(Convert.ToString(Convert.ToDateTime(dtEmail.Rows[y]["Leave_FromTime"])), 106);
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] += " To : ";
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] += GlobalFunctions.FormatTime(Convert.ToString(Convert.ToDateTime(dtEmail.Rows[y]["Leave_ToTime"])), 106);
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] += "</b>";
                                }
                                else
                                {
                                    // Types 1 and 2 get only their label from the map.
                                    dtEmail.Rows[y]["LeaveReqTypeNew"] = _dicearlygoingstandard[Convert.ToInt32(dtEmail.Rows[y]["LeaveReqType"])];
                                }
                            }
                            // The code column and both time columns are removed after the loop,
                            // because every row reads them.
                            dtEmail.Columns.Remove("LeaveReqType");
                            dtEmail.Columns.Remove("Leave_FromTime");
                            dtEmail.Columns.Remove("Leave_ToTime");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["LeaveReqTypeNew"].ColumnName = "Request Type";
                            dtEmail.Columns["Leave_Minutes"].ColumnName = "Minutes";
                            dtEmail.Columns["Req_Date"].ColumnName = "Request Date";
                            dtEmail.Columns["Remark"].ColumnName = "Remark";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the leave table. The leave type and the computed day count are combined into one
        /// "Leave Type" cell, after which the two helper columns are dropped.
        /// </summary>
        private void LeaveMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                        dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false,"emp_t_code", "emp_name", "FromDate", "ToDate","Remarks","AppDay","SLmode","UserAppType");
                        if (dtEmail != null)
                        {
                            for(int y=0; y< dtEmail.Rows.Count; y++)
                            {
                                // The day count is AppDay times SLmode, each read with
                                // Conversion.Val. For example, AppDay "2" and SLmode "1" give
                                // "<type> 2 day(s)". If either value is blank or non-numeric it
                                // reads as 0, and the text shows "0 day(s)".
                                dtEmail.Rows[y]["UserAppType"] = dtEmail.Rows[y]["UserAppType"]+ " "+( Conversion.Val(Convert.ToString(dtEmail.Rows[y]["AppDay"])) * Conversion.Val(Convert.ToString(dtEmail.Rows[y]["SLmode"])))+ " day(s)";
                            }
                            // AppDay and SLmode are removed only after the loop has folded their
                            // product into UserAppType.
                            dtEmail.Columns.Remove("AppDay");
                            dtEmail.Columns.Remove("SLmode");
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["FromDate"].ColumnName = "From Date";
                            dtEmail.Columns["ToDate"].ColumnName = "To Date";
                            dtEmail.Columns["Remarks"].ColumnName = "Remarks";
                            dtEmail.Columns["UserAppType"].ColumnName = "Leave Type";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the reimbursement table: employee, voucher date, total amount from TotAppAmt
        /// shown as "Claimed Amt", and narration. Only column selection and renaming are done.
        /// </summary>
        private void ReimbursementMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "VouchDate", "TotAppAmt","Narration");
                        if (dtEmail != null)
                        {
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["VouchDate"].ColumnName = "Voucher Date";
                            dtEmail.Columns["TotAppAmt"].ColumnName = "Claimed Amt";
                            dtEmail.Columns["Narration"].ColumnName = "Narration";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the expense table: employee, expense date range, total amount shown as "Claimed
        /// Amt", and narration. Only column selection and renaming are done.
        /// </summary>
        private void ExpenseMadeApproved(DataSet dsEmpList, ref DataTable dtEmail)
        {
            try
            {
                if (dsEmpList != null)
                {
                    if (dsEmpList.Tables.Count > 0)
                    {
                         // The narration column is selected as "Narrration", spelled as the source
                         // table uses it. If the source lacks this exact name, ToTable throws and
                         // the caller's table is left as it was.
                         dtEmail = dsEmpList.Tables[0].AsDataView().ToTable(false, "emp_t_code", "emp_name", "ExpFromDate", "ExpToDate", "TotAppAmt","Narrration");
                        if (dtEmail != null)
                        {
                            dtEmail.Columns["emp_t_code"].ColumnName = "Emp Code";
                            dtEmail.Columns["emp_name"].ColumnName = "Emp Name";
                            dtEmail.Columns["ExpFromDate"].ColumnName = "From Date";
                            dtEmail.Columns["ExpToDate"].ColumnName = "To Date";
                            dtEmail.Columns["TotAppAmt"].ColumnName = "Claimed Amt";
                            dtEmail.Columns["Narrration"].ColumnName = "Narration";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion ApprovalEmailTables

     
    }
}
