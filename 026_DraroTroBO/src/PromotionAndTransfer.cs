/*
 * Carries one row of an employee's transfer or promotion: employee code and name, the date, old
 * and new values as text, a mode string and remarks.
 */
using System;

namespace DraroTro.BO
{
    public class PromotionAndTransfer
    {
        public int emp_code { get; set; }

        public string EmployeeCode { get; set; }

        public string EmployeeName { get; set; }

        public DateTime TransferDate { get; set; }

        public string Old { get; set; }

        public string New { get; set; }

        public string TransferMode { get; set; }

        public string Remarks { get; set; }
    }
}
