/*
 * Handles the page's recalculate action by reloading three data sections in order. On any failure
 * it clears the page and shows a message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineData;
using SpineCommon;
using BenginFunctions;


public partial class LeaveStdSetting : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// RetrieveAll catches its own errors, so this catch only sees exceptions escaping that
    /// handler, for example from Blank.
    /// </summary>
    protected void clickRecalculate(object sender, EventArgs e)
    {
        try
        {
            RetrieveAll();
        }
        catch (Exception ex)
        {
            msg.Text = ex.Message;
        }
    }

    private void RetrieveAll()
    {
        try
        {
            // If a step throws, the remaining steps are skipped and Blank resets the page before
            // the error is shown.
            PopulateGrid();
            PopulateMails();
            PopulateMailCustom();            
        }
        catch (Exception ex)
        {
            Blank();
            msg.Text = GlobalFunctions.FRM00010 + " [" + ex.Message + "]";
            return;
        }

    }
}
