/*
 * Fills SqlDataSource controls for search lists; AdvMaster lists advertisement ids and newspaper
 * names, newest AdvDate first, with the provider string used as the OleDb connection string.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineDBCommon.Factory;
using WebConnection;

namespace CyleZa
{
    public class GenericSearch
    {
        private string mProvider = "";
        private SpineDBCommon.Interface.IDatabase objDB = null;
        
        /// <summary>
        /// Reads the provider from the session key ProviderName but leaves objDB unset; only the
        /// other constructor creates the database object.
        /// </summary>
        public GenericSearch()
        {
            Page pg = new Page();
            mProvider = Convert.ToString(pg.Session["ProviderName"]);
        }

        public GenericSearch(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Colpos is reset to 0 in every call, and any exception while configuring the source is
        /// swallowed, leaving the source as far as it got.
        /// </summary>
        public static void AdvMaster(ref int Colpos, ref SqlDataSource mSqlDataSource, string mProvider)
        {
            Colpos = 0;
            Page pg = new Page();
            SpineDBCommon.Interface.IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            try {
                sb.Append(" Select AdvId,NewsPaperName ");
                sb.Append(" from AdvMaster ");
                sb.Append(" order by AdvDate desc");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = "System.Data.OleDb";
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
            } catch (Exception ex) {
            }
        }

    }

}
