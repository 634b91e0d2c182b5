/*
 * Reads a provider name from session state at construction. Ver966 obtains an OLE DB command and
 * creates empty data containers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace WebComp
{
    public class WebDBUpgrade
    {
        string mProvider = "";

        public Exception ex = null;

        public WebDBUpgrade()
        {
            System.Web.UI.Page myPage = new Page();
          
            // Convert.ToString turns a missing session entry (null) into an empty string, so
            // mProvider is never null.
            mProvider = Convert.ToString(myPage.Session["Provider"]);
          
           
        }

        public void Ver966()
        {
            OleDbCommand cmd = null;
            OleDbConnection mConn = null;

            WebConnection.SpineGlobal.GetCommand(ref cmd);

            System.Data.DataTable dt;
            OleDbDataAdapter da;

            // Any exception raised inside the try is caught and discarded, and ex is not assigned
            // here.
            try
            {
                dt = new DataTable();
                DataSet ds = new DataSet();
                
            }
            catch (Exception)
            {

            }
            finally
            {

            }
        }

       
    }
}
