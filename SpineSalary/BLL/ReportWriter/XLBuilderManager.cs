using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.Salary;
using SoldaFen.BLL;
using SoldaFen.BO;

namespace SpineSalary.BLL.ReportWriter
{
    /// <summary>
    /// The XL builder's macros: the builder's own macros (MacroMaster module "XLBuilder"), and by choice the salary
    /// columns of the month (DAYSSAL), the salary-structure columns, the attendance and the final-settlement macros.
    /// </summary>
    public class XLBuilderManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.ReportWriter.XLBuilderManager";
        private readonly DalriTra objDalriTra;

        public XLBuilderManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
        }

        /// <summary>
        /// The XL builder macros, with the salary columns (includeSalary: "@@col_code" on DAYSSAL), the salary-structure
        /// columns (includeStructure: "@@Stru_col_code"), the attendance macros (module "Attendance") and the
        /// final-settlement macros (module "FNF"); the column macros once per code, named by the column's name.
        /// </summary>
        public List<MacroMaster> GetMacroList(bool includeSalary, bool includeStructure, bool includeAttendence, bool includeFNF)
        {
            List<string> modules = new List<string> { "XLBuilder" };
            if (includeAttendence)
                modules.Add("Attendance");
            if (includeFNF)
                modules.Add("FNF");
            List<MacroMaster> lst = new MacroMasterManager(objDalriTra).GetMacroMaster(modules, true) ?? new List<MacroMaster>();

            if (includeSalary || includeStructure)
            {
                List<SalaryColumn> lstColumn = new SalaryColumnManager(objDalriTra).GetList() ?? new List<SalaryColumn>();
                var columns = lstColumn.Where(x => Convert.ToString(x.col_code ?? "").Trim() != string.Empty)
                                       .GroupBy(x => x.col_code.Trim()).Select(g => g.First()).ToList();
                if (includeSalary)
                    lst.AddRange(columns.Select(x => new MacroMaster { ModuleName = "XLBuilder", MacroName = "@@" + x.col_code.Trim(), TabName = "DAYSSAL", FieldName = x.col_code.Trim(), FieldCaption = Convert.ToString(x.col_name ?? "").Trim(), FieldAlias = x.col_code.Trim() }));
                if (includeStructure)
                    lst.AddRange(columns.Select(x => new MacroMaster { ModuleName = "XLBuilder", MacroName = "@@Stru_" + x.col_code.Trim(), TabName = "SalaryStructure", FieldName = x.col_code.Trim(), FieldCaption = Convert.ToString(x.col_name ?? "").Trim(), FieldAlias = "Stru_" + x.col_code.Trim() }));
            }
            return lst;
        }
    }
}
