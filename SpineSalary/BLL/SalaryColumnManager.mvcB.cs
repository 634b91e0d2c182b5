using System.Collections.Generic;
using DraroTro.BO.Salary;

namespace SpineSalary.BLL
{
    public partial class SalaryColumnManager
    {
        /// <summary>
        /// The salary columns with the given code, name and alias (null: any), of a grade (0: all), whose
        /// type or attachment is one of lstValues (null or empty: any).
        /// </summary>
        public List<SalaryColumn> GetList<T>(string col_code, string col_name, string alias, int gradeId, List<T> lstValues)
        {
            return objSalaryColumnDB.GetList(col_code, col_name, alias, gradeId, lstValues);
        }
    }
}
