/*
 * Runs three one-off database upgrade steps, all through the shared command mCmd1 and the objDB
 * and execQuery helpers. One gives BatchMast rows without a BatchCode a code built from their
 * group and a running serial. Another moves a Suplimen_Flag table from a non-dbo schema into dbo,
 * widening it first, but only when dbo's copy is empty. The third drops the primary key of
 * Emppay_Proposed_Mkr_Ckr if one exists. Each step first queries for a value and changes the
 * database only when that value is found.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using PelriZa;
using SylaTec;
using PelriZa.Interface;
using System.Data.Common;
using System.Data.SqlClient;
using DraroTro.BO;
using SoldaFen.DAL;
using DraroTro.BO.Helper.DataUpgrade;
using DraroTro.BO.Loan;
using QuameTia = SpineCommonLib.SpineStdFunctions;


namespace DraroTro.DAL
{
    /// <summary>
    /// This class will provide database upgrade steps
    /// </summary>
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// This function will generate batch codes for BatchMast rows that have none
        /// </summary>
        public bool PushBatchCodeToBatchMast()
        {
            try
            {
                // Counters for the current group; a first row with mnth_year 0 and BatchFor 0
                // still gets serial 1, since 0 + 1 = 1.
                int batchsrno = 0;
                int iMnthYear = 0;
                int iBatchFor = 0;
                DBCommon.GetCommand(ref mCmd1);
                StringBuilder mSql = new StringBuilder();
                mSql.Clear();
                // The ordering keeps rows of one BatchFor and month-year group next to each other,
                // which the serial counter below depends on.
                mSql.Append(" select * from BatchMast where BatchCode is null order by BatchFor, mnth_year, Batchsrno ");
                mCmd1.CommandText = mSql.ToString();
                mCmd1.Parameters.Clear();

                DataTable dtBatch = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
                if (dtBatch != null && dtBatch.Rows.Count > 0)
                {
                    // The update text is built once and reused for every row; its placeholders are
                    // positional, so parameters must be added in the order BatchCode, then
                    // BatchId.
                    mSql.Clear();
                    mSql.Append(" update BatchMast set ");
                    mSql.Append(" BatchCode = ? ");
                    mSql.Append(" where BatchId = ? ");

                    foreach (DataRow dr in dtBatch.Rows)
                    {
                        String sBatchCode = string.Empty;
                        // Same group as the previous row continues the serial, otherwise it
                        // restarts at 1; e.g. rows (1, A), (1, A), (1, B) get serials 1, 2, 1.
                        if (Convert.ToInt32(dr["mnth_year"]) == iMnthYear && Convert.ToInt32(dr["BatchFor"]) == iBatchFor)
                        {
                            batchsrno++;
                        }
                        else
                        {
                            iMnthYear = Convert.ToInt32(dr["mnth_year"]);
                            iBatchFor = Convert.ToInt32(dr["BatchFor"]);
                            batchsrno = 1;
                        }
                        // BatchFor 0 maps to "P", 1 to "S" and any other value to "A", and " - "
                        // in the month-year name becomes an underscore.
                        sBatchCode = String.Format("{0}_{1}_{2}", iBatchFor == 0 ? "P" : iBatchFor == 1 ? "S" : "A", QuameTia.GetMonthYearName(iMnthYear, "MMM").Replace(" - ", "_"), batchsrno);

                        mCmd1.CommandText = mSql.ToString();

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@BatchCode", OleDbType.VarChar).Value = sBatchCode;
                        mCmd1.Parameters.Add("@BatchId", OleDbType.Integer).Value = Convert.ToInt32(dr["BatchId"]);
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure returns false, but each update runs on its own, so rows updated
                // before the failure keep their new codes.
                return false;
            }
        }

        /// <summary>
        /// This function will move Suplimen_Flag from another schema into dbo, adding columns v61 to v200
        /// </summary>        
        public void RepairSuplimen_FlagTablesSchema()
        {
            DBCommon.GetCommand(ref mCmd1);
            StringBuilder mSQL = new StringBuilder();
            DbDataReader dr = null;
            String sSchemaName = "";

            // Looks for Suplimen_Flag in any schema except schema_id 1; QUOTENAME returns a
            // bracketed name that can go straight into the DDL, and only the first match is read.
            mSQL.Append(" SELECT QUOTENAME(sys.schemas.name) + '.Suplimen_Flag' TabName FROM sys.tables ");
            mSQL.Append(" INNER JOIN sys.schemas ON sys.tables.schema_id = sys.schemas.schema_id ");
            mSQL.Append(" WHERE sys.tables .name = 'Suplimen_Flag' AND sys.schemas.schema_id != 1 ");

            mCmd1.CommandText = mSQL.ToString();
            mCmd1.Parameters.Clear();

            dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

            if (dr != null)
            {
                if (dr.HasRows)
                {
                    dr.Read();
                    sSchemaName = Convert.ToString(dr[0]);
                }
                dr.Close();
            }

            // An empty name means no other-schema copy exists, and nothing is changed.
            if (!string.IsNullOrEmpty(sSchemaName))
            {
                // The dbo copy is dropped only when it has no rows, so the other-schema table can
                // be transferred under the same name without a clash.
                if (!IsRecordExist(" SELECT * FROM dbo.Suplimen_Flag ", null))
                {
                    mSQL.Clear();
                    mSQL.Append(" DROP TABLE dbo.Suplimen_Flag ");
                    execQuery(mSQL.ToString(), null);

                    // Adds 140 MONEY columns, v61 through v200, one ALTER per column, before the
                    // transfer.
                    for (int i = 61; i <= 200; i++)
                    {
                        mSQL.Clear();
                        mSQL.Append(" ALTER TABLE " + sSchemaName + " ADD ");
                        mSQL.Append(String.Format(" v{0} MONEY ", i));
                        execQuery(mSQL.ToString(), null);
                    }

                    mSQL.Clear();
                    mSQL.Append(" ALTER SCHEMA [dbo] TRANSFER " + sSchemaName + " ");
                    execQuery(mSQL.ToString(), null);
                }
            }
        }

        /// <summary>
        /// This function will remove primary key from dbo.Emppay_Proposed_Mkr_Ckr table
        /// </summary>
        public void RemovePKFromEmppay_Proposed_Mkr_Ckr()
        {
            DBCommon.GetCommand(ref mCmd1);
            StringBuilder mSQL = new StringBuilder();
            DbDataReader dr = null;
            String sConstraintName = "";

            // QUOTENAME returns the constraint name in brackets, ready to be placed into the DROP
            // CONSTRAINT statement.
            mSQL.Append(" SELECT QUOTENAME(KU.CONSTRAINT_NAME) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS AS TC  ");
            mSQL.Append(" INNER JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE AS KU ");            
            mSQL.Append(" ON TC.CONSTRAINT_TYPE = 'PRIMARY KEY' ");
            mSQL.Append(" AND TC.CONSTRAINT_NAME = KU.CONSTRAINT_NAME ");
            mSQL.Append(" AND KU.table_name='Emppay_Proposed_Mkr_Ckr' ");   

            mCmd1.CommandText = mSQL.ToString();
            mCmd1.Parameters.Clear();

            dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

            if (dr != null)
            {
                if (dr.HasRows)
                {
                    dr.Read();
                    sConstraintName = Convert.ToString(dr[0]);
                }
                dr.Close();
            }

            // An empty name means the table has no primary key, so the method does nothing.
            if (!string.IsNullOrEmpty(sConstraintName))
            {
                mSQL.Clear();
                mSQL.Append(" ALTER TABLE Emppay_Proposed_Mkr_Ckr DROP CONSTRAINT " + sConstraintName + " ");
                execQuery(mSQL.ToString(), null);
            }

        }


    }
}
