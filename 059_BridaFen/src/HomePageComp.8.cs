/*
 * Stores and reads RestrictMast rows for a module and sub-module. Each row holds comma-separated
 * ID lists for grades, branches, departments, designations, divisions, groups, categories, units
 * and employees. The code also tests whether an employee falls inside the Survey restriction, and
 * creates, updates and checks password reset requests whose links go out by email or SMS. Instance
 * properties serve as both input and output: callers set RestrictModuleId, SubModId, Id, ReqID or
 * ResetGUID, call a Fill, Save or Check method, then read the properties back. OleDb ?
 * placeholders bind by position, so parameter order must follow the SQL. The database methods
 * catch exceptions, and most store them in the ex field and return false or a default instead of
 * throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Text;
using WebConnection;
namespace BridaFen
{
    public partial class HomePageComp
    {
        #region property
        /// <summary>
        /// Writes the instance's restriction lists to RestrictMast. It inserts when Id is 0 and
        /// otherwise updates the row matching both RestrictModuleId and Id. It returns true after
        /// ExecNonQuery, or false with the exception kept in the ex field; nothing is thrown to the
        /// caller.
        /// </summary>
        public bool SaveRestrictMast()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // An Id of 0 means a new row. The Update branch's WHERE clause also requires
                // ModuleId, so a row whose ModuleId differs from RestrictModuleId is not touched
                // even when its Id matches.
                if (Id == 0)
                {
                    sb.Append(" Insert into RestrictMast ");
                    sb.Append(" (GradeIds, BranchIds, DeptIds, DesigIds, DivisionIds, GroupIds, CategoryIDs, UnitIds, EmpIds, SubModId ,ModuleId, Id)");
                    sb.Append(" Values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? ) ");
                    // The key comes from GetMaxID before the command runs and is written back into
                    // Id. After a successful insert the object therefore holds the new row's key,
                    // and a later save takes the Update branch as long as that value is nonzero.
                    Id = DbCommon.GetMaxID("RestrictMast", "Id", mProvider);
                }
                else
                {
                    sb.Append(" Update RestrictMast Set ");
                    sb.Append(" GradeIds=?, BranchIds=?, DeptIds=?, DesigIds=?, DivisionIds=?, GroupIds=?,");
                    sb.Append(" CategoryIDs=?, UnitIds=? , EmpIds=?, SubModId= ? ");
                    sb.Append(" Where ModuleId=? AND Id=? ");
                }
                mCmd1.CommandText = sb.ToString();

                // OleDb binds ? placeholders by position, not by name, so these twelve parameters
                // must stay in this order. The order fits both statements: the Insert column list
                // ends SubModId, ModuleId, Id, and the Update sets SubModId last before WHERE
                // ModuleId and Id.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GradeIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BranchIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DeptIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DesigIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DivisionIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GroupIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CategoryIDs", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UnitIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EmpIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SubModId", OleDbType.Integer);
                mCmd1.Parameters.Add("@ModuleId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Id", OleDbType.Integer);

                // Only the ten value parameters are marked nullable; ModuleId and Id always
                // receive a value.
                mCmd1.Parameters["@GradeIds"].IsNullable = true;
                mCmd1.Parameters["@BranchIds"].IsNullable = true;
                mCmd1.Parameters["@DeptIds"].IsNullable = true;
                mCmd1.Parameters["@DesigIds"].IsNullable = true;
                mCmd1.Parameters["@DivisionIds"].IsNullable = true;
                mCmd1.Parameters["@GroupIds"].IsNullable = true;
                mCmd1.Parameters["@CategoryIDs"].IsNullable = true;
                mCmd1.Parameters["@UnitIds"].IsNullable = true;
                mCmd1.Parameters["@EmpIds"].IsNullable = true;
                mCmd1.Parameters["@SubModId"].IsNullable = true;

                // Each list property is sent as DBNull when it is null or empty, so an empty
                // selection is stored as a NULL column rather than an empty string. A list such as
                // "4,9" is stored as given.
                if (Convert.ToString(GradeIds ?? "") == "")
                {
                    mCmd1.Parameters["@GradeIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@GradeIds"].Value = GradeIds;
                }

                if (Convert.ToString(BranchIds ?? "") == "")
                {
                    mCmd1.Parameters["@BranchIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@BranchIds"].Value = BranchIds;
                }

                if (Convert.ToString(DeptIds ?? "") == "")
                {
                    mCmd1.Parameters["@DeptIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DeptIds"].Value = DeptIds;
                }

                if (Convert.ToString(DesigIds ?? "") == "")
                {
                    mCmd1.Parameters["@DesigIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DesigIds"].Value = DesigIds;
                }

                if (Convert.ToString(DivisionIds ?? "") == "")
                {
                    mCmd1.Parameters["@DivisionIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivisionIds"].Value = DivisionIds;
                }

                if (Convert.ToString(GroupIds ?? "") == "")
                {
                    mCmd1.Parameters["@GroupIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@GroupIds"].Value = GroupIds;
                }

                if (Convert.ToString(CategoryIDs ?? "") == "")
                {
                    mCmd1.Parameters["@CategoryIDs"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CategoryIDs"].Value = CategoryIDs;
                }

                if (Convert.ToString(UnitIds ?? "") == "")
                {
                    mCmd1.Parameters["@UnitIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitIds"].Value = UnitIds;
                }

                if (Convert.ToString(EmpIds ?? "") == "")
                {
                    mCmd1.Parameters["@EmpIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@EmpIds"].Value = EmpIds;
                }

                // SubModId is appended to an empty string before the test, so DBNull is sent only
                // when its text form is empty.
                if (Convert.ToString(SubModId + "") == "")
                {
                    mCmd1.Parameters["@SubModId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@SubModId"].Value = SubModId;
                }

                mCmd1.Parameters["@ModuleId"].Value = RestrictModuleId;
                mCmd1.Parameters["@Id"].Value = Id;

                // ExecNonQuery receives the command text and the parameter collection separately.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        /// <summary>
        /// Binds an SqlDataSource to the RestrictMast rows for RestrictModuleId, ordered by Id. For
        /// the Survey module the rows are further limited to SubModId, so SubModId must be set
        /// before the call. Errors go to the ex field, leaving the data source configured only as
        /// far as the code got.
        /// </summary>
        public void FillRestrictMast(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Select Id,ModuleId,GradeIds, BranchIds, DeptIds, DesigIds, DivisionIds,  UnitIds, CategoryIDs,GroupIds, EmpIds ");
                sb.Append(" From RestrictMast Where ModuleID=? ");
                if (RestrictModuleId == ((int)(CheckerSetup.CheckerSetupList.Survey)))
                {
                    sb.Append(" AND SubModId= ? ");
                }
                sb.Append(" Order By Id ");
                // Select parameters are positional too. The module value fills the first ?, and
                // the SubModId value, added only for Survey, fills the second, matching the
                // conditional AND above; the "@Module_ID" name does not have to match the column.
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@Module_ID", TypeCode.Int32, RestrictModuleId.ToString());
                if (RestrictModuleId == ((int)(CheckerSetup.CheckerSetupList.Survey)))
                {
                    mSqlDataSource1.SelectParameters.Add("@SubModId", TypeCode.Int32, SubModId.ToString());
                }
                mSqlDataSource1.SelectCommand = sb.ToString();
                // Provider name and connection string are set before GetSqlDataSource receives the
                // source by reference.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        /// <summary>
        /// Loads one RestrictMast row into the instance. Each filter is added only when its
        /// property is nonzero, so with Id 0 and RestrictModuleId 0 the query reads the whole table
        /// and the first row returned wins, since there is no ORDER BY. EmpIds and SubModId are not
        /// read here, and when no row matches every property keeps its previous value.
        /// </summary>
        public void FillRestrictMast()
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select Id,ModuleId,GradeIds, BranchIds, DeptIds, DesigIds, DivisionIds, GroupIds, CategoryIDs, UnitIds ");
                sb.Append(" From RestrictMast Where 1=1 ");
                mCmd1.Parameters.Clear();
                if (Id != 0)
                {
                    sb.Append(" AND Id=? ");
                    mCmd1.Parameters.Add("@Id", OleDbType.Integer).Value = Id;
                }
                if (RestrictModuleId != 0)
                {
                    sb.Append(" AND ModuleId=? ");
                    mCmd1.Parameters.Add("@ModuleId", OleDbType.Integer).Value = RestrictModuleId;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // A NULL ModuleId becomes "" and Convert.ToInt32 throws on it. The
                        // exception goes to the ex field and the properties after this line are
                        // not assigned.
                        RestrictModuleId = Convert.ToInt32(dr["ModuleId"] + "");
                        GradeIds = Convert.ToString(dr["GradeIds"] + "");
                        BranchIds = Convert.ToString(dr["BranchIds"] + "");
                        DeptIds = Convert.ToString(dr["DeptIds"] + "");
                        DivisionIds = Convert.ToString(dr["DivisionIds"] + "");
                        UnitIds = Convert.ToString(dr["UnitIds"] + "");
                        CategoryIDs = Convert.ToString(dr["CategoryIDs"] + "");
                        GroupIds = Convert.ToString(dr["GroupIds"] + "");
                        DesigIds = Convert.ToString(dr["DesigIds"] + "");
                    }
                    // The reader is closed here on the normal path; the finally block closes it
                    // only when an exception left it open.
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes by Id alone, whatever module the row belongs to. An Id with no row still returns
        /// true, because no row count is checked.
        /// </summary>
        public bool DeleteRestrictMast(int pID)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("Delete From RestrictMast Where Id=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Id", OleDbType.Integer).Value = pID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        /// <summary>
        /// Looks up the employee's PMSCategoryID, then builds and returns, without running it, a
        /// SELECT text for active AppraisalPeriod rows that have no category list or that list this
        /// category. strnolock is inserted verbatim after the table name. On any exception it
        /// returns "0" and stores the exception.
        /// </summary>
        private string EmpAprPeriod_PMSCatWise(int mEmpCode, string strnolock)
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                int PMSCategoryID = 0;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT EmpInfo.PMSCategoryID ");
                sb.Append(" FROM EmpInfo  ");
                sb.Append(" WHERE Emp_Code=? ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = mEmpCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // If several EmpInfo rows match, the last one read sets the category. Val
                        // turns a NULL or non-numeric value into 0, and finding no row also leaves
                        // 0.
                        while (dr.Read())
                        {
                            PMSCategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PMSCategoryID"] + ""));
                        }
                    }
                    dr.Close();
                }

                StringBuilder sbPeriod = new StringBuilder();
                sbPeriod.Append(" Select PeriodId ");
                sbPeriod.Append(" From AppraisalPeriod ");
                sbPeriod.Append(strnolock);
                // A period whose PMSCategoryIDs is NULL applies to every category.
                sbPeriod.Append(" Where  IsActive = 1 AND ( PMSCategoryIDs IS NULL OR ");
                // Each database type needs its own concatenation syntax to wrap the stored list in
                // commas. A list "3,12,5" becomes ",3,12,5,", so category 12 gives the pattern
                // '%,12,%', which matches; category 1 gives '%,1,%', which does not match even
                // though 1 begins 12.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)(SpineGlobal.DatabaseType.Ssql):
                        sbPeriod.Append(" ','+PMSCategoryIDs+',' ");
                        break;
                    case (int)(SpineGlobal.DatabaseType.MySql):
                        sbPeriod.Append(" CONCAT(',',PMSCategoryIDs,',') ");
                        break;
                    case (int)(SpineGlobal.DatabaseType.OracleIgate):
                        sbPeriod.Append(" ','||PMSCategoryIDs||',' ");
                        break;
                }
                // The category is an int, so the text placed in the pattern is always a number, 0
                // when no category was found.
                sbPeriod.Append(" LIKE '%," + PMSCategoryID + ",%'");
                sbPeriod.Append(")");
                return sbPeriod.ToString();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return "0";
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        #endregion
        /// <summary>
        /// Loads the lowest-Id RestrictMast row for both RestrictModuleId and SubModId into the
        /// instance. Unlike FillRestrictMast, it reads Id and EmpIds but assigns neither DesigIds
        /// nor RestrictModuleId. With no match, all properties keep their previous values.
        /// </summary>
        public void FillRestrictMast_Survey()
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select Id,ModuleId,GradeIds, BranchIds, DeptIds, DesigIds, DivisionIds,  UnitIds, CategoryIDs,GroupIds, EmpIds ");
                sb.Append(" From RestrictMast Where ModuleID=? AND SubModId= ? ");

                sb.Append(" Order By Id ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ModuleId", OleDbType.Integer).Value = RestrictModuleId;
                mCmd1.Parameters.Add("@SubModId", OleDbType.Integer).Value = SubModId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Val maps a NULL or non-numeric Id to 0, which SaveRestrictMast would
                        // then treat as a new row.
                        Id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Id"] + ""));
                        GradeIds = Convert.ToString(dr["GradeIds"] + "");
                        BranchIds = Convert.ToString(dr["BranchIds"] + "");
                        DeptIds = Convert.ToString(dr["DeptIds"] + "");
                        DivisionIds = Convert.ToString(dr["DivisionIds"] + "");
                        UnitIds = Convert.ToString(dr["UnitIds"] + "");
                        CategoryIDs = Convert.ToString(dr["CategoryIDs"] + "");
                        GroupIds = Convert.ToString(dr["GroupIds"] + "");
                        EmpIds = Convert.ToString(dr["EmpIds"] + "");
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Decides whether the employee falls inside the Survey restriction for the current
        /// SubModId. It returns true when every tested list is empty or contains the employee's own
        /// value, and false otherwise or on any exception.
        /// </summary>
        public bool SurveyMastRestriction(int pEmpCode)
        {
            bool mSucc = false;
            try
            {
                // GetMasterIds runs first with the employee code. The single values GradeID,
                // BranchID, DeptID, DivisionId, UnitID, CategoryID, GroupId and EmpId compared
                // below are read only after it.
                GetMasterIds(pEmpCode);
                // The module is forced to Survey so FillSurveyRestrictMast filters on it. SubModId
                // must already hold the survey's sheet id; if it is 0, that filter is dropped.
                RestrictModuleId = (int)CheckerSetup.CheckerSetupList.Survey;
                // If no restriction row is found, the lists keep whatever this object held before
                // the call, so earlier state can change the result.
                FillSurveyRestrictMast();
                // Wrapping each non-empty list in commas lets Contains match whole IDs only:
                // "2,17" becomes ",2,17,", which contains ",17," but not ",1,". Blank or
                // whitespace-only lists become "".
                GradeIds = (Convert.ToString(GradeIds ?? "").Trim() == "" ? "" : "," + GradeIds + ",");
                BranchIds = ((Convert.ToString(BranchIds ?? "").Trim() == "" ? "" : "," + BranchIds + ","));
                DeptIds = ((Convert.ToString(DeptIds ?? "").Trim() == "" ? "" : "," + DeptIds + ","));
                DesigIds = ((Convert.ToString(DesigIds ?? "").Trim() == "" ? "" : "," + DesigIds + ","));
                DivisionIds = ((Convert.ToString(DivisionIds ?? "").Trim() == "" ? "" : "," + DivisionIds + ","));
                GroupIds = ((Convert.ToString(GroupIds ?? "").Trim() == "" ? "" : "," + GroupIds + ","));
                CategoryIDs = ((Convert.ToString(CategoryIDs ?? "").Trim() == "" ? "" : "," + CategoryIDs + ","));
                UnitIds = ((Convert.ToString(UnitIds ?? "").Trim() == "" ? "" : "," + UnitIds + ","));
                EmpIds = ((Convert.ToString(EmpIds ?? "").Trim() == "" ? "" : "," + EmpIds + ","));
                // A dimension passes when its list is empty, or when the employee's value is
                // non-empty and appears in the list; all eight dimensions must pass. Example:
                // BranchIds ",2,17," passes with BranchID "17" and fails with BranchID "".
                if ((GradeIds == "" || (GradeID != "" && GradeIds != "" && GradeIds.Contains("," + GradeID + ","))) &&
                    (BranchIds == "" || (BranchID != "" && BranchIds != "" && BranchIds.Contains("," + BranchID + ","))) &&
                    (DeptIds == "" || (DeptID != "" && DeptIds != "" && DeptIds.Contains("," + DeptID + ","))) &&
                    (DivisionIds == "" || (DivisionId != "" && DivisionIds != "" && DivisionIds.Contains("," + DivisionId + ","))) &&
                    (UnitIds == "" || (UnitID != "" && UnitIds != "" && UnitIds.Contains("," + UnitID + ","))) &&
                    (CategoryIDs == "" || (CategoryID != "" && CategoryIDs != "" && CategoryIDs.Contains("," + CategoryID + ","))) &&
                    (GroupIds == "" || (GroupId != "" && GroupIds != "" && GroupIds.Contains("," + GroupId + ","))) &&
                    (EmpIds == "" || (EmpId != "" && EmpIds != "" && EmpIds.Contains("," + EmpId + ","))))
                {
                    mSucc = true;
                }
                if (GradeIds == "" && BranchIds == "" && DeptIds == "" && DivisionIds == "" && UnitIds == "" && CategoryIDs == "" && GroupIds == "" && EmpIds == "")
                {
                    mSucc = true;
                }
                return mSucc;
            }
            catch (Exception)
            {
                // Any exception yields false, because mSucc is set only after all lookups have
                // finished; nothing is stored in the ex field here.
                return mSucc;
            }
        }
        /// <summary>
        /// Resolves an employee's text code to emp_Code and WebFlag, considering only rows with
        /// checker 'Y' and EmpStatus 'A'. Both values are reset to 0 first, so no match, or a
        /// failure before reading, leaves 0. With several matches the last row read wins.
        /// </summary>
        public void GetEmpCodeWebFlag(string emp_t_Code)
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                EmpCode = 0;
                WebFlag = 0;
                sb = new StringBuilder();
                sb.Append(" SELECT emp_Code ,WebFlag ");
                sb.Append(" FROM empinfo ");
                sb.Append(" WHERE emp_t_code = ?");
                sb.Append(" AND empinfo.checker='Y' ");
                sb.Append(" AND empinfo.EmpStatus='A' ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar).Value = emp_t_Code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        // A NULL in either column makes Convert.ToInt32 throw. The exception is
                        // stored, and EmpCode may already hold the value from this row.
                        EmpCode = Convert.ToInt32(dr["emp_Code"]);
                        WebFlag = Convert.ToInt32(dr["WebFlag"]);
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Loads the restriction row for SubModId and RestrictModuleId, but because of the inner
        /// join only when a QuestionSheet row with Qsheet_id equal to its submodid exists. Each
        /// filter applies only when nonzero, and with several matches the first row returned is
        /// used. Unlike FillRestrictMast_Survey, it sets RestrictModuleId and DesigIds but not Id.
        /// </summary>
        public void FillSurveyRestrictMast()
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select Id, ModuleId, GradeIds, BranchIds, DeptIds, DesigIds, ");
                sb.Append(" DivisionIds, UnitIds, CategoryIDs, GroupIds, EmpIds ");
                sb.Append(" FROM RestrictMast inner join QuestionSheet ");
                sb.Append(" ON RestrictMast.submodid=QuestionSheet.Qsheet_id ");
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                if (SubModId != 0)
                {
                    sb.Append(" AND SubModId=? ");
                    mCmd1.Parameters.Add("@SubModId", OleDbType.Integer).Value = SubModId;
                }
                if (RestrictModuleId != 0)
                {
                    sb.Append(" AND ModuleId=? ");
                    mCmd1.Parameters.Add("@ModuleId", OleDbType.Integer).Value = RestrictModuleId;
                }


                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // As in FillRestrictMast, a NULL ModuleId makes this conversion throw, and
                        // the remaining properties are not assigned.
                        RestrictModuleId = Convert.ToInt32(dr["ModuleId"] + "");
                        GradeIds = Convert.ToString(dr["GradeIds"] + "");
                        BranchIds = Convert.ToString(dr["BranchIds"] + "");
                        DeptIds = Convert.ToString(dr["DeptIds"] + "");
                        DivisionIds = Convert.ToString(dr["DivisionIds"] + "");
                        UnitIds = Convert.ToString(dr["UnitIds"] + "");
                        CategoryIDs = Convert.ToString(dr["CategoryIDs"] + "");
                        GroupIds = Convert.ToString(dr["GroupIds"] + "");
                        DesigIds = Convert.ToString(dr["DesigIds"] + "");
                        EmpIds = Convert.ToString(dr["EmpIds"] + "");
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }



        #region EmpPassResetReq
        /// <summary>
        /// Key of the EmpPassResetReq row; 0 makes SaveEmpPassResetReq insert a new row.
        /// </summary>
        public int ReqID { get; set; }
        public DateTime LinkSendDate { get; set; }
        /// <summary>
        /// Bound as a VarChar parameter on save, and read back with Convert.ToByte in
        /// CheckEmpPassResetReq.
        /// </summary>
        public byte IsAccessed { get; set; }
        public string EmpTCode { get; set; }
        /// <summary>
        /// The token carried in the reset link; UpdateEmpPassResetReq and CheckEmpPassResetReq
        /// locate the request by it.
        /// </summary>
        public string ResetGUID { get; set; }


        /// <summary>
        /// Encodes the UTF-8 bytes as Base64, then moves the first two characters to the end: "abc"
        /// gives "YWJj", returned as "JjYW". A Base64 result of one character or less is returned
        /// unchanged.
        /// </summary>
        private string EncodeData_Old(string str)
        {
            StringBuilder sb = new StringBuilder();
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] buffer = encoding.GetBytes(str);
            string ResData = Convert.ToBase64String(buffer);
            string NewRes = ResData;

            if (ResData.Length > 1)
            {
                NewRes = ResData.Substring(2) + ResData.Substring(0, 2);
            }

            return NewRes;
        }

        /// <summary>
        /// Encrypts the text with a library routine, using a key derived by getHashKey. Any
        /// exception returns an empty string instead of propagating. Being static, it needs no
        /// instance.
        /// </summary>
        public static string EncodeData(string str)
        {
            try
            {
                return SpineCommonLib.GlobalFunctions.SpineEncrypt(SpineCommonLib.GlobalFunctions.getHashKey(SpineCommonLib.GlobalFunctions._DOTNETCOSNT), str);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Looks up the employee by text code and records a new reset request with a fresh token.
        /// It then sends a login.aspx link carrying the encoded company code and token by email, by
        /// SMS, or both. It returns false when the employee is not found or an exception occurs,
        /// and true otherwise; errMSg carries the message for the user and stays empty on false.
        /// </summary>
        public bool SendPasswordLink(string pCompCode, string pEmpTCode, string pSMSForForgotPassword, ref string errMSg)
        {
            System.Data.Common.DbDataReader dr = null;
            bool Isemailsend = false;
            bool IsSMSsend = false;
            string mCompname = string.Empty;
            string mTempempName = string.Empty;
            sb = new StringBuilder();
            StringBuilder PwdUrl = new StringBuilder();
            StringBuilder mstr = new StringBuilder();
            StringBuilder mstrLink = new StringBuilder();
            StringBuilder msms = new StringBuilder();
            errMSg = "";
            try
            {
                sb.Remove(0, sb.Length);
                // Because of the inner join to User_info, an employee without a matching CompId
                // there is treated as not found.
                sb.Append(" Select empinfo.Emp_Name, empinfo.Emp_T_code, empinfo.Emp_Code, empinfo.webpass,empinfo.Email,empinfo.mob_tel, User_info.com_name from empinfo ");
                sb.Append(" INNER JOIN User_info ON User_info.CompId = empinfo.CompId  ");
                sb.Append(" where empinfo.emp_t_code= ? ");
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emptcode", OleDbType.VarChar);
                mCmd1.Parameters["@emptcode"].Value = pEmpTCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // If ExecReader returns null, this line throws and the catch makes the method
                // return false.
                if (dr.HasRows)
                {
                    dr.Read();
                    // Hyphens are stripped, so the stored token is the GUID's 32 hexadecimal
                    // digits.
                    Guid mstrGUI = Guid.NewGuid();

                    // A separate instance holds the request so this object's ReqID and ResetGUID
                    // stay unchanged; ReqID 0 makes its save an insert.
                    HomePageComp mReq = new HomePageComp();
                    mReq.ReqID = 0;
                    mReq.IsAccessed = 0;
                    mReq.EmpCode = Convert.ToInt32(dr["Emp_Code"]);
                    mReq.ResetGUID = mstrGUI.ToString().Replace("-", ""); ;

                    mTempempName = Convert.ToString(dr["emp_T_code"]) + " : " + Convert.ToString(dr["emp_name"]);
                    mCompname = Convert.ToString(dr["com_name"]);

                    // The request row is written before any message is sent, so the token already
                    // exists when the link is used.
                    mReq.SaveEmpPassResetReq();

                    // The token text has the form cid$ company code $rid$ token before
                    // ServerEncodeData encodes it for the URL.
                    PwdUrl.Append("cid$");
                    PwdUrl.Append(pCompCode);
                    PwdUrl.Append("$rid$");
                    PwdUrl.Append(mReq.ResetGUID);

                    // retrieval of user setup
                    HRUserSetup.PayslipUserSetUp ObjPayUserSetUP = new HRUserSetup.PayslipUserSetUp(mProvider);
                    // Both setup loads run before MailUrl, AdminEmailAdd and the SMS settings are
                    // read below.
                    ObjPayUserSetUP.GetOtherWebUserSetup();
                    ObjPayUserSetUP.WebUserSetup();


                    // The test trims and lower-cases MailUrl, so a base already ending in
                    // Login.aspx is used as is. Otherwise "/login.aspx" is appended, and a null
                    // MailUrl yields just "/login.aspx".
                    if (!Convert.ToString(ObjPayUserSetUP.MailUrl ?? "").Trim().ToLower().EndsWith("login.aspx"))
                    {
                        mstrLink.Append(ObjPayUserSetUP.MailUrl + "/login.aspx");
                    }
                    else
                    {
                        mstrLink.Append(ObjPayUserSetUP.MailUrl);
                    }

                    mstrLink.Append("?reset=");
                    mstrLink.Append(SpineCommon.GlobalFunctions.ServerEncodeData(PwdUrl.ToString()));
                    mstr.Append("Your password reset link is ");
                    mstr.Append("<a href='");
                    mstr.Append(mstrLink.ToString());
                    mstr.Append("'>Password Reset Link </a>");
                    msms.Append("Password reset Msg from SpineHR. Your password reset link is ");
                    msms.Append(mstrLink.ToString());
                    // Email goes out whenever the address column is non-empty. SMS additionally
                    // needs pSMSForForgotPassword to be "Y".
                    if (dr["Email"].ToString() != "")
                    {
                        Isemailsend = true;
                        string pBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Password Reset Link", "", mstr.ToString(), "", "", "", "", "FinalApp_Status");
                        SpineCommon.GlobalFunctions.SendEMail(ObjPayUserSetUP.AdminEmailAdd, dr["Email"].ToString(), "Password Reset Msg from SpineHR", pBody, true);
                    }
                    if (Convert.ToString(dr["mob_tel"]) != "" && pSMSForForgotPassword == "Y")
                    {
                        IsSMSsend = true;
                        string mSubject = mCompname + " - " + msms.ToString();
                        SpineCommon.GlobalFunctions.SendSMS(ObjPayUserSetUP.SMSUrl, ObjPayUserSetUP.SMSSender, ObjPayUserSetUP.SMSUserId, ObjPayUserSetUP.SMSPassword,Convert.ToString(dr["mob_tel"]), mSubject);
                    }
                    // The reader is closed only after every column it needs has been read.
                    dr.Close();
                    // The branches are checked in order: both sent, email only, SMS only, then
                    // nothing sent with flag "N" or "Y". If nothing was sent and the flag is any
                    // other value, errMSg stays empty. The method returns true even when no
                    // message went out, so only errMSg tells the caller.
                    if (Isemailsend == true && IsSMSsend != false && pSMSForForgotPassword == "Y")
                    {
                        errMSg = "Password reset link been sent to your Email/Mobile no.";
                    }
                    else if (Isemailsend == true && IsSMSsend == false)
                    {
                        errMSg = "Password reset link been sent to your Email.";
                    }
                    else if (Isemailsend == false && IsSMSsend == true && pSMSForForgotPassword == "Y")
                    {
                        errMSg = "Password reset link been sent to your Mobile no.";
                    }
                    else if ((Isemailsend == false && IsSMSsend == false && pSMSForForgotPassword == "N"))
                    {
                        errMSg = "No Email is registered !! Please contact your administrator.";
                    }
                    else if (Isemailsend == false && IsSMSsend == false && pSMSForForgotPassword == "Y")
                    {
                        errMSg = "No Email/Mobile no is registered !! Please contact your administrator.";
                    }


                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts or updates an EmpPassResetReq row from ReqID, IsAccessed, EmpCode and ResetGUID.
        /// On failure it returns false and stores the exception.
        /// </summary>
        public bool SaveEmpPassResetReq()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (ReqID == 0)
                {
                    sb.Append(" INSERT INTO  EmpPassResetReq ");
                    sb.Append(" (IsAccessed, LinkSendDate , Emp_Code , ResetGUID , ReqID ) ");
                    sb.Append(" VALUES( ?, ?, ?, ?, ? ) ");
                    // The new key is fetched before the insert and kept in ReqID, so a later save
                    // on the same object updates that row.
                    ReqID = DbCommon.GetMaxID("EmpPassResetReq", "ReqID", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE EmpPassResetReq   SET IsAccessed = ?, LinkSendDate = ?, ");
                    sb.Append(" Emp_Code = ?, ResetGUID=? ");
                    sb.Append(" WHERE ReqID =?");
                }


                // Parameters are positional, and the order IsAccessed, date, Emp_Code, ResetGUID,
                // ReqID fits both statements: the insert lists its columns in that order, and the
                // update puts ReqID last in its WHERE clause.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@IsAccessed", OleDbType.VarChar).Value = IsAccessed;
                // The stored date is always the time from getDateTimeNow at save, not the
                // LinkSendDate property, so an update also refreshes it.
                mCmd1.Parameters.Add("@LinkSendDate", OleDbType.Date).Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = EmpCode;

                mCmd1.Parameters.Add("@ResetGUID", OleDbType.VarChar).Value = ResetGUID;
                mCmd1.Parameters.Add("@ReqID ", OleDbType.Integer).Value = ReqID;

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


        /// <summary>
        /// Sets IsAccessed on every request row carrying ResetGUID and leaves all other columns,
        /// including the send date, unchanged. A token with no row still returns true.
        /// </summary>
        public bool UpdateEmpPassResetReq()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" UPDATE EmpPassResetReq  SET IsAccessed = ?  ");
                sb.Append(" WHERE ResetGUID = ?");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@IsAccessed", OleDbType.VarChar).Value = IsAccessed;
                mCmd1.Parameters.Add("@ResetGUID", OleDbType.VarChar).Value = ResetGUID;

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

        /// <summary>
        /// Reads the request for ResetGUID, together with the employee's text code, into
        /// IsAccessed, EmpCode and EmpTCode. It returns true whether or not a row was found, so
        /// callers must detect a miss from the properties, which then keep their previous values.
        /// False means an exception, stored in the ex field.
        /// </summary>
        public bool CheckEmpPassResetReq()
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Select ReqID,EmpPassResetReq.IsAccessed, EmpPassResetReq.Emp_code, Emp_T_Code ");
                sb.Append(" From EmpPassResetReq Inner join EmpInfo  ");
                sb.Append(" ON EmpPassResetReq.Emp_code = EmpInfo.Emp_code  ");
                sb.Append(" WHERE ResetGUID = ?");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ResetGUID", OleDbType.VarChar).Value = ResetGUID;

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // Convert.ToByte throws on a NULL IsAccessed, which makes the method return
                    // false.
                    IsAccessed = Convert.ToByte(dr["IsAccessed"]);
                    EmpCode = Convert.ToInt32(dr["Emp_Code"]);
                    EmpTCode = Convert.ToString(dr["Emp_T_Code"]);
                }
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        #endregion

    }
}
