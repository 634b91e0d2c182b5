/*
 * Builds HTML email bodies and sends scheduled notification emails from the form's scheduling
 * code. FormatEmailWithAprDetails renders employee rows as an HTML table and adds an approver
 * summary under each employee. It gets that summary from one level-details query covering every
 * listed employee code. The two absence senders work on a window from NoOfDay days ago to
 * yesterday. They mail lists of absent employees either to HR users, each filtered by that user's
 * role rights in the current version, or to each approver with only their own employees.
 * SendR9ReminderEmail collects approved leave, OD and travel for a date NoOfDay days ahead and
 * passes each recipient's rows to R9EmailTemplate. All three senders use the form fields objWork,
 * AdminfromEmail and RestrictGeneralHRIds, and they discard any exception.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Windows.Forms;
using SpineWorkFlow;
using SpineDBCommon;
using System.Linq;
using SpineCommon;
using Microsoft.VisualBasic;

namespace TelneVia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns an HTML fragment: an outer table with a title row and a details cell. The cell
        /// holds the note box and a six-column employee table. Each employee gets a separator row,
        /// a data row and, when approver levels exist, an indented summary row. The result is an
        /// empty string when ds is null, when its first table has no rows, or when anything throws.
        /// </summary>
        private string FormatEmailWithAprDetails(System.Data.DataSet ds, string mTitle,string mNote,string mProvider)
        {
            // The EmpInfo object is bound to mProvider and used once, to fetch approver levels for
            // all employees in one call instead of one query per row.
            BridaFen.EmpInfo objEmp = null;
            try
            {
                objEmp = new BridaFen.EmpInfo(mProvider);
                string mDetails = String.Empty;
                System.Text.StringBuilder sb = null;
                DataSet dsD = null;
                DataTable dtemp = null;

                // A null DataSet or an empty first table skips all building, so mDetails stays
                // empty and the caller receives an empty string.
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        DataTable dt = ds.Tables[0];
                        // Every emp_code is converted to int before joining. A DBNull or
                        // non-numeric code throws, and the catch then returns an empty string.
                        // Example: codes 101 and 205 produce the argument "101,205".
                        Int32[] intArray = dt.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToArray();

                        string result = String.Join<int>(",", intArray);
                        // The first table of the result is read below with the columns
                        // apr_emp_code, WorkModule_Name and Apr_level_Name. It is matched back to
                        // each employee by code.
                        dsD = objEmp.GetLevelDetails(Convert.ToString(result));

                        {
                            sb = new System.Text.StringBuilder();

                            // The outer table contains exactly two rows: the header holding mTitle
                            // and the details row. The details row's closing tags are written
                            // after the employee loop.
                            sb.Append("<table style='font-family: Verdana; border: #B7B7B7 thin solid' cellpadding='8px' cellspacing='0' width='100%'>");
                            //Header
                            sb.Append("<tr style='height: 24px; background-color: #efefef'>");
                            sb.Append("<td style='font-size: 1.2em; width: 75%; color: #4E61C4; border-bottom: #B7B7B7 thin solid'>");
                            // mTitle and mNote are appended as given, without HtmlEncode, unlike
                            // the per-employee values further down. Any markup they contain is
                            // rendered in the email.
                            sb.Append(mTitle);
                            sb.Append("</td>");
                            sb.Append("</tr>");
                            //Details
                            sb.Append("<tr>");
                            sb.Append("<td>");
                            sb.Append("<div style='padding: 10px; margin: 5px; font-size: 12px; font-style: italic;border-radius:4px;border: 1px solid #CCC;'>");
                            sb.Append(mNote);
                            sb.Append("</div>");
                            sb.Append("<div style='padding: 10px; margin: 5px;  font-size: 12px;border-radius:4px;border: 1px solid #CCC;'>");
                            sb.Append("<table style='width: 100%; font-size:12px' cellpadding='6px' cellspacing='0'>");
                            sb.Append("<tr style='background-color: #9a9a9a; color: #ffffff;'>");
                            sb.Append("<th style='text-align: left;'>");
                            sb.Append("Emp Code");
                            sb.Append("</th>");
                            sb.Append("<th style='text-align: left;'>");
                            sb.Append("Emp Name");
                            sb.Append("</th>");
                            sb.Append("<th style='text-align: left;'>");
                            sb.Append("Branch");
                            sb.Append("</th>");
                            sb.Append("<th style='text-align: left;'>");
                            sb.Append("Department");
                            sb.Append("</th>");
                            sb.Append("<th style='text-align: left;'>");
                            sb.Append("Designation");
                            sb.Append("</th>");
                            sb.Append("<th style='text-align: left;'>");
                            sb.Append("On Date");
                            sb.Append("</th>");
                            sb.Append("</tr>");

                            // Builds one group of rows per employee, in the order the rows appear
                            // in the first table of ds.
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // isBGActive records whether this employee's data row got the grey
                                // background. The approver summary row uses it so that it matches
                                // the row above it.
                                bool isBGActive = false;
                                // ModName defaults to a single empty string. That default is never
                                // rendered, because the summary row is built only when level rows
                                // matched this employee.
                                string[] ModName = new string[] { "" };
                                string[] LevelName = new string[] { "" };

                                // dtemp is replaced each iteration so that a previous employee's
                                // level rows are never shown under the next employee.
                                dtemp = new DataTable();
                                if (dsD.Tables[0].Rows.Count > 0)
                                {
                                    // The filter compares apr_emp_code to the employee's code
                                    // written as a quoted string literal. The code value is
                                    // inserted directly into the filter expression.
                                    DataRow[] drA = dsD.Tables[0].Select("apr_emp_code = '" + Convert.ToString(ds.Tables[0].Rows[i]["emp_code"]) + "'");
                                    if (drA.Count() > 0)
                                    {
                                        dtemp = drA.CopyToDataTable();
                                        // Distinct module names, one summary line each. Example:
                                        // level rows for modules Leave, Leave and OD give two
                                        // lines, Leave and OD.
                                        ModName = dtemp.AsEnumerable().Select(x => x.Field<string>("WorkModule_Name")).Distinct().ToArray();
                                    }
                                }

                               // The separator row spans all six columns with zero padding, so the
                               // rule line runs edge to edge between employee groups.
                               sb.Append("<tr>");
                                sb.Append(" <td colspan='6' style='padding: 0px;'>");
                               sb.Append(" <hr style='border: 0.5px solid #8e8e8e;'>");
                               sb.Append("</td>");
                               sb.Append("</tr>");

                                // Shading alternates by index. Indexes 0, 2 and 4 get the grey
                                // background, so the first employee is always shaded.
                                if (i % 2 != 0)
                                {
                                    sb.Append("<tr>");
                                    isBGActive = false;
                                }
                                else
                                {
                                    sb.Append("<tr style='background-color: #efefef;'>");
                                    isBGActive = true;
                                }

                                sb.Append("<td>");
                                // Each of the first five cells is filled only if its column exists
                                // in the source table. A missing column yields an empty cell
                                // instead of an exception.
                                if (ds.Tables[0].Columns.Contains("emp_t_code"))
                                {
                                    sb.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["emp_t_code"])));
                                }
                                else
                                {
                                    sb.Append("");
                                }
                                sb.Append("</td>");

                                sb.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("emp_name"))
                                {
                                    sb.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["emp_name"])));
                                }
                                else
                                {
                                    sb.Append("");
                                }
                                sb.Append("</td>");

                                sb.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("br_code"))
                                {
                                    sb.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["br_code"])));
                                }
                                else
                                {
                                    sb.Append("");
                                }
                                sb.Append("</td>");

                                sb.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("dept"))
                                {
                                    sb.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["dept"])));
                                }
                                else
                                {
                                    sb.Append("");
                                }
                                sb.Append("</td>");

                                sb.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("DesigName"))
                                {
                                    sb.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(ds.Tables[0].Rows[i]["DesigName"])));
                                }
                                else
                                {
                                    sb.Append("");
                                }
                                sb.Append("</td>");

                                sb.Append("<td>");
                                if (ds.Tables[0].Columns.Contains("DispDate"))
                                {
                                    // A blank or whitespace DispDate leaves the cell empty.
                                    // Otherwise the value is passed to GlobalFunctions.FormatDate
                                    // with format code 6 and appended without HtmlEncode.
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["DispDate"]).Trim() != "")
                                    {
                                        sb.Append(GlobalFunctions.FormatDate(Convert.ToString(ds.Tables[0].Rows[i]["DispDate"]), 6));
                                    }
                                    else
                                    {
                                        sb.Append("");
                                    }
                                }
                                else
                                {
                                    sb.Append("");
                                }
                                sb.Append("</td>");
                                sb.Append("</tr>");

                                // The summary row is added only when level rows matched this
                                // employee. Employees without approver levels show just their data
                                // row.
                                if (dtemp != null)
                                {
                                    if (dtemp.Rows.Count > 0)
                                    {
                                        // The two checks are complementary, so exactly one opening
                                        // row tag is written, with or without the grey background
                                        // to match the data row.
                                        if (!isBGActive)
                                        {
                                            sb.Append("<tr>");
                                        }
                                        if (isBGActive)
                                        {
                                            sb.Append("<tr style='background-color: #efefef;'>");
                                        }

                                        sb.Append("<td colspan='6'>");

                                        sb.Append("<table>");
                                        sb.Append("<tr>");
                                        sb.Append("<td style='vertical-align: top; font-size: 30px; color: #1f5ae4; font-weight: bold;'>");
                                        // The HTML entity for a downwards arrow with its tip
                                        // pointing right. It marks the nested summary as belonging
                                        // to the employee row above.
                                        sb.Append("&#8627;");
                                        sb.Append("</td>");
                                        sb.Append("<td>");

                                       // This nested table is closed first in the sequence of
                                       // closing tags after the module loop, followed by the arrow
                                       // layout table's cell and row, then the layout table and
                                       // the spanning cell and row.
                                       sb.Append(" <table style='padding: 5px; margin: 5px; font-size: 12px; font-style: italic; border-radius: 4px; border: 1px solid #CCC;' width='100%'> ");


                                        sb.Append("<tr>");
                                        sb.Append("<td>");
                                        sb.Append(" Approver Summary ");
                                        sb.Append(" </td> ");
                                        sb.Append("</tr>");

                                        // For each module, collects the distinct level names of
                                        // that module and joins them with commas. Example: levels
                                        // L1, L2 and L1 for module Leave render as "Leave" with
                                        // "L1,L2".
                                        for (int j = 0; j < ModName.Length; j++)
                                        {
                                            string ModuleName = Convert.ToString(ModName[j]);

                                            LevelName = dtemp.AsEnumerable().Where(x => Convert.ToString(x["WorkModule_Name"]) == ModuleName).Select(y => Convert.ToString(y["Apr_level_Name"])).Distinct().ToArray();

                                            string s = string.Join(",", LevelName);

                                            sb.Append("<tr>");
                                            sb.Append("<td>");
                                            sb.Append("<b> Module : </b>" + System.Net.WebUtility.HtmlEncode(ModuleName));
                                            sb.Append("</td>");
                                            sb.Append("<td>");
                                            sb.Append("<b> Approver Level : </b>" + System.Net.WebUtility.HtmlEncode(s));
                                            sb.Append("</td>");
                                            sb.Append("</tr>");

                                        }
                                        sb.Append("</table>");
                                        sb.Append("</td>");
                                        sb.Append("</tr>");
                                        sb.Append("</table>");
                                        sb.Append("</td>");
                                        sb.Append("</tr>");
                                    }
                                }
                            }
                            // Closes the employee table, the details div, the details cell and
                            // row, and the outer table. The order mirrors the opening tags at the
                            // top.
                            sb.Append("</table>");
                            sb.Append("</div>");
                            sb.Append("</td>");
                            sb.Append("</tr>");
                            sb.Append("</table>");
                            mDetails = sb.ToString();
                        }
                    }
                }
                // Still empty unless the whole table was built, because mDetails is assigned only
                // after the final closing tag.
                return mDetails;
            }
            catch (Exception)
            {
                // Every failure, including a missing emp_code column or a failed level query,
                // collapses to an empty string. To the caller this looks the same as having no
                // rows.
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends absent-employee lists for a window ending yesterday. The absent list is fetched
        /// once with no role filter. In the HR branch every HR user receives the same full list.
        /// Otherwise the list is grouped by approver, and each approver receives only the rows that
        /// carry their Apr_Emp_Code. Exceptions are swallowed.
        /// </summary>
        private void SendXNoOfDaysABSEmailToHODHR_old(string mProvider,string mMailLoginURL, int NoOfDay,string IsCalFrom)
        {
            try
            {
                DataSet ds = null;
                DataTable dtData = null,dtEmp=null,dt=null;
                DataView dv = null; int TmpEmpCode = 0; 
                string LastDate, OnDate;


                // Get Dates
                LastDate = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), (int)GlobalFunctions.DateFormat.MM_DD_YYYY);
                // The window runs from OnDate at midnight to LastDate, which is yesterday, at
                // 23:59:59. With NoOfDay 3 it covers the three days ending yesterday. NoOfDay 1
                // covers yesterday only.
                OnDate = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-NoOfDay), (int)GlobalFunctions.DateFormat.MM_DD_YYYY);

                // Get employee list list
              objWork = new WorkFlowRules(mProvider);
                // An empty final argument means no role-based condition is added. Every HR user in
                // this version therefore sees the same list.
                dtEmp = objWork.GetPreviousDayABSEmpList(OnDate + " 00:00:00", LastDate + " 23:59:59", 0, IsCalFrom, "");

                if (dtEmp != null)
                {
                    if (dtEmp.Rows.Count > 0)
                    {
                        // The HR branch is reached only when the absent list is non-empty. The HR
                        // user list is fetched for the DailyStatus page id.
                        if (IsCalFrom == "HR")
                        {
                            // Get HR's List

                            BridaFen.EmpInfo objHREss = new BridaFen.EmpInfo(mProvider);
                            ds = objHREss.HREmpList_Utility(((int)BridaFen.EmpInfo.PageId.DailyStatus).ToString());


                            HRUserSetup.PayslipUserSetUp obj = new HRUserSetup.PayslipUserSetUp(mProvider);
                            // Loads the admin email settings into obj's properties, which are read
                            // on the next line.
                            obj.GetAdminStdSendEmailToHrSettings();
                            if (obj.RestrictGeneralHR == "Y" && obj.RestrictGeneralHRIds != "")
                            {
                                // Leading and trailing commas are stripped, so ",12,15," becomes
                                // "12,15". The field is assigned only when the setting is "Y".
                                // Otherwise it keeps whatever value the form field already holds.
                                RestrictGeneralHRIds = Convert.ToString(obj.RestrictGeneralHRIds ?? "").TrimStart(',').TrimEnd(',');
                            }
                            if (RestrictGeneralHRIds != "")
                            {

                                // Every id is converted with Convert.ToInt32. An empty entry such
                                // as the one in "12,,15" throws, the catch ends the call, and no
                                // mail is sent.
                                List<int> lstIDs = RestrictGeneralHRIds.Split(',').Select(x => Convert.ToInt32(x)).ToList();

                                DataTable dtemp = new DataTable();
                                dtemp = ds.Tables[0];
                                // Removes HR users whose Emp_Code is in the list. CopyToDataTable
                                // throws when no rows remain, so excluding every HR user ends the
                                // call without sending.
                                dtemp = dtemp.AsEnumerable().Where(x => !lstIDs.Any(y => y == Convert.ToInt32(x["Emp_Code"]))).CopyToDataTable();
                                ds = new DataSet();
                                // ds is replaced by a new DataSet holding only the filtered first
                                // table. Any further tables from the HR query are dropped.
                                ds.Tables.Add(dtemp);
                            }
                            
                            if (ds != null)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                    {
                                        // Filter employee list
                                        dt = null;
                                        // The view wraps the full absent list with no RowFilter.
                                        // Each HR recipient therefore receives identical content,
                                        // built again on every iteration.
                                        dv = new DataView(dtEmp);
                                        // ToTable with true keeps only distinct combinations of
                                        // code, name and date. A repeated source row for the same
                                        // day appears once.
                                        dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "dt" });

                                        if (dv.Count > 0)
                                        {                                            

                                            // Once data is filted
                                            // check for data count
                                            // send mail if count is >0
                                            if (dt != null)
                                            {
                                                // Rename Column
                                                dt.Columns["emp_t_code"].ColumnName = "Emp Code";
                                                // The renamed columns are what GetDataListEmail
                                                // receives for the absent-employee list.
                                                dt.Columns["emp_name"].ColumnName = "Emp Name";
                                                dt.Columns["dt"].ColumnName = "Date";


                                                // Send Email
                                                USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "List of employee(s) marked ABS for " + NoOfDay.ToString() + " days",
                                                    GetEmailTemplate("List of employee(s) marked ABS from " + OnDate + " to " + LastDate, GetDataListEmail(dt, "Absent Employee(s)"), mMailLoginURL));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Filter employee list
                            dv = new DataView(dtEmp);
                            // Each distinct approver and contact combination becomes one recipient
                            // row. An approver listed with two different emails gets two rows, and
                            // so two mails.
                            dtData = dv.ToTable(true, new string[] { "Apr_Emp_Code", "HODemp_t_code", "HODemp_name", "Email", "mob_tel" });

                            if (dtData != null)
                            {

                                for (int i = 0; i < dtData.Rows.Count; i++)
                                {
                                    TmpEmpCode = 0;
                                    // Conversion.Val reads the leading numeric part of the value,
                                    // and text with no leading number becomes 0. The int is then
                                    // used in the row filter.
                                    TmpEmpCode = Convert.ToInt32(Conversion.Val(dtData.Rows[i]["Apr_Emp_Code"]));

                                    dv.RowFilter = string.Empty;
                                    // The filter is cleared first and then narrowed to this
                                    // approver. dv.Count tells whether any absentees belong to
                                    // them.
                                    dv.RowFilter = "Apr_Emp_Code =" + TmpEmpCode;

                                    dt = null;
                                    if (dv.Count > 0)
                                    {
                                        dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "dt" });

                                        if (dt != null)
                                        {
                                            // Rename Column
                                            dt.Columns["emp_t_code"].ColumnName = "Emp Code";
                                            dt.Columns["emp_name"].ColumnName = "Emp Name";
                                            dt.Columns["dt"].ColumnName = "Date";
                                            
                                            // Send Email
                                            USendEmail(AdminfromEmail, Convert.ToString(dtData.Rows[i]["Email"]), "List of employee(s) marked ABS for " + NoOfDay.ToString() + " days",
                                                GetEmailTemplate("List of employee(s) marked ABS from " + OnDate + " to " + LastDate, GetDataListEmail(dt, "Absent Employee(s)"), mMailLoginURL));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Current absence sender. For HR, it applies each HR user's role rights as an extra query
        /// condition and fetches a separate absent list per user. Tables named HR_NoRestrict run
        /// the query once and reuse that message for the table's other rows. The non-HR path groups
        /// by approver, as in the older method. The form field cc is set for this call and reset in
        /// finally.
        /// </summary>
        private void SendXNoOfDaysABSEmailToHODHR(string mProvider, string mMailLoginURL, int NoOfDay, string IsCalFrom)
        {
            try
            {
                DataSet ds = null;
                DataTable dtData = null, dtEmp = null, dt = null;
                DataView dv = null; int TmpEmpCode = 0;
                string LastDate, OnDate;

                // Marks a table whose users all receive the same unrestricted content. Only its
                // first row triggers a query and a send built from the results.
                bool NoRestrictData;

                // Maps subject to HTML body for the current table. It is filled from the first row
                // of an HR_NoRestrict table and replayed to that table's remaining rows.
                Dictionary<string, string> objCollection;
                string strDynamicFilter , strHTMLMessage;

                // Get Dates
                LastDate = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), (int)GlobalFunctions.DateFormat.MM_DD_YYYY);
                // Same window as in the older method: from NoOfDay days ago at midnight to
                // yesterday at 23:59:59.
                OnDate = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-NoOfDay), (int)GlobalFunctions.DateFormat.MM_DD_YYYY);


                // Get employee list list
                objWork = new WorkFlowRules(mProvider);

                // The form-level ccFilter is given these display flags for the whole call. The
                // finally block replaces it with a default ccFilter, even after an exception.
                cc = new ccFilter() { IsDisplaySN = true, IsDisplayDepartment = true, IsDisplayBranch = true };

                objCollection = null;
                strDynamicFilter = string.Empty;
                strHTMLMessage =string.Empty;

                if (IsCalFrom == "HR")
                {
                    // Get HR's List

                    BridaFen.EmpInfo objHREss = new BridaFen.EmpInfo(mProvider);

                    // Unlike the older method, the HR list is fetched before any absent data,
                    // because each HR user's absent list is queried separately below.
                    ds = objHREss.HREmpList_Utility(((int)BridaFen.EmpInfo.PageId.DailyStatus).ToString());

                    HRUserSetup.PayslipUserSetUp obj = new HRUserSetup.PayslipUserSetUp(mProvider);
                    obj.GetAdminStdSendEmailToHrSettings();
                    if (obj.RestrictGeneralHR == "Y" && obj.RestrictGeneralHRIds != "")
                    {
                        // Commas at both ends are stripped, so ",12,15," becomes "12,15". The
                        // field is only assigned when the restriction is on. Otherwise it keeps
                        // its existing form-level value.
                        RestrictGeneralHRIds = Convert.ToString(obj.RestrictGeneralHRIds ?? "").TrimStart(',').TrimEnd(',');
                    }
                    if (RestrictGeneralHRIds != "")
                    {

                        List<int> lstIDs = RestrictGeneralHRIds.Split(',').Select(x => Convert.ToInt32(x)).ToList();

                        DataTable dtemp = new DataTable();
                        dtemp = ds.Tables[0];
                        // Drops excluded HR users. If every user is excluded, CopyToDataTable
                        // throws and the catch ends the call. After this step ds holds only this
                        // single filtered table.
                        dtemp = dtemp.AsEnumerable().Where(x => !lstIDs.Any(y => y == Convert.ToInt32(x["Emp_Code"]))).CopyToDataTable();
                        ds = new DataSet();
                        ds.Tables.Add(dtemp);
                    }

                    // SetRoleWiseRights, called per HR user below, fills Allow_role_ALL and
                    // Restrict_role_ALL on this shared object, so each user's values are read
                    // right after the call.
                    HRLeave.EmpLogin objRoleBasedLogin = new HRLeave.EmpLogin(mProvider,true);

                    if (ds != null)
                    {

                        if (ds.Tables.Count > 0)
                        {                            

                            for (int t = 0; t < ds.Tables.Count; t++)
                            {
                                // A fresh cache per table, so a message built for one
                                // HR_NoRestrict table is never sent to users of another table.
                                objCollection = new Dictionary<string, string>();

                                
                                if (ds.Tables[t].TableName == "HR_NoRestrict")
                                {
                                    NoRestrictData = true;
                                }
                                else
                                {
                                    NoRestrictData = false;
                                }

                                for (int i = 0; i < ds.Tables[t].Rows.Count; i++)
                                {

                                    strDynamicFilter = string.Empty;

                                    // Row 0 of an HR_NoRestrict table and every row of any other
                                    // table run the query and send. Later rows of an HR_NoRestrict
                                    // table take the else branch and resend the cached message.
                                    if ((NoRestrictData == true && i == 0) || NoRestrictData == false)
                                    {
                                        objRoleBasedLogin.SetRoleWiseRights(Convert.ToInt32(Conversion.Val(ds.Tables[t].Rows[i]["emp_code"])));

                                        // The role condition is added only when both strings are
                                        // non-blank. The result has the form " AND allow AND
                                        // restrict". If either is blank, the empty filter returns
                                        // the unrestricted list.
                                        if (!string.IsNullOrWhiteSpace(objRoleBasedLogin.Allow_role_ALL) && !string.IsNullOrWhiteSpace(objRoleBasedLogin.Restrict_role_ALL))
                                        {
                                            strDynamicFilter = " AND " + objRoleBasedLogin.Allow_role_ALL + " AND " + objRoleBasedLogin.Restrict_role_ALL;
                                        }

                                        strHTMLMessage = string.Empty;
                                        // One query per HR user, or one per HR_NoRestrict table,
                                        // always using the same date window.
                                        dtEmp = objWork.GetPreviousDayABSEmpList(OnDate + " 00:00:00", LastDate + " 23:59:59", 0, IsCalFrom, strDynamicFilter);

                                        // Filter employee list
                                        dt = null;                                        

                                        dv = new DataView(dtEmp);
                                        dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "dt" });

                                        // When the filtered list is empty, nothing is sent or
                                        // cached. In an HR_NoRestrict table the later rows then
                                        // find an empty cache and receive nothing.
                                        if (dv.Count > 0)
                                        {

                                            // Once data is filted
                                            // check for data count
                                            // send mail if count is >0
                                            if (dt != null)
                                            {
                                                // Rename Column
                                                dt.Columns["emp_t_code"].ColumnName = "Emp Code";
                                                dt.Columns["emp_name"].ColumnName = "Emp Name";
                                                dt.Columns["dt"].ColumnName = "Date";

                                                // The body is built once and used both for this send
                                                // and as the cached copy for the table's remaining
                                                // users.
                                                strHTMLMessage = GetEmailTemplate("List of employee(s) marked ABS from " + OnDate + " to " + LastDate, GetDataListEmail(dt, "Absent Employee(s)"), mMailLoginURL);

                                                // Send Email
                                                USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[t].Rows[i]["Email"]), "List of employee(s) marked ABS for " + NoOfDay.ToString() + " days",
                                                    strHTMLMessage);

                                                // The subject is the key and is the same for the
                                                // whole call, so at most one entry is ever cached
                                                // per table.
                                                if (NoRestrictData == true && objCollection.ContainsKey("List of employee(s) marked ABS for " + NoOfDay.ToString() + " days") == false)
                                                {
                                                    objCollection.Add("List of employee(s) marked ABS for " + NoOfDay.ToString() + " days", strHTMLMessage);
                                                }
                                            }
                                        }
                                    } 
                                    else
                                    {

                                        // objCollection is always non-null here because it is
                                        // recreated per table. An empty count means the first row
                                        // produced no absentees.
                                        if (objCollection != null)
                                        {
                                            if (objCollection.Count > 0)
                                            {
                                                foreach (var keyValue in objCollection)
                                                {
                                                    // Each cached subject and body is resent unchanged
                                                    // to this row's Email.
                                                    USendEmail(AdminfromEmail, Convert.ToString(ds.Tables[t].Rows[i]["Email"]), keyValue.Key, keyValue.Value);
                                                }
                                            }
                                        }
                                    }

                                   
                                }

                            }

                            // The cache is dropped once every table has been processed.
                            objCollection = null;
                        }
                    }


                }
                else
                {
                    // The approver path is the same as in the older method: one absent list
                    // without a role filter, split by Apr_Emp_Code.
                    dtEmp = objWork.GetPreviousDayABSEmpList(OnDate + " 00:00:00", LastDate + " 23:59:59", 0, IsCalFrom, "");

                    if (dtEmp != null)
                    {
                        if (dtEmp.Rows.Count > 0)
                        {
                            // Filter employee list
                            dv = new DataView(dtEmp);
                            // Distinct approver and contact rows become recipients. The same
                            // approver with differing contact values gets more than one row and
                            // more than one mail.
                            dtData = dv.ToTable(true, new string[] { "Apr_Emp_Code", "HODemp_t_code", "HODemp_name", "Email", "mob_tel" });

                            if (dtData != null)
                            {
                                for (int i = 0; i < dtData.Rows.Count; i++)
                                {
                                    TmpEmpCode = 0;
                                    TmpEmpCode = Convert.ToInt32(Conversion.Val(dtData.Rows[i]["Apr_Emp_Code"]));

                                    dv.RowFilter = string.Empty;
                                    // The filter is reset and then narrowed to this approver's
                                    // absentees. The numeric TmpEmpCode is inserted without
                                    // quotes.
                                    dv.RowFilter = "Apr_Emp_Code =" + TmpEmpCode;

                                    dt = null;

                                    if (dv.Count > 0)
                                    {
                                        dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "dt" });

                                        if (dt != null)
                                        {
                                            // Rename Column
                                            dt.Columns["emp_t_code"].ColumnName = "Emp Code";
                                            dt.Columns["emp_name"].ColumnName = "Emp Name";
                                            dt.Columns["dt"].ColumnName = "Date";

                                            // Send Email
                                            USendEmail(AdminfromEmail, Convert.ToString(dtData.Rows[i]["Email"]), "List of employee(s) marked ABS for " + NoOfDay.ToString() + " days",
                                                GetEmailTemplate("List of employee(s) marked ABS from " + OnDate + " to " + LastDate, GetDataListEmail(dt, "Absent Employee(s)"), mMailLoginURL));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {

                // cc is reset on every exit path, so later mail built on the form does not inherit
                // the display flags set at the start.
                cc = new ccFilter();

            }
        }


        /// <summary>
        /// Sends reminders about approved leave, OD and travel falling on a date NoOfDay days
        /// ahead. For each category that has rows, HR users get the whole category list when
        /// HREnabled is true. Then each approver gets only their own rows. Formatting is delegated
        /// to R9EmailTemplate. Exceptions are swallowed.
        /// </summary>
        private void SendR9ReminderEmail(string mProvider, int NoOfDay,bool HREnabled,string MailUrl,string AdminFromEmail)
        {
            try
            {
                DataTable dtEmp = null,dt=null, dtLeave = null, dtOD = null,dtTravel = null, dtData = null;
                DataView dv = null; int TmpEmpCode = 0;
                
                string AppDate,Emailto = "",EmpName="",EmpCode="",Subject="";

                // The offset is added here, unlike the absence senders, which subtract it. NoOfDay
                // 1 targets tomorrow. The formatted string is parsed back by Convert.ToDateTime,
                // so the current culture must be able to read this format.
                AppDate = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(NoOfDay), (int)GlobalFunctions.DateFormat.MM_DD_YYYY);

                HRLeave.EmpLeaveApp objLeave = new HRLeave.EmpLeaveApp(mProvider);
                RenlaFen.TravelRequest objTravel = new RenlaFen.TravelRequest(mProvider);

                // These builders are passed as out arguments and replaced by R9EmailTemplate on
                // each call. The initial instances are not read here.
                System.Text.StringBuilder sbBody = new System.Text.StringBuilder();
                System.Text.StringBuilder sbHeader = new System.Text.StringBuilder();

                // Leave and OD come from the same query, distinguished by the type argument.
                // Travel comes from a separate travel request query.
                dtLeave = objLeave.GetApprovedLeaveODDetailsForEmail(Convert.ToDateTime(AppDate), "Leave");
                dtOD = objLeave.GetApprovedLeaveODDetailsForEmail(Convert.ToDateTime(AppDate), "OD");

                dtTravel = objTravel.GetApprovedTravelDetailsForEmail(Convert.ToDateTime(AppDate));


                // Leave
                if (dtLeave != null)
                {
                   if (dtLeave.Rows.Count > 0)
                    {

                        if (HREnabled==true)
                        {
                            // Get HR's List
                            BridaFen.EmpInfo objHREss = new BridaFen.EmpInfo(mProvider);
                            // HR recipients for leave and OD are fetched with the id list "3,5".
                            // Travel below passes "3,17".
                            dtEmp = objHREss.HRMultiEmpList_Utility("3,5");

                            if (dtEmp != null)
                            {
                                if (dtEmp.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dtEmp.Rows.Count; i++)
                                    {
                                        // Filter employee list
                                        dt = null;
                                        // No RowFilter is applied, so each HR recipient receives
                                        // every approved leave row for the date.
                                        dv = new DataView(dtLeave);

                                        EmpName = Convert.ToString(dtEmp.Rows[i]["emp_name"]);
                                        EmpCode = Convert.ToString(dtEmp.Rows[i]["emp_t_code"]);
                                        Emailto = Convert.ToString(dtEmp.Rows[i]["email"]);
                                        
                                        // Distinct over the seven listed columns, so rows that
                                        // repeat those values show once.
                                        dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "fromdate", "todate", "appday", "UserAppType","Remarks" });

                                        if (dv.Count > 0)
                                        {
                                            // Check if dt is not empty sen email
                                            if (dt != null)
                                            {
                                                // R9EmailTemplate receives the recipient table with
                                                // index i and this recipient's details, together
                                                // with the filtered rows, the category tag, the link
                                                // URL, the date and the sender address.
                                                R9EmailTemplate(dtEmp, dt, out Subject, Emailto, EmpCode, EmpName, out sbHeader, out sbBody, i, "LEAVE", MailUrl, AppDate, AdminFromEmail);

                                            }
                                        }

                                    }
                                }

                            }
                        }


                        // Filter employee list
                        dv = new DataView(dtLeave);
                        // Recipient rows are distinct on approver, contact and fromdate. An
                        // approver with leave rows on different from dates appears once per date,
                        // and each such row filters by Apr_Emp_Code alone.
                        dtData = dv.ToTable(true, new string[] { "Apr_Emp_Code", "HODemp_t_code", "HODemp_name", "Email", "fromdate" });

                        if (dtData != null)
                        {

                            for (int i = 0; i < dtData.Rows.Count; i++)
                            {
                                TmpEmpCode = 0;
                                // Conversion.Val turns a non-numeric approver code into 0, which
                                // then filters for code 0.
                                TmpEmpCode = Convert.ToInt32(Conversion.Val(dtData.Rows[i]["Apr_Emp_Code"]));

                                dv.RowFilter = string.Empty;
                                dv.RowFilter = "Apr_Emp_Code =" + TmpEmpCode;

                                dt = null;
                                
                                  // Recipient details are taken before the count check. They are
                                  // passed on only when this approver has matching rows.
                                  Emailto = Convert.ToString(dtData.Rows[i]["Email"]);
                                    EmpName = Convert.ToString(dtData.Rows[i]["HODemp_name"]);
                                    EmpCode = Convert.ToString(dtData.Rows[i]["HODemp_t_code"]);
                                

                                if (dv.Count > 0)
                                {
                                    dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "fromdate", "todate", "appday", "UserAppType", "Remarks" });
                                  
                                    if (dt != null)
                                    {
                                        // dtData and index i are passed in place of the HR table,
                                        // so R9EmailTemplate reads this approver's row.
                                        R9EmailTemplate(dtData, dt, out Subject, Emailto, EmpCode, EmpName, out sbHeader, out sbBody, i, "LEAVE", MailUrl, AppDate, AdminFromEmail);
                                    }
                                }
                            }
                        }

                    }
                }

                // OD
                if (dtOD != null)
                {
                    // The OD section mirrors the leave section: HR recipients get every row, and
                    // then each approver gets their own rows, tagged "OD".
                    if (dtOD.Rows.Count > 0)
                    {
                        if (HREnabled == true)
                        {
                            // Get HR's List
                            BridaFen.EmpInfo objHREss = new BridaFen.EmpInfo(mProvider);
                            dtEmp = objHREss.HRMultiEmpList_Utility("3,5");

                            if (dtEmp != null)
                            {
                                if (dtEmp.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dtEmp.Rows.Count; i++)
                                    {
                                        // Filter employee list
                                        dt = null;
                                        dv = new DataView(dtOD);

                                        EmpName = Convert.ToString(dtEmp.Rows[i]["emp_name"]);
                                        EmpCode = Convert.ToString(dtEmp.Rows[i]["emp_t_code"]);
                                        Emailto = Convert.ToString(dtEmp.Rows[i]["email"]);

                                        dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "fromdate", "todate", "appday", "UserAppType", "Remarks" });

                                        if (dv.Count > 0)
                                        {
                                            // Check if dt is not empty sen email
                                            if (dt != null)
                                            {
                                                R9EmailTemplate(dtEmp, dt, out Subject, Emailto, EmpCode, EmpName, out sbHeader, out sbBody, i, "OD", MailUrl, AppDate, AdminFromEmail);

                                            }
                                        }

                                    }
                                }

                            }
                        }


                        // Filter employee list
                        dv = new DataView(dtOD);
                        // As with leave, approvers are listed once per distinct fromdate, and each
                        // listing receives all OD rows carrying that Apr_Emp_Code.
                        dtData = dv.ToTable(true, new string[] { "Apr_Emp_Code", "HODemp_t_code", "HODemp_name", "Email", "fromdate" });

                        if (dtData != null)
                        {

                            for (int i = 0; i < dtData.Rows.Count; i++)
                            {
                                TmpEmpCode = 0;
                                TmpEmpCode = Convert.ToInt32(Conversion.Val(dtData.Rows[i]["Apr_Emp_Code"]));

                                dv.RowFilter = string.Empty;
                                dv.RowFilter = "Apr_Emp_Code =" + TmpEmpCode;

                                dt = null;

                                Emailto = Convert.ToString(dtData.Rows[i]["Email"]);
                                EmpName = Convert.ToString(dtData.Rows[i]["HODemp_name"]);
                                EmpCode = Convert.ToString(dtData.Rows[i]["HODemp_t_code"]);



                                if (dv.Count > 0)
                                {
                                    dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "fromdate", "todate", "appday", "UserAppType", "Remarks" });

                                    if (dt != null)
                                    {
                                        R9EmailTemplate(dtData, dt, out Subject, Emailto, EmpCode, EmpName, out sbHeader, out sbBody, i, "OD", MailUrl, AppDate, AdminFromEmail);
                                    }
                                }
                            }
                        }

                    }
                }


                // Travel
                if (dtTravel != null)
                {
                    // The travel section follows the same two passes. Its columns show FromCity
                    // and ToCity instead of appday and UserAppType.
                    if (dtTravel.Rows.Count > 0)
                    {
                        if (HREnabled == true)
                        {
                            // Get HR's List
                            BridaFen.EmpInfo objHREss = new BridaFen.EmpInfo(mProvider);
                            dtEmp = objHREss.HRMultiEmpList_Utility("3,17");

                            if (dtEmp != null)
                            {
                                if (dtEmp.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dtEmp.Rows.Count; i++)
                                    {
                                        // Filter employee list
                                        dt = null;
                                        dv = new DataView(dtTravel);

                                        EmpName = Convert.ToString(dtEmp.Rows[i]["emp_name"]);
                                        EmpCode = Convert.ToString(dtEmp.Rows[i]["emp_t_code"]);
                                        Emailto = Convert.ToString(dtEmp.Rows[i]["email"]);

                                        // No RowFilter is applied, so each HR recipient from the
                                        // "3,17" list receives every approved travel row for the
                                        // date.
                                        dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "fromdate", "todate", "FromCity", "ToCity", "Remarks" });

                                        if (dv.Count > 0)
                                        {
                                            // Check if dt is not empty sen email
                                            if (dt != null)
                                            {
                                                R9EmailTemplate(dtEmp, dt, out Subject, Emailto, EmpCode, EmpName, out sbHeader, out sbBody, i, "TRAVEL", MailUrl, AppDate, AdminFromEmail);

                                            }
                                        }

                                    }
                                }

                            }
                        }


                        // Filter employee list
                        dv = new DataView(dtTravel);
                        // Approver rows are distinct on approver, contact and fromdate, matching
                        // the leave and OD sections.
                        dtData = dv.ToTable(true, new string[] { "Apr_Emp_Code", "HODemp_t_code", "HODemp_name", "Email", "fromdate" });

                        if (dtData != null)
                        {

                            for (int i = 0; i < dtData.Rows.Count; i++)
                            {
                                TmpEmpCode = 0;
                                TmpEmpCode = Convert.ToInt32(Conversion.Val(dtData.Rows[i]["Apr_Emp_Code"]));

                                dv.RowFilter = string.Empty;
                                dv.RowFilter = "Apr_Emp_Code =" + TmpEmpCode;

                                dt = null;

                                Emailto = Convert.ToString(dtData.Rows[i]["Email"]);
                                EmpName = Convert.ToString(dtData.Rows[i]["HODemp_name"]);
                                EmpCode = Convert.ToString(dtData.Rows[i]["HODemp_t_code"]);



                                if (dv.Count > 0)
                                {
                                    dt = dv.ToTable(true, new string[] { "emp_t_code", "emp_name", "fromdate", "todate", "FromCity", "ToCity", "Remarks" });

                                    if (dt != null)
                                    {
                                        // Called with the "TRAVEL" tag, so the travel column set
                                        // reaches R9EmailTemplate for this approver.
                                        R9EmailTemplate(dtData, dt, out Subject, Emailto, EmpCode, EmpName, out sbHeader, out sbBody, i, "TRAVEL", MailUrl, AppDate, AdminFromEmail);
                                    }
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception)
            {

            }
        }

    }
}
