/*
 * Reads salary payment batches from PaymentMast. GetItem loads one batch by id, and GetList
 * returns one page of batch id and name rows for a picker, along with the total match count.
 * Numeric columns that may be null or empty go through Val so they read as 0.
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
    /// Data access for the salary payment batches (table PaymentMast: one row per payment batch).
    /// </summary>
    public class SalaryPaymentDB
    {
        private readonly IDatabase objDB;

        public SalaryPaymentDB(string mCompanyCode)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>One payment batch by BatchId; null when not found.</summary>
        public PaymentMast GetItem(int batchId)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT mnth_year, PayDate, BatchId, BatchName, TotalPayAmt, IsLocked FROM PaymentMast WHERE BatchId = ? ";
            cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                // Only the first matching row is read.
                if (dr != null && dr.Read())
                {
                    PaymentMast obj = new PaymentMast();
                    obj.mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["mnth_year"])));
                    // A null PayDate leaves the property at its default value.
                    if (dr["PayDate"] != DBNull.Value)
                        obj.PayDate = Convert.ToDateTime(dr["PayDate"]);
                    obj.BatchId = Convert.ToInt32(dr["BatchId"]);
                    obj.BatchName = Convert.ToString(dr["BatchName"]);
                    obj.TotalPayAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["TotalPayAmt"])));
                    obj.IsLocked = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["IsLocked"])));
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
        /// One page of payment batches for the standard filter picker: rows { Id, Name, TotalRows }
        /// whose batch name holds the search text, with the caller's extra condition appended.
        /// </summary>
        public List<object> GetList(DraroTro.BO.StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            // COUNT(1) OVER() counts every row that passes the filters before paging, so each row
            // of the page carries the full total. The "alias = expression" form, ISNULL and OFFSET
            // FETCH are SQL Server syntax.
            sb.Append(" SELECT BatchId, BatchName, mnth_year, TotalRows = COUNT(1) OVER() FROM PaymentMast ");
            // A null SearchText becomes "", which matches every batch. ISNULL keeps batches with
            // no name in that match.
            sb.Append(" WHERE ISNULL(BatchName, '') LIKE '%' + ? + '%' ");
            cmd.Parameters.Add("@SearchText", OleDbType.VarChar).Value = filters.SearchText ?? "";
            // filterQuery is appended as raw text after the search condition, so it needs a
            // leading AND, and no parameters are added for it.
            if (!string.IsNullOrEmpty(filterQuery))
                sb.Append(filterQuery);
            sb.Append(" ORDER BY BatchId DESC ");
            // The offset is PageIndex × PageSize, so pages start at 0: PageIndex 2 with PageSize
            // 10 skips 20 rows and returns rows 21 to 30. PageSize is added twice because each "?"
            // binds its own parameter, in order.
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
                    // Empcode is always empty. Each row is an anonymous object, so callers read it
                    // by property name.
                    lst.Add(new
                    {
                        Empcode = "",
                        Id = Convert.ToInt32(dr["BatchId"]),
                        Name = Convert.ToString(dr["BatchName"]),
                        mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["mnth_year"]))),
                        TotalRows = Convert.ToInt32(dr["TotalRows"])
                    });
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            // totalRecords is updated only when the page has rows. An empty page, such as one past
            // the end, leaves the caller's value unchanged. The count is read back from the
            // anonymous row through dynamic.
            if (lst.Count > 0)
                totalRecords = ((dynamic)lst[0]).TotalRows;
            return lst;
        }
    }
}
