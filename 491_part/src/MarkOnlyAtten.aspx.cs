/*
 * Records a web attendance entry for the employee held in session, then logs the user out.
 * Page_Load reads the session flag and the provider's attendance setup, saves a DailyAttendance
 * record only when both allow it, and shows the outcome. In every case it then clears the session
 * and signs out. Page_PreInit applies the theme before any of this.
 */
using System;
using System.Web.UI;
using SpineAttendance;
using HRUserSetup;

public partial class MarkOnlyAtten : System.Web.UI.Page
{
    private DailyAttendance objAtten;
    private PayslipUserSetUp userSetup;

    protected void Page_Load(object sender, EventArgs e)
    {
        System.Web.UI.Page page = new System.Web.UI.Page(); 
        userSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));       
        byte markWebAttenStatus = 0; 
        try
        {            
            if (Session["MarkWebAtten"] != null)
            {
                // If the value is not a boxed byte, this cast throws; the empty catch then leaves
                // the status at 0, so attendance is refused.
                markWebAttenStatus = (byte)Session["MarkWebAtten"];
            }
        }
        catch (Exception)
        {}        
        userSetup.AttendanceSetup();
        // Both the provider's setup value "1" and a session flag of 1 are required.
        if (userSetup.WebDailyAtten == "1" && Convert.ToByte(markWebAttenStatus) == 1)
        {
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objAtten.EmpCode = Convert.ToInt32(Session["EmpCode"]);

            objAtten.AttenDate = DateTime.Now.Date;            
            objAtten.EntryTime = General.getDateTimeNow(); 
            objAtten.InOutType = "Z";
            objAtten.OfficeWork = "L";
            objAtten.UserIPAddress = Request.UserHostAddress;
            objAtten.UserMacName = System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName;
            objAtten.LoginSysUser = "";

            // A null setting becomes "", so it falls through to "N".
            if (Convert.ToString(userSetup.CalcDayInstWebAtten??"") == "Y")
            {
                objAtten.CalcDayInst_WebAtten = "Y";
            }
            else
            {
                objAtten.CalcDayInst_WebAtten = "N";
            }

            objAtten.SaveAttendenceNew();
            lblMsg.InnerText = " Your Attendance for the day is marked successfully";        
        }
        else
        {
            lblMsg.InnerText = " Your Attendance can not be marked. Contact your administrator.";
        }
         
        
      
        // This runs after either branch, so the response expires at once and the user is logged
        // out whether or not attendance was saved.
        Response.Expires = -1;
        BridaFen.HomePageComp.ClearSessionID(page.Session.SessionID, Convert.ToString(page.Session["Provider"]));
        Session.Clear();
        System.Web.Security.FormsAuthentication.SignOut();     
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();

    }
}
