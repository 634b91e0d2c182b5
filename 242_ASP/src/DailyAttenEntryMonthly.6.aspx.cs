/*
 * Base page class whose empty handlers the derived page wires to the Reset button, modal close
 * link, HdnEmp value change and SqlDataSource2 Init.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Hosting;
using System.Web.Configuration;

public class DailyAttenEntryMonthly : System.Web.UI.Page
{
    protected void btnReset_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Client-side hideModal() runs before this postback.
    /// </summary>
    protected void btnPopClose_Click(object sender, EventArgs e)
    {

    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

    }

    protected void SqlDataSource2_Init(object sender, EventArgs e)
    {

    }
}
