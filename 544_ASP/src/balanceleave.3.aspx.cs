/*
 * Declares the code-behind base of the page class; it derives from BridaFen.Essclass, and its
 * Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;

using SpineUserSetup;
using SpineUserSetupTableAdapters;    
using SpineEssData;
using SpineEssDataTableAdapters;
using SpineAttendance;

public partial class BalanceLeave : BridaFen.Essclass
{
    /// <summary>
    /// The field is static, so one array is shared by every page instance and request.
    /// </summary>
    private static string[] Columns;

    protected void Page_Load(object sender, EventArgs e)
    {
       
    }
}
