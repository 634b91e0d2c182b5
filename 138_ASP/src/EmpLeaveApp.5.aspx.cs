/*
 * Declares two static flags on the leave application page and a data-binding handler that does
 * nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.Web.Configuration;
using HRLeave;
using SpineAttendance;
using SpineUserSetup;
using SpineCommon;
using BridaFen;
using SpineWorkFlow;
using SpineEssData;

public partial class EmpLeaveApp : System.Web.UI.Page
{
    /// <summary>
    /// Static fields hold one value shared by every request and user in the application domain, not
    /// a separate value per page instance.
    /// </summary>
    static bool IsNewEmployee = false;
    static bool IsLessPeriodDate = false;

    #region BindMethods
    /// <summary>
    /// The body is empty, so a call adds no work.
    /// </summary>
    protected void Page_DataBinding(object sender, EventArgs e)
    {
        
    }
    #endregion
}
