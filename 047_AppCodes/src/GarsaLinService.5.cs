/*
 * Builds an HTML grid of pending-request tiles for the signed-in employee and returns it as a
 * string from a session-enabled web service method. Counts come from two
 * HomePageComp.ApproverPendingList calls. They are merged by module name into one table and
 * sorted. Two swipe-request rows read through DailyAttendance.MobileIORequest are then added. Each
 * row with a non-zero count becomes a tile, with a heading mapped from the module name and counts
 * from GetPendingLink_Count. Finally every anchor is marked pcdisable unless its page is in the
 * session's available-menu list.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Linq;          
using BridaFen;
using SpineAttendance;
using HRUserSetup;
using System.Web.UI.WebControls;
using SpineEssData;
using System.Web.UI;

public partial class GarsaLinService : System.Web.Services.WebService {

    /// <summary>
    /// Session must already hold ModuleKey, UserType, PayrollUser, Provider and AvailableMenueList.
    /// UserType is dereferenced with ToString, so a missing value throws. When PayrollUser is 1 the
    /// tile grid is skipped and the method returns an empty string.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string FillPendingList()
    {
        int i = 0, j = 0, z = 0;
        DataView dv = new DataView();
        DataSet ds1 = null, ds2 = null;
        bool f = false;
        Dictionary<int, int> dMenu = new Dictionary<int, int>();
        // sb1 is a class-level field, reset here so output from an earlier call is not carried
        // over. It first builds the user-type key and is cleared before the HTML is written into
        // it.
        sb1 = new StringBuilder();
        string StrInputRequest = "", StrMenu = "";
        DataRow dr = null;

        SpineEssData.SpineEssData ce1 = new SpineEssData.SpineEssData();
        // ce1 is kept for its querymgmt flag, read in the query-entry step. A missing ModuleKey is
        // passed as an empty string, since Convert.ToString of null yields one.
        ce1.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        // Wrapping the user type in commas lets the Contains(",3,") check below match the value 3
        // exactly, so a type such as 13 or 31 does not match.
        sb1.Append(",");
        sb1.Append(Session["UserType"].ToString());
        sb1.Append(",");
        StrInputRequest = sb1.ToString();
        sb1.Clear();
        if (Convert.ToInt32(Session["PayrollUser"]) != 1)
        {
            // objComp and objHRMenu are class fields. dMenu is passed to every
            // GetPendingLink_Count call, and its key 202 is checked in the query-entry step at the
            // end.
            objComp = new HomePageComp();
            objHRMenu = new HRLeave.HRMenu();
            dMenu = objHRMenu.GetMenuOrderNo();
            // The same call runs twice, differing only in the boolean. ds1 feeds ApproverCount and
            // ds2 feeds EmpCount, which the tiles show as the approval and self counts; the last
            // argument flags user type 3.
            ds1 = objComp.ApproverPendingList(General.GetCurrentEmp(), true, StrInputRequest.Contains(",3,"));
            ds2 = objComp.ApproverPendingList(General.GetCurrentEmp(), false, StrInputRequest.Contains(",3,"));

            if (ds2 != null)
            {
                if (ds2.Tables.Count > 0)
                {
                    int mCount1 = 0;
                    // The PMS1 row's count is folded into the PMS row so both appear as one PMS
                    // tile. The PMS1 row is removed first so it never reaches the merged table.
                    ds2.Tables[0].DefaultView.RowFilter = "WorkModule_Name = 'PMS1'";
                    if (ds2.Tables[0].DefaultView.Count > 0)
                    {
                        // Val reads the leading number of the text and yields 0 for empty text,
                        // and appending "" turns DBNull into empty text, so a null mCount counts
                        // as 0; for example "7" gives 7.
                        mCount1 = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds2.Tables[0].DefaultView[0]["mCount"] + ""));
                        // Removing the row found through the filtered view deletes it from the
                        // table itself, not only from the view.
                        ds2.Tables[0].Rows.Remove(ds2.Tables[0].DefaultView[0].Row);
                    }

                    ds2.Tables[0].DefaultView.RowFilter = "WorkModule_Name = 'PMS'";
                    if (ds2.Tables[0].DefaultView.Count > 0)
                    {
                        // Example: PMS with mCount 5 and PMS1 with 3 leaves a single PMS row with
                        // mCount 8.
                        ds2.Tables[0].DefaultView[0]["mCount"] = Microsoft.VisualBasic.Conversion.Val(ds2.Tables[0].DefaultView[0]["mCount"] + "") + mCount1;
                    }
                    ds2.Tables[0].DefaultView.RowFilter = "";
                }
            }
            // Merged table with one row per module: ApproverCount comes from ds1 and EmpCount from
            // ds2, each defaulting to 0 when the module is absent from the other set.
            DataTable dt = new DataTable("PendingList");
            dt.Columns.Add(new System.Data.DataColumn("WorkModule_Name", "System.String".GetType()));
            dt.Columns.Add(new System.Data.DataColumn("ApproverCount", System.Type.GetType("System.Int32")));
            dt.Columns.Add(new System.Data.DataColumn("EmpCount", System.Type.GetType("System.Int32")));
            for (i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                dr = dt.NewRow();
                dr["WorkModule_Name"] = Convert.ToString(ds1.Tables[0].Rows[i]["WorkModule_Name"]);
                dr["ApproverCount"] = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds1.Tables[0].Rows[i]["mCount"] + ""));
                dr["EmpCount"] = Convert.ToInt32(0);
                dt.Rows.Add(dr);
            }
            // Each ds2 module is matched by exact, case-sensitive name against rows already in dt;
            // a match sets EmpCount on the first such row, otherwise a new row with ApproverCount
            // 0 is added. Example: ds1 has Expense 2, ds2 has Expense 1 and Training 4, giving
            // Expense (2,1) and Training (0,4).
            for (i = 0; i < ds2.Tables[0].Rows.Count; i++)
            {
                f = false;
                for (j = 0; j < dt.Rows.Count; j++)
                {
                    if (Convert.ToString(ds2.Tables[0].Rows[i]["WorkModule_Name"]) == Convert.ToString(dt.Rows[j]["WorkModule_Name"]))
                    {
                        dt.Rows[j]["EmpCount"] = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds2.Tables[0].Rows[i]["mCount"] + ""));
                        f = true;
                        break;
                    }

                }
                if (!f)
                {
                    dr = dt.NewRow();
                    dr["WorkModule_Name"] = Convert.ToString(ds2.Tables[0].Rows[i]["WorkModule_Name"]);
                    dr["ApproverCount"] = Convert.ToInt32(0);
                    dr["EmpCount"] = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ds2.Tables[0].Rows[i]["mCount"] + ""));
                    dt.Rows.Add(dr);
                }
            }

            string fileName = "";
            WebSetUp objWS = new WebSetUp();
            objWS.ReturnWebSetup();
            fileName = objComp.GetHolidayImage(Convert.ToInt32(Session["empcode"]), DateTime.Today.Date);
            if (fileName == "")
            {
                fileName = "images" + Convert.ToInt32(Convert.ToInt32(16 * Microsoft.VisualBasic.VBMath.Rnd() + 1)).ToString() + ".jpg";
            }
            sb1.Append("");
            // ToTable copies the rows in sorted order, so the index i used below and passed to
            // GetPendingLink_Count refers to the same row of the reordered table. Modules with the
            // most approvals come first, ties broken by the own count.
            dt.DefaultView.Sort = "ApproverCount DESC, EmpCount DESC";
            dt = dt.DefaultView.ToTable();
            if (dt.Rows.Count > 0)
            {
                bool fDataExist = false;
                int j1 = 0, j2 = 1;

                // The outer wrapper div is opened only when there is something to show: a table
                // with two or more rows always counts as data, while a single row counts only if
                // one of its counts is above zero.
                if (dt.Rows.Count == 1)
                {
                    if (
                        (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[0]["ApproverCount"] + "")) > 0)
                        ||
                        (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[0]["EmpCount"]) + "") > 0)
                        )
                    {
                        fDataExist = true;
                    }
                }
                else
                {
                    fDataExist = true;
                }
                if (fDataExist)
                {
                    sb1.Append("<div class='table-responsive dynamicTile col-lg-12' style='height: 253px'>");
                }
                SqlDataSource sr = new SqlDataSource();
                objAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
                // The two MobileIORequest calls differ only in the seventh argument ("1" versus
                // empty). Each configures the SqlDataSource, and the number of rows its Select
                // returns becomes the ApproverCount of a "Mobile Swipe" or "API Swipe" row. These
                // rows are appended after sorting, so they come last, and their EmpCount is 0.
                objAttendance.MobileIORequest(ref sr, General.GetCurrentEmp(), "", "", "I", "", "1", 0, false, "", "", false);
                System.Web.UI.DataSourceSelectArguments arguments = new DataSourceSelectArguments();
                DataView dView = (DataView)sr.Select(arguments);
                DataTable dt2 = dView.ToTable();
                if (dt2 != null)
                {
                    dr = dt.NewRow();
                    dr["WorkModule_Name"] = "Mobile Swipe";
                    dr["ApproverCount"] = dt2.Rows.Count;
                    dr["EmpCount"] = Convert.ToInt32(0);
                    dt.Rows.Add(dr);
                }
                objAttendance.MobileIORequest(ref sr, General.GetCurrentEmp(), "", "", "I", "", "", 0, false, "", "", false);
                arguments = new DataSourceSelectArguments();
                dView = (DataView)sr.Select(arguments);
                dt2 = dView.ToTable();
                if (dt2 != null)
                {
                    dr = dt.NewRow();
                    dr["WorkModule_Name"] = "API Swipe";
                    dr["ApproverCount"] = dt2.Rows.Count;
                    dr["EmpCount"] = Convert.ToInt32(0);
                    dt.Rows.Add(dr);
                }
                // Rows whose counts are both 0 are skipped before the tile counters move, so
                // hidden modules leave no gaps in the grid.
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    StrMenu = "";
                    // Each branch below compares the trimmed name in lower case, so matching
                    // ignores case and surrounding spaces. The branch maps the stored module name
                    // to the tile heading, and several headings are shortened or spaced
                    // differently from the stored name.
                    if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["ApproverCount"] + "")) == 0 && Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["EmpCount"]) + "") == 0)
                        continue;

                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Application".ToLower())
                    {
                        StrMenu = "Leave Application";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Training".ToLower())
                    {
                        StrMenu = "Training";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Training Invitation".ToLower())
                    {
                        StrMenu = "Training Invitation";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Expense".ToLower())
                    {
                        StrMenu = "Expense";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Attendance".ToLower())
                    {
                        StrMenu = "Attendance";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Reimbursement".ToLower())
                    {
                        StrMenu = "Reimbursement";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "MIS HR".ToLower())
                    {
                        StrMenu = "MIS HR";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Exit Route".ToLower())
                    {
                        StrMenu = "Exit Route";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "QueryHR".ToLower())
                    {
                        StrMenu = "Query HR";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "PMS".ToLower())
                    {
                        StrMenu = "PMS";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Swipe Request".ToLower())
                    {
                        StrMenu = "Swipe Request";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Recruitment".ToLower())
                    {
                        StrMenu = "Recruitment";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "TimeSheet".ToLower())
                    {
                        StrMenu = "Time Sheet";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "TravelDesk".ToLower())
                    {
                        StrMenu = "Travel Desk";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "RequestDesk".ToLower())
                    {
                        StrMenu = "Request Desk";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Appraisal Target".ToLower())
                    {
                        StrMenu = "Appraisal Target";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "HOD Login".ToLower())
                    {
                        StrMenu = "HOD Login";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "OTApproval".ToLower())
                    {
                        StrMenu = "OT Approval";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "FlexiBasket".ToLower())
                    {
                        StrMenu = "Flexi Basket";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Shift Change Request".ToLower())
                    {
                        StrMenu = "Shift Request";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Confirmation Request".ToLower())
                    {
                        StrMenu = "Confirm Req.";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Loan Adjustment".ToLower())
                    {
                        StrMenu = "Loan Adjustment";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Encashment".ToLower())
                    {
                        StrMenu = "Leave Ench.";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Adjustment".ToLower())
                    {
                        StrMenu = "Leave Adjustment";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Leave Cancellation".ToLower())
                    {
                        StrMenu = "Cancel Leave";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "OD Cancellation".ToLower())
                    {
                        StrMenu = "Cancel OD";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "CO+ Cancellation".ToLower())
                    {
                        StrMenu = "Cancel CO+";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == "Exit Clearance".ToLower())
                    {
                        StrMenu = "Exit Clearance";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0001").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0002").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0003").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0004").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0005").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0006").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0007").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0008").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0009").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0010").ToLower()
                        || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0011").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0012").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0013").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0014").ToLower() || Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("RequestDesk_0015").ToLower()
                        )
                    {
                        // For RequestDesk_0001 to RequestDesk_0015 the heading keeps the numeric
                        // suffix: "RequestDesk_0003" is lowered to "requestdesk_0003" and becomes
                        // "Request_0003".
                        StrMenu = Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower().Replace("requestdesk", "Request");
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("Lumpsum Conveyance_LB").ToLower())
                    {
                        StrMenu = "Lumpsum Conv._LB";
                    }
                    else if (Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim().ToLower() == ("Compensatory Off_LB").ToLower())
                    {
                        StrMenu = "Comp. Off_LB";
                    }
                    else
                    {
                        // Any other module, including the two swipe rows, uses its trimmed name
                        // unchanged as the heading.
                        StrMenu = Convert.ToString(dt.Rows[i]["WorkModule_Name"]).Trim();
                    }

                    // j1 counts tiles in the current row. A row div opens before the first tile;
                    // once four tiles are written, the row is closed and a new one opened, so each
                    // row holds four col-sm-3 tiles.
                    if (j1 == 0)
                    {
                        sb1.Append("<div class='row'>");
                    }
                    if (j1 == 4)
                    {
                        j1 = 0;
                        sb1.Append("</div>");
                        sb1.Append("<div class='row'>");
                    }
                    sb1.Append("<div class='col-sm-3 col-xs-3'>");
                    // j2 cycles through the tile1 to tile12 style classes; for example the 13th
                    // shown tile gets tile1 again.
                    sb1.Append("<div id='Div1' class='tile tile" + j2 + "'>");
                    j2++;
                    if (j2 > 12)
                    {
                        j2 = 1;
                    }
                    sb1.Append("<div class='carousel vertical slide' data-ride='carousel'>");
                    sb1.Append("<div class='carousel-inner'>");
                    // The first carousel item is active and shows the approval count, and the
                    // second, when present, shows the self count. The boolean passed to
                    // GetPendingLink_Count selects which count, and both calls use row index i of
                    // the sorted table.
                    sb1.Append("<div title='Pending Application(s) for Approval' class='item active'>");
                    sb1.Append("<div class='custHeading'>");
                    sb1.Append(StrMenu);
                    sb1.Append("</div>");
                    sb1.Append("<div class='custnum'>");
                    sb1.Append(GetPendingLink_Count(i, dMenu, dt, true));
                    sb1.Append("</div>");
                    sb1.Append("<div class='custcaption'>");
                    sb1.Append("<span class='glyphicon glyphicon-check' aria-hidden='true'></span>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    // Swipe rows carry only an approval count, so they get a single carousel item.
                    if (StrMenu != "Mobile Swipe" && StrMenu != "API Swipe")
                    {
                        sb1.Append("<div title='Pending Application(s) for Self' class='item'>");
                        sb1.Append("<div class='custHeading'>");
                        sb1.Append(StrMenu);
                        sb1.Append("</div>");
                        sb1.Append("<div class='custnum'>");
                        sb1.Append(GetPendingLink_Count(i, dMenu, dt, false));
                        sb1.Append("</div>");
                        sb1.Append("<div class='custcaption'>");
                        sb1.Append("<span class='glyphicon glyphicon-user' aria-hidden='true'></span>");
                        sb1.Append("</div>");
                        sb1.Append("</div>");
                    }
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    j1++;

                }
                // Closes the outer wrapper only when it was opened above, keeping that pair of
                // divs balanced.
                if (fDataExist)
                {
                    sb1.Append("</div>");
                }

            }
            ds1 = null;
        }
        // An empty AvailableMenueList leaves the markup as is. Otherwise it is read as a
        // comma-separated list of page paths with every "~/" removed.
        if (Convert.ToString(Session["AvailableMenueList"]) != "")
        {
            string menuName = Convert.ToString(Session["AvailableMenueList"]);
            menuName = menuName.Replace("~/", "");
            List<string> all = new List<string>();

            all.AddRange(menuName.Split(','));
            // Every anchor is first given the pcdisable class. Anchors whose href equals an
            // allowed page and whose target is _self then get the plain tag back. The Contains
            // test ignores case but Replace does not, so the href must match in case to be
            // re-enabled.
            sb1 = sb1.Replace("<a", "<a class='pcdisable'");
            foreach (string a in all)
            {

                if (sb1.ToString().ToLower().Contains(a.ToLower()))
                {
                    sb1 = sb1.Replace("<a class='pcdisable' href='" + a + "' target='_self'>", "<a href='" + a + "' target='_self'>");
                }

            }
            //Query Entry
            if (dMenu.Keys.Contains(202) && ce1.querymgmt)
            {
                // Builds the query-entry link from the encoded value of "admin" and the value
                // stored under menu key 202. The link is re-enabled only when dMenu has key 202
                // and ce1.querymgmt is set.
                StringBuilder sb = new StringBuilder();
                sb.Append("QueryToHRNew.aspx?req=");
                sb.Append(General.EncodeData("admin"));
                sb.Append("&mnusr=menu__");
                sb.Append(dMenu[202]);
                sb1 = sb1.Replace("<a class='pcdisable' href='" + sb.ToString() + "' target='_self'>", "<a href='" + sb.ToString() + "' target='_self'>");
            }

        }
        // Payroll users reach here with an empty builder and get an empty string.
        return sb1.ToString();
    }

}
