/*
 * Reads and writes rows of the LoanType table: the full list ordered by alias, one row by id, an
 * insert or update, and a delete that is refused while the emploan table still uses the id. The
 * constructor looks up a connection string and provider by company code and builds the database
 * object that all four methods run their SQL through. Each method rebuilds its SQL and parameters
 * in a StringBuilder, command and reader held in fields, so one instance should not serve
 * overlapping calls. Errors are logged to file and returned as null, -1 or an empty result rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using SylaTec;
using Microsoft.VisualBasic;
using PelriZa;
using DraroTro.BO;
using System.Configuration;

namespace DraroTro.DAL.Loan
{
    public class LoanTypeDB
    {
        /// <summary>
        /// Passed through Type.GetType as the type argument of the exception logger in each catch
        /// block.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LoanTypeDB";
        StringBuilder sb = null;
        PelriZa.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Held as a field so the finally block in GetList can close a reader left open by an
        /// exception.
        /// </summary>
        System.Data.Common.DbDataReader dr = null;
        DraroTro.BO.Loan.LoanType obj = null;
        List<DraroTro.BO.Loan.LoanType> objList = null;

        /// <summary>
        /// After the constructor this holds the encoded connection string, which is also handed to
        /// GetMaxID and IsRecordExist.
        /// </summary>
        string mProvider = "";
        int mGDatabaseType = 0;
        string mCompanyCode = "";

        /// <summary>
        /// The company code must name a connection string in the configuration file; an unknown
        /// name gives a null entry and the constructor throws, since nothing here catches it.
        /// </summary>
        public LoanTypeDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SylaTec.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SylaTec.GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.GalroNor.CreateFactory(mProvider, mGDatabaseType);
        }

        public List<DraroTro.BO.Loan.LoanType> GetList()
        {
            try
            {
                // GetCommand fills mCmd1 by reference before its text is set.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                objList = new List<DraroTro.BO.Loan.LoanType>();

                sb.Append(" SELECT  ");
                sb.Append(" LoanTypeId, LoanAlias,LoanDesc,CommIntRate, ");
                sb.Append(" ConIntRate,ConIntAppl,IntMode,IntFormula, ");
                sb.Append(" subtype ");
                sb.Append(" FROM LoanType ");
                sb.Append(" Order By LoanAlias ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader or a query with no rows returns an empty list, whereas an
                // exception returns null, so callers can tell the two apart.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Loan.LoanType();

                            // Appending "" turns DBNull into an empty string, which Conversion.Val
                            // reads as 0, so a null numeric column becomes 0; Val also keeps only
                            // a leading number, so "12abc" gives 12.
                            obj.LoanTypeId = Convert.ToInt32(Conversion.Val(dr["LoanTypeId"] + ""));
                            // Convert.ToString turns DBNull into an empty string, so null text
                            // columns come back as "" rather than null.
                            obj.LoanAlias = Convert.ToString(dr["LoanAlias"]);
                            obj.LoanDesc = Convert.ToString(dr["LoanDesc"]);
                            obj.CommIntRate = Convert.ToDouble(Conversion.Val(dr["CommIntRate"] + ""));
                            obj.ConIntRate = Convert.ToDouble(Conversion.Val(dr["ConIntRate"] + ""));
                            obj.ConIntAppl = Convert.ToInt32(Conversion.Val(dr["ConIntAppl"] + ""));
                            // Convert.ToByte throws OverflowException for a value above 255 or
                            // below 0, which lands in the catch and makes the whole list null.
                            obj.IntMode = Convert.ToByte(Conversion.Val(dr["IntMode"] + ""));
                            obj.IntFormula = Convert.ToString(dr["IntFormula"]);
                            obj.subtype = Convert.ToString(dr["subtype"]);

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
            
                return objList;

            }
            catch (Exception ex)
            {
                Type currentClassType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fech Loan Type master list.", ex, currentClassType, BelvaVik.BelvaVikType.FILE);
                return null;
            }
            finally
            {
                // On the normal path the reader is already closed; this only matters when an
                // exception left it open.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        public DraroTro.BO.Loan.LoanType GetItem(int LoanTypeId)
        {
            try
            {
                // Reset because obj is a field; without it a lookup that finds no row would return
                // the previous call's record.
                obj = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" LoanTypeId, LoanAlias,LoanDesc,CommIntRate, ");
                sb.Append(" ConIntRate,ConIntAppl,IntMode,IntFormula, ");
                sb.Append(" subtype ");
                sb.Append(" FROM LoanType ");
                sb.Append(" WHERE LoanTypeId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // OLE DB binds ? placeholders by position, so the name is only a label and the
                // order of Add calls must match the SQL.
                mCmd1.Parameters.Add("@LoanTypeId", OleDbType.Integer).Value = LoanTypeId;
  
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read; no row or an exception both give null, so
                        // callers cannot tell a missing id from a failure.
                        dr.Read();
                        obj = new DraroTro.BO.Loan.LoanType();

                        obj.LoanTypeId = Convert.ToInt32(Conversion.Val(dr["LoanTypeId"] + ""));
                        obj.LoanAlias = Convert.ToString(dr["LoanAlias"]);
                        obj.LoanDesc = Convert.ToString(dr["LoanDesc"]);
                        obj.CommIntRate = Convert.ToDouble(Conversion.Val(dr["CommIntRate"] + ""));
                        obj.ConIntRate = Convert.ToDouble(Conversion.Val(dr["ConIntRate"] + ""));
                        obj.ConIntAppl = Convert.ToInt32(Conversion.Val(dr["ConIntAppl"] + ""));
                        obj.IntMode = Convert.ToByte(Conversion.Val(dr["IntMode"] + ""));
                        obj.IntFormula = Convert.ToString(dr["IntFormula"]);
                        obj.subtype = Convert.ToString(dr["subtype"]);
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type currentClassType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fech Loan Type master record.", ex, currentClassType, BelvaVik.BelvaVikType.FILE);
                return null;
            }
        }

        /// <summary>
        /// A LoanTypeId of 0 means insert; the new id from GetMaxID is written back onto the
        /// caller's object before the statement runs, so the caller sees it afterwards.
        /// </summary>
        public int Save(DraroTro.BO.Loan.LoanType obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (obj.LoanTypeId == 0)
                {
                    sb.Append(" Insert into LoanType( ");
                    sb.Append(" LoanAlias, LoanDesc, CommIntRate, ConIntRate");
                    // LoanTypeId is listed last in the insert so that one parameter order serves
                    // both statements, matching the update's trailing WHERE LoanTypeId = ?.
                    sb.Append(", ConIntAppl, IntMode, IntFormula, subtype, LoanTypeId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?  ) ");
                    obj.LoanTypeId = PelriZa.DBCommon.GetMaxID("LoanType", "LoanTypeId", mProvider);
                }
                else
                {
                    sb.Append(" Update LoanType Set  ");
                    sb.Append(" LoanAlias = ?, LoanDesc = ?, CommIntRate = ?, ConIntRate = ?");
                    sb.Append(", ConIntAppl = ?, IntMode = ?, IntFormula = ?, subtype = ? ");
                    sb.Append(" Where LoanTypeId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@LoanAlias", OleDbType.VarChar).Value = obj.LoanAlias;
                mCmd1.Parameters.Add("@LoanDesc", OleDbType.VarChar);
                mCmd1.Parameters["@LoanDesc"].IsNullable = true;

                // Blank or whitespace-only descriptions are stored as NULL; others are trimmed
                // first, so "  Home " is saved as "Home".
                if (Convert.ToString(obj.LoanDesc ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@LoanDesc"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LoanDesc"].Value = Convert.ToString(obj.LoanDesc ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CommIntRate", OleDbType.Double).Value = obj.CommIntRate;
                mCmd1.Parameters.Add("@ConIntRate", OleDbType.Double).Value = obj.ConIntRate;
                mCmd1.Parameters.Add("@ConIntAppl", OleDbType.Double).Value = obj.ConIntAppl;
                mCmd1.Parameters.Add("@IntMode", OleDbType.TinyInt).Value = obj.IntMode;
                mCmd1.Parameters.Add("@IntFormula", OleDbType.VarChar);
                mCmd1.Parameters["@IntFormula"].IsNullable = true;

                // Same rule as the description: an empty or blank formula is stored as NULL,
                // otherwise the trimmed text is saved.
                if (Convert.ToString(obj.IntFormula ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@IntFormula"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IntFormula"].Value = Convert.ToString(obj.IntFormula ?? "").Trim();
                }
                mCmd1.Parameters.Add("@subtype", OleDbType.VarChar).Value = obj.subtype;

                // Added last because it fills the final placeholder, the inserted id or the
                // update's WHERE key.
                mCmd1.Parameters.Add("@LoanTypeId", OleDbType.Integer).Value = obj.LoanTypeId;

                // The executor's result is returned as is; -1 is returned only from the catch
                // below.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type currentClassType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Loan Type master.", ex, currentClassType, BelvaVik.BelvaVikType.FILE);
                return -1;
            }
        }

        public int Delete(DraroTro.BO.Loan.LoanType obj)
        {
            try
            {
                // Deletion is allowed only when no emploan row has this LoanTypeId; otherwise -2
                // is returned and nothing is changed.
                if (DBCommon.IsRecordExist<int>("emploan", "LoanTypeId", mProvider , obj.LoanTypeId, OleDbType.Integer) == false)
                {                  
                    
                        DBCommon.GetCommand(ref mCmd1);
                        sb = new StringBuilder();

                        sb.Append(" Delete from  LoanType Where LoanTypeId = ?  ");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@LoanTypeId", OleDbType.Integer).Value = obj.LoanTypeId;

                        return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    
                }else
                {
                    // -2 is kept separate from the -1 error code so callers can report that the
                    // type is still in use by employee loans.
                    return -2;
                }
            }
            catch (Exception ex)
            {
                Type currentClassType = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot delete Loan Type master.", ex, currentClassType, BelvaVik.BelvaVikType.FILE);
                return -1;
            }
        }
    }
}
