// Written for the build (s4a): the members of empinfo that SpineImportData's employee import
// (ImportData.EmployeeMasterImport) calls and no shipped file holds. The import fills the new
// employee's fields, asks for the next ticket number / employee code, inserts empinfo and
// empuserlogin itself, then runs the new-employee steps that EmployeeManager/EmployeeDB.Save run
// for an employee added on the master page; these hand on to those classes.
using System;
using System.Web;
using DraroTro.DAL;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;

namespace DraroTro
{
    public partial class empinfo
    {
        public string emp_name { get; set; } = "";
        public int Compid { get; set; }
        public DateTime do_join { get; set; }
        public DateTime do_left { get; set; }
        public string sex { get; set; } = "";
        public string NameTitle { get; set; } = "";

        private string mCompanyCode;

        /// <summary>The connectionStrings entry (company code) of the connection this object was made with.</summary>
        private string CompanyCode
        {
            get
            {
                if (mCompanyCode == null)
                {
                    SpineDatabase db = objDB as SpineDatabase;
                    mCompanyCode = ConnectionSettings.Resolve(db == null ? "" : db.ConnectionString, SpineDatabaseFactory.dbType).Name;
                }
                return mCompanyCode;
            }
        }

        private EmployeeDB NewEmployeeDB()
        {
            return new EmployeeDB(CompanyCode);
        }

        /// <summary>The next free ticket number (highest + 1).</summary>
        public int GetMaxTicketNo()
        {
            return NewEmployeeDB().GetMaxTicketNo();
        }

        /// <summary>The next employee code by the company's code settings (prefix, length) for emp_name; "" when none can be made.</summary>
        public string GetMaxEmpTCode()
        {
            return NewEmployeeDB().GetMaxEmpTCode(emp_name, Compid);
        }

        /// <summary>The employee as the data layer holds it (grade id, ticket no, join date), or null when emp_code names none.</summary>
        private DraroTro.BO.Employee LoadEmployee()
        {
            if (emp_code == 0)
                return null;
            return NewEmployeeDB().GetItem(emp_code);
        }

        /// <summary>Adds the PersonalDetail row of the employee when there is none.</summary>
        public bool AddRowInPersonalDetails()
        {
            if (emp_code == 0)
                return false;
            return NewEmployeeDB().AddRowInPersonalDetails(emp_code);
        }

        /// <summary>Applies the company's employee default settings to the employee.</summary>
        public bool default_empsettings()
        {
            DraroTro.BO.Employee obj = LoadEmployee();
            if (obj == null)
                return false;
            return NewEmployeeDB().default_empsettings(obj);
        }

        /// <summary>Adds the employee's pay row (emppay) at the basic of the grade.</summary>
        public bool SalSaveFill()
        {
            DraroTro.BO.Employee obj = LoadEmployee();
            if (obj == null)
                return false;
            return NewEmployeeDB().SalSaveFill(obj);
        }

        /// <summary>Assigns the company's milestones to the employee.</summary>
        public bool AssignMilestone()
        {
            DraroTro.BO.Employee obj = LoadEmployee();
            if (obj == null)
                return false;
            return NewEmployeeDB().AssignMilestone(obj);
        }

        /// <summary>
        /// Sets up the employee's leave from the standard leave master of the grade, for the leave year the
        /// joining date falls in (as EmployeeManager does for a new employee). Needs the signed-in user's
        /// DalriTra; false when there is none, the employee is unknown or the grade has no leave definition.
        /// </summary>
        public bool STDLeaveSave()
        {
            SoldaFen.BO.DalriTra objDalriTra = null;
            HttpContext ctx = HttpContext.Current;
            if (ctx != null && ctx.Session != null && ctx.Session[String.Format("DalriTra{0}", ctx.Session.SessionID)] != null)
                objDalriTra = Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(ctx.Session[String.Format("DalriTra{0}", ctx.Session.SessionID)]);
            if (objDalriTra == null)
                return false;
            DraroTro.BO.Employee obj = LoadEmployee();
            if (obj == null || obj.do_join == null)
                return false;

            DraroTro.BO.Leave.LeaveInfo objLeaveInfo = new DraroTro.DAL.Leave.LeaveInfoDB(CompanyCode, objDalriTra).GetItem(obj.GradeId);
            if (objLeaveInfo == null)
                return false;

            int startMonth = 0;
            int minYr = Convert.ToDateTime(obj.do_join).Year;
            int date2 = SpineStdFunctions.ReturnPeriod((SpineStdFunctions.YearPatternType)(int)objLeaveInfo.cal, minYr, ref startMonth);
            if (SpineStdFunctions.GetMnthFromMnthYear(date2) > Convert.ToDateTime(obj.do_join).Month)
                minYr = minYr - 1;

            DraroTro.BO.StandardFilters objFilters = new DraroTro.BO.StandardFilters();
            objFilters.GradeID = Convert.ToString(obj.GradeId);
            objFilters.EmployeeID = Convert.ToString(obj.emp_code);
            string updateString = string.Empty;
            int updateInt = 0;
            int updateNBri = 0;
            return new DraroTro.BLL.Leave.LeaveMasterManager(objDalriTra)
                .UpdateFrmStdLeaveMaster(objFilters, minYr, ref updateString, ref updateInt, ref updateNBri, true, 0);
        }

        /// <summary>The value of a user setup (usersetup.SetupType / DisplayValue); "" when there is none.</summary>
        public string GetUserSetupValue(string pSetupType, string pDisplayValue)
        {
            SoldaFen.BO.UserSetup objSetup = new SoldaFen.DAL.UserSetupDB(CompanyCode).GetItem(pSetupType, pDisplayValue);
            return objSetup == null ? "" : Convert.ToString(objSetup.SetupValue);
        }

        /// <summary>Adds a web alert (NotificationMast) about this employee.</summary>
        public bool AddWebAlert(string eventName, string pMsg, int pApr_emp_code, bool isEdit)
        {
            return NewEmployeeDB().AddWebAlert(eventName, eventName, pMsg, emp_code, pApr_emp_code, isEdit);
        }
    }
}
