/*
 * Carries the options for a cost-to-company report, along with a named macro template type and a
 * header/content pair for tabular output. CTCReportType starts at 1 and the PF, ESIC and PT
 * switches start on. MacroTemplates stays null until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace DraroTro.BO.Salary
{
    public class EmployeeCTC
    {
        public byte CTCReportType { get; set; } = 1;
        public int forMnthYr { get; set; }
        public string Notes { get; set; }
        public bool ProposedSalStructure { get; set; }
        public bool AvoidPayTimeData { get; set; }
        public bool PrintLeftDate { get; set; }
        public bool PrintResigDate { get; set; }
        public bool ExcludeDeductions { get; set; }
        public bool IncludePF { get; set; } = true;
        public bool IncludeESIC { get; set; } = true;
        public bool IncludePT { get; set; } = true;
        public string PrintInPayslipFlag { get; set; } //E, N, A
        public string EmpStatus { get; set; }
        /// <summary>
        /// LeftFrmDt and LeftToDt have no initializer, so they read DateTime.MinValue until the
        /// caller sets a range.
        /// </summary>
        public DateTime LeftFrmDt { get; set; }
        public DateTime LeftToDt { get; set; }
        public List<MacroTemplates> MacroTemplates { get; set; }
        public bool IncludeAnnually { get; set; }
    }
        public class MacroTemplates
    {
        public string MacroName { get; set; }
    }
    public class CTCTabular
    {
        public string TableHeader { get; set; }
        public string TableContent { get; set; }
    }
    
}
