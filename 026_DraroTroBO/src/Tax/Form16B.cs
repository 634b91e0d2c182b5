/*
 * Holds one tax challan or book-entry payment as plain properties with no computation. It carries
 * dates, and amounts with surcharge, cess, interest and late fees. It also carries bank, cheque
 * and BSR details, period and quarter fields, company and TAN ids, and a document name. Attributes
 * tag the amount, code, quarter and document members for display.
 */
using SpineCommonLib;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace DraroTro.BO.Tax
{
    public class Form16B
    {
        #region Properties
        public int sr_no { get; set; } = 0;
        [DisplayFormat(DataFormatString = "{0:DD-MMM-YYYY}")]
        public DateTime dt { get; set; }
        const string ss = "{0:DD-MMM-YYYY}";
        [th_CssClassAttribute("frmtAmount")]
        public double amt { get; set; } = 0;
        public string bank { get; set; } = string.Empty;
        [th_CssClassAttribute("frmtInt")]
        public string ChallanNo { get; set; } = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal f = 0;
        /// <summary>
        /// ForFY is a decimal backed by the private field f. Because f is hidden from the debugger,
        /// debugging shows only ForFY, which starts at 0.
        /// </summary>
        public decimal ForFY { get => f; set => f = value; }
        [th_CssClassAttribute("frmtAmount")]
        public double SurCharge { get; set; } = 0;
        [th_CssClassAttribute("frmtAmount")]
        public double Cess { get; set; } = 0;
        [th_CssClassAttribute("frmtAmount")]
        public double Interest { get; set; } = 0;
        [th_CssClassAttribute("frmtAmount")]
        public double Others { get; set; } = 0;
        public string chqno { get; set; } = string.Empty;
        [th_CssClassAttribute("frmtInt")]
        public string BSRCode { get; set; } = string.Empty;
        [DisplayFormat(DataFormatString = "{0:DD-MMM-YYYY}")]
        public DateTime DepDate { get; set; }
        /// <summary>
        /// BookEntry defaults to "N" rather than empty.
        /// </summary>
        public string BookEntry { get; set; } = "N";
        [th_CssClassAttribute("frmtQuarter")]
        public byte? quarter { get; set; } = 0;
        public int mnth_year { get; set; } = 0;
        public string PayMode { get; set; } = string.Empty;
        public int tmnth_year { get; set; } = 0;
        [th_CssClassAttribute("frmtAmount")]
        public double HCess { get; set; } = 0;
        public byte Epayment { get; set; } = 0;
        public int TanId { get; set; } = 0;
        public int CompId { get; set; } = 0;
        public string uniqMaster { get; set; }
        [th_CssClassAttribute("frmtAmount")]
        public double latefilefee { get; set; } = 0;

        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();

        // For Challan Image
        [th_CssClassAttribute("challanDoc")]
        public string ChallanDoc { get; set; } = string.Empty;

        public bool CurrentEmpWithPAN { get; set; }

        #endregion
    }
}
