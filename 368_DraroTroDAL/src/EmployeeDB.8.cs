/*
 * Reads employee records for list screens. The parameterless GetList builds one joined SELECT,
 * narrows it with the standard condition from SpinePayFilters, and maps each row into an
 * EmpInfoListView. It reuses the instance fields mCmd1, sb and dr, so each call replaces the
 * command text, builder and reader left by the previous one. The paged overload only forwards to a
 * wider overload with fixed extra arguments.
 */
namespace DraroTro.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Text;
    using SpineDBCommon;
    using DraroTro.BO;
    using DraroTro.BO.ListView;
    using SpineCommonLib;
    using SpineCommonLib.Interface;
    using SpineDBCommon.Interface;
    using SpineDBHelper;
    using SoldaFen.BO;
    using Microsoft.VisualBasic;
    using System.Data.Common;

    public partial class EmployeeDB : IMaster<Employee, int>
    {
        #region IMaster Members

        public List<EmpInfoListView> GetList()
        {
            try
            {
                // Prepares the shared command by reference. Only its text and Parameters
                // collection are used afterwards, passed to objDB.ExecReader.
                DBCommon.GetCommand(ref mCmd1);
                List<EmpInfoListView> ls = new List<EmpInfoListView>();

                this.sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" empinfo.ticket_no,empinfo.GradeId,tblempgrade.grade as 'gr_code',  ");
                sb.Append(" empinfo.BranchId,tblempbranch.branch as 'br_code',empinfo.DeptId, ");
                sb.Append(" tblempdept.dept as 'dept',empinfo.DivisionId,tbldivisionmaster.DivisionName, ");
                sb.Append(" tbluserinfo.com_name,empinfo.do_join, empinfo.do_left ");
                sb.Append(" FROM empinfo empinfo ");
                sb.Append(" Inner Join empgrade tblempgrade ");
                sb.Append(" ON empinfo.gradeid=tblempgrade.gradeid ");
                sb.Append(" Inner Join empbranch tblempbranch ");
                sb.Append(" ON empinfo.branchid=tblempbranch.branchid ");
                sb.Append(" Inner Join empdept tblempdept ");
                sb.Append(" ON empinfo.deptid=tblempdept.deptid ");
                // These inner joins drop any employee lacking a login row or a matching grade,
                // branch, department or company row.
                sb.Append(" Inner Join EmpUserLogin tblempuserlogin ");
                sb.Append(" ON  empinfo.emp_code=tblempuserlogin.emp_code ");
                sb.Append(" Inner Join User_Info tbluserinfo ");
                sb.Append(" ON empinfo.CompId=tbluserinfo.CompId ");
                // Left joins keep employees with no designation, division, unit, category or
                // group. Of these tables only DivisionName is selected, and a missing division
                // reads as an empty string through Convert.ToString.
                sb.Append(" Left Join DesigMaster tbldesigmaster ");
                sb.Append(" ON empinfo.desigid=tbldesigmaster.desigid ");
                sb.Append(" Left Join DivisionMaster tbldivisionmaster ");
                sb.Append(" ON empinfo.DivisionId=tbldivisionmaster.DivisionId ");
                sb.Append(" Left Join empunit tblempunit ");
                sb.Append(" ON tblempunit.UnitID=empinfo.UnitID ");
                sb.Append(" Left Join EmpCategory tblempcategory ");
                sb.Append(" ON empinfo.CategoryID=tblempcategory.CategoryID ");
                sb.Append(" Left Join EmpGroup tblempgroup ");
                sb.Append(" ON tblempgroup.GroupID=empinfo.GroupID ");
                // Gives the appended standard condition a WHERE clause to follow, whether or not
                // it adds any terms.
                sb.Append(" WHERE 1=1 ");
                sb.Append(SpinePayFilters.BuildStdCondition(null, objDalriTra, "empinfo"));
                mCmd1.CommandText = this.sb.ToString();

                this.dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            EmpInfoListView objObj = new EmpInfoListView();

                            // Conversion.Val reads the leading numeric part of the text, so
                            // "123abc" gives 123 and empty or non-numeric text gives 0.
                            objObj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"].ToString()));
                            objObj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            objObj.emp_name = Convert.ToString(dr["emp_name"]);
                            objObj.ticket_no = Convert.ToInt32(Conversion.Val(dr["ticket_no"].ToString()));
                            objObj.grade = Convert.ToString(dr["gr_code"]);
                            objObj.branch = Convert.ToString(dr["br_code"]);
                            objObj.dept = Convert.ToString(dr["dept"]);
                            objObj.DivisionName = Convert.ToString(dr["DivisionName"]);
                            objObj.com_name = Convert.ToString(dr["com_name"]);
                            // A DBNull date becomes null, and Convert.ToDateTime(null) yields
                            // DateTime.MinValue, so a missing join or leave date shows as that
                            // value.
                            objObj.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            objObj.do_left = Convert.ToDateTime(dr["do_left"] == DBNull.Value ? null : dr["do_left"]);


                            ls.Add(objObj);
                        }
                    }
                    dr.Close();
                }
                // Returns an empty list when the reader is null or has no rows.
                return ls;
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and null is returned, so callers can tell a
                // failed read (null) from no matches (empty list).
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee info list.", ex, t, SpineException.SpineExceptionType.DataAccess);

                return null;
            }
            finally
            {
                // Closes a reader that an exception left open. After a normal run it was already
                // closed above.
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }
            }
        }

        #endregion

        #region Paged List
        public List<Employee> GetList(StandardFilters filters, DalriTra objDalriTra)
        {
            // Passes DateTime.MinValue for both dates and EmpSettleType.Both to the five-argument
            // overload.
            return GetList(filters, objDalriTra, DateTime.MinValue, DateTime.MinValue, SpinePayFilters.EmpSettleType.Both);
        }
        #endregion
    }
}
