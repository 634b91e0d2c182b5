/*
 * Holds ten setting members, each an empty string or a zero byte by default, plus a Grade and a
 * SingleSelection object created with each instance. Both nested objects are therefore non-null on
 * a new SemiColonMast.
 */
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary
{
    public class SemiColonMast
    {
        public string SumCode { get; set; } = string.Empty;
        public string gr_code { get; set; } = string.Empty;
        public string col_code { get; set; } = string.Empty;
        public string AppFunc { get; set; } = string.Empty;
        public string AppCurrMonths { get; set; } = string.Empty;
        public string AppPastMonths { get; set; } = string.Empty;
        public string ExecMonths { get; set; } = string.Empty;
        /// <summary>
        /// PrevMonthFlag and ExecCurrentMnth are bytes, so they can hold 0 to 255 rather than only
        /// true or false.
        /// </summary>
        public byte PrevMonthFlag { get; set; } = 0;
        public byte ExecCurrentMnth { get; set; } = 0;
        public string GroupSum { get; set; } = string.Empty;

        public Grade objGrade { get; set; } = new Grade();
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();
    }
}
