/*
 * Carries one note for an employee and month; the text starts empty and NoteType starts as "M"
 * unless set.
 */
namespace DraroTro.BO.Salary
{
    public class Atten1_Notes
    {
        public int emp_code { get; set; }
        public int mnth_year { get; set; }
        public string emp_t_code { get; set; }
        public string Notes { get; set; } = string.Empty;
        public string NoteType { get; set; } = "M";
    }
}
