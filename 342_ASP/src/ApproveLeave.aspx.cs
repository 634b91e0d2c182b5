/*
 * Fields and constants for an ASP.NET page: shared helper objects for leave, workflow, user setup,
 * employee and attendance data, a grid mode flag, and byte positions 0 to 17.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineCommon.General;
using HRLeave;
using SpineWorkFlow;
using HRUserSetup;
using BridaFen;
using SpineAttendance;

public partial class ApproveLeave : System.Web.UI.Page
{
    EmpLeaveApp obj = new EmpLeaveApp();
    /// <summary>
    /// A second, separate instance, so state set through obj is not seen through this field.
    /// </summary>
    EmpLeaveApp objApprovLeave = new EmpLeaveApp();
    WorkFlowRules objWorkFlow = new WorkFlowRules();
    /// <summary>
    /// Starts at 0, so the earned leave grid is the default until something sets it to 1.
    /// </summary>
    int GridViewFor = 0; //If 1 then loads Leave grid view(Sick Leave,Maternity Leave and Paternity Leave) else loads Earned Leave Gridview
    PayslipUserSetUp objsetup = new PayslipUserSetUp();//used to check hod and department name 	
    EmpInfo objEmpInfo = new EmpInfo();
    DailyAttenInfo objDailyAtteninfo = new DailyAttenInfo();

    /// <summary>
    /// These are consecutive positions 0 to 17, one for each field; each value must stay unique and
    /// match the order of the columns it indexes.
    /// </summary>
    const byte cEmp_Code = 0;
    const byte cDesigName = 1;
    const byte cEmp_Name = 2;
    const byte cApply_Date = 3;
    const byte cFrom_Date = 4;
    const byte cTo_Date = 5;
    const byte cRemarks = 6;
    const byte cDays = 7;
    const byte cTransNo = 8;
    const byte chalftype1 = 9;
    const byte chalftype2 = 10;
    const byte cIseditable = 11;
    const byte cRefTransNo = 12;
    const byte cLeaveType = 13;
    const byte cEmpid = 14;
    const byte ctype1 = 15;
    const byte ctype2 = 16;
    const byte cAppStatus = 17;
    private string Leave_DocPath = "";
}
