// Written for the build (s4a): the new-employee steps of Save (PersonalDetail row, default settings, pay row,
// milestones) for an employee whose empinfo row was written elsewhere — SpineImportData's employee import
// inserts empinfo/empuserlogin itself and then runs these through DraroTro.empinfo. Each step runs the private
// step of Save in a transaction of its own.
using System;
using System.Collections.Generic;
using DraroTro.BO;
using SpineDBCommon;
using SpineCommonLib;

namespace DraroTro.DAL
{
    public partial class EmployeeDB
    {
        private bool RunNewEmployeeStep(Func<bool> step)
        {
            bool flag = false;
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                flag = step();
                if (flag) { objDB.CommitTrans(true); }
                else { objDB.RollbackTrans(true); }
                return flag;
            }
            catch (Exception err)
            {
                Type mType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog(" Can not Save Employee Master.", err, mType, SpineException.SpineExceptionType.DataAccessError);
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>Adds the employee's PersonalDetail row when there is none.</summary>
        public bool AddRowInPersonalDetails(int emp_code)
        {
            return RunNewEmployeeStep(() => AddRowInPersonalDetails(emp_code, ref mCmd1));
        }

        /// <summary>Applies the company's "Employee Default Settings" (weekly off, web roles, web login) to the employee.</summary>
        public bool default_empsettings(Employee obj)
        {
            List<string> setuptype = new List<string>();
            setuptype.Add("Employee Default Settings");
            setuptype.Add("PassSetting");
            setuptype.Add("WebPassSetting");
            setuptype.Add("WebSetting");
            List<SoldaFen.BO.UserSetup> lstUserSetUp = new SoldaFen.DAL.UserSetupDB(mCompanyCode).GetList(null, setuptype);
            return RunNewEmployeeStep(() => default_empsettings(obj, ref mCmd1, lstUserSetUp));
        }

        /// <summary>Adds the employee's emppay row at the basic of the grade.</summary>
        public bool SalSaveFill(Employee obj)
        {
            return RunNewEmployeeStep(() => SalSaveFill(obj, ref mCmd1));
        }

        /// <summary>Assigns the company's milestones to the employee.</summary>
        public bool AssignMilestone(Employee obj)
        {
            return RunNewEmployeeStep(() => AssignMilestone(obj, ref mCmd1));
        }
    }
}
