/*
 * Extends SalaryDaysListView with a SalaryColumn list that starts empty rather than null, so items
 * can be added without a check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary.ListView
{
    public class SuplementaryMultiple : SalaryDaysListView
    {
        public List<SalaryColumn> lstSalaryColumn { get; set; } = new List<SalaryColumn>();
    }
}
