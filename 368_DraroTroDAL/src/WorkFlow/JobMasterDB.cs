/*
 * Inserts, updates, deletes and reads JobMaster rows for one configured connection. The
 * constructor keeps the configuration key and builds objDB from that entry's connection string and
 * provider name. Save chooses INSERT or UPDATE from JobId and takes a new id from
 * DBCommon.GetMaxID for inserts. GetList and GetItem copy reader columns into JobMaster objects.
 * The command, builder, reader, current item and list are instance fields shared between methods,
 * so one instance should serve one call at a time.
 */
using System;
using System.Data.OleDb;
using System.Text;

//Custom namespaces and class
using System.Collections.Generic;
using DraroTro.BO.WorkFlow;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace DraroTro.DAL.WorkFlow
{

    public class JobMasterDB : SpineCommonLib.Interface.IMaster<JobMaster, int>
    {
        private const string MYNAMESPACE = "DraroTro.DAL.WorkFlow.JobMasterDB";

        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null; private System.Data.Common.DbDataReader dr = null;
        private JobMaster obj = null;
        private List<JobMaster> objList = null;

        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// mCompanyCode names a connectionStrings entry. SetDatabaseType maps its ProviderName to a
        /// database type, and EncodeData transforms its connection string before
        /// SpineDatabaseFactory creates objDB.
        /// </summary>
        public JobMasterDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        //JobMaster
        public int Save(JobMaster obj)
        {

            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // JobId 0 means the job is not stored yet and takes the insert branch; JobId 4
                // would update the row WHERE JobId = 4.
                if (obj.JobId == 0)
                {
                    sb.Append(" Insert into JobMaster( ");
                    // JobId comes last in the column list so the four placeholders use the same
                    // parameter order as the update.
                    sb.Append(" JobCode, JobTitle, JobDesc, JobId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ?  ) ");

                    // Assigned before binding, so @JobId below carries the new key into the
                    // insert.
                    obj.JobId = DBCommon.GetMaxID("JobMaster", "JobId", mProvider);

                }
                else
                {
                    sb.Append(" Update JobMaster Set  ");
                    sb.Append(" JobCode = ?, JobTitle = ?, JobDesc = ? ");
                    sb.Append(" Where JobId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Binding is positional: JobCode, JobTitle, JobDesc, JobId must match the ? order
                // in both statements, and the @ names play no part in matching.
                mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar).Value = obj.JobCode;
                mCmd1.Parameters.Add("@JobTitle", OleDbType.VarChar).Value = obj.JobTitle;
                mCmd1.Parameters.Add("@JobDesc", OleDbType.VarChar).Value = obj.JobDesc;
                mCmd1.Parameters.Add("@JobId", OleDbType.Integer).Value = obj.JobId;

                // Returns whatever ExecNonQuery reports; -1 from the catch block means the
                // statement failed and was logged.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type callingClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save JobMaster.", ex, callingClassType, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }

        public int Delete(JobMaster obj)
        {

            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Delete from  JobMaster Where JobId = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Rows are matched on JobId alone; the job's other fields do not matter here.
                mCmd1.Parameters.Add("@JobId", OleDbType.Integer).Value = obj.JobId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {

                Type callingClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete JobMaster.", ex, callingClassType, SpineException.SpineExceptionType.Error);
                return -1;
            }
        }

        //JobMaster
        public List<JobMaster> GetList()
        {

            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" JobId, JobCode, JobTitle, JobDesc ");
                sb.Append(" FROM JobMaster ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is allocated inside the HasRows check and gets one new
                        // JobMaster for each row read.
                        objList = new List<JobMaster>();
                        while (dr.Read())
                        {
                            obj = new JobMaster();

                            // Concatenating with "" turns DBNull into "", which Val parses as 0; a
                            // stored "15" becomes 15 after Convert.ToInt32 rounds Val's double.
                            // Null text columns likewise come back as empty strings.
                            obj.JobId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(("" + dr["JobId"])));
                            obj.JobCode = Convert.ToString("" + dr["JobCode"]);
                            obj.JobTitle = Convert.ToString("" + dr["JobTitle"]);
                            obj.JobDesc = Convert.ToString("" + dr["JobDesc"]);

                            objList.Add(obj);
                        }

                    }

                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {

                Type callingClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch JobMaster details.", ex, callingClassType, SpineException.SpineExceptionType.Error);
                // Null signals a failed query; the exception has already been logged.
                return null;
            }
            finally
            {
                // Runs on both paths but closes the reader only if an exception left it open,
                // because a normal read closes it inside the try block.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }

            }
        }

        //JobMaster by PK
        public JobMaster GetItem(int id)
        {

            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" JobId, JobCode, JobTitle, JobDesc ");
                sb.Append(" FROM JobMaster ");
                sb.Append(" WHERE JobId = ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The id is bound as an OleDb Integer to the single ? in the WHERE clause.
                mCmd1.Parameters.Add("@JobId", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first matching row is mapped; any further rows are ignored.
                        dr.Read();

                        obj = new JobMaster();
                        obj.JobId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(("" + dr["JobId"])));
                        obj.JobCode = Convert.ToString("" + dr["JobCode"]);
                        obj.JobTitle = Convert.ToString("" + dr["JobTitle"]);
                        obj.JobDesc = Convert.ToString("" + dr["JobDesc"]);
                    }

                    dr.Close();
                }

                return obj;

            }
            catch (Exception ex)
            {

                Type callingClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch JobMaster details.", ex, callingClassType, SpineException.SpineExceptionType.Error);
                // Null on failure; the finally block below still closes the reader.
                return null;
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
    }
}
