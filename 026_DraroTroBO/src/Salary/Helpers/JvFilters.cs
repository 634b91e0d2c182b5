/*
 * Three plain data classes with no methods. JvFilters gathers option bytes and flags, a list of
 * JvTallyData rows and a nested StandardFilters object. JVSqlData is a separate flat row that
 * carries one decimal Amount. No class checks its values, so any rule on ranges, or on which flags
 * may be combined, has to be enforced by the code that fills and reads these objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary.Helpers
{
    public class JvFilters
    {
        public int mnth_year { get; set; }
        /// <summary>
        /// dt is a non-nullable DateTime, so a JvFilters whose date was never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime dt { get; set; }
        public byte JvType { get; set; }
        public byte JvFor { get; set; }
        public byte Dr { get; set; }
        public JvAccNameType DrAccountName { get; set; }
        public byte Cr { get; set; }
        public bool SepLoanAcc { get; set; }
        public JvAccNameType CrAccountName { get; set; }
        public bool BreakUpRequired { get; set; }
        public bool catAllowance { get; set; }
        public bool catDeductions { get; set; }
        public bool catNetPay { get; set; }
        public bool catOppAccount { get; set; }
        public bool catGenPaySlip { get; set; }
        public bool MergeJVAcc { get; set; }
        /// <summary>
        /// objJvTallyData has no initializer, so it is null on a new JvFilters until a list is
        /// assigned; iterating it without a null check throws.
        /// </summary>
        public List<JvTallyData> objJvTallyData { get; set; }
        public bool PrintEmpCodeWithEmpName { get; set; }
        /// <summary>
        /// Unlike objJvTallyData, objStandardFilters is created with each instance, so it is
        /// non-null after construction unless something sets it to null.
        /// </summary>
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        /// <summary>
        /// These strings start as empty rather than null, so calls such as Trim or Length work on a
        /// fresh object.
        /// </summary>
        public string CompCode { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        public string costCenters { get; set; } = string.Empty;
        public string costCategory { get; set; } = string.Empty;
        public string costCategoryName { get; set; } = string.Empty;
        public string voucherType { get; set; } = string.Empty;
    }

    public class JvTallyData
    {
        public string CostCenter { get; set; }
        /// <summary>
        /// The amounts in JvTallyData are strings, and every member here starts null, so any
        /// arithmetic on a row needs a null check and a parse first.
        /// </summary>
        public string CreditAmt { get; set; }
        public string DRCR { get; set; }
        public string DebitAmt { get; set; }
        public string Particular { get; set; }
        public string TallyAcName { get; set; }
        public string emp_t_code { get; set; }
    }

    public class JVSqlData
    {
        public string emp_t_code { get; set; }
        public int ticket_no { get; set; }
        public string emp_name { get; set; }
        public int mnth { get; set; }
        public int yr { get; set; }
        public int mnth_year { get; set; }
        public string SalaryCode { get; set; }
        public string SalaryHead { get; set; }
        /// <summary>
        /// Amount is a decimal, while JvTallyData holds amounts as text, so moving a value between
        /// the two needs explicit formatting or parsing.
        /// </summary>
        public decimal Amount { get; set; }
        public string DRCR { get; set; }
        public string Grade { get; set; }
        public string Branch { get; set; }
        public string Dept { get; set; }
        public string Narration { get; set; }
        public int TrfFlag { get; set; }
        public int user_code { get; set; }
        /// <summary>
        /// From dt downward the strings default to empty; the strings above, such as emp_t_code and
        /// SalaryHead, default to null. dt here is a string, whereas JvFilters.dt is a DateTime.
        /// </summary>
        public string dt { get; set; } = string.Empty;
        public string AccountCode { get; set; } = string.Empty;
        public string DivisionName { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;
        public string GroupName { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        public string BankName { get; set; } = string.Empty;
        public string DesigName { get; set; } = string.Empty;
        public string IFSCCode { get; set; } = string.Empty;
        public string bank_acno { get; set; } = string.Empty;
        public string AltBankAccNo { get; set; } = string.Empty;
        public string AltBankAccNo1 { get; set; } = string.Empty;
        public string AltBankAccNo2 { get; set; } = string.Empty;
    }
}
