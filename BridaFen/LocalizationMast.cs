// Written for the build (BridaFen was not shipped): the languages of the site (LocMast: LocId, LocalName), for
// SpineLoc/LocMast.aspx and the language lists of other pages, from their callers.
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public class LocalizationMast
    {
        private string mProvider;
        private SpineDBCommon.Interface.IDatabase objDB;

        public int LocId { get; set; }
        public string LocalName { get; set; }

        public LocalizationMast(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>Points the data source at the languages (LocId, LocalName); pFilter is further " AND ..." conditions.</summary>
        public void getLocalizationMastList(ref SqlDataSource pSqlDataSource, string pFilter)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            pSqlDataSource.SelectCommand = " SELECT LocId, LocalName FROM LocMast WHERE 1 = 1 " + pFilter + " ORDER BY LocalName ";
        }

        /// <summary>Loads LocId and LocalName of one language (both cleared when there is none).</summary>
        public void callFillLocalizationMast(int pLocId)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT LocId, LocalName FROM LocMast WHERE LocId = ? ";
            cmd.Parameters.Add("@LocId", OleDbType.Integer).Value = pLocId;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            LocId = 0;
            LocalName = string.Empty;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                LocId = Convert.ToInt32(ds.Tables[0].Rows[0]["LocId"]);
                LocalName = Convert.ToString(ds.Tables[0].Rows[0]["LocalName"]);
            }
        }

        /// <summary>False, with the message, when another language (not pLocId) already has this name.</summary>
        public bool checkEntryLocalizationMast(int pLocId, string pLocalName, ref string errMsg)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT COUNT(*) FROM LocMast WHERE LocalName = ? AND LocId <> ? ";
            cmd.Parameters.Add("@LocalName", OleDbType.VarChar).Value = pLocalName ?? "";
            cmd.Parameters.Add("@LocId", OleDbType.Integer).Value = pLocId;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value
                && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
            {
                errMsg = "* Language already exists.";
                return false;
            }
            return true;
        }

        /// <summary>Adds the language (LocId 0) or renames it; true when a row was written.</summary>
        public bool saveLocalizationMast()
        {
            OleDbCommand cmd = new OleDbCommand();
            if (LocId == 0)
            {
                cmd.CommandText = " INSERT INTO LocMast (LocalName) VALUES (?) ";
                cmd.Parameters.Add("@LocalName", OleDbType.VarChar).Value = LocalName ?? "";
            }
            else
            {
                cmd.CommandText = " UPDATE LocMast SET LocalName = ? WHERE LocId = ? ";
                cmd.Parameters.Add("@LocalName", OleDbType.VarChar).Value = LocalName ?? "";
                cmd.Parameters.Add("@LocId", OleDbType.Integer).Value = LocId;
            }
            return objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters) > 0;
        }

        /// <summary>Deletes one language; false, with the error text, when it can't be deleted (e.g. still in use).</summary>
        public bool deleteLocalizationMast(int pLocId, ref string errMsg)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " DELETE FROM LocMast WHERE LocId = ? ";
                cmd.Parameters.Add("@LocId", OleDbType.Integer).Value = pLocId;
                return objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters) > 0;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
    }
}
