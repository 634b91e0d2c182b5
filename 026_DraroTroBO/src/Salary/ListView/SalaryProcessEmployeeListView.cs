/*
 * A flat record of one employee's identifiers, flag values, day counts, rates, dates and tax
 * amounts. Most value members start at zero or an empty string. The optional dates and four of the
 * ids are nullable, so null marks a value that has not been set. The class has no methods and
 * places no limits on its flag, byte or tax members, so ranges and combinations are left to the
 * code that fills it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary.ListView
{
    public class SalaryProcessEmployeeListView
    {
        public int emp_code { get; set; } = 0;
        public string emp_name { get; set; } = string.Empty;
        public int gradeId { get; set; } = 0;
        public int BrFlagVal { get; set; } = 0;
        public string BrColCodeFlagVal { get; set; } = string.Empty;
        public byte SalStructFlagVal { get; set; } = 0;
        public int GrFlagVal { get; set; } = 0;
        public int DeptFlagVal { get; set; } = 0;
        public int DesigFlagVal { get; set; } = 0;
        public int DivFlagVal { get; set; } = 0;
        public int GroupFlagVal { get; set; } = 0;
        public int CateFlagVal { get; set; } = 0;
        public int UnitFlagVal { get; set; } = 0;
        public int STAFlagVal { get; set; } = 0;
        public int mnth_year { get; set; } = 0;
        /// <summary>
        /// month_daily starts as "" while wkly_off has no initializer and starts null. An
        /// empty-string test on wkly_off therefore misses the unset case; IsNullOrEmpty covers
        /// both.
        /// </summary>
        public string month_daily { get; set; } = "";
        public double gr_basic { get; set; } = 0;
        public double basic { get; set; } = 0;
        public double new_basic { get; set; } = 0;
        public double tot_day { get; set; } = 0;
        public double day_present { get; set; } = 0;
        public double sk_leave { get; set; } = 0;
        public double OthLeave { get; set; } = 0;
        public double priv_increm { get; set; } = 0;
        public double cas_increm { get; set; } = 0;
        public double paid_holiday { get; set; } = 0;
        public int mnth { get; set; } = 0;
        public int year { get; set; } = 0;
        public double compen_leave_enjoy { get; set; } = 0;
        public double hr_rate { get; set; } = 0;
        /// <summary>
        /// pf_flag, esic_flag, lab_flag and BrEsic are bytes without initializers, so they start at
        /// 0 and can hold up to 255, not only 0 and 1.
        /// </summary>
        public byte pf_flag { get; set; }
        public byte esic_flag { get; set; }
        public byte lab_flag { get; set; }
        public string sex { get; set; } = string.Empty;
        public string wkly_off { get; set; }
        public byte P_Count { get; set; } = 0;
        /// <summary>
        /// do_birth, do_join, do_left and do_resign are non-nullable, so an unset date reads as
        /// DateTime.MinValue. Detecting it means comparing with that value, unlike the DateTime?
        /// members that start null.
        /// </summary>
        public DateTime do_birth { get; set; }
        public DateTime do_join { get; set; }
        public DateTime do_left { get; set; }
        public DateTime do_resign { get; set; }
        public DateTime? date_cm { get; set; }
        public int deptId { get; set; } = 0;
        public DateTime? do_resignOffer { get; set; }
        public DateTime? PF_joindt { get; set; }
        public DateTime? ProbDate { get; set; }
        public DateTime? groupjoindt { get; set; }
        public byte BrEsic { get; set; }

        /// <summary>
        /// divisionid, categoryid, unitid and groupid are nullable, while branchId, stateId and
        /// CompId are plain ints defaulting to 0. Zero and "not set" are therefore
        /// indistinguishable for the latter three.
        /// </summary>
        public int? divisionid { get; set; }
        public int? categoryid { get; set; }
        public int? unitid { get; set; }
        public int? groupid { get; set; }
        public int branchId { get; set; }
        public int stateId { get; set; }
        public int CompId { get; set; }
        public double TaxableIncome { get; set; } = 0;
        public double TotalTaxPayable { get; set; } = 0;
        public double TDSAmt { get; set; } = 0;
        public double CessAmt { get; set; } = 0;
        public double HCessAmt { get; set; } = 0;
        public double SurchageAmt { get; set; } = 0;
        /// <summary>
        /// IsNRI starts false, and ConvRate has no initializer and starts at 0.0, so dividing by an
        /// unset ConvRate yields infinity or NaN rather than an exception.
        /// </summary>
        public bool IsNRI { get; set; } = false;
        public double ConvRate { get; set; }

        /// <summary>
        /// Each Taxregime member is its own byte. The first four have no initializer but still
        /// start at 0, the same as the last two, which are set to 0 explicitly.
        /// </summary>
        public byte Taxregime_2021 { get; set; }
        public byte Taxregime_2122 { get; set; }
        public byte Taxregime_2223 { get; set; }
        public byte Taxregime_2324 { get; set; }
        public byte Taxregime_2425 { get; set; } = 0;
        public byte Taxregime_2526 { get; set; } = 0;
    }
}
