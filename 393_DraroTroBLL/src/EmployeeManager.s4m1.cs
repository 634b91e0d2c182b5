using System.Collections.Generic;
using DraroTro.BO;

namespace DraroTro.BLL
{
    public partial class EmployeeManager
    {
        /// <summary>
        /// The employee grid rows (the maker / checker / reviewer grid when filters.ExtraFilterCond is M, C or R),
        /// not the standard-filter picker's.
        /// </summary>
        public List<object> GetEmployeeGridList(StandardFilters filters, ref int totalRecords)
        {
            return GetEmployeeGridList(filters, ref totalRecords, false);
        }
    }
}
