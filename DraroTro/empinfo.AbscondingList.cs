// Written for the build: empinfo.getEmpAbscondingList, which PayMast/EmpTerminationList.aspx calls and no
// shipped file holds. Worked out from the page: its grid reads emp_code, emp_t_code, emp_name,
// do_resignOffer (absconding since), do_resign, do_left, ReasonOfLeave, EmpStatus, UpdateBy_emp_t_code,
// UpdateBy_emp_name, EmpStatus_UpdateBy, EmpStatus_UpdateDt; status 'B' is Absconding (ConstMast EMPINFO/EMPSTATUS).
using System.Data;
using System.Web.UI.WebControls;

namespace DraroTro
{
    public partial class empinfo
    {
        /// <summary>
        /// Sets the data source to the employees marked absconding; pHodEmpCode above 0 keeps those
        /// reporting to that employee (the HOD's own list), 0 lists all (HR).
        /// </summary>
        public void getEmpAbscondingList(ref SqlDataSource mSqlDataSource1, int pHodEmpCode)
        {
            mSqlDataSource1.SelectParameters.Clear();
            string sql = " SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.do_resignOffer, " +
                " empinfo.do_resign, empinfo.do_left, empinfo.ReasonOfLeave, empinfo.EmpStatus, " +
                " UpdBy.emp_t_code AS UpdateBy_emp_t_code, UpdBy.emp_name AS UpdateBy_emp_name, " +
                " empinfo.EmpStatus_UpdateBy, empinfo.EmpStatus_UpdateDt " +
                " FROM empinfo LEFT JOIN empinfo UpdBy ON empinfo.EmpStatus_UpdateBy = UpdBy.emp_code " +
                " WHERE empinfo.EmpStatus = 'B' ";
            if (pHodEmpCode > 0)
            {
                sql += " AND empinfo.ReportingTo = ? ";
                mSqlDataSource1.SelectParameters.Add("@ReportingTo", DbType.Int32, pHodEmpCode.ToString());
            }
            sql += " ORDER BY empinfo.emp_name ";
            mSqlDataSource1.SelectCommand = sql;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
    }
}
