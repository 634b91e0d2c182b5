// Written for the build (modA): BridaFen.LangMast was not shipped; only the member App_Code's LangInfo
// calls. The user's own captions per language are rows (Lang_Id, userkey, uservalue) of LangUserData.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using SpineDBCommon.Interface;

namespace BridaFen
{
    public partial class LangMast
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public LangMast()
        {
            mProvider = HttpContext.Current != null && HttpContext.Current.Session != null ? Convert.ToString(HttpContext.Current.Session["Provider"]) : "";
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>Every user caption: Lang_Id, userkey, uservalue.</summary>
        public DataSet FillLangUserData()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT Lang_Id, userkey, uservalue FROM LangUserData ORDER BY Lang_Id, userkey ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
