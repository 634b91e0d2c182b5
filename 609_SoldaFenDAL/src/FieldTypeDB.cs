/*
 * Keeps the UA_FieldTypeMaster table, whose rows hold a FieldTypeId, a FieldTypeName and a DbId,
 * in step with FieldType objects. The constructor turns a company code into a connection string
 * and database type from configuration, and builds the database object that all queries pass
 * through. Save inserts or updates depending on whether the id is 0, and Delete, GetList and
 * GetItem each issue one parameterised statement. Every method reuses the instance's command,
 * builder and reader fields. Errors are logged, and callers receive -1 from writes or null from
 * reads.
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
    /// Implements IMaster keyed by an int FieldTypeId. The command, builder, reader and result
    /// fields are reset inside each call instead of being handed between methods.
    /// </summary>
    public class FieldTypeDB : SylaTec.Interface.IMaster<FieldType, int>
    {
        private const string MYNAMESPACE = "ZalraTor.DAL.FieldTypeDB";
        private StringBuilder sb = null;
        private PelriZa.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private FieldType obj = null;
        private List<FieldType> objList = null;

        private string mProvider = "";
        private string mCompanyCode = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Looks up the configuration entry named by the company code for both its connection
        /// string and its provider name. A missing entry makes the indexer return null and the
        /// constructor throw.
        /// </summary>
        public FieldTypeDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string is used for the factory here and also for GetMaxID in Save.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.GalroNor.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// A FieldTypeId of 0 means insert; any other value updates the name and DbId of that row.
        /// Returns the ExecNonQuery result, or -1 after logging a failure.
        /// </summary>
        public int Save(FieldType obj)
        {
            try
            {

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (obj.FieldTypeId == 0)
                {
                    sb.Append(" Insert into UA_FieldTypeMaster( ");
                    sb.Append(" FieldTypeName, DbId, FieldTypeId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ?  ) ");
                    // GetMaxID supplies the id for the FieldTypeId column. It is stored into obj
                    // before the insert executes, so obj carries it even if the insert fails.
                    obj.FieldTypeId = Convert.ToInt32(PelriZa.DBCommon.GetMaxID("UA_FieldTypeMaster", "FieldTypeId", mProvider));
                }
                else
                {
                    sb.Append(" Update UA_FieldTypeMaster Set  ");
                    sb.Append(" FieldTypeName = ?, DbId = ? ");
                    sb.Append(" Where FieldTypeId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb binds ? by position, so the order FieldTypeName, DbId, FieldTypeId must
                // match the SQL. Both the insert column list and the update, with its two SET
                // values followed by the WHERE id, use that order.
                mCmd1.Parameters.Add("@FieldTypeName", OleDbType.VarChar).Value = obj.FieldTypeName;
                mCmd1.Parameters.Add("@DbId", OleDbType.Integer).Value = obj.DbId;
                mCmd1.Parameters.Add("@FieldTypeId", OleDbType.Integer).Value = obj.FieldTypeId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot save Field Type master.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return -1;
            }
        }


        /// <summary>
        /// Deletes the single row whose FieldTypeId equals obj.FieldTypeId. The other fields are
        /// ignored.
        /// </summary>
        public int Delete(FieldType obj)
        {
            try
            {
                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" DELETE FROM UA_FieldTypeMaster ");
                sb.Append(" WHERE FieldTypeId= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FieldTypeId", OleDbType.Integer).Value = obj.FieldTypeId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot delete Field Type master.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return -1;
            }
        }


        /// <summary>
        /// Returns all field types ordered by FieldTypeName. The list is empty when no rows exist
        /// or the reader is null, and null on an exception.
        /// </summary>
        public List<FieldType> GetList()
        {
            try
            {
                objList = new List<FieldType>();

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" Select ");
                sb.Append(" UA_FieldTypeMaster.FieldTypeId, UA_FieldTypeMaster.FieldTypeName, ");
                sb.Append(" UA_FieldTypeMaster.DbId ");
                sb.Append(" From UA_FieldTypeMaster ");
                sb.Append(" Order By UA_FieldTypeMaster.FieldTypeName");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();


                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                if (dr != null)
                {
                    // With no rows the loop is skipped, but the reader is still closed below.
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                              obj = new FieldType();

                              obj.FieldTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["FieldTypeId"]));
                              obj.FieldTypeName = Convert.ToString("" + dr["FieldTypeName"]);
                              // DbId always ends up with a value. A DBNull column becomes "" after
                              // the concatenation, Val turns that into 0, so a null DbId reads
                              // back as 0 rather than as an empty Nullable.
                              obj.DbId = new Nullable<int>(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["DbId"])));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }


                return objList;
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Field Type list.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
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


      

        /// <summary>
        /// Returns a FieldType filled from the matching row. With no match it returns a freshly
        /// constructed FieldType, and null only if an exception occurs.
        /// </summary>
        public FieldType GetItem(int id)
        {
            try
            {
                obj = new FieldType();

                PelriZa.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" FieldTypeName, FieldTypeId, DbId ");
                sb.Append(" FROM UA_FieldTypeMaster ");
                sb.Append(" WHERE FieldTypeId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FieldTypeId", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read. Any further rows with the same FieldTypeId
                        // are not looked at.
                        dr.Read();

                            obj.FieldTypeName = Convert.ToString("" + dr["FieldTypeName"]);
                            obj.DbId = new Nullable<int>(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["DbId"])));
                            obj.FieldTypeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("" + dr["FieldTypeId"]));

                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type mytype = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Field Type details.", ex, mytype, BelvaVik.BelvaVikType.Server_Exception);
                return null;
            }
            finally
            {
                // Covers the case where an exception left the reader open. After a normal run it
                // is already closed and nothing happens.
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
