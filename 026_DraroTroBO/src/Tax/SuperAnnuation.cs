/*
 * Holds one superannuation entry for an employee as plain properties. These cover a transaction
 * number, employee code and names, and a year range held as strings. They also cover nullable
 * start, end and entry dates, fund name, amount, average rate, TDS deducted, an include-TDS byte
 * and a nested selection.
 */
using SpineCommonLib;
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Tax
{
    public class SuperAnnuation
    {
        #region Properties
        const string ss = "{0:DD-MMM-YYYY}";
        public int TransNo { get; set; }
        public int emp_code { get; set; }
        public string emp_name { get; set; }
        public string emp_t_code { get; set; }
        public string FromYear { get; set; }
        public string ToYear { get; set; }
        /// <summary>
        /// The three dates are nullable and share the ss display format, so an unset date stays
        /// null rather than DateTime.MinValue.
        /// </summary>
        [DisplayFormat(DataFormatString = ss)]
        public DateTime? StartDate { get; set; }
        [DisplayFormat(DataFormatString = ss)]
        public DateTime? EndDate { get; set; }
        public string FundName { get; set; }
        [DisplayFormat(DataFormatString = ss)]
        public DateTime? dt { get; set; }
        public double Amt { get; set; }
        public double AvgRate { get; set; }
        public double TdsDeduct { get; set; }
        [th_CssClassAttribute("frmtByte")]
        public byte IncludeTds { get; set; }
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
        #endregion
    }
}
