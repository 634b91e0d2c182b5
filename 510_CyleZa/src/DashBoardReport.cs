/*
 * Holds the provider string for dashboard reporting, taken from the session when the object is
 * built.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;

namespace CyleZa
{
    public class DashBoardReport
    {
        public Exception Ex { get; set; }

        private StringBuilder sb = null;

        private string mProvider = "";

        private OleDbCommand mCmd = null;

        private OleDbConnection mCon = null;

        private OleDbDataReader dr = null;

        private OleDbDataAdapter da = null;

        /// <summary>
        /// this.mProvider comes from the session's Provider value, not from the mProvider argument,
        /// which the constructor does not read.
        /// </summary>
        public DashBoardReport(string mProvider)
        {
            System.Web.UI.Page objPage = new System.Web.UI.Page();
            this.mProvider = Convert.ToString(objPage.Session["Provider"]);
        }
    }
}
