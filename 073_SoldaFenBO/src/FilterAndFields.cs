namespace SoldaFen.BO
{
    using DraroTro.BO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    //This class is being used to pass multiple objects from client side to the business 
    public class FilterAndFields
    {
        /// <summary>
        /// DefaultValue(null) only describes a default for serializers and designers; the
        /// initializer still creates an instance.
        /// </summary>
        [DefaultValue(null)]
        public StandardFilters Filters { get; set; } = new StandardFilters();
        [DefaultValue(null)]
        public List<PageField> PageFieldList { get; set; } = new List<PageField>();
        [DefaultValue(null)]
        public ReportTitle RpTitle { get; set; } = new ReportTitle();
        public ReportFilters ReportFilters { get; set; } = new ReportFilters();
        public ExtraFilterCondition ExtraFilterCondition { get; set; } = new ExtraFilterCondition();
        /// <summary>
        /// Gets or sets CompCode.
        /// </summary>
        public string CompCode { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets User.
        /// </summary>
        public string User { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets AccBaseType.
        /// </summary>
        public string AccBaseType { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating whether chkPrntSelCriteria
        /// </summary>
        public bool chkPrntSelCriteria { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether isFTP
        /// </summary>
        public bool isFTP { get; set; } = false;

        /// <summary>
        /// Gets or sets a value indicating whether IsStatutoryMod
        /// </summary>
        public bool IsStatutoryMod { get; set; } = false;
        /// <summary>
        /// Has no initializer, so it is null unless a caller sets it.
        /// </summary>
        public CurrentEmpFilter CurrentEmpFilter { get; set; }
        public SingleSelection SingleSelectionObj { get; set; } = new SingleSelection();
        /// <summary>
        /// Stored as a long count; its unit is not fixed here.
        /// </summary>
        public long FileTimeStamp { get; set; }
    }
    /// <summary>
    /// Report and payslip options. Several flags default to true, so a fresh instance already
    /// includes arrears paid in, supplementary data and the latest master values.
    /// </summary>
    public class ReportFilters
    {
        /// <summary>
        /// Gets or sets Date Range
        /// </summary>
        public int fromMnth_year { get; set; }
        /// <summary>
        /// Gets or sets Date Range
        /// </summary>
        public int toMnth_year { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether PayMode
        /// </summary>
        public string payMode { get; set; }

        /// <summary>
        /// InclusiveAmt starts true while ExclusiveAmt starts false; nothing here stops both being
        /// set.
        /// </summary>
        public bool InclusiveAmt { get; set; } = true;
        public bool ExclusiveAmt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ArrearsAdjustIn
        /// </summary>
        public bool ArrearsAdjustIn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ArrearsPaidIn
        /// </summary>
        public bool ArrearsPaidIn { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether Supplementary
        /// </summary>
        public bool Supplementary { get; set; } = true;
        /// <summary>
        /// Gets or sets a value indicating whether SupplementaryFnF
        /// </summary>
        public bool SupplementaryFnF { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether DailySupplementary
        /// </summary>
        public bool DailySupplementary { get; set; }

        /// <summary>
        /// Gets or sets Joining Date Range
        /// </summary>
        public DateTime FromDate { get; set; }
        /// <summary>
        /// Gets or sets Date Range
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether PF is Converted to Pension Should be considered
        /// </summary>
        public bool BaseOnMasterActual { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether PF is Converted to Pension Should be considered Latest
        /// </summary>
        public bool BaseOnMasterLatest { get; set; } = true;


        /// <summary>
        /// Gets or sets Employee Freeze, Unfreeze or All
        /// </summary>
        public string EmpFreeze_UnFreeze { get; set; }

        /// <summary>
        /// True if Print Supplementary Payslip
        /// </summary>
        public bool GetSupplementaryPayslipData { get; set; }

        /// <summary>
        /// Gets or sets Payslip Type
        /// </summary>
        public byte PayslipType { get; set; }

        /// <summary>
        /// Gets or sets BatchId
        /// </summary>
        public int BatchId { get; set; }

        /// <summary>
        /// True if Print Arrears Payslip
        /// </summary>
        public bool GetArrearsPayslipData { get; set; }

        /// <summary>
        ///True if Print Yearly Payslip
        /// </summary>
        public bool GetYearlyPayslip { get; set; }

        /// <summary>
        /// True if Suppliementary F&F
        /// </summary>
        public bool GetFinalSettlementData { get; set; }

        /// <summary>
        /// True if Suppliementary Separate
        /// </summary>
        public bool PrintSupplementarySeparate { get; set; }

        /// <summary>
        /// True if Arrears Separate
        /// </summary>
        public bool PrintArrearsSeparate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether PF is Converted to Pension Should be considered Latest
        /// </summary>
        public bool BaseOnFreezeActual { get; set; }

        /// <summary>
        /// Gets or sets a value indicating Latest/Actual Salary Projection for Tax
        /// </summary>
        public bool IsPaidIn { get; set; } = true;

        /// <summary>
        /// Gets or sets a value Pay Slip Method For Zero And Negative Values
        /// </summary>
        public bool shwMonthWisePaySlip { get; set; } = false;

        /// <summary>
        /// Tax Projection Filters
        /// </summary>
        public DraroTro.BO.Tax.TaxProjectionFilters objTaxProjectionFilters { get; set; }

        /// <summary>
        /// These payslip column switches all default to false.
        /// </summary>
        public bool ShowSupplementaryArrearColumnSeparatly { get; set; }
        public bool ShowSupplementaryColumn { get; set; }
        public bool ShowArrearColumn { get; set; }
        public bool ShowSupplementaryArrearColumn { get; set; }
        public byte PrintInPayslip { get; set; }
        /// <summary>
        ///Get or Set Payslip Template Name
        /// </summary>
        public string templateName { get; set; }
    }
    public class ExtraFilterCondition
    {
        public string FilterCondition { get; set; } = string.Empty;
        /// <summary>
        /// The list and dictionary members have no initializer and start null.
        /// </summary>
        public List<string> lstFilterCondTables { get; set; }
        public Dictionary<string, object> fieldParameters { get; set; }
        public List<PageField> lstPageField { get; set; }
    }
    public class CurrentEmpFilter
    {
        /// <summary>
        /// Defaults to the text "All", not empty.
        /// </summary>
        public string EmployeeStatus { get; set; } = "All";
        public EmpSettleType SettledEmp { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
