/*
 * Plain parameter bag with no logic; emp_code starts at 0, dt defaults to DateTime.MinValue, and
 * the strings default to null.
 */
using System;

namespace DraroTro.BO.Leave
{
    public class LeaveUsed
    {
        public int emp_code { get; set; } = 0;
        public DateTime dt { get; set; }
        public int mUse_after_mnth { get; set; }
        public int start_mnth_year { get; set; }
        public string mUse_Date_type { get; set; }
        public string LeaveType { get; set; }
    }
}
