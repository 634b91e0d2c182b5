// Written for the build (BridaFen was not shipped): the date range of a module's live and history data.
// Module "2" is the attendance muster: live DailyAtten, moved to DailyAttenHistory by the data transfer (Dt).
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;

namespace BridaFen
{
    public partial class ESSDataFilter
    {
        /// <summary>
        /// The oldest (pWhich "1") or newest ("2") date of the module's data, in the history tables (pHistory "1")
        /// or the live ones ("0"), as text; "" when there is none or the module is not known.
        /// </summary>
        public string GetOlderDateFromHistory(string pModule, string pWhich, string pHistory)
        {
            string table;
            if (pModule == "2")
                table = pHistory == "1" ? "DailyAttenHistory" : "DailyAtten";
            else
                return "";
            string provider = HttpContext.Current != null && HttpContext.Current.Session != null ? Convert.ToString(HttpContext.Current.Session["Provider"]) : "";
            SpineDBCommon.Interface.IDatabase objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(provider);
            OleDbCommand mCmd1 = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT " + (pWhich == "1" ? "MIN" : "MAX") + "(Dt) AS Dt FROM " + table + " ";
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["Dt"] != DBNull.Value)
                return Convert.ToString(ds.Tables[0].Rows[0]["Dt"]);
            return "";
        }
    }
}
