/*
 * Supports travel master records: it checks whether a travel category, mode or accommodation is
 * still referenced, and it saves, deletes, loads and lists the mode and accommodation masters. It
 * also assigns employees to travel request groups and returns the categories, modes and
 * accommodations open to a group. Each method writes its SQL into the shared Builder field, gets a
 * command through SpineGlobal.GetCommand, binds positional OLE DB parameters and runs the command
 * through objDB. Record methods take their inputs from the class's properties and write their
 * results back to them, so callers set an id such as TravelModeId before calling Fill, Delete,
 * Save or a Check method. Most methods catch failures, keep the exception in LastException and
 * return false or null.
 */
using SpineCommon;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineWorkFlow;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using WebConnection;


namespace RenlaFen
{
    public partial class TravelRequest
    {
        #region "Validation methods"

        /// <summary>
        /// Returns true when TravelCategoryId is still referenced. It tries three sources in turn
        /// and stops at the first hit: the mode-category list, then the accommodation-category
        /// list, then travel requests in TravelReq. An exception also yields false, which looks the
        /// same as no link, and the error is left in LastException.
        /// </summary>
        public bool CheckTravelCategoryLinked()
        {
            try
            {
                bool RetVal = false;

                Builder = new StringBuilder();

                Builder.Append(" SELECT TravelCategoryIds  ");
                Builder.Append(" FROM TravelModeCategoryMastList ");
                Builder.Append(" WHERE TravelCategoryId= ? ");

                // The one integer parameter added here serves all three queries. The later steps
                // change only CommandText, and each query has exactly one ? placeholder for it.
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TravelCategoryId", System.Data.OleDb.OleDbType.Integer).Value = TravelCategoryId;

                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    // Only whether rows exist matters here; no column is read.
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }

                if (RetVal == true)
                {
                    return RetVal;
                }

                // Swaps only the table name in the first query and keeps the same column and WHERE
                // clause, so the accommodation-category list is checked with the same bound
                // parameter.
                Builder = Builder.Replace("TravelModeCategoryMastList", " TravelAccoCategoryMastList ");

                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }

                if (RetVal == true)
                {
                    return RetVal;
                }

                // Empties the builder before the TravelReq query is written; without this the new
                // text would be appended after the previous SELECT.
                Builder.Clear();

                Builder.Append(" SELECT emp_code, TravelCategoryId ");
                Builder.Append(" FROM TravelReq  ");
                Builder.Append(" WHERE TravelCategoryId= ? ");

                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }

                return RetVal;


            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }
            finally
            {
                // Closes the reader when an exception was thrown between opening it and the
                // explicit Close calls. The IsClosed check stops a reader that was already closed
                // on the normal path from being closed again.
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }
        #endregion
        #region "Travel Mode"

        /// <summary>
        /// Key of the mode record. A value of 0 makes SaveTravelModeMast insert a new row; any
        /// other value makes it update the row with that id.
        /// </summary>
        public int TravelModeId
        {
            get;
            set;
        }
        public string TravelModeName
        {
            get;
            set;
        }
        public string TravelModeDesc
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as one VarChar value in TravelModeMast and TravelAccoMast; its format is not
        /// parsed anywhere in these methods.
        /// </summary>
        public string TravelCategoryIds
        {
            get;
            set;
        }



        /// <summary>
        /// Inserts when TravelModeId is 0 and updates otherwise, writing TravelModeName,
        /// TravelModeDesc, TravelRequestGroupIds and TravelCategoryIds. Returns false when no new
        /// id can be obtained or when the command throws.
        /// </summary>
        public bool SaveTravelModeMast()
        {
            try
            {

                Builder = new StringBuilder();

                if (TravelModeId == 0)
                {
                    Builder.Append(" INSERT INTO TravelModeMast ");
                    // TravelModeId is listed last in the insert, so the insert and the update take
                    // their parameters in the same order: name, description, group ids, category
                    // ids, id.
                    Builder.Append(" (TravelModeName,TravelModeDesc,TravelRequestGroupIds,TravelCategoryIds,TravelModeId)");
                    Builder.Append("  VALUES (?,?,?,?,?) ");

                    // The new key comes from DbCommon.GetMaxID and is stored in TravelModeId
                    // before the insert runs. After a successful save the object therefore holds
                    // the new id, and a second call updates that row. A result of 0 is treated as
                    // failure, and nothing is written.
                    TravelModeId = DbCommon.GetMaxID("TravelModeMast", "TravelModeId", mProvider);
                    if (TravelModeId == 0)
                    {
                        return false;
                    }

                }
                else
                {
                    Builder.Append(" UPDATE TravelModeMast SET ");
                    Builder.Append(" TravelModeName=? , TravelModeDesc=?,TravelRequestGroupIds=?,TravelCategoryIds=? ");
                    Builder.Append(" WHERE TravelModeId=? ");
                }

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();

                // OLE DB binds ? placeholders by position, not by name, so these Add calls must
                // stay in the same order as the placeholders in the SQL above.
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelModeName", System.Data.OleDb.OleDbType.VarChar).Value = TravelModeName;
                mCmd.Parameters.Add("@TravelModeDesc", System.Data.OleDb.OleDbType.VarChar).Value = TravelModeDesc;
                mCmd.Parameters.Add("@TravelRequestGroupIds", System.Data.OleDb.OleDbType.VarChar).Value = TravelRequestGroupIds;
                mCmd.Parameters.Add("@TravelCategoryIds", System.Data.OleDb.OleDbType.VarChar).Value = TravelCategoryIds;

                mCmd.Parameters.Add("@TravelModeId", System.Data.OleDb.OleDbType.Integer).Value = TravelModeId;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);


                return true;


            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;
            }


        }


        /// <summary>
        /// Deletes the TravelModeMast row whose id is TravelModeId. It runs no link check of its
        /// own; CheckTravelModeLinked reports whether TravelReq still refers to the mode. Returns
        /// true even when no row matched the id.
        /// </summary>
        public bool DeleteTravelModeMast()
        {
            try
            {

                Builder = new StringBuilder();
                Builder.Append(" DELETE FROM TravelModeMast ");
                Builder.Append(" WHERE TravelModeId=? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();

                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelModeId", System.Data.OleDb.OleDbType.Integer).Value = TravelModeId;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return true;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }

        }
        /// <summary>
        /// Loads the mode row for TravelModeId into the mode properties and into the shared
        /// TravelRequestGroupIds and TravelCategoryIds. When no row matches, the properties keep
        /// their current values and the method still returns true, so a true result does not prove
        /// the record exists.
        /// </summary>
        public bool FillTravelModeMastDetails()
        {
            try
            {

                Builder = new StringBuilder();

                Builder.Append(" SELECT TravelModeId,TravelModeName,TravelModeDesc,TravelRequestGroupIds,TravelCategoryIds  ");
                Builder.Append(" FROM TravelModeMast ");
                Builder.Append(" WHERE TravelModeId=? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelModeId", System.Data.OleDb.OleDbType.Integer).Value = TravelModeId;

                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        // If several rows came back, each one overwrites the properties and the
                        // last row read wins.
                        while (Reader.Read())
                        {
                            TravelModeId = Convert.ToInt32(Reader["TravelModeId"]);
                            // Convert.ToString turns a DBNull column into an empty string, so
                            // empty name, description or id-list columns load as "" rather than
                            // null.
                            TravelModeName = Convert.ToString(Reader["TravelModeName"]);
                            TravelModeDesc = Convert.ToString(Reader["TravelModeDesc"]);
                            TravelRequestGroupIds = Convert.ToString(Reader["TravelRequestGroupIds"]);
                            TravelCategoryIds = Convert.ToString(Reader["TravelCategoryIds"]);

                        }
                    }
                    Reader.Close();
                }
                return true;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }

        }
        /// <summary>
        /// Points the caller's SqlDataSource at all mode records ordered by name. It sets the
        /// select text, provider name and connection string before handing the source to
        /// objDB.GetSqlDataSource; no rows are read by this method itself.
        /// </summary>
        public bool FillTravelModeMastList(ref SqlDataSource mSqlDataSource)
        {
            try
            {
                Builder = new StringBuilder();

                Builder.Append(" SELECT TravelModeId,TravelModeName,TravelModeDesc,TravelRequestGroupIds,TravelCategoryIds  ");
                Builder.Append(" FROM TravelModeMast ");
                Builder.Append(" ORDER BY TravelModeName ");


                mSqlDataSource.SelectCommand = Builder.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;


                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;


            }

        }
        /// <summary>
        /// Returns true when a different mode record already uses TravelModeName. Excluding
        /// TravelModeId lets an edit keep its own name: editing id 5 named Air ignores row 5 but
        /// still finds Air on row 8. For a new record TravelModeId is 0, which SaveTravelModeMast
        /// never stores, so every row with that name counts.
        /// </summary>
        public bool CheckTravelModeNameExist()
        {
            try
            {

                bool RetVal = false;

                Builder = new StringBuilder();
                Builder.Append(" SELECT TravelModeName ");
                Builder.Append(" FROM TravelModeMast ");
                // The comparison runs in the database, so whether case or trailing spaces matter
                // depends on its collation.
                Builder.Append(" WHERE TravelModeName=? AND TravelModeId<>? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelModeName", System.Data.OleDb.OleDbType.VarChar).Value = TravelModeName;
                mCmd.Parameters.Add("@TravelModeId", System.Data.OleDb.OleDbType.Integer).Value = TravelModeId;


                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }


                return RetVal;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        #endregion
        #region "TravelModeMast"
        /// <summary>
        /// Returns true when any travel request in TravelReq uses TravelModeId, so a mode in use
        /// can be found before DeleteTravelModeMast is called. An exception also gives false, with
        /// the error in LastException.
        /// </summary>
        public bool CheckTravelModeLinked()
        {
            try
            {

                bool RetVal = false;

                Builder = new StringBuilder();

                Builder.Clear();

                Builder.Append(" SELECT emp_code, TravelModeID ");
                Builder.Append(" FROM TravelReq  ");
                Builder.Append(" WHERE TravelModeID= ? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();


                mCmd.CommandText = Builder.ToString();
                // Adding the parameter after CommandText is set makes no difference, because
                // parameters are bound only when objDB runs the command.
                mCmd.Parameters.Add("@TravelModeId", System.Data.OleDb.OleDbType.Integer).Value = TravelModeId;


                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }
                return RetVal;


            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }


        #endregion
        #region "Travel Accommodation"
        /// <summary>
        /// Key of the accommodation record. A value of 0 makes SaveTravelAccoMast insert a new row;
        /// any other value updates that row.
        /// </summary>
        public int TravelAccoId
        {
            get;
            set;
        }
        public string TravelAccoName
        {
            get;
            set;
        }
        public string TravelAccoDesc
        {
            get;
            set;
        }



        /// <summary>
        /// Works like SaveTravelModeMast but on TravelAccoMast. TravelRequestGroupIds and
        /// TravelCategoryIds are the same properties the mode methods use, so after
        /// FillTravelModeMastDetails they still hold the mode's values until they are set for the
        /// accommodation.
        /// </summary>
        public bool SaveTravelAccoMast()
        {
            try
            {

                Builder = new StringBuilder();

                if (TravelAccoId == 0)
                {
                    Builder.Append(" INSERT INTO TravelAccoMast ");
                    // TravelAccoId comes last here, as in the update, so one parameter order
                    // serves both statements.
                    Builder.Append(" (TravelAccoName,TravelAccoDesc,TravelRequestGroupIds,TravelCategoryIds,TravelAccoId)");
                    Builder.Append("  VALUES (?,?,?,?,?) ");

                    // A new key from DbCommon.GetMaxID is stored in TravelAccoId before the
                    // insert. A result of 0 stops the save with false and writes nothing.
                    TravelAccoId = DbCommon.GetMaxID("TravelAccoMast", "TravelAccoId", mProvider);
                    if (TravelAccoId == 0)
                    {
                        return false;
                    }

                }
                else
                {
                    Builder.Append(" UPDATE TravelAccoMast SET ");
                    Builder.Append(" TravelAccoName=? , TravelAccoDesc=?,TravelRequestGroupIds=?,TravelCategoryIds=? ");
                    Builder.Append(" WHERE TravelAccoId=? ");
                }

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();

                // The Add calls below follow the ? positions: name, description, group ids,
                // category ids, then id.
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelAccoName", System.Data.OleDb.OleDbType.VarChar).Value = TravelAccoName;
                mCmd.Parameters.Add("@TravelAccoDesc", System.Data.OleDb.OleDbType.VarChar).Value = TravelAccoDesc;
                mCmd.Parameters.Add("@TravelRequestGroupIds", System.Data.OleDb.OleDbType.VarChar).Value = TravelRequestGroupIds;
                mCmd.Parameters.Add("@TravelCategoryIds", System.Data.OleDb.OleDbType.VarChar).Value = TravelCategoryIds;




                mCmd.Parameters.Add("@TravelAccoId", System.Data.OleDb.OleDbType.Integer).Value = TravelAccoId;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);


                return true;


            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;
            }


        }


        /// <summary>
        /// Deletes the TravelAccoMast row for TravelAccoId without checking TravelReq;
        /// CheckTravelAccomodationLinked does that check. Returns true even if no row matched.
        /// </summary>
        public bool DeleteTravelAccoMast()
        {
            try
            {

                Builder = new StringBuilder();
                Builder.Append(" DELETE FROM TravelAccoMast ");
                Builder.Append(" WHERE TravelAccoId=? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.CommandText = Builder.ToString();

                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelAccoId", System.Data.OleDb.OleDbType.Integer).Value = TravelAccoId;

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                return true;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }

        }
        /// <summary>
        /// Loads the accommodation row for TravelAccoId into the accommodation properties and the
        /// shared group and category id properties. With no match, every property keeps its value
        /// and the result is still true.
        /// </summary>
        public bool FillTravelAccoMastDetails()
        {
            try
            {

                Builder = new StringBuilder();

                Builder.Append(" SELECT TravelAccoId,TravelAccoName,TravelAccoDesc,TravelRequestGroupIds,TravelCategoryIds  ");
                Builder.Append(" FROM TravelAccoMast ");
                Builder.Append(" WHERE TravelAccoId=? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelAccoId", System.Data.OleDb.OleDbType.Integer).Value = TravelAccoId;

                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        // Each row read overwrites the properties, so the last row wins; DBNull
                        // text columns become "".
                        while (Reader.Read())
                        {
                            TravelAccoId = Convert.ToInt32(Reader["TravelAccoId"]);
                            TravelAccoName = Convert.ToString(Reader["TravelAccoName"]);
                            TravelAccoDesc = Convert.ToString(Reader["TravelAccoDesc"]);
                            TravelRequestGroupIds = Convert.ToString(Reader["TravelRequestGroupIds"]);
                            TravelCategoryIds = Convert.ToString(Reader["TravelCategoryIds"]);

                        }
                    }
                    Reader.Close();
                }
                return true;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }

        }
        /// <summary>
        /// Configures the caller's SqlDataSource to list all accommodation records ordered by name,
        /// using objDB's provider name and the mProvider connection string, then passes it to
        /// objDB.GetSqlDataSource.
        /// </summary>
        public bool FillTravelAccoMastList(ref SqlDataSource mSqlDataSource)
        {
            try
            {
                Builder = new StringBuilder();

                Builder.Append(" SELECT TravelAccoId,TravelAccoName,TravelAccoDesc,TravelRequestGroupIds,TravelCategoryIds  ");
                Builder.Append(" FROM TravelAccoMast ");
                Builder.Append(" ORDER BY TravelAccoName ");


                mSqlDataSource.SelectCommand = Builder.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;


                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;


            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when another accommodation record already has TravelAccoName. Its own row
        /// is skipped by id, so an edit that keeps the name passes. A new record has id 0, so any
        /// row with that name counts.
        /// </summary>
        public bool CheckTravelAccoNameExist()
        {
            try
            {

                bool RetVal = false;

                Builder = new StringBuilder();
                // Several columns are selected, but only whether any row comes back decides the
                // result.
                Builder.Append(" SELECT TravelAccoId,TravelAccoName,TravelAccoDesc,TravelRequestGroupIds,TravelCategoryIds  ");
                Builder.Append(" FROM TravelAccoMast ");
                Builder.Append(" WHERE TravelAccoName=? AND TravelAccoId<>? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelAccoName", System.Data.OleDb.OleDbType.VarChar).Value = TravelAccoName;
                mCmd.Parameters.Add("@TravelAccoId", System.Data.OleDb.OleDbType.Integer).Value = TravelAccoId;


                mCmd.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }


                return RetVal;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;

            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }

        #endregion
        #region "TravelAccommodationMast"
        /// <summary>
        /// Returns true when any TravelReq row uses TravelAccoId. Exceptions return false and are
        /// kept in LastException.
        /// </summary>
        public bool CheckTravelAccomodationLinked()
        {
            try
            {

                bool RetVal = false;

                Builder = new StringBuilder();

                Builder.Clear();

                Builder.Append(" SELECT emp_code, TravelAccoID ");
                Builder.Append(" FROM TravelReq  ");
                Builder.Append(" WHERE TravelAccoID= ? ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();


                mCmd.CommandText = Builder.ToString();
                mCmd.Parameters.Add("@TravelAccoID", System.Data.OleDb.OleDbType.Integer).Value = TravelAccoId;


                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }
                return RetVal;


            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;


            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }
        #endregion


        #region "Travel Group Assignment"

        /// <summary>
        /// Points mSqlDataSource1 at employees with their travel request group. The LEFT JOIN keeps
        /// employees whose group id matches no group row, so those rows have a null
        /// TravelRequestGroupName. Exceptions are swallowed without setting LastException and give
        /// false.
        /// </summary>
        public bool getEmpTravelRequestGroup(ref SqlDataSource mSqlDataSource1, string mTravelRequestGroupId, string mFilter, string strEmpStatus = "")
        {
            try
            {
                Builder = new StringBuilder();

                // Clears parameters left from an earlier call, because this method may add a new
                // parameter below.
                mSqlDataSource1.SelectParameters.Clear();

                Builder.Append(" SELECT empinfo.emp_code, emp_t_code, emp_name, ");
                Builder.Append(" empUserLogin.TravelRequestGroupId as GroupID,TravelRequestGroupName ");
                Builder.Append(" FROM empUserLogin LEFT JOIN TravelRequestGroupMast ");
                Builder.Append(" ON empUserLogin.TravelRequestGroupId=TravelRequestGroupMast.TravelRequestGroupId INNER JOIN empinfo ");
                Builder.Append(" ON empinfo.emp_code=empUserLogin.emp_code ");

                // The always-true condition lets every later filter begin with AND, whatever the
                // filter choice.
                Builder.Append(" WHERE 1=1  ");

                // Three cases: "All" adds no group filter; "" keeps only employees with no group,
                // where the id is NULL or 0; any other value such as "3" keeps employees of group
                // 3 through a bound parameter.
                if (mTravelRequestGroupId != "All")
                {
                    if (mTravelRequestGroupId == "")
                    {
                        Builder.Append("  And (empUserLogin.TravelRequestGroupId IS NULL OR empUserLogin.TravelRequestGroupId=0 ) ");

                    }
                    else if (mTravelRequestGroupId != "")
                    {
                        Builder.Append("  And empUserLogin.TravelRequestGroupId = ?");

                        // The value is passed as a string but declared Int32, so it must be
                        // numeric text.
                        mSqlDataSource1.SelectParameters.Add("@TravelRequestGroupId", DbType.Int32, mTravelRequestGroupId);
                    }

                }
                // mFilter is inserted as raw SQL after the conditions above. It must be empty or
                // start with AND or OR to fit the WHERE clause, and it can carry no bound
                // parameters of its own.
                Builder.Append(mFilter);
                // Gets both the builder and the data source by reference before ORDER BY is
                // appended, so any text it adds lands in the WHERE part and any parameter it adds
                // goes on the same source.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref Builder, strEmpStatus, "empinfo");
                Builder.Append(" Order by empinfo.emp_t_code");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = Builder.ToString();

                objDB.GetSqlDataSource(ref mSqlDataSource1);
                return true;


            }
            catch (Exception )
            {
                return false;


            }
        }

        /// <summary>
        /// Sets or clears the travel request group of one employee in empUserLogin. It uses the
        /// mCmd1 command field rather than mCmd, and it returns false on any exception without
        /// setting LastException.
        /// </summary>
        public bool SaveEmpTravelRequestGroup(string mTravelRequestGroupId, string mEmpIds)
        {
            try
            {
                Builder = new StringBuilder();


                SpineGlobal.GetCommand(ref mCmd1);
                Builder.Append(" Update empUserLogin set TravelRequestGroupId=? ");

                Builder.Append(" where Emp_code=? ");


                mCmd1.CommandText = Builder.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TravelRequestGroupId", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_code", System.Data.OleDb.OleDbType.Integer);

                // A blank or whitespace group id is stored as NULL, which removes the assignment;
                // a null mTravelRequestGroupId throws at Trim and ends in the catch with false.
                mCmd1.Parameters["@TravelRequestGroupId"].IsNullable = true;
                if (mTravelRequestGroupId.Trim() == "")
                {
                    mCmd1.Parameters["@TravelRequestGroupId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@TravelRequestGroupId"].Value = mTravelRequestGroupId;
                }
                // mEmpIds is bound to one integer parameter, so each call updates the rows for one
                // employee code only; text that is not a single number fails the command.
                mCmd1.Parameters["@Emp_code"].Value = mEmpIds;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;

            }
            catch (Exception )
            {
                return false;


            }
        }
        /// <summary>
        /// Returns the employee's TravelRequestGroupId as text. It returns "0" when no login row
        /// exists or an error occurs, and it returns "" when the row's group is NULL, because
        /// Convert.ToString turns DBNull into an empty string.
        /// </summary>
        public string getEmpTravelRequestGroupID(int mEmpCode)
        {

            try
            {
                string retVal = "0";
                Builder = new StringBuilder();
                Builder.Append(" SELECT empUserLogin.TravelRequestGroupId ");
                Builder.Append(" FROM empUserLogin  ");
                Builder.Append(" WHERE empUserLogin.emp_code=? ");

                SpineGlobal.GetCommand(ref mCmd);

                mCmd.CommandText = Builder.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = mEmpCode;

                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        while (Reader.Read())
                        {
                            // If several login rows matched, the last one read decides the result.
                            retVal = Convert.ToString(Reader["TravelRequestGroupId"]);
                        }
                    }
                    Reader.Close();
                }
                return retVal;

            }
            catch (Exception e)
            {
                LastException = e;
                return "0";
            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }

        }

        #endregion

        /// <summary>
        /// Returns the categories linked to group mTGroupID through TravelCategoryGroupMastList,
        /// sorted by name. It returns null on an exception, so callers must tell null apart from an
        /// empty table.
        /// </summary>
        public DataTable GetEmpTravelCategories(int mTGroupID)
        {
            try
            {
                Builder = new StringBuilder();

                Builder.Append(" Select TravelCategoryName, TravelCategory.TravelCategoryId ");
                Builder.Append(" from TravelCategoryGroupMastList ");
                Builder.Append(" Join TravelCategory ON ");
                Builder.Append(" TravelCategory.TravelCategoryId=TravelCategoryGroupMastList.TravelCategoryId ");
                Builder.Append(" Where TravelCategoryGroupMastList.TravelRequestGroupID=? ");
                Builder.Append(" order by TravelCategoryName ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@TravelRequestGroupID", System.Data.OleDb.OleDbType.Integer).Value = mTGroupID;

                mCmd.CommandText = Builder.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));


            }
            catch (Exception e)
            {
                LastException = e;
                return null;

            }
        }

        /// <summary>
        /// Returns the modes that are both assigned to group mTGroupID and linked to category
        /// mCategoryID. Because of the inner joins, a mode missing from either list is left out,
        /// and a mode listed more than once in either list appears more than once.
        /// </summary>
        public DataTable GetEmpTravelMode(int mTGroupID, int mCategoryID)
        {
            try
            {
                Builder = new StringBuilder();

                Builder.Append(" Select TravelModeMast.TravelModeName, TravelModeMast.TravelModeId ");
                Builder.Append(" from TravelModeMast Join TravelModeGroupMastList ");
                Builder.Append(" ON TravelModeMast.TravelModeId=TravelModeGroupMastList.TravelModeId Join TravelModeCategoryMastList ");
                Builder.Append(" ON TravelModeMast.TravelModeId=TravelModeCategoryMastList.TravelModeId ");
                Builder.Append(" Where TravelModeGroupMastList.TravelRequestGroupId=? ");
                Builder.Append(" AND TravelModeCategoryMastList.TravelCategoryId=? ");
                Builder.Append(" Order by  TravelModeName ");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                // The group id is added before the category id to match the two ? placeholders in
                // the WHERE clause.
                mCmd.Parameters.Add("@TravelRequestGroupID", System.Data.OleDb.OleDbType.Integer).Value = mTGroupID;
                mCmd.Parameters.Add("@TravelCategoryId", System.Data.OleDb.OleDbType.Integer).Value = mCategoryID;

                mCmd.CommandText = Builder.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));


            }
            catch (Exception e)
            {
                LastException = e;
                return null;

            }
        }

        /// <summary>
        /// Returns the accommodations both assigned to group mTGroupID and linked to category
        /// mCategoryID, sorted by name. The columns come as id then name, the reverse of
        /// GetEmpTravelMode. Returns null on an exception.
        /// </summary>
        public DataTable GetEmpTravelAccomodation(int mTGroupID, int mCategoryID)
        {
            try
            {
                Builder = new StringBuilder();

                Builder.Append(" Select TravelAccoMast.TravelAccoId, TravelAccoMast.TravelAccoName ");
                Builder.Append(" from TravelAccoMast Join TravelAccoGroupMastList ");
                Builder.Append(" ON TravelAccoMast.TravelAccoId=TravelAccoGroupMastList.TravelAccoId Join TravelAccoCategoryMastList ");
                Builder.Append(" ON TravelAccoMast.TravelAccoId=TravelAccoCategoryMastList.TravelAccoId ");
                Builder.Append(" Where TravelAccoGroupMastList.TravelRequestGroupId=?");
                Builder.Append(" AND TravelAccoCategoryMastList.TravelCategoryId=?");
                Builder.Append(" Order by TravelAccoName");

                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                // Parameter order follows the placeholders: group first, then category.
                mCmd.Parameters.Add("@TravelRequestGroupID", System.Data.OleDb.OleDbType.Integer).Value = mTGroupID;
                mCmd.Parameters.Add("@TravelCategoryId", System.Data.OleDb.OleDbType.Integer).Value = mCategoryID;

                mCmd.CommandText = Builder.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));


            }
            catch (Exception e)
            {
                LastException = e;
                return null;

            }
        }


        #region "Travel Accommodation Group Assignment"
        /// <summary>
        /// Returns true when at least one accommodation is assigned to group TraGrpId in
        /// TravelAccoGroupMastList. Any exception returns false, the same as no assignment, and the
        /// error stays in LastException.
        /// </summary>
        public bool CheckTraAccoAddedinTraGroup(int TraGrpId)
        {

            try
            {

                bool RetVal = false;

                Builder = new StringBuilder();

                Builder.Append(" SELECT TravelAccoId ");
                Builder.Append(" FROM TravelAccoGroupMastList ");
                Builder.Append(" WHERE TravelRequestGroupId=? ");


                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();


                mCmd.CommandText = Builder.ToString();
                mCmd.Parameters.Add("@TravelRequestGroupId", System.Data.OleDb.OleDbType.Integer).Value = TraGrpId;


                Reader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (Reader != null)
                {
                    // Only whether rows exist is used; the selected ids themselves are never read.
                    if (Reader.HasRows)
                    {
                        RetVal = true;
                    }
                    Reader.Close();
                }
                return RetVal;

            }
            catch (Exception Ex)
            {
                LastException = Ex;
                return false;


            }
            finally
            {
                if (Reader != null)
                {
                    if (!Reader.IsClosed)
                    {
                        Reader.Close();
                    }
                }
            }
        }
        #endregion
    }
}
