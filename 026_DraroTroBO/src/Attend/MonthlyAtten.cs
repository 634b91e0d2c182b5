/*
 * Holds one employee's monthly attendance and leave totals as plain properties with no logic.
 * Every int and double starts at 0. gr_code, br_code and dept start as string.Empty, while
 * emp_t_code has no initialiser and stays null. The leave figures come in repeated groups (L1 to
 * L5 with _increm and _ench, then LM_, Muster_, Adj_ and Ench_). The last four groups each cover
 * the same eleven suffixes in the same order, so adding a leave type means adding one property to
 * each of those four groups.
 */
namespace DraroTro.BO.Attend
{
    public class MonthlyAtten
    {
        /// <summary>
        /// The = 0 initialisers match the default value of int and double. Only the string
        /// initialisers below change the starting value, from null to string.Empty.
        /// </summary>
        public int srno { get; set; }=0;
        public int emp_code { get; set; } = 0;
        /// <summary>
        /// Unlike the other strings in this class, emp_t_code has no initialiser and is null until
        /// a caller sets it.
        /// </summary>
        public string emp_t_code { get; set; }

        public int mnth_year { get; set; } = 0;
        /// <summary>
        /// Day counts are doubles, so a fractional value such as 0.5 can be stored.
        /// </summary>
        public double day_present { get; set; }= 0;
        public double sk_leave { get; set; } = 0;
        public double priv_leave { get; set; } = 0;
        public double cas_leave { get; set; } = 0;
        public double compen_leave_enjoy { get; set; } = 0;
        public double compen_leave_accrued { get; set; } = 0;
        public double OthLeave { get; set; } = 0;
        public double wkly_off { get; set; } = 0;
        public double paid_holiday { get; set; } = 0;
        public double leave_wo_pay { get; set; } = 0;
        public double day_absent { get; set; } = 0;
        public double ot_hours { get; set; } = 0;
        public double TotHrs { get; set; } = 0;
        public double LateHrs { get; set; } = 0;
        public double EarlyHrs { get; set; } = 0;
        public double ExtraHrs { get; set; } = 0;
        public double LateMark { get; set; } = 0;
        public double Paid_Holiday_Paid { get; set; } = 0;
        public double Wkly_Off_paid { get; set; } = 0;
        /// <summary>
        /// These three strings start as string.Empty rather than null, so string operations on a
        /// fresh instance do not need a null check.
        /// </summary>
        public string gr_code { get; set; } = string.Empty;
        public string br_code { get; set; } = string.Empty;
        public string dept { get; set; } = string.Empty;
        public double not_hours { get; set; } = 0;
        public double Extra_Off { get; set; } = 0;
        public double WklyOffHrs { get; set; } = 0;
        /// <summary>
        /// Each of L1 to L5 has a base value plus matching _increm and _ench properties, giving
        /// fifteen properties in all.
        /// </summary>
        public double L1 { get; set; } = 0;
        public double L1_increm { get; set; } = 0;
        public double L1_ench { get; set; } = 0;
        public double L2 { get; set; } = 0;
        public double L2_increm { get; set; } = 0;
        public double L2_ench { get; set; } = 0;
        public double L3 { get; set; } = 0;
        public double L3_increm { get; set; } = 0;
        public double L3_ench { get; set; } = 0;
        public double L4 { get; set; } = 0;
        public double L4_increm { get; set; } = 0;
        public double L4_ench { get; set; } = 0;
        public double L5 { get; set; } = 0;
        public double L5_increm { get; set; } = 0;
        public double L5_ench { get; set; } = 0;
        public double ActOTHrs { get; set; } = 0;
        public double EffectiveHrs { get; set; } = 0;
        public double EffectiveHrsOT { get; set; } = 0;
        public double EffectiveHrsShift { get; set; } = 0;
        public double CompMinHrs { get; set; } = 0;
        public double LatemarkIn { get; set; } = 0;
        public double LatemarkOut { get; set; } = 0;
        /// <summary>
        /// These are the same ten AF/AT pairs as on DailyAtten, also starting at 0.
        /// </summary>
        public double AF1 { get; set; } = 0;
        public double AT1 { get; set; } = 0;
        public double AF2 { get; set; } = 0;
        public double AT2 { get; set; } = 0;
        public double AF3 { get; set; } = 0;
        public double AT3 { get; set; } = 0;
        public double AF4 { get; set; } = 0;
        public double AT4 { get; set; } = 0;
        public double AF5 { get; set; } = 0;
        public double AT5 { get; set; } = 0;
        public double AF6 { get; set; } = 0;
        public double AT6 { get; set; } = 0;
        public double AF7 { get; set; } = 0;
        public double AT7 { get; set; } = 0;
        public double AF8 { get; set; } = 0;
        public double AT8 { get; set; } = 0;
        public double AF9 { get; set; } = 0;
        public double AT9 { get; set; } = 0;
        public double AF10 { get; set; } = 0;
        public double AT10 { get; set; } = 0;
        /// <summary>
        /// The LM_ group covers PL, CL, SL, OL, COM, L1 to L5 and LWP, which is eleven properties.
        /// </summary>
        public double LM_PL { get; set; } = 0;
        public double LM_CL { get; set; } = 0;
        public double LM_SL { get; set; } = 0;
        public double LM_OL { get; set; } = 0;
        public double LM_COM { get; set; } = 0;
        public double LM_L1 { get; set; } = 0;
        public double LM_L2 { get; set; } = 0;
        public double LM_L3 { get; set; } = 0;
        public double LM_L4 { get; set; } = 0;
        public double LM_L5 { get; set; } = 0;
        public double LM_LWP { get; set; } = 0;
        /// <summary>
        /// The Muster_ group repeats the LM_ suffixes in the same order.
        /// </summary>
        public double Muster_PL { get; set; } = 0;
        public double Muster_CL { get; set; } = 0;
        public double Muster_SL { get; set; } = 0;
        public double Muster_OL { get; set; } = 0;
        public double Muster_COM { get; set; } = 0;
        public double Muster_L1 { get; set; } = 0;
        public double Muster_L2 { get; set; } = 0;
        public double Muster_L3 { get; set; } = 0;
        public double Muster_L4 { get; set; } = 0;
        public double Muster_L5 { get; set; } = 0;
        public double Muster_LWP { get; set; } = 0;
        /// <summary>
        /// The Adj_ group repeats the same eleven suffixes.
        /// </summary>
        public double Adj_PL { get; set; } = 0;
        public double Adj_CL { get; set; } = 0;
        public double Adj_SL { get; set; } = 0;
        public double Adj_OL { get; set; } = 0;
        public double Adj_COM { get; set; } = 0;
        public double Adj_L1 { get; set; } = 0;
        public double Adj_L2 { get; set; } = 0;
        public double Adj_L3 { get; set; } = 0;
        public double Adj_L4 { get; set; } = 0;
        public double Adj_L5 { get; set; } = 0;
        public double Adj_LWP { get; set; } = 0;
        /// <summary>
        /// The Ench_ group is the last set of the same eleven suffixes.
        /// </summary>
        public double Ench_PL { get; set; } = 0;
        public double Ench_CL { get; set; } = 0;
        public double Ench_SL { get; set; } = 0;
        public double Ench_OL { get; set; } = 0;
        public double Ench_COM { get; set; } = 0;
        public double Ench_L1 { get; set; } = 0;
        public double Ench_L2 { get; set; } = 0;
        public double Ench_L3 { get; set; } = 0;
        public double Ench_L4 { get; set; } = 0;
        public double Ench_L5 { get; set; } = 0;
        public double Ench_LWP { get; set; } = 0;
        /// <summary>
        /// As on DailyAtten, these numeric ids are independent of the gr_code, br_code and dept
        /// strings.
        /// </summary>
        public int BranchId { get; set; } = 0;
        public int DeptId { get; set; } = 0;
        public int GradeId { get; set; } = 0;
        public double hr_rate { get; set; } = 0;

    }
}
