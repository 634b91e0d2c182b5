/*
 * Stores appraisal periods and PMS categories in the database, reads them back, and links
 * categories to employees. Every query runs through the IDatabase object that the constructor
 * creates from the provider string. OleDb-style commands with positional "?" markers are built in
 * the shared mCmd1 and sb fields and then executed by objDB. List methods do not return rows; they
 * configure a caller's SqlDataSource and hand it to objDB.GetSqlDataSource. Most failures are
 * caught: they are stored in the public ex field, turned into a false or null return value, or
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI;
using WebConnection;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Security.Cryptography;
using System.Data.OleDb;
using SpineCommon;
using Microsoft.VisualBasic;
using System.Configuration;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;


namespace SynoDor
{
    /// <summary>
    /// Holds the fields of one AppraisalPeriod row together with the fields used to save one
    /// PMSCategory row, and runs queries against several related tables. The methods share mCmd1
    /// and sb, so one instance should not run two methods at the same time.
    /// </summary>
    public class AppraisalPeriod
    {

        /// <summary>
        /// Receives the exception caught by SaveAppraisalPeriod, fillAppraisalPeriod,
        /// AppraisalPeriodList, DeleteAppraisalPeriod, ValidateAppraisalPeriod,
        /// CheckIsPMSCatIdReferenced and IsAppraisalPeriodExist. Those methods never clear it, so a
        /// caller must reset it before a call if it wants to test for a new failure.
        /// </summary>
        public System.Exception ex = null;
        /// <summary>
        /// Passed to SpineDatabaseFactory and also set as the ConnectionString of each
        /// SqlDataSource this class fills, except in FillPMSCategory, which uses its own argument.
        /// </summary>
        private string mProvider = "";
        private OleDbConnection mCon;//Connection Object
        /// <summary>
        /// Shared command, taken through SpineGlobal.GetCommand at the start of each method. Its
        /// CommandText and Parameters are the values passed to objDB; its parameter collection is
        /// cleared and rebuilt per query.
        /// </summary>
        private OleDbCommand mCmd1;//Command Object
        private OleDbDataAdapter da;
        /// <summary>
        /// A new builder is assigned at the start of each method that composes SQL, so no text
        /// carries over between calls.
        /// </summary>
        private System.Text.StringBuilder sb;
        #region Private Properties

        /// <summary>
        /// Neither SaveAppraisalPeriod nor fillAppraisalPeriod reads or writes this field; both
        /// take the period id as an argument instead.
        /// </summary>
        private int _PeriodId = 0;
        private string _PeriodAlias = "";
        private DateTime _FromDt;
        private DateTime _ToDt;
        private string _Remarks = "";
        /// <summary>
        /// Kept as a short but written through an OleDbType.TinyInt parameter, so values should
        /// stay within 0 to 255.
        /// </summary>
        private short _IsActive = 0;
        /// <summary>
        /// Null means the column has no date: save writes DBNull and fill maps a DBNull column back
        /// to null.
        /// </summary>
        private DateTime? _ActivationDt;
        private DateTime? _CloseDt;

        /// <summary>
        /// Saved as NULL when blank or whitespace. Otherwise it is written untrimmed, and
        /// CheckIsPMSCatIdReferenced searches this column with a LIKE pattern.
        /// </summary>
        private string _PMSCategoryIds = "";

        #endregion

        #region Public Properties

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : Integer
        */
        public int PeriodId
        {
            get
            {
                return _PeriodId;
            }
            set
            {
                _PeriodId = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : String
        */
        public string PeriodAlias
        {
            get
            {
                return _PeriodAlias;
            }
            set
            {
                _PeriodAlias = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : DateTime
        */
        public DateTime FromDt
        {
            get
            {
                return _FromDt;
            }
            set
            {
                _FromDt = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : DateTime
        */
        public DateTime ToDt
        {
            get
            {
                return _ToDt;
            }
            set
            {
                _ToDt = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : String
        */
        public string Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                _Remarks = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : Byte
        */
        public short IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                _IsActive = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : DateTime
        */
        public DateTime? ActivationDt
        {
            get
            {
                return _ActivationDt;
            }
            set
            {
                _ActivationDt = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : DateTime
        */
        public DateTime? CloseDt
        {
            get
            {
                return _CloseDt;
            }
            set
            {
                _CloseDt = value;
            }
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : Byte
        */
        public byte IsAutoAppraisal
        {
            // Written and read as a byte through a TinyInt parameter. Unlike TRReqAllow,
            // PromoGatInfo and OpenComp, fillAppraisalPeriod converts this column directly without
            // Conversion.Val.
            get;
            set;
        }

        /*
         * Corresponding CLASS : Common
         * Package : Appraisal1724
         * PropertyTable Name : AppraisalPeriod
         * Type : Byte
        */
        public byte TRReqAllow
        {
            get;
            set;
        }

        public byte PromoGatInfo//Salary Increment Info
        {
            get;
            set;
        }

        public byte OpenComp
        {
            get;
            set;
        }

        /// <summary>
        /// Backed by a field that starts as an empty string, so SaveAppraisalPeriod can call Trim
        /// on it even when it was never set.
        /// </summary>
        public string PMSCategoryIds//Custom attribute
        {
            get { return _PMSCategoryIds; }
            set { _PMSCategoryIds = value; }
        }
        /// <summary>
        /// Key used by SavePMSCategory: 0 inserts a new category and gets a new id, and any other
        /// value updates the matching row.
        /// </summary>
        public int PMSCategoryId
        {
            get;
            set;
        }
        public string PMSCategoryName
        {
            get;
            set;
        }
        public string PMSDesc
        {
            get;
            set;
        }

        /// <summary>
        /// Has no default value. Set it before SaveAppraisalPeriod runs, because that method trims
        /// it and a null value would end up in ex instead of being saved.
        /// </summary>
        public string AvlbMasters
        {
            get;
            set;
        }

        /// <summary>
        /// Read by fillAppraisalPeriod as text and then parsed as an Int32.
        /// </summary>
        public int AllowAppraisal
        {
            get;
            set;
        }


        #endregion

        /// <summary>
        /// Database access object created once per instance. Every query and every SqlDataSource
        /// population in this class goes through it.
        /// </summary>
        IDatabase objDB = null;


        /// <summary>
        /// The provider string serves as both the factory key and the connection string. The
        /// database object exists from construction onward, so any method can be called right after
        /// new.
        /// </summary>
        public AppraisalPeriod(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// This Procedure is Used To Save the Record
        /// </summary>
        /// <CreatedDate>Dec 10 2013  4:32PM</CreatedDate>
        public void SaveAppraisalPeriod(int PeriodId)
        {
            // Exceptions are stored in ex and not rethrown, so the caller sees no error unless it
            // inspects ex after the call.
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // PeriodId 0 selects an insert; any other value updates the row with that id.
                if (PeriodId == 0)
                {
                    sb.Append(" Insert into AppraisalPeriod (");
                    sb.Append(" PeriodAlias, FromDt, ToDt, Remarks, IsActive, ");
                    sb.Append(" ActivationDt, CloseDt, IsAutoAppraisal, ");
                    sb.Append(" TRReqAllow, PromoGatInfo, OpenComp, AvlbMasters, ");
                    // PeriodId comes last in the insert column list, so the same parameter order
                    // serves both the INSERT and the UPDATE, where PeriodId is the final WHERE
                    // marker.
                    sb.Append(" PMSCategoryIds,AllowAppraisal, PeriodId) values ");
                    sb.Append(" (?, ?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?)");
                    // Replaces the argument 0 with the id DbCommon.GetMaxID returns for the table;
                    // that value then binds to the last parameter.
                    PeriodId = DbCommon.GetMaxID("AppraisalPeriod", "PeriodId", mProvider);
                }
                else
                {
                    sb.Append(" Update AppraisalPeriod Set ");
                    sb.Append(" PeriodAlias=?, FromDt=?, ToDt=?, Remarks=?, IsActive=?, ");
                    sb.Append(" ActivationDt=?, CloseDt=?, IsAutoAppraisal=?, ");
                    sb.Append(" TRReqAllow=?, PromoGatInfo=?, OpenComp=?, AvlbMasters=?, PMSCategoryIds=?, AllowAppraisal=? ");
                    sb.Append(" Where PeriodId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                // OleDb binds "?" markers by position, not by name. The Add calls below must
                // follow the column order of the SQL above; moving one line would put values into
                // the wrong columns.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodAlias", OleDbType.VarChar);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@ActivationDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@CloseDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@IsAutoAppraisal", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@TRReqAllow", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@PromoGatInfo", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@OpenComp", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@AvlbMasters", OleDbType.VarChar);
                mCmd1.Parameters["@AvlbMasters"].IsNullable = true;
                mCmd1.Parameters.Add("@PMSCategoryIds", OleDbType.VarChar);
                mCmd1.Parameters["@PMSCategoryIds"].IsNullable = true;
                mCmd1.Parameters.Add("@AllowAppraisal", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                mCmd1.Parameters["@PeriodAlias"].Value = _PeriodAlias;
                mCmd1.Parameters["@FromDt"].Value = _FromDt;
                mCmd1.Parameters["@ToDt"].Value = _ToDt;
                mCmd1.Parameters["@Remarks"].Value = _Remarks;
                mCmd1.Parameters["@IsActive"].Value = _IsActive;
                // A nullable DateTime without a value is sent as DBNull so the column is stored as
                // NULL.
                if (_ActivationDt == null)
                {
                    mCmd1.Parameters["@ActivationDt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ActivationDt"].Value = _ActivationDt;
                }
                if (_CloseDt == null)
                {
                    mCmd1.Parameters["@CloseDt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CloseDt"].Value = _CloseDt;
                }
                mCmd1.Parameters["@IsAutoAppraisal"].Value = IsAutoAppraisal;
                mCmd1.Parameters["@TRReqAllow"].Value = TRReqAllow;
                mCmd1.Parameters["@PromoGatInfo"].Value = PromoGatInfo;
                mCmd1.Parameters["@OpenComp"].Value = OpenComp;

                // Blank or whitespace-only text is stored as NULL. Otherwise the trimmed text is
                // saved; for example "  A,B " is stored as "A,B".
                if (AvlbMasters.Trim() == string.Empty)
                {
                    mCmd1.Parameters["@AvlbMasters"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AvlbMasters"].Value = Convert.ToString(AvlbMasters).Trim();
                }
                if (_PMSCategoryIds.Trim() == string.Empty)
                {
                    mCmd1.Parameters["@PMSCategoryIds"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PMSCategoryIds"].Value = _PMSCategoryIds;
                }
                // AllowAppraisal is bound before PeriodId to keep the positional order that both
                // SQL variants expect.
                mCmd1.Parameters["@AllowAppraisal"].Value =AllowAppraisal;
                mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                // On an insert the new id exists only in the local argument. Neither this method
                // nor the PeriodId property exposes it afterwards.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            {
            }
        }

        #region Public Functions

        /// <summary>Function is used to fill all the 
        /// AppraisalPeriod Data.
        /// </summary>
        /// <CreatedDate>Dec 10 2013  4:32PM</CreatedDate> 
        public void fillAppraisalPeriod(int PeriodId)
        {
            // Declared outside the try so that the finally block can close the reader if a
            // conversion throws halfway through.
            System.Data.Common.DbDataReader mDataReader = null;
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT PeriodAlias, FromDt, ToDt, Remarks, ");
                sb.Append(" IsActive, ActivationDt, CloseDt, IsAutoAppraisal, ");
                sb.Append(" TRReqAllow, PromoGatInfo, OpenComp, AvlbMasters, PMSCategoryIds, ");
                sb.Append(" AllowAppraisal ");
                // The SELECT list omits PeriodId, so the period id is not loaded into the PeriodId
                // property.
                sb.Append(" FROM AppraisalPeriod WHERE PeriodId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // When no row matches, every field keeps its previous value and no error is
                // recorded.
                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    _PeriodAlias = Convert.ToString(mDataReader["PeriodAlias"]);
                    _FromDt = Convert.ToDateTime(mDataReader["FromDt"]);
                    _ToDt = Convert.ToDateTime(mDataReader["ToDt"]);
                    _Remarks = Convert.ToString(mDataReader["Remarks"]);
                    _IsActive = Convert.ToInt16(mDataReader["IsActive"]);
                    if (mDataReader["ActivationDt"] == DBNull.Value)
                    {
                        _ActivationDt = (DateTime?)null;
                    }
                    else
                    {
                        _ActivationDt = Convert.ToDateTime(mDataReader["ActivationDt"]);
                    }
                    if (mDataReader["CloseDt"] == DBNull.Value)
                    {
                        _CloseDt = (DateTime?)null;
                    }
                    else
                    {
                        _CloseDt = Convert.ToDateTime(mDataReader["CloseDt"]);
                    }
                    this.IsAutoAppraisal = Convert.ToByte(mDataReader["IsAutoAppraisal"]);
                    // Conversion.Val reads the leading number in the text. A DBNull becomes an
                    // empty string and then 0, so these three flags load as 0 when the column is
                    // empty.
                    this.TRReqAllow = Convert.ToByte(Conversion.Val(Convert.ToString(mDataReader["TRReqAllow"])));
                    this.PromoGatInfo = Convert.ToByte(Conversion.Val(Convert.ToString(mDataReader["PromoGatInfo"])));
                    this.OpenComp = Convert.ToByte(Conversion.Val(Convert.ToString(mDataReader["OpenComp"])));
                    this.AvlbMasters = Convert.ToString(mDataReader["AvlbMasters"]).Trim();
                    this.AllowAppraisal =Convert.ToInt32(Convert.ToString(mDataReader["AllowAppraisal"]));

                    _PMSCategoryIds = Convert.ToString(mDataReader["PMSCategoryIds"]);
                }
                // Closed here on the normal path; the finally block only closes a reader that is
                // still open after an exception.
                mDataReader.Close();
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
            finally
            {
                if ((mDataReader != null))
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }

        /// <summary>Function is used to fill the AppraisalPeriod list 
        /// </summary>
        /// <CreatedDate>Dec 10 2013  4:32PM</CreatedDate> 
        public void AppraisalPeriodList(ref SqlDataSource mSqlDataSource1)
        {
            // Only configures the data source; the query runs when the bound control or
            // objDB.GetSqlDataSource performs it. Errors here go to ex.
            try
            {
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT FromDt, ToDt, PeriodAlias, Remarks,");
                sb.Append(" IsAutoAppraisal, IsActive, ActivationDt, CloseDt, PeriodId,PMSCategoryIds ");
                // Newest FromDt comes first. Periods with the same FromDt are ordered by IsActive
                // ascending, so an inactive one (0) comes before an active one (1).
                sb.Append(" FROM AppraisalPeriod order by FromDt DESC, IsActive ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception exc)
            {
                this.ex = exc;
            }
        }

        /// <summary>
        /// Returns true only when no AppraisalMast row references the period and the delete ran. It
        /// returns false both when the period is in use and when an exception occurred; in the
        /// exception case ex is set.
        /// </summary>
        public bool DeleteAppraisalPeriod(int PeriodId)
        {
            bool valid = false;
            System.Data.Common.DbDataReader mDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select PeriodId from AppraisalMast Where PeriodId = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                // Any matching row blocks the delete; how many rows match does not matter.
                mDataReader =  objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (mDataReader.HasRows)
                {
                    valid = false;
                }
                else
                {
                    valid = true;
                }
                mDataReader.Close();

                if (valid)
                {
                    // The parameter collection from the check above still holds @PeriodId, so the
                    // DELETE binds the same id without rebuilding the parameters.
                    mCmd1.CommandText = "Delete from AppraisalPeriod Where PeriodId = ? ";
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    return true;
                }

                return false;
            }
            catch (Exception exc)
            {
                this.ex = exc;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true only when the period has no AppraisalSubmit rows. Otherwise, or on an error
        /// (which is also stored in ex), it returns false.
        /// </summary>
        public bool ValidateAppraisalPeriod(int PeriodId)
        {
            bool valid = false;
            System.Data.Common.DbDataReader mDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select count(*) from AppraisalSubmit Where PeriodId = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // count(*) always returns one row. The decision rests on its value: 0 gives true
                // and any positive count gives false.
                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    if (Convert.ToInt32(mDataReader[0]) > 0)
                    {
                        valid = false;
                    }
                    else
                    {
                        valid = true;
                    }
                }
                mDataReader.Close();
                return valid;
            }
            catch (Exception exc)
            {
                this.ex = exc;
                return false;
            }
            finally
            {
                if ((mDataReader != null))
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Function to check if period is available for self appraisal
        /// i.e if there are no goals assigned to be given forand by HOD only 
        /// </summary>
        /// <param name="mPeriodId">Period Id</param>
        public bool isPeriodAvailableForAutoSelfAppr(int mPeriodId)
        {
            System.Data.Common.DbDataReader mDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // Joins each appraisal entry of the period to its goal and looks only for goals
                // flagged ForHODOnly = 1.
                sb.Append(" SELECT AppraisalMast.AppId FROM AppraisalMast, GoalMast ");
                sb.Append(" WHERE AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" AND AppraisalMast.PeriodId = ? AND GoalMast.ForHODOnly = 1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // One matching row is enough to make the period unavailable. With no such goals it
                // returns true.
                if (mDataReader.HasRows)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {                
                // The exception is discarded without being stored in ex, so a false result can
                // mean either that HOD-only goals exist or that the query failed.
                return false;
            }
            finally
            {
                if ((mDataReader != null))
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// This Procedure is Used To Save the Record
        /// </summary>
        /// <Date>27Apr2018</Date>
        public bool SavePMSCategory()
        {
            // Returns true once the statement has executed. Any exception gives false, and ex is
            // not set.
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // Same pattern as SaveAppraisalPeriod: id 0 inserts a new row using an id from
                // GetMaxID, and the id is written back to PMSCategoryId so that the caller can
                // read the new key after an insert.
                if (PMSCategoryId == 0)
                {
                    sb.Append(" Insert into PMSCategory (PMSCategoryName, PMSDesc, PMSCategoryId)");
                    // PMSCategoryId is the last marker in both the INSERT and the UPDATE text,
                    // which lets one parameter order of name, description, id fit both statements.
                    sb.Append(" Values (?, ?, ?) ");
                    PMSCategoryId = DbCommon.GetMaxID("PMSCategory", "PMSCategoryId", mProvider);
                }
                else
                {
                    sb.Append(" Update PMSCategory Set PMSCategoryName=?, PMSDesc=? ");
                    sb.Append(" Where PMSCategoryId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PMSCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PMSDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);

                mCmd1.Parameters["@PMSCategoryName"].Value = PMSCategoryName;
                mCmd1.Parameters["@PMSDesc"].Value = PMSDesc;
                mCmd1.Parameters["@PMSCategoryId"].Value = PMSCategoryId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Uses the mProvider argument as the connection string, not the instance field of the same
        /// name. The SQL text is chosen by SpineGlobal.GDatabaseType. For a type other than the
        /// three handled cases the select command stays an empty string. No exception is caught
        /// here.
        /// </summary>
        public void FillPMSCategory(ref SqlDataSource mSqlDataSource1, string mProvider, bool AddEmptyValue = false)
        {
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            sb = new System.Text.StringBuilder();
            switch (SpineGlobal.GDatabaseType)
            {
                case (byte)WebConnection.SpineGlobal.DatabaseType.Sql:
                case (byte)WebConnection.SpineGlobal.DatabaseType.SQLNew:
                    {
                        // The optional placeholder row has id 0 and an empty name. Because the
                        // ORDER BY after the UNION ALL sorts the combined result by name, the
                        // empty name sorts ahead of any non-empty name and the placeholder comes
                        // first.
                        if (AddEmptyValue)
                        {
                            sb.Append(" Select 0 PMSCategoryId,'' PMSCategoryName,NULL PMSDesc  ");
                            sb.Append(" UNION ALL ");
                        }
                        sb.Append(" Select PMSCategoryId, PMSCategoryName, PMSDesc ");
                        sb.Append(" FROM PMSCategory ");
                        sb.Append(" order by PMSCategoryName ");
                        break;
                    }
                case (byte)WebConnection.SpineGlobal.DatabaseType.Oledb:
                    {
                        if (AddEmptyValue)
                        {
                            // This dialect requires a FROM clause even for a constant row, so the
                            // one-row table DUAL supplies it.
                            sb.Append(" Select 0 PMSCategoryId,'' PMSCategoryName,NULL PMSDesc FROM DUAL ");
                            sb.Append(" UNION ALL ");
                        }
                        sb.Append(" Select PMSCategoryId, PMSCategoryName, PMSDesc ");
                        sb.Append(" FROM PMSCategory ");
                        sb.Append(" order by PMSCategoryName ");
                        break;
                    }
            }
            mSqlDataSource1.SelectCommand = sb.ToString();
            objDB.GetSqlDataSource(ref mSqlDataSource1);        
        }

        /// <summary>
        /// Deletes each id in a comma-separated list, but only while no EmpInfo row uses it. The
        /// first id still in use stops the loop and returns false with a message; ids deleted
        /// earlier in the loop stay deleted. Text that is not a number throws, which returns false
        /// with the general "Can not delete data." message.
        /// </summary>
        public bool DeletePMSCategory(string mIDs, ref string returnMsg)
        {
            System.Data.Common.DbDataReader mDataReader = null;
            try
            {
                sb = new System.Text.StringBuilder();
                string[] mnIDs = {","};
                bool IsValid = false;
                string[] arrIDs;
                // RemoveEmptyEntries drops empty pieces, so "4,,7," yields the two ids 4 and 7.
                arrIDs = mIDs.Split(mnIDs, StringSplitOptions.RemoveEmptyEntries);
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // One integer parameter is created for the whole loop. Its value is reset for each
                // id and reused by the check, the name lookup and the delete.
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);

                foreach (string id_String in arrIDs)
                {
                    # region Check where FK referenced
                    mCmd1.CommandText = " Select PMSCategoryId from EmpInfo Where PMSCategoryId=? ";
                    mCmd1.Parameters["@PMSCategoryId"].Value = Convert.ToInt32( id_String);
                    mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    // IsValid becomes true only when no employee has the category. It is set back
                    // to false after each delete, so the next id must pass its own check.
                    if (!mDataReader.HasRows)
                    {
                        IsValid = true;                        
                    }
                    mDataReader.Close();
                    #endregion

                    if (IsValid)
                    {
                        string pmsName = "";
                        // The name is read before the delete so that the log entry can still
                        // mention it. If no row exists, the log entry shows an empty name.
                        mCmd1.CommandText = " select PMSCategoryName from PMSCategory Where PMSCategoryId =? ";
                        mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        if (mDataReader.HasRows)
                        {
                            mDataReader.Read();
                            pmsName = mDataReader["PMSCategoryName"].ToString();                            
                        }
                        mDataReader.Close();

                        mCmd1.CommandText = " Delete from PMSCategory Where PMSCategoryId =? ";
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        IsValid = false;
                        System.Text.StringBuilder pSBLog = new System.Text.StringBuilder();
                        pSBLog.Clear();
                        pSBLog.Append("PMS Category : ");
                        pSBLog.Append(pmsName);
                        pSBLog.Append(", Deleted ");
                        // One log entry is written for each deleted category. Logging errors are
                        // swallowed inside saveSettingsLog and do not affect the result.
                        saveSettingsLog(pSBLog.ToString());
                    }
                    else
                    {
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                        return false;
                    }

                }

                return true;

            }
            catch (Exception)
            {
                returnMsg = "Can not delete data.";
                return false;

            }
            finally
            {
                if ((mDataReader != null))
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }


        /// <summary>
        /// This Procedure is Used To Save the Record in empinfo 
        /// </summary>
        /// <param name="mPMSCategoryID">Employee's PMSCategoryId values.</param>
        /// <param name="mEmpId">Employee code values.</param>
        /// <returns>TRUE on successfully saving PMSCategoryId else FALSE. </returns>
        /// <created>27Apr2018</created>
        public bool saveEmpPMSCategory(string mPMSCategoryID, string mEmpId)
        {
            // Sets or clears one employee's category. It returns true when the update ran and
            // false on any exception, and it does not report whether a row matched.
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Update empinfo set PMSCategoryId=? ");
                sb.Append(" where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer);
                mCmd1.Parameters["@PMSCategoryId"].IsNullable = true;

                // A blank or whitespace-only category id stores NULL, which removes the employee's
                // category.
                if (mPMSCategoryID.Trim() == "")
                {
                    mCmd1.Parameters["@PMSCategoryId"].Value = DBNull.Value;
                }
                else
                {
                    // Both values are passed as the strings they arrived as, although the
                    // parameters are declared Integer.
                    mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryID;
                }
                mCmd1.Parameters["@Emp_code"].Value = mEmpId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// The mPMSCategoryId value selects the filter: "All" adds none, an empty string keeps
        /// employees with no category (NULL or 0), and any other value matches that id through a
        /// bound parameter. Errors are swallowed with no trace.
        /// </summary>
        public void getEmpPMSCategory(ref SqlDataSource mSqlDataSource1, string mPMSCategoryId, string mFilter,
          string strEmpStatus = "")
        {
            try
            {
                sb = new System.Text.StringBuilder();
                sb.Append("SELECT emp_code, emp_t_code, emp_name, empinfo.PMSCategoryId as GroupID ,");
                sb.Append(" PMSCategoryName ");
                sb.Append(" FROM empinfo LEFT JOIN PMSCategory ");
                sb.Append(" ON empinfo.PMSCategoryId=PMSCategory.PMSCategoryId ");
                // "1=1" lets every later condition start with AND, whether or not the category
                // filter is added.
                sb.Append(" WHERE 1=1 ");
                mSqlDataSource1.SelectParameters.Clear();
                if (mPMSCategoryId != "All")
                {
                    if (mPMSCategoryId == "")
                    {
                        sb.Append(" AND (empinfo.PMSCategoryId IS NULL OR empinfo.PMSCategoryId=0) ");
                    }
                    else if (mPMSCategoryId != "")
                    {
                        sb.Append(" AND empinfo.PMSCategoryId=?");
                        mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", DbType.Int32, mPMSCategoryId);
                    }
                }
                // mFilter is appended as raw SQL, so it must start with AND (or be empty) and must
                // contain only trusted text.
                sb.Append(mFilter);
                // Called after the filters and before ORDER BY, so anything it appends to sb falls
                // inside the WHERE clause.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" Order by empinfo.emp_t_code");

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception)
            {

            }

        }

        //to get hod list
        public void getLevel1HODList(ref SqlDataSource mSqlDataSource1, string mFilter)
        {
            // Lists distinct stage-1 approvers of the Performance workflow module, restricted to
            // employees with checker 'Y', EmpStatus 'A' and a do_left date after today. Errors are
            // swallowed.
            try
            {
                sb = new System.Text.StringBuilder();
                // DISTINCT collapses duplicate rows when the joins produce the same approver and
                // rule more than once.
                sb.Append(" SELECT DISTINCT empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" empinfo.br_code, empinfo.dept, WorkFlow_EmpInfo.Apr_Emp_Code, ");
                sb.Append(" WorkFlow_EmpInfo.Apr_Level_Id, WorkFlow_Rule.WorkModule_ID, ");
                sb.Append(" WorkFlow_Rule.w_Stage, empinfo.email ");
                sb.Append(" FROM WorkFlow_EmpInfo INNER JOIN empinfo ");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Emp_Code = empinfo.emp_code INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID = ? AND WorkFlow_Rule.w_Stage = 1 ");
                sb.Append(" AND empinfo.checker='Y' AND empinfo.EmpStatus='A' AND empinfo.do_left > ? ");
                sb.Append(mFilter);
                sb.Append(" Order by empinfo.emp_t_code");
                // Parameters are added in the order of the two markers: the module id first, then
                // today's date for the do_left comparison.
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@WorkModule_ID", DbType.Int32, Convert.ToString((byte)SpineWorkFlow.WorkFlowRules.Modules.Performance));
                mSqlDataSource1.SelectParameters.Add("@do_left", DbType.Date, Convert.ToString(System.DateTime.Now.Date));
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// This function is used to get employee list for IN-Process
        /// </summary>
        /// <param name="PeriodID">Period Id</param>
        /// <returns>Employee List In Process</returns>
        public DataTable GetEmpListForInProcessGoal(int PeriodID)
        {
            // Returns a DataTable of employees with an in-process ('I') target in the period, or
            // null if anything throws.
            try
            {
                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT DISTINCT empinfo.emp_t_code AS Emp_code, empinfo.emp_name, PMSCategoryName AS PMS_Category ");
                sb.Append(" FROM EmpInfo INNER JOIN AppraisalTargetMast    ");
                sb.Append(" ON EmpInfo.Emp_Code=AppraisalTargetMast.Emp_Code  ");
                sb.Append(" INNER JOIN  pmscategory  ");
                // The inner join to pmscategory drops employees without a matching category, so
                // they never appear in the list.
                sb.Append(" ON   empinfo.PmsCategoryId = pmscategory.PmsCategoryId   ");
                sb.Append(" WHERE AppraisalTargetMast.AppStatus='I' ");
                sb.Append(" AND AppraisalTargetMast.Periodid=? ");
                // Removes employees who have an 'I' row not yet submitted to the HOD (submitToHod
                // = 0) and a do_resign date on or before now.
                sb.Append(" And AppraisalTargetMast.Emp_Code not in ( ");
                sb.Append(" SELECT AppraisalTargetMast.Emp_Code ");
                sb.Append(" FROM EmpInfo INNER JOIN AppraisalTargetMast ");
                sb.Append(" ON EmpInfo.Emp_Code=AppraisalTargetMast.Emp_Code ");
                sb.Append(" INNER JOIN pmscategory ON empinfo.PmsCategoryId = pmscategory.PmsCategoryId ");
                sb.Append(" WHERE AppraisalTargetMast.AppStatus='I' and AppraisalTargetMast.submitToHod=0 ");
                sb.Append(" AND AppraisalTargetMast.Periodid=? and do_resign <=? ) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Three positional parameters: the outer period id, the period id in the subquery,
                // and the current time for do_resign. The same period value is bound twice because
                // each "?" needs its own parameter.
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId1", OleDbType.Integer);
                mCmd1.Parameters.Add("@do_resign", OleDbType.Date);
                mCmd1.Parameters["@PeriodId"].Value = PeriodID;
                mCmd1.Parameters["@PeriodId1"].Value = PeriodID;
                mCmd1.Parameters["@do_resign"].Value = GlobalFunctions.getDateTimeNow();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// This function is used to get all values of PMSCategoryId or selected PMSCategoryId from emploee master
        /// </summary>
        /// <param name="PMSCategoryIds">Comma separated PMSCategoryId values</param>
        public void FillPMSCategoryIds(ref SqlDataSource mSqlDataSource1, string PMSCategoryIds = "")
        {
            // Shows either every category sorted by name or only the listed ids, with the id
            // column renamed PMSCategoryId_Id. Errors are swallowed.
            try
            {
                sb = new System.Text.StringBuilder();
               
                sb.Append(" SELECT PMSCategoryName, PMSCategoryId as PMSCategoryId_Id, PMSDesc FROM pmscategory ");
                if (PMSCategoryIds != "")
                {
                    sb.Append(" WHERE PMSCategoryId IN (");
                    // Trims each piece and keeps only those that parse as integers before inlining
                    // them into the IN list. For example " 3, x,5" becomes "3,5". Only numeric
                    // text can reach the SQL this way.
                    sb.Append(string.Join(",", PMSCategoryIds.Split(',').Select(id => id.Trim()).Where(id => { int n; return int.TryParse(id, out n); })));
                    sb.Append(")");
                }
                else
                {
                    // The ORDER BY is added only to the unfiltered query. The filtered result is
                    // returned in whatever order the database produces.
                    sb.Append(" ORDER BY PMSCategoryName ");
                }
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This Function is Used To check if PMSCategoryId is refrenced in other occurance in db or not
        /// </summary>
        /// <returns>Returns boolean True if referenced false if not</returns>
        /// <CreatedDate>May 05 2018</CreatedDate> 
        public bool CheckIsPMSCatIdReferenced(string pPMSCatId, ref string errMsg)
        {
            // Tests three places in turn (goal library, goal master, appraisal calendar) and stops
            // at the first hit. It sets errMsg to that place and returns true; errMsg is empty
            // when it returns false.
            System.Data.Common.DbDataReader mDataReader = null;
            bool IsRefrenced = false;
            try
            {
                errMsg = string.Empty;
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" select PMSCategoryIds from GoalMastLib where PMSCategoryIds like ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PMSCategoryIds", OleDbType.VarChar);
                // The LIKE pattern wraps the id in "%", so any stored text that contains the id's
                // characters anywhere counts as a reference.
                mCmd1.Parameters["@PMSCategoryIds"].Value = "%" + pPMSCatId + "%";
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((mDataReader != null))
                {
                    if (mDataReader.HasRows)
                    {
                        IsRefrenced = true;
                        errMsg = "Goal Library";
                    }
                    mDataReader.Close();
                }

                if (!IsRefrenced)
                {
                    sb.Clear();
                    sb.Append(" SELECT PMSCategoryId FROM GoalMast ");
                    sb.Append(" WHERE PMSCategoryId=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    // The string id is bound to an Integer parameter in an equality test. GoalMast
                    // stores a single category id per row, unlike the comma-text columns searched
                    // by LIKE.
                    mCmd1.Parameters["@PMSCategoryId"].Value = pPMSCatId;
                    mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if ((mDataReader != null))
                    {
                        if (mDataReader.HasRows)
                        {
                            IsRefrenced = true;
                            errMsg = "Goal Master";
                        }
                        mDataReader.Close();
                    }
                }

                if (!IsRefrenced)
                {
                    sb.Clear();
                    // The parameters are cleared again because the previous step left an Integer
                    // parameter that this VarChar query cannot reuse.
                    mCmd1.Parameters.Clear();
                    sb.Append(" select PMSCategoryIds from appraisalperiod ");
                    sb.Append(" where PMSCategoryIds like ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Add("@PMSCategoryIds", OleDbType.VarChar);
                    mCmd1.Parameters["@PMSCategoryIds"].Value = "%" + pPMSCatId + "%";
                    mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if ((mDataReader != null))
                    {
                        if (mDataReader.HasRows)
                        {
                            IsRefrenced = true;
                            errMsg = "Appraisal Calendar";
                        }
                        mDataReader.Close();
                    }
                }
                return IsRefrenced;
            }
            catch (Exception exc)
            {
                this.ex = exc;
                // On an exception it returns whatever was found before the failure, so a false
                // result may come from a check that never finished. The exception goes to ex.
                return IsRefrenced;
            }
            finally
            {
                if ((mDataReader != null))
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// This Function is Used To check if AppraisalPeriod is exist in DB or not
        /// </summary>
        /// <returns>Returns boolean True if exist false if not</returns>
        /// <CreatedDate>27Jun2021</CreatedDate> 
        public bool IsAppraisalPeriodExist(string pAlias)
        {
            // Returns true when at least one period has exactly the given alias; on an exception
            // it returns false and stores the exception in ex.
            System.Data.Common.DbDataReader mDataReader = null;
            bool isExist = false;
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" select PeriodAlias from appraisalperiod where PeriodAlias=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodAlias", OleDbType.VarChar);
                mCmd1.Parameters["@PeriodAlias"].Value = pAlias;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((mDataReader != null))
                {
                    if (mDataReader.HasRows)
                    {
                        isExist = true;
                    }
                    mDataReader.Close();
                }
                return isExist;
            }
            catch (Exception exc)
            {
                this.ex = exc;
                return isExist;
            }
            finally
            {
                if ((mDataReader != null))
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Writes one admin log entry for the PMS Category screen; any failure is ignored so that a
        /// logging problem never stops the caller. It needs a live HTTP request, because it reads
        /// the session and the client address.
        /// </summary>
        static void saveSettingsLog(string strLogDesc)
        {
            try
            {
                Page mp = new Page();
                UserWebLog mUWL = new UserWebLog();
                BridaFen.HomePageComp obj = new BridaFen.HomePageComp();

                mUWL.LogDesc = strLogDesc;
                mUWL.TopMenuName = "PMS";
                mUWL.ModuleName = "Configuration -> PMS Category";
                // If the session has no EmpCode, Convert.ToInt32 of null gives 0 and the entry is
                // logged for employee 0.
                mUWL.Emp_code = Convert.ToInt32(mp.Session["EmpCode"]); 
                mUWL.UserType = (byte)(WebConnection.UserType.Admin); // Admin
                // Rebuilding the date from its parts keeps whole seconds only, dropping
                // milliseconds from the stored time.
                mUWL.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                mUWL.ActionId = 3;
                // The client address is read from the current request; without a request context
                // this throws and the entry is skipped.
                mUWL.UserIP = HttpContext.Current.Request.UserHostAddress;
                mUWL.saveUserWebLog(false);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }


}
