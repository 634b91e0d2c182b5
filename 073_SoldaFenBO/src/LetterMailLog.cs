/*
 * Record linking an employee's text code, numeric code and name, and a company's id and name, to a
 * template, a file name, a DateTime and a nullable source type.
 */
namespace SoldaFen.BO
{
    using System;

    public class LetterMailLog
    {
        public int SrNo { get; set; } = 0;
        public string Emp_T_Code { get; set; }
        public int Emp_Code { get; set; }
        public string EmployeeName { get; set; }
        public int CompId { get; set; }
        public string CompanyName { get; set; }
        public string TemplateName { get; set; }
        public string FileName { get; set; }
        public DateTime DateTime { get; set; }
        public int? LetterSourceType { get; set; }
    }
}
