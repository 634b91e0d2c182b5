/*
 * Data access for teams (TeamMast) and their membership rows (TeamTrans), joined to employee data
 * in empinfo and DesigMaster. Callers set the public properties (TeamId, TeamName, Emp_code, the
 * Import flags and so on) and then call a method. The method builds SQL with positional ?
 * placeholders in a StringBuilder, binds parameters in placeholder order and runs it through the
 * objDB database object. Several methods write results back into those same properties; for
 * example, SaveTeamMast assigns a new TeamId. Grid methods configure a SqlDataSource instead of
 * returning rows, and SaveTeamTrans wraps a whole batch in one transaction. Errors are caught and
 * kept in the public ex field, and methods return false, null or 0, or leave outputs unchanged,
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;

using System.Text;
using System.Data.OleDb;

using System.Data.Common;
using OleDbType = System.Data.OleDb.OleDbType;
using OleDbDataReader = System.Data.OleDb.OleDbDataReader;
using OleDbCommand = System.Data.OleDb.OleDbCommand;
using OleDbConnection = System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = System.Data.OleDb.OleDbDataAdapter;

using Microsoft.VisualBasic;
using System.Web.UI.HtmlControls;
using WebConnection;
using System.Web.Security;
using System.Data.Sql;
namespace HRLeave
{
    public class TeamMastTrans
    {
        /// <summary>
        /// Command refilled by SpineGlobal.GetCommand at the start of most methods; its CommandText
        /// and Parameters are handed to objDB rather than executed directly. OleDb ? placeholders
        /// are positional, so the order in which parameters are added must match the order of ? in
        /// the text.
        /// </summary>
        private OleDbCommand mCmd1;
        private OleDbConnection mCon;
        /// <summary>
        /// Shared builder that most methods replace with a new instance; FillTeamMastGrid, the two
        /// other grid methods and the three count/lookup methods at the end declare a local sb
        /// instead and leave this one untouched.
        /// </summary>
        private StringBuilder sb;
        private string mProvider;
        /// <summary>
        /// Database object chosen by the factory from the provider string; every statement in this
        /// class runs through it, including the transaction in SaveTeamTrans.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB;
        /// <summary>
        /// Holds the last exception caught by a method; only the constructor sets it to null, so a
        /// non-null value may come from an earlier call. GetTotalTeamMembersCount and
        /// GetEmpCodeForUpdate catch errors without setting it.
        /// </summary>
        public Exception ex;

        private int mTeamId;
        private string mTeamName;
        private string mTeamDesc;
        private int mTeamMinPresentCount;
        /// <summary>
        /// CheckUniqueTeamName stores here the id of the team that already uses the checked name,
        /// readable through ImportTeamId.
        /// </summary>
        private int mImpTeamId;
        /// <summary>
        /// The three import flags are inserted as given by SaveTeamTransForImport into
        /// IsDefaultMember, Team_IsSupervisor and IsPublic; the counting queries below compare
        /// those columns with 1.
        /// </summary>
        private int mImpIsDefault;
        private int mImpIsSupervisor;
        private int mImpIsPublic;
        private int mTeamTransId;
        private int mEmp_code;
        private bool mIsPublic;
        /// <summary>
        /// The provider string is used three ways: to pick the database implementation through the
        /// factory, as the SqlDataSource connection string in the grid methods, and as the argument
        /// to DbCommon.GetMaxID. TeamId starts at 0, so SaveTeamMast inserts until a TeamId is set.
        /// </summary>
        public TeamMastTrans(string mProvider)
        {
            mCmd1 = null;
            mCon = null;
            sb = null;
            this.mProvider = "";
            ex = null;
            mTeamId = 0;
            mTeamName = "";
            mTeamDesc = "";
            mTeamMinPresentCount = 0;
            mImpTeamId = 0;
            mTeamTransId = 0;
            mEmp_code = 0;
            mIsPublic = true;
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);

        }
        public int TeamId { get => mTeamId; set => mTeamId = value; }
        public string TeamName { get => mTeamName; set => mTeamName = value; }
        public string TeamDesc { get => mTeamDesc; set => mTeamDesc = value; }
        public int TeamMinPresentCount { get => mTeamMinPresentCount; set => mTeamMinPresentCount = value; }
        public int ImportTeamId { get => mImpTeamId; set => mImpTeamId = value; }
        public int ImportIsDefault { get => mImpIsDefault; set => mImpIsDefault = value; }
        public int ImportIsSupervisor { get => mImpIsSupervisor; set => mImpIsSupervisor = value; }
        public int ImportIsPublic { get => mImpIsPublic; set => mImpIsPublic = value; }
        public int TeamTransId { get => mTeamTransId; set => mTeamTransId = value; }
        public int Emp_code { get => mEmp_code; set => mEmp_code = value; }
        public bool IsPublic { get => mIsPublic; set => mIsPublic = value; }

        /// <summary>
        /// Fills the Team grid.
        /// </summary>
        /// <param name="mSqlDataSource">M SQL data source.</param>
        /// <param name="AddEmptyValue">if set to <c>true</c> [add empty value].</param>
        public void FillTeamMastGrid(ref SqlDataSource mSqlDataSource, bool AddEmptyValue = false)
        {

            // Points the SqlDataSource at a list of every team ordered by TeamId. With
            // AddEmptyValue a row with TeamId 0, a blank name and a null description is unioned
            // in; ORDER BY 1 sorts on TeamId, so that row lands ahead of any positive id.
            try
            {
                StringBuilder sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSqlServer:
                        if (AddEmptyValue)
                        {
                            sb.Append(" SELECT 0 TeamId,'' TeamName,NULL TeamDesc ");
                            sb.Append(" UNION ALL ");
                        }
                        sb.Append(" SELECT TeamId,TeamName,TeamDesc from TeamMast ");
                        sb.Append(" Order by 1 ");
                        break;
                    // Oracle needs FROM DUAL for a SELECT of constants; that is the only
                    // difference from the Access and SQL Server branch.
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        if (AddEmptyValue)
                        {
                            sb.Append(" SELECT 0 TeamId,'' TeamName,NULL TeamDesc FROM DUAL ");
                            sb.Append(" UNION ALL ");
                        }
                        sb.Append(" SELECT TeamId,TeamName,TeamDesc from TeamMast ");
                        sb.Append(" Order by 1 ");
                        break;
                }

                // The provider name comes from objDB, while the connection string is the raw
                // provider string passed to the constructor.
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);

            }
            catch (Exception exc)
            {
                // Failures are kept in ex, and the data source may be left with only some of its
                // settings applied.
                ex = exc;
            }
        }

        /// <summary>
        /// Fills the Team values.
        /// </summary>
        public void FillTeamMastValues()
        {
            DbDataReader mDataReader = null;
            // Loads the name, description and minimum present count of the team whose id is in
            // TeamId into the matching properties. If no row matches, those properties keep their
            // previous values.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1); ;

                sb = new StringBuilder();
                sb.Append(" select TeamId,TeamName,TeamDesc, TeamMinPresentCount from TeamMast ");
                sb.Append(" where TeamId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = TeamId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDataReader.HasRows)
                {
                    if (mDataReader.Read())
                    {
                        // Concatenating "" turns a DBNull column into an empty string before
                        // conversion.
                        TeamName = Convert.ToString(mDataReader["TeamName"] + "");
                        TeamDesc = Convert.ToString(mDataReader["TeamDesc"] + "");
                        // Conversion.Val reads the leading number of the text, so an empty or null
                        // column gives 0 instead of throwing.
                        TeamMinPresentCount = Convert.ToInt32(Conversion.Val(mDataReader["TeamMinPresentCount"].ToString()));
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {
                if (!mDataReader.IsClosed)
                    mDataReader.Close();
            }
        }

        /// <summary>
        /// Saves the Team.
        /// </summary>
        public bool SaveTeamMast()
        {

            // Inserts when TeamId is 0 and otherwise updates the row with that id. The insert
            // lists TeamId last, so both statements take the same four parameters in the same
            // order: name, description, minimum count, id. Returns true on success; on failure the
            // exception is in ex.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                if (TeamId == 0)
                {
                    sb.Append(" INSERT INTO  TeamMast ");
                    sb.Append(" (TeamName, TeamDesc, TeamMinPresentCount, TeamId) ");
                    sb.Append(" VALUES( ?, ?, ?, ? ) ");
                    // The id from DbCommon.GetMaxID is written to TeamId before binding, so after
                    // a successful insert the object refers to the new row and a later call takes
                    // the update branch.
                    TeamId = DbCommon.GetMaxID("TeamMast", "TeamId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE TeamMast   SET TeamName = ?, TeamDesc = ?, ");
                    sb.Append(" TeamMinPresentCount= ? ");
                    sb.Append(" WHERE TeamId =?");
                }

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TeamName", OleDbType.VarChar).Value = TeamName;
                mCmd1.Parameters.Add("@TeamDesc", OleDbType.VarChar).Value = TeamDesc;
                mCmd1.Parameters.Add("@TeamMinPresentCount", OleDbType.Integer).Value = TeamMinPresentCount;
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = TeamId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Deletes the Team.
        /// </summary>
        /// <param name="ErrorMsg">The error MSG.</param>
        public bool DeleteTeamMast(ref string ErrorMsg)
        {

            // Deletes the team row for TeamId; TeamTrans rows are not touched here, and
            // IsTeamTransEntryExists reports whether any still reference the team. On failure the
            // exception message is also copied to ErrorMsg.
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Delete from TeamMast Where TeamId = ? ";
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = TeamId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ErrorMsg = exc.Message;
                ex = exc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Determines whether [is team trans entry exists].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is team trans entry exists]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTeamTransEntryExists()
        {
            DbDataReader mDataReader = null;
            try
            {
                // True when at least one TeamTrans row carries TeamId. A failed query also returns
                // false, so ex is needed to tell an empty team from an error.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select * from TeamTrans ");
                sb.Append(" where TeamId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = TeamId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDataReader.HasRows)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {
                if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }

        /// <summary>
        /// Checks the name of the unique team.
        /// </summary>
        /// <param name="pTeamName">Name of the p team.</param>
        /// <param name="pTeamId">The p team identifier.</param>
        public bool CheckUniqueTeamName(string pTeamName, int pTeamId)
        {
            DbDataReader mDataReader = null;
            try
            {
                // Returns true when a different team already has the trimmed name, meaning the
                // name is taken. Passing the team's own id excludes its row, so keeping a team's
                // current name passes. Example: team 5 named Sales gives false for ("Sales ", 5),
                // while ("Sales", 0) gives true and sets ImportTeamId to 5. Only the argument is
                // trimmed; stored names are compared as they are.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" select * from TeamMast ");
                sb.Append(" where TeamName = ? and TeamId <> ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@TeamName", OleDbType.VarChar).Value = pTeamName.Trim();
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = pTeamId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDataReader.HasRows)
                {
                    // Only the first matching row is read; its id goes to mImpTeamId.
                    mDataReader.Read();
                    mImpTeamId = Convert.ToInt32(mDataReader["TeamId"]);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {
                if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }


        /// <summary>
        /// Fills the Team trans grid.
        /// </summary>
        /// <param name="mSqlDataSource">M SQL data source.</param>
        /// <param name="pTeamId">The p team identifier.</param>
        public void FillTeamTransGrid(ref SqlDataSource mSqlDataSource,
                                               string pTeamId)
        {
            try
            {
                // Lists the members of team pTeamId with branch, designation and the three
                // membership flags, ordered by emp_t_code. The inner join drops TeamTrans rows
                // with no empinfo row, while the left join keeps employees without a designation,
                // whose design is then null.
                StringBuilder sb = new StringBuilder();
                sb.Append(" select TeamTransId,empinfo.emp_name, ");
                sb.Append(" empinfo.emp_t_code,empinfo.br_code as branch,DesigMaster.DesigName as design,empinfo.empStatus,TeamTrans.IsPublic, ");
                sb.Append(" TeamTrans.IsDefaultMember, TeamTrans.Team_IsSupervisor ");
                sb.Append(" from TeamTrans ");
                sb.Append(" inner join empinfo on empinfo.Emp_code = TeamTrans.Emp_code ");
                sb.Append(" left outer join DesigMaster on DesigMaster.DesigId = empinfo.DesigId ");
                sb.Append(" where TeamTrans.TeamId = ? ");
                sb.Append(" order by empinfo.emp_t_code ");
                // The SqlDataSource arrives by reference and may already carry parameters;
                // clearing first keeps a single @TeamId, declared as Int32 and converted from the
                // string pTeamId.
                mSqlDataSource.SelectParameters.Clear();
                mSqlDataSource.SelectParameters.Add("@TeamId", TypeCode.Int32, pTeamId);
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);

            }
            catch (Exception exc)
            {
                ex = exc;
            }
        }

        /// <summary>
        /// Fills the emp grid.
        /// </summary>
        /// <param name="mSqlDataSource">M SQL data source.</param>
        /// <param name="pFilter">The p filter.</param>
        /// <param name="pTeamId">The p team identifier.</param>
        /// <param name="IsNotAssignedEmp">if set to <c>true</c> [is not assigned emp].</param>
        public void FillEmpGridForTeamTrans(ref SqlDataSource mSqlDataSource, string pFilter, string pTeamId, bool IsNotAssignedEmp, string strEmpStatus)
        {

            // Lists employees with checker 'Y' who are candidates for a team. When
            // IsNotAssignedEmp is false, only members of pTeamId are excluded, so people in other
            // teams still appear. When it is true, anyone in any team is excluded and pTeamId is
            // ignored.
            try
            {
                mSqlDataSource.SelectParameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_name,empinfo.emp_code, ");
                sb.Append(" empinfo.emp_t_code,empinfo.br_code as branch,DesigMaster.DesigName as design ");
                sb.Append(" ,empinfo.empStatus ");
                sb.Append(" from empinfo left outer join DesigMaster on DesigMaster.DesigId = empinfo.DesigId ");
                sb.Append(" where empinfo.checker='Y' ");

                if (!IsNotAssignedEmp)
                {
                    // The @TeamId parameter is added only in this branch, matching the single ? it
                    // introduces; anything SetEmployeeStatus adds later comes after it in both
                    // text and parameter order.
                    sb.Append(" and empinfo.emp_code not in ( select emp_code from TeamTrans where TeamId = ? ) ");
                    mSqlDataSource.SelectParameters.Add("@TeamId", TypeCode.Int32, pTeamId);
                }
                else
                {
                    sb.Append(" and empinfo.emp_code not in ( select emp_code from TeamTrans ) ");
                }
                // pFilter is raw SQL text appended after the WHERE conditions, so it has to be
                // empty or start with a connector such as " and ".
                sb.Append(pFilter);
                // SetEmployeeStatus receives the builder and the data source before ORDER BY is
                // appended, so any condition it writes ends up in the WHERE part.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource, ref sb, strEmpStatus, "empinfo");
                sb.Append(" order by empinfo.emp_t_code ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            }
            catch (Exception exc)
            {
                ex = exc;
            }
        }

        /// <summary>
        /// Checks the active emp for import.
        /// </summary>
        /// <param name="Empcode">The empcode.</param>
        public bool CheckActiveEmpForImport(int Empcode)
        {
            DbDataReader mDataReader = null;
            try
            {
                // True when employee Empcode exists and today lies between do_join and do_resign,
                // both inclusive. Example: with do_join yesterday and do_resign today it returns
                // true; with do_resign yesterday it returns false. Errors also give false.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code from Empinfo ");
                sb.Append(" where Emp_code = ? and do_resign >= ? and do_join <= ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = Empcode;
                // Both date parameters are today; they bind in order to do_resign >= ? and then
                // do_join <= ?.
                mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDataReader.HasRows)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {
                if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }

        /// <summary>
        /// Determines whether [is team member entry exists for import].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is team member entry exists for import]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTeamMemberEntryExistsForImport()
        {
            DbDataReader mDataReader = null;
            try
            {
                // True when the employee in Emp_code already has a row in team TeamId.
                // SaveTeamTransForImport does not check for an existing pair itself.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1); ;

                sb = new StringBuilder();
                sb.Append(" select * from TeamTrans ");
                sb.Append(" where TeamId = ? and Emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = TeamId;
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = Emp_code;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDataReader.HasRows)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {
                if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }

        /// <summary>
        /// Saves the team trans for import.
        /// </summary>
        public bool SaveTeamTransForImport()
        {

            try
            {
                // Adds Emp_code to team TeamId using the three import flags. The first statement
                // clears IsDefaultMember on every TeamTrans row of that employee in all teams, so
                // afterwards the new row is the only one of theirs that can be the default. The
                // two statements run as separate calls rather than inside BeginTrans.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" UPDATE TeamTrans SET IsDefaultMember = 0 ");
                sb.Append(" WHERE Emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = Emp_code;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                sb = new StringBuilder();
                sb.Append(" INSERT INTO  TeamTrans  ");
                sb.Append(" (TeamId,Emp_code, IsPublic, IsDefaultMember, Team_IsSupervisor, TeamTransId ) ");
                sb.Append(" VALUES( ?, ?, ?, ? , ?, ?) ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = TeamId;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = Emp_code;
                mCmd1.Parameters.Add("@IsPublic", OleDbType.Integer).Value = Convert.ToInt32(mImpIsPublic);
                mCmd1.Parameters.Add("@IsDefaultMember", OleDbType.Integer).Value = Convert.ToInt32(mImpIsDefault);
                mCmd1.Parameters.Add("@Team_IsSupervisor", OleDbType.Integer).Value = Convert.ToInt32(mImpIsSupervisor);
                // The new id from DbCommon.GetMaxID is also kept in the TeamTransId property, so
                // DeleteTeamTrans can remove the inserted row afterwards.
                TeamTransId = DbCommon.GetMaxID("TeamTrans", "TeamTransId", mProvider);
                mCmd1.Parameters.Add("@TeamTransId", OleDbType.Integer).Value = TeamTransId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Saves the team members.
        /// </summary>
        /// <param name="Ids">The ids.</param>
        /// <param name="op">The op.</param>
        public bool SaveTeamTrans(string Ids, GridOperation op)
        {
            try
            {
                // Applies a batch of grid changes in one transaction: every statement goes through
                // ExecTrans, and any exception rolls all of them back and returns false. Ids is a
                // comma-separated list. For Add each entry is
                // emp_code-IsPublic-IsDefaultMember-Team_IsSupervisor, for Update the first part
                // is a TeamTransId instead, and for Delete each entry is a bare TeamTransId.
                // Example: Add with "12-1-1-0,15-0-0-1" inserts employees 12 and 15 into TeamId
                // with those flags.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                objDB.BeginTrans();

                // For Add and Update, the default flag is first cleared on all TeamTrans rows of
                // each listed employee in every team. This pass must run before the second one; in
                // reverse order it would wipe the IsDefaultMember value just written. Example:
                // employee 12, default in team 3 and added to team 7 with flag 1, ends up default
                // only in team 7. The single | evaluates both comparisons but gives the same
                // result as ||.
                if (op == GridOperation.Update | op == GridOperation.Add)
                {
                    // RemoveEmptyEntries drops blanks, so a trailing comma adds no row, and an
                    // empty Ids runs no statement and commits nothing.
                    string[] aRowIds = Ids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    sb.Append(" UPDATE TeamTrans SET IsDefaultMember = 0 ");
                    sb.Append(" WHERE Emp_code= ? ");
                    mCmd1.CommandText = sb.ToString();
                    for (int i = 0; i <= aRowIds.Length - 1; i++)
                    {
                        string[] aCols = aRowIds[i].Split(Convert.ToChar("-"));
                        mCmd1.Parameters.Clear();

                        // Update entries carry a TeamTransId, so the employee is looked up through
                        // GetEmpCodeForUpdate. It returns 0 when the row is missing, and the reset
                        // then targets Emp_code 0.
                        if (op == GridOperation.Update)
                            mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = GetEmpCodeForUpdate(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(aCols[0]));
                        else
                        {
                            // Add entries already carry the employee code, as text, in the first
                            // part.
                            mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = aCols[0];
                        }
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }

                }
                // The builder still holds the reset statement and must be emptied before the
                // second statement is built.
                sb.Clear();
                if (op == GridOperation.Add)
                {
                    sb.Append(" INSERT INTO  TeamTrans  ");
                    sb.Append(" (TeamId,Emp_code, IsPublic, IsDefaultMember, Team_IsSupervisor, TeamTransId ) ");
                    sb.Append(" VALUES( ?, ?, ?, ? , ?, ?) ");
                }
                else if (op == GridOperation.Update)
                {
                    sb.Append(" UPDATE TeamTrans SET IsPublic = ? , IsDefaultMember= ?, Team_IsSupervisor=? ");
                    sb.Append(" WHERE TeamTransId =? ");
                }
                else if (op == GridOperation.Delete)
                    sb.Append(" Delete from TeamTrans WHERE TeamTransId = ?  ");
                mCmd1.CommandText = sb.ToString();

                if (op == GridOperation.Add)
                {
                    string[] aRowIds = Ids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i <= aRowIds.Length - 1; i++)
                    {
                        string[] aCols = aRowIds[i].Split(Convert.ToChar("-"));
                        mCmd1.Parameters.Clear();

                        mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = TeamId;
                        mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = aCols[0];
                        mCmd1.Parameters.Add("@IsPublic", OleDbType.Integer).Value = Convert.ToInt32(aCols[1]);
                        mCmd1.Parameters.Add("@IsDefaultMember", OleDbType.Integer).Value = Convert.ToInt32(aCols[2]);
                        mCmd1.Parameters.Add("@Team_IsSupervisor", OleDbType.Integer).Value = Convert.ToInt32(aCols[3]);
                        // A new TeamTransId is fetched for each row and left in the TeamTransId
                        // property, so after the loop it holds the id given to the last row.
                        TeamTransId = DbCommon.GetMaxID("TeamTrans", "TeamTransId", mProvider);
                        mCmd1.Parameters.Add("@TeamTransId", OleDbType.Integer).Value = TeamTransId;

                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }

                else if (op == GridOperation.Update)
                {
                    string[] aRowIds = Ids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i <= aRowIds.Length - 1; i++)
                    {
                        string[] aCols = aRowIds[i].Split(Convert.ToChar("-"));
                        mCmd1.Parameters.Clear();

                        mCmd1.Parameters.Add("@IsPublic", OleDbType.Integer).Value = Convert.ToInt32(aCols[1]);
                        mCmd1.Parameters.Add("@IsDefaultMember", OleDbType.Integer).Value = Convert.ToInt32(aCols[2]);
                        mCmd1.Parameters.Add("@Team_IsSupervisor", OleDbType.Integer).Value = Convert.ToInt32(aCols[3]);
                        // Parameters follow placeholder order: the three flags, then the
                        // TeamTransId from the first part for the WHERE clause.
                        mCmd1.Parameters.Add("@TeamTransId", OleDbType.Integer).Value = aCols[0];

                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }

                else if (op == GridOperation.Delete)
                {
                    string[] aRowIds = Ids.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i <= aRowIds.Length - 1; i++)
                    {
                        mCmd1.Parameters.Clear();
                        // Delete entries are not split on '-', so each has to be just the
                        // TeamTransId.
                        mCmd1.Parameters.Add("@TeamTransId", OleDbType.Integer).Value = aRowIds[i];
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }



                objDB.CommitTrans(true);
                return true;
            }

            catch (Exception exc)
            {
                ex = exc;
                // The rollback also undoes the reset pass, so employees keep their previous
                // default flags when any row fails.
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Deletes the team trans.
        /// </summary>
        /// <param name="ErrorMsg">The error MSG.</param>
        public bool DeleteTeamTrans(ref string ErrorMsg)
        {

            try
            {
                // Removes the single membership row whose id is in TeamTransId; errors go to both
                // ErrorMsg and ex.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Delete from TeamTrans Where TeamTransId = ? ";
                mCmd1.Parameters.Add("@TeamTransId", OleDbType.Integer).Value = TeamTransId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                ErrorMsg = exc.Message;
                ex = exc;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Gets the team trans data.
        /// </summary>
        /// <param name="pTeamId">The p team identifier.</param>
        public DataView GetTeamTransData(int pTeamId)
        {
            // Returns the current members of team pTeamId, ordered by name, as the default view of
            // the first result table. Current means checker 'Y', do_join on or before today and
            // do_resign on or after today. TotalPlannedDays is always 0 in the result, and the
            // method returns null on error with the exception in ex.
            sb = new StringBuilder();
            DataView dv;
            DataSet ds = new DataSet();
            try
            {

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" select TeamTransId,TeamId,TeamTrans.emp_code,IsPublic ");
                sb.Append(" ,empinfo.emp_name,empinfo.emp_t_code,0 as TotalPlannedDays ");
                sb.Append(" ,empinfo.do_birth ");
                sb.Append(",Team_IsSupervisor, Photo ");
                sb.Append(" from TeamTrans ");
                sb.Append(" inner join empinfo on empinfo.emp_code=TeamTrans.Emp_code ");
                sb.Append(" where TeamId = ? And empinfo.checker='Y'  ");
                sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? ");
                sb.Append(" order by empinfo.emp_name ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameters follow placeholder order: team id, then today for do_resign, then
                // today for do_join.
                mCmd1.Parameters.Add("@TeamId", OleDbType.Integer).Value = pTeamId;
                mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Today;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                dv = ds.Tables[0].DefaultView;

            }

            catch (Exception exc)
            {
                ex = exc;
                dv = null;
            }
            return dv;
        }

        /// <summary>
        /// Gets my team teammember list.
        /// </summary>
        /// <param name="pEmp_Code">The p emp_ code.</param>
        public DataTable getMyTeamMembersList(string pEmp_Code)
        {

            try
            {
                // Finds every active employee (EmpStatus 'A', checker 'Y', do_left today or later)
                // who shares at least one team with pEmp_Code, leaving out that employee. DISTINCT
                // collapses people who share several teams, because the join yields one row per
                // matching membership. Returns null on failure.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // The "code - name" display text needs a different concatenation syntax for each
                // database: + for Access and SQL Server, CONCAT for MySQL and || for Oracle.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSqlServer:
                        sb.Append(" SELECT DISTINCT empinfo.emp_t_code + ' - '+  empinfo.emp_name As emp_name,empinfo.emp_code  ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySql:
                        sb.Append(" SELECT DISTINCT CONCAT(empinfo.emp_t_code ,' - ' ,empinfo.emp_name) As emp_name, empinfo.emp_code  ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" SELECT DISTINCT empinfo.emp_t_code || ' - ' ||  empinfo.emp_name As emp_name,empinfo.emp_code  ");
                        break;
                }

                sb.Append(" FROM empinfo INNER JOIN TeamTrans ");
                sb.Append(" ON  empinfo.emp_code = TeamTrans.Emp_code ");
                sb.Append(" WHERE empinfo.checker='Y' ");
                sb.Append(" AND  empinfo.EmpStatus='A' ");
                sb.Append(" AND empinfo.do_left>=? ");
                sb.Append(" AND TeamTrans.TeamID IN ");
                sb.Append(" (SELECT TeamTrans.TeamID FROM  TeamTrans WHERE TeamTrans.Emp_code=?) ");
                sb.Append(" AND empinfo.emp_code<>? ");
                sb.Append(" ORDER BY emp_name ");
                mCmd1.CommandText = sb.ToString();
                // The order of these Add calls must match the three ? in the text: today for
                // do_left, the employee for the subquery, then the same employee for the
                // exclusion. The code arrives as a string and is bound to Integer parameters.
                mCmd1.Parameters.Add("@ToDay", OleDbType.Date).Value = DateTime.Today;
                mCmd1.Parameters.Add("@SubEmp_code", OleDbType.Integer).Value = pEmp_Code;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = pEmp_Code;

                DataTable Tbl = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return Tbl;
            }
            catch (Exception exc)
            {
                ex = exc;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gets the emp list without team.
        /// </summary>
        public DataSet getEmpListWithoutTeam(bool showOnlySingleEmpinTeam)
        {

            try
            {
                // Returns active employees who are the only member of their team, with TeamSize 1
                // and the team name. Unless showOnlySingleEmpinTeam is true, it also returns
                // active employees in no team at all, with TeamSize 0 and an empty TeamName. Both
                // parts append SetEmpCheckerFilter's text for empinfo, and errors give null.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                DataSet SourceDataSet = new DataSet();
                sb = new StringBuilder();

                if (!showOnlySingleEmpinTeam)
                {
                    sb.Append("\tSELECT empinfo.emp_t_code, empinfo.emp_name, ");
                    sb.Append(" empinfo.br_code ,DesigMaster.DesigName  , 0 AS TeamSize , '' AS TeamName ");
                    sb.Append(" FROM empinfo LEFT OUTER JOIN DesigMaster ");
                    sb.Append(" ON DesigMaster.DesigId = empinfo.DesigId  ");
                    sb.Append(" WHERE empinfo.EmpStatus='A'  ");
                    sb.Append(" AND empinfo.emp_code NOT IN ");
                    // Employees with no TeamTrans row of any kind qualify for the first part.
                    sb.Append(" (SELECT DISTINCT TeamTrans.Emp_code FROM TeamTrans )  ");
                    sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                    // UNION without ALL also drops duplicate rows, and the ORDER BY at the end
                    // sorts the combined result by emp_name.
                    sb.Append(" UNION ");
                }

                sb.Append(" SELECT empinfo.emp_t_code,empinfo.emp_name, ");

                sb.Append(" empinfo.br_code ,DesigMaster.DesigName, 1 AS TeamSize , TeamMast.TeamName ");
                sb.Append(" from empinfo LEFT OUTER JOIN DesigMaster ");
                sb.Append(" ON DesigMaster.DesigId = empinfo.DesigId INNER JOIN TeamTrans ");
                sb.Append(" ON empinfo.emp_code=TeamTrans.Emp_code INNER JOIN TeamMast  ");
                sb.Append(" ON TeamTrans.TeamId=TeamMast.TeamId ");
                sb.Append(" where empinfo.EmpStatus='A'   ");
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" AND TeamTrans.TeamId IN  ");
                sb.Append(" (SELECT  TeamTrans.TeamId FROM TeamTrans ");
                // HAVING counts every TeamTrans row of a team, ignoring IsPublic and
                // IsDefaultMember, so only teams with exactly one membership row qualify. Example:
                // a team with rows for employees 12 and 15 is left out, while a team whose only
                // row is employee 20 is included.
                sb.Append(" GROUP BY TeamTrans.TeamId Having Count(TeamTrans.TeamId) =1) ");
                sb.Append(" ORDER BY emp_name ");
                mCmd1.CommandText = sb.ToString();
                SourceDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return SourceDataSet;
            }
            catch (Exception exc)
            {
                ex = exc;
                return null;
            }
            finally

            {


            }
        }

        /// <summary>
        /// Gets the total team members count.
        /// </summary>
        /// <param name="pteamid">The pteamid.</param>
        public int GetTotalTeamMembersCount(int pteamid)
        {
            OleDbCommand mCmd = default(OleDbCommand);
            int result;
            StringBuilder sb = new StringBuilder();
            int TotalMember = 0;
            DbDataReader mDataReader = null;
            try
            {
                // Counts team pteamid's rows with both IsPublic and IsDefaultMember equal to 1. It
                // uses a local command, so mCmd1 and ex are left untouched, and any error returns
                // 0, which looks the same as an empty team.
                WebConnection.SpineGlobal.GetCommand(ref mCmd);

                sb.Remove(0, sb.Length);
                sb.Append(" SELECT count(*) NoOfRecord FROM TeamTrans ");
                sb.Append(" WHERE teamid = ? AND IsPublic = 1 AND IsDefaultMember= 1 ");
                mCmd.CommandText = sb.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@teamid", OleDbType.Integer);
                mCmd.Parameters["@teamid"].Value = pteamid;

                mDataReader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (mDataReader != null)
                {
                    if (mDataReader.HasRows)
                    {
                        // COUNT(*) yields a single row; the loop keeps the last value read, and
                        // Val on the value plus "" turns an empty value into 0.
                        while (mDataReader.Read())
                            TotalMember = Convert.ToInt32(Math.Round(Conversion.Val(mDataReader["NoOfRecord"] + "")));
                    }
                    mDataReader.Close();
                }
                result = TotalMember;
                return result;
            }
            catch (Exception)
            {
                result = 0;
                return result;
            }
            finally
            {
                if (mDataReader != null)
                    if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }
        /// <summary>
        /// Gets the emp code for update.
        /// </summary>
        /// <param name="pEmpCode">The p emp code.</param>
        public int GetEmpCodeForUpdate(int pEmpCode)
        {
            OleDbCommand mCmd = default(OleDbCommand);
            int result;
            StringBuilder sb = new StringBuilder();
            int EmpCode = 0;
            DbDataReader mDataReader = null;
            try
            {
                // The argument pEmpCode is bound to TeamTransId. The method returns the Emp_code
                // of that membership row, or 0 when no row exists or the query fails;
                // SaveTeamTrans relies on it for Update entries.
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb.Clear();
                sb.Append(" SELECT Emp_code FROM TeamTrans ");
                sb.Append(" WHERE TeamTransId= ? ");
                mCmd.CommandText = sb.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TeamTransId", OleDbType.Integer);
                mCmd.Parameters["@TeamTransId"].Value = pEmpCode;

                mDataReader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (mDataReader != null)
                {
                    if (mDataReader.HasRows)
                    {
                        while (mDataReader.Read())
                            EmpCode = Convert.ToInt32(Math.Round(Conversion.Val(mDataReader["Emp_code"] + "")));
                    }
                    mDataReader.Close();
                }
                result = EmpCode;
                return result;
            }
            catch (Exception)
            {
                result = 0;
                return result;
            }
            finally
            {
                if (mDataReader != null)
                    if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }

        /// <summary>
        /// Gets the total and minimum members count.
        /// </summary>
        /// <param name="pTeamId">The p team identifier.</param>
        /// <param name="TotalMember">The total member.</param>
        /// <param name="MinPresentMember">The minimum present member.</param>
        public void GetTotalAndMinMembersCount(int pTeamId, ref int TotalMember, ref int MinPresentMember)
        {

            OleDbCommand mCmd = default(OleDbCommand);
            StringBuilder sb;
            DbDataReader mDataReader = null;
            try
            {
                // Returns through the ref arguments the number of team pTeamId's rows with
                // IsPublic and IsDefaultMember both 1, and the team's TeamMinPresentCount. If the
                // team has no such rows, the query yields no row and both ref values keep what the
                // caller passed. Example: 5 rows, 3 with both flags and a minimum of 2 give
                // TotalMember 3 and MinPresentMember 2.
                WebConnection.SpineGlobal.GetCommand(ref mCmd);
                sb = new StringBuilder();
                sb.Append(" SELECT count(*) TotalMember,TeamMinPresentCount FROM TeamTrans ");
                sb.Append(" INNER JOIN teammast ON TeamTrans.teamid=teammast.teamid ");
                sb.Append("  WHERE TeamTrans.teamid = ? AND TeamTrans.IsPublic = 1  ");
                sb.Append(" AND TeamTrans.IsDefaultMember= 1  ");
                // Grouping gives one row per TeamMinPresentCount value joined to the team, and
                // only the first row is read.
                sb.Append(" GROUP BY TeamMinPresentCount ");
                mCmd.CommandText = sb.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@teamid", OleDbType.Integer);
                mCmd.Parameters["@teamid"].Value = pTeamId;

                mDataReader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (mDataReader != null)
                {
                    if (mDataReader.HasRows)
                    {
                        mDataReader.Read();
                        TotalMember = Convert.ToInt32(Math.Round(Conversion.Val(mDataReader["TotalMember"] + "")));
                        MinPresentMember = Convert.ToInt32(Math.Round(Conversion.Val(mDataReader["TeamMinPresentCount"] + "")));
                    }
                    mDataReader.Close();
                }
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {
                if (mDataReader != null)
                    if (!mDataReader.IsClosed) mDataReader.Close();
            }
        }

        /// <summary>
        /// Selects the branch taken by SaveTeamTrans: Add inserts rows, Update rewrites the flags
        /// of existing rows and Delete removes rows by TeamTransId. Add and Update also clear each
        /// listed employee's default flag first.
        /// </summary>
        public enum GridOperation
        {
            Add = 1,
            Update = 2,
            Delete = 3
        }
    }
}
