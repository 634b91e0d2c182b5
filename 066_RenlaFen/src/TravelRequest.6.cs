/*
 * Reads and writes tours in TourMaster and the travel requests tied to them. It saves, deletes and
 * loads a tour, checks a date range against an employee's other tours, checks that a journey falls
 * inside its tour, derives the next tour code, returns lookup tables and builds dashboard counts.
 * Every method rebuilds the shared Builder and resets a shared command (mCmd1 or mCmd), then binds
 * positional "?" parameters and hands the text and parameter list to objDB. GetTourMasterDetails
 * fills the same Tour_emp_code, TourCode, Tour_FromDate, Tour_Todate, TourRemark and IsCompleted
 * fields that SaveTourMaster writes back. Failures are caught and turned into false, null, "" or
 * an empty result, often with LastException set.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using WebConnection;
using SpineCommon;
using System.Web.UI.WebControls;
using System.Web;

namespace RenlaFen
{
    public partial class TravelRequest
    {
        /// <summary>
        /// Inserts or updates one TourMaster row from the instance's tour fields. TourId picks the
        /// branch: zero inserts a new row and any other value updates that row. Returns true once
        /// objDB runs the statement. On any exception it stores the exception in LastException and
        /// returns false.
        /// </summary>
        public bool SaveTourMaster()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                Builder = new StringBuilder();
                // TourId == 0 marks a tour that has not been saved yet. After the insert branch
                // runs, TourId holds the newly allocated id, so a later call on the same instance
                // updates that row.
                if (TourId == 0)
                {
                    Builder.Append(" INSERT INTO TourMaster (emp_code, TourCode, FromDt, ToDt, Remark, IsCompleted, TourId) ");
                    Builder.Append(" VALUES (?, ?, ?, ?, ?, ?, ?) ");
                    // TourId is assigned from DbCommon.GetMaxID before the statement runs, and the
                    // new value is bound below as the last parameter.
                    TourId = DbCommon.GetMaxID("TourMaster", "TourId", mProvider);
                }
                else
                {
                    Builder.Append(" UPDATE TourMaster SET emp_code=?, TourCode=?, FromDt=?, ToDt=? , Remark=?, IsCompleted=? ");
                    Builder.Append(" WHERE TourId =? ");
                }

                mCmd1.CommandText = Builder.ToString();
                mCmd1.Parameters.Clear();
                // The "?" markers are positional, so the Add order must match the marker order in
                // both statements. It does because TourId is the last column in the INSERT list
                // and is also the lone marker in the UPDATE's WHERE clause.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@TourCode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date);
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsCompleted", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TourId", OleDbType.Integer);

                mCmd1.Parameters["@emp_code"].Value = Tour_emp_code;
                mCmd1.Parameters["@TourCode"].Value = TourCode;
                mCmd1.Parameters["@FromDt"].Value = Tour_FromDate;
                mCmd1.Parameters["@ToDt"].Value = Tour_Todate;
                mCmd1.Parameters["@Remark"].Value = TourRemark;
                mCmd1.Parameters["@IsCompleted"].Value = IsCompleted;
                // In the insert branch this is the id allocated just above. In the update branch
                // it selects the row to change.
                mCmd1.Parameters["@TourId"].Value = TourId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                // The caller gets only false. The cause of the failure is kept in LastException.
                LastException = exc;
                return false;
            }
        }

        /// <summary>
        /// Deletes the TourMaster row whose id is pTourId. It returns true even when no row
        /// matches, because the statement still succeeds.
        /// </summary>
        public bool DeleteTourMaster(int pTourId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                Builder = new StringBuilder();
                Builder.Append(" DELETE FROM TourMaster WHERE TourId= ? ");

                mCmd1.CommandText = Builder.ToString();
                mCmd1.Parameters.Clear();
                // Add returns the new parameter, so its value is set in the same statement.
                mCmd1.Parameters.Add("@TourId", OleDbType.Integer).Value = pTourId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return false;
            }
        }
        /// <summary>
        /// Loads one tour into the instance's tour fields and reports, through the ref flag,
        /// whether any TravelReq row points at that tour. Two readers run one after the other, and
        /// the first must be closed before the second query starts. Errors go to LastException and
        /// leave the flag false unless the second query already set it.
        /// </summary>
        public void GetTourMasterDetails(int mTourID, ref bool IsTourExistInTravelReq)
        {
            System.Data.Common.DbDataReader dr = null;
            // The flag is reset first so it means "found" only when the second query actually
            // returns rows.
            IsTourExistInTravelReq = false;
            try
            {
                Builder = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                Builder.Append(" SELECT TourId, emp_code, TourCode, FromDt, ToDt, Remark, IsCompleted ");
                Builder.Append(" FROM TourMaster ");
                Builder.Append(" WHERE TourId = ? ");

                mCmd1.CommandText = Builder.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TourId", OleDbType.Integer);
                mCmd1.Parameters["@TourId"].Value = mTourID;

                // No row for the id leaves every tour field holding its previous value, because
                // the assignments below only run after a successful Read.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            // Concatenating with "" turns the column into a string before
                            // conversion, so a NULL column reaches Convert as an empty string
                            // rather than DBNull.
                            Tour_emp_code = Convert.ToInt32(dr["emp_code"] + "");
                            TourCode = Convert.ToString(dr["TourCode"] + "");
                            Tour_FromDate = Convert.ToDateTime(dr["FromDt"] + "");
                            Tour_Todate = Convert.ToDateTime(dr["ToDt"] + "");
                            TourRemark = Convert.ToString(dr["Remark"] + "");
                            IsCompleted = Convert.ToByte(dr["IsCompleted"] + "");
                        }
                    }
                    // The reader is closed here so the same command and connection can run the
                    // TravelReq lookup next.
                    dr.Close();
                }

                Builder.Clear();
                // Only the existence of at least one row matters. The TravelReqId values
                // themselves are never read.
                Builder.Append(" SELECT TravelReqId FROM TravelReq WHERE TourId=? ");
                mCmd1.CommandText = Builder.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TourId", OleDbType.Integer);
                mCmd1.Parameters["@TourId"].Value = mTourID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // A tour that already has travel requests is reported back to the caller
                        // through this flag.
                        IsTourExistInTravelReq = true;
                    }
                    dr.Close();
                }
            }
            catch (Exception exc)
            {
                // The exception is recorded and not rethrown. The caller must inspect
                // LastException to tell a failure apart from a tour with no data.
                LastException = exc;
            }
            finally
            {
                // This covers the case where an exception is thrown between opening a reader and
                // closing it.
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
        /// Points the caller's SqlDataSource at a query listing one employee's tours, instead of
        /// returning data. The emp_code value is bound as a select parameter, and the provider and
        /// connection come from objDB and mProvider.
        /// </summary>
        public void GetTourMasterList(ref SqlDataSource mSqlDataSource1, string pEmpCode)
        {
            Builder = new StringBuilder();
            Builder.Append(" SELECT TourId, emp_code, TourCode, FromDt, ToDt, Remark, IsCompleted ");
            Builder.Append(" FROM TourMaster WHERE emp_code=? ");
            // Only the database types listed here get an ORDER BY. Any other type returns the rows
            // in whatever order the database gives.
            switch(SpineGlobal.GDatabaseType)
            {
                case (int)SpineGlobal.DatabaseType.MSSQLSERVER:
                case (int)SpineGlobal.DatabaseType.AZURE_SQL:
                    // The code is split at its first digit: patindex finds that position, left
                    // takes the letters before it, and the remainder is converted to int. For
                    // example, "T00012" gives patindex 2, prefix "T" and number 12. Rows sort by
                    // prefix and then by number descending, so T00012 comes before T00009.
                    Builder.Append(" ORDER BY left(TourCode,patindex('%[0-9]%',TourCode)-1),convert(int, substring(TourCode, patindex('%[0-9]%',TourCode),len(TourCode))) desc ");
                    break;
                case (int)SpineGlobal.DatabaseType.MYSQL:
                    // Sorting by length first keeps codes of different widths apart, then the
                    // string descends within each length.
                    Builder.Append(" ORDER BY length(TourCode),TourCode desc ");
                    break;
            }
            mSqlDataSource1.SelectCommand = Builder.ToString();
            mSqlDataSource1.SelectParameters.Clear();
            // This binds the single "?" marker in the WHERE clause. pEmpCode is passed as text and
            // typed as Int32.
            mSqlDataSource1.SelectParameters.Add("@emp_code", DbType.Int32, pEmpCode);
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            // The data source uses the same connection string as the rest of this class.
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Returns true when the employee already has a tour whose dates overlap pFromDt to pToDt.
        /// pTourID, when positive, keeps the tour being edited out of the first check. Two queries
        /// cover the two ways ranges can overlap. The second query runs only if the first found
        /// nothing.
        /// </summary>
        public bool CheckTourMasterEnrtyExit(int pEmpCode, int pTourID, DateTime pFromDt, DateTime pToDt)
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                bool isexists = false;
                SpineGlobal.GetCommand(ref mCmd1);

                Builder = new System.Text.StringBuilder();
                Builder.Append(" SELECT TourId  FROM TourMaster ");
                Builder.Append(" WHERE emp_code=? ");
                // The id is appended into the SQL as an integer literal, so no parameter is added
                // for it and the three bound parameters still line up with the three markers.
                if (pTourID > 0)
                {
                    Builder.Append(" AND TourId <> ");
                    Builder.Append(pTourID);
                }
                // This first check asks whether the new start date or the new end date falls
                // inside an existing tour. For example, an existing tour from 10 to 12 and a new
                // range from 11 to 20 match, because 11 lies between 10 and 12.
                Builder.Append(" AND (( ? between FromDt AND ToDt) ");
                Builder.Append(" OR (? between FromDt AND ToDt)) ");

                // The bind order is emp_code, then FromDt, then ToDt, which matches the marker
                // order in the text above.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = pFromDt;
                mCmd1.Parameters.Add("@ToDt", OleDbType.Date).Value = pToDt;

                mCmd1.CommandText = Builder.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        isexists = true;
                    }
                    dr.Close();
                }

                // This second check catches an existing tour that lies wholly inside the new
                // range. For example, an existing tour from 10 to 12 against a new range from 5 to
                // 20 passes the first check, but FromDt 10 lies between 5 and 20.
                if (isexists == false)
                {
                    Builder.Clear();
                    Builder.Append(" SELECT TourId  FROM TourMaster ");
                    Builder.Append(" WHERE emp_code=? ");
                    Builder.Append(" AND (");
                    // Both date pairs are bound twice, once for each BETWEEN, in the same order as
                    // the markers.
                    Builder.Append(" (FromDt between ? and ?) ");
                    Builder.Append(" or ");
                    Builder.Append(" ((ToDt between  ? and ?)");
                    Builder.Append(" )       ");
                    Builder.Append(" )       ");

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                    mCmd1.Parameters.Add("@FromDt1", OleDbType.Date).Value = pFromDt;
                    mCmd1.Parameters.Add("@ToDt1", OleDbType.Date).Value = pToDt;
                    mCmd1.Parameters.Add("@FromDt2", OleDbType.Date).Value = pFromDt;
                    mCmd1.Parameters.Add("@ToDt2", OleDbType.Date).Value = pToDt;

                    mCmd1.CommandText = Builder.ToString();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            isexists = true;
                        }
                        dr.Close();
                    }
                }
                // This value is true if either query returned any row.
                return isexists;
            }
            catch (Exception)
            {
                // Any exception yields false, which is the same answer as "no overlap".
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }

        }

        /// <summary>
        /// Returns true, along with a message in TravelMsg, when the journey dates do not both fall
        /// inside the selected tour's dates. Returns false when they do fit, and also on any
        /// exception, with LastException set in that case.
        /// </summary>
        public bool ValidateTravelreqMode(int TravelID, int mTourID, int mEmpCode, DateTime mFromDate, DateTime mToDate, bool IsTimeEmpty, ref string TravelMsg)
        {
            bool IsExists = false;
            TravelMsg = "";
            DateTime dt;
            dt = new DateTime();
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                DataTable dtab = new DataTable();
                Builder = new StringBuilder();
                Builder.Append(" SELECT  TourCode, TourId, FromDt, ToDt FROM TourMaster ");
                Builder.Append(" WHERE TourId=? ");
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TourId", OleDbType.Integer).Value = mTourID;

                mCmd.CommandText = Builder.ToString();
                dtab = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));

                // The tour's end date is moved to 11:59 PM by formatting the date, adding the time
                // text and parsing the result back. This lets a journey that ends during the
                // tour's last day pass. For example, a tour ending on the 5th accepts a journey
                // ending at 3 PM on the 5th.
                dt = Convert.ToDateTime(GlobalFunctions.FormatDate(Convert.ToDateTime(dtab.Rows[0]["ToDt"]), (int)GlobalFunctions.DateFormats.DDMMMYYYY) + " " + GlobalFunctions.FormatTime("11:59 PM", (int)GlobalFunctions.TimeFormats.HHMM_AM_PM));
                if (dtab != null && dtab.Rows.Count > 0)
                {
                    // All four bounds must hold: both journey dates must fall between the tour's
                    // FromDt and the 11:59 PM end time. If any one bound fails, the journey is
                    // flagged.
                    if (!(mFromDate >= Convert.ToDateTime(dtab.Rows[0]["FromDt"]) && mFromDate <= dt && mToDate >= Convert.ToDateTime(dtab.Rows[0]["FromDt"]) && mToDate <= dt))
                    {
                        IsExists = true;
                        // The message shows the tour's stored dates in DDMMMYYYY format, without
                        // the added time.
                        TravelMsg = "* Journey Start date and End date should be between selected Tour start date (" + GlobalFunctions.FormatDate(Convert.ToDateTime(dtab.Rows[0]["FromDt"]), (int)GlobalFunctions.DateFormats.DDMMMYYYY) + ") and end date (" + GlobalFunctions.FormatDate(Convert.ToDateTime(dtab.Rows[0]["ToDt"]), (int)GlobalFunctions.DateFormats.DDMMMYYYY) + ").";
                    }
                }
                // The value true here means a validation failure, not that a record exists.
                return IsExists;
            }
            catch (Exception exc)
            {
                // On an exception the method still returns false, just as it does when the dates
                // fit.
                LastException = exc;
                return false;
            }
        }

        /// <summary>
        /// Returns every travel type ordered by name, or null on failure with LastException set.
        /// </summary>
        public System.Data.DataTable GetTravelTypeMaster()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);

                Builder = new StringBuilder();
                Builder.Append(" SELECT TravelType, TravelTypeID FROM TravelTypeMaster ");
                Builder.Append(" ORDER BY TravelType ");

                mCmd.Parameters.Clear();
                mCmd.CommandText = Builder.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
            }
            catch (Exception exc)
            {
                LastException = exc;
                return null;
            }
        }

        /// <summary>
        /// Returns the city list used for from and to city choices, ordered by CityName, or null on
        /// failure with LastException set.
        /// </summary>
        public System.Data.DataTable GetCityMaster()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                Builder = new StringBuilder();
                Builder.Append(" SELECT CityName,CityID FROM ExpenseCityMaster ");
                Builder.Append(" ORDER BY CityName ");

                mCmd1.CommandText = Builder.ToString();
                mCmd1.Parameters.Clear();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                LastException = exc;
                return null;
            }
        }

        /// <summary>
        /// Builds the next tour code from the highest existing TourCode. An empty table gives
        /// "T00001". Otherwise the current maximum goes through SpineStdFunctions.MaxVouchNo, and
        /// its result is returned. Any exception returns "".
        /// </summary>
        public String GetMaxTourCode()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                string vchPerfix = string.Empty;
                string mSpclChar = string.Empty;
                Builder = new System.Text.StringBuilder();
                mCmd1.Parameters.Clear();

                // max on the TourCode column is taken over its string values, so the comparison is
                // by text and not by number.
                Builder.Append(" SELECT max(TourCode) TourCode FROM TourMaster ");

                mCmd1.CommandText = Builder.ToString();
                Reader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (Reader != null)
                {
                    if (Reader.HasRows)
                    {
                        while (Reader.Read())
                        {
                            vchPerfix = Convert.ToString(Reader["TourCode"] + "");
                        }
                    }
                    Reader.Close();
                }
                // A NULL maximum arrives here as "" because of the + "" above, so an empty table
                // takes this branch.
                if (vchPerfix.Trim() == string.Empty)
                {
                    vchPerfix = "T00001";
                }
                else
                {
                    // mSpclChar starts empty and is passed by ref. Its value after the call is not
                    // used by this method.
                    vchPerfix = SpineCommonLib.SpineStdFunctions.MaxVouchNo(vchPerfix, ref mSpclChar);
                }
                return vchPerfix;
            }
            catch (Exception)
            {
                // An empty string tells the caller that no code could be produced.
                return "";
            }
            finally
            {
                // Reader is a class field and not a local, so it is checked here to make sure it
                // is closed even if an exception skipped the Close above.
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
        /// Returns the matching TourMaster row, or an empty table when the id has none. Returns
        /// null on failure with LastException set.
        /// </summary>
        public DataTable GetTourStartEndDate(int pTourID)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                Builder = new StringBuilder();
                Builder.Append(" SELECT TourId, emp_code, TourCode, FromDt, ToDt, Remark ");
                Builder.Append(" FROM TourMaster WHERE TourId=? ");

                mCmd1.CommandText = Builder.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TourId", OleDbType.Integer);
                mCmd1.Parameters["@TourId"].Value = pTourID;

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception exc)
            {
                LastException = exc;
                return null;
            }
        }

        /// <summary>
        /// Configures the given SqlDataSource to list the travel requests of one tour, ordered by
        /// journey start date. The object is a reference, so the changes reach the caller without
        /// ref. Exceptions are swallowed, which leaves the data source as far as it got.
        /// </summary>
        public void TravelReqTourList(SqlDataSource mSqlDataSource, int mTourID)
        {
            Builder = new System.Text.StringBuilder();
            try
            {
                // Only the select list differs by database: each branch turns the one-letter
                // AppStatus into a readable AppFlag label using that database's conditional
                // syntax.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.MSACCESS:
                        {
                            Builder.Append(" SELECT TravelReqId, ReqDate, FromDate, ToDate, ");
                            Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.FromCityID ) FromCity,");
                            Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.CityID) ToCity, ");
                            Builder.Append(" TravelLocation, TravelPurpose, TravelModeName, ");
                            Builder.Append(" iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
                            Builder.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
                            Builder.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag ");
                            break;
                        }
                    case (int)SpineGlobal.DatabaseType.MSSQLSERVER:
                    case (int)SpineGlobal.DatabaseType.AZURE_SQL:
                        {
                            Builder.Append(" SELECT TravelReqId, ReqDate, FromDate, ToDate, ");
                            Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.FromCityID) FromCity,");
                            Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.CityID) ToCity, ");
                            Builder.Append(" TravelLocation, TravelPurpose, TravelModeName, ");
                            // A status outside I, O, R, A and L has no ELSE, so it produces a NULL
                            // AppFlag.
                            Builder.Append(" CASE AppStatus ");
                            Builder.Append(" WHEN 'I' THEN 'In Process' ");
                            Builder.Append(" WHEN 'O' THEN 'On Hold' ");
                            Builder.Append(" WHEN 'R' THEN 'Rejected'");
                            Builder.Append(" WHEN 'A' THEN 'Approved'");
                            Builder.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag ");
                            break;
                        }
                    case (int)SpineGlobal.DatabaseType.MYSQL:
                        {
                            Builder.Append(" SELECT TravelReqId, ReqDate, FromDate, ToDate, ");
                            Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.FromCityID) FromCity, ");
                            Builder.Append(" (SELECT CityName FROM ExpenseCityMaster WHERE ExpenseCityMaster.CityID=TravelReq.CityID) ToCity, ");
                            Builder.Append(" TravelLocation, TravelPurpose, TravelModeName, ");
                            Builder.Append(" DECODE (AppStatus, ");
                            Builder.Append(" 'I','In Process', ");
                            Builder.Append(" 'O','On Hold',");
                            Builder.Append(" 'R','Rejected',");
                            Builder.Append(" 'A','Approved',");
                            Builder.Append(" 'L','Lapsed') AS AppFlag ");
                            break;
                        }

                }

                // This tail is shared by every database branch and begins with a comma so that it
                // continues the select list built above.
                Builder.Append(" ,IsCancel ");
                Builder.Append(" FROM TravelReq left Join TravelModeMast ON ");
                Builder.Append(" TravelReq.TravelModeId=TravelModeMast.TravelModeId ");
                // These inner joins drop any request whose CityID or FromCityID has no matching
                // ExpenseCityMaster row. The subqueries above fetch the same city names again.
                Builder.Append(" INNER JOIN ExpenseCityMaster on TravelReq.CityID=ExpenseCityMaster.CityID ");
                Builder.Append(" INNER JOIN ExpenseCityMaster ExpenseCityMaster2 ");
                Builder.Append(" ON TravelReq.FromCityID=ExpenseCityMaster2.CityID ");
                Builder.Append(" WHERE TravelReq.TourId=? ");

                Builder.Append(" ORDER BY TravelReq.FromDate ");

                mSqlDataSource.SelectParameters.Clear();
                // This binds the single "?" in the WHERE clause, passing mTourID as text typed
                // Int32.
                Parameter toursearchid = new Parameter("@TourId", System.TypeCode.Int32, mTourID.ToString());
                mSqlDataSource.SelectParameters.Add(toursearchid);


                mSqlDataSource.SelectCommand = Builder.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                // This runs only after SelectCommand, the parameters, the provider and the
                // connection are all set.
                objDB.GetSqlDataSource(ref mSqlDataSource);


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the distinct category name and id pairs, sorted by name, or null on failure with
        /// LastException set.
        /// </summary>
        public DataTable GetAllTravelCategories()
        {
            try
            {
                Builder = new StringBuilder();
                Builder.Append(" SELECT DISTINCT TravelCategoryName, TravelCategoryId ");
                Builder.Append(" FROM TravelCategory ");
                Builder.Append(" ORDER BY TravelCategoryName ");
                SpineGlobal.GetCommand(ref mCmd);

                mCmd.Parameters.Clear();
                mCmd.CommandText = Builder.ToString();

                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters));
            }
            catch (Exception exc)
            {
                LastException = exc;
                return null;
            }
        }

        /// <summary>
        /// Returns the approved travel requests whose FromDate equals Fromdt, one row per approver
        /// above level 1 in the travel-request workflow. Each row carries the approver's name, code
        /// and Email next to the traveller's details and cities. Returns null on any exception.
        /// </summary>
        public DataTable GetApprovedTravelDetailsForEmail(DateTime Fromdt)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            Builder = new System.Text.StringBuilder();
            DataTable Dtab = null;
            try
            {
                Builder.Append(" SELECT DISTINCT TravelReq.Emp_code,empinfo.Emp_t_code,empinfo.Emp_name,fromdate,todate,travelReq.Remark Remarks,FromCity.CityName FromCity, ");
                Builder.Append(" Tocity.CityName ToCity, ");
                Builder.Append(" WorkFlow_EmpInfo.Apr_Emp_Code,HOD_empinfo.emp_t_code HODemp_t_code, HOD_empinfo.emp_name HODemp_name, HOD_empinfo.Email ");
                Builder.Append(" FROM TravelReq ");
                Builder.Append(" INNER JOIN empinfo on empinfo.Emp_code = TravelReq.emp_code ");
                Builder.Append(" LEFT JOIN ExpenseCityMaster FromCity on  FromCity.CityId = TravelReq.FromCityID ");
                Builder.Append(" LEFT JOIN ExpenseCityMaster ToCity on ToCity.CityId = TravelReq.CityId ");
                Builder.Append(" INNER JOIN WorkFlow_EmpInfo ON TravelReq.emp_code = WorkFlow_EmpInfo.emp_code ");
                Builder.Append(" INNER JOIN WorkFlow_Rule ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                Builder.Append(" INNER JOIN empinfo HOD_empinfo ON WorkFlow_EmpInfo.Apr_Emp_Code = HOD_empinfo.emp_code ");
                // Appstatus 'A' limits the rows to approved requests. The LEFT JOINs on the city
                // tables keep requests that have no matching city.
                Builder.Append(" WHERE Fromdate = ?  And Appstatus = 'A' AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 ");
                Builder.Append(" AND WorkFlow_Rule.workmodule_id = ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Fromdt", OleDbType.Date);
                mCmd1.Parameters.Add("@WorkModule", OleDbType.Integer);
                mCmd1.Parameters["@Fromdt"].Value = Fromdt;
                // The module id is bound as a parameter after the date, matching the marker order.
                mCmd1.Parameters["@WorkModule"].Value = SpineWorkFlow.WorkFlowRules.Modules.TRAVEL_REQUEST;
                // This runs after both parameters are bound and before CommandText is set.
                // Anything it appends to the text or the parameter list therefore comes after the
                // two markers.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref Builder, "1", "empinfo");
                mCmd1.CommandText = Builder.ToString();
                Dtab = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return Dtab;
            }
            catch (Exception)
            {
                return Dtab;
            }
        }

        /// <summary>
        /// Returns the year of the earliest TravelReq FromDate, and passes the earliest and latest
        /// FromDate back through the ref arguments. On failure it returns 0.
        /// </summary>
        public int GetMinTravelReqDate(ref DateTime MinDate, ref DateTime MaxDate)
        {
            System.Data.Common.DbDataReader dr = null;
            try
            {
                int Year = 0;
                Builder = new System.Text.StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);

                Builder.Append(" SELECT MIN(FromDate) AS MinDate, Max(FromDate) AS MaxDate FROM TravelReq ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = Builder.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            // With an empty table, MIN returns a NULL row and this conversion
                            // throws. The method then returns 0, and because Year is read first,
                            // MinDate and MaxDate are left unchanged.
                            Year = Convert.ToDateTime(dr["MinDate"]).Year;
                            MinDate = Convert.ToDateTime(dr["MinDate"]);
                            MaxDate = Convert.ToDateTime(dr["MaxDate"]);
                        }
                    }
                    dr.Close();
                }
                return Year;
            }
            catch (Exception)
            {
                return 0;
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
        /// Returns a one-row table counting travel requests that have a TourId in the date range,
        /// built from the shared helper fragments. Returns null if anything throws.
        /// </summary>
        public DataTable getTravelReqEmpCountforTour(DateTime Fromdate, DateTime Todate, string filterCondtion, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtab = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                Builder = new StringBuilder();
                // COUNT over TourId skips rows whose TourId is NULL, so only requests linked to a
                // tour are counted.
                Builder.Append(" SELECT COUNT(TravelReq.TourId) TourReqCount ");
                SetCommonFrom_Join(ref Builder, "", "");
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");

                SetCommonWhereCondition(ref Builder, "A");
                // The instance field emp_code, and not a parameter, decides whether the
                // HOD-specific condition is added.
                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                // filterCondtion is appended as raw SQL text, so it must start with its own AND or
                // OR.
                Builder.Append(filterCondtion);
                // The HOD mode keeps only employees for whom pApr_emp_code is an approver above
                // level 1 for workflow module 3. Both values are inlined as literals, so they add
                // no parameters.
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                // The date parameters are bound only after every fragment before the status
                // condition has been appended. The same status argument "A" is passed here as to
                // SetCommonWhereCondition.
                SetCommonParam(ref mCmd1, Fromdate, Todate, "A");
                // This runs last, so whatever it adds to the text and the parameters follows
                // everything above in order.
                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);

                mCmd1.CommandText = Builder.ToString();
                dtab = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtab;
            }
            catch (Exception)
            {
                return dtab;
            }
        }

        /// <summary>
        /// Returns request counts per AppStatus, plus one extra row with AppStatus 'C' that counts
        /// cancelled requests in the same range. For example, the result might hold the rows
        /// (4,'A'), (2,'I') and (1,'C').
        /// </summary>
        public DataTable getTravelReqStatus(DateTime Fromdate, DateTime Todate, string filterCondtion, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtab = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                #region for count Travel Request based on Appstaus
                Builder = new StringBuilder();
                // Unlike the tour count, this part passes "" as the status argument, so requests
                // in every status are counted here.
                Builder.Append(" SELECT COUNT(TravelReqId) as ReqCount, AppStatus ");
                SetCommonFrom_Join(ref Builder, "", "");
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");

                SetCommonWhereCondition(ref Builder, "");
                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                Builder.Append(filterCondtion);
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }

                SetCommonParam(ref mCmd1, Fromdate, Todate, "");

                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);

                // GROUP BY must close the first SELECT before UNION starts the second one.
                Builder.Append(" GROUP BY AppStatus  ");

                #endregion
                #region for Cancelled Travel Request based on Appstaus 
                // UNION joins the two counts into one result. Because its second half fixes
                // AppStatus to 'C', its row is told apart from the per-status rows.
                Builder.Append(" UNION ");
                Builder.Append(" SELECT  COUNT(TravelReqId) as ReqCount, 'C' as AppStatus ");
                SetCommonFrom_Join(ref Builder, "", "");
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");
                // The cancelled half has its own four date markers: a request counts if its
                // FromDate or its ToDate falls within the range.
                Builder.Append(" WHERE ((FromDate >= ? and FromDate <= ?) or (ToDate>= ? and ToDate <= ?)) ");
                Builder.Append(" AND(iscancel = 1) ");


                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                Builder.Append(filterCondtion);
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                // These are bound after all of the first half's parameters, in the marker order
                // FromDate low, FromDate high, ToDate low, ToDate high.
                mCmd1.Parameters.Add("@Fromdate3", OleDbType.Date).Value = Fromdate;
                mCmd1.Parameters.Add("@Fromdate4", OleDbType.Date).Value = Todate;
                mCmd1.Parameters.Add("@To3", OleDbType.Date).Value = Fromdate;
                mCmd1.Parameters.Add("@To4", OleDbType.Date).Value = Todate;

                // This is called once with "" and once with "1", each time after the second half's
                // parameters.
                GlobalFunctions.SetEmployeeStatus_Paramwise(ref mCmd1, ref Builder, strEmpStatus, "empinfo", "");
                GlobalFunctions.SetEmployeeStatus_Paramwise(ref mCmd1, ref Builder, strEmpStatus, "empinfo", "1");
                #endregion

                // This final grouping or ordering text applies to the combined UNION result.
                SetCommonColForGroupBy_OderBY(ref Builder, "AppStatus", false);

                mCmd1.CommandText = Builder.ToString();

                dtab = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtab;
            }
            catch (Exception)
            {
                return dtab;
            }
        }
        /// <summary>
        /// Returns approved travel request data grouped by TravelRequestGroupName, joining
        /// TravelRequestGroupMast on TravelRequestGroupId. It uses the same helper and parameter
        /// sequence as the tour count. Returns null if anything throws.
        /// </summary>
        public DataTable getTravelReqGroupWise(DateTime Fromdate, DateTime Todate, string filterCondition, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtab = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                #region for count Travel Request based on Appstaus
                Builder = new StringBuilder();
                Builder.Append(" SELECT ");
                SetCommonColForSelection(ref Builder, "TravelRequestGroupName");
                SetCommonFrom_Join(ref Builder, "TravelRequestGroupMast", "TravelRequestGroupId");
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");

                SetCommonWhereCondition(ref Builder, "A");
                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                // Unlike the other two methods, a blank filter is skipped here.
                if (filterCondition.Trim() != "")
                {
                    Builder.Append(filterCondition);
                }
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                SetCommonParam(ref mCmd1, Fromdate, Todate, "A");

                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);
                // This is appended after the status condition so that the grouping clause ends the
                // statement.
                SetCommonColForGroupBy_OderBY(ref Builder, "TravelRequestGroupName", false);
                #endregion
                mCmd1.CommandText = Builder.ToString();

                dtab = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtab;
            }
            catch (Exception)
            {
                return dtab;
            }
        }
    }
}
