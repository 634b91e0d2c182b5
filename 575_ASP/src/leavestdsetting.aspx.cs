/*
 * Part of an ASP.NET page class holding four helper objects and nine fixed integer constants.
 */
using BridaFen;
using SpineHREss.TableStruct;
using SpineHREss.StructType;
using HRSpineXMLProcessor.StructDef;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using SpineLibrary;
using System.Web;
using System.Web.UI;


public partial class LeaveStdSetting : System.Web.UI.Page
{
   
    /// <summary>
    /// ASP.NET creates a new page instance for each request, so these helpers are rebuilt on every
    /// request.
    /// </summary>
    private BridaFen.ESSDataFilter objDatafilter = new BridaFen.ESSDataFilter();
    private HRUserSetup.WebSetUp objWebsetup = new HRUserSetup.WebSetUp();
    HRUserSetup.PayslipUserSetUp usersetup = new HRUserSetup.PayslipUserSetUp();
    HRLeave.EmpLeaveApp objEmpLeave = new HRLeave.EmpLeaveApp();

    /// <summary>
    /// Values run from 2 to 10 with no gaps or repeats.
    /// </summary>
    const int cSrNo = 2;
    const int cLeaveDaysFrom = 3;
    const int cLeaveDaysTo = 4;
    const int cApplyBeforeDays = 5;
    const int cPastDays = 6;
    const int cFutureDays = 7;
    const int cNegBal = 8;
    const int cWtg = 9;
    const int cWtgforDay = 10;
}
