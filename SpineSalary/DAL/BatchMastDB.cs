/*
 * Reads salary batches from BatchMast. GetItem maps one row onto a BatchMast object. GetList
 * returns one page of anonymous rows for a picker and reports the total number of matches through
 * totalRecords. Both methods query the database opened from mCompanyCode and close their reader in
 * a finally block, even when reading throws.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO.Salary;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.DAL
{
    /// <summary>
    /// Data access for the salary batches (table BatchMast: one row per batch of a month).
    /// </summary>
    public class BatchMastDB
    {
        private readonly IDatabase objDB;
        private SoldaFen.BO.DalriTra objDalriTra;

        public BatchMastDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>One batch by BatchId; a non-zero mnth_year must match too. Null when not found.</summary>
        public BatchMast GetItem(int batchId, int mnth_year)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT BatchId, Batchsrno, Date_of_process, mnth_year, Remark, Userid, GU_BatchId FROM BatchMast WHERE BatchId = ? ");
            cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
            // A mnth_year of 0 skips the month check. GetItem(5, 0) finds batch 5 in any month,
            // while GetItem(5, 202304) finds it only if its month is 202304.
            if (mnth_year != 0)
            {
                sb.Append(" AND mnth_year = ? ");
                cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
            }
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(sb.ToString(), cmd.Parameters);
                if (dr != null && dr.Read())
                {
                    BatchMast obj = new BatchMast();
                    obj.Batchid = Convert.ToInt32(dr["BatchId"]);
                    // Val reads the leading numeric part of the text, so a NULL or non-numeric
                    // Batchsrno becomes 0 instead of throwing. mnth_year and Userid are read the
                    // same way.
                    obj.Batchsrno = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Batchsrno"])));
                    // When Date_of_process is NULL, the property keeps its default value.
                    if (dr["Date_of_process"] != DBNull.Value)
                        obj.Date_of_process = Convert.ToDateTime(dr["Date_of_process"]);
                    obj.mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["mnth_year"])));
                    obj.Remark = Convert.ToString(dr["Remark"]);
                    obj.Userid = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["Userid"])));
                    obj.GU_BatchId = Convert.ToString(dr["GU_BatchId"]);
                    return obj;
                }
                return null;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        /// <summary>
        /// One page of batches for the standard filter picker: rows { Id, Name, TotalRows } whose
        /// GU_BatchId or remark holds the search text, with the caller's extra condition appended.
        /// </summary>
        public List<object> GetList(DraroTro.BO.StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            // COUNT(1) OVER() is evaluated before OFFSET/FETCH. Every row therefore carries the
            // full match count, not the size of the page.
            sb.Append(" SELECT BatchId, GU_BatchId, mnth_year, Remark, TotalRows = COUNT(1) OVER() FROM BatchMast ");
            // A null SearchText is sent as "", and LIKE '%%' matches every row. The ISNULL calls
            // keep rows with a NULL GU_BatchId or Remark from dropping out of the match.
            sb.Append(" WHERE ISNULL(GU_BatchId, '') + ISNULL(Remark, '') LIKE '%' + ? + '%' ");
            cmd.Parameters.Add("@SearchText", OleDbType.VarChar).Value = filters.SearchText ?? "";
            if (!string.IsNullOrEmpty(filterQuery))
                sb.Append(filterQuery);
            sb.Append(" ORDER BY BatchId DESC ");
            // PageIndex starts at 0. With PageIndex 2 and PageSize 20, 40 rows are skipped and
            // rows 41 to 60 are returned. PageSize is added twice because each positional ? needs
            // its own parameter, in this order.
            sb.Append(" OFFSET ? * ? ROWS FETCH NEXT ? ROWS ONLY ");
            cmd.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
            cmd.Parameters.Add("@PageSize1", OleDbType.Integer).Value = filters.PageSize;
            cmd.Parameters.Add("@PageSize2", OleDbType.Integer).Value = filters.PageSize;
            List<object> lst = new List<object>();
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(sb.ToString(), cmd.Parameters);
                while (dr != null && dr.Read())
                {
                    // The rows are anonymous objects, so callers can read them only through
                    // dynamic access or reflection.
                    lst.Add(new
                    {
                        Empcode = "",
                        Id = Convert.ToInt32(dr["BatchId"]),
                        Name = Convert.ToString(dr["GU_BatchId"]),
                        mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["mnth_year"]))),
                        Remark = Convert.ToString(dr["Remark"]),
                        TotalRows = Convert.ToInt32(dr["TotalRows"])
                    });
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            // When the page is empty, for example an index past the last page, totalRecords keeps
            // whatever value the caller passed in.
            if (lst.Count > 0)
                totalRecords = ((dynamic)lst[0]).TotalRows;
            return lst;
        }
    }
}
