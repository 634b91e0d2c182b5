/*
 * Reads and writes rows of the UA_EntityDataFitler table, each holding an EntityId and an
 * EntityName, and maps them to and from EntityDataFilter objects. The constructor looks up a
 * connection string and a database type from configuration by company code, then builds the
 * database object that every later query runs through. Each method rebuilds the shared command and
 * string builder, adds positional parameters in the order the SQL text expects, and passes the
 * text and parameters to that database object. Failures are logged and turned into a sentinel
 * result: -1 for writes and null for reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using PelriZa;
using System.Data.OleDb;
using System.Data.Common;
using SoldaFen.BO;
using SylaTec;


namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements IMaster keyed by an int id. One instance serves one company connection. Each call
    /// reassigns the command, builder, reader and result fields, so no state is meant to carry from
    /// one method to the next.
    /// </summary>
    public class EntityDataFitlerDB : SylaTec.Interface.IMaster<EntityDataFilter, int>
    {
        private const string MYNAMESPACE = "ZalraTor.DAL.EntityDataFitlerDB";
        private StringBuilder sb = null;
        private PelriZa.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private EntityDataFilter obj = null;
        private List<EntityDataFilter> objList = null;


        private string mProvider = "";
        private string mCompanyCode = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Reads the connection-string entry named by the company code twice: once for its text and
        /// once for its provider name, which selects the database type. If no entry has that name,
        /// the indexer returns null and the constructor throws.
        /// </summary>
        public EntityDataFitlerDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // This encoded form is what both the factory here and GetMaxID in Save receive.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.GalroNor.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// An EntityId of 0 marks a new row, which is inserted. Any other value updates the name of
        /// the row with that id. Returns what ExecNonQuery returns, or -1 after a failure has been
        /// logged.
        /// </summary>
        public int Save(EntityDataFilter obj)
        {
            try
            {

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (obj.EntityId == 0)
                {
                    sb.Append(" Insert Into UA_EntityDataFitler (");
                    sb.Append(" EntityName, EntityId )");
                    sb.Append(" Values ( ?, ?) ");
                    // The new id comes from GetMaxID on the EntityId column. It is written into
                    // obj before the insert runs, so the caller sees it even if the insert then
                    // fails.
                    obj.EntityId = Convert.ToInt32(PelriZa.DBCommon.GetMaxID("UA_EntityDataFitler", "EntityId", mProvider));
                }
                else
                {
                    sb.Append(" Update UA_EntityDataFitler Set");
                    sb.Append(" EntityName=?");
                    sb.Append(" Where EntityId=?");
                }
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();


                // OleDb binds ? placeholders by position, not by name, so EntityName must be added
                // first and EntityId second. That order fits both the insert column list and the
                // update's SET clause followed by its WHERE clause.
                mCmd1.Parameters.Add("@EntityName", OleDbType.VarChar).Value = obj.EntityName;
                mCmd1.Parameters.Add("@EntityId", OleDbType.Integer).Value = obj.EntityId;


                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save Entity Data Fitler master.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return -1;
            }
        }


        /// <summary>
        /// Removes the row whose EntityId equals obj.EntityId. No other field of obj is read.
        /// </summary>
        public int Delete(EntityDataFilter obj)
        {
            try
            {
                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" DELETE FROM UA_EntityDataFitler ");
                sb.Append(" WHERE EntityId= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EntityId", OleDbType.Integer).Value = obj.EntityId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot delete Entity Data Fitler master.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return -1;
            }
        }


        /// <summary>
        /// Returns every row ordered by EntityName. The list is empty when the table is empty or
        /// the reader is null, and null if anything throws.
        /// </summary>
        public List<EntityDataFilter> GetList()
        {
            try
            {
                objList = new List<EntityDataFilter>();

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" UA_EntityDataFitler.EntityId, UA_EntityDataFitler.EntityName ");
                sb.Append(" FROM UA_EntityDataFitler ");
                sb.Append(" ORDER BY UA_EntityDataFitler.EntityName");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    while (dr.Read())
                    {
                        obj = new EntityDataFilter();

                        // Prefixing "" turns a DBNull into an empty string, and Val reads the
                        // leading number, yielding 0 for an empty string. For example, "17"
                        // becomes 17.0 and then 17.
                        obj.EntityId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["EntityId"]));
                        // A DBNull name likewise becomes an empty string rather than null.
                        obj.EntityName = Convert.ToString("" + dr["EntityName"]);

                        objList.Add(obj);
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Entity Data Fitler list.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
            }
            finally
            {
                // Closes the reader when an exception skipped the Close inside the try. After a
                // normal run IsClosed is already true, so nothing happens.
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
        /// Every row read overwrites the same object, so the last matching row wins. With no match,
        /// the result is a freshly constructed EntityDataFilter. Null is returned only when an
        /// exception occurs.
        /// </summary>
        public EntityDataFilter GetItem(int id)
        {
            try
            {
                obj = new EntityDataFilter();

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" UA_EntityDataFitler.EntityId, UA_EntityDataFitler.EntityName ");
                sb.Append(" FROM UA_EntityDataFitler ");
                sb.Append(" WHERE UA_EntityDataFitler.EntityId= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EntityId", OleDbType.Integer);
                mCmd1.Parameters["@EntityId"].Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    while (dr.Read())
                    {
                        obj.EntityId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["EntityId"]));
                        obj.EntityName = Convert.ToString("" + dr["EntityName"]);
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Entity Data Fitler details.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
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
    }
}
