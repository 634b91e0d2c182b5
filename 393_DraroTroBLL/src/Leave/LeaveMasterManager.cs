/*
 * Business-layer manager for per-employee yearly leave records. It wraps LeaveMasterDB reads and
 * saves in try/catch blocks that log through SpineException and return null, false or zero, and it
 * runs batch utilities that build, recalculate, carry forward, prorate, delete and import those
 * records. The year-based utilities each load every grade's LeaveInfo settings and narrow them by
 * the GradeID filter. For each grade they turn the requested year into a yyyymm start/end period
 * with ReturnPeriod, fetch that grade's employees and handle each employee in turn. Openings come
 * from ProportionalOpeningLeave, carry-forward from AddPrevBalance, and used and credited days
 * from GetLeavesAtten or the muster query. Shared mutable state is the objLeaveMasterDB field,
 * which several utilities replace, and the caller's StandardFilters, whose GradeID GetLeavesAtten
 * blanks; the carry-forward utility also depends on running the previous year's recalculation
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using DraroTro.BO.ListView;
using DraroTro.BO;

using DraroTro.BO.Leave;
using DraroTro.BO.Leave.ListView;
using static DraroTro.BO.Salary.SalaryStructure;
using DraroTro.BO.Salary;
using System.ComponentModel;
using SpineCommonLib;
using SpineCommonLib.Properties;
using Microsoft.VisualBasic;
using SoldaFen.BLL;
using SoldaFen.DAL;
using SpineSalary.DAL.ReportWriter;
using SpineSalary.DAL;
using DraroTro.DAL;
using DraroTro.DAL.Leave;

namespace DraroTro.BLL.Leave
{
    /// <summary>
    /// Instances are tied to one DalriTra session: its CompanyCode, decrypted in the constructor,
    /// selects the company for every DB helper the class builds, and its UserId is written into
    /// every audit entry.
    /// </summary>
    public class LeaveMasterManager
    {
        /// <summary>
        /// Passed to Type.GetType in every catch block, and the resulting Type is handed to
        /// SpineException.ExceptionLog together with the message and the exception.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.BLL.LeaveMasterManager";

        public static string MODULENAME = "Employee Wise Leave Settings";

        /// <summary>
        /// Data-access helper for leave master rows. The first constructor sets it, and several
        /// utilities and DeleteLeaveMasterRecords replace it with a fresh LeaveMasterDB for
        /// mCompanyCode. Methods that do not replace it use whatever instance the field holds at
        /// that moment, including one left by an earlier utility call on the same manager.
        /// </summary>
        private DraroTro.DAL.Leave.LeaveMasterDB objLeaveMasterDB = null;

        /// <summary>
        /// Session context that supplies the encrypted CompanyCode and the UserId for audit
        /// entries, and is passed on to most DB helpers and managers created here.
        /// </summary>
        private DalriTra objDalriTra = null;

        /// <summary>
        /// Grade-wise leave settings reader set by both constructors and read by ImportLeaveData;
        /// IsEmployeePresenet replaces it, while the batch utilities build their own local
        /// LeaveInfoDB that hides this field.
        /// </summary>
        private DraroTro.DAL.Leave.LeaveInfoDB objLeaveInfoDB = null;
        /// <summary>
        /// Assigned only inside IsEmployeePresenet; ImportLeaveData declares a local of the same
        /// name that hides it.
        /// </summary>
        private EmployeeManager objEmployeeManager = null;
        /// <summary>
        /// Decrypted company code used to build every LeaveMasterDB, LeaveInfoDB, ReportWriterDB,
        /// UserPageDB and BudgetDB in this class. It stays empty when the provider constructor is
        /// used.
        /// </summary>
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// Result channel for ImportLeaveData: the import writes its first error here and returns
        /// it. Nothing in the class clears it, so text left by one import is still present when the
        /// next import on the same instance reaches its row loop, which stops as soon as it sees
        /// non-empty text.
        /// </summary>
        public string ErrorMsg = "";

        /// <summary>
        /// Set only by the provider constructor and forwarded to LeaveInfoDB there; ImportLeaveData
        /// declares its own local dbType that hides the field.
        /// </summary>
        private string mProvider = string.Empty;
        private int dbType = 0;

        /// <summary>
        /// Created on demand by CalcPLBasedOnLastYearAtten and ImportLeaveData to read the Leave /
        /// LeaveRoundOff setup value.
        /// </summary>
        private AppSetUpManager objAppSetUpManager = null;


        /// <summary>
        /// Decrypts the session's CompanyCode with the key from GlobalFunctions.getHashKey and
        /// builds the leave master and leave info helpers from the result. Every later
        /// company-specific helper in this class reuses mCompanyCode, so this decryption must
        /// succeed for anything else here to reach the right company.
        /// </summary>
        public LeaveMasterManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The session carries the company code encrypted; only the decrypted form is kept and
            // passed to the DB helpers.
            this.mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT),
                objDalriTra.CompanyCode);

            this.objLeaveMasterDB = new LeaveMasterDB(mCompanyCode);

            this.objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, this.objDalriTra);

        }

        /// <summary>
        /// Provider-based setup: stores the provider and database type and builds only LeaveInfoDB
        /// from them. objLeaveMasterDB stays null and mCompanyCode stays empty under this
        /// constructor, so members that read them rely on the first constructor, and utilities that
        /// recreate LeaveMasterDB build it with that empty code.
        /// </summary>
        public LeaveMasterManager(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            this.mProvider = mProvider;
            this.dbType = dbType;
            this.objLeaveInfoDB = new LeaveInfoDB(mProvider, this.objDalriTra, this.dbType);
        }

        /// <summary>
        /// Fetches one employee's leave master rows for the given year through LeaveMasterDB. Any
        /// exception is logged and turned into a null result, so callers must treat null as a
        /// failed read; ImportLeaveData passes the result on to CompareData, which accepts null.
        /// </summary>
        public List<LeaveMaster> GetList(int emp_code, int ForYear)
        {
            try
            {
                return objLeaveMasterDB.GetList(emp_code, ForYear);
            }
            catch (Exception ex)
            {
                // Resolved only to tag the log entry; the method's result does not depend on it.
                Type t = Type.GetType(MYNAMESPACE);

                // Logged at error level with the exception; the null that follows is the only
                // failure signal the caller gets.
                SpineException.ExceptionLog("Cannot fetch LeaveMaster list.", ex, t, SpineException.SpineExceptionType.Error);

                return null;
            }
        }

        /// <summary>
        /// Unfiltered variant of the list fetch, with the same log-and-return-null handling on any
        /// exception.
        /// </summary>
        public List<LeaveMaster> GetList()
        {
            try
            {
                return objLeaveMasterDB.GetList();
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch LeaveMaster list.", ex, t, SpineException.SpineExceptionType.Error);

                return null;
            }
        }



        /// <summary>
        /// Report-style fetch returning a DataTable. Every filter, column list, yyyymm range,
        /// grade, batch and date bound is forwarded unchanged to LeaveMasterDB together with the
        /// caller's DalriTra rather than the one stored on this instance; checkYearInBetween is
        /// forwarded as given. A null result means the fetch threw and was logged.
        /// </summary>
        public DataTable GetList(StandardFilters objStandardFilters, DalriTra objDalriTra
            , string pColumn, List<string> pLstColumns, int pFromYrMnth, int pToYrMnth, int pGradeId, int pBatchId
            , DateTime? pFirstDateofYear, DateTime? pLastDateofYear
            , bool checkYearInBetween = false)
        {
            try
            {
                return objLeaveMasterDB.GetList(objStandardFilters, objDalriTra, pColumn, pLstColumns,
                    pFromYrMnth, pToYrMnth, pGradeId, pBatchId, pFirstDateofYear, pLastDateofYear, checkYearInBetween);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch LeaveMaster list.", ex, t, SpineException.SpineExceptionType.Error);

                return null;
            }
        }

        /// <summary>
        /// Returns the opening amount of one leave type for a year. When prop_opening is not
        /// exactly "Y", including the empty string callers substitute for null, the full yearly
        /// amount leave is returned. Otherwise a credit date is derived from the confirmation date
        /// (cr_date_type "C") or the joining date plus cr_after_mnth months, clamped into the year,
        /// and Type_prop_opening picks the counting rule: "B" and "C" split on the 16th, "M" always
        /// counts from the 1st, and any other value prorates by days. A credit date equal to the
        /// year's last day yields 0.
        /// </summary>
        public double ProportionalOpeningLeave(string prop_opening, string cr_date_type, DateTime do_join, DateTime date_cm
            , DateTime FirstDateofYear, string Type_prop_opening, float leave, DateTime LastDateofYear, int cr_after_mnth)
        {
            double result = 0.0;
            DateTime ndate;
            ndate = new DateTime();
            // Case-sensitive comparison: "y" or " Y" fall through to the unprorated branch and
            // return the full amount.
            if (prop_opening == "Y")
            {
                // Example: date_cm 2023-05-20 with cr_after_mnth 3 gives a credit date of
                // 2023-08-20; any other cr_date_type shifts the joining date instead.
                if (cr_date_type == "C")
                {
                    ndate = date_cm.AddMonths(cr_after_mnth);
                }
                else
                    ndate = do_join.AddMonths(cr_after_mnth);

                // Clamping keeps the count inside the year: an employee credited before the year
                // starts gets FirstDateofYear and so a full-year count, while a credit date after
                // the year end becomes LastDateofYear, which every branch below turns into 0.
                if (ndate < FirstDateofYear)
                {
                    ndate = FirstDateofYear;
                }
                else if (ndate > LastDateofYear)
                {
                    ndate = LastDateofYear;
                }

                // "B": from the 16th on, counting restarts at the 1st of the next month and 1.5 is
                // added to GetMonthDiff's count; before the 16th it starts at the 1st of the same
                // month using GetMonthDiff's true flag. With leave 12, leave / 12 is 1, so a month
                // count of 6 gives 7.5 in the late-month case.
                if (Type_prop_opening == "B")
                {
                    if (ndate.Day >= 16)
                    {
                        // A credit date on the year's last day would move into the next year if
                        // shifted forward a month, so the result is set to 0 instead.
                        if (ndate == LastDateofYear)
                        {
                            result = 0.0;
                        }
                        else
                        {
                            // Example: 2023-08-20 becomes 2023-09-01. Both the year and the month
                            // are read from AddMonths(1), so 2023-12-20 correctly becomes
                            // 2024-01-01.
                            ndate = new DateTime(ndate.AddMonths(1).Year, ndate.AddMonths(1).Month, 1);
                            // leave is a float, so leave / 12 is float division (12 / 12 = 1, 10 /
                            // 12 ≈ 0.833) before the product is widened to double.
                            result = (leave / 12) * (SpineStdFunctions.GetMonthDiff(LastDateofYear, ndate, false) + 1.5);
                        }
                    }
                    else
                    {
                        // Same year-end guard for the early-month case, where the credit date
                        // keeps its own month.
                        if (ndate == LastDateofYear)
                        {
                            result = 0.0;
                        }
                        else
                        {
                            // Truncating to the 1st means any credit date from the 1st to the 15th
                            // counts its whole month.
                            ndate = new DateTime(ndate.Year, ndate.Month, 1);
                            result = (leave / 12) * (SpineStdFunctions.GetMonthDiff(LastDateofYear, ndate, true));
                        }
                    }
                }
                else if (Type_prop_opening == "M")
                {
                    if (ndate == LastDateofYear)
                    {
                        result = 0.0;
                    }
                    else
                    {
                        ndate = new DateTime(ndate.Year, ndate.Month, 1);
                        result = (leave / 12) * (SpineStdFunctions.GetMonthDiff(LastDateofYear, ndate, true));
                    }
                }
                else if (Type_prop_opening == "C")
                {
                    if (ndate.Day >= 16)
                    {
                        if (ndate == LastDateofYear)
                        {
                            result = 0.0;
                        }
                        else
                        {
                            ndate = new DateTime(ndate.Year, ndate.Month, 1);
                            result = (leave / 12) * (SpineStdFunctions.GetMonthDiff(LastDateofYear, ndate, false));
                        }
                    }
                    else
                    {
                        if (ndate == LastDateofYear)
                        {
                            result = 0.0;
                        }
                        else
                        {
                            ndate = new DateTime(ndate.Year, ndate.Month, 1);
                            result = (leave / 12) * (SpineStdFunctions.GetMonthDiff(LastDateofYear, ndate, true));
                        }
                    }
                }
                else
                {
                    if (ndate == LastDateofYear)
                    {
                        result = 0.0;
                    }
                    else
                    {
                        // Unlike the monthly branches, the credit date is not moved to a month
                        // start, so the exact day of crediting affects the result.
                        result = (leave / (SpineStdFunctions.GetDaysDiff(LastDateofYear, FirstDateofYear, true))
                            ) * (SpineStdFunctions.GetDaysDiff(LastDateofYear, ndate, true));
                    }
                }

                // Rounds to two decimals only when the value differs from
                // SpineStdFunctions.IntValue(result, true); values equal to it pass through
                // unchanged. Example: 10 / 12 × 7 = 5.8333… is stored as 5.83.
                if ((result - SpineStdFunctions.IntValue(result, true)) != 0)
                {
                    result = Math.Round(result, 2);
                }
            }
            else
            {
                // Proration off: the configured yearly amount is used unchanged, only widened from
                // float to double.
                result = leave;
            }
            return result;
        }

        /// <summary>
        /// Wraps LeaveMasterDB.GetEmpWiseLeaveSettingList, adding this instance's DalriTra; cal and
        /// the filters are forwarded untouched. Returns null after logging on any exception.
        /// </summary>
        public List<LeaveMasterListView> GetEmpWiseLeaveSettingList(int emp_code, int ForYear, int cal
            , StandardFilters objStandardFilters)
        {
            try
            {
                return objLeaveMasterDB.GetEmpWiseLeaveSettingList(emp_code, ForYear, cal, objStandardFilters, objDalriTra);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch Employee Wise Leave Setting list.", ex, t, SpineException.SpineExceptionType.Error);

                return null;
            }
        }

        /// <summary>
        /// Saves each LeaveMaster in list order through LeaveMasterDB with the same leaveTypes and
        /// flags. The DB call's return value is ignored, so true only means no exception was
        /// thrown; if one is thrown midway, earlier items stay saved and the method returns false.
        /// A null list throws at once and also returns false.
        /// </summary>
        public bool SaveEmpWiseLeaveSetting(List<LeaveMaster> lstObj, List<string> leaveTypes, bool totalLeave, bool monthlyIncrement)
        {
            try
            {
                foreach (LeaveMaster item in lstObj)
                {
                    objLeaveMasterDB.SaveEmpWiseLeaveSetting(item, leaveTypes, totalLeave, monthlyIncrement);
                }

                return true;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot save Employee Wise Leave Setting.", ex, t, SpineException.SpineExceptionType.Error);

                return false;
            }
        }

        /// <summary>
        /// call by Leave Utility
        /// </summary>
        /// <param name="objLeaveMaster"></param>
        /// <param name="objEmp"></param>
        /// <param name="objLeaveInfo"></param>
        /// <param name="mFirstDateofYear"></param>
        /// <param name="mLastDateofYear"></param>
        private void Assign_ProportionalOpeningLeave(LeaveMaster objLeaveMaster, EmpInfoListView objEmp, LeaveInfo objLeaveInfo
            , DateTime mFirstDateofYear, DateTime mLastDateofYear)
        {
            // SL
            objLeaveMaster.sk_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_sl_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.sl_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_sl_opening ?? "")), Convert.ToSingle(objLeaveInfo.sk_leave), mLastDateofYear, objLeaveInfo.sl_cr_after_mnth);

            // CL
            objLeaveMaster.cas_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_cl_opening ?? ""))
               , (Convert.ToString(objLeaveInfo.cl_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
               , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_cl_opening ?? "")), Convert.ToSingle(objLeaveInfo.cas_leave), mLastDateofYear, objLeaveInfo.cl_cr_after_mnth);

            // PL
            objLeaveMaster.priv_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_pl_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.pl_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_pl_opening ?? "")), Convert.ToSingle(objLeaveInfo.priv_leave), mLastDateofYear, objLeaveInfo.pl_cr_after_mnth);

            // CO
            objLeaveMaster.compen_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_co_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.co_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_co_opening ?? "")), Convert.ToSingle(objLeaveInfo.com_leave), mLastDateofYear, objLeaveInfo.co_cr_after_mnth);

            // OL
            objLeaveMaster.OthLeave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_ol_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.ol_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_ol_opening ?? "")), Convert.ToSingle(objLeaveInfo.OthLeave), mLastDateofYear, objLeaveInfo.ol_cr_after_mnth);

            // L1
            objLeaveMaster.L1_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_L1_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.L1_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_L1_opening ?? "")), Convert.ToSingle(objLeaveInfo.L1_leave), mLastDateofYear, objLeaveInfo.L1_cr_after_mnth);

            // L2
            objLeaveMaster.L2_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_L2_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.L2_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_L2_opening ?? "")), Convert.ToSingle(objLeaveInfo.L2_leave), mLastDateofYear, objLeaveInfo.L2_cr_after_mnth);

            // L3
            objLeaveMaster.L3_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_L3_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.L3_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_L3_opening ?? "")), Convert.ToSingle(objLeaveInfo.L3_leave), mLastDateofYear, objLeaveInfo.L3_cr_after_mnth);

            // L4
            objLeaveMaster.L4_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_L4_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.L4_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_L4_opening ?? "")), Convert.ToSingle(objLeaveInfo.L4_leave), mLastDateofYear, objLeaveInfo.L4_cr_after_mnth);

            // L5
            objLeaveMaster.L5_leave = ProportionalOpeningLeave((Convert.ToString(objLeaveInfo.prop_L5_opening ?? ""))
                , (Convert.ToString(objLeaveInfo.L5_cr_date_type ?? "")), objEmp.do_join, objEmp.date_cm
                , mFirstDateofYear, (Convert.ToString(objLeaveInfo.Type_prop_L5_opening ?? "")), Convert.ToSingle(objLeaveInfo.L5_leave), mLastDateofYear, objLeaveInfo.L5_cr_after_mnth);
        }

        /// <summary>
        /// Adds last year's balance of one leave type to this year's opening lv_leave and caps the
        /// result. When lv_MINUTIL is positive, the previous balance is positive and fewer days
        /// than lv_MINUTIL were used, the shortfall is deducted from what is carried. Example:
        /// balance 10, used 2, MINUTIL 5 gives shortfall 3 and carry 7. If l_lv_leave is nonzero
        /// and the total exceeds it, the excess goes to cut_lv_leave and lv_leave becomes the cap:
        /// opening 8 plus carry 7 is 15, and a cap of 12 gives lv_leave 12 with cut 3.
        /// </summary>
        private void AddPrevBalance(ref double lv_leave, ref double cut_lv_leave, double prev_bal_lv_leave, double prev_used_lv_leave
            , decimal lv_MINUTIL, decimal l_lv_leave)
        {
            double lvprevcutleave = 0;

            // Default carry is the whole previous balance; it is reduced below only under the
            // minimum-usage condition.
            lvprevcutleave = prev_bal_lv_leave;
            if (lv_MINUTIL > 0)
            {
                // Decimals and doubles are compared through ToString and Conversion.Val, which
                // reads the leading numeric part of the text.
                if ((Conversion.Val(lv_MINUTIL.ToString()) - Conversion.Val(prev_used_lv_leave.ToString())) > 0
                    && prev_bal_lv_leave > 0)
                    lvprevcutleave = prev_bal_lv_leave - (Conversion.Val(lv_MINUTIL.ToString()) - Conversion.Val(prev_used_lv_leave.ToString()));
            }

            // The carry is added to whatever opening the caller passed in, which is already
            // prorated when it comes from Assign_ProportionalOpeningLeave.
            lv_leave = lv_leave + lvprevcutleave;

            // A cap of 0 means no cap: the carried total is kept however large it is.
            if (l_lv_leave != 0)
            {
                // Only an excess strictly above the cap is cut; a total equal to the cap leaves
                // cut_lv_leave as the caller passed it.
                if (Conversion.Val(lv_leave.ToString()) > Conversion.Val(l_lv_leave.ToString()))
                {
                    cut_lv_leave = Conversion.Val(lv_leave.ToString()) - Conversion.Val(l_lv_leave.ToString());
                    lv_leave = Conversion.Val(l_lv_leave.ToString());
                }
            }
        }

        /// <summary>
        /// Fetches through the report writer one row per unsettled employee with leave days taken
        /// (sk_leave … l5, compen_leave_enjoy), credited increments (*_increm, OthIncrement,
        /// compen_leave_accrued) and encashed days (*ENCH) for the given dates and yyyymm range.
        /// The grade is imposed by writing pGradeId into the shared filters for the call;
        /// afterwards GradeID is set to an empty string, not restored.
        /// Update_CarryForwardLastYrLeaveMaster restores its saved GradeID after the recalculation
        /// that calls this.
        /// </summary>
        private DataTable GetLeavesAtten(StandardFilters objStandardFilters, DalriTra objDalriTra
            , DateTime pFirstDateofYear, DateTime pLastDateofYear, int pFromYrMnth, int pToYrMnth, int pGradeId)
        {
            #region Columns
            // Keys are the column names the callers read back from the returned rows; each is
            // paired with the table code the report writer receives, Empinfo.M for the key column
            // and DAYSSAL.S for the rest. Dictionary.Add throws on a repeated key, so a new column
            // needs a new name.
            Dictionary<string, string> objColumns = new Dictionary<string, string>();

            // emp_code is the join key the callers use to find each employee's row.
            objColumns.Add("emp_code", "Empinfo.M");

            // Leave days taken per type; the callers copy these into the used_* fields.
            objColumns.Add("sk_leave", "DAYSSAL.S");
            objColumns.Add("priv_leave", "DAYSSAL.S");
            objColumns.Add("cas_leave", "DAYSSAL.S");
            objColumns.Add("OthLeave", "DAYSSAL.S");
            objColumns.Add("compen_leave_enjoy", "DAYSSAL.S");
            objColumns.Add("compen_leave_accrued", "DAYSSAL.S");
            objColumns.Add("l1", "DAYSSAL.S");
            objColumns.Add("l2", "DAYSSAL.S");
            objColumns.Add("l3", "DAYSSAL.S");
            objColumns.Add("l4", "DAYSSAL.S");
            objColumns.Add("l5", "DAYSSAL.S");

            // Increments per type; the callers copy these into cr_*, with compen_increm added to
            // compen_leave_accrued for the CO credit.
            objColumns.Add("sk_increm", "DAYSSAL.S");
            objColumns.Add("priv_increm", "DAYSSAL.S");
            objColumns.Add("cas_increm", "DAYSSAL.S");
            objColumns.Add("OthIncrement", "DAYSSAL.S");
            objColumns.Add("compen_increm", "DAYSSAL.S");
            objColumns.Add("l1_increm", "DAYSSAL.S");
            objColumns.Add("l2_increm", "DAYSSAL.S");
            objColumns.Add("l3_increm", "DAYSSAL.S");
            objColumns.Add("l4_increm", "DAYSSAL.S");
            objColumns.Add("l5_increm", "DAYSSAL.S");

            // Encashed days per type; only RecalcUserLeaveFrmProcessData subtracts these from
            // balances.
            objColumns.Add("SKENCH", "DAYSSAL.S");
            objColumns.Add("PLENCH", "DAYSSAL.S");
            objColumns.Add("CLENCH", "DAYSSAL.S");
            objColumns.Add("COENCH", "DAYSSAL.S");
            objColumns.Add("OTENCH", "DAYSSAL.S");
            objColumns.Add("L1_ENCH", "DAYSSAL.S");
            objColumns.Add("L2_ENCH", "DAYSSAL.S");
            objColumns.Add("L3_ENCH", "DAYSSAL.S");
            objColumns.Add("L4_ENCH", "DAYSSAL.S");
            objColumns.Add("L5_ENCH", "DAYSSAL.S");
            #endregion

            // Built per call with the decrypted company code.
            ReportWriterDB objReportWriterDB = new ReportWriterDB(mCompanyCode);

            // A null filter is replaced by a fresh local one that the caller never sees, so the
            // grade write below then has no effect outside this call.
            if (objStandardFilters == null)
                objStandardFilters = new StandardFilters();

            // The grade travels inside the filters in its string form, since the call below
            // carries no separate grade argument.
            objStandardFilters.GradeID = Convert.ToString(pGradeId);

            // Restricted to unsettled employees; the date bounds and yyyymm bounds come from the
            // caller's period.
            var result = objReportWriterDB.GetReportWriter(objColumns, objStandardFilters, objDalriTra
                , pFirstDateofYear, pLastDateofYear, pFromYrMnth, pToYrMnth, EmpSettleType.Unsettle, null);

            // Cleared to empty rather than restored to the caller's value, so later reads of
            // GradeID on the same filters see no grade.
            objStandardFilters.GradeID = string.Empty;

            return result;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the failed-employee list; a local list
        /// receives it and is discarded.
        /// </summary>
        public bool UpdateFrmStdLeaveMaster(StandardFilters objStandardFilters, int pForYear
            , ref string errMsg, ref int successCount, ref int failedCount, bool isImport = false, int mnth_year = 0)
        {
            List<EmpInfoListView> lstEmp_Failed = null;

            return UpdateFrmStdLeaveMaster(objStandardFilters, pForYear, ref errMsg, ref successCount
                , ref failedCount, ref lstEmp_Failed, isImport, mnth_year);
        }

        /// <summary>
        /// Update Standard Leave Master from Employee Info
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="pForYear"></param>
        /// <param name="errMsg"></param>
        /// <param name="successCount"></param>
        /// <param name="failedCount"></param>
        /// <param name="lstEmp_Failed"></param>
        /// <param name="isImport"></param>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        public bool UpdateFrmStdLeaveMaster(StandardFilters objStandardFilters, int pForYear
            , ref string errMsg, ref int successCount, ref int failedCount
            , ref List<EmpInfoListView> lstEmp_Failed, bool isImport = false, int mnth_year = 0)
        {
            // Creates a leave master per employee from the grade's standard settings: openings
            // prorated by Assign_ProportionalOpeningLeave, y_* and pr01–pr12 copied from the
            // settings, used and credited days taken from GetLeavesAtten, and the balance derived
            // from them. Counters and errMsg are reset first and then count each save. The result
            // is true whenever grade settings were loaded, even if no employee qualified.
            try
            {
                errMsg = string.Empty;

                successCount = 0;

                failedCount = 0;

                bool result = false;

                int ntmFromYrMnth = 0;

                int ntToYrMnth = 0;

                int pFromYrMnth = 0;

                int saveResult = 0;

                DateTime mFirstDateofYear;

                DateTime mLastDateofYear;

                string logText = "Update from STD Leave Master - Utility";

                ntmFromYrMnth = 0;

                ntToYrMnth = 0;

                pFromYrMnth = 0;

                saveResult = 0;

                DataTable dtDAType = null;

                DataRow objDA = null;

                List<EmpInfoListView> lstEmp = null;

                EmpInfoListView objEmp = null;

                LeaveMaster objLeaveMaster = null;

                // Replaces the shared field with a fresh helper for this run; any method called
                // later on this instance uses this new one.
                objLeaveMasterDB = new LeaveMasterDB(mCompanyCode);

                // A new list is assigned, so whatever the caller passed in is discarded; the
                // caller gets this one back through the ref parameter.
                lstEmp_Failed = new List<EmpInfoListView>();

                // Local helper that hides the field of the same name; GetList returns every
                // grade's leave settings.
                LeaveInfoDB objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);
                List<LeaveInfo> lstLeaveInfo = objLeaveInfoDB.GetList();

                if (lstLeaveInfo != null)
                {
                    // Grade filtering uses string.Contains on the grade id's text, so it matches
                    // substrings: a GradeID of "12" also keeps grades 1 and 2, and "3,7" keeps
                    // grades 3 and 7.
                    if (Convert.ToString(objStandardFilters.GradeID ?? "").Trim() != string.Empty)
                    {
                        lstLeaveInfo = lstLeaveInfo.Where(x => objStandardFilters.GradeID.Contains(Convert.ToString(x.GradeId))).ToList();
                    }

                    // One pass per grade setting, because each grade may use its own year pattern
                    // (cal) and therefore its own period.
                    foreach (LeaveInfo objLeaveInfo in lstLeaveInfo)
                    {
                        if (objLeaveInfo != null)
                        {
                            // Reset per grade so a previous grade's period never leaks into this
                            // one.
                            ntmFromYrMnth = 0;
                            ntToYrMnth = 0;
                            pFromYrMnth = pForYear;
                            // ReturnPeriod turns the year into the first yyyymm of the grade's
                            // leave year and writes the last yyyymm into ntToYrMnth by ref.
                            ntmFromYrMnth = SpineStdFunctions.ReturnPeriod(
                                (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, pFromYrMnth, ref ntToYrMnth);

                            //if mnth_year in screen < value of year returned by ReturnPeriod,
                            //copy process should do on previous year
                            if (mnth_year != 0 && mnth_year < ntmFromYrMnth)
                            {
                                // Example: if ReturnPeriod gives 202404 for 2024 and mnth_year is
                                // 202402, the month belongs to the leave year starting one year
                                // earlier, so ReturnPeriod is run again with 2023.
                                pFromYrMnth = pFromYrMnth - 1;
                                ntmFromYrMnth = SpineStdFunctions.ReturnPeriod(
                                (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, pFromYrMnth, ref ntToYrMnth);
                            }

                            // First day of the period's first month and last day of its final
                            // month, found by stepping to the following month and back one day:
                            // 202503 gives 2025-04-01 minus one day, 2025-03-31, which also
                            // handles 30-day months and February.
                            mFirstDateofYear = new DateTime(ntmFromYrMnth.GetYearFromMnthYear(), ntmFromYrMnth.GetMnthFromMnthYear(), 1);
                            DateTime mLDateofYear = new DateTime(ntToYrMnth.GetYearFromMnthYear(), ntToYrMnth.GetMnthFromMnthYear(), 1);
                            mLDateofYear = mLDateofYear.AddMonths(+1);
                            mLastDateofYear = mLDateofYear.AddDays(-1);

                            lstEmp = null;

                            // Employee list for this grade and period from
                            // GetEmployeesNotInLeave_Mast; a null result skips the grade without
                            // counting anything.
                            lstEmp = objLeaveMasterDB.GetEmployeesNotInLeave_Mast(objStandardFilters, objDalriTra
                                , mFirstDateofYear, mLastDateofYear, ntmFromYrMnth, ntToYrMnth, objLeaveInfo.GradeId);

                            if (lstEmp != null)
                            {
                                dtDAType = null;

                                // Loaded once per grade and searched per employee below. This call
                                // blanks objStandardFilters.GradeID, so from here on the filters
                                // carry no grade string and later DB calls rely on the explicit
                                // grade argument.
                                dtDAType = GetLeavesAtten(objStandardFilters, objDalriTra, mFirstDateofYear, mLastDateofYear
                                    , ntmFromYrMnth, ntToYrMnth, objLeaveInfo.GradeId);

                                // Index loop over the grade's employees; null entries are skipped
                                // without counting.
                                for (int i = 0; i < lstEmp.Count; i++)
                                {
                                    objEmp = null;

                                    saveResult = 0;

                                    objEmp = lstEmp[i];

                                    if (objEmp != null)
                                    {
                                        // Fresh LeaveMaster per employee, keyed by the period
                                        // bounds, emp_code and ticket_no from the employee list.
                                        objLeaveMaster = new LeaveMaster();
                                        objLeaveMaster.year1 = ntmFromYrMnth;
                                        objLeaveMaster.year2 = ntToYrMnth;
                                        objLeaveMaster.emp_code = objEmp.emp_code;
                                        objLeaveMaster.ticket_no = objEmp.ticket_no;

                                        // Openings start at zero and are overwritten by the
                                        // proration step.
                                        objLeaveMaster.sk_leave = 0;
                                        objLeaveMaster.cas_leave = 0;
                                        objLeaveMaster.priv_leave = 0;
                                        objLeaveMaster.compen_leave = 0;
                                        objLeaveMaster.OthLeave = 0;
                                        objLeaveMaster.L1_leave = 0;
                                        objLeaveMaster.L2_leave = 0;
                                        objLeaveMaster.L3_leave = 0;
                                        objLeaveMaster.L4_leave = 0;
                                        objLeaveMaster.L5_leave = 0;

                                        // y_* values start at zero and are overwritten from the
                                        // grade settings.
                                        objLeaveMaster.y_sk_leave = 0;
                                        objLeaveMaster.y_cas_leave = 0;
                                        objLeaveMaster.y_priv_leave = 0;
                                        objLeaveMaster.y_compen_leave = 0;
                                        objLeaveMaster.y_Oth_leave = 0;
                                        objLeaveMaster.y_L1_leave = 0;
                                        objLeaveMaster.y_L2_leave = 0;
                                        objLeaveMaster.y_L3_leave = 0;
                                        objLeaveMaster.y_L4_leave = 0;
                                        objLeaveMaster.y_L5_leave = 0;

                                        // Process values pr01–pr12 start at zero and are
                                        // overwritten from the grade settings.
                                        objLeaveMaster.pr01 = 0;
                                        objLeaveMaster.pr02 = 0;
                                        objLeaveMaster.pr03 = 0;
                                        objLeaveMaster.pr04 = 0;
                                        objLeaveMaster.pr05 = 0;
                                        objLeaveMaster.pr06 = 0;
                                        objLeaveMaster.pr07 = 0;
                                        objLeaveMaster.pr08 = 0;
                                        objLeaveMaster.pr09 = 0;
                                        objLeaveMaster.pr10 = 0;
                                        objLeaveMaster.pr11 = 0;
                                        objLeaveMaster.pr12 = 0;

                                        // Credits stay zero unless the employee's attendance row
                                        // supplies increments.
                                        objLeaveMaster.cr_sk_leave = 0;
                                        objLeaveMaster.cr_cas_leave = 0;
                                        objLeaveMaster.cr_priv_leave = 0;
                                        objLeaveMaster.cr_compen_leave = 0;
                                        objLeaveMaster.cr_Oth_leave = 0;
                                        objLeaveMaster.cr_L1_leave = 0;
                                        objLeaveMaster.cr_L2_leave = 0;
                                        objLeaveMaster.cr_L3_leave = 0;
                                        objLeaveMaster.cr_L4_leave = 0;
                                        objLeaveMaster.cr_L5_leave = 0;

                                        // Usage stays zero unless the employee's attendance row
                                        // supplies leave taken.
                                        objLeaveMaster.used_cas_leave = 0;
                                        objLeaveMaster.used_priv_leave = 0;
                                        objLeaveMaster.used_sk_leave = 0;
                                        objLeaveMaster.used_compen_leave = 0;
                                        objLeaveMaster.used_Oth_leave = 0;
                                        objLeaveMaster.used_L1_leave = 0;
                                        objLeaveMaster.used_L2_leave = 0;
                                        objLeaveMaster.used_L3_leave = 0;
                                        objLeaveMaster.used_L4_leave = 0;
                                        objLeaveMaster.used_L5_leave = 0;

                                        // cut_* fields are not set again in this method, so the
                                        // saved record carries zero cut amounts.
                                        objLeaveMaster.cut_sk_leave = 0;
                                        objLeaveMaster.cut_cas_leave = 0;
                                        objLeaveMaster.cut_priv_leave = 0;
                                        objLeaveMaster.cut_compen_leave = 0;
                                        objLeaveMaster.cut_Oth_leave = 0;
                                        objLeaveMaster.cut_L1_leave = 0;
                                        objLeaveMaster.cut_L2_leave = 0;
                                        objLeaveMaster.cut_L3_leave = 0;
                                        objLeaveMaster.cut_L4_leave = 0;
                                        objLeaveMaster.cut_L5_leave = 0;

                                        // Balances are computed at the end from opening, credit
                                        // and usage.
                                        objLeaveMaster.bal_sk_leave = 0;
                                        objLeaveMaster.bal_cas_leave = 0;
                                        objLeaveMaster.bal_priv_leave = 0;
                                        objLeaveMaster.bal_compen_leave = 0;
                                        objLeaveMaster.bal_Oth_leave = 0;
                                        objLeaveMaster.bal_L1_leave = 0;
                                        objLeaveMaster.bal_L2_leave = 0;
                                        objLeaveMaster.bal_L3_leave = 0;
                                        objLeaveMaster.bal_L4_leave = 0;
                                        objLeaveMaster.bal_L5_leave = 0;

                                        // code to update proportional opening leaves 
                                        Assign_ProportionalOpeningLeave(objLeaveMaster, objEmp, objLeaveInfo, mFirstDateofYear, mLastDateofYear);
                                        // code to update proportional opening leaves 

                                        //code to update standard leaves

                                        objLeaveMaster.y_sk_leave = Conversion.Val(objLeaveInfo.y_sk_leave.ToString());
                                        // y_* values are copied from the grade settings through
                                        // ToString and Conversion.Val, so each becomes a double
                                        // whatever its stored type; y_compen_leave reads
                                        // y_com_leave.
                                        objLeaveMaster.y_cas_leave = Conversion.Val(objLeaveInfo.y_cas_leave.ToString());
                                        objLeaveMaster.y_priv_leave = Conversion.Val(objLeaveInfo.y_priv_leave.ToString());
                                        objLeaveMaster.y_compen_leave = Conversion.Val(objLeaveInfo.y_com_leave.ToString());
                                        objLeaveMaster.y_Oth_leave = Conversion.Val(objLeaveInfo.y_OthLeave.ToString());
                                        objLeaveMaster.y_L1_leave = Conversion.Val(objLeaveInfo.y_L1_leave.ToString());
                                        objLeaveMaster.y_L2_leave = Conversion.Val(objLeaveInfo.y_L2_leave.ToString());
                                        objLeaveMaster.y_L3_leave = Conversion.Val(objLeaveInfo.y_L3_leave.ToString());
                                        objLeaveMaster.y_L4_leave = Conversion.Val(objLeaveInfo.y_L4_leave.ToString());
                                        objLeaveMaster.y_L5_leave = Conversion.Val(objLeaveInfo.y_L5_leave.ToString());

                                        //Code to update procces leave columns
                                        objLeaveMaster.pr01 = Conversion.Val(objLeaveInfo.pr01.ToString());
                                        // Process values are copied one to one; a missing or
                                        // non-numeric text parses to 0 through Conversion.Val.
                                        objLeaveMaster.pr02 = Conversion.Val(objLeaveInfo.pr02.ToString());
                                        objLeaveMaster.pr03 = Conversion.Val(objLeaveInfo.pr03.ToString());
                                        objLeaveMaster.pr04 = Conversion.Val(objLeaveInfo.pr04.ToString());
                                        objLeaveMaster.pr05 = Conversion.Val(objLeaveInfo.pr05.ToString());
                                        objLeaveMaster.pr06 = Conversion.Val(objLeaveInfo.pr06.ToString());
                                        objLeaveMaster.pr07 = Conversion.Val(objLeaveInfo.pr07.ToString());
                                        objLeaveMaster.pr08 = Conversion.Val(objLeaveInfo.pr08.ToString());
                                        objLeaveMaster.pr09 = Conversion.Val(objLeaveInfo.pr09.ToString());
                                        objLeaveMaster.pr10 = Conversion.Val(objLeaveInfo.pr10.ToString());
                                        objLeaveMaster.pr11 = Conversion.Val(objLeaveInfo.pr11.ToString());
                                        objLeaveMaster.pr12 = Conversion.Val(objLeaveInfo.pr12.ToString());

                                        // code to update standard leaves

                                        if (dtDAType != null)
                                        {
                                            // An empty attendance table leaves usage and credit at
                                            // zero, so each balance equals the prorated opening.
                                            if (dtDAType.Rows.Count > 0)
                                            {
                                                objDA = null;

                                                // Linear search taking the first row with the
                                                // employee's code; Convert.ToInt32 throws on a
                                                // DBNull emp_code, which ends the whole run in the
                                                // catch.
                                                objDA = (from x in dtDAType.AsEnumerable()
                                                         where Convert.ToInt32(x["emp_code"]) == objLeaveMaster.emp_code
                                                         select x).FirstOrDefault();

                                                // An employee without an attendance row keeps zero
                                                // usage and credit.
                                                if (objDA != null)
                                                {
                                                    // Days taken go to used_*; compen_leave_enjoy
                                                    // supplies the CO usage.
                                                    objLeaveMaster.used_sk_leave = Conversion.Val(objDA["sk_leave"].ToString());
                                                    objLeaveMaster.used_cas_leave = Conversion.Val(objDA["cas_leave"].ToString());
                                                    objLeaveMaster.used_priv_leave = Conversion.Val(objDA["priv_leave"].ToString());
                                                    objLeaveMaster.used_Oth_leave = Conversion.Val(objDA["OthLeave"].ToString());
                                                    objLeaveMaster.used_compen_leave = Conversion.Val(objDA["compen_leave_enjoy"].ToString());
                                                    objLeaveMaster.used_L1_leave = Conversion.Val(objDA["l1"].ToString());
                                                    objLeaveMaster.used_L2_leave = Conversion.Val(objDA["l2"].ToString());
                                                    objLeaveMaster.used_L3_leave = Conversion.Val(objDA["l3"].ToString());
                                                    objLeaveMaster.used_L4_leave = Conversion.Val(objDA["l4"].ToString());
                                                    objLeaveMaster.used_L5_leave = Conversion.Val(objDA["l5"].ToString());

                                                    // Credits from the same row: each *_increm, and
                                                    // OthIncrement for OL, goes to the matching cr_*
                                                    // field.
                                                    objLeaveMaster.cr_sk_leave = Conversion.Val(objDA["sk_increm"].ToString());
                                                    objLeaveMaster.cr_cas_leave = Conversion.Val(objDA["cas_increm"].ToString());
                                                    objLeaveMaster.cr_priv_leave = Conversion.Val(objDA["priv_increm"].ToString());
                                                    // CO credit is the sum of two columns. Example:
                                                    // compen_increm 1 and compen_leave_accrued 2.5 give
                                                    // cr_compen_leave 3.5.
                                                    objLeaveMaster.cr_compen_leave = Conversion.Val(objDA["compen_increm"].ToString()) +
                                                        Conversion.Val(objDA["compen_leave_accrued"].ToString());
                                                    objLeaveMaster.cr_Oth_leave = Conversion.Val(objDA["OthIncrement"].ToString());
                                                    objLeaveMaster.cr_L1_leave = Conversion.Val(objDA["l1_increm"].ToString());
                                                    objLeaveMaster.cr_L2_leave = Conversion.Val(objDA["l2_increm"].ToString());
                                                    objLeaveMaster.cr_L3_leave = Conversion.Val(objDA["l3_increm"].ToString());
                                                    objLeaveMaster.cr_L4_leave = Conversion.Val(objDA["l4_increm"].ToString());
                                                    objLeaveMaster.cr_L5_leave = Conversion.Val(objDA["l5_increm"].ToString());
                                                }
                                            }
                                        }

                                        // Balance = opening + credit − used for each type.
                                        // Example: opening 6, credit 1.5, used 2 gives 5.5.
                                        // Encashment is not subtracted here, unlike
                                        // RecalcUserLeaveFrmProcessData.
                                        objLeaveMaster.bal_sk_leave = objLeaveMaster.sk_leave + objLeaveMaster.cr_sk_leave - objLeaveMaster.used_sk_leave;
                                        objLeaveMaster.bal_cas_leave = objLeaveMaster.cas_leave + objLeaveMaster.cr_cas_leave - objLeaveMaster.used_cas_leave;
                                        objLeaveMaster.bal_priv_leave = objLeaveMaster.priv_leave + objLeaveMaster.cr_priv_leave - objLeaveMaster.used_priv_leave;
                                        objLeaveMaster.bal_compen_leave = objLeaveMaster.compen_leave + objLeaveMaster.cr_compen_leave - objLeaveMaster.used_compen_leave;
                                        objLeaveMaster.bal_Oth_leave = objLeaveMaster.OthLeave + objLeaveMaster.cr_Oth_leave - objLeaveMaster.used_Oth_leave;
                                        objLeaveMaster.bal_L1_leave = objLeaveMaster.L1_leave + objLeaveMaster.cr_L1_leave - objLeaveMaster.used_L1_leave;
                                        objLeaveMaster.bal_L2_leave = objLeaveMaster.L2_leave + objLeaveMaster.cr_L2_leave - objLeaveMaster.used_L2_leave;
                                        objLeaveMaster.bal_L3_leave = objLeaveMaster.L3_leave + objLeaveMaster.cr_L3_leave - objLeaveMaster.used_L3_leave;
                                        objLeaveMaster.bal_L4_leave = objLeaveMaster.L4_leave + objLeaveMaster.cr_L4_leave - objLeaveMaster.used_L4_leave;
                                        objLeaveMaster.bal_L5_leave = objLeaveMaster.L5_leave + objLeaveMaster.cr_L5_leave - objLeaveMaster.used_L5_leave;

                                        // Saved with all four flags true; a negative return is a
                                        // failure and adds the employee to lstEmp_Failed, zero or
                                        // more is a success.
                                        saveResult = objLeaveMasterDB.SaveLeave_Mast(objLeaveMaster, true, true, true, true);

                                        if (saveResult < 0)
                                        {
                                            failedCount = failedCount + 1;

                                            lstEmp_Failed.Add(objEmp);
                                        }
                                        else
                                        {
                                            successCount = successCount + 1;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // True whenever grade settings were loaded, even with no employee processed. It is
                // false only when GetList returned null; then both counters are still zero, so
                // errMsg becomes "Employee Not Found.".
                if (failedCount > 0 || successCount > 0 || lstLeaveInfo != null)
                {
                    result = true;
                }
                else
                {
                    if (failedCount == 0 && successCount == 0)
                    {
                        errMsg = "Employee Not Found.";
                    }
                    else
                    {
                        errMsg = "Gradewise settings not found.";
                    }
                }

                // With isImport true no audit entry is written; otherwise the remark reads "Update
                // from STD Leave Master - Utility, For Year : 2024" for pForYear 2024.
                if (result && !isImport)
                {
                    UtilityAddLog(pForYear, logText + ", For Year : ");
                }

                return result;
            }
            catch (Exception ex)
            {
                // Counters keep whatever they reached before the exception and saves already made
                // are not undone; errMsg carries the exception text.
                errMsg = ex.Message;

                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Some Error occured while processing Update Leave from Standard Leave Master.",
                    ex, t, SpineException.SpineExceptionType.Error);

                return false;
            }
        }

        /// <summary>
        /// Update CF from last year
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="pForYear"></param>
        /// <param name="errMsg"></param>
        /// <param name="successCount"></param>
        /// <param name="failedCount"></param>
        /// <param name="lstEmp_Failed"></param>
        /// <returns></returns>
        public bool Update_CarryForwardLastYrLeaveMaster(StandardFilters objStandardFilters, int pForYear
            , ref string errMsg, ref int successCount, ref int failedCount
            , ref List<EmpInfoListView> lstEmp_Failed)
        {
            // Rebuilds this year's leave master per employee from grade settings and adds last
            // year's balance for each leave type whose carry flag is 1. It first runs
            // RecalcUserLeaveFrmProcessData for the previous year without its audit entry, so last
            // year's usage, credit and balance are recomputed before being carried. If that
            // returns false, its result and errMsg are passed back and nothing else runs. Usage
            // and credit stay zero here, so each saved balance equals the opening after
            // carry-forward.
            try
            {
                bool IsLeaveFrmProcessCompleted = false;

                // Saved before the recalculation, whose GetLeavesAtten calls leave GradeID empty
                // on the same filters object.
                string tmpGrd = objStandardFilters.GradeID;

                // pForYear - 1 is the previous leave year in the same year numbering that
                // ReturnPeriod receives.
                IsLeaveFrmProcessCompleted = RecalcUserLeaveFrmProcessData(objStandardFilters, pForYear - 1
                    , ref errMsg, ref successCount, ref failedCount, ref lstEmp_Failed, false);

                if (IsLeaveFrmProcessCompleted)
                {
                    // The recalculation's message and counts are discarded; the caller sees only
                    // this run's figures.
                    errMsg = string.Empty;

                    successCount = 0;

                    failedCount = 0;

                    // Restores the caller's grade filter so the grade narrowing below matches the
                    // request.
                    objStandardFilters.GradeID = tmpGrd;

                    int saveResult = 0;

                    int intmFromYrMnth = 0;

                    int intToYrMnth = 0;

                    DateTime mFirstDateofYear;

                    DateTime mLastDateofYear;

                    // Audit text for the run; the year is appended when the entry is written.
                    string logText = "Update and Carry Forward from Last Year - Leave Utility";

                    List<EmpInfoListView> lstEmp = null;

                    List<LeaveMaster> lstLeaveMasterLastYr = null;

                    LeaveMaster objLeaveMasterLastYr = null;

                    EmpInfoListView objEmp = null;

                    LeaveMaster objLeaveMaster = null;

                    // Local helper hiding the field of the same name.
                    LeaveInfoDB objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);

                    // Fresh helper for this run; it also replaces the one
                    // RecalcUserLeaveFrmProcessData set.
                    objLeaveMasterDB = new LeaveMasterDB(mCompanyCode);

                    // The recalculation's failed list is dropped and replaced by this run's list.
                    lstEmp_Failed = new List<EmpInfoListView>();

                    List<LeaveInfo> lstLeaveInfo = objLeaveInfoDB.GetList();

                    if (lstLeaveInfo != null)
                    {
                        if (Convert.ToString(objStandardFilters.GradeID ?? "").Trim() != string.Empty)
                        {
                            lstLeaveInfo = lstLeaveInfo.Where(x => objStandardFilters.GradeID.Contains(Convert.ToString(x.GradeId)))
                                .ToList();
                        }

                        foreach (LeaveInfo objLeaveInfo in lstLeaveInfo)
                        {
                            if (objLeaveInfo != null)
                            {
                                intmFromYrMnth = 0;
                                intToYrMnth = 0;
                                // Same yyyymm period derivation as the other utilities, without
                                // the mnth_year step back.
                                intmFromYrMnth = SpineStdFunctions.ReturnPeriod(
                                    (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, pForYear, ref intToYrMnth);

                                // Period dates for the grade; they are recomputed per employee
                                // below, because the join and leaving dates may narrow them.
                                mFirstDateofYear = new DateTime(intmFromYrMnth.GetYearFromMnthYear(), intmFromYrMnth.GetMnthFromMnthYear(), 1);
                                DateTime mLDateofYear = new DateTime(intToYrMnth.GetYearFromMnthYear(), intToYrMnth.GetMnthFromMnthYear(), 1);
                                mLDateofYear = mLDateofYear.AddMonths(+1);
                                mLastDateofYear = mLDateofYear.AddDays(-1);

                                lstEmp = null;

                                // Employees of this grade for the period's dates from
                                // GetEmployeeList; a null list skips the grade.
                                lstEmp = objLeaveMasterDB.GetEmployeeList(objStandardFilters, objDalriTra, mFirstDateofYear, mLastDateofYear, objLeaveInfo.GradeId);

                                if (lstEmp != null)
                                {
                                    // Last year's records are loaded only if at least one leave
                                    // type of this grade has its carry flag set to 1.
                                    if (objLeaveInfo.c_sk_leave == 1 || objLeaveInfo.c_priv_leave == 1 || objLeaveInfo.c_com_leave == 1
                                        || objLeaveInfo.c_cas_leave == 1 || objLeaveInfo.c_OthLeave == 1
                                        || objLeaveInfo.c_L1_leave == 1 || objLeaveInfo.c_L2_leave == 1
                                        || objLeaveInfo.c_L3_leave == 1 || objLeaveInfo.c_L4_leave == 1
                                        || objLeaveInfo.c_L5_leave == 1)
                                    {
                                        lstLeaveMasterLastYr = null;

                                        // Previous year's period: dates shifted back one year and
                                        // yyyymm bounds minus 100, so 202404–202503 becomes
                                        // 202304–202403. AddYears(-1) on 2024-02-29 gives
                                        // 2023-02-28.
                                        lstLeaveMasterLastYr = objLeaveMasterDB.GetList(0, mFirstDateofYear.AddYears(-1)
                                            , mLastDateofYear.AddYears(-1), intmFromYrMnth - 100, intToYrMnth - 100, objLeaveInfo.GradeId
                                            , objStandardFilters, objDalriTra);
                                    }

                                    // Index loop over the grade's employees; null entries are
                                    // skipped without counting.
                                    for (int i = 0; i < lstEmp.Count; i++)
                                    {
                                        objEmp = null;

                                        saveResult = 0;

                                        objEmp = lstEmp[i];

                                        if (objEmp != null)
                                        {
                                            // Reset to the full period for each employee, because
                                            // the previous employee's join or leaving date may
                                            // have narrowed both dates.
                                            mFirstDateofYear = new DateTime(intmFromYrMnth.GetYearFromMnthYear(), intmFromYrMnth.GetMnthFromMnthYear(), 1);
                                            DateTime LFDateofYear = new DateTime(intToYrMnth.GetYearFromMnthYear(), intToYrMnth.GetMnthFromMnthYear(), 1);
                                            LFDateofYear = LFDateofYear.AddMonths(+1);
                                            mLastDateofYear = LFDateofYear.AddDays(-1);

                                            // Fresh record for the employee, keyed by the current
                                            // period bounds.
                                            objLeaveMaster = new LeaveMaster();
                                            objLeaveMaster.year1 = intmFromYrMnth;
                                            objLeaveMaster.year2 = intToYrMnth;
                                            objLeaveMaster.emp_code = objEmp.emp_code;
                                            objLeaveMaster.ticket_no = objEmp.ticket_no;

                                            // Openings start at zero; proration and carry-forward
                                            // set them below.
                                            objLeaveMaster.sk_leave = 0;
                                            objLeaveMaster.cas_leave = 0;
                                            objLeaveMaster.priv_leave = 0;
                                            objLeaveMaster.compen_leave = 0;
                                            objLeaveMaster.OthLeave = 0;
                                            objLeaveMaster.L1_leave = 0;
                                            objLeaveMaster.L2_leave = 0;
                                            objLeaveMaster.L3_leave = 0;
                                            objLeaveMaster.L4_leave = 0;
                                            objLeaveMaster.L5_leave = 0;

                                            // y_* start at zero and are copied from the grade
                                            // settings below.
                                            objLeaveMaster.y_sk_leave = 0;
                                            objLeaveMaster.y_cas_leave = 0;
                                            objLeaveMaster.y_priv_leave = 0;
                                            objLeaveMaster.y_compen_leave = 0;
                                            objLeaveMaster.y_Oth_leave = 0;
                                            objLeaveMaster.y_L1_leave = 0;
                                            objLeaveMaster.y_L2_leave = 0;
                                            objLeaveMaster.y_L3_leave = 0;
                                            objLeaveMaster.y_L4_leave = 0;
                                            objLeaveMaster.y_L5_leave = 0;

                                            // Process values start at zero and are copied from the
                                            // grade settings below.
                                            objLeaveMaster.pr01 = 0;
                                            objLeaveMaster.pr02 = 0;
                                            objLeaveMaster.pr03 = 0;
                                            objLeaveMaster.pr04 = 0;
                                            objLeaveMaster.pr05 = 0;
                                            objLeaveMaster.pr06 = 0;
                                            objLeaveMaster.pr07 = 0;
                                            objLeaveMaster.pr08 = 0;
                                            objLeaveMaster.pr09 = 0;
                                            objLeaveMaster.pr10 = 0;
                                            objLeaveMaster.pr11 = 0;
                                            objLeaveMaster.pr12 = 0;

                                            // Credits are not filled anywhere in this method, so
                                            // they stay zero in the saved record.
                                            objLeaveMaster.cr_sk_leave = 0;
                                            objLeaveMaster.cr_cas_leave = 0;
                                            objLeaveMaster.cr_priv_leave = 0;
                                            objLeaveMaster.cr_compen_leave = 0;
                                            objLeaveMaster.cr_Oth_leave = 0;
                                            objLeaveMaster.cr_L1_leave = 0;
                                            objLeaveMaster.cr_L2_leave = 0;
                                            objLeaveMaster.cr_L3_leave = 0;
                                            objLeaveMaster.cr_L4_leave = 0;
                                            objLeaveMaster.cr_L5_leave = 0;

                                            // Usage is not filled anywhere in this method either,
                                            // so it stays zero in the saved record.
                                            objLeaveMaster.used_cas_leave = 0;
                                            objLeaveMaster.used_priv_leave = 0;
                                            objLeaveMaster.used_sk_leave = 0;
                                            objLeaveMaster.used_compen_leave = 0;
                                            objLeaveMaster.used_Oth_leave = 0;
                                            objLeaveMaster.used_L1_leave = 0;
                                            objLeaveMaster.used_L2_leave = 0;
                                            objLeaveMaster.used_L3_leave = 0;
                                            objLeaveMaster.used_L4_leave = 0;
                                            objLeaveMaster.used_L5_leave = 0;

                                            // cut_* start at zero and change only when
                                            // AddPrevBalance hits a cap.
                                            objLeaveMaster.cut_sk_leave = 0;
                                            objLeaveMaster.cut_cas_leave = 0;
                                            objLeaveMaster.cut_priv_leave = 0;
                                            objLeaveMaster.cut_compen_leave = 0;
                                            objLeaveMaster.cut_Oth_leave = 0;
                                            objLeaveMaster.cut_L1_leave = 0;
                                            objLeaveMaster.cut_L2_leave = 0;
                                            objLeaveMaster.cut_L3_leave = 0;
                                            objLeaveMaster.cut_L4_leave = 0;
                                            objLeaveMaster.cut_L5_leave = 0;

                                            // Balances are computed from opening alone further
                                            // down.
                                            objLeaveMaster.bal_sk_leave = 0;
                                            objLeaveMaster.bal_cas_leave = 0;
                                            objLeaveMaster.bal_priv_leave = 0;
                                            objLeaveMaster.bal_compen_leave = 0;
                                            objLeaveMaster.bal_Oth_leave = 0;
                                            objLeaveMaster.bal_L1_leave = 0;
                                            objLeaveMaster.bal_L2_leave = 0;
                                            objLeaveMaster.bal_L3_leave = 0;
                                            objLeaveMaster.bal_L4_leave = 0;
                                            objLeaveMaster.bal_L5_leave = 0;

                                            // With any carry flag set, proration uses the
                                            // employee's span within the year: a joining date
                                            // inside the period becomes the first date and a
                                            // leaving date inside it the last.
                                            // ProportionalOpeningLeave then clamps the credit date
                                            // into that span and counts up to the leaving date.
                                            // Example: leaving on 2024-09-30 in a 2024-04 to
                                            // 2025-03 year makes the count run to September.
                                            if (objLeaveInfo.c_sk_leave == 1 || objLeaveInfo.c_priv_leave == 1 || objLeaveInfo.c_com_leave == 1
                                                || objLeaveInfo.c_cas_leave == 1 || objLeaveInfo.c_OthLeave == 1
                                                || objLeaveInfo.c_L1_leave == 1 || objLeaveInfo.c_L2_leave == 1
                                                || objLeaveInfo.c_L3_leave == 1 || objLeaveInfo.c_L4_leave == 1
                                                || objLeaveInfo.c_L5_leave == 1)
                                            {
                                                // A joining date before the period keeps the period
                                                // start.
                                                if (objEmp.do_join >= mFirstDateofYear && objEmp.do_join <= mLastDateofYear)
                                                {
                                                    mFirstDateofYear = objEmp.do_join;
                                                }
                                                // Checked against the first date as possibly moved
                                                // above; a leaving date outside the span keeps the
                                                // period end.
                                                if (objEmp.do_left >= mFirstDateofYear && objEmp.do_left <= mLastDateofYear)
                                                {
                                                    mLastDateofYear = objEmp.do_left;
                                                }

                                                // code to update proportional opening leaves 
                                                Assign_ProportionalOpeningLeave(objLeaveMaster, objEmp, objLeaveInfo, mFirstDateofYear, mLastDateofYear);
                                                // code to update proportional opening leaves 

                                                if (lstLeaveMasterLastYr != null)
                                                {
                                                    // First of last year's records for this employee;
                                                    // with none, nothing is carried and the prorated
                                                    // opening stands.
                                                    objLeaveMasterLastYr = lstLeaveMasterLastYr.Where(x => x.emp_code == objEmp.emp_code).FirstOrDefault();

                                                    if (objLeaveMasterLastYr != null)
                                                    {
                                                        // adding carry forward from SL
                                                        if (objLeaveInfo.c_sk_leave == 1)
                                                        {
                                                            // SL carry: the prorated opening and its cut go
                                                            // through AddPrevBalance with last year's SL balance
                                                            // and usage, SL_MINUTIL and the l_sk_leave cap.
                                                            // cut_sk_leave starts at 0 and stays 0 unless the
                                                            // cap is exceeded.
                                                            double lv_leave = objLeaveMaster.sk_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_sk_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_sk_leave
                                                                , objLeaveMasterLastYr.used_sk_leave, objLeaveInfo.SL_MINUTIL, objLeaveInfo.l_sk_leave);

                                                            // AddPrevBalance works on ref locals, so the results
                                                            // are copied back into the record here.
                                                            objLeaveMaster.sk_leave = lv_leave;
                                                            objLeaveMaster.cut_sk_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from CL
                                                        if (objLeaveInfo.c_cas_leave == 1)
                                                        {
                                                            // Same carry steps for CL with CL_MINUTIL and the
                                                            // l_cas_leave cap.
                                                            double lv_leave = objLeaveMaster.cas_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_cas_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_cas_leave
                                                                , objLeaveMasterLastYr.used_cas_leave, objLeaveInfo.CL_MINUTIL, objLeaveInfo.l_cas_leave);

                                                            objLeaveMaster.cas_leave = lv_leave;
                                                            objLeaveMaster.cut_cas_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from PL
                                                        if (objLeaveInfo.c_priv_leave == 1)
                                                        {
                                                            // Same carry steps for PL with PL_MINUTIL and the
                                                            // l_priv_leave cap.
                                                            double lv_leave = objLeaveMaster.priv_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_priv_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_priv_leave
                                                                , objLeaveMasterLastYr.used_priv_leave, objLeaveInfo.PL_MINUTIL, objLeaveInfo.l_priv_leave);

                                                            objLeaveMaster.priv_leave = lv_leave;
                                                            objLeaveMaster.cut_priv_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from CO
                                                        if (objLeaveInfo.c_com_leave == 1)
                                                        {
                                                            // CO reads the com_leave-named settings
                                                            // (c_com_leave, l_com_leave, CO_MINUTIL) but updates
                                                            // the compen_* fields.
                                                            double lv_leave = objLeaveMaster.compen_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_compen_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_compen_leave
                                                                , objLeaveMasterLastYr.used_compen_leave, objLeaveInfo.CO_MINUTIL, objLeaveInfo.l_com_leave);

                                                            objLeaveMaster.compen_leave = lv_leave;
                                                            objLeaveMaster.cut_compen_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from OL
                                                        if (objLeaveInfo.c_OthLeave == 1)
                                                        {
                                                            // OL uses OTH_MINUTIL and l_OthLeave with the
                                                            // OthLeave and cut_Oth_leave fields.
                                                            double lv_leave = objLeaveMaster.OthLeave;
                                                            double cut_lv_leave = objLeaveMaster.cut_Oth_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_Oth_leave
                                                                , objLeaveMasterLastYr.used_Oth_leave, objLeaveInfo.OTH_MINUTIL, objLeaveInfo.l_OthLeave);

                                                            objLeaveMaster.OthLeave = lv_leave;
                                                            objLeaveMaster.cut_Oth_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from L1
                                                        if (objLeaveInfo.c_L1_leave == 1)
                                                        {
                                                            // L1 carry with L1_MINUTIL and l_L1_leave; L2 to L5
                                                            // below follow the same pattern with their own
                                                            // settings.
                                                            double lv_leave = objLeaveMaster.L1_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_L1_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_L1_leave
                                                                , objLeaveMasterLastYr.used_L1_leave, objLeaveInfo.L1_MINUTIL, objLeaveInfo.l_L1_leave);

                                                            objLeaveMaster.L1_leave = lv_leave;
                                                            objLeaveMaster.cut_L1_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from L2
                                                        if (objLeaveInfo.c_L2_leave == 1)
                                                        {
                                                            // L2 carry with L2_MINUTIL and l_L2_leave.
                                                            double lv_leave = objLeaveMaster.L2_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_L2_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_L2_leave
                                                                , objLeaveMasterLastYr.used_L2_leave, objLeaveInfo.L2_MINUTIL, objLeaveInfo.l_L2_leave);

                                                            objLeaveMaster.L2_leave = lv_leave;
                                                            objLeaveMaster.cut_L2_leave = cut_lv_leave;
                                                        }
                                                        // adding carry forward from L3
                                                        if (objLeaveInfo.c_L3_leave == 1)
                                                        {
                                                            // L3 carry with L3_MINUTIL and l_L3_leave.
                                                            double lv_leave = objLeaveMaster.L3_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_L3_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_L3_leave
                                                                , objLeaveMasterLastYr.used_L3_leave, objLeaveInfo.L3_MINUTIL, objLeaveInfo.l_L3_leave);

                                                            objLeaveMaster.L3_leave = lv_leave;
                                                            objLeaveMaster.cut_L3_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from L4
                                                        if (objLeaveInfo.c_L4_leave == 1)
                                                        {
                                                            // L4 carry with L4_MINUTIL and l_L4_leave.
                                                            double lv_leave = objLeaveMaster.L4_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_L4_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_L4_leave
                                                                , objLeaveMasterLastYr.used_L4_leave, objLeaveInfo.L4_MINUTIL, objLeaveInfo.l_L4_leave);

                                                            objLeaveMaster.L4_leave = lv_leave;
                                                            objLeaveMaster.cut_L4_leave = cut_lv_leave;
                                                        }

                                                        // adding carry forward from L5
                                                        if (objLeaveInfo.c_L5_leave == 1)
                                                        {
                                                            // L5 carry with L5_MINUTIL and l_L5_leave.
                                                            double lv_leave = objLeaveMaster.L5_leave;
                                                            double cut_lv_leave = objLeaveMaster.cut_L5_leave;
                                                            AddPrevBalance(ref lv_leave, ref cut_lv_leave, objLeaveMasterLastYr.bal_L5_leave
                                                                , objLeaveMasterLastYr.used_L5_leave, objLeaveInfo.L5_MINUTIL, objLeaveInfo.l_L5_leave);

                                                            objLeaveMaster.L5_leave = lv_leave;
                                                            objLeaveMaster.cut_L5_leave = cut_lv_leave;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // No carry flag set: proration with the full,
                                                // unnarrowed period dates.
                                                Assign_ProportionalOpeningLeave(objLeaveMaster, objEmp, objLeaveInfo, mFirstDateofYear, mLastDateofYear);
                                            }

                                            //code to update standard leaves

                                            objLeaveMaster.y_sk_leave = Conversion.Val(objLeaveInfo.y_sk_leave.ToString());
                                            // Monthly and process values are copied after the
                                            // carry step and do not enter the opening or the
                                            // balance computed below.
                                            objLeaveMaster.y_cas_leave = Conversion.Val(objLeaveInfo.y_cas_leave.ToString());
                                            objLeaveMaster.y_priv_leave = Conversion.Val(objLeaveInfo.y_priv_leave.ToString());
                                            objLeaveMaster.y_compen_leave = Conversion.Val(objLeaveInfo.y_com_leave.ToString());
                                            objLeaveMaster.y_Oth_leave = Conversion.Val(objLeaveInfo.y_OthLeave.ToString());
                                            objLeaveMaster.y_L1_leave = Conversion.Val(objLeaveInfo.y_L1_leave.ToString());
                                            objLeaveMaster.y_L2_leave = Conversion.Val(objLeaveInfo.y_L2_leave.ToString());
                                            objLeaveMaster.y_L3_leave = Conversion.Val(objLeaveInfo.y_L3_leave.ToString());
                                            objLeaveMaster.y_L4_leave = Conversion.Val(objLeaveInfo.y_L4_leave.ToString());
                                            objLeaveMaster.y_L5_leave = Conversion.Val(objLeaveInfo.y_L5_leave.ToString());

                                            //Code to update procces leave columns
                                            objLeaveMaster.pr01 = Conversion.Val(objLeaveInfo.pr01.ToString());
                                            // Process values copied one to one from the grade
                                            // settings.
                                            objLeaveMaster.pr02 = Conversion.Val(objLeaveInfo.pr02.ToString());
                                            objLeaveMaster.pr03 = Conversion.Val(objLeaveInfo.pr03.ToString());
                                            objLeaveMaster.pr04 = Conversion.Val(objLeaveInfo.pr04.ToString());
                                            objLeaveMaster.pr05 = Conversion.Val(objLeaveInfo.pr05.ToString());
                                            objLeaveMaster.pr06 = Conversion.Val(objLeaveInfo.pr06.ToString());
                                            objLeaveMaster.pr07 = Conversion.Val(objLeaveInfo.pr07.ToString());
                                            objLeaveMaster.pr08 = Conversion.Val(objLeaveInfo.pr08.ToString());
                                            objLeaveMaster.pr09 = Conversion.Val(objLeaveInfo.pr09.ToString());
                                            objLeaveMaster.pr10 = Conversion.Val(objLeaveInfo.pr10.ToString());
                                            objLeaveMaster.pr11 = Conversion.Val(objLeaveInfo.pr11.ToString());
                                            objLeaveMaster.pr12 = Conversion.Val(objLeaveInfo.pr12.ToString());

                                            //code to update standard leaves end

                                            objLeaveMaster.bal_sk_leave = objLeaveMaster.sk_leave + objLeaveMaster.cr_sk_leave - objLeaveMaster.used_sk_leave;
                                            // used_* and cr_* are still zero here, so each balance
                                            // equals the opening after carry-forward.
                                            objLeaveMaster.bal_cas_leave = objLeaveMaster.cas_leave + objLeaveMaster.cr_cas_leave - objLeaveMaster.used_cas_leave;
                                            objLeaveMaster.bal_priv_leave = objLeaveMaster.priv_leave + objLeaveMaster.cr_priv_leave - objLeaveMaster.used_priv_leave;
                                            objLeaveMaster.bal_compen_leave = objLeaveMaster.compen_leave + objLeaveMaster.cr_compen_leave - objLeaveMaster.used_compen_leave;
                                            objLeaveMaster.bal_Oth_leave = objLeaveMaster.OthLeave + objLeaveMaster.cr_Oth_leave - objLeaveMaster.used_Oth_leave;
                                            objLeaveMaster.bal_L1_leave = objLeaveMaster.L1_leave + objLeaveMaster.cr_L1_leave - objLeaveMaster.used_L1_leave;
                                            objLeaveMaster.bal_L2_leave = objLeaveMaster.L2_leave + objLeaveMaster.cr_L2_leave - objLeaveMaster.used_L2_leave;
                                            objLeaveMaster.bal_L3_leave = objLeaveMaster.L3_leave + objLeaveMaster.cr_L3_leave - objLeaveMaster.used_L3_leave;
                                            objLeaveMaster.bal_L4_leave = objLeaveMaster.L4_leave + objLeaveMaster.cr_L4_leave - objLeaveMaster.used_L4_leave;
                                            objLeaveMaster.bal_L5_leave = objLeaveMaster.L5_leave + objLeaveMaster.cr_L5_leave - objLeaveMaster.used_L5_leave;

                                            // Same save flags and counting as the standard update.
                                            saveResult = objLeaveMasterDB.SaveLeave_Mast(objLeaveMaster, true, true, true, true);

                                            if (saveResult < 0)
                                            {
                                                failedCount = failedCount + 1;
                                                lstEmp_Failed.Add(objEmp);
                                            }
                                            else
                                            {
                                                successCount = successCount + 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Written whenever the recalculation succeeded and no exception followed, even
                    // if no grade or employee was processed.
                    UtilityAddLog(pForYear, logText + ", For Year : ");

                    return true;
                }
                else
                {
                    // The recalculation reported false: its result is passed back, with errMsg and
                    // counts as it left them.
                    return IsLeaveFrmProcessCompleted;
                }
            }
            catch (Exception ex)
            {
                // An exception during the carry run leaves saves already made in place.
                errMsg = ex.Message;

                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Some Error occured while processing Update and Carry Forward " +
                    "from last year Leave Master.", ex, t, SpineException.SpineExceptionType.Error);

                return false;
            }
        }

        /// <summary>
        /// update usef fields od lm from p_total_used_1(process data)
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="pForYear"></param>
        /// <param name="errMsg"></param>
        /// <param name="successCount"></param>
        /// <param name="failedCount"></param>
        /// <param name="lstEmp_Failed"></param>
        /// <returns></returns>
        public bool RecalcUserLeaveFrmProcessData(StandardFilters objStandardFilters, int pForYear
           , ref string errMsg, ref int successCount, ref int failedCount
           , ref List<EmpInfoListView> lstEmp_Failed, bool IsAddlog = true)
        {
            // Recomputes usage, credit and balance of existing leave master records for the year
            // from processed attendance. For each grade, employee and matching record, the used
            // and credit fields are cleared and refilled from GetLeavesAtten's row, and encashed
            // days are subtracted in the balance. Openings and the y_* and process fields are kept
            // as stored. Employees without a record for exactly this period are skipped and not
            // counted. Returns true unless an exception is thrown.
            try
            {
                errMsg = string.Empty;

                successCount = 0;

                failedCount = 0;

                int intFromYrMnth = 0;

                int mFromYrMnth = 0;

                int mToYrMnth = 0;

                DateTime mFirstDateofYear;

                DateTime mLastDateofYear;

                string logText = "Recalc-Used Leave from Process data - Utility";

                DataTable dtDAType = null;

                DataRow objDA = null;

                List<EmpInfoListView> lstEmp = null;

                EmpInfoListView objEmp = null;

                LeaveMaster objLeaveMaster = null;

                List<LeaveMaster> lstLeaveMaster = null;

                // Encashed days per type for the current employee; reset per employee so a missing
                // attendance row never reuses the previous employee's figures.
                double SKench = 0;
                double PLench = 0;
                double CLench = 0;
                double COench = 0;
                double OTench = 0;
                double L1ench = 0;
                double L2ench = 0;
                double L3ench = 0;
                double L4ench = 0;
                double L5ench = 0;


                // Local helper hiding the field of the same name.
                LeaveInfoDB objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);

                // Fresh helper for this run, replacing the shared field.
                objLeaveMasterDB = new LeaveMasterDB(mCompanyCode);

                // The caller's list is replaced by a new one returned through the ref parameter.
                lstEmp_Failed = new List<EmpInfoListView>();

                List<LeaveInfo> lstLeaveInfo = objLeaveInfoDB.GetList();

                if (lstLeaveInfo != null)
                {
                    // Same substring-based grade matching as the other utilities.
                    if (Convert.ToString(objStandardFilters.GradeID ?? "").Trim() != string.Empty)
                    {
                        lstLeaveInfo = lstLeaveInfo.Where(x => objStandardFilters.GradeID.Contains(Convert.ToString(x.GradeId)))
                            .ToList();
                    }

                    foreach (LeaveInfo objLeaveInfo in lstLeaveInfo)
                    {
                        mFromYrMnth = 0;
                        mToYrMnth = 0;
                        // Each grade's own year pattern gives the period.
                        mFromYrMnth = SpineStdFunctions.ReturnPeriod(
                            (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, pForYear, ref mToYrMnth);

                        // Same period-to-dates conversion as the other utilities.
                        mFirstDateofYear = new DateTime(mFromYrMnth.GetYearFromMnthYear(), mFromYrMnth.GetMnthFromMnthYear(), 1);
                        DateTime mLDateofYear = new DateTime(mToYrMnth.GetYearFromMnthYear(), mToYrMnth.GetMnthFromMnthYear(), 1);
                        mLDateofYear = mLDateofYear.AddMonths(+1);
                        mLastDateofYear = mLDateofYear.AddDays(-1);

                        lstEmp = null;

                        // Employees of the grade for the period's dates; a null list skips the
                        // grade.
                        lstEmp = objLeaveMasterDB.GetEmployeeList(objStandardFilters, objDalriTra, mFirstDateofYear
                            , mLastDateofYear, objLeaveInfo.GradeId);

                        if (lstEmp != null)
                        {
                            dtDAType = null;

                            // Also blanks the filters' GradeID, as in the other utilities.
                            dtDAType = GetLeavesAtten(objStandardFilters, objDalriTra, mFirstDateofYear
                                , mLastDateofYear, mFromYrMnth, mToYrMnth, objLeaveInfo.GradeId);

                            lstLeaveMaster = null;

                            // Existing records for the grade and period are loaded once; each
                            // employee's record is picked from this list.
                            lstLeaveMaster = objLeaveMasterDB.GetList(0, mFirstDateofYear, mLastDateofYear, mFromYrMnth
                                , mToYrMnth, objLeaveInfo.GradeId, objStandardFilters, objDalriTra);

                            for (int i = 0; i < lstEmp.Count; i++)
                            {
                                objEmp = null;

                                intFromYrMnth = 0;

                                objEmp = lstEmp[i];

                                // A null record list skips every employee of the grade without
                                // counting.
                                if (objEmp != null && lstLeaveMaster != null)
                                {
                                    objLeaveMaster = null;

                                    // Matches both the employee and the exact yyyymm bounds, so
                                    // records stored under a different period are left alone.
                                    objLeaveMaster = lstLeaveMaster.Where(x => x.emp_code == objEmp.emp_code
                                        && x.year1 == mFromYrMnth && x.year2 == mToYrMnth).FirstOrDefault();

                                    if (objLeaveMaster != null)
                                    {
                                        // Period, code and ticket_no are written again from the
                                        // period and the employee list before saving.
                                        objLeaveMaster.year1 = mFromYrMnth;
                                        objLeaveMaster.year2 = mToYrMnth;
                                        objLeaveMaster.emp_code = objEmp.emp_code;
                                        objLeaveMaster.ticket_no = objEmp.ticket_no;

                                        // code to update used_leaves & remaining balances                                                
                                        objLeaveMaster.used_cas_leave = 0;
                                        // Cleared before reading attendance so that an employee
                                        // with no row ends with zero usage instead of stale stored
                                        // values.
                                        objLeaveMaster.used_priv_leave = 0;
                                        objLeaveMaster.used_sk_leave = 0;
                                        objLeaveMaster.used_compen_leave = 0;
                                        objLeaveMaster.used_Oth_leave = 0;
                                        objLeaveMaster.used_L1_leave = 0;
                                        objLeaveMaster.used_L2_leave = 0;
                                        objLeaveMaster.used_L3_leave = 0;
                                        objLeaveMaster.used_L4_leave = 0;
                                        objLeaveMaster.used_L5_leave = 0;

                                        // Credits are cleared too, because the attendance row
                                        // supplies them again; the muster update keeps them
                                        // instead.
                                        objLeaveMaster.cr_sk_leave = 0;
                                        objLeaveMaster.cr_cas_leave = 0;
                                        objLeaveMaster.cr_priv_leave = 0;
                                        objLeaveMaster.cr_compen_leave = 0;
                                        objLeaveMaster.cr_Oth_leave = 0;
                                        objLeaveMaster.cr_L1_leave = 0;
                                        objLeaveMaster.cr_L2_leave = 0;
                                        objLeaveMaster.cr_L3_leave = 0;
                                        objLeaveMaster.cr_L4_leave = 0;
                                        objLeaveMaster.cr_L5_leave = 0;

                                        // Balances are recomputed below from opening, credit,
                                        // usage and encashment.
                                        objLeaveMaster.bal_sk_leave = 0;
                                        objLeaveMaster.bal_cas_leave = 0;
                                        objLeaveMaster.bal_priv_leave = 0;
                                        objLeaveMaster.bal_compen_leave = 0;
                                        objLeaveMaster.bal_Oth_leave = 0;
                                        objLeaveMaster.bal_L1_leave = 0;
                                        objLeaveMaster.bal_L2_leave = 0;
                                        objLeaveMaster.bal_L3_leave = 0;
                                        objLeaveMaster.bal_L4_leave = 0;
                                        objLeaveMaster.bal_L5_leave = 0;

                                        // Per-employee reset of the encashment locals.
                                        SKench = 0;
                                        PLench = 0;
                                        CLench = 0;
                                        COench = 0;
                                        OTench = 0;
                                        L1ench = 0;
                                        L2ench = 0;
                                        L3ench = 0;
                                        L4ench = 0;
                                        L5ench = 0;

                                        if (dtDAType != null)
                                        {
                                            if (dtDAType.Rows.Count > 0)
                                            {
                                                objDA = null;

                                                // First attendance row for the employee;
                                                // Convert.ToInt32 throws on a DBNull emp_code and
                                                // ends the run in the catch.
                                                objDA = (from x in dtDAType.AsEnumerable()
                                                         where Convert.ToInt32(x["emp_code"]) == objLeaveMaster.emp_code
                                                         select x).FirstOrDefault();

                                                if (objDA != null)
                                                {
                                                    // Taken days into used_*, with compen_leave_enjoy as
                                                    // the CO usage.
                                                    objLeaveMaster.used_sk_leave = Conversion.Val(objDA["sk_leave"].ToString());
                                                    objLeaveMaster.used_cas_leave = Conversion.Val(objDA["cas_leave"].ToString());
                                                    objLeaveMaster.used_priv_leave = Conversion.Val(objDA["priv_leave"].ToString());
                                                    objLeaveMaster.used_Oth_leave = Conversion.Val(objDA["OthLeave"].ToString());
                                                    objLeaveMaster.used_compen_leave = Conversion.Val(objDA["compen_leave_enjoy"].ToString());
                                                    objLeaveMaster.used_L1_leave = Conversion.Val(objDA["l1"].ToString());
                                                    objLeaveMaster.used_L2_leave = Conversion.Val(objDA["l2"].ToString());
                                                    objLeaveMaster.used_L3_leave = Conversion.Val(objDA["l3"].ToString());
                                                    objLeaveMaster.used_L4_leave = Conversion.Val(objDA["l4"].ToString());
                                                    objLeaveMaster.used_L5_leave = Conversion.Val(objDA["l5"].ToString());

                                                    // Increments into cr_*; CO again sums compen_increm
                                                    // and compen_leave_accrued.
                                                    objLeaveMaster.cr_sk_leave = Conversion.Val(objDA["sk_increm"].ToString());
                                                    objLeaveMaster.cr_cas_leave = Conversion.Val(objDA["cas_increm"].ToString());
                                                    objLeaveMaster.cr_priv_leave = Conversion.Val(objDA["priv_increm"].ToString());
                                                    objLeaveMaster.cr_compen_leave = Conversion.Val(objDA["compen_increm"].ToString()) +
                                                        Conversion.Val(objDA["compen_leave_accrued"].ToString());
                                                    objLeaveMaster.cr_Oth_leave = Conversion.Val(objDA["OthIncrement"].ToString());
                                                    objLeaveMaster.cr_L1_leave = Conversion.Val(objDA["l1_increm"].ToString());
                                                    objLeaveMaster.cr_L2_leave = Conversion.Val(objDA["l2_increm"].ToString());
                                                    objLeaveMaster.cr_L3_leave = Conversion.Val(objDA["l3_increm"].ToString());
                                                    objLeaveMaster.cr_L4_leave = Conversion.Val(objDA["l4_increm"].ToString());
                                                    objLeaveMaster.cr_L5_leave = Conversion.Val(objDA["l5_increm"].ToString());

                                                    // Encashment values go only into locals; they reduce
                                                    // the balance but are not stored in a field of their
                                                    // own here.
                                                    SKench = Conversion.Val(objDA["SKENCH"].ToString());
                                                    PLench = Conversion.Val(objDA["PLENCH"].ToString());
                                                    CLench = Conversion.Val(objDA["CLENCH"].ToString());
                                                    COench = Conversion.Val(objDA["COENCH"].ToString());
                                                    OTench = Conversion.Val(objDA["OTENCH"].ToString());
                                                    L1ench = Conversion.Val(objDA["L1_ENCH"].ToString());
                                                    L2ench = Conversion.Val(objDA["L2_ENCH"].ToString());
                                                    L3ench = Conversion.Val(objDA["L3_ENCH"].ToString());
                                                    L4ench = Conversion.Val(objDA["L4_ENCH"].ToString());
                                                    L5ench = Conversion.Val(objDA["L5_ENCH"].ToString());
                                                }
                                            }
                                        }

                                        // Balance = opening + credit − used − encashed. Example:
                                        // opening 12, credit 0, used 3, encashed 2 gives 7.
                                        objLeaveMaster.bal_sk_leave = objLeaveMaster.sk_leave +
                                            objLeaveMaster.cr_sk_leave - objLeaveMaster.used_sk_leave - SKench;
                                        objLeaveMaster.bal_cas_leave = objLeaveMaster.cas_leave +
                                            objLeaveMaster.cr_cas_leave - objLeaveMaster.used_cas_leave - CLench;
                                        objLeaveMaster.bal_priv_leave = objLeaveMaster.priv_leave +
                                            objLeaveMaster.cr_priv_leave - objLeaveMaster.used_priv_leave - PLench;
                                        objLeaveMaster.bal_compen_leave = objLeaveMaster.compen_leave +
                                            objLeaveMaster.cr_compen_leave - objLeaveMaster.used_compen_leave - COench;
                                        objLeaveMaster.bal_Oth_leave = objLeaveMaster.OthLeave +
                                            objLeaveMaster.cr_Oth_leave - objLeaveMaster.used_Oth_leave - OTench;
                                        objLeaveMaster.bal_L1_leave = objLeaveMaster.L1_leave +
                                            objLeaveMaster.cr_L1_leave - objLeaveMaster.used_L1_leave - L1ench;
                                        objLeaveMaster.bal_L2_leave = objLeaveMaster.L2_leave +
                                            objLeaveMaster.cr_L2_leave - objLeaveMaster.used_L2_leave - L2ench;
                                        objLeaveMaster.bal_L3_leave = objLeaveMaster.L3_leave +
                                            objLeaveMaster.cr_L3_leave - objLeaveMaster.used_L3_leave - L3ench;
                                        objLeaveMaster.bal_L4_leave = objLeaveMaster.L4_leave +
                                            objLeaveMaster.cr_L4_leave - objLeaveMaster.used_L4_leave - L4ench;
                                        objLeaveMaster.bal_L5_leave = objLeaveMaster.L5_leave +
                                            objLeaveMaster.cr_L5_leave - objLeaveMaster.used_L5_leave - L5ench;

                                        // intFromYrMnth receives SaveLeave_Mast's return here; the
                                        // first flag is false, unlike the creating utilities, and
                                        // the other three are true.
                                        intFromYrMnth = objLeaveMasterDB.SaveLeave_Mast(objLeaveMaster, false, true, true, true);

                                        // Negative return counts as failure and records the
                                        // employee; zero or more counts as success.
                                        if (intFromYrMnth < 0)
                                        {
                                            failedCount = failedCount + 1;

                                            lstEmp_Failed.Add(objEmp);
                                        }
                                        else
                                        {
                                            successCount = successCount + 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Off when called from the carry-forward utility, which writes its own entry.
                if (IsAddlog)
                {
                    UtilityAddLog(pForYear, logText + ", For Year : ");
                }

                return true;
            }
            catch (Exception ex)
            {
                // Exception text is returned through errMsg; saves made before the exception stay.
                errMsg = ex.Message;

                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Some Error occured while processing Recalc-Used Leave from Process Data.",
                    ex, t, SpineException.SpineExceptionType.Error);

                return false;
            }
        }

        public bool UpdateUsedLeaveFrmMuster(StandardFilters objStandardFilters, int pForYear, ref string errMsg
           , ref int successCount, ref int failedCount, ref List<EmpInfoListView> lstEmp_Failed)
        {
            // Refreshes usage and balances of existing leave master records from the muster rather
            // than processed attendance. Muster rows come one per leave type, identified by
            // DAType, and their mDay values replace used_*. Openings and credits are kept as
            // stored, so balance = opening + stored credit − muster usage, with no encashment
            // term. The method uses whatever objLeaveMasterDB the instance already holds.
            try
            {
                errMsg = string.Empty;

                successCount = 0;

                failedCount = 0;

                int intFromYrMnth = 0;

                int mFromYrMnth = 0;

                int mToYrMnth = 0;

                DateTime mFirstDateofYear;

                DateTime mLastDateofYear;

                string logText = "Update Used Leave from Muster - Utility";

                DataTable dtDAType = null;

                DataRow[] objDA = null;

                List<EmpInfoListView> lstEmp = null;

                EmpInfoListView objEmp = null;

                LeaveMaster objLeaveMaster = null;

                List<LeaveMaster> lstLeaveMaster = null;


                // The caller's failed list is replaced by a new one.
                lstEmp_Failed = new List<EmpInfoListView>();

                // Local helper hiding the field of the same name.
                LeaveInfoDB objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);
                List<LeaveInfo> lstLeaveInfo = objLeaveInfoDB.GetList();

                if (lstLeaveInfo != null)
                {
                    if (Convert.ToString(objStandardFilters.GradeID ?? "").Trim() != string.Empty)
                    {
                        // Same substring-based grade matching as the other utilities.
                        lstLeaveInfo = lstLeaveInfo.Where(x => objStandardFilters.GradeID.Contains(Convert.ToString(x.GradeId))).ToList();
                    }

                    foreach (LeaveInfo objLeaveInfo in lstLeaveInfo)
                    {
                        mFromYrMnth = 0;
                        mToYrMnth = 0;
                        // Period derivation from the grade's year pattern, without the mnth_year
                        // step back.
                        mFromYrMnth = SpineStdFunctions.ReturnPeriod(
                            (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, pForYear, ref mToYrMnth);

                        mFirstDateofYear = new DateTime(mFromYrMnth.GetYearFromMnthYear(), mFromYrMnth.GetMnthFromMnthYear(), 1);
                        DateTime mLDateofYear = new DateTime(mToYrMnth.GetYearFromMnthYear(), mToYrMnth.GetMnthFromMnthYear(), 1);
                        mLDateofYear = mLDateofYear.AddMonths(+1);
                        mLastDateofYear = mLDateofYear.AddDays(-1);

                        lstEmp = null;

                        // Employees of the grade for the period's dates; a null list skips the
                        // grade.
                        lstEmp = objLeaveMasterDB.GetEmployeeList(objStandardFilters, objDalriTra, mFirstDateofYear, mLastDateofYear, objLeaveInfo.GradeId);

                        if (lstEmp != null)
                        {
                            dtDAType = null;
                            // Muster rows for the grade and period; several rows per employee are
                            // read, one per leave type.
                            dtDAType = objLeaveMasterDB.GetLeavesMuster(objStandardFilters, mFirstDateofYear, mLastDateofYear, objLeaveInfo.GradeId, objDalriTra);

                            lstLeaveMaster = null;

                            // Existing records for the grade and period, loaded once and searched
                            // per employee.
                            lstLeaveMaster = objLeaveMasterDB.GetList(0, mFirstDateofYear, mLastDateofYear
                                , mFromYrMnth, mToYrMnth, objLeaveInfo.GradeId, objStandardFilters, objDalriTra);

                            for (int i = 0; i < lstEmp.Count; i++)
                            {
                                objEmp = null;

                                intFromYrMnth = 0;

                                objEmp = lstEmp[i];

                                // A null record list skips every employee of the grade without
                                // counting.
                                if (objEmp != null && lstLeaveMaster != null)
                                {
                                    objLeaveMaster = null;

                                    // Matches the employee and the exact yyyymm bounds; employees
                                    // without such a record are skipped silently.
                                    objLeaveMaster = lstLeaveMaster.Where(x => x.emp_code == objEmp.emp_code
                                        && x.year1 == mFromYrMnth && x.year2 == mToYrMnth).FirstOrDefault();

                                    if (objLeaveMaster != null)
                                    {
                                        objLeaveMaster.year1 = mFromYrMnth;
                                        objLeaveMaster.year2 = mToYrMnth;
                                        objLeaveMaster.emp_code = objEmp.emp_code;
                                        objLeaveMaster.ticket_no = objEmp.ticket_no;

                                        // code to update used_leaves & remaining balances                                                
                                        objLeaveMaster.used_cas_leave = 0;
                                        // Only usage and balance are cleared; cr_* keep the values
                                        // loaded from the stored record.
                                        objLeaveMaster.used_priv_leave = 0;
                                        objLeaveMaster.used_sk_leave = 0;
                                        objLeaveMaster.used_compen_leave = 0;
                                        objLeaveMaster.used_Oth_leave = 0;
                                        objLeaveMaster.used_L1_leave = 0;
                                        objLeaveMaster.used_L2_leave = 0;
                                        objLeaveMaster.used_L3_leave = 0;
                                        objLeaveMaster.used_L4_leave = 0;
                                        objLeaveMaster.used_L5_leave = 0;

                                        // Balances are recomputed below from the stored opening
                                        // and credit.
                                        objLeaveMaster.bal_sk_leave = 0;
                                        objLeaveMaster.bal_cas_leave = 0;
                                        objLeaveMaster.bal_priv_leave = 0;
                                        objLeaveMaster.bal_compen_leave = 0;
                                        objLeaveMaster.bal_Oth_leave = 0;
                                        objLeaveMaster.bal_L1_leave = 0;
                                        objLeaveMaster.bal_L2_leave = 0;
                                        objLeaveMaster.bal_L3_leave = 0;
                                        objLeaveMaster.bal_L4_leave = 0;
                                        objLeaveMaster.bal_L5_leave = 0;

                                        if (dtDAType != null)
                                        {
                                            if (dtDAType.Rows.Count > 0)
                                            {
                                                objDA = null;

                                                // All rows of the employee are collected; ToArray
                                                // yields an empty array when there are none, so the
                                                // loop below does nothing and usage stays zero.
                                                objDA = (from x in dtDAType.AsEnumerable()
                                                         where Convert.ToInt32(x["emp_code"]) == objLeaveMaster.emp_code
                                                         select x).ToArray();

                                                if (objDA != null)
                                                {
                                                    foreach (var item in objDA)
                                                    {
                                                        // DAType is trimmed and upper-cased before matching,
                                                        // so " sl" counts as SL. Unknown codes are ignored,
                                                        // and a second row of the same type overwrites the
                                                        // first instead of adding to it.
                                                        switch (Convert.ToString(item["DAType"]).Trim().ToUpper())
                                                        {
                                                            case ("SL"):
                                                                // mDay becomes the used days of the matching type
                                                                // through Conversion.Val.
                                                                objLeaveMaster.used_sk_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("CL"):
                                                                objLeaveMaster.used_cas_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("PL"):
                                                                objLeaveMaster.used_priv_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("OL"):
                                                                objLeaveMaster.used_Oth_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("CO"):
                                                                objLeaveMaster.used_compen_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("L1"):
                                                                objLeaveMaster.used_L1_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("L2"):
                                                                objLeaveMaster.used_L2_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("L3"):
                                                                objLeaveMaster.used_L3_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("L4"):
                                                                objLeaveMaster.used_L4_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                            case ("L5"):
                                                                objLeaveMaster.used_L5_leave = Conversion.Val(item["mDay"].ToString());
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Balance without encashment. Example: opening 10, stored
                                        // credit 2, muster usage 4 gives 8.
                                        objLeaveMaster.bal_sk_leave = objLeaveMaster.sk_leave + objLeaveMaster.cr_sk_leave - objLeaveMaster.used_sk_leave;
                                        objLeaveMaster.bal_cas_leave = objLeaveMaster.cas_leave + objLeaveMaster.cr_cas_leave - objLeaveMaster.used_cas_leave;
                                        objLeaveMaster.bal_priv_leave = objLeaveMaster.priv_leave + objLeaveMaster.cr_priv_leave - objLeaveMaster.used_priv_leave;
                                        objLeaveMaster.bal_compen_leave = objLeaveMaster.compen_leave + objLeaveMaster.cr_compen_leave - objLeaveMaster.used_compen_leave;
                                        objLeaveMaster.bal_Oth_leave = objLeaveMaster.OthLeave + objLeaveMaster.cr_Oth_leave - objLeaveMaster.used_Oth_leave;
                                        objLeaveMaster.bal_L1_leave = objLeaveMaster.L1_leave + objLeaveMaster.cr_L1_leave - objLeaveMaster.used_L1_leave;
                                        objLeaveMaster.bal_L2_leave = objLeaveMaster.L2_leave + objLeaveMaster.cr_L2_leave - objLeaveMaster.used_L2_leave;
                                        objLeaveMaster.bal_L3_leave = objLeaveMaster.L3_leave + objLeaveMaster.cr_L3_leave - objLeaveMaster.used_L3_leave;
                                        objLeaveMaster.bal_L4_leave = objLeaveMaster.L4_leave + objLeaveMaster.cr_L4_leave - objLeaveMaster.used_L4_leave;
                                        objLeaveMaster.bal_L5_leave = objLeaveMaster.L5_leave + objLeaveMaster.cr_L5_leave - objLeaveMaster.used_L5_leave;


                                        // The third flag is false here, unlike the recalculation
                                        // from process data; failures and successes are counted
                                        // the same way.
                                        intFromYrMnth = objLeaveMasterDB.SaveLeave_Mast(objLeaveMaster, false, true, false, true);

                                        if (intFromYrMnth < 0)
                                        {
                                            failedCount = failedCount + 1;

                                            lstEmp_Failed.Add(objEmp);
                                        }
                                        else
                                        {
                                            successCount = successCount + 1;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // Written whenever no exception occurred, even if nothing was updated.
                UtilityAddLog(pForYear, logText + ", For Year : ");

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;

                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Some Error occured while processing Update Used leave from Muster.",
                    ex, t, SpineException.SpineExceptionType.Error);

                return false;
            }
        }

        public bool CalcPLBasedOnLastYearAtten(StandardFilters objStandardFilters, int pForYear, double pDivisibleDays
            , ref string errMsg, ref int successCount, ref int failedCount, ref List<EmpInfoListView> lstEmp_Failed)
        {
            // Sets this year's PL for employees who already have a leave master record, using last
            // year's processed attendance. Worked days are Tot_Day minus the components named in
            // the PL calculation setup. Employees present for all of last year qualify with at
            // least 240 such days; others qualify when two thirds of those days is at most
            // day_present. The PL amount is days divided by pDivisibleDays, optionally rounded to
            // half days, and is saved through SaveLeave_MastPL with only employee, period and PL
            // value.
            try
            {
                errMsg = string.Empty;

                successCount = 0;

                failedCount = 0;

                int mFromYrMnthCurrYr = 0;

                int mToYrMnthCurrYr = 0;

                int mFromYrMnthLastYr = 0;

                int mToYrMnthLastYr = 0;

                double PLfrmProcesCurrYr = 0;

                double DaysFrmLastYrAtten = 0;

                int saveSuccess = 0;

                DateTime mFirstDateofYear;

                DateTime mLastDateofYear;

                string logText = "Calculate PL for Current Year on the Basis of Last Year Atten - Utility";

                DataTable dtDAType = null;

                DataRow objDA = null;

                List<EmpInfoListView> lstEmp = null;

                EmpInfoListView objEmp = null;

                LeaveMaster objLeaveMaster = null;

                // Fresh helper for this run, replacing the shared field.
                objLeaveMasterDB = new LeaveMasterDB(mCompanyCode);

                LeaveInfoDB objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
                // int.TryParse sets the out variable to 0 whenever parsing fails, including when
                // the setting or its value is missing, so this 2 only survives a stored "2"; the
                // half-day rounding below runs for that value alone.
                int Leaveround = 2;
                int.TryParse(objAppSetUpManager.GetItem("Leave", "LeaveRoundOff")?.SetupValue, out Leaveround);

                lstEmp_Failed = new List<EmpInfoListView>();

                List<LeaveInfo> lstLeaveInfo = objLeaveInfoDB.GetList();

                // Setup tokens such as ABSCalc or PLCalc that select the attendance components
                // deducted from Tot_Day; read once for all grades.
                string[] ProcessSettingDays = objLeaveMasterDB.GetLeaveCalcSetupPL();

                if (lstLeaveInfo != null)
                {
                    if (Convert.ToString(objStandardFilters.GradeID ?? "").Trim() != string.Empty)
                    {
                        lstLeaveInfo = lstLeaveInfo.Where(x => objStandardFilters.GradeID.Contains(Convert.ToString(x.GradeId)))
                            .ToList();
                    }

                    foreach (LeaveInfo objLeaveInfo in lstLeaveInfo)
                    {
                        mFromYrMnthCurrYr = 0;
                        mToYrMnthCurrYr = 0;
                        mFromYrMnthLastYr = 0;
                        mToYrMnthLastYr = 0;

                        // Current leave year of the grade from its year pattern.
                        mFromYrMnthCurrYr = SpineStdFunctions.ReturnPeriod(
                            (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, pForYear, ref mToYrMnthCurrYr);
                        // yyyymm minus 100 is the same month one year earlier: 202404 becomes
                        // 202304.
                        mFromYrMnthLastYr = mFromYrMnthCurrYr - 100;
                        mToYrMnthLastYr = mToYrMnthCurrYr - 100;

                        // Current period dates, used only to select the employees.
                        mFirstDateofYear = new DateTime(mFromYrMnthCurrYr.GetYearFromMnthYear(), mFromYrMnthCurrYr.GetMnthFromMnthYear(), 1);
                        DateTime LMLDateofYear = new DateTime(mToYrMnthCurrYr.GetYearFromMnthYear(), mToYrMnthCurrYr.GetMnthFromMnthYear(), 1);
                        LMLDateofYear = LMLDateofYear.AddMonths(+1);
                        mLastDateofYear = LMLDateofYear.AddDays(-1);

                        lstEmp = null;

                        // Only employees returned by GetEmployeesInLeave_Mast for the current
                        // period are considered.
                        lstEmp = objLeaveMasterDB.GetEmployeesInLeave_Mast(objStandardFilters, objDalriTra
                            , mFirstDateofYear, mLastDateofYear, mFromYrMnthCurrYr, mToYrMnthCurrYr, objLeaveInfo.GradeId);

                        if (lstEmp != null)
                        {
                            dtDAType = null;

                            // Last year's attendance per employee for the grade, computed with the
                            // setup tokens.
                            dtDAType = objLeaveMasterDB.GetLeavesCalcAtten(objStandardFilters, mFromYrMnthLastYr
                                , mToYrMnthLastYr, objLeaveInfo.GradeId, objDalriTra, ProcessSettingDays);

                            for (int i = 0; i < lstEmp.Count; i++)
                            {
                                objEmp = null;

                                saveSuccess = 0;

                                objEmp = lstEmp[i];

                                if (objEmp != null)
                                {
                                    // An empty or missing attendance table skips every employee
                                    // silently, with neither count changed.
                                    if (dtDAType != null)
                                    {
                                        if (dtDAType.Rows.Count > 0)
                                        {
                                            // Only emp_code and the period of this object are
                                            // used; nothing else is filled.
                                            objLeaveMaster = new LeaveMaster();
                                            objLeaveMaster.year1 = mFromYrMnthCurrYr;
                                            objLeaveMaster.year2 = mToYrMnthCurrYr;
                                            objLeaveMaster.emp_code = objEmp.emp_code;

                                            objDA = null;

                                            // First attendance row for the employee; an employee
                                            // without a row is skipped and not counted.
                                            objDA = (from x in dtDAType.AsEnumerable()
                                                     where Convert.ToInt32(x["emp_code"]) == objLeaveMaster.emp_code
                                                     select x).FirstOrDefault();


                                            if (objDA != null)
                                            {
                                                PLfrmProcesCurrYr = 0;

                                                DaysFrmLastYrAtten = 0;

                                                // Start from Tot_Day and deduct each component whose
                                                // token is in the setup. Example: Tot_Day 365 with
                                                // ABSCalc and WOCalc selected, 10 absent and 52
                                                // weekly off days, gives 303.
                                                DaysFrmLastYrAtten = Conversion.Val(objDA["Tot_Day"].ToString());

                                                if (ProcessSettingDays != null)
                                                {
                                                    // string[].Contains is LINQ element equality, so a
                                                    // token must match exactly, including case.
                                                    if (ProcessSettingDays.Contains("ABSCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["day_absent"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("LWPCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["leave_wo_pay"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("WOCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["wkly_off"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("PHCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["paid_holiday"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("PLCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["priv_leave"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("SLCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["sk_leave"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("CLCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["cas_leave"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("OLCalc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["othleave"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("L1Calc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["L1"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("L2Calc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["L2"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("L3Calc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["L3"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("L4Calc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["L4"].ToString());
                                                    }
                                                    if (ProcessSettingDays.Contains("L5Calc"))
                                                    {
                                                        DaysFrmLastYrAtten -= Conversion.Val(objDA["L5"].ToString());
                                                    }
                                                }

                                                // LMLDateofYear is reused here to hold the joining
                                                // date.
                                                LMLDateofYear = objEmp.do_join;
                                                // Full-year case: joined in or before last year's
                                                // first month, with attendance processed up to last
                                                // year's final month (maxMnthYear). Example: joined
                                                // 201905, last year 202304–202403, maxMnthYear
                                                // 202403: 201905 ≤ 202304 and the months match, so
                                                // the 240-day rule applies.
                                                if (Convert.ToInt32(LMLDateofYear.ToString("yyyyMM")) <= mFromYrMnthLastYr
                                                   && Convert.ToInt32(Conversion.Val(objDA["maxMnthYear"].ToString())) == mToYrMnthLastYr)
                                                {
                                                    // The 240 threshold is inclusive. Example: 270 days
                                                    // with pDivisibleDays 20 gives 13.5; 239 days leave
                                                    // PL at 0.
                                                    if (DaysFrmLastYrAtten >= 240)
                                                    {
                                                        // Double division: a pDivisibleDays of 0 gives
                                                        // Infinity rather than an exception.
                                                        PLfrmProcesCurrYr = DaysFrmLastYrAtten / pDivisibleDays;
                                                    }
                                                }
                                                else
                                                {
                                                    // Partial-year case: qualifies when two thirds of
                                                    // the worked days is at most day_present. Example:
                                                    // 150 days and 110 present: 100 ≤ 110, so PL = 150 /
                                                    // pDivisibleDays.
                                                    if ((2 * DaysFrmLastYrAtten / 3) <= Conversion.Val(objDA["day_present"].ToString()))
                                                    {
                                                        PLfrmProcesCurrYr = DaysFrmLastYrAtten / pDivisibleDays;
                                                    }
                                                }
                                                if (Leaveround == 2)
                                                {
                                                    // Doubling, rounding with zero decimals and halving
                                                    // snaps the value to half days: 13.3 becomes 26.6,
                                                    // then 27 if RoundOff rounds to the nearest whole
                                                    // number, then 13.5.
                                                    PLfrmProcesCurrYr = SpineStdFunctions.RoundOff(PLfrmProcesCurrYr * 2, 0) / 2;
                                                }
                                                // Called also for employees who did not qualify,
                                                // with a PL value of 0.
                                                saveSuccess = objLeaveMasterDB.SaveLeave_MastPL(objLeaveMaster.emp_code
                                                    , objLeaveMaster.year1, objLeaveMaster.year2, PLfrmProcesCurrYr);

                                                // Negative return counts as failure and records the
                                                // employee; zero or more counts as success.
                                                if (saveSuccess < 0)
                                                {
                                                    failedCount = failedCount + 1;

                                                    lstEmp_Failed.Add(objEmp);
                                                }
                                                else
                                                {
                                                    successCount = successCount + 1;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Written whenever no exception occurred.
                UtilityAddLog(pForYear, logText + ", For Year : ");

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;

                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Some Error occured while processing Calculate PL for current year " +
                    "on the basis of Last Year Atten.", ex, t, SpineException.SpineExceptionType.Error);

                return false;
            }
        }

        /// <summary>
        /// Delete Leave Master records of the selected employees for the year
        /// </summary>
        public bool DeleteMultipleLeaveMaster(StandardFilters objStandardFilters, int pForYear, ref string errMsg
            , ref int successCount, ref int failedCount, ref List<EmpInfoListView> lstEmp_NotDeleted, int hdnUtilFor)
        {
            // Deletes leave master records of the year grade by grade. GetLeaveMastEmpForDeletion
            // with false supplies the employees to delete, each successful deletion is logged per
            // employee, and a second call with true supplies employees reported back as not
            // deleted. hdnUtilFor is forwarded untouched to both calls and to each deletion.
            // errMsg is written only when grade settings are missing or an exception occurs.
            try
            {
                bool result = false;

                int deleteResult = 0;

                int intFromYrMnth = 0;

                int intToYrMnth = 0;

                List<EmpInfoListView> lstEmp = null;

                // Local helper hiding the field of the same name.
                LeaveInfoDB objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);

                string logText = "Delete Multiple Records - Leave Utility";

                successCount = 0;

                failedCount = 0;

                // The caller's list is replaced; per-grade results are merged into this one.
                lstEmp_NotDeleted = new List<EmpInfoListView>();

                List<LeaveInfo> lstLeaveInfo = objLeaveInfoDB.GetList();

                if (lstLeaveInfo != null)
                {
                    if (Convert.ToString(objStandardFilters.GradeID ?? "").Trim() != string.Empty)
                    {
                        // Same substring-based grade matching as the other utilities.
                        lstLeaveInfo = lstLeaveInfo.Where(x => objStandardFilters.GradeID.Contains(Convert.ToString(x.GradeId))).ToList();
                    }

                    foreach (LeaveInfo objLeaveInfo in lstLeaveInfo)
                    {
                        if (objLeaveInfo != null)
                        {
                            intFromYrMnth = 0;
                            intToYrMnth = 0;
                            // Period from the grade's year pattern; no date conversion is needed
                            // because the deletion works on yyyymm bounds.
                            intFromYrMnth = SpineStdFunctions.ReturnPeriod(
                                (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, pForYear, ref intToYrMnth);

                            lstEmp = null;

                            // false selects the employees to delete in this pass.
                            lstEmp = objLeaveMasterDB.GetLeaveMastEmpForDeletion(objStandardFilters, objDalriTra
                                , intFromYrMnth, intToYrMnth, objLeaveInfo.GradeId, false, hdnUtilFor);

                            if (lstEmp != null)
                            {
                                foreach (EmpInfoListView objEmp in lstEmp)
                                {
                                    // Uses the objLeaveMasterDB the instance currently holds. A
                                    // negative return is a failure; zero or more is a success and
                                    // writes a per-employee delete log.
                                    deleteResult = objLeaveMasterDB.DeleteLeaveMast(intFromYrMnth, intToYrMnth, objEmp.emp_code, hdnUtilFor);

                                    if (deleteResult < 0)
                                    {
                                        failedCount = failedCount + 1;
                                    }
                                    else
                                    {
                                        successCount = successCount + 1;

                                        UtilityDeleteLog(objEmp.emp_t_code, objEmp.emp_name, intFromYrMnth, intToYrMnth);
                                    }
                                }
                            }

                            lstEmp = null;

                            // true selects the employees reported back as not deleted for this
                            // grade.
                            lstEmp = objLeaveMasterDB.GetLeaveMastEmpForDeletion(objStandardFilters, objDalriTra
                                , intFromYrMnth, intToYrMnth, objLeaveInfo.GradeId, true, hdnUtilFor);

                            if (lstEmp != null)
                            {
                                // Union removes duplicates using EmpInfoListView's default
                                // equality comparer.
                                lstEmp_NotDeleted = lstEmp_NotDeleted.Union(lstEmp).ToList();
                            }
                        }
                    }
                }

                // Same success rule as the standard update: true whenever grade settings were
                // loaded.
                if (failedCount > 0 || successCount > 0 || lstLeaveInfo != null)
                {
                    result = true;
                }
                else
                {
                    errMsg = "Gradewise settings not found.";
                }

                if (result)
                {
                    // The audit entry carries the year, as "Delete Multiple Records - Leave
                    // Utility, For Year : 2024" for 2024.
                    UtilityAddLog(pForYear, logText + ", For Year : ");
                }

                return result;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;

                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Some Error occured while running Delete Multiple Records Leave Utility.",
                    ex, t, SpineException.SpineExceptionType.Error);

                return false;
            }
        }

        /// <summary>
        /// Writes one audit entry for a utility run with the edit action under the leave_utility
        /// page's module id; the remark is the given text followed by the year. Convert.ToByte
        /// throws OverflowException for a UserId above 255, and because callers invoke this inside
        /// their try blocks, such an exception makes a run that has already saved its records
        /// return false.
        /// </summary>
        private void UtilityAddLog(int pForYear, string pUtilityName)
        {
            UserPageDB objUserPage = new UserPageDB(mCompanyCode);

            SoldaFen.BO.UserLog userLog = new SoldaFen.BO.UserLog();

            userLog.UserId = Convert.ToByte(objDalriTra.UserId);

            userLog.EntryTime = DateTime.Now;

            // Module id comes from the page header lookup for "leave_utility".
            userLog.ModuleId = objUserPage.GetPageHeader("leave_utility");

            userLog.ActionId = (byte)SoldaFen.BO.UserLog.UserLogMode.edit;

            // Remark example: "Recalc-Used Leave from Process data - Utility, For Year : 2024".
            userLog.Remarks = pUtilityName + pForYear;

            UserLogManager userLogManager = new UserLogManager(objDalriTra);

            userLogManager.Save(userLog);
        }


        /// <summary>
        /// Audit entry for one deleted record with the delete action; the remark names the employee
        /// and code and both yyyymm bounds, for example "... Leave Master for year 202404 - 202503
        /// has been deleted".
        /// </summary>
        private void UtilityDeleteLog(string emp_T_code, string emp_name, int year1, int year2)
        {
            UserPageDB objUserPage = new UserPageDB(mCompanyCode);

            SoldaFen.BO.UserLog userLog = new SoldaFen.BO.UserLog();

            userLog.UserId = Convert.ToByte(objDalriTra.UserId);

            userLog.EntryTime = DateTime.Now;

            userLog.ModuleId = objUserPage.GetPageHeader("leave_utility");

            userLog.ActionId = (byte)SoldaFen.BO.UserLog.UserLogMode.delete;

            userLog.Remarks = "For Employee " + emp_name + " - " + emp_T_code + ", Leave Master for year "
                + year1 + " - " + year2 + " has been deleted";

            UserLogManager userLogManager = new UserLogManager(objDalriTra);

            userLogManager.Save(userLog);
        }

        /// <summary>
        /// Summary report through LeaveMasterDB with this instance's DalriTra; yyyymm bounds and
        /// leave type are forwarded as given, and null means a logged failure.
        /// </summary>
        public DataTable GetLeaveBalanceSummaryReport(StandardFilters objStandardFilters
            , int pFromMnthYear, int pToMnthYear, string pLeaveType)
        {
            try
            {
                return objLeaveMasterDB.GetLeaveBalanceSummaryReport(objStandardFilters, objDalriTra
                    , pFromMnthYear, pToMnthYear, pLeaveType);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Error occured while genrating Leave Balance Summary Report.", ex, t, SpineException.SpineExceptionType.Error);

                return null;
            }
        }

        /// <summary>
        /// Detail report through GetLeaveBalanceDetailReport_New; showNonZeroRecords is forwarded
        /// as given and null means a logged failure.
        /// </summary>
        public DataTable GetLeaveBalanceDetailReport(StandardFilters objStandardFilters, int pFromMnthYear, int pToMnthYear
            , string pLeaveType, bool showNonZeroRecords)
        {
            try
            {
                return objLeaveMasterDB.GetLeaveBalanceDetailReport_New(objStandardFilters, objDalriTra
                    , pFromMnthYear, pToMnthYear, pLeaveType, showNonZeroRecords);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Error occured while genrating Leave Balance Detail Report.", ex, t, SpineException.SpineExceptionType.Error);

                return null;
            }
        }

        /// <summary>
        /// Reads Bal_Leave from the first row whose LeaveType equals leavetype exactly, case
        /// included. Returns 0 for a null table, no matching row, a blank or non-numeric value, or
        /// any exception such as a missing column.
        /// </summary>
        public double GetLeaveBal(DataTable dtLeaves, string leavetype)
        {
            try
            {
                double result = 0.0;
                if (dtLeaves != null)
                {
                    // The table is scanned twice, once to test for a match and once to fetch it.
                    if ((from a in dtLeaves.AsEnumerable()
                         where Convert.ToString(a["LeaveType"]) == leavetype
                         select a).Count() > 0)
                    {
                        // string.Concat turns the cell into text, with DBNull becoming an empty
                        // string, which Conversion.Val reads as 0.
                        result = Conversion.Val(string.Concat((from a in dtLeaves.AsEnumerable()
                                                               where Convert.ToString(a["LeaveType"]) == leavetype
                                                               select a).FirstOrDefault()["Bal_Leave"]));
                    }
                }
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// False is returned both when the record is absent and when the check throws, so callers
        /// cannot tell the two apart; the failure is logged only as a warning.
        /// </summary>
        public bool CheckIfExists(int emp_code, int mnth_year)
        {
            try
            {
                return objLeaveMasterDB.CheckIfExists(emp_code, mnth_year);
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Failed to check record exists or not.", e, t, SpineException.SpineExceptionType.Warning);

                return false;
            }
        }

        /// <summary>
        /// ************************** START - IMPORT FUNCTIONALITY **************************
        /// </summary>

        public string ImportLeaveData(string sFileWithPath, List<String> list, List<PageField> lstUserPageFields
            , List<PageField> lstPageFields, LeaveImportType importType)
        {
            // Imports leave data from a comma- or tab-separated file. The header row is checked
            // against the user's page field captions; each data row then names an employee by
            // emp_t_code and a year (EmpLeaveMaster) or month (other import types). Its other
            // values go into the LeaveMaster by reflection or into a salary structure update.
            // Processing stops at the first error and returns its message; an empty string means
            // every row was handled. Rows saved before an error stay saved.
            int RowNo = 0;
            int TotalRows = 0;
            int records = 0;
            // Maps each header field name to its type name from the page field definition; also
            // used to skip repeated field names.
            Dictionary<string, string> dictSalStructFieldsType = null;
            Dictionary<int, string> dictcolumnNo = new Dictionary<int, string>();
            // Holds the caption of the column being read, so the catch can name it in its message.
            string ColumnName = "";
            bool flag = true;

            try
            {
                // Local manager hiding the field of the same name; used for the employee code
                // lookup table.
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                // Monthly salary structure access, used when leaves are imported into a month's
                // figures.
                SalaryStructureDB objSalaryStructureDB = new SalaryStructureDB(SalaryPayType.Monthly, objDalriTra);

                Type t = null;
                TypeConverter typeConverter = null;
                object result = null;
                dictSalStructFieldsType = new Dictionary<string, string>();

                // emp_t_code must be among the user page fields, since its caption is dereferenced
                // without a null check; a missing entry ends in the catch's generic message.
                string emp_t_codeCaption = lstUserPageFields.Where(b => b.FieldName == "emp_t_code").FirstOrDefault().FieldCaption;
                // The year1 and mnth_year captions may be null; each is only read for the import
                // type that needs it.
                string yearCaption = lstUserPageFields.Where(b => b.FieldName == "year1").FirstOrDefault()?.FieldCaption;
                string mnthYearCaption = lstUserPageFields.Where(b => b.FieldName == "mnth_year").FirstOrDefault()?.FieldCaption;

                DataTable objdtemp = null;
                Dictionary<string, string> dictempColumns = new Dictionary<string, string>() {
                    { "emp_code","empinfo" }
                    , { "emp_t_code","empinfo" }
                    , { "gradeid","empinfo" }
            };

                // One table of every employee's emp_code, emp_t_code and gradeid, loaded once and
                // searched per row.
                objdtemp = objEmployeeManager.GetList(null, dictempColumns, 0);

                // Uses the instance's objLeaveInfoDB, so grade settings come from whichever
                // constructor built it.
                var lstLeaveinfo = objLeaveInfoDB.GetList();

                double totalDays = 0.0;
                double dbPresent = 0.0;
                double recorded_sk = 0.0;
                double recorded_pr = 0.0;
                double recorded_cl = 0.0;
                double recorded_co = 0.0;
                double recorded_ol = 0.0;
                double recorded_l1 = 0.0;
                double recorded_l2 = 0.0;
                double recorded_l3 = 0.0;
                double recorded_l4 = 0.0;
                double recorded_l5 = 0.0;
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
                // Same TryParse behaviour as in the PL calculation: the 2 is replaced by the
                // parsed value, or by 0 when the setting is missing or not a number, and the
                // result is used as the number of decimals for rounding.
                int round = 2;
                int.TryParse(objAppSetUpManager.GetItem("Leave", "LeaveRoundOff")?.SetupValue, out round);

                using (StreamReader readFile = new StreamReader(sFileWithPath))
                {
                    char seperator;
                    // Any path containing ".txt" anywhere is split on tabs; every other file is
                    // split on commas. Splitting ignores quotes, so a separator inside a value
                    // shifts the columns.
                    if (sFileWithPath.Contains(".txt"))
                        seperator = '\t';
                    else
                        seperator = ',';
                    // The first line is the header; an empty file or blank first line skips
                    // everything and returns ErrorMsg as it stands.
                    string line = readFile.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        // RowNo counts physical lines starting at 1 for the header, so messages
                        // for data rows report the line as it appears in the file, blank lines
                        // included.
                        RowNo++;
                        string[] ValuesOnEachCol = line.Split(seperator);
                        string[] columnHeaders = ValuesOnEachCol;
                        // Header captions are compared here case-insensitively but untrimmed.
                        if (((from a in ValuesOnEachCol where a.ToLower() == emp_t_codeCaption.ToLower() select a).FirstOrDefault()) == null)
                        {
                            ErrorMsg = "'" + emp_t_codeCaption + "' column is not present. Please refer the name in given table.";
                            flag = false;
                        }
                        // EmpLeaveMaster files need the year column; every other import type needs
                        // the month column.
                        if (importType == LeaveImportType.EmpLeaveMaster)
                        {
                            if (flag && (from a in ValuesOnEachCol where a.ToLower() == yearCaption.ToLower() select a).FirstOrDefault() == null)
                            {
                                ErrorMsg = "'" + yearCaption + "' column is not present. Please refer the name in given table.";
                                flag = false;
                            }
                        }
                        else
                        {
                            if (flag && (from a in ValuesOnEachCol where a.ToLower() == mnthYearCaption.ToLower() select a).FirstOrDefault() == null)
                            {
                                ErrorMsg = "'" + mnthYearCaption + "' column is not present. Please refer the name in given table.";
                                flag = false;
                            }
                        }

                        if (flag)
                        {
                            PageField pageField = null;
                            int Count = 0;
                            // Every header caption must match a user page field, trimmed and
                            // case-insensitive; the first unknown caption stops the import. Field
                            // names are recorded once each, in header order.
                            foreach (string data in ValuesOnEachCol)
                            {
                                pageField = lstUserPageFields.Where(a => a.FieldCaption.ToLower().Trim() == data.ToLower().Trim()).FirstOrDefault();

                                if (pageField == null)
                                {
                                    flag = false;
                                    ErrorMsg = "Column '" + data + "' is an invalid column. Please refer the name in given table.";
                                    break;
                                }
                                else
                                {
                                    if (pageField.FieldName != "")
                                    {
                                        if (!dictSalStructFieldsType.ContainsKey(pageField.FieldName))
                                        {
                                            dictcolumnNo.Add(Count, pageField.FieldName);
                                            dictSalStructFieldsType.Add(pageField.FieldName, pageField.objFieldType.FieldTypeName);
                                            Count++;
                                        }
                                    }
                                }
                            }

                            // Reverse check: every user page field caption must also appear in the
                            // header, so header and field list must contain the same captions; the
                            // first missing one is reported.
                            if (lstUserPageFields.Exists(c => !line.ToLower().Trim().Split(seperator).Contains(c.FieldCaption.ToLower().Trim())))
                            {
                                string fieldMissing = (from x in lstUserPageFields
                                                       where !line.ToLower().Trim().Split(seperator).Contains(x.FieldCaption.ToLower().Trim())
                                                       select x.FieldCaption).FirstOrDefault();
                                flag = false;
                                ErrorMsg = "Mandatory column (" + fieldMissing + ") are not present.";
                            }
                        }

                        if (flag)
                        {
                            // A header without data rows returns the NoEmployeeFound resource
                            // text.
                            if (!readFile.EndOfStream)
                            {
                                while (!readFile.EndOfStream)
                                {
                                    RowNo++;

                                    line = readFile.ReadLine();
                                    ValuesOnEachCol = line.Split(seperator);
                                    LeaveMaster objLeaveMaster = new LeaveMaster();
                                    LeaveInfo objLeaveInfo = null;

                                    // This local dbType receives the parsed month from
                                    // ValidateMonthYear and later selects the salary month; it
                                    // hides the field of the same name.
                                    int dbType = 0;
                                    int gradeId = 0;
                                    // records is the column index within the row and restarts at 0
                                    // for every row.
                                    records = 0;
                                    bool validdata = true;
                                    bool isConsLeaveMast = false;
                                    DataTable dtsalarystructure = null;
                                    Dictionary<string, object> dictColumnValues = new Dictionary<string, object>();

                                    DataRow objDRemp = null;

                                    // An error from the previous row, or one left in the field
                                    // from an earlier call, ends the loop before this row is used.
                                    if (ErrorMsg != "")
                                    {
                                        break;
                                    }

                                    // Rows with a single value or only empty values are skipped
                                    // and counted in TotalRows.
                                    if (ValuesOnEachCol.Length > 1 && ValuesOnEachCol.Any(a => !a.Equals("")))
                                    {
                                        foreach (var data in ValuesOnEachCol)
                                        {
                                            // Values are matched to headers by position; a row
                                            // with more values than headers makes the index throw
                                            // and ends in the catch, which names this column.
                                            ColumnName = columnHeaders[records];
                                            // Unlike the header validation, this lookup is exact
                                            // and case-sensitive, so pageFieldColumn is null when
                                            // the header's case or spacing differs from the
                                            // caption.
                                            PageField pageFieldColumn = lstUserPageFields.Where(a => a.FieldCaption == ColumnName).FirstOrDefault();

                                            // emp_t_code must come before year1 or mnth_year in
                                            // the header, because objLeaveInfo, which those
                                            // columns need, is only set here.
                                            if (pageFieldColumn.FieldName.ToLower() == "emp_t_code")
                                            {
                                                if (data != "")
                                                {
                                                    // The code is matched case-insensitively; the
                                                    // employee's grade then selects the grade's
                                                    // LeaveInfo, which is null if the grade has no
                                                    // settings.
                                                    objDRemp = objdtemp?.AsEnumerable()?.Where(a => Convert.ToString(a["emp_t_code"]).ToLower() == data.ToLower()).FirstOrDefault();
                                                    if (objDRemp != null)
                                                    {
                                                        objLeaveMaster.emp_code = Convert.ToInt32(Conversion.Val(objDRemp["emp_code"].ToString()));
                                                        gradeId = Convert.ToInt32(Conversion.Val(objDRemp["gradeid"].ToString()));

                                                        objLeaveInfo = lstLeaveinfo.Where(a => a.GradeId == gradeId).FirstOrDefault();
                                                    }
                                                    else
                                                    {
                                                        // The break leaves only the column loop; the row
                                                        // loop stops at the start of its next pass when it
                                                        // sees ErrorMsg.
                                                        ErrorMsg = string.Format("{0} is incorrect at line no. {1}.", emp_t_codeCaption, RowNo);
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = string.Format("{0} is missing at line no. {1}.", emp_t_codeCaption, RowNo);
                                                    break;
                                                }
                                            }
                                            else if (pageFieldColumn.FieldName.ToLower() == "year1")
                                            {
                                                if (data != "")
                                                {
                                                    if (objLeaveInfo != null)
                                                    {
                                                        byte cal = objLeaveInfo.cal;
                                                        int intToYrMnth = 0;
                                                        // The year cell goes through Convert.ToInt32, so a
                                                        // non-numeric value throws into the catch;
                                                        // ReturnPeriod turns it into the grade's yyyymm
                                                        // period.
                                                        objLeaveMaster.year1 = SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)objLeaveInfo.cal, Convert.ToInt32(data), ref intToYrMnth);
                                                        objLeaveMaster.year2 = intToYrMnth;
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = string.Format("'{0} is incorrect at line no. {1}.", yearCaption, RowNo);
                                                        validdata = false;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = "'" + yearCaption + " column value is not Valid. Please refer the name in given table.";
                                                    validdata = false;
                                                    break;
                                                }
                                            }
                                            else if (pageFieldColumn.FieldName == "mnth_year")
                                            {
                                                if (data != "")
                                                {
                                                    // ValidateMonthYear reports validity and writes the
                                                    // month into dbType by ref.
                                                    if (SpineStdFunctions.ValidateMonthYear(data, ref dbType))
                                                    {
                                                        if (objLeaveInfo != null)
                                                        {
                                                            byte cal = objLeaveInfo.cal;
                                                            int intToYrMnth = 0;
                                                            // The month is mapped to the leave year of the
                                                            // grade's pattern and then to that year's period.
                                                            int year = SpineStdFunctions.GetYearAsPerYearPatternFromMnthYear(dbType, (int)objLeaveInfo.cal);
                                                            objLeaveMaster.year1 = SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)objLeaveInfo.cal, year, ref intToYrMnth);
                                                            objLeaveMaster.year2 = intToYrMnth;
                                                            // True only when the month is the first month of the
                                                            // leave year, for example 202404 for a period
                                                            // starting 202404; such rows also update the leave
                                                            // master below.
                                                            isConsLeaveMast = objLeaveMaster.year1 == dbType;
                                                        }
                                                        else
                                                        {
                                                            ErrorMsg = string.Format("'{0} is incorrect at line no. {1}.", mnthYearCaption, RowNo);
                                                            validdata = false;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ErrorMsg = string.Format("'{0} is incorrect at line no. {1}.", mnthYearCaption, RowNo);
                                                        validdata = false;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    ErrorMsg = "'" + mnthYearCaption + " column value is not Valid. Please refer the name in given table.";
                                                    validdata = false;
                                                    break;
                                                }
                                            }
                                            else
                                            {

                                                // The type name from the header's page field
                                                // definition is resolved with Type.GetType and its
                                                // TypeConverter parses the text; a blank value is an
                                                // error for every column handled here.
                                                t = Type.GetType(dictSalStructFieldsType[pageFieldColumn.FieldName]);
                                                typeConverter = TypeDescriptor.GetConverter(t);
                                                if (string.IsNullOrEmpty(data.ToString().Trim()))
                                                {
                                                    ErrorMsg = "'" + pageFieldColumn.FieldCaption + " column value is blank. Please fill the mandatory column.";
                                                    validdata = false;
                                                    break;
                                                }
                                                else
                                                {
                                                    // ConvertFromString throws on text the type cannot
                                                    // parse, which ends the import in the catch with
                                                    // this row and column.
                                                    result = typeConverter.ConvertFromString(data.ToString());

                                                    // leave_mast columns are set by reflection on the
                                                    // LeaveMaster property of the same name, skipped if
                                                    // there is none; other columns are collected for the
                                                    // salary structure.
                                                    if (pageFieldColumn.TabName.ToLower() == "leave_mast")
                                                        objLeaveMaster.GetType().GetProperty(pageFieldColumn.FieldName)?.SetValue(objLeaveMaster, result, null);
                                                    else
                                                    {
                                                        // Only double and decimal values are rounded, to
                                                        // round decimals; other converted values are stored
                                                        // as they are.
                                                        dictColumnValues.Add(pageFieldColumn.FieldName, (result is double || result is decimal) ? (object)SpineStdFunctions.RoundOff(Convert.ToDouble(result), round) : result);
                                                    }
                                                }
                                            }
                                            // Advances to the next header position.
                                            records++;
                                        }

                                        // objLeaveMaster is never null here; validdata is false
                                        // after a year, month or value error.
                                        if (objLeaveMaster != null && validdata)
                                        {
                                            int noOfRecordsSaved = 0;
                                            /************************ IMPORT LEAVES FOR EMPLOYEE ************************/
                                            if (importType == LeaveImportType.EmployeeLeaves && dictColumnValues.Count > 0)
                                            {
                                                // Builds a one-employee salary structure query for
                                                // the row's month: emp_code and day_paid plus every
                                                // page field except emp_t_code and leave_mast
                                                // columns.
                                                SoldaFen.BO.FilterAndFields objFilterAndFields = new FilterAndFields();
                                                // The parameter is reassigned to its filtered copy
                                                // on every row; filtering again yields the same
                                                // list.
                                                lstPageFields = lstPageFields.Where(x => x.FieldName != "emp_t_code" && x.TabName != "leave_mast").ToList();
                                                objFilterAndFields.PageFieldList.Add(new PageField { FieldName = "emp_code" });
                                                objFilterAndFields.PageFieldList.Add(new PageField { FieldName = "day_paid" });
                                                objFilterAndFields.PageFieldList.AddRange(lstPageFields);
                                                objFilterAndFields.Filters.EmployeeID = objLeaveMaster.emp_code.ToString();
                                                objFilterAndFields.ReportFilters.fromMnth_year = dbType;

                                                dtsalarystructure = objSalaryStructureDB.GetList(objFilterAndFields);
                                                if (dtsalarystructure != null && dtsalarystructure.Rows.Count > 0)
                                                {
                                                    // day_paid for the month is the total; each leave
                                                    // type's days come from the file when present,
                                                    // otherwise from the stored row rounded to round
                                                    // decimals.
                                                    totalDays = Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["day_paid"].ToString());
                                                    if (dictColumnValues.ContainsKey("sk_leave")) recorded_sk = (double)dictColumnValues["sk_leave"];
                                                    else recorded_sk = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["sk_leave"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("priv_leave")) recorded_pr = (double)dictColumnValues["priv_leave"];
                                                    else recorded_pr = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["priv_leave"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("cas_leave")) recorded_cl = (double)dictColumnValues["cas_leave"];
                                                    else recorded_cl = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["cas_leave"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("compen_leave_enjoy")) recorded_co = (double)dictColumnValues["compen_leave_enjoy"];
                                                    else recorded_co = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["compen_leave_enjoy"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("othleave")) recorded_ol = (double)dictColumnValues["othleave"];
                                                    else recorded_ol = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["othleave"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("l1")) recorded_l1 = (double)dictColumnValues["l1"];
                                                    else recorded_l1 = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["l1"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("l2")) recorded_l2 = (double)dictColumnValues["l2"];
                                                    else recorded_l2 = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["l2"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("l3")) recorded_l3 = (double)dictColumnValues["l3"];
                                                    else recorded_l3 = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["l3"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("l4")) recorded_l4 = (double)dictColumnValues["l4"];
                                                    else recorded_l4 = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["l4"].ToString()), round);

                                                    if (dictColumnValues.ContainsKey("l5")) recorded_l5 = (double)dictColumnValues["l5"];
                                                    else recorded_l5 = SpineStdFunctions.RoundOff(Conversion.Val(dtsalarystructure.AsEnumerable().FirstOrDefault()["l5"].ToString()), round);

                                                    // Present days = paid days minus all ten leave
                                                    // types. Example: day_paid 30 with SL 2, PL 1, CL
                                                    // 0.5 and the rest 0 gives 26.5.
                                                    dbPresent = totalDays - (recorded_sk + recorded_pr + recorded_cl + recorded_co + recorded_ol + recorded_l1 + recorded_l2 + recorded_l3 + recorded_l4 + recorded_l5);

                                                    // Stored with the imported leave values in one
                                                    // salary structure save for the month in dbType.
                                                    dictColumnValues.Add("day_present", dbPresent);

                                                    // A result of zero or less stops the import with
                                                    // this RowNo; earlier rows remain saved.
                                                    noOfRecordsSaved = objSalaryStructureDB.Save(dictColumnValues, dbType, objLeaveMaster.emp_code, "", 0, 0);
                                                    if (noOfRecordsSaved <= 0)
                                                    {
                                                        ErrorMsg = string.Format("Failed to save record with given employee code and year at line no. {0}.", RowNo);
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    // No salary row for the month stops the import.
                                                    ErrorMsg = string.Format("Salary is not processed for the employee at line no. {0}.", RowNo);
                                                    break;
                                                }
                                            }

                                            //for table PAY_P_LEAVE_MASTER (if isConsLeaveMast is true add save data in Leave Master)
                                            if (isConsLeaveMast || importType == LeaveImportType.EmpLeaveMaster)
                                            {
                                                // The current record is read before saving so
                                                // CompareData can log old against new values.
                                                List<LeaveMaster> lstLeaveMaster = GetList(objLeaveMaster.emp_code, objLeaveMaster.year1);

                                                // Saved with the caller's leave type list, the
                                                // total-leave flag set and the monthly flag cleared.
                                                noOfRecordsSaved = objLeaveMasterDB.SaveEmpWiseLeaveSetting(objLeaveMaster, list, true, false);
                                                // Zero or below stops the import with a not-found
                                                // message for this RowNo.
                                                if (noOfRecordsSaved <= 0)
                                                {
                                                    ErrorMsg = string.Format("Record with given employee code and year at line {0} not found.", RowNo);
                                                    break;
                                                }
                                                else if (noOfRecordsSaved == -1)
                                                {
                                                    ErrorMsg = string.Format("Record not saved at line no {0}.", RowNo);
                                                    break;
                                                }

                                                // Writes one audit entry per selected leave type;
                                                // CompareData logs its own failures and never
                                                // throws.
                                                CompareData(lstLeaveMaster, true, false, objLeaveMaster, list);
                                            }
                                        }
                                    }
                                    else
                                        TotalRows += 1;
                                }
                            }
                            else
                            {
                                // Header only, with no data rows after it.
                                ErrorMsg = Resources.NoEmployeeFound;
                            }
                        }
                    }
                }
                // Empty means success; otherwise the first error message.
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                Type t1 = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(Resources.ImportFailed, ex, t1, SpineException.SpineExceptionType.Error);
                // Any exception, parse and conversion failures included, is reported with the
                // current RowNo and the last column read.
                return string.Format("Error: Line no. {0} field name {1}, is invalid", RowNo, ColumnName);
            }
        }
        /// <summary>
        ///************************** END - IMPORT FUNCTIONALITY **************************
        /// </summary>

        public LeaveMaster GetItem(int pGradeId)
        {
            // Leave master lookup by grade alone: employee 0, no dates, zero yyyymm bounds and no
            // filters; null after a logged warning.
            try
            {
                return objLeaveMasterDB.GetItem(0, default(DateTime?), default(DateTime?), 0, 0, pGradeId, null
                    , objDalriTra);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot fetch record of LeaveMaster list.", ex, t, SpineException.SpineExceptionType.Warning);

                return null;
            }
        }

        /// <summary>
        /// Deletes the listed records one by one and logs each successful deletion. Here only a
        /// return above 0 counts as deleted, whereas DeleteMultipleLeaveMaster treats 0 as success.
        /// Returns true for any non-empty list even when some deletions fail, with errMsg then
        /// carrying a general message. A null or empty list returns false without touching errMsg.
        /// </summary>
        public bool DeleteLeaveMasterRecords(List<LeaveMasterListView> lstLeave, int hdnUtliFor, ref string errMsg)
        {
            try
            {
                if (lstLeave != null && lstLeave.Count > 0)
                {
                    // Fresh helper for the deletions, replacing the shared field.
                    objLeaveMasterDB = new LeaveMasterDB(mCompanyCode);
                    foreach (var item in lstLeave)
                    {
                        if (objLeaveMasterDB.DeleteLeaveMast(item.year1, item.year2, item.emp_code, hdnUtliFor) > 0)
                        {
                            UtilityDeleteLog(item.emp_t_code, item.emp_name, item.year1, item.year2);
                        }
                        else
                        {
                            // The same message is written however many records fail; the loop
                            // continues with the remaining ones.
                            errMsg = "Some employee records not deleted";
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot Delete Leave master records.", ex, t, SpineException.SpineExceptionType.Warning);

                return false;
            }
        }

        /// <summary>
        /// Returns false when no grade settings exist or when any selected grade has no current
        /// employees in its leave year, otherwise true. It writes EmpFromDate, EmpToDate,
        /// EmployeeStatus and GradeID into the caller's filters for each grade, so the filters keep
        /// the last grade's values afterwards.
        /// </summary>
        private bool IsEmployeePresenet(StandardFilters objStandardFilters, int pForYear, int mnth_year = 0)
        {
            bool flag = true;

            // Assigns the instance field; objLeaveInfoDB is replaced below as well.
            objEmployeeManager = new EmployeeManager(objDalriTra);

            int intFrmYrMnth = 0;

            int intToYrMnth = 0;

            int mFromYrMnth = 0;

            DateTime mFirstDateofYear;

            DateTime mLastDateofYear;

            objLeaveInfoDB = new LeaveInfoDB(mCompanyCode, objDalriTra);
            List<LeaveInfo> lstLeaveInfo = objLeaveInfoDB.GetList();

            if (lstLeaveInfo != null)
            {
                if (Convert.ToString(objStandardFilters.GradeID ?? "").Trim() != string.Empty)
                {
                    // Same substring-based grade matching as the utilities, applied before the
                    // loop overwrites GradeID.
                    lstLeaveInfo = lstLeaveInfo.Where(x => objStandardFilters.GradeID.Contains(Convert.ToString(x.GradeId))).ToList();
                }

                foreach (LeaveInfo objLeaveInfo in lstLeaveInfo)
                {
                    if (objLeaveInfo != null)
                    {
                        intFrmYrMnth = 0;
                        intToYrMnth = 0;
                        mFromYrMnth = pForYear;
                        intFrmYrMnth = SpineStdFunctions.ReturnPeriod(
                            (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, mFromYrMnth, ref intToYrMnth);

                        //if mnth_year in screen < value of year returned by ReturnPeriod,
                        //copy process should do on previous year
                        if (mnth_year != 0 && intFrmYrMnth > mnth_year)
                        {
                            // Same step back to the previous year as in the standard update,
                            // written here as period start greater than mnth_year.
                            mFromYrMnth = mFromYrMnth - 1;
                            intFrmYrMnth = SpineStdFunctions.ReturnPeriod(
                            (SpineStdFunctions.YearPatternType)objLeaveInfo.cal, mFromYrMnth, ref intToYrMnth);
                        }

                        // Period dates for the grade, written into the filters below as the
                        // employee date range.
                        mFirstDateofYear = new DateTime(intFrmYrMnth.GetYearFromMnthYear(), intFrmYrMnth.GetMnthFromMnthYear(), 1);
                        DateTime mLDateofYear = new DateTime(intToYrMnth.GetYearFromMnthYear(), intToYrMnth.GetMnthFromMnthYear(), 1);
                        mLDateofYear = mLDateofYear.AddMonths(+1);
                        mLastDateofYear = mLDateofYear.AddDays(-1);

                        objStandardFilters.EmpFromDate = mFirstDateofYear;
                        objStandardFilters.EmpToDate = mLastDateofYear;
                        objStandardFilters.EmployeeStatus = "Current";
                        // GradeID is replaced by this single grade for the employee query.
                        objStandardFilters.GradeID = Convert.ToString(objLeaveInfo.GradeId);

                        SoldaFen.BO.FilterAndFields objFilterAndFields = new FilterAndFields();
                        objFilterAndFields.Filters = objStandardFilters;

                        Dictionary<string, string> objColumn = new Dictionary<string, string>();
                        objColumn.Add("emp_code", "empinfo");

                        // Only emp_code is requested; the row count alone decides the result.
                        DataTable objDataTable = objEmployeeManager.GetList(objStandardFilters, objColumn, 0);

                        // A grade without rows makes the result false, but the loop continues with
                        // the remaining grades.
                        if (objDataTable.Rows.Count <= 0)
                        {
                            flag = false;
                        }
                    }
                }
            }
            else
            {
                flag = false;
            }

            return flag;
        }

        /// <summary>
        ///************************** START - Manage Log **************************
        /// </summary>
        private void CompareData(List<LeaveMaster> lstLeaveMaster, bool totalLeave
            , bool monthlyIncrement, LeaveMaster obj, List<String> leaveTypes)
        {
            // Audits an import's leave master change. For each leave type code in leaveTypes
            // (lower-case "sl", "cl", "pl", "co", "ol", "l1"–"l5") it logs the total leave and, if
            // requested, the y_* values the log calls Monthly Inc., comparing the first stored
            // record with obj. Nothing is logged when no record existed before. Any exception,
            // such as a missing caption, is logged as a warning and swallowed.
            try
            {
                StringBuilder strRemarks = new StringBuilder();
                BudgetDB objBudgetDB = new BudgetDB(mCompanyCode);
                EmployeeManager objEmpmgr = new EmployeeManager(objDalriTra);
                // Only the first previously stored record is compared.
                LeaveMaster objLeaveMast = lstLeaveMaster != null ? lstLeaveMaster.FirstOrDefault() : null;
                // Employee name and code for the remark are read from the employee master by
                // obj.emp_code.
                Employee objEmployee = objEmpmgr.GetEmpMasterItem(obj.emp_code);
                List<PageField> lstFieldCaption = objBudgetDB.GetFieldCaption();
                // FirstOrDefault().ToString() throws when the caption is missing, which the catch
                // turns into a warning.
                string emp_nameCaption = lstFieldCaption.Where(x => x.FieldName == "emp_name").Select(x => x.FieldCaption).FirstOrDefault().ToString();
                string emp_t_codeCaption = lstFieldCaption.Where(x => x.FieldName == "emp_t_code").Select(x => x.FieldCaption).FirstOrDefault().ToString();
                // Common prefix such as "For <name caption> <name>, <code caption> <code>, For
                // Year 202404-202503,".
                string remarks = string.Format("For {0} {1}, {2} {3}, For Year {4}-{5},", emp_nameCaption, objEmployee.emp_name, emp_t_codeCaption, objEmployee.emp_t_code, obj.year1, obj.year2);

                if (objLeaveMast != null)
                {
                    if (leaveTypes.Contains("sl"))
                    {
                        // The SL total is logged only when it changed; the other types log their
                        // total whenever totalLeave is set, changed or not.
                        if (totalLeave && objLeaveMast.sk_leave != obj.sk_leave)
                        {
                            // strRemarks is still empty at this point, so nothing is cleared
                            // before appending.
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Sick Leave (SL): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.sk_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.sk_leave);
                            // AddLog's boolean result is ignored here and in every entry below.
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }

                        if (monthlyIncrement)
                        {
                            // Cleared first because the SL total entry may have left text in the
                            // builder.
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Sick Leave (SL): Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_sk_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_sk_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("cl"))
                    {
                        // CL total is logged whenever totalLeave is set.
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Casual Leave (CL): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.cas_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.cas_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }

                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Casual Leave (CL):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_cas_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_cas_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("pl"))
                    {
                        // PL compares priv_leave and y_priv_leave.
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Privilege Leave (PL): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.priv_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.priv_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }

                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Privilege Leave (PL):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_priv_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_priv_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("co"))
                    {
                        // CO compares compen_leave and y_compen_leave.
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Comp. Leave (CO): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.compen_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.compen_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }

                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Comp. Leave (CO):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_compen_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_compen_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("ol"))
                    {
                        // OL compares OthLeave and y_Oth_leave.
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other Leave (OL): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.OthLeave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.OthLeave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }

                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other Leave (OL):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_Oth_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_Oth_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("l1"))
                    {
                        // L1 to L5 follow the same pattern with their L*_leave and y_L*_leave
                        // fields.
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L1 Leave (L1): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.L1_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.L1_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L1 Leave (L1):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_L1_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_L1_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("l2"))
                    {
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L2 Leave (L2): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.L2_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.L2_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L2 Leave (L2):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_L2_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_L2_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("l3"))
                    {
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L3 Leave (L3): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.L3_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.L3_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L3 Leave (L3):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_L3_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_L3_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("l4"))
                    {
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L4 Leave (L4): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.L4_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.L4_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L4 Leave (L4):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_L4_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_L4_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }

                    if (leaveTypes.Contains("l5"))
                    {
                        if (totalLeave)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L5 Leave (L5): Total Leave changed from ");
                            strRemarks.Append(objLeaveMast.L5_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.L5_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                        if (monthlyIncrement)
                        {
                            strRemarks.Clear();
                            strRemarks.Append(remarks);
                            strRemarks.Append(" Other L5 Leave (L5):  Monthly Inc. changed from ");
                            strRemarks.Append(objLeaveMast.y_L5_leave);
                            strRemarks.Append(" to ");
                            strRemarks.Append(obj.y_L5_leave);
                            AddLog(SoldaFen.BO.UserLog.UserLogMode.edit, strRemarks.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot compare LeaveMaster data.", ex, t, SpineException.SpineExceptionType.Warning);
            }
        }


        /// <summary>
        /// Writes one audit entry under the leave_mast page's module id with the given action; the
        /// remark is prefixed with the module id and " : ". Returns true when UserLogManager.Save
        /// returns an empty string and false otherwise; Convert.ToByte throws for a UserId above
        /// 255.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction, string pRemark)
        {
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            UserLogManager objUserSetupManager = new UserLogManager(objDalriTra);
            UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.ModuleId = objUserPageManager.GetPageHeader("leave_mast");
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ActionId = (byte)pAction;
            // Module id is stored both in ModuleId and as a prefix of the remark text.
            objUserLog.Remarks = (objUserLog.ModuleId + " : " + pRemark);

            if (objUserSetupManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
