using System;
using System.Collections.Generic;
using System.Linq;
using SoldaFen.BO;

namespace SpineSalary.BLL.Tax
{
    public partial class ExpenseManager
    {
        /// <summary>
        /// The import columns of a perks (expense) sheet: the page fields kept under the sheet's name (expenseOthers,
        /// expenseRentPaid, ...); null for any other module. sectionId is taken by the callers without a rule that reads it here.
        /// </summary>
        public List<PageField> GetImportFields(string ModuleName, int sectionId)
        {
            if (!IsExpenseModule(ModuleName))
                return null;
            return new SoldaFen.BLL.PageFieldManager(objDalriTra).GetList(ModuleName, false, false);
        }

        /// <summary>
        /// The investment types a perks (expense) sheet may name, as constants of the sheet (field TypeCode: the type's
        /// payment name and its code), of the section sectionId (0: every section); null for any other module or none.
        /// </summary>
        public List<EntityConstant> GetImportTaxSectionTypes(string ModuleName, int sectionId)
        {
            if (!IsExpenseModule(ModuleName))
                return null;
            List<DraroTro.BO.Tax.TaxInvestment> lst = GetTaxInvestmentList(sectionId, true, 0);
            if (lst == null)
                return null;
            return lst.Select(x => new EntityConstant { TabName = ModuleName, FieldName = "TypeCode", ItemText = Convert.ToString(x.Type_Of_Payment ?? "").Trim(), ItemVal = Convert.ToString(x.TypeCode ?? "").Trim() }).ToList();
        }

        private static bool IsExpenseModule(string ModuleName)
        {
            return Convert.ToString(ModuleName ?? "").StartsWith("expense", StringComparison.Ordinal);
        }
    }
}
