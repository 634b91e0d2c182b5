/*
 * Builds reimbursement ledger tables in which each row shows, for one employee and one allowance
 * column, an opening balance, the month's increment, the amount used and the closing balance. Both
 * methods read reimbursement master rows, ask the report writer for salary-period figures per row,
 * and fill the same eight-column output table. A running balance passes from row to row through
 * dblBal and isnew. It resets whenever emp_code or col_code differs from the previous master row,
 * so the balance only chains correctly if master rows arrive grouped by employee and column. Both
 * methods use the shared fields mCompanyCode and objDalriTra and replace objReimbursementMasterDB.
 * Any exception is logged and null is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DraroTro.DAL.Reim;
using SylaTec;
using SpineSalary.DAL;
using SpineSalary.DAL.ReportWriter;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using Microsoft.VisualBasic;
using QuameTia = SpineCommonLib.SpineStdFunctions;

namespace DraroTro.BLL.Reim
{
    public partial class ReimMasterManager
    {

        /// <summary>
        /// rptType 1 produces one row per master row for that row's own month. Any other rptType
        /// produces one row per master row, with the opening balance rolled forward from the start
        /// month to the chosen month. Returns null when the master query yields null or anything
        /// throws.
        /// </summary>
        public DataTable GetLedgerReportDataOLd(DraroTro.BO.Reim.ReimReport objReimReportBO)
        {
            DataTable table;
            try
            {
                table = null;
                // Replaces the shared objReimbursementMasterDB field, so any other member using it
                // afterwards sees this instance, bound to the current company code and
                // transaction.
                objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);


                ReportWriterDB objReportWriterDB = new ReportWriterDB(mCompanyCode);
                AppSetUpDB objAppSetUpDB = new AppSetUpDB(mCompanyCode);
                // Reads the reimbursement setup list; the "ReimburseCalc" value decides later
                // whether a fixed monthly increment is prorated by attendance ("1") or used as is.
                List<AppSetUp> drAppSetup = objAppSetUpDB.GetList("Reim", false);

                string strServiceSQL = AppSetUpManager.GetSetupValue(drAppSetup, "ReimburseCalc");

                int fromMnthYear = 0;
                int toMnthYear = 0;

                // These day and leave counts live outside the loop and are only overwritten when a
                // matching salary row is found, so they are meaningful only inside that branch.
                double total_day = 0;
                double day_present = 0;
                double sk_leave = 0;
                double privilege_leave = 0;
                double Cas_leave = 0;
                double OthLeave = 0;
                double compen_leave_enjoy = 0;
                double brforeOpBal = 0;
                DataRow drNew = null;
                DataTable dtSalPeriod = null;
                Dictionary<string, string> dicRptFilter = null;

                // Month-by-month mode: one report-writer call per master row, limited to that
                // row's own month.
                if (objReimReportBO.rptType == 1)
                {
                    DataTable dtReimMaster = objReimbursementMasterDB.GetReportDataOld(objReimReportBO, objDalriTra);

                    if (dtReimMaster != null)
                    {
                        // The same column layout is built by both branches and by
                        // GetLedgerReportData, so report consumers can treat the results alike.
                        table = new DataTable();
                        table.Columns.Add("emp_t_code", typeof(string));
                        table.Columns.Add("emp_name", typeof(string));
                        table.Columns.Add("col_name", typeof(string));
                        table.Columns.Add("mnth_year_text", typeof(string));
                        table.Columns.Add("OpBal", typeof(double));
                        table.Columns.Add("MonthlyIncrem", typeof(double));
                        table.Columns.Add("used_amount", typeof(double));
                        table.Columns.Add("bal_amount", typeof(double));

                        // dblBal holds the previous row's closing balance; isnew counts rows
                        // already emitted for the current employee and column group; iEmpCode and
                        // strCode remember that group.
                        double dblBal = 0;
                        int isnew = 0;
                        int iEmpCode = 0; string strCode = string.Empty;
                        foreach (DataRow drReimMast in dtReimMaster.Rows)
                        {
                            dicRptFilter = new Dictionary<string, string>();
                            drNew = table.NewRow();

                            // Conversion.Val parses the leading number of the text, so an empty or
                            // non-numeric code becomes 0. For master rows emp 5/col A, emp 5/col
                            // A, emp 6/col A, the third row starts a new group with a zero
                            // balance.
                            if (iEmpCode != Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + string.Empty)))
                            {
                                isnew = 0;
                                dblBal = 0;
                                iEmpCode = Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + string.Empty));
                            }

                            // A change of column restarts the chain even for the same employee;
                            // for emp 5/col A followed by emp 5/col B, the second row opens from
                            // the master OpBal again.
                            if (strCode != Convert.ToString(drReimMast["col_code"]))
                            {
                                isnew = 0;
                                dblBal = 0;
                                strCode = Convert.ToString(drReimMast["col_code"]);
                            }

                            drNew["emp_t_code"] = Convert.ToString(drReimMast["emp_t_code"] + string.Empty);
                            drNew["emp_name"] = Convert.ToString(drReimMast["emp_name"]);
                            drNew["col_name"] = Convert.ToString(drReimMast["col_name"]);
                            drNew["mnth_year_text"] = QuameTia.GetMonthYearName(Convert.ToInt32(Conversion.Val(drReimMast["mnth_year"] + string.Empty)), "MMM");

                            // The first row of a group takes the stored opening balance from the
                            // master row; every later row opens with the previous row's closing
                            // balance.
                            if (isnew > 0)
                            {
                                drNew["OpBal"] = dblBal;
                            }
                            else
                            {
                                drNew["OpBal"] = Conversion.Val(drReimMast["OpBal"] + string.Empty); ;
                            }
                            //calculation for increment

                            dicRptFilter.Add("emp_code", "empinfo.M");
                            // Dictionary keys must be unique. If col_code or Increment_col_code
                            // equals one of these fixed field names or each other, Add throws, and
                            // the outer catch returns null for the whole report.
                            dicRptFilter.Add("tot_day", "DAYSSAL.S");
                            dicRptFilter.Add("day_present", "DAYSSAL.S");
                            dicRptFilter.Add("sk_leave", "DAYSSAL.S");
                            dicRptFilter.Add("priv_leave", "DAYSSAL.S");
                            dicRptFilter.Add("cas_leave", "DAYSSAL.S");
                            dicRptFilter.Add("OthLeave", "DAYSSAL.S");
                            dicRptFilter.Add(Convert.ToString(drReimMast["col_code"] + string.Empty), "ALLOWSAL.S");
                            dicRptFilter.Add("compen_leave_enjoy", "DAYSSAL.S");

                            if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                            {
                                dicRptFilter.Add(Convert.ToString(drReimMast["Increment_col_code"]), "VARSAL.S");
                            }

                            // From and to are the same month value, so the salary lookup is
                            // confined to the month of this master row.
                            fromMnthYear = Convert.ToInt32(Conversion.Val(drReimMast["mnth_year"] + string.Empty));
                            toMnthYear = Convert.ToInt32(Conversion.Val(drReimMast["mnth_year"] + string.Empty));

                            dtSalPeriod = objReportWriterDB.GetReportWriter(dicRptFilter, objReimReportBO.objStandardFilters, objDalriTra, null, null, fromMnthYear, toMnthYear);

                            // Takes the first report row whose emp_code, parsed with
                            // Conversion.Val, matches this master row's employee; any further
                            // matches are ignored.
                            DataRow drRep = dtSalPeriod.AsEnumerable().Where(a => Convert.ToInt32(Conversion.Val(a["emp_code"] + string.Empty)) == Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + string.Empty))).FirstOrDefault();

                            // Without salary data, the row shows no usage or increment, and its
                            // balance equals its opening balance, which then carries forward.
                            if (drRep != null)
                            {
                                total_day = Conversion.Val(drRep["tot_day"] + string.Empty);
                                day_present = Conversion.Val(drRep["day_present"] + string.Empty);
                                sk_leave = Conversion.Val(drRep["sk_leave"] + string.Empty);
                                privilege_leave = Conversion.Val(drRep["priv_leave"] + string.Empty);
                                Cas_leave = Conversion.Val(drRep["cas_leave"] + string.Empty);
                                OthLeave = Conversion.Val(drRep["OthLeave"] + string.Empty);
                                compen_leave_enjoy = Conversion.Val(drRep["compen_leave_enjoy"] + string.Empty);
                                // The amount paid in the allowance column for the month; it
                                // becomes used_amount and is deducted from the balance.
                                brforeOpBal = Conversion.Val(drRep[Convert.ToString(drReimMast["col_code"] + string.Empty)] + string.Empty);
                                if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                                {
                                    // The increment defaults to the salary data's increment
                                    // column, or 0 when the master row names none; a positive
                                    // MonthlyIncrem on the master row overrides it below.
                                    drNew["MonthlyIncrem"] = Conversion.Val(drRep[Convert.ToString(drReimMast["Increment_col_code"])] + string.Empty);
                                }
                                else
                                {
                                    drNew["MonthlyIncrem"] = 0;
                                }
                                if (Conversion.Val(drReimMast["MonthlyIncrem"] + string.Empty) > 0)
                                {
                                    if (strServiceSQL == "1")
                                    {
                                        // Prorates the fixed increment by paid days. Example:
                                        // increment 1000, present 20 plus 6 leave days, total_day
                                        // 30 gives 1000 * 26 / 30 = 866.666..., stored as 866.67.
                                        // A total_day of 0 makes this double division give
                                        // Infinity or NaN instead of throwing.
                                        double dblSal = Conversion.Val(drReimMast["MonthlyIncrem"] + string.Empty) * (day_present + sk_leave + privilege_leave + Cas_leave + OthLeave + compen_leave_enjoy) / total_day;
                                        drNew["MonthlyIncrem"] = QuameTia.RoundOff(dblSal, 2);
                                    }
                                    else
                                        drNew["MonthlyIncrem"] = Conversion.Val(drReimMast["MonthlyIncrem"] + string.Empty);
                                }

                                drNew["used_amount"] = brforeOpBal;
                                // Closing balance = opening + increment - used; for example 500 +
                                // 866.67 - 300 = 1066.67.
                                drNew["bal_amount"] = Conversion.Val(drNew["OpBal"]) + Conversion.Val(drNew["MonthlyIncrem"]) - brforeOpBal;
                            }
                            else
                            {
                                // Month text is blanked so rows without salary data are visibly
                                // distinct from real months.
                                drNew["mnth_year_text"] = "";
                                drNew["used_amount"] = 0;
                                drNew["MonthlyIncrem"] = 0;
                                drNew["bal_amount"] = drNew["OpBal"];
                            }

                            // The closing balance (computed or carried) becomes the next row's
                            // opening when the group continues.
                            dblBal = Conversion.Val(drNew["bal_amount"]);

                            table.Rows.Add(drNew);
                            // Incremented after every emitted row, so only the first row of a
                            // group reads OpBal from the master data.
                            isnew++;
                        }
                    }

                }
                else
                {
                    // Cumulative mode: the start month is fixed for all rows, and each row's
                    // balance is rolled forward from here to the selected month.
                    fromMnthYear = QuameTia.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);

                    // Uses GetReportData rather than GetReportDataOld, which the rptType 1 branch
                    // calls.
                    DataTable dtReimMaster = objReimbursementMasterDB.GetReportData(objReimReportBO, objDalriTra);

                    if (dtReimMaster != null)
                    {
                        table = new DataTable();
                        table.Columns.Add("emp_t_code", typeof(string));
                        table.Columns.Add("emp_name", typeof(string));
                        table.Columns.Add("col_name", typeof(string));
                        table.Columns.Add("mnth_year_text", typeof(string));
                        table.Columns.Add("OpBal", typeof(double));
                        table.Columns.Add("MonthlyIncrem", typeof(double));
                        table.Columns.Add("used_amount", typeof(double));
                        table.Columns.Add("bal_amount", typeof(double));

                        foreach (DataRow drReimMast in dtReimMaster.Rows)
                        {
                            dicRptFilter = new Dictionary<string, string>();
                            drNew = table.NewRow();
                            drNew["emp_t_code"] = Convert.ToString(drReimMast["emp_t_code"] + string.Empty);
                            drNew["emp_name"] = Convert.ToString(drReimMast["emp_name"]);
                            drNew["col_name"] = Convert.ToString(drReimMast["col_name"]);
                            drNew["mnth_year_text"] = QuameTia.GetMonthYearName(Convert.ToInt32(Conversion.Val(drReimMast["mnth_year"] + string.Empty)), "MMM");
                            drNew["OpBal"] = Conversion.Val(drReimMast["OpBal"] + string.Empty); ;

                            // Works out the year of the selected month. When the period starts in
                            // month 4, months 4 to 12 fall in fromYear and months 1 to 3 in
                            // fromYear + 1; for example, with fromMonth 4 and MonthlyMonth 2 the
                            // target is month 2 of fromYear + 1. Any other start month always uses
                            // fromYear + 1.
                            if (objReimReportBO.fromMonth == 4)
                            {
                                if (objReimReportBO.MonthlyMonth > 3)
                                {
                                    toMnthYear = QuameTia.MonthYear(objReimReportBO.fromYear, objReimReportBO.MonthlyMonth);
                                }
                                else
                                {
                                    toMnthYear = QuameTia.MonthYear(objReimReportBO.fromYear + 1, objReimReportBO.MonthlyMonth);
                                }
                            }
                            else
                            {
                                toMnthYear = QuameTia.MonthYear(objReimReportBO.fromYear + 1, objReimReportBO.MonthlyMonth);
                            }

                            dicRptFilter.Add("emp_code", "empinfo.M");
                            // Only the allowance and optional increment columns are requested
                            // here; attendance fields are not needed because no proration happens
                            // in this branch.
                            dicRptFilter.Add(Convert.ToString(drReimMast["col_code"] + string.Empty), "ALLOWSAL.S");
                            if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                            {
                                dicRptFilter.Add(Convert.ToString(drReimMast["Increment_col_code"]), "VARSAL.S");
                            }

                            // First query spans the start month through the selected month, giving
                            // totals used to roll the opening balance forward.
                            dtSalPeriod = objReportWriterDB.GetReportWriter(dicRptFilter, objReimReportBO.objStandardFilters, objDalriTra, null, null, fromMnthYear, toMnthYear);

                            DataRow drRep = dtSalPeriod.AsEnumerable().Where(a => Convert.ToInt32(Conversion.Val(a["emp_code"] + string.Empty)) == Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + string.Empty))).FirstOrDefault();

                            if (drRep != null)
                            {
                                if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                                {
                                    // Rolls the opening balance forward: add increments credited
                                    // over the span and subtract amounts used over it. Example:
                                    // 500 + 1200 - 900 = 800.
                                    drNew["OpBal"] = Conversion.Val(drNew["OpBal"]) + Conversion.Val(drRep[Convert.ToString(drReimMast["Increment_col_code"])] + string.Empty) - Conversion.Val(drRep[Convert.ToString(drReimMast["col_code"])] + string.Empty);
                                }
                                else

                                    drNew["OpBal"] = Conversion.Val(drNew["OpBal"]) - Conversion.Val(drRep[Convert.ToString(drReimMast["col_code"])] + string.Empty);
                            }

                            // The row is labelled with the selected month, whatever month the
                            // master row carries.
                            drNew["mnth_year_text"] = QuameTia.GetMonthYearName(toMnthYear, "MMM");

                            // Second query covers the selected month alone; the same filter list
                            // is reused.
                            dtSalPeriod = objReportWriterDB.GetReportWriter(dicRptFilter, objReimReportBO.objStandardFilters, objDalriTra, null, null, toMnthYear, toMnthYear);

                            DataRow drRep1 = dtSalPeriod.AsEnumerable().Where(a => Convert.ToInt32(Conversion.Val(a["emp_code"] + string.Empty)) == Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + string.Empty))).FirstOrDefault();

                            // Increment, used amount and balance are filled only when this
                            // single-month query returns a row for the employee.
                            if (drRep1 != null)
                            {
                                if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                                {
                                    drNew["MonthlyIncrem"] = Conversion.Val(drRep[Convert.ToString(drReimMast["Increment_col_code"])] + string.Empty);
                                }
                                else
                                {
                                    drNew["MonthlyIncrem"] = 0;
                                }
                                drNew["used_amount"] = Conversion.Val(drRep[Convert.ToString(drReimMast["col_code"])] + string.Empty);
                                if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                                {
                                    // Closing balance = rolled opening + increment - used; without
                                    // an increment column the increment term is dropped.
                                    drNew["bal_amount"] = Conversion.Val(drNew["OpBal"]) + Conversion.Val(drNew["MonthlyIncrem"]) - Conversion.Val(drNew["used_amount"]);
                                }
                                else
                                    drNew["bal_amount"] = Conversion.Val(drNew["OpBal"]) - Conversion.Val(drNew["used_amount"]);
                            }
                            else
                            {
                                // No salary row for the selected month: the month text is cleared
                                // and the balance stays at the rolled opening.
                                drNew["mnth_year_text"] = "";
                                drNew["MonthlyIncrem"] = 0;
                                drNew["used_amount"] = 0;
                                drNew["bal_amount"] = drNew["OpBal"];
                            }

                            // Unlike the rptType 1 branch, no balance is carried between rows
                            // here; each row is rolled independently from its own master OpBal.
                            table.Rows.Add(drNew);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the type named by MYNAMESPACE, and the caller
                // receives null rather than an exception.
                Type objType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch GetLedgerReportData.", ex, objType, BelvaVik.BelvaVikType.ExceptionLog);
                table = null;
            }

            return table;
        }

        /// <summary>
        /// Makes one report-writer call per master row over the full from–to range, grouped by
        /// paid-in month, and emits one ledger row per month returned. rptType 2 then keeps only
        /// the chosen month. errMsg is written only on failure.
        /// </summary>
        public DataTable GetLedgerReportData(DraroTro.BO.Reim.ReimReport objReimReportBO, ref string errMsg)
        {
            int tmpInt = 1;
            DataTable table;
            try
            {
                table = null;
                objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);


                ReportWriterDB objReportWriterDB = new ReportWriterDB(mCompanyCode);
                AppSetUpDB objAppSetUpDB = new AppSetUpDB(mCompanyCode);

                List<AppSetUp> drAppSetup = objAppSetUpDB.GetList("Reim", false);

                string strServiceSQL = AppSetUpManager.GetSetupValue(drAppSetup, "ReimburseCalc");

                int fromMnthYear = 0;
                int toMnthYear = 0;

                double total_day = 0;
                double day_present = 0;
                double sk_leave = 0;
                double privilege_leave = 0;
                double Cas_leave = 0;
                double OthLeave = 0;
                double compen_leave_enjoy = 0;
                double brforeOpBal = 0;
                DataRow drNew = null;
                DataTable dtSalPeriod = null;
                // A list of PageField is used, so duplicate field names do not throw as they would
                // with a dictionary, and a field can be flagged for grouping.
                List<PageField> dicRptFilter = null;

                // The master data is always fetched the same way; rptType only affects the filter
                // applied at the end.
                DataTable dtReimMaster = objReimbursementMasterDB.GetReportData(objReimReportBO, objDalriTra);

                if (dtReimMaster != null)
                {
                    table = new DataTable();
                    table.Columns.Add("emp_t_code", typeof(string));
                    table.Columns.Add("emp_name", typeof(string));
                    table.Columns.Add("col_name", typeof(string));
                    table.Columns.Add("mnth_year_text", typeof(string));
                    table.Columns.Add("OpBal", typeof(double));
                    table.Columns.Add("MonthlyIncrem", typeof(double));
                    table.Columns.Add("used_amount", typeof(double));
                    table.Columns.Add("bal_amount", typeof(double));

                    double dblBal = 0;
                    int isnew = 0;
                    int iEmpCode = 0; string strCode = string.Empty;
                    foreach (DataRow drReimMast in dtReimMaster.Rows)
                    {
                        tmpInt = tmpInt + 1;
                        dicRptFilter = new List<PageField>();

                        if (iEmpCode != Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + string.Empty)))
                        {
                            isnew = 0;
                            dblBal = 0;
                            iEmpCode = Convert.ToInt32(Conversion.Val(drReimMast["emp_code"] + string.Empty));
                        }

                        if (strCode != Convert.ToString(drReimMast["col_code"]))
                        {
                            isnew = 0;
                            dblBal = 0;
                            strCode = Convert.ToString(drReimMast["col_code"]);
                        }

                        //calculation for increment

                        dicRptFilter.Add(new PageField { FieldName = "emp_code", TabName = "empinfo.M" });
                        dicRptFilter.Add(new PageField { FieldName = "tot_day", TabName = "DAYSSAL.S" });
                        dicRptFilter.Add(new PageField { FieldName = "day_present", TabName = "DAYSSAL.S" });
                        dicRptFilter.Add(new PageField { FieldName = "sk_leave", TabName = "DAYSSAL.S" });
                        dicRptFilter.Add(new PageField { FieldName = "priv_leave", TabName = "DAYSSAL.S" });
                        dicRptFilter.Add(new PageField { FieldName = "cas_leave", TabName = "DAYSSAL.S" });
                        dicRptFilter.Add(new PageField { FieldName = "OthLeave", TabName = "DAYSSAL.S" });
                        dicRptFilter.Add(new PageField { FieldName = "compen_leave_enjoy", TabName = "DAYSSAL.S" });
                        // Grouping by paidin makes the report writer return one row per paid-in
                        // month, and that value later labels each ledger row.
                        dicRptFilter.Add(new PageField { FieldName = "paidin", TabName = "ALLOWSAL.M", Groupby = true });
                        dicRptFilter.Add(new PageField { FieldName = Convert.ToString(drReimMast["col_code"] + string.Empty), TabName = "ALLOWSAL.S" });

                        if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                        {
                            dicRptFilter.Add(new PageField { FieldName = Convert.ToString(drReimMast["Increment_col_code"]), TabName = "VARSAL.S" });
                        }

                        // The range comes from the request and is the same for every master row,
                        // even though it is recomputed inside the loop.
                        fromMnthYear = QuameTia.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                        toMnthYear = QuameTia.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);

                        // A fresh filter object carrying only this employee's code scopes the
                        // query to one employee; EmpSettleType.All is passed with it.
                        DraroTro.BO.StandardFilters objStandardFilters = new DraroTro.BO.StandardFilters();
                        objStandardFilters.EmployeeID = Convert.ToString( drReimMast["emp_code"] );
                        dtSalPeriod = objReportWriterDB.GetReportWriter(dicRptFilter, objStandardFilters, objDalriTra, null, null, fromMnthYear, toMnthYear, EmpSettleType.All);

                        // Unlike the older method, emp_code is converted with Convert.ToInt32
                        // directly, so a DBNull or non-numeric value throws and the whole report
                        // fails through the outer catch.
                        EnumerableRowCollection<DataRow> query = dtSalPeriod.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == Convert.ToInt32(drReimMast["emp_code"]));
                        // CopyToDataTable throws on an empty sequence, so Any() guards it and null
                        // marks "no salary data".
                        DataTable boundTable = query.Any() ? query.CopyToDataTable<DataRow>() : null;

                        if (boundTable != null)
                        {
                            // Months returned for this employee are walked in the order the report
                            // writer gives them, each closing balance opening the next month.
                            foreach (DataRow drRep in boundTable.Rows)
                            {
                                drNew = table.NewRow();
                                drNew["emp_t_code"] = Convert.ToString(drReimMast["emp_t_code"] + string.Empty);
                                drNew["emp_name"] = Convert.ToString(drReimMast["emp_name"]);
                                drNew["col_name"] = Convert.ToString(drReimMast["col_name"]);

                                if (isnew > 0)
                                {
                                    drNew["OpBal"] = dblBal;
                                }
                                else
                                {
                                    drNew["OpBal"] = Conversion.Val(drReimMast["OpBal"] + string.Empty); ;
                                }

                                // The month label comes from the grouped paidin value of this
                                // report row, not from the master row.
                                drNew["mnth_year_text"] = QuameTia.GetMonthYearName(Convert.ToInt32(Conversion.Val(drRep["paidin"] + string.Empty)), "MMM");
                                total_day = Conversion.Val(drRep["tot_day"] + string.Empty);
                                day_present = Conversion.Val(drRep["day_present"] + string.Empty);
                                sk_leave = Conversion.Val(drRep["sk_leave"] + string.Empty);
                                privilege_leave = Conversion.Val(drRep["priv_leave"] + string.Empty);
                                Cas_leave = Conversion.Val(drRep["cas_leave"] + string.Empty);
                                OthLeave = Conversion.Val(drRep["OthLeave"] + string.Empty);
                                compen_leave_enjoy = Conversion.Val(drRep["compen_leave_enjoy"] + string.Empty);
                                brforeOpBal = Conversion.Val(drRep[Convert.ToString(drReimMast["col_code"] + string.Empty)] + string.Empty);

                                if (!string.IsNullOrEmpty(Convert.ToString(drReimMast["Increment_col_code"])))
                                {
                                    drNew["MonthlyIncrem"] = Conversion.Val(drRep[Convert.ToString(drReimMast["Increment_col_code"])] + string.Empty);
                                }
                                else
                                {
                                    drNew["MonthlyIncrem"] = 0;
                                }
                                // A positive fixed increment on the master row replaces the value
                                // read from the increment column.
                                if (Conversion.Val(drReimMast["MonthlyIncrem"] + string.Empty) > 0)
                                {
                                    if (strServiceSQL == "1")
                                    {
                                        double dblSal = Conversion.Val(drReimMast["MonthlyIncrem"] + string.Empty) * (day_present + sk_leave + privilege_leave + Cas_leave + OthLeave + compen_leave_enjoy) / total_day;
                                        // Rounded to whole units here, where the older method
                                        // rounds to 2 places. Example: 1000 * 26 / 30 = 866.67
                                        // becomes 867.
                                        drNew["MonthlyIncrem"] = QuameTia.RoundOff(dblSal, 0);
                                    }
                                    else
                                        drNew["MonthlyIncrem"] = QuameTia.RoundOff(Conversion.Val(drReimMast["MonthlyIncrem"] + string.Empty), 2);
                                }

                                // used_amount is rounded for display, while the balance below
                                // subtracts the unrounded brforeOpBal before rounding its own
                                // result.
                                drNew["used_amount"] = QuameTia.RoundOff(brforeOpBal, 2);
                                drNew["bal_amount"] = QuameTia.RoundOff(Conversion.Val(drNew["OpBal"]) + Conversion.Val(drNew["MonthlyIncrem"]) - brforeOpBal, 2);

                                // Recomputes the same expression as bal_amount, so the carried
                                // balance matches the displayed one exactly.
                                dblBal = QuameTia.RoundOff(Conversion.Val(drNew["OpBal"]) + Conversion.Val(drNew["MonthlyIncrem"]) - brforeOpBal, 2);

                                table.Rows.Add(drNew);
                                isnew++;
                            }
                        }
                        else
                        {
                            // With no salary data, one placeholder row is still emitted, and it
                            // advances isnew so the next row of the group opens at this balance.
                            drNew = table.NewRow();
                            drNew["emp_t_code"] = Convert.ToString(drReimMast["emp_t_code"] + string.Empty);
                            drNew["emp_name"] = Convert.ToString(drReimMast["emp_name"] + string.Empty);
                            drNew["col_name"] = Convert.ToString(drReimMast["col_name"] + string.Empty);
                            if (isnew > 0)
                            {
                                drNew["OpBal"] = dblBal;
                            }
                            else
                            {
                                drNew["OpBal"] = Conversion.Val(drReimMast["OpBal"] + string.Empty); ;
                            }

                            drNew["mnth_year_text"] = "";
                            drNew["used_amount"] = 0;
                            drNew["MonthlyIncrem"] = 0;
                            drNew["bal_amount"] = drNew["OpBal"];
                            table.Rows.Add(drNew);
                            isnew++;
                        }
                    }
                }

                // Monthly mode keeps only rows for the chosen month. Months 1 to 3 take toYear and
                // later months take fromYear; for example, MonthlyMonth 2 with toYear Y gives
                // month 2 of Y.
                if (objReimReportBO.rptType == 2)
                {
                    if (objReimReportBO.MonthlyMonth < 4)
                    {
                        fromMnthYear = QuameTia.MonthYear(objReimReportBO.toYear, objReimReportBO.MonthlyMonth);
                    }
                    else
                    {
                        fromMnthYear = QuameTia.MonthYear(objReimReportBO.fromYear, objReimReportBO.MonthlyMonth);
                    }
                    try
                    {
                        // Filtering compares the formatted month text, so a row blanked for
                        // missing data never matches. CopyToDataTable throws when nothing matches,
                        // and AsEnumerable throws when table is still null; both cases land in the
                        // catch below.
                        table = table.AsEnumerable().Where(x => Convert.ToString(x["mnth_year_text"] + string.Empty) == QuameTia.GetMonthYearName(fromMnthYear, "MMM")).CopyToDataTable();

                    }
                    catch (Exception )
                    {
                        // The replacement table has no columns at all, unlike the normal
                        // eight-column result.
                        table = new DataTable();
                    }
                }
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch GetLedgerReportData.", ex, objType, BelvaVik.BelvaVikType.ExceptionLog);
                // errMsg gives the caller a user-facing message while table is set to null.
                errMsg = "Failed to load the report.";
                table = null;
            }
            return table;
        }
    }
}
