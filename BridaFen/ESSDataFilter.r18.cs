// Written for the build (BridaFen was not shipped): the data transfer page's moves of a module's old rows between
// its live table and its history table (DataTransfer.aspx: "Trns" moves rows up to a date into history, any
// other action brings them back from that date on). Modules as GetOlderDateFromHistory knows them, plus
// "1" the web statistics (WebStats, dated by dt).
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;

namespace BridaFen
{
    public partial class ESSDataFilter
    {
        private static bool TransferTables(string pModule, out string live, out string history)
        {
            live = history = null;
            if (pModule == "1") { live = "WebStats"; history = "WebStatsHistory"; }
            else if (pModule == "2") { live = "DailyAtten"; history = "DailyAttenHistory"; }
            return live != null;
        }

        private static SpineDBCommon.Interface.IDatabase TransferDB()
        {
            string provider = HttpContext.Current != null && HttpContext.Current.Session != null ? Convert.ToString(HttpContext.Current.Session["Provider"]) : "";
            return SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(provider);
        }

        private static OleDbCommand TransferCommand()
        {
            OleDbCommand mCmd = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd);
            mCmd.Parameters.Clear();
            return mCmd;
        }

        /// <summary>The newest date of the module's live data, as text; "" when none or the module is not known.</summary>
        public string MaxDate(string pModule)
        {
            return GetOlderDateFromHistory(pModule, "2", "0");
        }

        /// <summary>The rows of the module dated from pFromDt to pToDt, in history (pHistory "1") or live ("0"), as text.</summary>
        public string GetRecordCountForDataTransfer(string pModule, string pFromDt, string pToDt, string pHistory)
        {
            string live, history;
            if (!TransferTables(pModule, out live, out history)) return "";
            OleDbCommand mCmd = TransferCommand();
            mCmd.CommandText = " SELECT COUNT(*) AS Cnt FROM " + (pHistory == "1" ? live : history) + " WHERE Dt >= ? AND Dt <= ? ";
            mCmd.Parameters.AddWithValue("@FromDt", Convert.ToDateTime(pFromDt));
            mCmd.Parameters.AddWithValue("@ToDt", Convert.ToDateTime(pToDt));
            DataSet ds = TransferDB().ExecDataSet(mCmd.CommandText, mCmd.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return Convert.ToString(ds.Tables[0].Rows[0][0]);
            return "0";
        }

        /// <summary>True when the module has rows to move: live rows up to pDate ("Trns"), else history rows from pDate on.</summary>
        public bool GetModuleData(string pDate, string pModule, string pAction)
        {
            string live, history;
            if (!TransferTables(pModule, out live, out history)) return false;
            OleDbCommand mCmd = TransferCommand();
            mCmd.CommandText = pAction == "Trns" ? " SELECT COUNT(*) AS Cnt FROM " + live + " WHERE Dt <= ? " : " SELECT COUNT(*) AS Cnt FROM " + history + " WHERE Dt >= ? ";
            mCmd.Parameters.AddWithValue("@Dt", Convert.ToDateTime(pDate));
            DataSet ds = TransferDB().ExecDataSet(mCmd.CommandText, mCmd.Parameters);
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        }

        /// <summary>Moves the rows: live rows up to pDate into history ("Trns"), else history rows from pDate on back to live.</summary>
        public bool TransferData(string pDate, string pModule, string pAction)
        {
            string live, history;
            if (!TransferTables(pModule, out live, out history)) return false;
            string from = pAction == "Trns" ? live : history;
            string to = pAction == "Trns" ? history : live;
            string where = pAction == "Trns" ? " WHERE Dt <= ? " : " WHERE Dt >= ? ";
            SpineDBCommon.Interface.IDatabase objDB = TransferDB();
            OleDbCommand mCmd = TransferCommand();
            mCmd.CommandText = " INSERT INTO " + to + " SELECT * FROM " + from + where;
            mCmd.Parameters.AddWithValue("@Dt", Convert.ToDateTime(pDate));
            objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
            mCmd = TransferCommand();
            mCmd.CommandText = " DELETE FROM " + from + where;
            mCmd.Parameters.AddWithValue("@Dt", Convert.ToDateTime(pDate));
            objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
            return true;
        }
    }
}
