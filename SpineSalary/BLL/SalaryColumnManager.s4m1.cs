using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.Salary;

namespace SpineSalary.BLL
{
    public partial class SalaryColumnManager
    {
        /// <summary>
        /// The salary columns whose code is one of lstColCode and grade one of lstGradeId (null or empty: any),
        /// with the given name (null: any), of a grade (0: all), whose type or attachment is one of lstValues
        /// (null or empty: any). The last argument ("v" or "") is passed by the callers without a rule
        /// that reads it here.
        /// </summary>
        public List<SalaryColumn> GetList<T>(List<string> lstColCode, string col_name, List<int> lstGradeId, int gradeId, List<T> lstValues, string columnFor)
        {
            List<SalaryColumn> lst = objSalaryColumnDB.GetList(null, col_name, null, gradeId, lstValues);
            if (lst == null)
                return null;
            if (lstColCode != null && lstColCode.Count > 0)
                lst = lst.Where(x => lstColCode.Contains(x.col_code)).ToList();
            if (lstGradeId != null && lstGradeId.Count > 0)
                lst = lst.Where(x => x.objGrade != null && lstGradeId.Contains(x.objGrade.GradeId)).ToList();
            return lst;
        }
    }
}
