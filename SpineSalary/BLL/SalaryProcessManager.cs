using System.Collections.Generic;
using DraroTro.BO.Salary;
using SoldaFen.BO;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The monthly salary process. Only what the built screens call is here: the columns entered at
    /// pay time (the salary columns of type AtPayTime), which the sum variables may add up.
    /// </summary>
    public class SalaryProcessManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.SalaryProcessManager";
        private readonly DalriTra objDalriTra;

        public SalaryProcessManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
        }

        /// <summary>The salary columns entered at pay time, of all grades.</summary>
        public List<SalaryColumn> GetAtPayDaysColumns()
        {
            return new SalaryColumnManager(objDalriTra).GetList(0, new List<SalaryColumn.SalaryColumnType> { SalaryColumn.SalaryColumnType.AtPayTime });
        }
    }
}
