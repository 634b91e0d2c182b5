/*
 * Carries data for the Reim area: a year, an amount type, an employee's codes and name,
 * reimbursement master records, filters and a standard reimbursement.
 */
using DraroTro.BO;
using DraroTro.BO.Reim;
using System.Collections.Generic;

namespace AlreRex.Areas.Reim.Models
{
    public class ReimBO
    {
        public int year { get; set; } = 0;
        public int amountType { get; set; } = 0;
        public int emp_code { get; set; } = 0;
        public string emp_t_code { get; set; } = string.Empty;
        public string emp_name { get; set; } = string.Empty;
        /// <summary>
        /// The list and both objects below start as new instances, so reading them needs no null
        /// check unless a caller assigns null.
        /// </summary>
        public List<ReimbursementMaster> lstReimbursementMaster { get; set; } = new List<ReimbursementMaster>();
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        public StandardReimbursement objStandardReimbursement { get; set; } = new StandardReimbursement();
        public bool SameColWithDiffCalExist { get; set; }
    }
}
