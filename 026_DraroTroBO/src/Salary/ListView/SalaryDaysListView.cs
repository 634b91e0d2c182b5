/*
 * Holds one employee's day, leave, overtime and shift counts for a period as doubles, so
 * fractional counts such as 0.5 fit. Most counts start at zero. The two post_ members are the
 * exceptions: they are nullable and stay null until set, so code can tell a value that was never
 * supplied from a real zero. SuplementaryMultiple inherits every member and adds a column list.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary.ListView
{
    public class SalaryDaysListView
    {
        public double basic { get; set; } = 0;
        public double new_basic { get; set; } = 0;
        public double tot_day { get; set; } = 0;
        public double day_present { get; set; } = 0;
        public double day_paid { get; set; } = 0;
        public double day_absent { get; set; } = 0;

        /// <summary>
        /// The backing field starts null, and the getter and setter pass the value through
        /// unchanged, so post_absent behaves like a nullable auto-property.
        /// </summary>
        private double? _postAbsent = default(double?);
        public double? post_absent
        {
            get { return this._postAbsent; }
            set { this._postAbsent = value; }
        }

        public double sk_leave { get; set; } = 0;
        public double priv_leave { get; set; } = 0;
        public double cas_leave { get; set; } = 0;
        public double OthLeave { get; set; } = 0;
        public double compen_leave_enjoy { get; set; } = 0;
        public double compen_leave_accrued { get; set; } = 0;

        /// <summary>
        /// Same pass-through pattern as post_absent. leave_wo_pay below is a separate non-nullable
        /// count that starts at 0, and setting one does not change the other.
        /// </summary>
        private double? _postLeaveWoPay = default(double?);
        public double? post_leave_wo_pay
        {
            get { return this._postLeaveWoPay; }
            set { this._postLeaveWoPay = value; }
        }

        public double leave_wo_pay { get; set; } = 0;
        public double L1 { get; set; } = 0;
        public double L2 { get; set; } = 0;
        public double L3 { get; set; } = 0;
        public double L4 { get; set; } = 0;
        public double L5 { get; set; } = 0;
        public double paid_holiday { get; set; } = 0;
        public double wkly_off { get; set; } = 0;
        public double PLEnch { get; set; } = 0;
        public double CLEnch { get; set; } = 0;
        public double skench { get; set; } = 0;
        public double OTEnch { get; set; } = 0;
        public double COEnch { get; set; } = 0;
        public double L1_ench { get; set; } = 0;
        public double L2_ench { get; set; } = 0;
        public double L3_ench { get; set; } = 0;
        public double L4_ench { get; set; } = 0;
        public double L5_ench { get; set; } = 0;
        public double sk_increm { get; set; } = 0;
        public double priv_increm { get; set; } = 0;
        public double cas_increm { get; set; } = 0;
        public double compen_increm { get; set; } = 0;
        public double OthIncrement { get; set; } = 0;
        public double L1_increm { get; set; } = 0;
        public double L2_increm { get; set; } = 0;
        public double L3_increm { get; set; } = 0;
        public double L4_increm { get; set; } = 0;
        public double L5_increm { get; set; } = 0;
        public double ot_hours { get; set; } = 0;
        public double not_hours { get; set; } = 0;
        public double ot_amount { get; set; } = 0;
        public double shift_1 { get; set; } = 0;
        public double shift_2 { get; set; } = 0;
        public double shift_3 { get; set; } = 0;
        /// <summary>
        /// P_Count is a byte, so it holds 0 to 255. Casting a larger int wraps in an unchecked
        /// context; for example, (byte)256 gives 0.
        /// </summary>
        public byte P_Count { get; set; } = 0;
        public double hr_rate { get; set; } = 0;
        /// <summary>
        /// DateArrears has no initializer, so a new object holds DateTime.MinValue until a date is
        /// assigned.
        /// </summary>
        public DateTime DateArrears { get; set; }
        public int ticket_no { get; set; } = 0;
        public int emp_code { get; set; } = 0;
        public int gradeId { get; set; } = 0;
        public string emp_t_code { get; set; } = string.Empty;
        /// <summary>
        /// objBatchMast is created with each instance, so it is non-null after construction, and
        /// derived classes inherit that default.
        /// </summary>
        public BatchMast objBatchMast { get; set; } = new BatchMast();
    }
    
}
