using System;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    public partial class EmpInfo
    {
        /// <summary>
        /// The column settings of a self-service detail list (e.g. "Bank Details"): one table whose columns are the
        /// list's column names; row 0 holds the captions, row 1 the widths, row 2 "1"/"0" for shown/hidden — the
        /// shape the detail pages read (Rows[0] captions, Rows[2] visibility). Built from ListColumnSetting rows
        /// (ListName, ColumnName, Caption, ColWidth, Visible) in SrNo order.
        /// </summary>
        public DataSet Call_FillList(string pListName)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " Select ColumnName, Caption, ColWidth, Visible From ListColumnSetting Where ListName = ? Order By SrNo ";
            cmd.Parameters.Add("@ListName", OleDbType.VarChar).Value = pListName;
            DataSet dsSrc = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            DataTable dt = new DataTable(pListName);
            if (dsSrc != null && dsSrc.Tables.Count > 0 && dsSrc.Tables[0].Rows.Count > 0)
            {
                DataTable src = dsSrc.Tables[0];
                foreach (DataRow r in src.Rows)
                    dt.Columns.Add(Convert.ToString(r["ColumnName"]), typeof(string));
                string[] fields = { "Caption", "ColWidth", "Visible" };
                foreach (string f in fields)
                {
                    DataRow nr = dt.NewRow();
                    for (int i = 0; i < src.Rows.Count; i++)
                        nr[i] = Convert.ToString(src.Rows[i][f]);
                    dt.Rows.Add(nr);
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
