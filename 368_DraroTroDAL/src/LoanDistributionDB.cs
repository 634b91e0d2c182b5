/*
 * Maintains the LoanDist table of names and integer codes as an IMaster, using a database object
 * created from the provider string given to the constructor. Save inserts when Code is 0, taking
 * the new code from GetMaxID, and otherwise renames the row with that code. Delete removes a row
 * by code, and GetList and GetItem read rows back. Each method builds its SQL in the shared
 * builder, binds positional parameters on the shared command and logs exceptions, returning -1 or
 * null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Data.Common;
using SylaTec;
using DraroTro.BO;
using PelriZa.Factory;

namespace DraroTro.DAL
{
    public class LoanDistributionDB : SylaTec.Interface.IMaster<BO.LoanDistribution, int>
    {
        private const string MYNAMESPACE = "DraroTro.DAL.LoanDistributionDB";
        /// <summary>
        /// The builder, command, reader, current object and list are fields that each method
        /// reuses, so one instance carries only one call's state at a time.
        /// </summary>
        System.Text.StringBuilder sb = null;
        DraroTro.BO.LoanDistribution obj = null;
        PelriZa.Interface.IDatabase objDB = null;
        private string mProvider = "";

        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        List<DraroTro.BO.LoanDistribution> objList = null;

        /// <summary>
        /// The argument is already the provider string; it is stored for GetMaxID and passed to the
        /// factory without a database type.
        /// </summary>
        public LoanDistributionDB(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = GalroNor.CreateFactory(this.mProvider);
        }

        public int Save(DraroTro.BO.LoanDistribution obj)
        {
            try
            {
                PelriZa.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // Code 0 marks a new entry, and its code is taken from GetMaxID before the insert
                // runs.
                if (obj.Code == 0)
                {
                    sb.Append(" Insert into LoanDist( ");
                    sb.Append(" Name, Code ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ?  ) ");
                    obj.Code = PelriZa.DBCommon.GetMaxID("LoanDist", "Code",mProvider); 
                }
                else
                {
                    sb.Append(" Update LoanDist Set  ");
                    sb.Append(" Name = ? ");
                    sb.Append(" Where Code = ?  ");
                }

                // Both statements take Name and then Code, so the same two positional parameters
                // serve the insert and the update's WHERE.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Name", OleDbType.VarChar).Value = obj.Name;
                mCmd1.Parameters.Add("@Code", OleDbType.Integer).Value = obj.Code;

                // Returns the result of ExecNonQuery, or -1 after a logged exception.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception _Ex)
            {
                System.Type myClass = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot save Loan distribution master.", _Ex, myClass, SylaTec.BelvaVik.BelvaVikType.DAL);
                return -1;
            }
        }

        public int Delete(BO.LoanDistribution id)
        {
            try
            {
                PelriZa.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Delete from  LoanDist Where Code = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Only the Code of the passed object is used; a code with no row affects nothing.
                mCmd1.Parameters.Add("@Code", OleDbType.Integer).Value = id.Code;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception _Ex)
            {
                System.Type myClass = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot delete Loan distribution master.", _Ex, myClass, SylaTec.BelvaVik.BelvaVikType.DAL);
                return -1;
            }
        }

        public List<DraroTro.BO.LoanDistribution> GetList()
        {
            try
            {
                objList = new List<DraroTro.BO.LoanDistribution>();
                PelriZa.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" Name, Code ");
                sb.Append(" FROM LoanDist ");
                // Rows come back sorted by Name. No rows or a null reader give an empty list,
                // while an exception gives null.
                sb.Append(" ORDER BY Name ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.LoanDistribution();

                            obj.Name = Convert.ToString(dr["Name"] + "");
                            // Appending "" turns DBNull into an empty string, which Val reads as
                            // 0.
                            obj.Code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Code"] + ""));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception _Ex)
            {
                Type myClass = System.Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch Loan distribution list.", _Ex, myClass, SylaTec.BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally { if (dr != null) { if (!dr.IsClosed) { dr.Close(); } } }
        }

        public DraroTro.BO.LoanDistribution GetItem(int id)
        {
            try
            {
                // The object is created before the query, so an unknown code returns a
                // LoanDistribution with default values rather than null; null means an exception
                // was logged.
                obj = new DraroTro.BO.LoanDistribution();
                PelriZa.DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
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
                    if (dr.HasRows)
                    {
                        // Only the first returned row is read.
                        dr.Read();
                        obj.Name = Convert.ToString(dr["Name"] + "");
                        obj.Code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Code"] + ""));

                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception _Ex)
            {
                Type myClass = Type.GetType(MYNAMESPACE);
                SylaTec.BelvaVik.ExceptionLog("Cannot fetch Loan distribution details.", _Ex, myClass, SylaTec.BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally { if (dr != null) { if (!dr.IsClosed) { dr.Close(); } } }
        }
    }

}
