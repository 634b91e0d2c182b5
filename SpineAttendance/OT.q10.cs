// Written for the build (SpineAttendance was not shipped): turning approved overtime into compensatory-off hours.
using System;
using System.Data.OleDb;
using System.Text;
using WebConnection;

namespace SpineAttendance
{
    public partial class OT
    {
        /// <summary>
        /// Moves the approved overtime hours (OTHrsByHOD) of the overtime days between the two dates, of the employees
        /// the filter selects (" and empinfo..."), to compensatory-off hours (COPlusHrsHOD); pRemark, when given, is
        /// added to the approver's remark. True when done.
        /// </summary>
        public bool ConvertOTtoCOUtility(DateTime pFromDate, DateTime pToDate, string pFilter, string pRemark)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" UPDATE Ssotapproval SET COPlusHrsHOD = COALESCE(COPlusHrsHOD, 0) + OTHrsByHOD, OTHrsByHOD = 0 ");
                if (!string.IsNullOrEmpty(pRemark))
                {
                    sb.Append(", Appr_Remark = COALESCE(Appr_Remark, '') + ? ");
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = pRemark;
                }
                sb.Append(" WHERE AppStatus = 'A' AND OTHrsByHOD > 0 AND PC >= ? AND PC <= ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                sb.Append(" AND emp_code IN (SELECT empinfo.emp_code FROM empinfo WHERE 1=1 " + (pFilter ?? "") + ") ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
    }
}
