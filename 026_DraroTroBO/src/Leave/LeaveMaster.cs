/*
 * Holds leave figures for an emp_code with two int year fields, as doubles and with no logic. Each
 * kind gets six values: a total, then bal_, used_, y_, cut_ and cr_. sk, cas, priv and compen use
 * this pattern, as do Oth and L1 through L5, though Oth's total is named OthLeave. Unset members
 * read 0.
 */
using System;

namespace DraroTro.BO.Leave
{
    public class LeaveMaster
    {
        public int year1 { get; set; }
        public int emp_code { get; set; }
        /// <summary>
        /// Amounts here are double while LeaveInfo uses decimal, so C# needs an explicit cast
        /// between them, and a double cannot hold every decimal exactly: 0.1 stored as a double is
        /// close to 0.1m but not equal to it.
        /// </summary>
        public Double sk_leave { get; set; }
        public Double cas_leave { get; set; }
        public Double priv_leave { get; set; }
        public Double compen_leave { get; set; }
        public Double bal_sk_leave { get; set; }
        public Double bal_cas_leave { get; set; }
        public Double bal_priv_leave { get; set; }
        public Double bal_compen_leave { get; set; }
        public int ticket_no { get; set; }
        public int year2 { get; set; }
        public Double used_cas_leave { get; set; }
        public Double used_priv_leave { get; set; }
        public Double used_sk_leave { get; set; }
        public Double used_compen_leave { get; set; }
        public Double y_sk_leave { get; set; }
        public Double y_cas_leave { get; set; }
        public Double y_priv_leave { get; set; }
        public Double y_compen_leave { get; set; }
        public Double cut_sk_leave { get; set; }
        public Double cut_cas_leave { get; set; }
        public Double cut_priv_leave { get; set; }
        public Double cut_compen_leave { get; set; }
        public Double OthLeave { get; set; }
        public Double bal_Oth_leave { get; set; }
        public Double used_Oth_leave { get; set; }
        public Double y_Oth_leave { get; set; }
        public Double cut_Oth_leave { get; set; }
        /// <summary>
        /// pr01 to pr12 are twelve separate doubles; nothing here ties them together, so any loop
        /// over them has to name each one.
        /// </summary>
        public Double pr01 { get; set; }
        public Double pr02 { get; set; }
        public Double pr03 { get; set; }
        public Double pr04 { get; set; }
        public Double pr05 { get; set; }
        public Double pr06 { get; set; }
        public Double pr07 { get; set; }
        public Double pr08 { get; set; }
        public Double pr09 { get; set; }
        public Double pr10 { get; set; }
        public Double pr11 { get; set; }
        public Double pr12 { get; set; }
        /// <summary>
        /// The cr_ members for the first five kinds come after the pr block, while L1 to L5 keep
        /// their cr_ member inside each group.
        /// </summary>
        public Double cr_sk_leave { get; set; }
        public Double cr_cas_leave { get; set; }
        public Double cr_priv_leave { get; set; }
        public Double cr_compen_leave { get; set; }
        public Double cr_Oth_leave { get; set; }
     
        /// <summary>
        /// Each of L1 to L5 declares its six members together, in the order total, bal_, used_, y_,
        /// cut_, cr_, so a new numbered kind should add all six.
        /// </summary>
        public Double L1_leave { get; set; }
        public Double bal_L1_leave { get; set; }
        public Double used_L1_leave { get; set; }
        public Double y_L1_leave { get; set; }
        public Double cut_L1_leave { get; set; }
        public Double cr_L1_leave { get; set; }
        public Double L2_leave { get; set; }
        public Double bal_L2_leave { get; set; }
        public Double used_L2_leave { get; set; }
        public Double y_L2_leave { get; set; }
        public Double cut_L2_leave { get; set; }
        public Double cr_L2_leave { get; set; }
        public Double L3_leave { get; set; }
        public Double bal_L3_leave { get; set; }
        public Double used_L3_leave { get; set; }
        public Double y_L3_leave { get; set; }
        public Double cut_L3_leave { get; set; }
        public Double cr_L3_leave { get; set; }
        public Double L4_leave { get; set; }
        public Double bal_L4_leave { get; set; }
        public Double used_L4_leave { get; set; }
        public Double y_L4_leave { get; set; }
        public Double cut_L4_leave { get; set; }
        public Double cr_L4_leave { get; set; }
        public Double L5_leave { get; set; }
        public Double bal_L5_leave { get; set; }
        public Double used_L5_leave { get; set; }
        public Double y_L5_leave { get; set; }
        public Double cut_L5_leave { get; set; }
        public Double cr_L5_leave { get; set; }
    }
}
