/*
 * Builds HTML alert emails from workflow, attendance and leave data and sends them through
 * USendEmail, with AdminfromEmail as the sender. Each sender method loads a DataTable through
 * WorkFlowRules or HRLeave.EmpLeaveApp and splits the rows per recipient (employee, approver or
 * HOD). It turns each group into HTML tables with GetDataListEmail, wraps the result in
 * GetEmailTemplate and sends one mail per recipient. The methods share form fields:
 * sbEmailContent, objWork, cc, dtccData and mtempdate. The cc flags decide which extra columns
 * GetDataListEmail inserts. Every sender wraps its whole body in one try with an empty catch, so
 * an exception ends that run for all remaining recipients without reporting anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;
using SpineCommon;
using WebConnection;
using System.Net.Mail;
using System.Net.Configuration;
using HRUserSetup;
using SpineWorkFlow;
using System.Net.Mime;
using System.Xml.Serialization;

namespace TelneVia
{
    public partial class Form1 : Form
    {
        #region "Email Module"

        /// <summary>
        /// Send Application Modification Details To Employee through email
        /// </summary>
        /// <param name="mProvider"></param>
        /// <param name="mMailLoginURL"></param>
        private void SendAppMovementEmailToEmp(string mProvider, string mMailLoginURL)
        {
            // The single try covers the whole loop, so an exception for one employee (for example
            // a column type that does not match the Field<T> call) stops the mails for every
            // employee after it.
            try
            {
                DataTable dt = null;
                DataTable dtsend = null;
                DataTable dtDetails = null;
                DataView dvempdetails = null;

                // sbEmailContent is a form field, also used by SendPendingAppsEmailToHOD. It is
                // recreated here and cleared for each employee so that one mail holds only that
                // employee's sections.
                sbEmailContent = new StringBuilder();

                List<int> emp_unique_code = null;
                List<decimal> emp_unique_codeDecimal = null;
                List<long> emp_unique_codeLong = null;
                List<string> Emp_wModuleName = null;
                // objWork is a shared field, rebuilt with the given provider on each call, so the
                // query below runs against mProvider.
                objWork = new WorkFlowRules(mProvider);
                dt = objWork.GetAppsMovementForEmpEmail();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The CLR type of emp_code depends on SpineGlobal.GDatabaseType: decimal
                        // for 3, int for 2 and long for 4. For any other value emp_unique_code
                        // stays null and no mail is sent.
                        if (SpineGlobal.GDatabaseType == 3)
                        {
                            // Distinct runs on the raw decimal values before the Int32 conversion,
                            // so each employee code yields one pass of the outer loop.
                            emp_unique_codeDecimal = dt.AsEnumerable().Select(x => x.Field<decimal>("emp_code")).Distinct().ToList();
                            emp_unique_code = emp_unique_codeDecimal.Select(x => Convert.ToInt32(x)).ToList();

                        }
                        else if (SpineGlobal.GDatabaseType == 2)
                        {
                            emp_unique_code = dt.AsEnumerable().Select(x => x.Field<int>("emp_code")).Distinct().ToList();
                        }
                        else if (SpineGlobal.GDatabaseType ==4)
                        {
                            emp_unique_codeLong = dt.AsEnumerable().Select(x => x.Field<long>("emp_code")).Distinct().ToList();
                            // Convert.ToInt32 on a long throws OverflowException above
                            // Int32.MaxValue, which the outer catch swallows and which ends the
                            // run.
                            emp_unique_code = emp_unique_codeLong.Select(x => Convert.ToInt32(x)).ToList();
                        }
                        if (emp_unique_code != null)
                        {
                            for (int i1 = 0; i1 < emp_unique_code.Count; i1++)
                            {
                                // The buffer must be cleared at the start of each employee;
                                // otherwise one employee's sections would also go into the next
                                // employee's mail.
                                sbEmailContent.Clear();
                                dtsend = null;
                                // The integer code is written directly into a DataTable.Select
                                // expression. Every code came from dt, so the select matches at
                                // least one row and CopyToDataTable has rows to copy.
                                dtsend = dt.Select("emp_code=" + emp_unique_code[i1]).CopyToDataTable();

                                if (dtsend != null)
                                {
                                    Emp_wModuleName = null;
                                    // Each distinct WorkModule_Name for this employee becomes one
                                    // titled HTML section in the same mail.
                                    Emp_wModuleName = dtsend.AsEnumerable().Select(y => y.Field<string>("WorkModule_Name")).Distinct().ToList();
                                    if (Emp_wModuleName != null)
                                    {
                                        dvempdetails = null;
                                        // A single DataView over this employee's rows is reused
                                        // for every module by changing its RowFilter, instead of
                                        // copying the table once per module.
                                        dvempdetails = new DataView(dtsend);
                                        if (dvempdetails != null)
                                        {
                                            for (int i2 = 0; i2 < Emp_wModuleName.Count; i2++)
                                            {

                                                dvempdetails.RowFilter = string.Empty;
                                                // The filter now keeps only this employee's rows for
                                                // the current module. The view keeps this filter
                                                // after the loop, and the recipient lookup below
                                                // relies on that.
                                                dvempdetails.RowFilter = "WorkModule_Name='" + Emp_wModuleName[i2] + "'";
                                                dtDetails = null;
                                                if (dvempdetails.Count > 0)
                                                {
                                                    // ToTable(false, ...) copies only these columns, in
                                                    // this order, and keeps duplicate rows.
                                                    // WorkModule_Name is copied so that its cells can be
                                                    // overwritten with the status text.
                                                    dtDetails = dvempdetails.ToTable(false, "w_Stage", "Approver_T_Code", "approver_Name", "App_Date",
                                                                                    "Viewed_Flag", "WorkLogDate", "WorkLogTime", "Action_ID", "WorkModule_Name", "Feedback_Apr");
                                                    if (dtDetails != null)
                                                    {
                                                        for (int i3 = 0; i3 < dtDetails.Rows.Count; i3++)
                                                        {
                                                            // Action_ID becomes the text of the Action column: 0
                                                            // In process, 2 Approved, 3 Rejected, 4 Lapsed. Any
                                                            // other value leaves the module name in the cell.
                                                            if (Convert.ToString(dtDetails.Rows[i3]["Action_ID"]) == "0")
                                                            {
                                                                dtDetails.Rows[i3]["WorkModule_Name"] = "In process";
                                                            }
                                                            else if (Convert.ToString(dtDetails.Rows[i3]["Action_ID"]) == "2")
                                                            {
                                                                dtDetails.Rows[i3]["WorkModule_Name"] = "Approved";
                                                            }
                                                            else if (Convert.ToString(dtDetails.Rows[i3]["Action_ID"]) == "3")
                                                            {
                                                                dtDetails.Rows[i3]["WorkModule_Name"] = "Rejected";
                                                            }
                                                            else if (Convert.ToString(dtDetails.Rows[i3]["Action_ID"]) == "4")
                                                            {
                                                                dtDetails.Rows[i3]["WorkModule_Name"] = "Lapsed";
                                                            }
                                                            // The approver feedback is HTML-encoded here because
                                                            // GetDataListEmail writes the Remark column without
                                                            // encoding. As a result the line break and bold tags
                                                            // added below render as markup, while the approver's
                                                            // own text appears literally.
                                                            dtDetails.Rows[i3]["Feedback_Apr"] = System.Net.WebUtility.HtmlEncode(Convert.ToString(dtDetails.Rows[i3]["Feedback_Apr"]));
                                                            // Rows with Viewed_Flag "Y" get a "Viewed on" suffix
                                                            // built from WorkLogDate and WorkLogTime. A remark
                                                            // "ok" becomes "ok</br><b>Viewed on</b> : date
                                                            // time". An empty remark gets the suffix with no
                                                            // leading break.
                                                            if (Convert.ToString(dtDetails.Rows[i3]["Viewed_Flag"]) == "Y")
                                                            {
                                                                if (Convert.ToString(dtDetails.Rows[i3]["Feedback_Apr"]).Trim() != "")
                                                                {
                                                                    dtDetails.Rows[i3]["Feedback_Apr"] = dtDetails.Rows[i3]["Feedback_Apr"] + "</br>";
                                                                }
                                                                dtDetails.Rows[i3]["Feedback_Apr"] = dtDetails.Rows[i3]["Feedback_Apr"] +
                                                                    "<b>Viewed on</b> : " + GlobalFunctions.FormatDate(Convert.ToString(dtDetails.Rows[i3]["WorkLogDate"]), 6) + " " +
                                                                    GlobalFunctions.FormatDate(Convert.ToString(dtDetails.Rows[i3]["WorkLogTime"]), 106);
                                                            }
                                                        }
                                                        // GetDataListEmail prints column names directly as
                                                        // header cells, so the renames here set the visible
                                                        // headings of the mail table.
                                                        dtDetails.Columns["w_Stage"].ColumnName = "Stage";
                                                        dtDetails.Columns["Approver_T_Code"].ColumnName = "Manager Code";
                                                        dtDetails.Columns["approver_Name"].ColumnName = "Manager Name";
                                                        dtDetails.Columns["App_Date"].ColumnName = "Request Date";
                                                        dtDetails.Columns["WorkModule_Name"].ColumnName = "Action";
                                                        dtDetails.Columns["Feedback_Apr"].ColumnName = "Remark";
                                                        // The helper columns are removed only after the row
                                                        // loop because that loop still reads them. Removing
                                                        // them earlier would make the loop throw.
                                                        dtDetails.Columns.Remove("Viewed_Flag");
                                                        dtDetails.Columns.Remove("WorkLogDate");
                                                        dtDetails.Columns.Remove("WorkLogTime");
                                                        dtDetails.Columns.Remove("Action_ID");
                                                        // cc is not set in this method, so the SrNo,
                                                        // Department and Branch columns added by
                                                        // GetDataListEmail depend on whatever state cc and
                                                        // dtccData currently have.
                                                        sbEmailContent.Append(GetDataListEmail(dtDetails, Emp_wModuleName[i2]));
                                                    }
                                                }
                                            }
                                            // A mail is sent only if at least one module produced
                                            // a table. The address is read from the first row of
                                            // the view, which is still filtered to the last
                                            // module. All of the view's rows belong to this one
                                            // employee.
                                            if (sbEmailContent.Length > 0)
                                            {
                                                USendEmail(AdminfromEmail,
                                                    Convert.ToString(dvempdetails[0]["Email"]), "Application Status/WF level Movement",
                                                    GetEmailTemplate("Application Status/WF level Movement", sbEmailContent.ToString(), mMailLoginURL));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Send Application Pending Details To HOD through email
        /// </summary>
        /// <param name="mProvider"></param>
        /// <param name="mMailLoginURL"></param>
        private void SendPendingAppsEmailToHOD(string mProvider, string mMailLoginURL)
        {
            // This method has the same structure as SendAppMovementEmailToEmp but groups the
            // pending applications by Approver_Code, so each approver receives one mail listing
            // the requests waiting for them.
            try
            {
                DataTable dt = null;
                DataTable dtsend = null;
                DataTable dtDetails = null;
                DataView dvempdetails = null;

                sbEmailContent = new StringBuilder();

                List<int> emp_unique_code = null;
                List<decimal> emp_unique_codeDecimal = null;
                List<long> emp_unique_codeLong = null;
                List<string> Emp_wModuleName = null;
                objWork = new WorkFlowRules(mProvider);

                // Turning on the serial-number and department columns makes GetDataListEmail
                // insert SrNo at position 0 and Department at position 3. If dtccData is null,
                // GetDataListEmail turns these flags off again. The finally block resets cc.
                cc = new ccFilter()
                {
                    IsDisplaySN = true,
                    IsDisplayDepartment = true
                };

                // The empty string is passed as the query argument, and the result holds one row
                // per pending request together with its approver.
                dt = objWork.GetPendingAppsForHODEmail("");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // As in the employee mail, the database type picks decimal, int or long
                        // for Approver_Code before the conversion to Int32. Any other type sends
                        // nothing.
                        if (SpineGlobal.GDatabaseType == 3)
                        {
                            emp_unique_codeDecimal = dt.AsEnumerable().Select(x => x.Field<decimal>("Approver_Code")).Distinct().ToList();
                            emp_unique_code = emp_unique_codeDecimal.Select(x => Convert.ToInt32(x)).ToList();
                        }
                        else if (SpineGlobal.GDatabaseType == 2)
                        {
                            emp_unique_code = dt.AsEnumerable().Select(x => x.Field<int>("Approver_Code")).Distinct().ToList();
                        }
                        else if (SpineGlobal.GDatabaseType == 4)
                        {
                            emp_unique_codeLong = dt.AsEnumerable().Select(x => x.Field<long>("Approver_Code")).Distinct().ToList();
                            emp_unique_code = emp_unique_codeLong.Select(x => Convert.ToInt32(x)).ToList();
                        }
                        if (emp_unique_code != null)
                        {
                            for (int i1 = 0; i1 < emp_unique_code.Count; i1++)
                            {
                                // The buffer is cleared for each approver so that one approver's
                                // sections never reach the next approver's mail.
                                sbEmailContent.Clear();
                                dtsend = null;

                                // This copies every pending row for the current approver. The view
                                // below then narrows these rows module by module.
                                dtsend = dt.Select("Approver_Code=" + emp_unique_code[i1]).CopyToDataTable();
                                if (dtsend != null)
                                {
                                    Emp_wModuleName = null;
                                    Emp_wModuleName = dtsend.AsEnumerable().Select(y => y.Field<string>("WorkModule_Name")).Distinct().ToList();
                                    if (Emp_wModuleName != null)
                                    {
                                        dvempdetails = null;
                                        dvempdetails = new DataView(dtsend);
                                        if (dvempdetails != null)
                                        {
                                            for (int i2 = 0; i2 < Emp_wModuleName.Count; i2++)
                                            {

                                                dvempdetails.RowFilter = string.Empty;
                                                dvempdetails.RowFilter = "WorkModule_Name='" + Emp_wModuleName[i2] + "'";
                                                dtDetails = null;
                                                if (dvempdetails.Count > 0)
                                                {
                                                    // The match is trimmed and case-insensitive.
                                                    // Attendance sections have no received date and
                                                    // label the request date "For Date Time". With cc
                                                    // set above they render as SrNo, Employee Code,
                                                    // Employee Name, Department, For Date Time.
                                                    if (Emp_wModuleName[i2].Trim().ToLower() == "attendance")
                                                    {
                                                        dtDetails = dvempdetails.ToTable(false, "Emp_T_Code", "Emp_Name", "RequestMadeDate");
                                                        dtDetails.Columns["Emp_T_Code"].ColumnName = "Employee Code";
                                                        dtDetails.Columns["Emp_Name"].ColumnName = "Employee Name";
                                                        dtDetails.Columns["RequestMadeDate"].ColumnName = "For Date Time";
                                                    }
                                                    else
                                                    {
                                                        // Other modules also show RequestPassOnDate as
                                                        // "Received Date". The "Employee Code" heading is
                                                        // what GetDataListEmail looks up to find the
                                                        // Department.
                                                        dtDetails = dvempdetails.ToTable(false, "Emp_T_Code", "Emp_Name", "RequestMadeDate", "RequestPassOnDate");
                                                        dtDetails.Columns["Emp_T_Code"].ColumnName = "Employee Code";
                                                        dtDetails.Columns["Emp_Name"].ColumnName = "Employee Name";
                                                        dtDetails.Columns["RequestMadeDate"].ColumnName = "Request Date";
                                                        dtDetails.Columns["RequestPassOnDate"].ColumnName = "Received Date";
                                                    }
                                                    sbEmailContent.Append(GetDataListEmail(dtDetails, Emp_wModuleName[i2]));
                                                }
                                            }
                                            // A mail goes out only if some module produced rows.
                                            // The recipient address comes from the first row of
                                            // the view, which is filtered to the last module
                                            // processed.
                                            if (sbEmailContent.Length > 0)
                                            {
                                                USendEmail(AdminfromEmail,
                                                    Convert.ToString(dvempdetails[0]["Email"]), "Pending List of Application to be Approved",
                                                    GetEmailTemplate("Pending List of Application to be Approved", sbEmailContent.ToString(), mMailLoginURL));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                // cc is reset in finally, even after an exception, so the flags set for this mail
                // do not carry over into later calls of GetDataListEmail.
                cc = new ccFilter();
            }

        }

        /// <summary>
        /// Send Employee List Yesterday ABS To HOD through email
        /// </summary>
        /// <param name="mProvider"></param>
        /// <param name="mMailLoginURL"></param>
        private void SendYesterdayABSEmailToHOD(string mProvider, string mMailLoginURL)
        {
            // This method mails each HOD the employees marked absent on the previous calendar day,
            // one mail per distinct HOD row.
            try
            {
                DataTable dt = null;
                DataTable dtsend = null;
                DataTable dtDetails = null;
                DataView dvempdetails = null;
                int EmpCode = 0;
                string yesterday, strFormattedDate;

                // The query bounds use GlobalFunctions.FormatDate format 6, while the mail heading
                // uses a separate dd-MMM-yyyy string for the same day, taken from the local clock.
                yesterday = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), 6);

                strFormattedDate = DateTime.Now.Date.AddDays(-1).ToString("dd-MMM-yyyy");

                objWork = new WorkFlowRules(mProvider);
                // The window covers the whole previous day, from 00:00:00 to 23:59:59.
                dt = objWork.GetYesterDayABSEmpList(yesterday + " 00:00:00", yesterday + " 23:59:59");

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        dvempdetails = new DataView(dt);
                        // ToTable(true, ...) returns distinct rows over the approver code and
                        // contact columns. If one Apr_Emp_Code appears with two different emails
                        // or phone numbers, it yields two rows and so two mails.
                        dtsend = dvempdetails.ToTable(true, "Apr_Emp_Code", "HODemp_t_code", "HODemp_name", "Email", "mob_tel");
                        if (dtsend != null)
                        {
                            for (int i = 0; i < dtsend.Rows.Count; i++)
                            {
                                EmpCode = 0;
                                // Conversion.Val reads the leading number of the text and gives 0
                                // for text that is not numeric. The result is rounded to Int32 and
                                // used in the row filter.
                                EmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtsend.Rows[i]["Apr_Emp_Code"])));
                                dvempdetails.RowFilter = string.Empty;
                                // The shared view is narrowed to this HOD's absent employees. It
                                // is reset to an empty filter first, on every pass.
                                dvempdetails.RowFilter = "Apr_Emp_Code =" + EmpCode;
                                dtDetails = null;
                                if (dvempdetails.Count > 0)
                                {
                                    // Distinct rows over these five columns collapse duplicate
                                    // records for the same employee and absence type.
                                    dtDetails = dvempdetails.ToTable(true, "emp_t_code", "emp_name", "DAType1", "DAType2", "Portion");
                                    if (dtDetails != null)
                                    {
                                        for (int i1 = 0; i1 < dtDetails.Rows.Count; i1++)
                                        {
                                            // A Portion of exactly 0.5 is labelled a half day:
                                            // "First Half" when DAType1 is "ABS", "Second Half"
                                            // for any other DAType1. Any other Portion, including
                                            // 1 or a blank read as 0 by Val, gives "Full Day".
                                            if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtDetails.Rows[i1]["Portion"])) == 0.5)
                                            {
                                                if (Convert.ToString(dtDetails.Rows[i1]["DAType1"]) == "ABS")
                                                {
                                                    dtDetails.Rows[i1]["DAType1"] = "First Half";
                                                }
                                                else
                                                {
                                                    dtDetails.Rows[i1]["DAType1"] = "Second Half";
                                                }
                                            }
                                            else
                                            {
                                                dtDetails.Rows[i1]["DAType1"] = "Full Day";
                                            }
                                        }
                                        // DAType2 and Portion are dropped only after they have
                                        // been used for the labels, and DAType1 is renamed "For"
                                        // to hold the result.
                                        dtDetails.Columns.Remove("DAType2");
                                        dtDetails.Columns.Remove("Portion");

                                        dtDetails.Columns["emp_t_code"].ColumnName = "Emp Code";
                                        dtDetails.Columns["emp_name"].ColumnName = "Emp Name";
                                        dtDetails.Columns["DAType1"].ColumnName = "For";
                                        // The subject stays fixed while the body title carries the
                                        // formatted date. The table comes from GetDataListEmail,
                                        // so its extra columns follow the current cc state.
                                        USendEmail(AdminfromEmail,
                                                     Convert.ToString(dtsend.Rows[i]["Email"]),
                                                     "List of employee(s) marked ABS yesterday",
                                                     GetEmailTemplate("List of employee(s) marked ABS on date : " + strFormattedDate,
                                                                      GetDataListEmail(dtDetails, "Absent Employee"), mMailLoginURL));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Send Employee List Previous ABS To HOD through email
        /// </summary>
        /// <param name="mProvider"></param>
        /// <param name="mMailLoginURL"></param>
        private void SendPreviousABSEmailToHOD(string mProvider, string mMailLoginURL, int NoOfDay)
        {
            // This method mails each HOD the employees absent on consecutive days over the last
            // NoOfDay days, grouped the same way as SendYesterdayABSEmailToHOD.
            try
            {
                DataTable dt = null;
                DataTable dtsend = null;
                DataTable dtDetails = null;
                DataView dvempdetails = null;
                int EmpCode = 0;
                string yesterday, PreviousDay, strFormattedDate;

                yesterday = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-1), 6);

                // With NoOfDay = 3 and today D, the window runs from D-3 00:00:00 to D-1 23:59:00,
                // which is three calendar days ending yesterday. The upper bound stops at
                // 23:59:00, not 23:59:59.
                PreviousDay = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-NoOfDay), 6);

                strFormattedDate = DateTime.Now.Date.AddDays(-1).ToString("dd-MMM-yyyy");
                objWork = new WorkFlowRules(mProvider);
                // NoOfDay and the true flag are also passed to the query, which returns the rows
                // for these employees.
                dt = objWork.GetPreviousDayABSEmpList(PreviousDay + " 00:00:00", yesterday + " 23:59:00", NoOfDay, true);

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        dvempdetails = new DataView(dt);
                        // There is one row per distinct combination of HOD code and contact
                        // columns, and each row produces its own mail.
                        dtsend = dvempdetails.ToTable(true, "Apr_Emp_Code", "HODemp_t_code", "HODemp_name", "Email", "mob_tel");
                        if (dtsend != null)
                        {
                            for (int i = 0; i < dtsend.Rows.Count; i++)
                            {
                                EmpCode = 0;
                                // Val gives 0 for a code that is not numeric. The code is then
                                // rounded to Int32 and placed in the filter expression below.
                                EmpCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtsend.Rows[i]["Apr_Emp_Code"])));
                                dvempdetails.RowFilter = string.Empty;
                                dvempdetails.RowFilter = "Apr_Emp_Code =" + EmpCode;
                                dtDetails = null;
                                if (dvempdetails.Count > 0)
                                {
                                    // Only the code and name are kept, with distinct rows, so an
                                    // employee who has one row per absent day appears once in the
                                    // list.
                                    dtDetails = dvempdetails.ToTable(true, "emp_t_code", "emp_name");
                                    if (dtDetails != null)
                                    {
                                        dtDetails.Columns["emp_t_code"].ColumnName = "Emp Code";
                                        dtDetails.Columns["emp_name"].ColumnName = "Emp Name";
                                        // The subject names NoOfDay, and the body title shows the
                                        // start and end of the window in the query's own date
                                        // format.
                                        USendEmail(AdminfromEmail,
                                                     Convert.ToString(dtsend.Rows[i]["Email"]),
                                                     "List of employee(s) marked consecutive ABS for " + NoOfDay + " days",
                                                     GetEmailTemplate("List of employee(s) marked ABS consecutive from " + PreviousDay + " to " + yesterday,
                                                                      GetDataListEmail(dtDetails, "Absent Employee(s)"), mMailLoginURL));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

        }



        /// <summary>
        /// Send COPlus Expiry Mail To Employee through email
        /// </summary>
        /// <param name="mProvider"></param>
        /// <param name="mMailLoginURL"></param>
        private void SendCOplusExpiryMailToEmp(string mProvider, string mMailLoginURL, int intCOExpiryDays = 7)
        {
            // This method warns employees whose CO+ credit expires in intCOExpiryDays days, by
            // finding the credits earned on one earlier day and checking that each one is still
            // available.
            try
            {
                PayslipUserSetUp objSetup = null;
                HRLeave.EmpLeaveApp objLeave = null;
                DataTable dt = null;
                string stragaindate = string.Empty;
                DateTime dteAgainDate;
                int ExpiryDays = 0;

                objSetup = new PayslipUserSetUp(mProvider);
                // COAdjDays is read from objSetup after WebUserSetup has run on the same object.
                objSetup.WebUserSetup();

                // ExpiryDays is COAdjDays minus the warning lead time. With COAdjDays 30 and the
                // default 7, it is 23, so credits dated 23 days ago are the ones expiring in 7
                // days. A value of 0 or less, including text that Val cannot read, sends nothing.
                ExpiryDays = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objSetup.COAdjDays)) - intCOExpiryDays);
                if (ExpiryDays > 0)
                {
                    // The search covers a single calendar day, ExpiryDays before today, from
                    // 00:00:00 to 23:59:59.
                    stragaindate = GlobalFunctions.FormatDate(DateTime.Now.Date.AddDays(-ExpiryDays), 6);
                    objLeave = new HRLeave.EmpLeaveApp(mProvider);
                    dt = objLeave.GetCOPlusExpiringEmp(stragaindate + " 00:00:00", stragaindate + " 23:59:59");
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dteAgainDate = Convert.ToDateTime(dt.Rows[i]["From_Date"]);
                            // Each row is mailed only if CheckCOPlusAvailability returns true for
                            // its From_Date and employee code. Convert.ToInt32 accepts an int,
                            // long or decimal emp_code as long as it fits.
                            if (objLeave.CheckCOPlusAvailability(dteAgainDate, Convert.ToInt32(dt.Rows[i]["emp_code"])))
                            {
                                // The subject and body both show the credit date and the lead
                                // time, and the body is wrapped in GetEmailTemplate with the login
                                // link.
                                USendEmail(AdminfromEmail,
                                                     Convert.ToString(dt.Rows[i]["Email"]),
                                                     "CO+ (" + GlobalFunctions.FormatDate(dteAgainDate, 6) + ") Expiring in " + intCOExpiryDays.ToString() + " day(s)",
                                                     GetEmailTemplate("CO+ Expiring", "Your CO+ for date " + GlobalFunctions.FormatDate(dteAgainDate, 6) + " will be expired within next " + intCOExpiryDays.ToString() + " day(s)", mMailLoginURL));
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion


        #region "Supporting Functions"
        /// <summary>
        /// create a html table for datatable
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="pTitle"></param>
        /// <returns></returns>
        private string GetDataListEmail(DataTable dt, string pTitle)
        {
            // This method turns a DataTable into an HTML block: a coloured title bar and a striped
            // table. It can add serial-number, department and branch columns, filled from dtccData
            // according to the cc flags.
            try
            {
                StringBuilder strRetVal = new StringBuilder();

                // When there is no dtccData to look up departments and branches, all cc display
                // flags are switched off. This changes the shared cc, so the flags stay off for
                // later calls until a caller resets cc.
                if (dtccData == null)
                {
                    cc.IsDisplaySN = cc.IsDisplayBranch = cc.IsDisplayDepartment = cc.IsDisplayGrade = false;
                    cc.IsDisplayDesignation = cc.IsDisplayDepartment = cc.IsDisplayDivision = false;
                    cc.IsDisplayCategory = cc.IsDisplayGroup = cc.IsDisplayUnit = false;
                }

                // A null or empty table gives an empty string, and callers check for that before
                // sending.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        strRetVal.Append("<span style='display: block;background-color: rgb(15, 87, 121);color: white;");
                        strRetVal.Append("padding: 5px;font-size: 10pt;margin-top: 18px;'>");
                        // The title match is trimmed and case-insensitive. "attendance" and "leave
                        // application" get fixed headings, and any other title is HTML-encoded.
                        if (pTitle.Trim().ToLower() == "attendance")
                        {
                            strRetVal.Append("Attendance Mobile Swipe");
                        }
                        else if (pTitle.Trim().ToLower() == "leave application")
                        {
                            strRetVal.Append("Leave & OD Application ");
                        }
                        else
                        {
                            strRetVal.Append(System.Net.WebUtility.HtmlEncode(pTitle));
                        }
                        strRetVal.Append("</span>");

                        strRetVal.Append("<table style='width:100%;margin-bottom: 25px; border-collapse: collapse; font-size: 0.8em;'>");
                        strRetVal.Append("<tr style='background:#2980b9;color: white; border-bottom: 1px solid #D9D5BE;'>");


                        // The columns are added to the caller's own table, at positions 0, 3 and
                        // 4. For a table holding Emp Code, Emp Name and For, turning on the SN and
                        // Department flags gives SrNo, Emp Code, Emp Name, Department, For.
                        if (cc.IsDisplaySN) dt.Columns.Add("SrNo", typeof(int)).SetOrdinal(0);
                        if (cc.IsDisplayDepartment) dt.Columns.Add("Department", typeof(string)).SetOrdinal(3);
                        if (cc.IsDisplayBranch) dt.Columns.Add("Branch", typeof(string)).SetOrdinal(4);

                        // Header cells print the column names as they are. The "Employee Name"
                        // column is widened to 40% of the table.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dc.ColumnName == "Employee Name")
                            {
                                strRetVal.Append("<td style='padding: 7px; width:40%'>");
                            }
                            else
                            {
                                strRetVal.Append("<td style='padding: 7px;'>");
                            }
                            strRetVal.Append(dc.ColumnName);
                            strRetVal.Append("</td>");
                        }
                        strRetVal.Append("</tr>");

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            {
                                // Serial numbers start at 1 and follow the table's row order.
                                if (cc.IsDisplaySN) dt.Rows[i]["SrNo"] = (i + 1);

                                // The employee code is looked up under "emp code" and then
                                // "employee code". DataTable column lookup falls back to a
                                // case-insensitive match, so this finds the callers' "Emp Code"
                                // and "Employee Code" headings. If neither column exists, the code
                                // stays "0".
                                string empcode = "0";
                                try
                                {
                                    empcode = dt.Rows[i]["emp code"].ToString();
                                }
                                catch (Exception)
                                {
                                    try
                                    {
                                        empcode = dt.Rows[i]["employee code"].ToString();
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }



                                // The first dtccData row whose emp_t_code equals the code supplies
                                // the extra columns. No match leaves Department and Branch empty.
                                var cd = dtccData != null ? dtccData.AsEnumerable().Where(row => row.Field<string>("emp_t_code") == empcode).FirstOrDefault() : null;

                                if (cd != null)
                                {
                                    if (cc.IsDisplayDepartment) dt.Rows[i]["Department"] = cd["Dept"];
                                    if (cc.IsDisplayBranch) dt.Rows[i]["Branch"] = cd["br_code"];
                                }
                            }

                            // Odd row indexes, which are the second, fourth and later rows, get a
                            // grey background to stripe the table.
                            if (i % 2 != 0)
                            {
                                strRetVal.Append("<tr style='border-bottom: 1px solid #D9D5BE;border-left: 1px solid #D9D5BE;border-right: 1px solid #D9D5BE;background: #F7F7F7;'>");
                            }
                            else
                            {
                                strRetVal.Append("<tr style='border-bottom: 1px solid #D9D5BE;border-left: 1px solid #D9D5BE;border-right: 1px solid #D9D5BE;'>");
                            }
                            foreach (DataColumn dc in dt.Columns)
                            {
                                strRetVal.Append("<td style='padding: 7px;'>");
                                // Date columns use the form field mtempdate only as the TryParse
                                // target. A value whose hour is above 0 shows date and time, for
                                // example 09:30. A value at midnight or in the hour before 01:00
                                // shows the date only. A value that cannot be parsed leaves the
                                // cell empty.
                                if (dc.DataType == typeof(DateTime))
                                {
                                    if (DateTime.TryParse(Convert.ToString(dt.Rows[i][dc.ColumnName]), out mtempdate))
                                    {
                                        if (Convert.ToDateTime(dt.Rows[i][dc.ColumnName]).Hour > 0)
                                        {
                                            strRetVal.Append(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[i][dc.ColumnName]), 6) +
                                            "  " + GlobalFunctions.FormatTime(Convert.ToString(dt.Rows[i][dc.ColumnName]), 106));
                                        }
                                        else
                                        {
                                            strRetVal.Append(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[i][dc.ColumnName]), 6));
                                        }
                                    }
                                }
                                else if (dc.ColumnName == "Remark")
                                {
                                    strRetVal.Append(Convert.ToString(dt.Rows[i][dc.ColumnName]));
                                }
                                else
                                {
                                    // Every other cell is HTML-encoded, so values containing < or
                                    // & display as text.
                                    strRetVal.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(dt.Rows[i][dc.ColumnName])));
                                }

                                strRetVal.Append("</td>");
                            }
                            strRetVal.Append("</tr>");
                        }
                        strRetVal.Append("</table>");
                    }
                }
                return strRetVal.ToString();
            }
            catch (Exception)
            {
                // Any exception, including duplicate added columns or a position out of range,
                // gives an empty string, which callers treat as having nothing to send.
                return string.Empty;
            }
        }

        /// <summary>
        /// convert datatable to string
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string GetOnBoardDataListEmail(DataTable dt)
        {
            // This method renders onboarding rows as an HTML table under a fixed heading. It
            // expects the emp_t_code, emp_name and do_join columns.
            try
            {
                StringBuilder strRetVal = new StringBuilder();
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        strRetVal.Append("<span style='display: block;background-color: rgb(15, 87, 121);color: white;");
                        strRetVal.Append("padding: 5px;font-size: 10pt;margin-top: 18px;'>");
                        strRetVal.Append("Onboard Pending Application Details.");
                        strRetVal.Append("</span>");

                        strRetVal.Append("<table style='width:100%;margin-bottom: 25px; border-collapse: collapse; font-size: 0.8em;'>");
                        strRetVal.Append("<tr style='background:#2980b9;color: white; border-bottom: 1px solid #D9D5BE;'>");

                        // Only the three known column names get labelled header cells, and they
                        // appear in the table's own column order.
                        foreach (DataColumn dc in dt.Columns)
                        {

                            if (dc.ColumnName == "emp_name")
                            {
                                strRetVal.Append("<td style='padding: 7px;'>");
                                strRetVal.Append("Employee Name");
                            }
                            else if (dc.ColumnName == "emp_t_code")
                            {
                                strRetVal.Append("<td style='padding: 7px;'>");
                                strRetVal.Append("Employee Code");
                            }
                            else if (dc.ColumnName == "do_join")
                            {
                                strRetVal.Append("<td style='padding: 7px;'>");
                                strRetVal.Append("Joining Date");
                            }
                            strRetVal.Append("</td>");
                        }
                        strRetVal.Append("</tr>");

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (i % 2 != 0)
                            {
                                strRetVal.Append("<tr style='border-bottom: 1px solid #D9D5BE;border-left: 1px solid #D9D5BE;border-right: 1px solid #D9D5BE;background: #F7F7F7;'>");
                            }
                            else
                            {
                                strRetVal.Append("<tr style='border-bottom: 1px solid #D9D5BE;border-left: 1px solid #D9D5BE;border-right: 1px solid #D9D5BE;'>");
                            }
                            // Row cells are written in a fixed order: code, name, then joining
                            // date. A missing column throws, and the catch returns an empty
                            // string.
                            strRetVal.Append("<td style='padding: 7px;'>");
                            strRetVal.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["emp_t_code"])));
                            strRetVal.Append("</td>");

                            strRetVal.Append("<td style='padding: 7px;'>");
                            strRetVal.Append(System.Net.WebUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["emp_name"])));
                            strRetVal.Append("</td>");

                            strRetVal.Append("<td style='padding: 7px;'>");
                            // The joining date goes through GlobalFunctions.FormatDate format 6
                            // and is written without HTML encoding.
                            strRetVal.Append(GlobalFunctions.FormatDate(Convert.ToString(dt.Rows[i]["do_join"]), 6));
                            strRetVal.Append("</td>");

                            strRetVal.Append("</tr>");
                        }
                        strRetVal.Append("</table>");
                    }
                }
                return strRetVal.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get a mail template as html string
        /// </summary>
        /// <param name="mTitle"></param>
        /// <param name="mMsg"></param>
        /// <param name="mMailLoginURL"></param>
        /// <returns></returns>
        private string GetEmailTemplate(string mTitle, string mMsg, string mMailLoginURL = "")
        {
            // This method wraps a title and an HTML message in the standard alert layout: a header
            // row, a body with an optional login link, and a footer.
            try
            {
                StringBuilder strRetVal = new StringBuilder();
                // An empty title or empty message gives an empty string.
                if (mTitle != string.Empty && mMsg != string.Empty)
                {
                    strRetVal.Append("<table style='font-family: Verdana; border: #B7B7B7 thin solid' cellpadding='8px' cellspacing='0' width='100%'>");
                    strRetVal.Append("<tbody>");
                    strRetVal.Append("<tr style='height: 24px; background-color: #efefef'>");
                    strRetVal.Append("<td style='font-size: 1.2em; width: 75%; color: #336699; border-bottom: #B7B7B7 thin solid'> HR Alert - ");
                    // The title and message are inserted without encoding. Callers pass ready-made
                    // HTML as the message, such as tables from GetDataListEmail.
                    strRetVal.Append(mTitle);
                    strRetVal.Append("</td>");
                    strRetVal.Append("<td style='font-size: 0.7em; width: 25%; color: #808080; text-align: right; border-bottom: #B7B7B7 thin solid'>(Auto Generated @spinehr)</td>");
                    strRetVal.Append("</tr>");
                    strRetVal.Append("<tr>");
                    strRetVal.Append("<td style='font-size: 0.8em; color: #6c6c6c; padding-left: 4px;padding-right:  4px;' colSpan='2'>");
                    strRetVal.Append(mMsg);
                    strRetVal.Append("<br/>");
                    // The login block appears only when the URL is not blank after trimming. A
                    // null URL throws here and the catch returns an empty string.
                    if (mMailLoginURL.Trim() != string.Empty)
                    {
                        strRetVal.Append("<br/>For further details please login to the link mention below.<br/>");
                        strRetVal.Append("Login URL :");
                        // The URL is placed inside a single-quoted href attribute exactly as
                        // passed.
                        strRetVal.Append("<a id='loginurl' style='font-weight: bold; color: #2967a5; text-decoration: none' href='" + mMailLoginURL + "'>Click Here</a><br/><br/>");
                    }
                    strRetVal.Append("<p>HRD<br/></p><br/>");
                    strRetVal.Append("</td>");
                    strRetVal.Append("</tr>");
                    strRetVal.Append("<tr>");
                    strRetVal.Append("<td style='font-size: 0.7em; color: #6c6c6c; height: 18px; background-color: #f4f4f4; border-top: #B7B7B7 thin solid' colSpan='2'>");
                    strRetVal.Append("* This is a system generated Email. Please do not reply.</td>");
                    strRetVal.Append("</tr>");
                    strRetVal.Append("</tbody>");
                    strRetVal.Append("</table>");
                }
                return strRetVal.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion




    }
}
