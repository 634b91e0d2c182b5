using System;
using System.Collections.Generic;
using DraroTro.BO;

namespace DraroTro.BLL
{
    public partial class PromotManager
    {
        /// <summary>
        /// All unit transfers (no filters), as GetBranchTransList() reads all branch transfers.
        /// </summary>
        public List<UnitTransfer> GetUnitTransList()
        {
            return GetUnitTransList(null, false);
        }

        /// <summary>
        /// All group transfers (no filters).
        /// </summary>
        public List<GroupTransfer> GetGroupTransList()
        {
            return GetGroupTransList(null, false);
        }

        /// <summary>
        /// All category transfers (no filters).
        /// </summary>
        public List<CategoryTransfer> GetCategoryTransList()
        {
            return GetCategoryTransList(null, false);
        }

        /// <summary>
        /// The latest transfer date of the employee in the table, over all its transfers (no transfer left out).
        /// </summary>
        public DateTime? GetMaxTransDate(int emp_code, string TableName, string ColumnName)
        {
            return GetMaxTransDate(emp_code, TableName, ColumnName, 0);
        }
    }
}
