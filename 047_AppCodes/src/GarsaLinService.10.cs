/*
 * Builds the two HTML dropdown menus of pending work items for the logged-in user and returns them
 * as JSON: one for items awaiting the user's approval as manager, one for the user's own pending
 * requests. FillPendingListV502 takes approver and self counts per work module from HomePageComp.
 * It merges them into one table and adds rows for mobile and API swipe requests and for an open
 * survey. It then renders one link per row through GetPendingLink_CountV502. It relies on session
 * values and on the instance fields sb1, objComp, objHRMenu and objAttendance declared elsewhere
 * in the partial class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using AjaxControlToolkit;
using System.Data.OleDb;
using System.Web.Services;

using System.Net.Mail;

using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Microsoft.VisualBasic;


public partial class GarsaLinService : System.Web.Services.WebService
{
    #region "Pending Approval "

    /// <summary>
    /// Needs session state because every input (menu list, user type, payroll flag, employee code,
    /// provider, module key) comes from the ASP.NET session. The result is an anonymous object with
    /// success and the HTML strings zSelf (own requests) and zApp (manager approvals); any
    /// exception yields only success = false.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public object FillPendingListV502()
    {
        try
        { 
            // The session menu list is a comma-separated string of page paths; stripping "~/"
            // makes the entries match the relative hrefs used in the generated links. A missing
            // session value becomes "", so the list then holds one empty string.
            string _AvailableMenueList = Convert.ToString(HttpContext.Current.Session["AvailableMenueList"]);
            _AvailableMenueList = _AvailableMenueList.Replace("~/", "");
            List<String> hrefList = new List<String>();
            hrefList.AddRange(_AvailableMenueList.Split(','));


            // i and n are reused as loop indexes by several loops below.
            int i = 0;
            int n = 0;
            int IPendCount = 0;
            // IPendCount and Self_PendCount end up holding the last changed values of AprCount and
            // SelfCount; they are subtracted from the row counts to give the badge numbers.
            int Self_PendCount = 0;



            int sitecount = 0;
            int AprCnt = 0;
            int AprChk = 0;
            // The Apr* values belong to the manager dropdown and the Self* values to the self
            // dropdown. The *Cnt values count rows with a nonzero count, *Count is updated by
            // reference in GetPendingLink_CountV502, and *Chk holds its previous value so a change
            // can be detected.
            int AprCount = 0;
            int SelfCnt = 0;
            int SelfeChk = 0;
            int SelfCount = 0;




            DataSet ds = null;
            DataSet dsIPending = null;
            bool zRecFound = false;
            // Holds menu order numbers keyed by menu id; it is empty for payroll users, which
            // makes the Query HR check near the end false for them.
            Dictionary<int, int> dictMenuOrderNo = new Dictionary<int, int>();

            // sb1 is an instance field, not a local, so its contents are visible to other members
            // of the class during this call.
            sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            StringBuilder sb3 = new StringBuilder();

            string sUserType = "";
         
            string s = "";
            DataRow drPending = null;
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            // The ESS key is validated before anything else, and objEss is used again at the end
            // for its querymgmt flag.
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            // Wrapping UserType in commas lets Contains(",3,") match the whole value 3 only. For
            // example ",13," does not match, while a list "1,3" becomes ",1,3," and does match.
            sb1.Append(",");
            sb1.Append(Session["UserType"].ToString());
            sb1.Append(",");
            sUserType = sb1.ToString();

            sb1.Clear();

            // Payroll users skip all of the pending-list work; AprCnt and SelfCnt stay 0, so they
            // get success = true with two empty strings.
            if (Convert.ToInt32(Session["PayrollUser"]) != 1)
            {
                objComp = new BridaFen.HomePageComp();
                objHRMenu = new HRLeave.HRMenu();
                dictMenuOrderNo = objHRMenu.GetMenuOrderNo();
                 


                // The second argument picks the list: true gives counts waiting for this
                // employee's approval (ds), false gives the employee's own pending items
                // (dsIPending). Both pass the user-type-3 flag.
                ds = objComp.ApproverPendingList(General.GetCurrentEmp(), true, sUserType.Contains(",3,"));
                dsIPending = objComp.ApproverPendingList(General.GetCurrentEmp(), false, sUserType.Contains(",3,"));


                // PMS1 counts are folded into the PMS row so the self list shows a single PMS
                // entry. For example PMS1 = 2 and PMS = 3 leave one PMS row with mCount 5.
                if (dsIPending != null)
                {
                    if (dsIPending.Tables.Count > 0)
                    {
                        int zPMSCount = 0;
                        // Conversion.Val reads the leading number of the text and gives 0 for text
                        // that does not start with a number, so a blank mCount counts as 0.
                        dsIPending.Tables[0].DefaultView.RowFilter = "WorkModule_Name = 'PMS1'";
                        if (dsIPending.Tables[0].DefaultView.Count > 0)
                        {
                            zPMSCount = Convert.ToInt32(Conversion.Val(Convert.ToString(dsIPending.Tables[0].DefaultView[0]["mCount"])));
                            // The PMS1 row is removed even when no PMS row exists, in which case
                            // its count is not carried anywhere.
                            dsIPending.Tables[0].Rows.Remove(dsIPending.Tables[0].DefaultView[0].Row);
                        }
                        dsIPending.Tables[0].DefaultView.RowFilter = "WorkModule_Name = 'PMS'";
                        if (dsIPending.Tables[0].DefaultView.Count > 0)
                        {
                            dsIPending.Tables[0].DefaultView[0]["mCount"] = Conversion.Val(Convert.ToString(dsIPending.Tables[0].DefaultView[0]["mCount"])) + zPMSCount;
                        }
                        // The filter must be cleared, or the merge loop below would still see the
                        // view filtered; the loops read Rows directly, but later code relies on
                        // the full view.
                        dsIPending.Tables[0].DefaultView.RowFilter = "";
                    }
                }


                // mydt is the merged table: one row per module name with the approver count and
                // the employee's own count side by side.
                DataTable mydt = new DataTable("PendingList");
                // "System.String".GetType() is the type of a string literal, so this column is
                // typed as String like the others are typed Int32.
                mydt.Columns.Add(new DataColumn("WorkModule_Name", "System.String".GetType()));
                mydt.Columns.Add(new DataColumn("ApproverCount", Type.GetType("System.Int32")));
                mydt.Columns.Add(new DataColumn("EmpCount", Type.GetType("System.Int32")));

                 

                // Every approver row is copied in first with EmpCount 0, so later lookups by name
                // find these rows.
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    drPending = mydt.NewRow();
                    drPending["WorkModule_Name"] = Convert.ToString(ds.Tables[0].Rows[i]["WorkModule_Name"]);
                    drPending["ApproverCount"] = Convert.ToInt32(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i]["mCount"])));
                    drPending["EmpCount"] = Convert.ToInt32(0);
                    mydt.Rows.Add(drPending);
                }

                // Each self-pending row updates the first same-named row, or is appended with
                // ApproverCount 0. Example: ds has Leave Application 3 and dsIPending has Leave
                // Application 2 and Expense 1, giving (Leave Application, 3, 2) and (Expense, 0,
                // 1).
                for (i = 0; i < dsIPending.Tables[0].Rows.Count; i++)
                {
                    zRecFound = false;
                    for (n = 0; n < mydt.Rows.Count; n++)
                    {
                        if (Convert.ToString(dsIPending.Tables[0].Rows[i]["WorkModule_Name"]) == Convert.ToString(mydt.Rows[n]["WorkModule_Name"]))
                        {
                            mydt.Rows[n]["EmpCount"] = Convert.ToInt32(Conversion.Val(Convert.ToString(dsIPending.Tables[0].Rows[i]["mCount"])));
                            zRecFound = true;
                            break;
                        }
                    }
                    // Names are compared as exact strings here, unlike the case-insensitive,
                    // trimmed comparison used for the display labels later.
                    if (!zRecFound)
                    {
                        drPending = mydt.NewRow();
                        drPending["WorkModule_Name"] = Convert.ToString(dsIPending.Tables[0].Rows[i]["WorkModule_Name"]);
                        drPending["ApproverCount"] = Convert.ToInt32(0);
                        drPending["EmpCount"] = Convert.ToInt32(Conversion.Val(Convert.ToString(dsIPending.Tables[0].Rows[i]["mCount"])));
                        mydt.Rows.Add(drPending);
                    }
                }

                string zImageName = "";

                HRUserSetup.WebSetUp objWS = new HRUserSetup.WebSetUp();
                objWS.ReturnWebSetup();

                // When the web setup hides the pending list, both menus are returned empty with
                // success = true, and nothing below runs.
                if (Convert.ToString(objWS.HidePendingList == null ? "" : objWS.HidePendingList) == "Y")
                {
                    sb2.Clear();
                    sb3.Clear();
                    return new
                    {
                        success = true,
                        zSelf = sb3.ToString(),
                        zApp = sb2.ToString()
                    };
                }
                else
                {
                    zImageName = objComp.GetHolidayImage(Convert.ToInt32(Session["empcode"]), DateTime.Today.Date);
                    if (zImageName == "")
                    {
                        zImageName = "images" + Convert.ToInt32(16 * VBMath.Rnd() + 1).ToString() + ".jpg";
                    }
                }

                sb1.Append("");

                // Sorting by approver count first, then own count, puts the modules with the most
                // pending approvals at the top of both menus.
                mydt.DefaultView.Sort = "ApproverCount DESC, EmpCount DESC";
                // ToTable materialises the sorted view, so index i in the loop below follows the
                // sorted order. Rows appended after this point (swipes and survey) come after all
                // sorted rows.
                mydt = mydt.DefaultView.ToTable();

                if (mydt.Rows.Count > 0)
                {
                    bool DivYorN = false;
                    // A single row where both counts are 0 does not open the wrapper div; two or
                    // more rows always do, whatever their counts.
                    if (mydt.Rows.Count == 1)
                    {
                        if (Convert.ToInt32(Conversion.Val(Convert.ToString(mydt.Rows[0]["ApproverCount"]))) > 0 || Convert.ToInt32(Convert.ToString(Conversion.Val(mydt.Rows[0]["EmpCount"]))) > 0)
                        {
                            DivYorN = true;
                        }
                    }
                    else
                    {
                        DivYorN = true;
                    }

                    if (DivYorN)
                    {
                        // The matching "</div>" is appended to sb1 only under the same DivYorN
                        // condition, further down.
                        sb1.Append("<div class='table-responsive dynamicTile col-lg-12' style='height: 253px'>");

                    }

                    System.Web.UI.WebControls.SqlDataSource sqlPendingList;
                    sqlPendingList = new System.Web.UI.WebControls.SqlDataSource();
                    objAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                    // MobileIORequestCount fills sqlPendingList with a select; the number of rows
                    // it returns becomes the Mobile Swipe approver count. Passing "" below gives
                    // the API Swipe count instead.
                    objAttendance.MobileIORequestCount(ref sqlPendingList, General.GetCurrentEmp(), "1");
                    System.Web.UI.DataSourceSelectArguments sqlpendingargs = new System.Web.UI.DataSourceSelectArguments();
                    DataView dv_PendingList = (DataView)sqlPendingList.Select(sqlpendingargs);
                    DataTable dt_MobileReq = dv_PendingList.ToTable();
                   
                    // The swipe rows are added even when their count is 0; such rows are skipped
                    // by the render loop because both counts are 0.
                    if (dt_MobileReq != null)
                    {
                        drPending = mydt.NewRow();
                        drPending["WorkModule_Name"] = "Mobile Swipe";
                        drPending["ApproverCount"] = dt_MobileReq.Rows.Count;
                        drPending["EmpCount"] = Convert.ToInt32(0);
                        mydt.Rows.Add(drPending);
                    }

                    // The same SqlDataSource and a fresh DataSourceSelectArguments are reused for
                    // the second query.
                    objAttendance.MobileIORequestCount(ref sqlPendingList, General.GetCurrentEmp(), "");
                    sqlpendingargs = new System.Web.UI.DataSourceSelectArguments();
                    dv_PendingList = (DataView)sqlPendingList.Select(sqlpendingargs);
                    dt_MobileReq = dv_PendingList.ToTable();

                    if (dt_MobileReq != null)
                    {
                        drPending = mydt.NewRow();
                        drPending["WorkModule_Name"] = "API Swipe";
                        drPending["ApproverCount"] = dt_MobileReq.Rows.Count;
                        drPending["EmpCount"] = Convert.ToInt32(0);
                        mydt.Rows.Add(drPending);
                    }

                    SpineWorkFlow.QuestionSheet zQuesObj = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
                    SpineWorkFlow.AnswerMast zAnsMast = new SpineWorkFlow.AnswerMast(Convert.ToString(Session["Provider"]));
                    // GetActiveQuestionSheet returns the active sheet id, with 0 meaning none. A
                    // Survey row with own count 1 is added only when the employee has not answered
                    // it and SurveyMastRestriction allows the employee.
                    sitecount = zQuesObj.GetActiveQuestionSheet(3000);
                    if (sitecount != 0 && zAnsMast.checkSurveyDone(General.GetCurrentEmp(), sitecount) == false)
                    {
                        BridaFen.HomePageComp sitemast = new BridaFen.HomePageComp();
                        sitemast.RestrictModuleId = 2;
                        sitemast.SubModId = sitecount;
                        // RestrictModuleId and SubModId must be set before SurveyMastRestriction
                        // is called, because they select which restriction is checked.
                        if (sitemast.SurveyMastRestriction(General.GetCurrentEmp()))
                        {
                            drPending = mydt.NewRow();
                            drPending["WorkModule_Name"] = "Survey";
                            drPending["ApproverCount"] = Convert.ToInt32(0);
                            drPending["EmpCount"] = Convert.ToInt32(1);
                            mydt.Rows.Add(drPending);
                        }
                    }

                    // AprCnt and SelfCnt count rows (modules), not items. For example rows with
                    // approver counts 5, 0 and 2 give AprCnt = 2.
                    AprCnt = mydt.Select("ApproverCount <> 0").Length;
                    SelfCnt = mydt.Select("EmpCount <> 0").Length;

                    if (AprCnt > 0)
                    {
                        // The manager dropdown header is opened only when at least one module has
                        // approvals; the badge text is a placeholder filled in after the loop.
                        sb2.Append("<div class='dropdown Mob-Hide navbar__TopEle-Right' > <a class='dropdown-toggle' title='Pending Application(s) for Approval for Manager' data-toggle='dropdown' href='#'><i class='fas fa-user-check nav-icon' ></i>Manager ");
                        sb2.Append("<span class='nav-item'><b><span class='badge badge-secondary'>");
                        sb2.Append("#TotAprCount#");
                        sb2.Append("</span></b> </span></a>    <ul class='dropdown dropdown-menu pull-right approved_option ");
                        // App_One or App_Two is chosen by whether one or several modules will be
                        // listed.
                        if (AprCnt == 1)
                        {
                            sb2.Append(" App_One ");
                        }
                        else { 
                        sb2.Append(" App_Two ");
                        }
                        sb2.Append("'><div class='container-fluid'><div class='row'>");
                    }

                    if (SelfCnt > 0)
                    {
                        sb3.Append(" <div class='dropdown Mob - Hide navbar__TopEle-Right' > <a class='dropdown-toggle' title='Pending Application(s) for Self' data-toggle='dropdown' href='#' ><i class='fas fa-user-clock nav-icon'></i>Self ");
                        sb3.Append(" <span class='nav-item'><b><span class='badge badge-secondary'> ");
                        sb3.Append("#TotSelfCount#");
                        sb3.Append("</span></b> </span></a> <ul class='dropdown dropdown-menu pull-right approved_option");
                        if (SelfCnt == 1) {
                            sb3.Append(" App_One");
                        }
                        else { sb3.Append(" App_Two ");
                        }
                        sb3.Append("'><div class='container-fluid'><div class='row'>"); 
                    }
                     


                    // Rows are rendered in table order: sorted modules first, then the swipe and
                    // survey rows appended after the sort.
                    for (i = 0; i < mydt.Rows.Count; i++)
                    {
                        s = "";
                        // Rows with both counts 0 produce no link in either menu.
                        if (Convert.ToInt32(Conversion.Val(Convert.ToString(mydt.Rows[i]["ApproverCount"]))) == 0 && Convert.ToInt32(Convert.ToString(Conversion.Val(mydt.Rows[i]["EmpCount"]))) == 0)
                        {
                        }
                        else
                        {
                            // Module names are matched after trimming and lower-casing, and mapped
                            // to shorter display labels; for example "Shift Change Request" shows
                            // as "Shift Request".
                            if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Application".ToLower())
                            {
                                s = "Leave Application";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Training".ToLower())
                            {
                                s = "Training";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Expense".ToLower())
                            {
                                s = "Expense";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Attendance".ToLower())
                            {
                                s = "Attendance";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Reimbursement".ToLower())
                            {
                                s = "Reimbursement";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "MIS HR".ToLower())
                            {
                                s = "MIS HR";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Exit Route".ToLower())
                            {
                                s = "Exit Route";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "QueryHR".ToLower())
                            {
                                s = "Query HR";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "PMS".ToLower())
                            {
                                s = "PMS";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Swipe Request".ToLower())
                            {
                                s = "Swipe Request";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Recruitment".ToLower())
                            {
                                s = "Recruitment";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "TimeSheet".ToLower())
                            {
                                s = "Time Sheet";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "TravelDesk".ToLower())
                            {
                                s = "Travel Desk";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk".ToLower())
                            {
                                s = "Request Desk";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Appraisal Target".ToLower())
                            {
                                s = "Appraisal Target";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "HOD Login".ToLower())
                            {
                                s = "HOD Login";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "OTApproval".ToLower())
                            {
                                s = "OT Approval";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "FlexiBasket".ToLower())
                            {
                                s = "Flexi Basket";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Shift Change Request".ToLower())
                            {
                                s = "Shift Request";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Confirmation Request".ToLower())
                            {
                                s = "Confirm Req.";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Loan Adjustment".ToLower())
                            {
                                s = "Loan Adjustment";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Encashment".ToLower())
                            {
                                s = "Leave Ench.";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Adjustment".ToLower())
                            {
                                s = "Leave Adjustment";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Cancellation".ToLower())
                            {
                                s = "Cancel Leave";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "OD Cancellation".ToLower())
                            {
                                s = "Cancel OD";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "CO+ Cancellation".ToLower())
                            {
                                s = "Cancel CO+";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Exit Clearance".ToLower())
                            {
                                s = "Exit Clearance";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0001".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0002".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0003".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0004".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0005".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0006".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0007".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0008".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0009".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0010".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0011".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0012".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0013".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0014".ToLower() ||
                                    Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk_0015".ToLower())
                            {
                                // RequestDesk_0001 to RequestDesk_0015 keep their number and show
                                // in lower case with "Request" in front. For example
                                // "RequestDesk_0007" becomes "requestdesk_0007" and then
                                // "Request_0007".
                                s = Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower().Replace("requestdesk", "Request");
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Lumpsum Conveyance_LB".ToLower())
                            {
                                s = "Lumpsum Conv._LB";
                            }
                            else if (Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Compensatory Off_LB".ToLower())
                            {
                                s = "Comp. Off_LB";
                            }
                            else
                            {
                                // Any other name, including Mobile Swipe, API Swipe and Survey, is
                                // shown as stored, trimmed.
                                s = Convert.ToString(mydt.Rows[i]["WorkModule_Name"]).Trim();
                            }

                            if (Convert.ToInt32(Conversion.Val(Convert.ToString(mydt.Rows[i]["ApproverCount"]))) > 0)
                            {
                                // GetPendingLink_CountV502 returns the link HTML for row i and may
                                // change AprCount through ref. The manager call passes the
                                // user-type-3 flag; the self call always passes false.
                                sb2.Append(GetPendingLink_CountV502(i, dictMenuOrderNo, mydt, true, s, AprCnt, hrefList, ref AprCount, sUserType.Contains(",3,")));
                                // AprChk starts at 0 like IPendCount, so IPendCount always ends
                                // equal to the final AprCount. Example: AprCnt 4 and AprCount
                                // raised to 1 give a manager badge of 3.
                                if (AprCount != AprChk)
                                {
                                    IPendCount = AprCount;
                                }

                                AprChk = AprCount;
                            }

                            if (Convert.ToInt32(Conversion.Val(Convert.ToString(mydt.Rows[i]["EmpCount"]))) > 0)
                            {
                                // The comparison is against the display label, so swipe rows never
                                // enter the self menu whatever their own count.
                                if (s != "Mobile Swipe" && s != "API Swipe")
                                {
                                    sb3.Append(GetPendingLink_CountV502(i, dictMenuOrderNo, mydt, false, s, SelfCnt, hrefList, ref SelfCount, false));

                                    if (SelfCount != SelfeChk)
                                    {
                                        Self_PendCount = SelfCount;
                                    }

                                    SelfeChk = SelfCount;
                                }
                            }
                        }
                    }

                    // Placeholders are replaced after the loop because the badge needs the final
                    // AprCount and SelfCount.
                    sb2.Replace("#TotAprCount#", Convert.ToString(AprCnt - IPendCount));
                    sb3.Replace("#TotSelfCount#", Convert.ToString(SelfCnt - Self_PendCount));

                    // A badge of 0 or less empties that menu entirely, header included.
                    if (AprCnt - IPendCount <= 0)
                    {
                        sb2.Clear();
                    }
                    if (SelfCnt - Self_PendCount <= 0)
                    {
                        sb3.Clear();
                    }
                     
                    if (DivYorN)
                    {
                        sb1.Append("</div>");
                    }
                }
                ds = null;
            }

            // This block runs for payroll and non-payroll users alike, whenever a menu list is in
            // the session.
            if (Convert.ToString(HttpContext.Current.Session["AvailableMenueList"]) != "")
            {
                string zAvailableMenueList = Convert.ToString(HttpContext.Current.Session["AvailableMenueList"]);
                zAvailableMenueList = zAvailableMenueList.Replace("~/", "");
                List<String> hrefListAll = new List<String>();
                hrefListAll.AddRange(zAvailableMenueList.Split(','));

                // Every dropdown link in sb1 is first marked pcdisable, and only links to pages in
                // the user's menu list are turned back on.
                sb1 = sb1.Replace("<a class='dropdown-item'", "<a class='dropdown-item pcdisable'");


                // The presence test is case-insensitive, but the replacement needs an exact match
                // of the whole anchor start, with the href in the same case and target='_self'.
                foreach (string item in hrefListAll)
                {
                    if (sb1.ToString().ToLower().Contains(item.ToLower()))
                    {
                        // Replace on a StringBuilder changes it in place, so each assignment keeps
                        // the same builder.
                        sb1 = sb1.Replace("<a class='dropdown-item pcdisable' href='" + item + "' target='_self'>", "<a class='dropdown-item' href='" + item + "' target='_self'>");
                    }
                }

                //query
                if (dictMenuOrderNo.Keys.Contains(202) && objEss.querymgmt)
                {
                    // Menu id 202 together with the ESS querymgmt flag re-enables the Query HR
                    // link. Its href is built exactly as the link markup has it, for example
                    // "QueryToHRNew.aspx?req=<encoded admin>&mnusr=menu__15" when the order number
                    // is 15.
                    StringBuilder sbQuery = new StringBuilder();
                    sbQuery.Append("QueryToHRNew.aspx?req=");
                    sbQuery.Append(General.EncodeData("admin"));
                    sbQuery.Append("&mnusr=menu__");
                    sbQuery.Append(dictMenuOrderNo[202]);
                    sb1 = sb1.Replace("<a class='dropdown-item pcdisable' href='" + sbQuery.ToString() + "' target='_self'>",
                                      "<a class='dropdown-item' href='" + sbQuery.ToString() + "' target='_self'>");
                }
            }
             





            // These closing tags match the headers opened when AprCnt or SelfCnt was above 0.
            if (AprCnt > 0)
            {
                sb2.Append("</div></div></ul></div>");
            }
            if (SelfCnt > 0)
            {
                sb3.Append("</div></div></ul></div>");
            }
            // Only sb3 and sb2 are sent back; the client reads zSelf for the employee's own items
            // and zApp for manager approvals.
            return new
            {
                success = true,
                zSelf=sb3.ToString(),
                zApp=sb2.ToString() 
            }; 
        }
        catch (Exception ex)
        {
            // Any failure, including a missing UserType session value or a failed data call,
            // returns only success = false, without the HTML fields and without exception details.
            return new
            {
                success = false
            }; 
        }
    }

    #endregion
}
