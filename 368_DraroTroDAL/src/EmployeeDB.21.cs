/*
 * Employee data-access queries over OLE DB: they find other employees that already hold a given
 * field value, count rows whose Checker flag is 'N' in two tables, and fill in an old-employee
 * link. Each query method rebuilds the shared command mCmd1 and the shared StringBuilder sb, runs
 * the text through objDB.ExecReader into the shared reader dr, and closes dr again in finally.
 * Failures go to the exception log and come back as null or zero instead of being thrown. Calls on
 * one instance share mCmd1, sb and dr.
 */
using Microsoft.VisualBasic;
using SylaTec;
using PelriZa;
using PelriZa.Interface;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : SylaTec.Interface.IMaster<DraroTro.BO.Employee, int>
    {
        /// <summary>
        /// Get All FIeld value for a table fro perticuler employee 
        /// emp_code = 0 , it can get if there is perticuler employee id 
        /// For Online Employee  - Field = "EmpUserLogin.emp_code"
        /// For Offline Employee  - Field = "empinfo.emp_code"
        /// </summary>
        /// <param name="TabName"></param>
        /// <param name="FieldName"></param>
        /// <param name="FieldValue"></param>
        /// <param name="emp_code"></param>
        /// <param name="Field"></param>
        /// <param name="empSettleType"></param>
        /// <returns></returns>  
        public List<DraroTro.BO.Employee> DuplicateFieldValueList(string TabName, string FieldName, string FieldValue, int emp_code, string Field = "empinfo.emp_code", LanteVo.AllaTor.EmpSettleType empSettleType = LanteVo.AllaTor.EmpSettleType.None)
        {
            try
            {
                // listRes stays null unless rows are read, so callers get null for a blank
                // FieldValue, a rejected column name, no matches or an error, and get a list only
                // when at least one other employee matches.
                List<BO.Employee> listRes = null;
                BO.Employee res;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // A FieldValue that is null, empty or whitespace skips the query entirely.
                if (Convert.ToString(FieldValue ?? "").Trim() != string.Empty)
                {
                    // FieldName and Field are spliced into the SQL text rather than bound, so each
                    // must look like a plain or dotted column name such as empinfo.emp_code;
                    // anything else returns null without querying.
                    if (!Regex.IsMatch(FieldName ?? "", @"^[A-Za-z_][A-Za-z0-9_.]*$") || !Regex.IsMatch(Field ?? "", @"^[A-Za-z_][A-Za-z0-9_.]*$"))
                        return listRes;

                    mCmd1.Parameters.Clear();
                    sb.Append(" select empinfo.emp_t_code,empinfo.emp_name ");
                    sb.Append(" from empinfo inner join EmpUserLogin on EmpUserLogin.emp_code  = empinfo.emp_code ");
                    sb.Append(" where ");
                    sb.Append(FieldName);
                    sb.Append(" = ? and ");
                    sb.Append(Field);
                    // Leaving out the caller's own emp_code stops a record from matching itself;
                    // with emp_code 0, only rows whose Field equals 0 are left out.
                    sb.Append(" != ? ");

                    // These two columns hold encoded values, so the search value is encoded the
                    // same way before it is compared.
                    if (FieldName == "AadharNo_new" || FieldName == "Pan_no_new")
                    {
                        FieldValue = GlobalFunctions.EnCodePwd(FieldValue);
                    }

                    // OLE DB parameters bind by position, so the first ? takes FieldValue and the
                    // second takes emp_code; the Add order must match the placeholder order.
                    mCmd1.Parameters.Add("@FieldValue", OleDbType.VarChar).Value = FieldValue;
                    mCmd1.Parameters.Add("@Field", OleDbType.Integer).Value = emp_code;

                    // The current-employee condition is added only when TabName is "empinfo" and a
                    // settle type is given; otherwise TabName has no effect on the query. mCmd1 is
                    // passed by reference, so any parameters the helper adds come after the two
                    // above.
                    if (TabName == "empinfo" && empSettleType != LanteVo.AllaTor.EmpSettleType.None)
                    {
                        sb.Append(LanteVo.AllaTor.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, empSettleType));
                    }

                    mCmd1.CommandText = sb.ToString();
                    // Only the command text and its parameter collection reach objDB.
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows == true)
                        {
                            listRes = new List<DraroTro.BO.Employee>();
                            while (dr.Read())
                            {
                                res = new DraroTro.BO.Employee();
                                res.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                                res.emp_name = Convert.ToString(dr["emp_name"]);

                                listRes.Add(res);
                            }
                        }
                        dr.Close();
                    }
                }
                return listRes;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                // After logging, the method returns null, which callers cannot tell apart from
                // finding no duplicates.
                SylaTec.BelvaVik.ExceptionLog("Fail to generate Duplicate log.", ex, t, BelvaVik.TelroRio.DataAccessLayerException);
                return null;
            }
            finally
            {
                // This catches a reader left open when an exception interrupted the read loop; on
                // the normal path it was already closed above.
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// Get checker employee count
        /// </summary>
        /// <returns></returns>
        public int GetCheckerEmployeeCount()
        {

            try
            {
                int Count = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT COUNT(emp_code) EmpCount ");
                // Counts empinfo rows whose Checker flag is 'N'; the 1=1 term does not change the
                // result.
                sb.Append(" FROM empinfo WHERE 1=1 AND empinfo.Checker = 'N' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        dr.Read();
                        // Conversion.Val reads the leading numeric part of the text and gives 0
                        // when there are no digits, so "12" becomes 12.
                        Count = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["EmpCount"])));
                    }
                    dr.Close();
                }
                return Count;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Can not fetch Checker Employee Count", ex, t, BelvaVik.TelroRio.DataAccessLayerException);
                // An error returns 0, the same as an empty count.
                return 0;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Get checker employee count In Structure
        /// </summary>
        /// <returns></returns>
        public int GetCheckerEmployeeCountInStructure()
        {

            try
            {
                int Count = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT COUNT(emp_code) EmpCount  FROM  ");
                // This is the same count as in GetCheckerEmployeeCount, but run over
                // Emppay_Proposed_Mkr_Ckr instead of empinfo.
                sb.Append(" Emppay_Proposed_Mkr_Ckr WHERE 1=1 AND Checker = 'N' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        dr.Read();
                        Count = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["EmpCount"])));
                    }
                    dr.Close();
                }
                return Count;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Can not fetch Checker Employee Count", ex, t, BelvaVik.TelroRio.DataAccessLayerException);
                return 0;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the name for x.Old_Emp_Code in empinfo. Only when a non-blank name comes back
        /// does it write the code and name into the shared obj.OldEmployee; otherwise obj is left
        /// unchanged and x itself is never modified.
        /// </summary>
        private void SetOldEmployee(BO.Employee x)
        {
            string empName = GetTableRecord("emp_name", "empinfo", "emp_code", x.Old_Emp_Code.ToString(), "string");
            if (!string.IsNullOrWhiteSpace(empName))
            {
                obj.OldEmployee.EmployeeID = x.Old_Emp_Code;
                obj.OldEmployee.EmployeeName = empName;
            }
        }
    }
}
