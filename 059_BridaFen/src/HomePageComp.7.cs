/*
 * Reads and updates menu, employee, document-category, role, attendance-publishing, login-setting
 * and expense-approval records for a home-page component. Most methods build SQL in the shared
 * builder sb, put it into the shared command mCmd1 obtained from SpineGlobal.GetCommand, attach
 * OleDb parameters in the same order as the ? markers, and pass both to objDB to run. Write
 * methods take their inputs either from arguments or from class properties such as EmpCode,
 * WebFlag, DocCategoryId and the email/password block, so callers set those properties before
 * calling. Inside most methods, failures are caught and turned into a null result, a false return,
 * a message, or an exception stored in a field, rather than being thrown.
 */
using HRUserSetup;
using SpineCommon;
using SpineDBCommon.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using System.Web;
using WebConnection;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace BridaFen
{
    public partial class HomePageComp
    {

        /// <summary>
        /// Returns SrId, menu_title and ModuleID from Menu_Info for the comma-separated menu ids in
        /// mSrIds, sorted by ModuleID. A non-empty mModule limits the rows to that module. Any
        /// failure, including an id that is not a number, gives a null result.
        /// </summary>
        public DataTable GetPRModulesReport(String mSrIds, String mModule)
        {
            // sb and dt are fields shared by the class, so they are reset before use to keep data
            // from an earlier call out of this one.
            sb = new StringBuilder();
            dt = new DataTable();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // The parameter list is emptied before the loop adds one parameter per id, so the
                // markers and parameters are counted from zero together.
                mCmd1.Parameters.Clear();
                sb.Append(" Select SrId, menu_title, ModuleID from Menu_Info");
                sb.Append(" where SrId in (");
                // Empty entries are dropped, so "3,,7," yields two ids and the SQL becomes "where
                // SrId in (?,?)" with @SrId0=3 and @SrId1=7.
                String[] srIds = mSrIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < srIds.Length; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append("?");
                    // Each id is trimmed and must parse as an integer; otherwise Convert throws
                    // and the catch turns the whole call into a null result. Parameters are added
                    // in the same order as their markers, because OleDb binds them by position.
                    mCmd1.Parameters.Add("@SrId" + i, OleDbType.Integer).Value = Convert.ToInt32(srIds[i].Trim());
                }
                sb.Append(")");
                // An empty mModule applies no module filter; the module parameter is added after
                // the id parameters because its marker follows the IN list.
                if (mModule != "")
                {
                    sb.Append(" and ModuleID=?");

                    mCmd1.Parameters.Add("@ModuleID", OleDbType.VarChar);
                    mCmd1.Parameters["@ModuleID"].Value = mModule;
                }
                sb.Append(" order by ModuleID");
                mCmd1.CommandText = sb.ToString();

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Lists employees whose EmpWebPersonalize row has non-null MenuIds, joined to EmpInfo for
        /// code and name, sorted by Emp_t_Code. mFilterCondition is inserted as raw SQL between the
        /// join condition and the ORDER BY, so it must start with a connector such as " and ...";
        /// an empty string adds nothing. Returns null on failure.
        /// </summary>
        public DataTable GetPREmpReport(String mFilterCondition)
        {
            sb = new StringBuilder();
            dt = new DataTable();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select EmpInfo.Emp_Code, Emp_t_Code, Emp_Name, MenuIds");
                sb.Append(" from EmpWebPersonalize, EmpInfo where ");
                sb.Append(" EmpWebPersonalize.Emp_Code = EmpInfo.Emp_Code and MenuIds is not null ");
                sb.Append(mFilterCondition);
                sb.Append(" Order by Emp_t_Code");
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Sets up the caller's SqlDataSource to list document categories by name, using objDB's
        /// provider name and the mProvider connection string, then passes it to
        /// objDB.GetSqlDataSource. This method has no catch, so errors reach the caller.
        /// </summary>
        public void FillDocCategory(ref SqlDataSource mSqlDataSource1)
        {
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.SelectCommand = "Select DocCategoryId, DocCategoryName from DocCategoryMast order by DocCategoryName";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Inserts a new category when DocCategoryId is 0 and otherwise renames the category with
        /// that id. DocCategoryName and DocCategoryId must be set first. Errors are stored in the
        /// ex field instead of being thrown.
        /// </summary>
        public void SaveDocCategory()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                if (DocCategoryId == 0)
                {
                    sb.Append(" Insert into DocCategoryMast (DocCategoryName, ");
                    sb.Append(" DocCategoryId) Values (?, ?) ");

                    // The new id comes from DbCommon.GetMaxID on DocCategoryMast.DocCategoryId and
                    // is stored back into DocCategoryId. A later call on the same object therefore
                    // takes the update branch unless that value is 0.
                    DocCategoryId = DbCommon.GetMaxID("DocCategoryMast", "DocCategoryId", mProvider);
                }
                else
                {
                    sb.Append(" Update DocCategoryMast Set DocCategoryName=?");
                    sb.Append(" Where DocCategoryId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // Both statements take the name first and the id second, so this one parameter
                // list, built in that order, serves both insert and update.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DocCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DocCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@DocCategoryName"].Value = DocCategoryName;
                mCmd1.Parameters["@DocCategoryId"].Value = DocCategoryId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception excep)
            {
                ex = excep;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes each comma-separated category id in mIDs, but stops at the first id that a
        /// CompPolicyDocs row still uses and returns false with a message in returnMsg. Ids before
        /// the blocked one are already deleted when it returns. True means every listed id was
        /// deleted, or the list held no ids.
        /// </summary>
        public bool DeleteDocCategory(String mIDs, ref String returnMsg)
        {
            DbDataReader ValSetReader;
            String[] pIDs;
            Boolean AllowDelete = false;
            String[] delimiters = { "," };

            try
            {
                sb = new StringBuilder();
                pIDs = mIDs.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                SpineGlobal.GetCommand(ref mCmd1);

                foreach (string ID in pIDs)
                {
                    // A row from this lookup means a policy document still refers to the category,
                    // which blocks the delete.
                    mCmd1.CommandText = " Select DocCategoryId from CompPolicyDocs Where DocCategoryId=? ";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@DocCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@DocCategoryId"].Value = Convert.ToInt32(ID);
                    ValSetReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (!(ValSetReader.HasRows))
                    {
                        AllowDelete = true;
                    }
                    // The reader is closed before the same command is reused for the delete.
                    ValSetReader.Close();

                    if (AllowDelete)
                    {
                        mCmd1.CommandText = " Delete from DocCategoryMast Where DocCategoryId =? ";
                        // The delete reuses the @DocCategoryId parameter set for the lookup, so it
                        // removes exactly the id just checked. Resetting AllowDelete makes the
                        // next id depend only on its own lookup.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        AllowDelete = false;
                    }
                    else
                    {
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                        return false;
                    }
                }
                return true;
            }
            catch (Exception excep)
            {
                // A non-numeric id or a database error ends here with a generic message. Deletes
                // already run in earlier iterations stay in effect.
                returnMsg = "Can not delete data.";
                return false;
            }
            finally
            {
            }
        }


        #region web role management

        /// <summary>
        /// Comma-separated role ids that UpdateRoleManage writes to empinfo.WebUserGroupIds; null
        /// stores a database NULL.
        /// </summary>
        public String WebUserGroupIds { get; set; }

        /// <summary>
        /// Lists employees with checker 'Y', with their join date, role ids and web flag, sorted by
        /// emp_t_code; returns null on failure. mStatus "1" keeps those who joined by today and
        /// resign today or later, "2" those who resigned by today, "3" those with EmpStatus 'A',
        /// and any other value adds no status filter. Further filters come from mFilter, a
        /// join-date range and required role ids.
        /// </summary>
        public DataSet ManagerRoleList(String mFilter, String mRoleFilter, string mStatus="",string pFromDt="",string pToDt="")
        {
            try
            {
                DataSet ds;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                ds = new DataSet();

                sb.Append(" SELECT emp_code, emp_t_code, emp_name, do_join, ");
                sb.Append(" webusergroupids, webflag FROM empinfo ");
                sb.Append(" WHERE empinfo.checker='Y' ");
                mCmd1.Parameters.Clear();
                if(mStatus == "1")//current
                {
                    // Both markers receive today's date. They bind by position, so the second
                    // parameter fills the do_join marker whatever its name.
                    sb.Append(" and empinfo.Do_resign >= ? and empinfo.do_join <= ? ");
                    mCmd1.Parameters.Add("@Do_resign",OleDbType.DBDate).Value = DateTime.Today.Date;
                    mCmd1.Parameters.Add("@Do_Join",OleDbType.DBDate).Value = DateTime.Today.Date;
                }
                else if (mStatus == "2")//left
                {
                    sb.Append(" and empinfo.Do_resign <= ? ");
                    mCmd1.Parameters.Add("@Do_resign",OleDbType.DBDate).Value = DateTime.Today.Date;
                }
                else if (mStatus == "3")//All 
                {
                    sb.Append(" AND EmpInfo.EmpStatus='A' ");
                }
                // mFilter is appended as raw SQL and must begin with a connector such as " and".
                if (mFilter != "")
                {
                    sb.Append(mFilter);
                }
                // The join-date range applies only when both dates are given. The strings are
                // assigned directly to DBDate parameters, so they must be in a form the provider
                // can convert.
                if (pFromDt!=""&&pToDt!="")
                {
                    sb.Append(" and empinfo.do_join >= ? and empinfo.do_join <= ? ");
                    mCmd1.Parameters.Add("@do_join1",OleDbType.DBDate).Value =pFromDt;
                    mCmd1.Parameters.Add("@do_join2",OleDbType.DBDate).Value =pToDt;
                }

                if (mRoleFilter.Trim() != String.Empty)
                {
                    List<Int32> RoleIds = new List<Int32>();
                    // Every comma-separated part must parse as an integer. int.Parse accepts
                    // surrounding spaces, so "2, 5" works, but "2,,5" or a trailing comma throws
                    // and the method returns null.
                    RoleIds = mRoleFilter.Split(',').Select(int.Parse).ToList();

                    if (RoleIds != null)
                    {
                        if (RoleIds.Count > 0)
                        {
                            // The role tests are joined with AND, so an employee must hold every
                            // listed role. Wrapping the stored list in commas lets "%,5,%" find
                            // role 5 at any position without matching 15 or 51. For example,
                            // "3,15" becomes ",3,15,", which contains ",15," but not ",5,".
                            sb.Append(" AND (");

                            for (int i = 0; i < RoleIds.Count; i++)
                            {
                                if (i > 0)
                                {
                                    sb.Append(" AND ");
                                }

                                // The only difference between the branches is how the column is
                                // wrapped in commas: + for Access, concat() for MySQL and || for
                                // PostgreSQL.
                                switch (SpineGlobal.GDatabaseType)
                                {
                                    case (int) WebConnection.SpineGlobal.DatabaseType.MsAccess:
                                        sb.Append(" ','+webusergroupids+',' LIKE '%,");
                                        sb.Append(RoleIds[i]);
                                        sb.Append(",%' ");
                                        break;

                                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                                        sb.Append(" concat(',' , webusergroupids , ',' ) LIKE '%,");
                                        sb.Append(RoleIds[i]);
                                        sb.Append(",%' ");
                                        break;

                                    case (int)WebConnection.SpineGlobal.DatabaseType.PgSql:
                                        sb.Append(" ','||webusergroupids||',' LIKE '%,");
                                        sb.Append(RoleIds[i]);
                                        sb.Append(",%' ");
                                        break;
                                }
                            }

                            sb.Append(") ");
                        }
                    }
                }

                sb.Append(" ORDER BY emp_t_code ");

                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception excep)
            {
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// returns count of active employee per role having status of data entry
        /// </summary>
        /// <returns></returns>
        public DataTable GetAssignedRoleCount(String mStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                DataTable mdt = new DataTable();

                // Counts WebUserGroupIdList rows per WebUserGroupId for employees matching the
                // status filter. WHERE 1=1 lets each optional condition start with "and".
                sb.Append(" SELECT  WebUserGroupId , Count(WebUserGroupId) AS AssignedCount  ");
                sb.Append(" FROM WebUserGroupIdList  ");
                sb.Append(" INNER JOIN Empinfo on Empinfo.emp_code=WebUserGroupIdList.emp_code ");
                sb.Append(" WHERE 1=1 ");
                //For Current Employee
                if (mStatus == "1")
                {
                    // mStatus "1" counts current employees (joined by today, resigning today or
                    // later) and "2" counts those who resigned by today; any other value counts
                    // everyone. Both parameters hold today's date, so the order of their names
                    // makes no difference to the result.
                    sb.Append(" and empinfo.Do_resign >= ? and empinfo.do_join <= ? ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Do_Join",OleDbType.DBDate).Value =DateTime.Today.Date;
                    mCmd1.Parameters.Add("@Do_resign",OleDbType.DBDate).Value =DateTime.Today.Date;
                }
                //For Left Employee
                else if (mStatus == "2")
                {
                    sb.Append(" and empinfo.Do_resign <= ? ");
                    mCmd1.Parameters.Add("@Do_resign",OleDbType.DBDate).Value =DateTime.Today.Date;
                }
                sb.Append(" GROUP BY  WebUserGroupId ");

                mCmd1.CommandText = sb.ToString();

                // Returns null if building or running the query fails.
                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));


            }
            catch (Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// Writes WebFlag and WebUserGroupIds to the empinfo row of EmpCode, so callers set all
        /// three properties first. Errors are stored in ex.
        /// </summary>
        public void UpdateRoleManage()
        {
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Update empinfo Set WebFlag=?,WebUserGroupIds=? ");
                sb.Append("Where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@webflag", OleDbType.Integer);
                mCmd1.Parameters["@webflag"].Value = WebFlag;
                mCmd1.Parameters.Add("@WebUserGroupIds", OleDbType.VarChar);
                // A null WebUserGroupIds is sent as DBNull, which sets the column to NULL.
                mCmd1.Parameters["@WebUserGroupIds"].IsNullable = true;
                if (WebUserGroupIds == null)
                {
                    mCmd1.Parameters["@WebUserGroupIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@WebUserGroupIds"].Value = WebUserGroupIds;
                }
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = EmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Returns true when at least one employee in the checked set is named as an HR onboarding
        /// contact in EmpInfo_Onboard.HR_Onboard_EmpCode. On any error it also returns true and
        /// fills strErr, so a failed check counts as "assigned" and callers do not go ahead.
        /// </summary>
        public bool isHROnboardEmpAssigned(ref string strErr,bool forCopy=false, string strFilterCondi="")
        {
            bool IsHREmpAssigned = false;
            try
            {
                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);

                mCmd1.Parameters.Clear();

                sb.Append(" select distinct empinfo.emp_code ");
                sb.Append(" from empinfo Inner Join EmpInfo_Onboard ");
                sb.Append(" on empinfo.emp_code = EmpInfo_Onboard.HR_Onboard_EmpCode ");
                sb.Append(" where 1=1 ");

                // With forCopy false, only the EmpCode property is checked. With forCopy true,
                // strFilterCondi is appended as raw SQL and must start with " and"; an empty
                // string checks every employee.
                if (forCopy == false)
                {
                    sb.Append(" and empinfo.emp_code=? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = EmpCode;
                }
                else
                {
                    sb.Append(strFilterCondi);
                }
                mCmd1.CommandText = sb.ToString();

                DataTable dt = new DataTable();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // The shared builder and parameter list are emptied after the query, so the next
                // use of sb or mCmd1 starts from nothing.
                sb.Clear();
                mCmd1.Parameters.Clear();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        IsHREmpAssigned = true;
                    }
                }
            }
            catch (Exception ex)
            {
                IsHREmpAssigned = true;
                strErr = "Something went wrong!";
            }
            return IsHREmpAssigned;
        }

        #region publishatt

        /// <summary>
        /// Summarises attendance by month: one row per mnth_year and webflag with its count of
        /// emp_code rows, newest month first. The publish and unpublish columns are returned as
        /// empty strings, adding those two columns to the result. Returns null on failure.
        /// </summary>
        public DataSet FillPublish()
        {
            DataSet dsLoc = null;
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("select mnth_year,webflag,count(emp_code) as count, ");
                sb.Append("'' as publish,'' as unpublish ");
                sb.Append("from atten ");
                sb.Append("group by mnth_year,webflag ");
                sb.Append("order by mnth_year desc ");

                mCmd1.CommandText = sb.ToString();
                dsLoc = new DataSet();
                dsLoc = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return dsLoc;
            }
            catch (Exception ex)
            {
                dsLoc = null;
                return null;
            }
        }

        /// <summary>
        /// Sets webflag on every atten row of the given mnth and year values. Errors are stored in
        /// ex.
        /// </summary>
        public void UpdateAtten(int mWebFlag, int mMnth, int mYear)
        {
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Update atten set webflag=? ");
                sb.Append("Where mnth=? and year=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@webflag", OleDbType.Integer);
                mCmd1.Parameters["@webflag"].Value = mWebFlag;
                mCmd1.Parameters.Add("@mnth", OleDbType.Integer);
                mCmd1.Parameters["@mnth"].Value = mMnth;
                mCmd1.Parameters.Add("@year", OleDbType.Integer);
                mCmd1.Parameters["@year"].Value = mYear;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
            }
        }

        public void PublishEmp(ref SqlDataSource mSqlDataSource1, String mMnthYr, int mWebflag, string mFilter)
        {
            sb = new StringBuilder();
            try
            {
                sb.Append("select atten.emp_code,empinfo.emp_t_code,empinfo.emp_name, ");
                sb.Append("atten.gr_code,atten.br_code,atten.dept,atten.mnth_year ");
                sb.Append("from atten left join empinfo ");
                sb.Append("on atten.emp_code=empinfo.emp_code ");
                List<Parameter> mnthYrParams = new List<Parameter>();
                String[] mnthYrs = mMnthYr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                sb.Append("where atten.mnth_year in (");
                for (int i = 0; i < mnthYrs.Length; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append("?");
                    // Each entry is stripped of spaces and single quotes, so " '42' " becomes 42.
                    // An entry that is still not numeric throws before SelectParameters is
                    // touched, which leaves the data source as it was.
                    int mnthYrValue = Convert.ToInt32(mnthYrs[i].Trim().Trim('\'').Trim());
                    mnthYrParams.Add(new Parameter("@mnth_year" + i, TypeCode.Int32, mnthYrValue.ToString()));
                }
                sb.Append(") ");
                sb.Append("and atten.webflag=? ");
                // mFilter goes between the webflag test and "order by" with nothing in between, so
                // it must start with " and" and end with a space, e.g. " and atten.br_code=3 ".
                if (mFilter != "")
                {
                    sb.Append(mFilter);
                }
                sb.Append("order by empinfo.emp_t_code ");

                Parameter para;
                para = new Parameter("@webflag", TypeCode.Int32, mWebflag.ToString());
                mSqlDataSource1.SelectParameters.Clear();
                foreach (Parameter mnthYrParam in mnthYrParams)
                {
                    mSqlDataSource1.SelectParameters.Add(mnthYrParam);
                }
                // @webflag is added last because its marker comes after the month list in the SQL.
                mSqlDataSource1.SelectParameters.Add(para);

                mSqlDataSource1.SelectCommand = sb.ToString();

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
            }
        }
        #endregion

        #region email/password
        /// <summary>
        /// Saved to empinfo.email by UpdateEmailPassword.
        /// </summary>
        public String email { get; set; }
        /// <summary>
        /// Saved to empinfo.password on every UpdateEmailPassword call.
        /// </summary>
        public String password { get; set; }
        /// <summary>
        /// Greeting to be displayed on home page
        /// </summary>
        public String empgreet { get; set; }
        /// <summary>
        /// Saved to empinfo.nickname by UpdateEmailPassword.
        /// </summary>
        public String nickname { get; set; }
        /// <summary>
        /// Employees calendar setting for converting OD date to Leave account
        /// B(before) - OD date will be converted to leave account of last month
        /// A(After)  - OD date will be converted to leave account of next month
        /// </summary>
        public String empcalendar { get; set; }
        /// <summary>
        /// Employees setting for attendance marking through mobile OR WEB
        /// 'B'-mobile+web, 'M'-mobile, 'W'-web
        /// </summary>
        public String markwebatten { get; set; }
        /// <summary>
        /// Saved to empinfo.sysusername by UpdateEmailPassword.
        /// </summary>
        public String sysusername { get; set; }
        /// <summary>
        /// Written to empinfo.webpass only when UpdateEmailPassword is called with updatepass true.
        /// </summary>
        public String webpass { get; set; }
        /// <summary>
        /// When null, UpdateEmailPassword leaves EmpUserLogin.LocId unchanged.
        /// </summary>
        public Int32? LocId { get; set; }
        /// <summary>
        ///  0 - Shift Forward
        ///  1 - General Shift
        /// </summary>
        public Byte assignautoshift { get; set; }
        /// <summary>
        /// Saved to EmpUserLogin.LeaveSandGrace on every UpdateEmailPassword call.
        /// </summary>
        public Int32 LeaveSandGrace { get; set; }

        /// <summary>
        /// Sent as a TinyInt to EmpUserLogin.MobiFlag, so the value must fit that type.
        /// </summary>
        public Int32 MobiFlag { get; set; }
        /// <summary>
        /// Sent as a TinyInt to EmpUserLogin.IsMobileMarkInOut, so the value must fit that type.
        /// </summary>
        public Int32 IsMobileMarkInOut { get; set; }

        /// <summary>
        /// Saves the login and personal settings of the EmpCode employee in up to four statements,
        /// in this order: the empinfo columns, a reset of UserPassCnt.userCount for some web flags,
        /// LocId when it is set, and the EmpUserLogin shift, grace and mobile settings. A failure
        /// in the first, third or fourth statement stops the ones after it and stores the exception
        /// in ex.
        /// </summary>
        public void UpdateEmailPassword(bool updatepass)
        {
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Update Empinfo Set webflag=?,email=?,password=?");
                // The webpass marker sits between password and empgreet, and its parameter is
                // added at the same point below. This keeps positional binding aligned whether or
                // not updatepass is set.
                if (updatepass)
                    sb.Append(",webpass=? ");
                sb.Append(",empgreet=?,nickname=?,empcalendar=?,markwebatten=?,sysusername=? ");
                sb.Append("Where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@webflag", OleDbType.Integer);
                mCmd1.Parameters["@webflag"].Value = WebFlag;
                mCmd1.Parameters.Add("@email", OleDbType.VarChar);
                mCmd1.Parameters["@email"].Value = email;
                mCmd1.Parameters.Add("@password", OleDbType.VarWChar);
                mCmd1.Parameters["@password"].Value = password;
                if (updatepass)
                {
                    mCmd1.Parameters.Add("@webpass", OleDbType.VarWChar);
                    mCmd1.Parameters["@webpass"].Value = webpass;
                }
                mCmd1.Parameters.Add("@empgreet", OleDbType.VarChar);
                mCmd1.Parameters["@empgreet"].Value = empgreet;
                mCmd1.Parameters.Add("@nickname", OleDbType.VarChar);
                mCmd1.Parameters["@nickname"].Value = nickname;
                mCmd1.Parameters.Add("@empcalendar", OleDbType.VarChar);
                mCmd1.Parameters["@empcalendar"].Value = empcalendar;
                mCmd1.Parameters.Add("@markwebatten", OleDbType.VarChar);
                mCmd1.Parameters["@markwebatten"].Value = markwebatten;
                mCmd1.Parameters.Add("@sysusername", OleDbType.VarChar);
                mCmd1.Parameters["@sysusername"].Value = sysusername;
                mCmd1.Parameters.Add("@emp_code", OleDbType.VarChar);
                mCmd1.Parameters["@emp_code"].Value = EmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // A web flag other than 0 or 2 resets the user's count in UserPassCnt to 0. Errors
                // from this reset are ignored, so the remaining updates still run.
                if (WebFlag != 0 && WebFlag != 2)
                {
                    try
                    {
                        mCmd1.CommandText = "Update UserPassCnt set userCount=0 Where emp_code=?";
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters["@emp_code"].Value = EmpCode;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch
                    {

                    }
                }

                // LocId is written only when it has a value, so a null property keeps the stored
                // location.
                if (LocId != null)
                {
                    mCmd1.CommandText = "UPDATE EmpUserLogin SET LocId = ?  WHERE emp_code = ?";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@LocId", OleDbType.Integer).Value = LocId;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                //assignautoshift
                mCmd1.CommandText = "UPDATE EmpUserLogin SET AssignAutoShift=? , LeaveSandGrace = ?, MobiFlag=?, IsMobileMarkInOut=? WHERE emp_code = ?";
                // This statement runs on every successful call, writing assignautoshift (0 shift
                // forward, 1 general shift), LeaveSandGrace, MobiFlag and IsMobileMarkInOut in the
                // order of their markers.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AssignAutoShift", OleDbType.TinyInt).Value = assignautoshift;
                mCmd1.Parameters.Add("@LeaveSandGrace", OleDbType.Integer).Value = LeaveSandGrace;
                mCmd1.Parameters.Add("@MobiFlag", OleDbType.TinyInt).Value = MobiFlag;
                mCmd1.Parameters.Add("@IsMobileMarkInOut", OleDbType.TinyInt).Value = IsMobileMarkInOut;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
            }
        }
        #endregion 
        /// <summary>
        /// Sets webflag on the atten rows of one employee for one mnth_year value. Unlike
        /// UpdateAtten, which matches the separate mnth and year columns, it matches on mnth_year.
        /// Errors are stored in ex.
        /// </summary>
        public void UpdateAttenEmployeeWise(int mWebFlag, int mMnthYear, int mEmpcode)
        {
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Update atten set webflag=? ");
                sb.Append("Where mnth_year=? and emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@webflag", OleDbType.Integer);
                mCmd1.Parameters["@webflag"].Value = mWebFlag;
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer);
                mCmd1.Parameters["@mnth_year"].Value = mMnthYear;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpcode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns each distinct mnth_year with its year from atten, newest first, or null on
        /// failure. It uses a fixed query string instead of the shared builder.
        /// </summary>
        public DataSet GetMontYear()
        {
            DataSet CodeReader = null;
            string sqlQry = "";
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sqlQry = "select distinct mnth_year,year from atten order by mnth_year desc";

                mCmd1.CommandText = sqlQry;
                CodeReader = new DataSet();
                CodeReader = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return CodeReader;
            }
            catch (Exception ex)
            {
                CodeReader = null;
                return null;
            }
        }

        /// <summary>
        /// Records an approver's decision on the expenses row with sr_no mSrNo, for the made amount
        /// (mProposedType "Made") or the declared amount ("Declared"). "Partial" puts mAmount into
        /// the approved column (amt or decamt) and zeroes the web column; "Reject" puts mAmount
        /// into the web column and zeroes the approved one; "Accept" sets only the approved column.
        /// Partial and Reject also append the original amount to nar. Returns false with ex set on
        /// failure.
        /// </summary>
        public bool UpdateWebPerksAmt(int mSrNo, String mProposedType, Double mAmount, double mOrgAmount, String mStatus, String mAppRemark, String pDocname)
        {
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("Update expenses set ");

                if (mStatus == "Partial")
                {
                    // The text is appended to nar with each database's concatenation: + for Access
                    // and SQL Server, concat() for MySQL, || for PostgreSQL. mOrgAmount is
                    // formatted into the literal by StringBuilder.Append using the current
                    // culture, so 1500.5 gives "nar + ' Org. Made Amt 1500.5'" with a '.' decimal
                    // separator.
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.MsAccess:
                        case (int)WebConnection.SpineGlobal.DatabaseType.MsSql:
                            if (mProposedType == "Made")
                            {
                                sb.Append(" webmadeamt = 0, nar = nar + ' Org. Made Amt ");
                                sb.Append(mOrgAmount);
                                sb.Append("', amt = ?, ApproverRemark= ?  ");
                            }
                            else if (mProposedType == "Declared")
                            {
                                sb.Append(" webdecamt = 0, nar = nar + ' Org. Dec Amt ");
                                sb.Append(mOrgAmount);
                                sb.Append("', decamt = ?, ApproverRemark= ?  ");
                            }
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                            if (mProposedType == "Made")
                            {
                                sb.Append(" webmadeamt = 0,");
                                sb.Append(" nar = concat( nar , ");
                                sb.Append("' Org. Made Amt ");
                                sb.Append(mOrgAmount);
                                sb.Append("'),");
                                sb.Append(" amt = ?, ApproverRemark= ?  ");
                            }
                            else if (mProposedType == "Declared")
                            {
                                sb.Append(" webdecamt = 0, ");
                                sb.Append(" nar = concat( nar , ");
                                sb.Append("' Org. Dec Amt ");
                                sb.Append(mOrgAmount);
                                sb.Append("'),");
                                sb.Append(" decamt = ?, ApproverRemark= ?  ");
                            }
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.PgSql:
                            if (mProposedType == "Made")
                            {
                                sb.Append(" webmadeamt = 0, nar = nar || ' Org. Made Amt ");
                                sb.Append(mOrgAmount);
                                sb.Append("', amt = ?, ApproverRemark= ?  ");
                            }
                            else if (mProposedType == "Declared")
                            {
                                sb.Append(" webdecamt = 0, nar = nar || ' Org. Dec Amt ");
                                sb.Append(mOrgAmount);
                                sb.Append("', decamt = ?, ApproverRemark= ? ");
                            }
                            break;
                    }
                    // A document name that is neither null nor empty also sets submitflag to 'Y'.
                    // The Reject branch never sets it.
                    if (pDocname != "" && pDocname != null)
                    {
                        sb.Append(" , submitflag='Y' ");
                    }
                }
                else if (mStatus == "Reject")
                {
                    if (mProposedType == "Made")
                    {
                        sb.Append(" webmadeamt = ?, amt = 0 , ApproverRemark= ? ");
                    }
                    else if (mProposedType == "Declared")
                    {
                        sb.Append(" webdecamt = ?, decamt = 0 , ApproverRemark= ? ");
                    }

                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.MsAccess:
                        case (int)WebConnection.SpineGlobal.DatabaseType.MsSql:
                            sb.Append(", nar = nar + ");
                            if (mProposedType == "Made")
                            {
                                sb.Append("' Org. Made Amt ");
                            }
                            else if (mProposedType == "Declared")
                            {
                                sb.Append("' Org. Dec Amt ");
                            }
                            sb.Append(mOrgAmount);
                            sb.Append("'");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                            sb.Append(", nar = concat( nar , ");
                            if (mProposedType == "Made")
                            {
                                sb.Append("' Org. Made Amt ");
                            }
                            else if (mProposedType == "Declared")
                            {
                                sb.Append("' Org. Dec Amt ");
                            }
                            sb.Append(mOrgAmount);
                            sb.Append("')");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.PgSql:
                            sb.Append(", nar = nar || ");
                            if (mProposedType == "Made")
                            {
                                sb.Append("' Org. Made Amt ");
                            }
                            else if (mProposedType == "Declared")
                            {
                                sb.Append("' Org. Dec Amt ");
                            }
                            sb.Append(mOrgAmount);
                            sb.Append("'");
                            break;
                    }
                }
                else if (mStatus == "Accept")
                {
                    if (mProposedType == "Made")
                    {
                        sb.Append(" amt = ? , ApproverRemark= ? ");
                    }
                    else if (mProposedType == "Declared")
                    {
                        sb.Append(" decamt = ?, ApproverRemark= ?  ");
                    }
                    if (pDocname != "" && pDocname != null)
                    {
                        sb.Append(" , submitflag='Y' ");
                    }
                }

                // For "Made" or "Declared", each status branch leaves exactly two markers before
                // this one, the amount and then the remark. That is why the three parameters below
                // are added in the order amount, remark, sr_no.
                sb.Append(" Where sr_no = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@amount", OleDbType.Double);
                mCmd1.Parameters["@amount"].Value = mAmount;
                mCmd1.Parameters.Add("@ApproverRemark", OleDbType.VarChar);
                mCmd1.Parameters["@ApproverRemark"].IsNullable = true;
                // A null, empty or blank remark is stored as NULL rather than as an empty string.
                if ((Convert.ToString(mAppRemark ?? "")).Trim() == String.Empty)
                {
                    mCmd1.Parameters["@ApproverRemark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ApproverRemark"].Value = mAppRemark;
                }
                mCmd1.Parameters.Add("@srno", OleDbType.Integer);
                mCmd1.Parameters["@srno"].Value = mSrNo;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception excep)
            {
                ex = excep;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Emails the EmpCode employee that their tax declaration request was given the status
        /// mStatus, with the employee's name and code placed before EmailText. Returns false
        /// without sending when EmailText is blank, true once SendEMail returns, and false with ex
        /// set on any failure, including a null EmailText.
        /// </summary>
        public bool SendWebPerksAmtRejectEmail(String EmailText, String mStatus)
        {
            try
            {
                if (EmailText.Trim() != "")
                {
                    String mRefDescription1 = "";
                    String mEmpTCode = "";
                    String mEmailSubject = "";
                    String mCompanyName = "";
                    String pUrl = "";
                    String mAdminEmail = "";
                    String mEmpEmail = "";
                    String mEmpName = "";
                    String mEmailbody = "";

                    // A new Page is created only to read the CompanyName session value.
                    Page objPage = new System.Web.UI.Page();

                    // The sender address and mail URL come from the web user setup; the recipient
                    // address, name and code come from the EmpInfo record of EmpCode.
                    PayslipUserSetUp objPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                    objPayslipUserSetUp.GetOtherWebUserSetup();

                    EmpInfo objEmpInfo = new EmpInfo(mProvider);
                    objEmpInfo.CallFill_EmpInfo(EmpCode);
                    mEmpEmail = objEmpInfo.EmailAdd;
                    mEmpName = objEmpInfo.EmpName;
                    mEmpTCode = objEmpInfo.EmpTCode;

                    mEmailSubject = "Tax Declaration";

                    mCompanyName = Convert.ToString(objPage.Session["CompanyName"]);
                    pUrl = objPayslipUserSetUp.MailUrl;
                    mAdminEmail = objPayslipUserSetUp.AdminEmailAdd;
                    // With name "A", code "E1" and status "Rejected", the text starts "Employee :
                    // A - E1<br/> Your Application for below request has been Rejected<br/> ",
                    // followed by the original EmailText.
                    EmailText = EmailText.Insert(0, "Employee : " + mEmpName + " - " + mEmpTCode + "<br/> Your Application for below request has been " + mStatus + "<br/> ");

                    mRefDescription1 = EmailText;
                    // The template named FinalApp_Status receives the subject, the combined text,
                    // the mail URL and the company name, and the HTML it returns becomes the body
                    // sent from the admin address to the employee.
                    mEmailbody = GlobalFunctions.GetEmailTemplate(mEmailSubject, "", mRefDescription1, pUrl, "", "", mCompanyName, "FinalApp_Status");
                    GlobalFunctions.SendEMail(mAdminEmail, mEmpEmail, mEmailSubject, mEmailbody, true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception excep)
            {
                ex = excep;
                return false;
            }
        }
    }
}
