/*
 * Reads Lang_Mast through the shared mCmd1 and objDB; on a failure it stores the exception in ex
 * and returns null.
 */
using System;
using System.Data;
using System.Text;

namespace BridaFen
{
    public partial class LangMast
    {
        /// <summary>The languages set up (Lang_Id, Lang_Name), for the language lists of the reports.</summary>
        public DataSet LangList()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT Lang_Id, Lang_Name FROM Lang_Mast ORDER BY Lang_Name ");
                // mCmd1 is shared with the other LangMast methods, which add parameters; this
                // query takes none.
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Callers get null, not an exception, so they must check the result.
                this.ex = ex;
                return null;
            }
        }
    }
}
