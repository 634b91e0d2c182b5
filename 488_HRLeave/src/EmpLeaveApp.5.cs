/*
 * Loads one leave application, picked by the transaction number in mTransNo, into the class's
 * m-prefixed fields and then refreshes the employee's leave balance for the months it covers.
 * CallFill_LeaveApp first checks the session's module key unless IsCallfromUtility is set. It then
 * builds a provider-specific query that joins the leave row to the employee, both approvers and
 * several master tables, and copies the first returned row into the shared fields. While the
 * reader is still open it calls GetTypesForCOPlus when a compensatory-off adjustment date exists.
 * After closing the reader it calls LeaveBalance for the month range, which relies on the fields
 * filled here.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Returns true only when the row was read without an exception and LeaveBalance returns
        /// true. An exception inside the try is caught, its message goes to ErrorMsg and the result
        /// is false. A false from LeaveBalance returns early without assigning ErrorMsg here.
        /// </summary>
        public bool CallFill_LeaveApp(ref string ErrorMsg)
        {

            bool functionReturnValue = false;
            System.Data.Common.DbDataReader mDbReader = null;
            var L = new System.Text.StringBuilder();
            // The Page instance is created only to reach the session value ModuleKey passed to the
            // validation calls below.
            System.Web.UI.Page _Page = new System.Web.UI.Page();
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            // These validation calls sit outside the try, so anything they throw goes straight to
            // the caller instead of being turned into ErrorMsg.
            if (!IsCallfromUtility)
            {
                if (IsCallfromMobile)
                {
                    objEssData.ValidateHRMobile(Conversions.ToString(_Page.Session["ModuleKey"]));
                }
                else
                {
                    objEssData.ValidateEssKey(Conversions.ToString(_Page.Session["ModuleKey"]));
                }
            }
            try
            {

                // mCmd1 is filled by reference from the shared helper; only its text and
                // parameters are used later, and they are passed to objDB.ExecReader.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // Only the join syntax differs per provider; both branches select the same columns
                // and end with the same single TransNo placeholder.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLite:
                        {
                            L.Append("SELECT Admin1.emp_name AS Admin1Name, Admin2.emp_name AS Admin2Name,");
                            L.Append("LeaveTrans.*, DesigMaster.DesigName, DivisionMaster.DivisionName,");
                            L.Append("EmpGroup.GroupName, EmpCategory.CategoryName, EmpUnit.UnitName,");
                            L.Append("empinfo.emp_name, empinfo.emp_t_code, empinfo.gr_code, empinfo.br_code,");
                            L.Append("empinfo.dept, LeaveReasons.Remark AS Leave_Reason ");
                            // Each join is wrapped in its own pair of parentheses, the form Access
                            // needs for chained joins; the same text is sent to MSSQL and SQLite.
                            L.Append(" FROM ((((((((LeaveTrans LEFT JOIN empinfo AS Admin1 ");
                            L.Append(" ON LeaveTrans.AdminId1 = Admin1.emp_code) LEFT JOIN empinfo AS Admin2");
                            // This is the only inner join, so a leave row whose Emp_Code has no
                            // empinfo record yields no row. The approver, division, group,
                            // category, unit, designation and reason lookups may be missing and
                            // then come back as nulls.
                            L.Append(" ON LeaveTrans.AdminId2 = Admin2.emp_code) INNER JOIN empinfo");
                            L.Append(" ON LeaveTrans.Emp_Code = empinfo.emp_code) LEFT JOIN DivisionMaster");
                            L.Append(" ON empinfo.DivisionId = DivisionMaster.DivisionId) LEFT JOIN EmpGroup");
                            L.Append(" ON empinfo.GroupId = EmpGroup.GroupID) LEFT JOIN EmpCategory");
                            L.Append(" ON empinfo.CategoryID = EmpCategory.CategoryID) LEFT JOIN EmpUnit");
                            L.Append(" ON empinfo.UnitID = EmpUnit.UnitID) LEFT JOIN DesigMaster");
                            L.Append(" ON empinfo.DesigId = DesigMaster.DesigId) LEFT JOIN LeaveReasons ");
                            L.Append(" ON LeaveTrans.ReasonId = LeaveReasons.ReasonId where LeaveTrans.TransNo=?");
                            break;
                        }

                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        {
                            // Oracle gets the comma-separated FROM list with the (+) marker on the
                            // optional side of each condition, which gives the same outer-join
                            // result as the LEFT JOINs above.
                            L.Append(" SELECT Admin1.emp_name AS Admin1Name, Admin2.emp_name AS Admin2Name,");
                            L.Append(" LeaveTrans.*, DesigMaster.DesigName, DivisionMaster.DivisionName,");
                            L.Append(" EmpGroup.GroupName, EmpCategory.CategoryName, EmpUnit.UnitName,");
                            L.Append(" empinfo.emp_name, empinfo.emp_t_code, empinfo.gr_code, empinfo.br_code,");
                            L.Append(" empinfo.dept, LeaveReasons.Remark AS Leave_Reason ");
                            L.Append(" FROM LeaveTrans,empinfo,empinfo Admin1,empinfo Admin2,");
                            L.Append(" DivisionMaster,EmpGroup,EmpCategory,EmpUnit,DesigMaster,LeaveReasons ");
                            L.Append(" Where LeaveTrans.AdminId1 = Admin1.emp_code(+) ");
                            L.Append(" And LeaveTrans.AdminId2 = Admin2.emp_code(+) ");
                            // No (+) here, matching the inner join on the employee in the other
                            // branch.
                            L.Append(" And LeaveTrans.Emp_Code = empinfo.emp_code ");
                            L.Append(" And empinfo.DivisionId = DivisionMaster.DivisionId(+) ");
                            L.Append(" And empinfo.GroupId = EmpGroup.GroupID(+) ");
                            L.Append(" And empinfo.CategoryID = EmpCategory.CategoryID(+) ");
                            L.Append(" And empinfo.UnitID = EmpUnit.UnitID(+) ");
                            L.Append(" And empinfo.DesigId = DesigMaster.DesigId(+) ");
                            L.Append(" And LeaveTrans.ReasonId = LeaveReasons.ReasonId(+) And LeaveTrans.TransNo=? ");
                            break;
                        }
                }



                mCmd1.CommandText = L.ToString();
                // The OleDb placeholder ? is bound by position, so this single parameter fills the
                // one TransNo marker whatever its name.
                mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
                mCmd1.Parameters["@TransNo"].Value = mTransNo;

                mCmd1.CommandTimeout = 300;
                mDbReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first row is read. When there is none, the fields keep their earlier
                // values and the balance step below still runs with them.
                if (mDbReader.HasRows)
                {
                    mDbReader.Read();

                    // FromDate, ToDate, AppDate, type1, AppStatus, IsEditable, Emp_Code, Emp_Name,
                    // emp_t_code, gr_code, br_code and SLMode are converted without a null check.
                    // A null in any of them throws, and the catch turns that into a false result.
                    mFromDate = Conversions.ToDate(mDbReader["FromDate"]);
                    mToDate = Conversions.ToDate(mDbReader["ToDate"]);
                    mAppDate = Conversions.ToDate(mDbReader["AppDate"]);
                    // Concatenating with an empty string turns a null column into "", and Val of
                    // "" is 0. A stored 1.5 therefore becomes 1.5, while a missing AppDay becomes
                    // 0 instead of throwing. The same pattern is used for the leave-type amounts
                    // and L1 to L5.
                    mAppDay = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["AppDay"], ""));
                    mtype1 = Conversions.ToString(mDbReader["type1"]);
                    mAppStatus = Conversions.ToString(mDbReader["AppStatus"]);
                    mIsEditale = Conversions.ToString(mDbReader["IsEditable"]);

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["halftype1"])))
                        mhalftype1 = "";
                    else
                    {
                        mhalftype1 = Conversions.ToString(mDbReader["halftype1"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["type2"])))
                        mtype2 = "";
                    else
                    {
                        mtype2 = Conversions.ToString(mDbReader["type2"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["halftype2"])))
                        mhalftype2 = "";
                    else
                    {
                        mhalftype2 = Conversions.ToString(mDbReader["halftype2"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["Remarks"])))
                        mRemarks = "";
                    else
                    {
                        mRemarks = Conversions.ToString(mDbReader["Remarks"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["AdminFeedback"])))
                        mAdminFeedback = "";
                    else
                    {
                        mAdminFeedback = Conversions.ToString(mDbReader["AdminFeedback"]);
                    }

                    // For ApprovedDate, AdminId1, AdminId2, ReviewDate1, ReviewDate2, RefTransNo
                    // and Qsheet_id, a null column leaves the field as it was before this call
                    // rather than resetting it.
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["ApprovedDate"])))
                        mApprovedDate = (DateTime?)mDbReader["ApprovedDate"];

                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["AdminId1"])))
                        mAdminId1 = Conversions.ToInteger(mDbReader["AdminId1"]);
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["AdminId2"])))
                        mAdminId2 = Conversions.ToInteger(mDbReader["AdminId2"]);
                    // Approver names come from the LEFT JOINs on AdminId1 and AdminId2, so they
                    // are null whenever no approver is set and then become "".
                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["Admin1Name"])))
                        mAdmin1Name = "";
                    else
                    {
                        mAdmin1Name = Conversions.ToString(mDbReader["Admin1Name"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["Admin2Name"])))
                        mAdmin2Name = "";
                    else
                    {
                        mAdmin2Name = Conversions.ToString(mDbReader["Admin2Name"]);
                    }

                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["ReviewDate1"])))
                        mReviewDate1 = (DateTime?)mDbReader["ReviewDate1"];

                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["ReviewDate2"])))
                        mReviewDate2 = (DateTime?)mDbReader["ReviewDate2"];

                    mPL = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["PL"], ""));
                    mCL = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["CL"], ""));
                    mSL = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["SL"], ""));
                    mOTH = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["OTH"], ""));
                    mLWP = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["LWP"], ""));
                    mCO = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["CO"], ""));
                    mCOPlus = (float)Conversion.Val(Operators.ConcatenateObject(mDbReader["COPlus"], ""));
                    mEmpCode = Conversions.ToInteger(mDbReader["Emp_Code"]);
                    mEmpName = Conversions.ToString(mDbReader["Emp_Name"]);
                    mEmpTCode = Conversions.ToString(mDbReader["emp_t_code"]);
                    mGrade = Conversions.ToString(mDbReader["gr_code"]);
                    mBranch = Conversions.ToString(mDbReader["br_code"]);
                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["Dept"])))
                        mDepartment = "";
                    else
                    {
                        mDepartment = Conversions.ToString(mDbReader["Dept"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["DesigName"])))
                        mDesig = "";
                    else
                    {
                        mDesig = Conversions.ToString(mDbReader["DesigName"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["CategoryName"])))
                        mCategory = "";
                    else
                    {
                        mCategory = Conversions.ToString(mDbReader["CategoryName"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["DivisionName"])))
                        mDivision = "";
                    else
                    {
                        mDivision = Conversions.ToString(mDbReader["DivisionName"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["GroupName"])))
                        mGroup = "";
                    else
                    {
                        mGroup = Conversions.ToString(mDbReader["GroupName"]);
                    }

                    if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["UnitName"])))
                        mUnit = "";
                    else
                    {
                        mUnit = Conversions.ToString(mDbReader["UnitName"]);
                    }

                    // SLMode is read as a byte, and a value of 2 drives the doubling below.
                    mSLMode = Conversions.ToByte(mDbReader["SLMode"]);
                    mL1 = Conversion.Val(Operators.ConcatenateObject(mDbReader["L1"], ""));
                    mL2 = Conversion.Val(Operators.ConcatenateObject(mDbReader["L2"], ""));
                    mL3 = Conversion.Val(Operators.ConcatenateObject(mDbReader["L3"], ""));
                    mL4 = Conversion.Val(Operators.ConcatenateObject(mDbReader["L4"], ""));
                    mL5 = Conversion.Val(Operators.ConcatenateObject(mDbReader["L5"], ""));
                    mAppType = Convert.ToString(Operators.ConcatenateObject(mDbReader["AppType"], ""));
                    // CompareString with false compares case-sensitively, so only an exact "SL"
                    // and "1" qualify. Both comparisons are evaluated because & does not
                    // short-circuit. With SLMode 2, an SL of 1.5 and an AppDay of 1.5 both become
                    // 3.
                    if (Operators.CompareString(mAppType, "SL", false) == 0 & Operators.CompareString(mSLHalfMode, "1", false) == 0)
                    {
                        if (mSLMode == 2)
                        {
                            mSL = mSL * 2f;
                            mAppDay = (float)(mAppDay * mSLMode);
                        }
                    }

                    mUserAppType = Convert.ToString(Operators.ConcatenateObject(mDbReader["UserAppType"], ""));
                    mLeaveType = Convert.ToString(Operators.ConcatenateObject(mDbReader["LeaveType"], ""));
                    // A missing reason leaves mLeaveReasonId at its default of 0, while the reason
                    // text falls back to "" through the concatenation.
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["ReasonId"])))
                        mLeaveReasonId = Convert.ToInt32(RuntimeHelpers.GetObjectValue(mDbReader["ReasonId"]));
                    else
                        mLeaveReasonId = default;
                    mLeaveReason = Convert.ToString(Operators.ConcatenateObject(mDbReader["Leave_Reason"], ""));
                    // mCOAdjDate is nullable, so default here means no adjustment date. Its
                    // presence is checked again below before .Value is used.
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["COAdjDate"])))
                        mCOAdjDate = Convert.ToDateTime(RuntimeHelpers.GetObjectValue(mDbReader["COAdjDate"]));
                    else
                        mCOAdjDate = default;

                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["RefTransNo"])))
                        mRefTransNo = Convert.ToInt32(RuntimeHelpers.GetObjectValue(mDbReader["RefTransNo"]));
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["Qsheet_id"])))
                        mQsheetId = Convert.ToInt32(RuntimeHelpers.GetObjectValue(mDbReader["Qsheet_id"]));
                    mAppDocs = Convert.ToString(Operators.ConcatenateObject(mDbReader["AppDocs"], "")).Trim();

                    // The substitute employee's code, status and action date each reset to their
                    // defaults when null, unlike the approver fields above.
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["AltEmp_Code"])))
                        mAltEmp_code = Convert.ToInt32(RuntimeHelpers.GetObjectValue(mDbReader["AltEmp_Code"]));
                    else
                        mAltEmp_code = default;
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["AltStatus"])))
                        mAltStatus = Convert.ToByte(RuntimeHelpers.GetObjectValue(mDbReader["AltStatus"]));
                    else
                        mAltStatus = default;
                    mAltRemark = Convert.ToString(Operators.ConcatenateObject(mDbReader["AltRemark"], ""));
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["AltActionDate"])))
                        mAltActionDate = Convert.ToDateTime(RuntimeHelpers.GetObjectValue(mDbReader["AltActionDate"]));
                    else
                        mAltActionDate = default;

                    // SandGrace is converted without a null check, and only the value 1 sets the
                    // flag.
                    if (Convert.ToInt32(RuntimeHelpers.GetObjectValue(mDbReader["SandGrace"])) == 1)
                        mleaveSandGrace = true;
                    else
                        mleaveSandGrace = false;
                    // GetTypesForCOPlus gets the adjustment date as a string plus the employee
                    // code, and fills mCoAdjustfortype1 and mCoAdjustForhalftype1 by reference. It
                    // runs while the reader is still open.
                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["COAdjDate"])))
                        GetTypesForCOPlus(ref mCoAdjustfortype1, ref mCoAdjustForhalftype1, Conversions.ToString(mCOAdjDate.Value), mEmpCode);
                    // A null HODEmpCode becomes 0 through the same concatenate-then-Val path.
                    mHODEmpCode = Convert.ToInt32(Conversion.Val(Operators.ConcatenateObject(mDbReader["HODEmpCode"], "")));
                    if (!IsCallfromUtility)
                    {
                        // The two GCC dates are read only when the call is not from the utility
                        // and objEssData reports UAE_version. Otherwise, or when null, they keep
                        // their earlier values.
                        if (objEssData.UAE_version)
                        {
                            if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["GCC_LastWrkDate"])))
                                mGCC_LastWrkDate = Convert.ToDateTime(RuntimeHelpers.GetObjectValue(mDbReader["GCC_LastWrkDate"]));
                            if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(mDbReader["GCC_ResumpDate"])))
                                mGCC_ResumpDate = Convert.ToDateTime(RuntimeHelpers.GetObjectValue(mDbReader["GCC_ResumpDate"]));
                        }
                    }
                }

                // The reader is closed before LeaveBalance runs. The finally block closes it only
                // if an exception skipped this line.
                mDbReader.Close();

                // Each date is turned into a six-digit year-month integer through the yyyyMM
                // format, so month 3 of year Y becomes Y*100+3. For PL with
                // ShwLeaveBalForVirtualLvAppDt set, both bounds come from the application date,
                // giving a single-month range.
                if (ShwLeaveBalForVirtualLvAppDt & Operators.CompareString(mAppType, "PL", false) == 0)
                {
                    if (!(LeaveBalance(Convert.ToInt32(Strings.Format(mAppDate, "yyyyMM")), Convert.ToInt32(Strings.Format(mAppDate, "yyyyMM")), mEmpCode, 0)))
                        return false;
                    functionReturnValue = true;
                }
                else
                {
                    // Otherwise the range runs from the From month to the To month. A leave from
                    // month 3 to month 4 of year Y passes Y*100+3 and Y*100+4.
                    if (!(LeaveBalance(Conversions.ToInteger(Strings.Format(mFromDate, "yyyyMM")), Conversions.ToInteger(Strings.Format(mToDate, "yyyyMM")), mEmpCode, 0)))
                        return false;
                    functionReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError record and then clear the exception in the
                // Visual Basic Err state, so only ErrorMsg carries it back to the caller.
                ProjectData.SetProjectError(ex);
                ErrorMsg = ex.Message;
                functionReturnValue = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                // This guard covers an exception thrown between opening the reader and the normal
                // Close, such as a failed column conversion.
                if (mDbReader is object)
                {
                    if (!mDbReader.IsClosed)
                        mDbReader.Close();
                }
            }

            // The result is true only when one of the LeaveBalance branches succeeded. It stays
            // false when an exception was caught.
            return functionReturnValue;
        }
    }
}
