using System;
using System.Collections.Generic;
using System.Data;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The PF forms of the filtered employees: Form 11 (PF declaration), Form 2 (PF nominees) and
    /// Form F (gratuity nominees). Each form is an HTML template whose macros are filled from the
    /// employee's EmpInfo row (the column a macro's MacroField names), the place and date typed on the
    /// screen, and, for the nominee forms, the nominees flagged for that form.
    /// </summary>
    public class PFManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.PFManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public PFManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>The filtered employees (code, name, email) for the Form 2 / Form F lists.</summary>
        public List<PaySlipFilter> GetEmployeeList(StandardFilters objStandardFilters)
        {
            List<PaySlipFilter> lst = PayrollQuery.GetEmployeeFilters(objDB, objStandardFilters, objDalriTra);
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>The filtered employees for the Form 11 list.</summary>
        public List<PaySlipFilter> GetPFDeclarationEmployeeList(StandardFilters objStandardFilters)
        {
            return GetEmployeeList(objStandardFilters);
        }

        /// <summary>
        /// Form 11 of each filtered employee: key the employee's code and name, value the macros filled
        /// from the employee; null when no employee is chosen.
        /// </summary>
        public Dictionary<List<string>, List<MacroTemplate>> GetPFDeclarationData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName)
        {
            DataTable dt = PayrollQuery.GetEmployees(objDB, objStandardFilters, objDalriTra);
            if (dt.Rows.Count == 0)
                return null;
            Dictionary<List<string>, List<MacroTemplate>> dict = new Dictionary<List<string>, List<MacroTemplate>>();
            foreach (DataRow dr in dt.Rows)
            {
                List<string> key = new List<string> { Convert.ToString(dr["emp_t_code"]), Convert.ToString(dr["emp_name"]) };
                dict.Add(key, PayrollQuery.FillMacros(lstMacroName, dr, null));
            }
            return dict;
        }

        /// <summary>Form F (gratuity nominees) of one employee; null when the employee is not found.</summary>
        public List<MacroTemplate> GetEmpFormFData(int empCode, List<MacroTemplate> lstMacro, string place, DateTime? Date)
        {
            return GetNomineeMacros(empCode, lstMacro, place, Date, n => n.IsGratuity == 1);
        }

        /// <summary>Form 2 (PF nominees) of one employee; null when the employee is not found.</summary>
        public List<MacroTemplate> GetEmpNomineeData(int empCode, string place, DateTime? Date, bool isPrint, List<MacroTemplate> lstMacro)
        {
            return GetNomineeMacros(empCode, lstMacro, place, Date, n => n.IsPF == 1);
        }

        /// <summary>
        /// The macros of one employee: EmpInfo columns, Place and Date, and NomineeName1, NomineeRel1,
        /// NomineeAddress1, NomineeBirthDate1, NomineePer1 … for the nominees the condition keeps.
        /// </summary>
        private List<MacroTemplate> GetNomineeMacros(int empCode, List<MacroTemplate> lstMacro, string place, DateTime? Date, Predicate<NomineeInfo> forForm)
        {
            DataRow dr = PayrollQuery.GetEmployee(objDB, empCode);
            if (dr == null)
                return null;
            Dictionary<string, object> extra = new Dictionary<string, object>();
            extra["Place"] = place ?? string.Empty;
            extra["Date"] = Date.HasValue ? Date.Value.ToString("dd/MM/yyyy") : string.Empty;
            List<NomineeInfo> lstNominee = new NomineeInfoManager(objDalriTra).GetList(empCode, null, objDalriTra);
            int srNo = 0;
            if (lstNominee != null)
            {
                foreach (NomineeInfo n in lstNominee)
                {
                    if (!forForm(n))
                        continue;
                    srNo++;
                    extra["NomineeName" + srNo] = n.NomineeName;
                    extra["NomineeRel" + srNo] = string.IsNullOrEmpty(n.NomineeRelName) ? n.NomineeRel : n.NomineeRelName;
                    extra["NomineeAddress" + srNo] = n.NomineeAddress;
                    extra["NomineeBirthDate" + srNo] = n.NomineeBirthDate.HasValue ? n.NomineeBirthDate.Value.ToString("dd/MM/yyyy") : string.Empty;
                    extra["NomineePer" + srNo] = n.NomineePer;
                    extra["NomineeGuardian" + srNo] = n.NomineeGuardian;
                }
            }
            return PayrollQuery.FillMacros(lstMacro, dr, extra);
        }
    }
}
