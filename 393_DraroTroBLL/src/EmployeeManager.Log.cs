using System.Collections.Generic;
using DraroTro.BO;

namespace DraroTro.BLL
{
    public partial class EmployeeManager
    {
        /// <summary>
        /// Writes the field-level changes of an edited employee (old against new values, with the page field captions)
        /// to the user log, under the employee master page.
        /// </summary>
        private bool CompareData(Employee obj, Employee emp_old, List<SoldaFen.BO.PageField> lstPageField)
        {
            SoldaFen.BLL.UserLogManager objUserLogManager = new SoldaFen.BLL.UserLogManager(objDalriTra);
            return objUserLogManager.CompareData(obj, emp_old, lstPageField, SoldaFen.BO.UserLog.UserLogMode.EDIT,
                obj.emp_name + " - " + obj.emp_t_code, "empinfo", "empinfo", obj.emp_code);
        }
    }
}
