/*
 * StandardFilters carries one request's filter criteria: an employee date range, id and name pairs
 * per master, status strings, search text, paging, ordering, batch settings, sponsor, company and
 * group conditions, and three nullable status switches. The id and name strings start as null,
 * meaning no filter. MultiGroupFilter is one group condition in the multiGroupFilter list.
 */
using System;
using System.Collections.Generic;

namespace DraroTro.BO
{
    public class StandardFilters
    {
        /// <summary>
        /// EmpFromDate and EmpToDate are not nullable and have no initializer, so unset they hold
        /// DateTime.MinValue.
        /// </summary>
        public DateTime EmpFromDate { get; set; }

        public DateTime EmpToDate { get; set; }

        public string GradeID { get; set; } = null;

        public string GradeName { get; set; } = null;

        public string BranchID { get; set; } = null;

        public string BranchName { get; set; } = null;

        public string DepartmentID { get; set; } = null;

        public string DepartmentName { get; set; } = null;

        public string DesignationID { get; set; } = null;

        public string DesignationName { get; set; } = null;

        public string DivisionID { get; set; } = null;

        public string DivisionName { get; set; } = null;

        public string UnitID { get; set; } = null;

        public string UnitName { get; set; } = null;

        public string CategoryID { get; set; } = null;

        public string CategoryName { get; set; } = null;

        public string GroupID { get; set; } = null;

        public string GroupName { get; set; } = null;

        public string EmployeeID { get; set; } = null;

        public string EmployeeName { get; set; } = null;

        /// <summary>
        /// EmployeeStatus starts as "All" rather than null, unlike the other filter strings.
        /// </summary>
        public string EmployeeStatus { get; set; } = "All";
        public string SearchText { get; set; }

        public string HideFilters { get; set; }

        public bool RangeLeft { get; set; } = false;

        public bool CurrentEmpFilter { get; set; } = false;

        public string masterName { get; set; } = null;

        /// <summary>
        /// PageIndex and PageSize both start at 0, and orderByColumn and orderByDirection start as
        /// null.
        /// </summary>
        public int PageIndex { get; set; } = 0;

        public int PageSize { get; set; } = 0;

        public string orderByColumn { get; set; } = null;

        public string orderByDirection { get; set; } = null;

        public bool IsSingleSelection { get; set; }

        public string ExtraFilterCond { get; set; } = string.Empty;

        public bool BasedOnMasterActual { get; set; } = false;

        public bool EditMode { get; set; } = false;

        public string StateID { get; set; } = null;
      
        public string StateName { get; set; } = null;

        /// <summary>
        /// EmpFreezeUnFreeze starts as "All", like EmployeeStatus.
        /// </summary>
        public string EmpFreezeUnFreeze { get; set; } = "All";

        public string BankID { get; set; } = null;

        public string BankName { get; set; } = null;

        /// <summary>
        /// SponsorId_UAE is an int, while SponsorID below is a nullable string; the two are
        /// separate fields.
        /// </summary>
        public int SponsorId_UAE { get; set; }

        public string BatchID { get; set; } = null;
        
        public string BatchName { get; set; } = null;
        
        /// <summary>
        /// BatchFor starts as "0", Batch_Is_MnthYear as true and the month-year bounds as 0.
        /// </summary>
        public string BatchFor { get; set; } = "0";
        
        public int BatchFromMnthYear { get; set; } = 0;
        
        public int BatchToMnthYear { get; set; } = 0;
        
        public bool Batch_Is_MnthYear { get; set; } = true;

        public int StdMonthYear { get; set; } = 0;

        public string SponsorID { get; set; } = null;

        public string SponsorName { get; set; } = null;

        public string CompId { get; set;}

        // Default filter for tasks
        public string SelectColumnFilter { get; set; }

        /// <summary>
        /// Created with the instance, so conditions can be added without a null check.
        /// </summary>
        public List<MultiGroupFilter> multiGroupFilter { get; set; } = new List<MultiGroupFilter>();

        public bool IsCompMandatory { get; set; } = false;

        public string searchOption { get; set; } = string.Empty;

        /// <summary>
        /// These three are nullable bools that start as null, so each holds a third, unset state
        /// besides true and false.
        /// </summary>
        public bool? showSubmittedRecords { get; set; } = null;

        public bool? showApprovedRecords { get; set; } = null;

        public bool? showReviewedRecords { get; set; } = null;
        public string com_name { get; set; }
        public string makerCheckerStatus { get; set; } = string.Empty;

        public int EmpLoanBal { get; set; }
    }
    /// <summary>
    /// Each condition is three strings with no initializers, so all start as null.
    /// </summary>
    public class MultiGroupFilter
    {
        public string GroupType { get; set; }

        public string GroupName { get; set; }

        public string GroupCondition { get;set; }
    }
}
