/*
 * Holds an import template's identity, its target month and its salary columns for a pay salary
 * import.
 */
using DraroTro.BO.Salary;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace AlreRex.Areas.PaySalary.Models
{
    public class PaySalaryImport
    {
        public string TemplateName { get; set; } = string.Empty;
        public string CompCode { get; set; } = string.Empty;
        public string User { get; set; } = string.Empty;
        public int mnth_year { get; set; } = 0;

        public List<SalaryColumn> lstSalaryColumn { get; set; } = new List<SalaryColumn>();
        /// <summary>
        /// A boolean flag; its default is false.
        /// </summary>
        public bool DoNotUpdateZero { get; set; }
    }
}
