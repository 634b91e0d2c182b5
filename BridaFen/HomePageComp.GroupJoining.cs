using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// Active employees by their group joining date (empinfo.GroupJoinDt): emp_code, emp_t_code, emp_name,
        /// groupjoindt, photo, DesigName, Dept. With pAllDates the dates are not limited (the caller picks its own
        /// window), else the date lies from pFromDate to pToDate. pFilter is a further condition on empinfo starting
        /// with " and", as the callers build it. Null when the list can't be read.
        /// </summary>
        public DataTable getEmpGrpJoininDtl(DateTime pFromDate, DateTime pToDate, string pFilter, bool pAllDates)
        {
            OleDbCommand objCmd = null;
            StringBuilder objstr = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref objCmd);
                objstr.Append(" Select empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.GroupJoinDt as groupjoindt, ");
                objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept as Dept ");
                objstr.Append(" from empinfo LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");
                objstr.Append(" Where empinfo.GroupJoinDt is not null and empinfo.EmpStatus = 'A' ");
                if (!pAllDates)
                {
                    objstr.Append(" and empinfo.GroupJoinDt >= ? and empinfo.GroupJoinDt <= ? ");
                    objCmd.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                    objCmd.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                }
                objstr.Append(pFilter);
                objCmd.CommandText = objstr.ToString();
                DataSet ds = objDB.ExecDataSet(objCmd.CommandText, objCmd.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                return null;
            }
        }
    }
}
