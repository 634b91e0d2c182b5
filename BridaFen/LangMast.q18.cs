// Written for the build (BridaFen was not shipped): the user's own captions per language (LangUserData rows
// Lang_Id, userkey, uservalue), kept by the caption page (LangUsrData.aspx), from its calls.
using System;
using System.Data;

namespace BridaFen
{
    public partial class LangMast
    {
        public int Lang_Id { get; set; }
        public string UserKey { get; set; }
        public string UserValue { get; set; }

        /// <summary>0 adds a new caption, 1 changes the existing one.</summary>
        public int code { get; set; }

        /// <summary>
        /// Saves the caption (Lang_Id, UserKey, UserValue): code 0 adds it, refused with a message in rMsg when the
        /// language already has that key; code 1 changes its value. Errors go to ex.
        /// </summary>
        public void SaveLangUserData(ref string rMsg)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                if (code == 0)
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " SELECT COUNT(*) FROM LangUserData WHERE Lang_Id = ? AND userkey = ? ";
                    mCmd1.Parameters.AddWithValue("@Lang_Id", Lang_Id);
                    mCmd1.Parameters.AddWithValue("@userkey", UserKey ?? "");
                    DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                    {
                        rMsg = "This key already exists for the selected language.";
                        return;
                    }
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " INSERT INTO LangUserData (Lang_Id, userkey, uservalue) VALUES (?, ?, ?) ";
                    mCmd1.Parameters.AddWithValue("@Lang_Id", Lang_Id);
                    mCmd1.Parameters.AddWithValue("@userkey", UserKey ?? "");
                    mCmd1.Parameters.AddWithValue("@uservalue", UserValue ?? "");
                }
                else
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " UPDATE LangUserData SET uservalue = ? WHERE Lang_Id = ? AND userkey = ? ";
                    mCmd1.Parameters.AddWithValue("@uservalue", UserValue ?? "");
                    mCmd1.Parameters.AddWithValue("@Lang_Id", Lang_Id);
                    mCmd1.Parameters.AddWithValue("@userkey", UserKey ?? "");
                }
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Loads one caption into Lang_Id, UserKey and UserValue (the value stays empty when there is no row).</summary>
        public void CallFillLangUserData(int pLangId, string pUserKey)
        {
            Lang_Id = pLangId;
            UserKey = pUserKey;
            UserValue = "";
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT Lang_Id, userkey, uservalue FROM LangUserData WHERE Lang_Id = ? AND userkey = ? ";
                mCmd1.Parameters.AddWithValue("@Lang_Id", pLangId);
                mCmd1.Parameters.AddWithValue("@userkey", pUserKey ?? "");
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    UserValue = Convert.ToString(ds.Tables[0].Rows[0]["uservalue"]);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Deletes one caption; a failure is described in rMsg.</summary>
        public void DeleteLangUserData(int pLangId, string pUserKey, ref string rMsg)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " DELETE FROM LangUserData WHERE Lang_Id = ? AND userkey = ? ";
                mCmd1.Parameters.AddWithValue("@Lang_Id", pLangId);
                mCmd1.Parameters.AddWithValue("@userkey", pUserKey ?? "");
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                rMsg = ex.Message;
            }
        }

        /// <summary>Points the data source at every user caption (Lang_Id, userkey, uservalue), by language and key.</summary>
        public void FillLangUserData(ref System.Web.UI.WebControls.SqlDataSource pSqlDataSource)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectCommand = " SELECT Lang_Id, userkey, uservalue FROM LangUserData ORDER BY Lang_Id, userkey ";
        }
    }
}
