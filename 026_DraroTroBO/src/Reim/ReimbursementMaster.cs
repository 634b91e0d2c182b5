/*
 * Defines reimbursement data shapes: an entry with amount, used and balance figures for a year
 * pair, a standard setup tied to a grade and salary column with its list view, a date period,
 * report options and single transactions. They hold no logic, so balances, totals and conversions
 * between the byte and string forms of fields such as cal are left to the code that fills them.
 * Most classes create their nested Employee, Grade and SalaryColumn objects up front, but
 * ReimbursementTrans does not.
 */
using SpineCommonLib;
using DraroTro.BO.Salary;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace DraroTro.BO.Reim
{
    public class ReimbursementMaster
    {
        public int sr_no { get; set; }
        public int year1 { get; set; }
        public int year2 { get; set; }
        /// <summary>
        /// amount, used_amount and bal_amount are three stored values, and nothing here computes
        /// the balance, so whoever fills them must keep them consistent.
        /// </summary>
        public double amount { get; set; }
        public double used_amount { get; set; }
        public double bal_amount { get; set; }

        public double SupportingAmt { get; set; }
        public double AvailableAmt { get; set; }
        public double AvailableBal { get; set; }

        public double MonthlyIncrem { get; set; }
        public string Narration { get; set; }
        public double OpBal { get; set; }
        public double YearAmt { get; set; }
        public string Increment_col_code { get; set; }
        public double CTCAmt { get; set; }
        public double TaxDecAmt { get; set; }
        public bool Disabled { get; set; }
        public string mnth_year_text { get; set; }
        /// <summary>
        /// These are created with the object, so they can be read without a null check.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();
        public Grade objGrade { get; set; } = new Grade();
        public SalaryColumn objSalaryColumn { get; set; } = new SalaryColumn();
    }
}

namespace DraroTro.BO.Reim.ListView
{
    public class StandardReimListView
    {
        public int sr_no { get; set; } = 0;
        /// <summary>
        /// SpineCommonLib's th_CssClass attribute tags these two columns with "thsort".
        /// </summary>
        [th_CssClass("thsort")]
        public string gr_code { get; set; } = string.Empty;
        [th_CssClass("thsort")]
        public string grade { get; set; } = string.Empty;
        /// <summary>
        /// This is a string here, while StandardReimbursement.cal is a byte, so mapping between
        /// them needs a conversion.
        /// </summary>
        public string cal { get; set; } = string.Empty;
        public string col_name { get; set; } = string.Empty;
        public double amount { get; set; } = 0;
        public double MonthlyIncrem { get; set; } = 0;
        public string AllowCF { get; set; } = string.Empty;
        public double CfAmount { get; set; } = 0;
        public string Increment_col_code { get; set; } = string.Empty;
        public byte showIncOpt { get; set; } = 0;
        public string IncOpt_Type { get; set; } = string.Empty;
        public string WebClaim_Mode { get; set; } = string.Empty;

        public Grade objGrade { get; set; } = new Grade();
        public string col_code { get; set; } = string.Empty;
    }
}

namespace DraroTro.BO.Reim
{
    public class ReimPeriod
    {
        public int year1 { get; set; }
        public int year2 { get; set; }
        /// <summary>
        /// These are non-nullable, so unset dates read as DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

    public class ReimReport
    {
        public int fromYear { get; set; } = 0;
        public int toYear { get; set; } = 0;
        public int fromMonth { get; set; } = 0;
        public int toMonth { get; set; } = 0;
        public int rptType { get; set; } = 0;
        public int MonthlyMonth { get; set; } = 0;
        public bool UseGroupBy { get; set; } = false;
        /// <summary>
        /// The list starts empty and objStandardFilters starts as a new instance, so both can be
        /// used directly.
        /// </summary>
        public List<string> lstCols { get; set; } = new List<string>();
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        public bool NewReport { get; set; } = false;
        /// <summary>
        /// This defaults to true, unlike the other flags here.
        /// </summary>
        public bool showNonZeroRecords { get; set; } = true;
    }

    public class ReimbursementTrans
    {
        public int transno { get; set; }
        /// <summary>
        /// None of the three reference properties here has an initializer, so each is null until
        /// assigned.
        /// </summary>
        public Employee objEmployee { get; set; }
        public DateTime? transdate { get; set; }
        public SalaryColumn objSalaryColumn { get; set; }
        public Grade objGrade { get; set; }

        public string Narration { get; set; }
        /// <summary>
        /// The amounts are nullable and mix double and decimal, so combining them needs casts and a
        /// null check.
        /// </summary>
        public double? Amt_Apply { get; set; }
        public double? Amt_Approve { get; set; }
        public decimal? Amt_Increment { get; set; }
        public decimal? Org_Increment { get; set; }
        public string ExmptFlag { get; set; }

        public string Reim_TransMode { get; set; }
        public string Reim_Process { get; set; }

        public string PaymentMode { get; set; }

        /// <summary>
        /// The debugger hides this backing field so that only EntryDate is shown; the property just
        /// reads and writes it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? entryDate;
        public DateTime? EntryDate { get => entryDate; set => entryDate = value; }
        public string DocName { get; set; }

        public string SubmitFlag { get; set; }

        public int? UploadID { get; set; }

        public int? WebReimSrNo { get; set; }
        public decimal? WebApplyAmt { get; set; }
        public decimal? WebDisApproveAmt { get; set; }

        public int mnth_year { get; set; }
    }

    public class StandardReimbursement
    {
        public int sr_no { get; set; } = 0;

        public Grade objGrade { get; set; } = new Grade();
        public SalaryColumn objSalaryColumn { get; set; } = new SalaryColumn();

        public double amount { get; set; } = 0;
       
        public byte cal { get; set; } = 0;

        public double MonthlyIncrem { get; set; } = 0;

        public string AllowCF { get; set; } = string.Empty;

        public double CfAmount { get; set; } = 0;

        public string Increment_col_code { get; set; } = string.Empty;

        public byte showIncOpt { get; set; } = 0;

        public string IncOpt_Type { get; set; } = string.Empty;

        public string WebClaim_Mode { get; set; } = string.Empty;
        /// <summary>
        /// This is created with the object, like objGrade and objSalaryColumn.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();
        public bool isExistinReim { get; set; } = false;

        public bool calLock { get; set; }
    }
}
