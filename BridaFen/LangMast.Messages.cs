// Written for the build (p19): the message captions per language that SpineLoc/MsgLanguageMast.aspx edits.
// One row a message and language in MsgLanguage (MsgId, MsgCode, MsgName, LocId, MsgValue); languages in LocMast (LocId, LocalName).
using System;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class LangMast
    {
        public int MsgId { get; set; }
        public string MsgCode { get; set; }
        public string MsgName { get; set; }
        public int LocId { get; set; }
        public string MsgValue { get; set; }

        /// <summary>The languages for the language list: LocId, LocalName.</summary>
        public void GetLanguage_ForLabelList(ref SqlDataSource pSqlDataSource)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            pSqlDataSource.SelectCommand = " SELECT LocId, LocalName FROM LocMast ORDER BY LocalName ";
        }

        /// <summary>The messages of a language (MsgId, MsgCode, MsgName, LocalName, MsgValue), ordered by the field named.</summary>
        public void GetMessageInfoList(ref SqlDataSource pSqlDataSource, int pLocId, string pOrderBy)
        {
            string order = pOrderBy == "MsgId" || pOrderBy == "MsgCode" || pOrderBy == "MsgValue" ? pOrderBy : "MsgName";
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            pSqlDataSource.SelectCommand = " SELECT MsgLanguage.MsgId, MsgLanguage.MsgCode, MsgLanguage.MsgName, LocMast.LocalName, MsgLanguage.MsgValue FROM MsgLanguage INNER JOIN LocMast ON MsgLanguage.LocId = LocMast.LocId WHERE MsgLanguage.LocId = ? ORDER BY MsgLanguage." + order + " ";
            pSqlDataSource.SelectParameters.Add("@LocId", TypeCode.Int32, pLocId.ToString());
        }

        /// <summary>The MsgId of the message with this name and code in the language; 0 when there is none.</summary>
        public int CheckWhetherMsgLabelExists(string pMsgName, int pLocId, string pMsgCode)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT MsgId FROM MsgLanguage WHERE MsgName = ? AND LocId = ? AND MsgCode = ? ";
            mCmd1.Parameters.AddWithValue("@MsgName", pMsgName ?? "");
            mCmd1.Parameters.AddWithValue("@LocId", pLocId);
            mCmd1.Parameters.AddWithValue("@MsgCode", pMsgCode ?? "");
            System.Data.DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
                return 0;
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>Adds the message (MsgId 0) or changes its value.</summary>
        public void SaveMessageInfo()
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            if (MsgId == 0)
            {
                mCmd1.CommandText = " INSERT INTO MsgLanguage (MsgCode, MsgName, LocId, MsgValue) VALUES (?, ?, ?, ?) ";
                mCmd1.Parameters.AddWithValue("@MsgCode", MsgCode ?? "");
                mCmd1.Parameters.AddWithValue("@MsgName", MsgName ?? "");
                mCmd1.Parameters.AddWithValue("@LocId", LocId);
                mCmd1.Parameters.AddWithValue("@MsgValue", MsgValue ?? "");
            }
            else
            {
                mCmd1.CommandText = " UPDATE MsgLanguage SET MsgValue = ? WHERE MsgId = ? ";
                mCmd1.Parameters.AddWithValue("@MsgValue", MsgValue ?? "");
                mCmd1.Parameters.AddWithValue("@MsgId", MsgId);
            }
            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
        }

        /// <summary>Deletes the message; true when done.</summary>
        public bool DeleteMessageInfo(int pMsgId)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " DELETE FROM MsgLanguage WHERE MsgId = ? ";
            mCmd1.Parameters.AddWithValue("@MsgId", pMsgId);
            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            return true;
        }
    }
}
