/*
 * A flat list row with the same ten leading members as SemiColonMast, but it carries the grade as
 * a plain grade string and a GradeId instead of a nested Grade object. Every string starts empty
 * and every number starts at zero.
 */
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary.ListView
{
    public class SemiColonMastListView
    {
        public string SumCode { get; set; } = string.Empty;
        public string gr_code { get; set; } = string.Empty;
        public string col_code { get; set; } = string.Empty;
        public string AppFunc { get; set; } = string.Empty;
        public string AppCurrMonths { get; set; } = string.Empty;
        public string AppPastMonths { get; set; } = string.Empty;
        public string ExecMonths { get; set; } = string.Empty;
        public byte PrevMonthFlag { get; set; } = 0;
        public byte ExecCurrentMnth { get; set; } = 0;
        public string GroupSum { get; set; } = string.Empty;

        public string grade { get; set; } = string.Empty;
        public int GradeId { get; set; } = 0;
    }
}
