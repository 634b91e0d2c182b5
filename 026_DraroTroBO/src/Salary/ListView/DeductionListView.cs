/*
 * A flat row of one employee's values for one period, with sixty nullable double members d1 to d60
 * followed by the same trailing text and flag members as AllowanceListView. Every member is either
 * nullable or a reference type, so a new instance holds nulls throughout, and a missing value can
 * be told apart from zero. There are no methods, so summing or mapping the numbered members is
 * left to the callers.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary.ListView
{
    public class DeductionListView
    {
        /// <summary>
        /// Matching a row to an AllowanceListView row needs both emp_code and mnth_year to be set.
        /// Under Nullable equality, null == null is true, so two rows that both lack keys would
        /// compare as equal.
        /// </summary>
        public Nullable<int> emp_code { get; set; }
        public Nullable<int> mnth_year { get; set; }
        /// <summary>
        /// The d members follow lifted arithmetic: if d1 is 250.0 and d2 is null, d1 + d2 is null
        /// rather than 250.0. Apply GetValueOrDefault() or ?? 0 to each member before totalling,
        /// and build names in a loop as "d" + n.
        /// </summary>
        public Nullable<double> d1 { get; set; }
        public Nullable<double> d2 { get; set; }
        public Nullable<double> d3 { get; set; }
        public Nullable<double> d4 { get; set; }
        public Nullable<double> d5 { get; set; }
        public Nullable<double> d6 { get; set; }
        public Nullable<double> d7 { get; set; }
        public Nullable<double> d8 { get; set; }
        public Nullable<double> d9 { get; set; }
        public Nullable<double> d10 { get; set; }
        public Nullable<double> d11 { get; set; }
        public Nullable<double> d12 { get; set; }
        public Nullable<double> d13 { get; set; }
        public Nullable<double> d14 { get; set; }
        public Nullable<double> d15 { get; set; }
        public Nullable<double> d16 { get; set; }
        public Nullable<double> d17 { get; set; }
        public Nullable<double> d18 { get; set; }
        public Nullable<double> d19 { get; set; }
        public Nullable<double> d20 { get; set; }
        public Nullable<double> d21 { get; set; }
        public Nullable<double> d22 { get; set; }
        public Nullable<double> d23 { get; set; }
        public Nullable<double> d24 { get; set; }
        public Nullable<double> d25 { get; set; }
        public Nullable<double> d26 { get; set; }
        public Nullable<double> d27 { get; set; }
        public Nullable<double> d28 { get; set; }
        public Nullable<double> d29 { get; set; }
        public Nullable<double> d30 { get; set; }
        public Nullable<double> d31 { get; set; }
        public Nullable<double> d32 { get; set; }
        public Nullable<double> d33 { get; set; }
        public Nullable<double> d34 { get; set; }
        public Nullable<double> d35 { get; set; }
        public Nullable<double> d36 { get; set; }
        public Nullable<double> d37 { get; set; }
        public Nullable<double> d38 { get; set; }
        public Nullable<double> d39 { get; set; }
        public Nullable<double> d40 { get; set; }
        public Nullable<double> d41 { get; set; }
        public Nullable<double> d42 { get; set; }
        public Nullable<double> d43 { get; set; }
        public Nullable<double> d44 { get; set; }
        public Nullable<double> d45 { get; set; }
        public Nullable<double> d46 { get; set; }
        public Nullable<double> d47 { get; set; }
        public Nullable<double> d48 { get; set; }
        public Nullable<double> d49 { get; set; }
        public Nullable<double> d50 { get; set; }
        public Nullable<double> d51 { get; set; }
        public Nullable<double> d52 { get; set; }
        public Nullable<double> d53 { get; set; }
        public Nullable<double> d54 { get; set; }
        public Nullable<double> d55 { get; set; }
        public Nullable<double> d56 { get; set; }
        public Nullable<double> d57 { get; set; }
        public Nullable<double> d58 { get; set; }
        public Nullable<double> d59 { get; set; }
        public Nullable<double> d60 { get; set; }
        /// <summary>
        /// Like the members above, these trailing text and flag members start null, so string
        /// checks need IsNullOrEmpty rather than a test against "".
        /// </summary>
        public string Pocessed { get; set; }
        public Nullable<int> AdjustIn { get; set; }
        public string Narration { get; set; }
        public string SupType { get; set; }
        public string SupSubType { get; set; }
        public Nullable<byte> WebFlag { get; set; }
    }
}
