// Written for the build (BridaFen was not shipped): the self-service headlines (ten messages and the user's own
// message, one row in ESSHeadlines) for Headlines.aspx, from its callers.
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;

namespace BridaFen
{
    public partial class ESSDataFilter
    {
        /// <summary>
        /// Msg1 to Msg10 and UserMsg hold the eleven columns of the single ESSHeadlines row.
        /// CallFill_Headlines fills them and SaveFill_Headlines writes them back, so callers set
        /// them before saving.
        /// </summary>
        public string Msg1 { get; set; }
        public string Msg2 { get; set; }
        public string Msg3 { get; set; }
        public string Msg4 { get; set; }
        public string Msg5 { get; set; }
        public string Msg6 { get; set; }
        public string Msg7 { get; set; }
        public string Msg8 { get; set; }
        public string Msg9 { get; set; }
        public string Msg10 { get; set; }
        public string UserMsg { get; set; }

        /// <summary>The exception of the last save, null when it succeeded.</summary>
        public Exception ex { get; set; }

        /// <summary>
        /// Each call builds a database object from the signed-in session's provider
        /// (Session["Provider"]), so loading and saving both reach the user's own database.
        /// </summary>
        private static SpineDBCommon.Interface.IDatabase HeadlinesDB()
        {
            HttpContext context = HttpContext.Current;
            string provider = context != null && context.Session != null ? Convert.ToString(context.Session["Provider"]) : "";
            return SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(provider);
        }

        /// <summary>Loads the headlines; every message is "" when none is saved.</summary>
        public void CallFill_Headlines()
        {
            // All messages are cleared first, so that when no row is saved they read "" instead of
            // keeping values from an earlier load.
            Msg1 = Msg2 = Msg3 = Msg4 = Msg5 = Msg6 = Msg7 = Msg8 = Msg9 = Msg10 = UserMsg = "";
            OleDbCommand cmd = new OleDbCommand(" Select Msg1, Msg2, Msg3, Msg4, Msg5, Msg6, Msg7, Msg8, Msg9, Msg10, UserMsg From ESSHeadlines ");
            DataSet ds = HeadlinesDB().ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            // Only the first row is read; the save keeps the table at one row by deleting before
            // it inserts.
            DataRow dr = ds.Tables[0].Rows[0];
            // Convert.ToString turns a DBNull column into "", so a message left null in the table
            // loads as an empty string.
            Msg1 = Convert.ToString(dr["Msg1"]); Msg2 = Convert.ToString(dr["Msg2"]); Msg3 = Convert.ToString(dr["Msg3"]);
            Msg4 = Convert.ToString(dr["Msg4"]); Msg5 = Convert.ToString(dr["Msg5"]); Msg6 = Convert.ToString(dr["Msg6"]);
            Msg7 = Convert.ToString(dr["Msg7"]); Msg8 = Convert.ToString(dr["Msg8"]); Msg9 = Convert.ToString(dr["Msg9"]);
            Msg10 = Convert.ToString(dr["Msg10"]); UserMsg = Convert.ToString(dr["UserMsg"]);
        }

        /// <summary>Saves the headlines (replacing the saved row); a failure is kept in ex.</summary>
        public void SaveFill_Headlines()
        {
            // ex is reset so that it reports only this save's outcome.
            ex = null;
            try
            {
                SpineDBCommon.Interface.IDatabase objDB = HeadlinesDB();
                // The delete and the insert are separate calls, so if the insert throws, the old
                // row is already gone and the table stays empty, with the error in ex.
                OleDbCommand del = new OleDbCommand(" Delete From ESSHeadlines ");
                objDB.ExecNonQuery(del.CommandText, del.Parameters);
                OleDbCommand cmd = new OleDbCommand(" Insert Into ESSHeadlines ( Msg1, Msg2, Msg3, Msg4, Msg5, Msg6, Msg7, Msg8, Msg9, Msg10, UserMsg ) Values ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? ) ");
                string[] values = { Msg1, Msg2, Msg3, Msg4, Msg5, Msg6, Msg7, Msg8, Msg9, Msg10, UserMsg };
                // The parameters are added in the order of the eleven ? placeholders, because
                // OleDb binds them by position and not by the @p names.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add("@p" + i, OleDbType.VarWChar).Value = Convert.ToString(values[i]);
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
            }
            catch (Exception e)
            {
                // The exception is stored, not rethrown, so a caller learns of a failed save only
                // by checking ex.
                ex = e;
            }
        }
    }
}
