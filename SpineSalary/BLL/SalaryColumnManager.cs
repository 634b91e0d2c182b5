using System.Collections.Generic;
using System.Linq;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineCommonLib;
using SpineSalary.DAL;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The salary columns (col_mast, one row per grade and column code) for the salary screens,
    /// read through SalaryColumnDB.
    /// </summary>
    public partial class SalaryColumnManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.SalaryColumnManager";
        private readonly DalriTra objDalriTra;
        private readonly string mCompanyCode = string.Empty;
        private readonly SalaryColumnDB objSalaryColumnDB;

        public SalaryColumnManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objSalaryColumnDB = new SalaryColumnDB(mCompanyCode, objDalriTra);
        }

        /// <summary>All salary columns of all grades.</summary>
        public List<SalaryColumn> GetList()
        {
            return objSalaryColumnDB.GetList();
        }

        /// <summary>The salary columns of one grade (0: all grades).</summary>
        public List<SalaryColumn> GetList(int gradeId)
        {
            return objSalaryColumnDB.GetList(gradeId);
        }

        /// <summary>The columns of one grade (0: all) whose type or attachment is one of lstValues.</summary>
        public List<SalaryColumn> GetList<T>(int gradeId, List<T> lstValues)
        {
            return objSalaryColumnDB.GetList(gradeId, lstValues);
        }

        /// <summary>The variable columns of all grades.</summary>
        public List<SalaryColumn> GetVariables()
        {
            return objSalaryColumnDB.GetVariables();
        }

        /// <summary>The variable columns of one grade (0: all grades).</summary>
        public List<SalaryColumn> GetVariables(int gradeId)
        {
            List<SalaryColumn> lst = objSalaryColumnDB.GetVariables();
            if (lst == null || gradeId == 0)
                return lst;
            return lst.Where(x => x.objGrade != null && x.objGrade.GradeId == gradeId).ToList();
        }

        /// <summary>One column of a grade by its code; null when not found.</summary>
        public SalaryColumn GetItem(int gradeId, string col_code)
        {
            List<SalaryColumn> lst = objSalaryColumnDB.GetList<string>(col_code, null, null, gradeId, null);
            return lst == null ? null : lst.FirstOrDefault();
        }

        /// <summary>
        /// The distinct column codes offered by the standard-column screen, sorted: the salary columns of all grades, or
        /// with variables true the variable columns.
        /// </summary>
        public List<string> GetColumnSetupColCodes(bool variables)
        {
            List<SalaryColumn> lst = variables ? GetVariables() : GetList();
            if (lst == null)
                return new List<string>();
            return lst.Select(x => System.Convert.ToString(x.col_code ?? "").Trim()).Where(x => x != string.Empty).Distinct().OrderBy(x => x).ToList();
        }
    }
}
