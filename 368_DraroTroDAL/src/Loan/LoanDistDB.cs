/*
 * Maintains the LoanDist master table of Code and Name pairs: listing, fetching one entry, saving,
 * deleting and checking whether a name exists. The constructor binds the instance to one company's
 * connection, and every method shares the instance's StringBuilder, command and reader fields,
 * reset per call. Save chooses insert or update from Code, with new codes coming from
 * DBCommon.GetMaxID. Delete first checks emploan for the code and refuses with -2 when it is still
 * in use. Errors are logged and returned as -1, null or false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.Data.OleDb;
using System.Data.Common;

using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Interface;
using DraroTro.BO.Loan;
using Microsoft.VisualBasic;
using static SpineCommonLib.SpineException;


namespace DraroTro.DAL.Loan
{
    public class LoanDistDB
    {

        #region [Decalaration Part]
        private const string MYNAMESPACE = "DraroTro.DAL.LoanTypeDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;

        private LoanDist obj = null;
        private List<LoanDist> objList = null;
        private string mProvider = "";
        private int mGDatabaseType = 0;
        private string mCompanyCode = "";
        #endregion

        #region [Constructor]
        /// <summary>
        /// Resolves the company's connection string and database type; a company code with no entry
        /// in the connection strings makes the lookup null and the constructor throws.
        /// </summary>
        public LoanDistDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion

        #region [Get Method]

        /// <summary>
        /// Returns all LoanDist rows as a list that is created before the query, so an empty table
        /// yields an empty list, while an error yields null.
        /// </summary>
        public List<LoanDist> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                objList = new List<LoanDist>();

                sb.Append(" SELECT  ");
                sb.Append(" Code,Name ");
                sb.Append(" FROM LoanDist ");
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {

                            // Assign Values
                            obj = new LoanDist();

                            obj.Code = Convert.ToInt32(Conversion.Val("" + dr["Code"]));
                            obj.Name = Convert.ToString("" + dr["Name"]);


                            objList.Add(obj);

                        }
                    }
                    dr.Close();
                }

                return objList;

            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fech Loan distribution list.", ex, typeFromHandle, SpineExceptionType.General);
                return null;
            }
            finally
            {
                // Runs after both success and failure, so a reader left open by an exception
                // mid-read is still closed.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }

        }

        #endregion

        #region [Save method]
        public int Save(LoanDist obj)
        {

            try
            {

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Code 0 means a new entry; any other code updates the row with that code.
                if (obj.Code == 0)
                {
                    sb.Append(" Insert into LoanDist( ");
                    sb.Append(" Name, Code ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ?  ) ");
                    // The new Code is set on the caller's object before binding, so the insert
                    // stores it and the caller sees it afterwards.
                    obj.Code = Convert.ToInt32(DBCommon.GetMaxID("LoanDist", "Code", mProvider));

                }
                else
                {
                    sb.Append(" Update LoanDist Set  ");
                    sb.Append(" Name = ? ");
                    sb.Append(" Where Code = ?  ");

                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Both statements take Name first and Code second, so one binding order fits the
                // insert and the update; a null Name is stored as an empty string and surrounding
                // spaces are removed.
                mCmd1.Parameters.Add("@Name", OleDbType.VarChar).Value = Convert.ToString(obj.Name ?? "").Trim();
                mCmd1.Parameters.Add("@Code", OleDbType.Integer).Value = obj.Code;


                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Loan distribution master.", ex, typeFromHandle, SpineExceptionType.General);
                return -1;
            }



        }

        #endregion [Save method]

        #region [Delete Method]
        /// <summary>
        /// Returns the executor's result on deletion, -2 when the code is still referenced, or -1
        /// after logging an error.
        /// </summary>
        public int Delete(LoanDist obj)
        {

            try
            {
                //Tables that need to be checked while deleting Loan Distribution
                if (!DBCommon.IsRecordExist<int>("emploan", "Code", mProvider, obj.Code, OleDbType.Integer))
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" Delete from  " + "LoanDist" + " Where Code = ?  ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Code", OleDbType.Integer).Value = obj.Code;

                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    // -2 tells the caller the code is still referenced by an emploan row, so
                    // nothing was deleted.
                    return -2;
                }

            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete Loan distribution master.", ex, typeFromHandle, SpineExceptionType.General);
                return -1;
            }
        }

        #endregion




        #region [Get Method]
        public LoanDist GetItem(int id)
        {

            try
            {
                // The object is created before the query, so a missing code returns a LoanDist
                // with default values rather than null; null means an error.
                obj = new LoanDist();

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();


                sb.Append(" SELECT  ");
                sb.Append(" Name, Code ");
                sb.Append(" FROM LoanDist ");
                sb.Append(" WHERE Code = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@Code", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Only the first matching row is read.
                    if (dr.HasRows)
                    {
                        dr.Read();

                        // Assign Values
                        obj.Name = Convert.ToString("" + dr["Name"]);
                        obj.Code = Convert.ToInt32(Conversion.Val("" + dr["Code"]));
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Loan distribution details.", ex, typeFromHandle, SpineExceptionType.General);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }

        }

        #endregion

        #region [Misc Methods]
        public bool IsLoanDistExists(string mName)
        {
            try
            {
                bool mFlag = false;

              
                // Passes mName exactly as given, while Save trims names before storing them; false
                // is returned both for no match and after a logged error.
                if (DBCommon.IsRecordExist<string>("LoanDist", "Name", mProvider, mName, OleDbType.VarChar))
                {
                    mFlag = true;
                }
                return mFlag;
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch record of Loan distribution master.", ex, typeFromHandle, SpineExceptionType.General);
                return false;
            }
        }
        #endregion
    }
}
