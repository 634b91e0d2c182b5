using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.Salary;

namespace SpineSalary.BLL
{
    public partial class SalaryColumnManager
    {
        /// <summary>
        /// The salary columns of all grades whose type or attachment is one of searchOption (null or empty: any),
        /// whose code or name holds SearchText (null or empty: any), from row startRowIndex on, ordered by
        /// code (SortIndex "col_name": by name), descending when orderBy is "d". GridColumns is taken by the
        /// callers without a rule that reads it here.
        /// </summary>
        public List<SalaryColumn> GetList(List<string> GridColumns, string SearchText, string SortIndex, int startRowIndex, List<object> searchOption, string orderBy)
        {
            List<SalaryColumn> lst = objSalaryColumnDB.GetList(null, null, null, 0, searchOption);
            if (lst == null)
                return null;
            if (!string.IsNullOrEmpty(SearchText))
                lst = lst.Where(x => (x.col_code ?? "").IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0
                                  || (x.col_name ?? "").IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            Func<SalaryColumn, string> key = x => string.Equals(SortIndex, "col_name", StringComparison.OrdinalIgnoreCase) ? x.col_name : x.col_code;
            lst = string.Equals(orderBy, "d", StringComparison.OrdinalIgnoreCase) ? lst.OrderByDescending(key).ToList() : lst.OrderBy(key).ToList();
            return lst.Skip(Math.Max(0, startRowIndex)).ToList();
        }

        /// <summary>
        /// The salary columns of all grades whose type or attachment is one of parameter (null or empty: any). The
        /// mode ("v": view) is passed by the callers without a rule that reads it here.
        /// </summary>
        public List<SalaryColumn> GetList<T>(List<T> parameter = null, string updateOrViewMode = "")
        {
            return objSalaryColumnDB.GetList(null, null, null, 0, parameter);
        }
    }
}
