using System.Collections.Generic;
using DraroTro.BO.EmployeeInfo;

namespace DraroTro.BLL.EmployeeInfo
{
    public partial class NomineeInfoManager
    {
        /// <summary>
        /// The nominees of one employee (no standard filters: the employee code alone picks the rows).
        /// </summary>
        public List<NomineeInfo> GetList(int emp_code)
        {
            return GetList(emp_code, null, objDalriTra);
        }
    }
}
