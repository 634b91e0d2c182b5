using System.Collections.Generic;
using DraroTro.BO;

namespace SoldaFen.BO.Helpers
{
    /// <summary>
    /// The macro lists and the filters start as empty instances, so they can be added to without
    /// null checks.
    /// </summary>
    public class XLBuilder
    {
        public string comp_code { get; set; }
        public string tempPath { get; set; }
        public bool includeSalary { get; set; }
        public bool includeStructure { get; set; }
        public bool includeAttendence { get; set; }
        public bool includeFNF { get; set; }
        public bool includeWPSCoverPage { get; set; } = false;
        public ReportFilters objReportFilters { get; set; } = new ReportFilters();
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();
        public List<string> bodyMacroList { get; set; } = new List<string>();
        public List<string> headerMacroList { get; set; } = new List<string>();
        public List<string> macroList { get; set; } = new List<string>();
        public List<MacroMaster> lstMacros { get; set; } = new List<MacroMaster>();
        /// <summary>
        /// dic is a public field rather than a property, so property-based serializers or binders
        /// may skip it.
        /// </summary>
        public Dictionary<string, string> dic = new Dictionary<string, string>();
        public string refNo { get; set; } = string.Empty;
        public List<string> sortingOrder { get; set; } = new List<string>();

        //maxSrNo is used to fetch the count of total records in loop.
        public string maxSrNo { get; set; }

        //totMacro is used to hold macro whose SUM/AVG value to be included 
        public string totMacro { get; set; }
        public bool showTotal { get; set; }

        //To decide whether the new report or old report to be displayed on the basis of user id
        public bool isNewReport { get; set; }

        //To display no. of decimal places in print
        public bool printDecimalPlace { get; set; } = false;
    }
}
