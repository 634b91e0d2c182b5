/*
 * Runs an employee leave application page in ASP.NET Web Forms. On the first request only, it
 * settles who the user is from the session or query string, loads that employee's profile and the
 * leave parameters, and copies the results into hidden fields for client script to use. Each later
 * postback handler works from those hidden fields and from session, because the page's instance
 * fields are rebuilt on every request. The save command stores assignment details and then work
 * details, and reports the outcome through a client alert. The leave button and the row-edit
 * handler set the workflow and policy path, then open a modal popup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Configuration;
using Ralratra.HR.HREss;
using Ralratra.HR.Common;
using Ralratra.HR.Payroll;
using Ralratra.HR.Process;
using Ralratra.HR.Leave;
using System.Data.SqlClient;
using Ralratra.HR.User;
using Ralratra.HR.Attendance;
using Ralratra.HR.EssData;
using System.IO;

public partial class EmpLeaveApp : System.Web.UI.Page
{
    /// <summary>
    /// Pipe-separated settings: page name, Module=..., and FPath=ESS; handlers below split it on
    /// '|'.
    /// </summary>
    public string str_prepertystr = "empLeaveapplication.aspx|Module=" + HrModules.Super_Admin + "|FPath=ESS";

    /// <summary>
    /// A new page object is created for each request, so these fields hold only what the current
    /// request assigns.
    /// </summary>
    CommonFunctions ObjComFun;
    mHREmpLeaveApps objLeaveAppl;
    UserMiddleWare ObjUserMidWr;
    ExceptionLogging SSLog;
    wmLeaveMiddleWare ObjLeave;

    string ModuleName = "", startFrom = "";
    string mHRConnStr, mSSConnStr, mDocpath, DocType, Wfid, emailurl, CoLogo,CoAcr, AttachmentFileName;
    string EmailConfigType;
    int CompCode;
    DateTime StartDate, EndDate;
    DateTime lastDate, currdate;
    string selQuery;

    /// <summary>
    /// Handlers are attached after base.OnInit; the Command handler on btnSave is the one that
    /// saves.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        btnSave.Load += btnSave_Load;
        btnSave.Command += btnSave_Command;
        btnSave.Click += btnSave_Click;
        btnClear.Click += btnClear_Click;
        btnLeave.Click += btnLeave_Click;
        GridView1.PageIndexChanged += GridView1_PageIndexChanged;
        GridView1.RowDataBound += GridView1_RowDataBound;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the initial GET; postbacks depend on hidden fields, view state and
        // session.
        if (Page.IsPostBack) return;
        const string Null_Val = CommonFunctions.Null_Val;
        try
        {
            // If either session value is missing, empId fills UserId; otherwise HRConnStr comes
            // from the "Database" app setting. With empId present, HRConnStr must already be in
            // session, or reading it below throws into the catch block.
            if (Session["UserId"] == null || Session["HRConnStr"] == null)
            {
                if ((Request.QueryString["empId"] != null && Request.QueryString["empId"] != ""))
                {
                    Session["UserId"] = Request.QueryString["empId"].ToString();
                }
                else
                {
                    Session["HRConnStr"] = ConfigurationManager.AppSettings["Database"];
                }
                // With a Token present, UserId is taken from empId again, and hdnLogFrmEmail is
                // set to "1" so later requests can tell how the user arrived.
                if(HttpContext.Current.Request.QueryString.Get("Token")!=null)
                {
                    Session["UserId"] = Request.QueryString["empId"];
                    hdnLogFrmEmail.Value = "1";
                }
            }
            
            
            ModuleName = HrModules.Super_Admin;
            DateTime aDate;
            ObjComFun = new CommonFunctions();
            mHRConnStr = Session["HRConnStr"].ToString();
            ObjUserMidWr = new UserMiddleWare(mHRConnStr);
            ObjLeave = new wmLeaveMiddleWare(mHRConnStr);
            SSLog = new ExceptionLogging();
            mSSConnStr = ConfigurationManager.AppSettings["SSDataConnStr"].ToString();

            // int.Parse throws on a missing or non-numeric CompCode; the catch block only logs the
            // message.
            hdnCompCode.Value = Session["CompCode"].ToString();
            CompCode = int.Parse(hdnCompCode.Value);
            Session[CommonFunctions.ModuleName] = ModuleName;
            CommonFunctions.GenerateRequestKey();

            string[] sPath = (str_prepertystr.ToString()).Split('|');
            // Defaults for a fresh application: edit mode "New" and empty workflow stage.
            hdnCOMinusPre.Value = "";
            hdnCOMinusPost.Value = "";
            hdnEditMode.Value = "New";
            hdnWFStage.Value = "";

            hdnLoginEmpCode.Value = Session["UserId"].ToString();
            empCode.Value = Session["UserId"].ToString();
            // Table 0 holds the profile and table 2 the user rows; only the first row of each is
            // read.
            DataSet dsUser = ObjUserMidWr.FillEmployeeHRDetails(empCode.Value);
            DataTable dtUserProf = dsUser.Tables[0];
            DataTable dtUser = dsUser.Tables[2];
            if (dtUser.Rows.Count > 0)
            {
                hdnUserType.Value = dtUser.Rows[0]["USER_TYPE"].ToString();
            }
            
            hdnEmpCode.Value = empCode.Value;
            // With no profile row the user is alerted and setup stops; the finally block still
            // runs.
            if (dtUserProf.Rows.Count > 0)
            {
                this.Page.Title = dtUserProf.Rows[0]["EmpName"].ToString();
            }
            else
            {
                this.Page.Title = "Employee Not Found";
                MessageBox("Sorry! You are not Eligibile to View this Page.")  ;            
              return;
            }
            hdnEmpName.Value = Session[CommonFunctions.LoginUserName].ToString();
            // Both dates default to today in dd-MM-yyyy, e.g. "05-03-2024".
            hdnFmDt.Value = DateTime.Now.ToString("dd-MM-yyyy");
            hdnToDt.Value = DateTime.Now.ToString("dd-MM-yyyy");

            fillHiddenFlds();
            // A false result stops setup before the server date, time and totals are filled.
            bool ExistAdEmp = ObjLeave.CheckADEmp(empCode.Value);
            if (ExistAdEmp == false)
            {
                MessageBox("Please Update Active Directory Users Page!One/more Mandatory Fields are missing!");
                return;
            }
            mHREmpLeaveApps mHObjLvApp = new mHREmpLeaveApps();
            // Unlike the range dates, this value uses MM/dd/yyyy.
            hdnSrvDt.Value = mHObjLvApp.SrvDate.ToString("MM/dd/yyyy");
            ObjComFun.DBDateFmt = 0;
            // The local clock is converted to the Windows "Eastern Standard Time" zone, which
            // follows daylight saving, and then formatted as 12-hour time such as "02:05 PM".
            TimeZoneInfo cstZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
            DateTime cstime = TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.Local, cstZone);
            hdnSrvTime.Value = cstime.ToString("hh:mm tt");
            TotalDayscalculation();
          
            EmailConfigType = ConfigurationManager.AppSettings["EmailConfiguration"].ToString();
            
        }
        catch (Exception ex)
        {
            SSLog = new ExceptionLogging();
            SSLog.WriteToErrorLog(ex.Message.ToString(), "EESS", "Load");
        }
        finally
        {
            // Cleared on every initial load, including the early returns above.
            hdnqlistid.Value = "";
        }
    }
    /// <summary>
    /// Queues a startup call to the client AlertMessage function on the UdpAsgnMent panel; the text
    /// goes into a single-quoted script literal unescaped.
    /// </summary>
    protected void MessageBox(string message)
    {
        ScriptManager.RegisterStartupScript(UdpAsgnMent, typeof(string), "alert", "javascript:AlertMessage('" + message + "');", true);
    }
    /// <summary>
    /// Every parameter row is processed in turn, so the last row's values win. A flag other than
    /// "0" (P) or "1" (A) leaves the previous value in place.
    /// </summary>
    protected void fillHiddenFlds()
    {
        mHREmpLeaves objPass = new mHREmpLeaves();
        DataTable dtLvPass = objPass.FillLeaveDetParam();
        for (int i = 0; i < dtLvPass.Rows.Count; i++)
        {
            if (dtLvPass.Rows[i]["LvTp_WeekOffPH"].ToString() == "0")
                hdnWeeklyOff.Value = "P";
            else if (dtLvPass.Rows[i]["LvTp_WeekOffPH"].ToString() == "1")
                hdnWeeklyOff.Value = "A";
            if (dtLvPass.Rows[i]["LvTp_HoliDay"].ToString() == "0")
                hdnPH.Value = "P";
            else if (dtLvPass.Rows[i]["LvTp_HoliDay"].ToString() == "1")
                hdnPH.Value = "A";
            hdnAllowNegBal.Value = dtLvPass.Rows[i]["AllowNegBal"].ToString();
            hdnNegBal.Value = dtLvPass.Rows[i]["Emp_NegBalHlDays"].ToString();

            hdnCOPlusAppType.Value = dtLvPass.Rows[i]["Leave_Name_Paid_Lv"].ToString();
            hdnQsheetId.Value = dtLvPass.Rows[i]["Q_sheetId"].ToString();
            hdnLeaveAppType.Value = dtLvPass.Rows[i]["Leave_Applied_For_Restriction"].ToString();
        }
    }
    /// <summary>
    /// Redirecting reloads the page from scratch, which drops all hidden-field and view state.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        Response.Redirect("empleaveapp.aspx");
    }

  
    /// <summary>
    /// Returns to the application list for the employee in the hidden empCode field.
    /// </summary>
    protected void btnLeaveApplicationCancel_Click(object sender, EventArgs e)
    {

        Response.Redirect("LeaveApp.aspx?Empcode=" + empCode.Value);
       
    }

    protected void btnProbation_Click(object sender, EventArgs e)
    {

    }
   
    protected void btnSaveAssignment_Click(object sender, EventArgs e)
    {
       
    }

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// Leaving edit mode only resets the index; the grid is not rebound here.
    /// </summary>
    protected void gridViewProbation_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        gridViewProbation.EditIndex = -1;
    }


    protected void btnSave_Click(object sender, EventArgs e)
    {
      
    }
    
    protected void txtempcode_TextChanged(object sender, EventArgs e)
    {
    }



    /// <summary>
    /// CommandArgument must parse as an int. Work details are saved only if the assignment save
    /// returns more than 0. A negative result means a pending workflow, 0 means success, and a
    /// positive result shows no message.
    /// </summary>
    protected void btnSave_Command(object sender, CommandEventArgs e)
    {
        objLeaveAppl = new mHREmpLeaveApps();
        int saveYN = 0; bool returnYN;
        
        if (objLeaveAppl.SaveAssignmentDetails(int.Parse(e.CommandArgument.ToString()), CompCode, hdnWfID.Value, gridViewProbation) > 0)
        {
            saveYN = objLeaveAppl.SaveSWorkDetailsConf(int.Parse(e.CommandArgument.ToString()), CompCode, hdnWfID.Value, gridViewProbation);
            if (saveYN < 0)
            {
                MessageBox("Not Updated, Previous Record (Workflow) is Pending!");
               
            }
            if (saveYN == 0)
            {
                MessageBox("Updated Successfully!");
              
            }
        }
        else
        {
            MessageBox("Not Updated, Previous Record is Pending!");
        }
    }

    protected void gridViewProbation_RowEditing(object sender, GridViewEditEventArgs e)
    {

    }

    protected void btnBackAssgn_Click(object sender, EventArgs e)
    {
    }

    protected void gridViewProbation_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }

  
    protected void gridViewProbation_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        
    }


    protected void gridViewProbation_PageIndexChanged(object sender, GridViewSortEventArgs e)
    {
    }

   
    protected void btnClose_Click(object sender, EventArgs e)
    {
    }

    protected void btnCloseReasons_Click(object sender, EventArgs e)
    {
    }

    protected void gridViewProbation_RowDataBound(object sender, GridViewRowEventArgs e)
    {
       
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    /// <summary>
    /// The workflow id LVREQ set here stays in hdnWfID for the later save command.
    /// </summary>
    protected void btnLeave_Click(object sender, EventArgs e)
    {
        EmailConfigType = ConfigurationManager.AppSettings["EmailConfiguration"].ToString();
        if (EmailConfigType == "1")
        {
            SSFormat = +1;
        }
        else
        {
            Session["PlcyPath"] = @"~\Docs\LeaveManagement.html";
        }
        hdnWfID.Value = "LVREQ";
        ModuleName = HrModules.ESS;
        string pgUrl = Request.CurrentExecutionFilePath;
        str_prepertystr = str_prepertystr.Replace("LvReqWS_MgrTab.aspx", pgUrl);
        string[] sPath = (str_prepertystr.ToString()).Split('|');
        var payGrp = this.ResolveUrl(@"~\App\HR\Leave\empLeaveapplication.aspx");
        var payGrpUrl = ObjComFun.EncryptLink((payGrp) + "?Module=" +
                                              HrModules.ESS + "&mnuCode=0&ScrId=StandardReport" + payGrp + "&QueId=" +
                                              "&empid=0" + "&CallFrom=ESS-MSS-SS" + "&Wf_Id=" + hdnWfID.Value);
        // Whichever branch ran above, the policy path ends up as this resolved URL.
        Session["PlcyPath"]= this.ResolveUrl(@"~\Docs\LeaveManagement.html");
        // The popup opens inside a partial postback, so UpdatePanel4 is refreshed explicitly.
        this.ModalPopupExtender1.Show();
        UpdatePanel4.Update();
    }
    /// <summary>
    /// Works like the leave button, but clears the stage and policy path, keeps the current
    /// hdnWfID, and stores the application root in ViewState.
    /// </summary>
    protected void gridViewLeaveReqDetails_RowEditing(object sender, GridViewEditEventArgs e)
    {
        hdnWFStage.Value = "";
        ViewState["str_apppath"] = @"~\";
        ModuleName = HrModules.ESS;
        string pgUrl = Request.CurrentExecutionFilePath;
        str_prepertystr = str_prepertystr.Replace("LvReqWS_MgrTab.aspx", pgUrl);
        string[] sPath = (str_prepertystr.ToString()).Split('|');
        var payGrp = this.ResolveUrl(@"~\App\HR\Leave\empLeaveapplication.aspx");
        var payGrpUrl = ObjComFun.EncryptLink((payGrp) + "?Module=" +
                                              HrModules.ESS + "&mnuCode=0&ScrId=StandardReport" + payGrp + "&QueId=" +
                                              "&empid=0" + "&CallFrom=ESS-MSS-SS" + "&Wf_Id=" + hdnWfID.Value);
        Session["PlcyPath"] = "";
        this.ModalPopupExtender1.Show();
        UpdatePanel4.Update();
    }
}
