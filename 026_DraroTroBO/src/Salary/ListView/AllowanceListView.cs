/*
 * A flat row of one employee's values for one period, in which every numeric member is nullable. A
 * value that a source leaves out therefore stays null instead of becoming zero. The sixty numbered
 * members A1 to A60 are separate properties, not a collection. Code that walks them has to address
 * each one by name. The class has no methods or checks. Its trailing members, Pocessed through
 * WebFlag, match the last members of DeductionListView.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary.ListView
{
    public class AllowanceListView
    {
        /// <summary>
        /// emp_code and mnth_year are nullable ints, so a row without a key reads null. Code that
        /// compares them with 0 will not detect that case.
        /// </summary>
        public Nullable<int> emp_code { get; set; }
        public Nullable<int> mnth_year { get; set; }
        public string month_daily { get; set; }
        /// <summary>
        /// Amounts here are double, not decimal, so adding many of them can leave tiny binary
        /// fractions. Totals are better compared with a tolerance than tested for exact equality.
        /// </summary>
        public Nullable<double> basic { get; set; }
        public Nullable<double> net_sal { get; set; }
        public string gr_code { get; set; }
        public Nullable<double> new_basic { get; set; }
        public Nullable<double> prev_mnth_adj { get; set; }
        public Nullable<double> amt_bf { get; set; }
        public Nullable<double> amt_cf { get; set; }
        public Nullable<double> NetPaid { get; set; }
        public string dd_no { get; set; }
        public string br_code { get; set; }
        public string dept { get; set; }
        public Nullable<int> divisionId { get; set; }
        public string Mode_Pay { get; set; }
        public string SlipType { get; set; }
        public string Freeze { get; set; }
        /// <summary>
        /// PaidIn, AdjustIn and the id members are nullable ints. Reading .Value while they are
        /// null throws, so use GetValueOrDefault() or ?? where a number is required.
        /// </summary>
        public Nullable<int> PaidIn { get; set; }
        public Nullable<int> SlipSrNo { get; set; }
        public string TDSIdNo { get; set; }
        /// <summary>
        /// DDDate is a nullable DateTime, so null means no date. The non-nullable DateTime members
        /// in other classes fall back to DateTime.MinValue instead.
        /// </summary>
        public Nullable<System.DateTime> DDDate { get; set; }
        public Nullable<double> hraexempt { get; set; }
        public string PFRemarks { get; set; }
        public Nullable<int> BkStatId { get; set; }
        public Nullable<double> dd_com { get; set; }
        public string ProcessType { get; set; }
        public Nullable<int> UnitID { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public Nullable<int> GroupID { get; set; }
        public Nullable<int> desigid { get; set; }
        public Nullable<int> Batchid { get; set; }
        public Nullable<double> ConvRate { get; set; }
        public Nullable<int> ESICChallanId { get; set; }
        public Nullable<int> PTChallanId { get; set; }
        public Nullable<int> PFChallanId { get; set; }
        public Nullable<double> mda_point { get; set; }
        public Nullable<double> plb_point { get; set; }
        public Nullable<double> cri_point { get; set; }
        /// <summary>
        /// A1 through A60 are sixty independent nullable doubles. Nothing here indexes them, so a
        /// loop has to build each name, for example "A" + 7 gives A7. Adding 100.0 to a null slot
        /// gives null under lifted operators, so use ?? 0 before totalling.
        /// </summary>
        public Nullable<double> A1 { get; set; }
        public Nullable<double> A2 { get; set; }
        public Nullable<double> A3 { get; set; }
        public Nullable<double> A4 { get; set; }
        public Nullable<double> A5 { get; set; }
        public Nullable<double> A6 { get; set; }
        public Nullable<double> A7 { get; set; }
        public Nullable<double> A8 { get; set; }
        public Nullable<double> A9 { get; set; }
        public Nullable<double> A10 { get; set; }
        public Nullable<double> A11 { get; set; }
        public Nullable<double> A12 { get; set; }
        public Nullable<double> A13 { get; set; }
        public Nullable<double> A14 { get; set; }
        public Nullable<double> A15 { get; set; }
        public Nullable<double> A16 { get; set; }
        public Nullable<double> A17 { get; set; }
        public Nullable<double> A18 { get; set; }
        public Nullable<double> A19 { get; set; }
        public Nullable<double> A20 { get; set; }
        public Nullable<double> A21 { get; set; }
        public Nullable<double> A22 { get; set; }
        public Nullable<double> A23 { get; set; }
        public Nullable<double> A24 { get; set; }
        public Nullable<double> A25 { get; set; }
        public Nullable<double> A26 { get; set; }
        public Nullable<double> A27 { get; set; }
        public Nullable<double> A28 { get; set; }
        public Nullable<double> A29 { get; set; }
        public Nullable<double> A30 { get; set; }
        public Nullable<double> A31 { get; set; }
        public Nullable<double> A32 { get; set; }
        public Nullable<double> A33 { get; set; }
        public Nullable<double> A34 { get; set; }
        public Nullable<double> A35 { get; set; }
        public Nullable<double> A36 { get; set; }
        public Nullable<double> A37 { get; set; }
        public Nullable<double> A38 { get; set; }
        public Nullable<double> A39 { get; set; }
        public Nullable<double> A40 { get; set; }
        public Nullable<double> A41 { get; set; }
        public Nullable<double> A42 { get; set; }
        public Nullable<double> A43 { get; set; }
        public Nullable<double> A44 { get; set; }
        public Nullable<double> A45 { get; set; }
        public Nullable<double> A46 { get; set; }
        public Nullable<double> A47 { get; set; }
        public Nullable<double> A48 { get; set; }
        public Nullable<double> A49 { get; set; }
        public Nullable<double> A50 { get; set; }
        public Nullable<double> A51 { get; set; }
        public Nullable<double> A52 { get; set; }
        public Nullable<double> A53 { get; set; }
        public Nullable<double> A54 { get; set; }
        public Nullable<double> A55 { get; set; }
        public Nullable<double> A56 { get; set; }
        public Nullable<double> A57 { get; set; }
        public Nullable<double> A58 { get; set; }
        public Nullable<double> A59 { get; set; }
        public Nullable<double> A60 { get; set; }
        /// <summary>
        /// Pocessed and Freeze are strings, not bools, so any state they carry is compared as text.
        /// </summary>
        public string Pocessed { get; set; }
        public Nullable<int> AdjustIn { get; set; }
        public string Narration { get; set; }
        public string SupType { get; set; }
        public string SupSubType { get; set; }
        /// <summary>
        /// WebFlag is a nullable byte: null when unset, otherwise a value from 0 to 255.
        /// </summary>
        public Nullable<byte> WebFlag { get; set; }
    }
}
