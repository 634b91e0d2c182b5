/*
 * Reads rows of the LeaveUsed table into LeaveUsed objects. The constructor resolves the company's
 * connection string and provider name, turns the provider name into a database type, and passes
 * the encoded string to WelteLinFactory to get the database object that both queries use. Each
 * GetList overload starts its SQL with "WHERE 1=1" so that optional conditions can always be added
 * with AND. It binds positional parameters, runs the text through objDB.ExecReader and maps each
 * row. The builder, command, reader and result fields are instance state that each call
 * overwrites. Errors are logged and turned into a null result.
 */
using System;
using System.Text;
using System.Data.OleDb;
using PelriZa;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.Leave;
using SylaTec;
using LanteVo;

namespace DraroTro.DAL.Leave
{
    public class LeaveUsedDB
    {
        private const string MYNAMESPACE = "DraroTro.DAL.LeaveUsedDB";
        private StringBuilder sb = null;
        private PelriZa.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private LeaveUsed obj = null;
        private System.Collections.Generic.List<LeaveUsed> objList = null;
        string mCompanyCode = "", mProvider = "";
        int mGDatabaseType = 0;
        private DalriTra objDalriTra = null;

        public LeaveUsedDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            // The company code must name a configured connection string; if it does not, the
            // indexer yields null and reading ConnectionString throws here.
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SylaTec.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string, not the raw one, is what the factory receives.
            mProvider = SylaTec.GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.WelteLinFactory.CreateFactory(mProvider, mGDatabaseType);
        }

         
        public System.Collections.Generic.List<LeaveUsed> GetList(int start_mnth_year)
        {
            try
            {
                objList = new System.Collections.Generic.List<LeaveUsed>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" emp_code, dt, mUse_after_mnth, start_mnth_year, ");
                sb.Append(" mUse_Date_type, LeaveType ");
                sb.Append(" from LeaveUsed ");
                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();
                // Zero means no filter, so GetList(0) returns every LeaveUsed row.
                if (start_mnth_year != 0)
                {
                    // OleDb binds "?" placeholders by position and ignores the parameter name, so
                    // Add calls must follow the order of the "?" marks in the text.
                    sb.Append(" AND start_mnth_year = ?"); mCmd1.Parameters.Add("@start_mnth_year", OleDbType.Integer).Value = start_mnth_year;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // ExecReader may yield no reader, in which case the list built above is returned
                // empty.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new LeaveUsed();
                            // Appending "" turns DBNull into an empty string, and Val reads only
                            // the leading number, so null gives 0 and "12" gives 12.
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a missing
                            // date is stored as MinValue rather than failing.
                            obj.dt = Convert.ToDateTime(dr["dt"] == DBNull.Value ? null : dr["dt"]);
                            obj.mUse_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["mUse_after_mnth"] + ""));
                            obj.start_mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["start_mnth_year"] + ""));
                            obj.mUse_Date_type = Convert.ToString((dr["mUse_Date_type"] + ""));
                            obj.LeaveType = Convert.ToString((dr["LeaveType"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;

            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch LeaveUsed list.", ex, t, SylaTec.BelvaVik.BelvaVikType.ApplicationLevelException);
                // Null here tells the caller the query failed, which this overload keeps apart
                // from an empty list.
                return null;
            }
            finally
            {
                // If reading threw part way through, the reader is still open, and this closes it.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }



        public System.Collections.Generic.List<LeaveUsed> GetList(StandardFilters objStandardFilters, int batchId)
        {
            try
            {
                objList = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                // The table is named on emp_code because empinfo also has that column, and the
                // bare name would be ambiguous once the join is added.
                sb.Append(" LeaveUsed.emp_code, dt, mUse_after_mnth, start_mnth_year,");
                sb.Append(" mUse_Date_type, LeaveType ");
                sb.Append(" FROM LeaveUsed ");
                sb.Append(" INNER JOIN empinfo on LeaveUsed.emp_code =  empinfo.emp_code ");
                // BATCHTRANS is joined only when a batch is asked for, because the BatchId
                // condition below needs it.
                if (batchId > 0)
                {
                    sb.Append(" INNER JOIN BATCHTRANS on LeaveUsed.emp_code =  BATCHTRANS.emp_code ");
                }
                sb.Append(" WHERE 1=1 ");

                if (objStandardFilters != null)
                {
                    // The fragment returned for the filters is appended after "WHERE 1=1", with
                    // "empinfo" given as the table to filter on.
                    sb.Append(AllaTor.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                }

                if (batchId > 0)
                {
                    sb.Append(" AND BatchId = ? "); mCmd1.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only when rows exist, so in this overload an empty
                        // result and a failure both return null.
                        objList = new System.Collections.Generic.List<LeaveUsed>();
                        while (dr.Read())
                        {
                            obj = new LeaveUsed();
                            obj.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.dt = Convert.ToDateTime(dr["dt"] == DBNull.Value ? null : dr["dt"]);
                            obj.mUse_after_mnth = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["mUse_after_mnth"] + ""));
                            obj.start_mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["start_mnth_year"] + ""));
                            obj.mUse_Date_type = Convert.ToString((dr["mUse_Date_type"] + ""));
                            obj.LeaveType = Convert.ToString((dr["LeaveType"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;

            }
            catch (Exception ex)
            {
                Type t = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Failed to get LeaveUsed data.", ex, t, SylaTec.BelvaVik.BelvaVikType.ApplicationLevelException);
                return null;
            }
            finally
            {
                // Closes a reader left open when an exception stopped the read loop.
                if (dr != null) if (!dr.IsClosed) dr.Close();   
            }
        }
    }
}
