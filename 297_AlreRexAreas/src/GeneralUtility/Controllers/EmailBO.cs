/*
 * Carries the values of an email job as plain settable properties with no logic of its own. The
 * integer period, id and batch properties start at zero and LetterSourceType starts null.
 * objStandardFilters starts as a new StandardFilters, so callers can set its members without
 * creating it first.
 */
using DraroTro.BO;
using System;
using System.Web;

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    public class EmailBO
    {
        private Nullable<int> _LetterSourceType = null;

        public EmailModule emailModule { get; set; }
        public int mnth_year { get; set; } = 0;
        public int frmMnthYear { get; set; } = 0;
        public int toMnthYear { get; set; } = 0;
        public int FromYear { get; set; } = 0;
        public int ToMonth { get; set; } = 0;
        public int Year { get; set; } = 0;
        public int ToYear { get; set; } = 0;
        public int CompId { get; set; } = 0;
        public int SignId { get; set; } = 0;

        public int emp_code { get; set; }
        public string Subject { get; set; }
        public string AttachmentTemplate { get; set; }
        public string CC_Email { get; set; }

        /// <summary>
        /// Passes straight through to _LetterSourceType, which stays null until a caller assigns
        /// it.
        /// </summary>
        public Nullable<int> LetterSourceType
        {
            get
            {
                return _LetterSourceType;
            }
            set
            {
                _LetterSourceType = value;
            }
        }
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        public int emlOption { get; set; }
        public int BatchId { get; set; } = 0;

        public string emp_t_code { get; set; }
    }
}
