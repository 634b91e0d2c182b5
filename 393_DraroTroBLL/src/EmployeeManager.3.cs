/*
 * Builds employee data for web pages: a grid of employee rows as hashtables, a date-based report
 * table, plus delete and lookup wrappers over the employee data layer. The grid method reads the
 * "Masters" setup values and the caller's filter mode, asks the data layer for rows, and can
 * filter and page the Aadhaar and PAN searches in memory. Each grid row then gets checkbox, edit
 * and details HTML, chosen from the user's button rights and the row's approval status. Those
 * rights come from the static rights helper, which reads the session-stored user object. The
 * report method turns a date column choice and optional month or date range into a filter
 * condition, then lays the rows out with serial numbers and optional group headings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SpineCommonLib;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.BLL;
using System.Data.OleDb;
using Microsoft.SqlServer.Server;
using FarPoint.Web.Spread;
using SoldaFen.DAL;

namespace DraroTro.BLL
{
    public partial class EmployeeManager : SpineCommonLib.Interface.IManager<Employee, int>
    {
        /// <summary>
        /// Returns one Hashtable per employee row, or null if any step throws. ExtraFilterCond
        /// picks the mode: "M" for maker, "C" for checker, "R" for reviewer, anything else for
        /// plain employee info. totalRecords is set by the data layer and may be reset here after
        /// in-memory filtering. With forStandardFilter true, rows carry only an empty CheckBox plus
        /// ID, Name and the other fields. Otherwise rows also get action links and status columns.
        /// </summary>
        public List<object> GetEmployeeGridList(StandardFilters filters, ref int totalRecords, bool forStandardFilter, string filterQuery = "", bool isEmployeeEdit = false)
        {
            try
            {
                List<object> lstEmployee = new List<object>();
                List<PageField> lstPageFields = new List<PageField>();
                List<AppSetUp> lstSetup = new List<AppSetUp>();
                // The setup manager field is rebuilt on every call from the current objDalriTra,
                // so it always uses the caller's current data context.
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
                bool empMakerChecker = false;
                bool Flag = false;
                List<PageField> lst = new List<PageField>();
                DataTable dtReviewer = null;
                GroupMenuRights objButtonsRights = null;
                string headerColumnID = string.Empty;
                string headerColumnName = string.Empty;
                string headerColumnType = string.Empty;
                int MakerId = 0;
                int ReviewerId = 0;

                lstSetup = objAppSetUpManager.GetList("Masters");

                // Val reads the leading number of the setup text and Convert.ToBoolean treats any
                // nonzero as true. "1" gives true, while a missing setting, "" or "0" gives false.
                bool ReviewerReq = Convert.ToBoolean(Microsoft.VisualBasic.Conversion.Val((lstSetup?.Where(x=>x.SetupType.ToLower() == "reviewerreq")?.FirstOrDefault()?.SetupValue ?? "").ToString()));

                // These fields are sent to the data layer by position, and rows are later read
                // back by the same index. The order of the list therefore decides which column
                // lands in which key.
                lstPageFields.Add(new PageField() { FieldName = "emp_code", TabName = "empinfo" });
                lstPageFields.Add(new PageField() { FieldName = "totalRecords" });
                lstPageFields.Add(new PageField() { FieldName = "Checker", TabName = "empinfo" });
                lstPageFields.Add(new PageField() { FieldName = "do_left", TabName = "empinfo" });

                // Checker mode adds the maker's code, and the reviewer's code only when a reviewer
                // step is configured. Both codes are later resolved to names through dtReviewer.
                if (filters.ExtraFilterCond == "C")
                {
                    lstPageFields.Add(new PageField() { FieldName = "MakerCode", TabName = "empinfo" });
                    if(ReviewerReq)
                    lstPageFields.Add(new PageField() { FieldName = "ReviewerCode", TabName = "EmpUserLogin" });
                }

                if (filters.ExtraFilterCond == "R")
                {
                    lstPageFields.Add(new PageField() { FieldName = "MakerCode", TabName = "empinfo" });
                }

                // && binds tighter than ||, so grade, branch and created-on are added for every
                // mode except "C" and "M". That includes "R" and an empty mode.
                if (filters.ExtraFilterCond != "C" && filters.ExtraFilterCond != "M" || filters.ExtraFilterCond=="R")
                {
                    lstPageFields.Add(new PageField() { FieldName = "gradeid", TabName = "empinfo" });
                    lstPageFields.Add(new PageField() { FieldName = "branchid", TabName = "empinfo" });
                    lstPageFields.Add(new PageField() { FieldName = "createdon", TabName = "empinfo" });
                }

                // The caller's search text and paging are saved before the Aadhaar/PAN branch
                // overwrites them. The in-memory filter and paging below use these saved values.
                string searchTxt = filters.SearchText;
                int pgIndex = filters.PageIndex;
                int pgSize = filters.PageSize;
                // For the Aadhaar and PAN columns the database search is switched off: empty text,
                // page 0, size Int32.MaxValue. Every row comes back and is matched in memory
                // instead. The caller's filters object keeps these changed values after the call
                // returns.
                if (!string.IsNullOrWhiteSpace(filters.SelectColumnFilter) && (filters.SelectColumnFilter.ToLower() == "aadharno_new" || filters.SelectColumnFilter.ToLower() == "pan_no_new"))
                {
                    filters.SearchText = "";
                    filters.PageIndex = 0;
                    filters.PageSize = Int32.MaxValue;
                }
                // lstPageFields goes by ref, so the list read below is whatever the data layer
                // leaves in it. That matters for both captions and column order.
                DataTable dtLstEmployee = objEmployeeDB.GetList(filters, forStandardFilter, ref totalRecords, ref lstPageFields,false, filterQuery, isEmployeeEdit);
                if (!string.IsNullOrWhiteSpace(filters.SelectColumnFilter) && filters.SelectColumnFilter.ToLower() == "aadharno_new")
                {
                    if (!string.IsNullOrWhiteSpace(searchTxt))
                    {
                        // Only the "equal" option filters, by case-insensitive exact match on the
                        // "Aadhar Number" column. With any other option the table stays
                        // unfiltered, yet totalRecords is still reset to its full row count.
                        if (filters.searchOption.ToLower() == "equal")
                        {
                            dtLstEmployee = dtLstEmployee.AsEnumerable().Where(x => !string.IsNullOrWhiteSpace(Convert.ToString(x["Aadhar Number"])) && Convert.ToString(x["Aadhar Number"]).ToLower() == searchTxt.ToLower()).CopyToDataTable();
                        }
                        totalRecords = dtLstEmployee.Rows.Count;
                    }
                    // Pages in memory with the saved values. For example, pgIndex 2 and pgSize 10
                    // skip 20 rows and keep the next 10. A page size of 0 or less keeps every row.
                    if (pgSize > 0)
                    {
                        dtLstEmployee = dtLstEmployee.AsEnumerable().Skip(pgIndex * pgSize).Take(pgSize).CopyToDataTable();
                    }
                }
                else if (!string.IsNullOrWhiteSpace(filters.SelectColumnFilter) && filters.SelectColumnFilter.ToLower()=="pan_no_new")
                {
                    if (!string.IsNullOrWhiteSpace(searchTxt))
                    {
                        // Same matching as the Aadhaar branch, but against the "PAN" column.
                        if (filters.searchOption.ToLower() == "equal")
                        {
                            dtLstEmployee = dtLstEmployee.AsEnumerable().Where(x => !string.IsNullOrWhiteSpace(Convert.ToString(x["PAN"])) && Convert.ToString(x["PAN"]).ToLower() == searchTxt.ToLower()).CopyToDataTable();
                        }
                        totalRecords = dtLstEmployee.Rows.Count;
                    }
                    if (pgSize > 0)
                    {
                        dtLstEmployee = dtLstEmployee.AsEnumerable().Skip(pgIndex * pgSize).Take(pgSize).CopyToDataTable();
                    }
                }
                // The loop only records whether an EmployeeMakerChecker setting exists. Its value
                // is checked next, and only the text "1" turns maker-checker handling on.
                if (lstSetup != null)
                {
                    for (int count = 0; count < lstSetup.Count; count++)
                    {
                        if (lstSetup[count].SetupType == "EmployeeMakerChecker")
                        {
                            Flag = true;
                        }
                    }
                }

                if (Flag)
                {
                    var value = lstSetup.Where(x => x.SetupType == "EmployeeMakerChecker").Select(x => x.SetupValue).FirstOrDefault();
                    if (value.ToString() == "1")
                    {
                        empMakerChecker = true;
                    }
                }

                // In checker and reviewer modes, loads emp_code and emp_name for employees without
                // the grade/branch restriction. This lookup table turns MakerId and ReviewerId
                // into display names further down.
                if (filters.ExtraFilterCond == "C" || filters.ExtraFilterCond == "R")
                {
                    Dictionary<string, string> lstEmpPageFields = new Dictionary<string, string>();
                    lstEmpPageFields.Add("emp_code", "empinfo");
                    lstEmpPageFields.Add("emp_name", "empinfo");
                    StandardFilters standardFilter = new StandardFilters();
                    standardFilter.ExtraFilterCond = "GetEmployeeWithoutGrBr";
                    dtReviewer = objEmployeeDB.GetList(standardFilter, lstEmpPageFields, 0);
                }
                if (dtLstEmployee != null)
                {
                    if (!forStandardFilter)
                    {
                        // The rights tab follows the mode: emp_maker, emp_checker, emp_reviewer,
                        // or empinfo for any other value. If the session holds no user object,
                        // rights stay null and no CheckBox, Edit or Details keys are added.
                        if (filters.ExtraFilterCond == "M")
                        {
                            objButtonsRights = GetUserCRUDButtonRights("emp_maker", true);
                        }
                        else if (filters.ExtraFilterCond == "C")
                        {
                            objButtonsRights = GetUserCRUDButtonRights("emp_checker", true);
                        }
                        else if (filters.ExtraFilterCond == "R")
                        {
                            objButtonsRights = GetUserCRUDButtonRights("emp_reviewer", true);
                        }
                        else
                        {
                            objButtonsRights = GetUserCRUDButtonRights("empinfo", true);
                        }
                        // emp_code gives the row id and the "Checker" column gives approval
                        // status. The name column is looked up by emp_name's FieldCaption, so it
                        // reads whatever column the data layer captioned.
                        headerColumnID = "emp_code";
                        headerColumnName = lstPageFields.Where(x => x.FieldName == "emp_name").Select(x => x.FieldCaption).FirstOrDefault();
                        headerColumnType = "Checker";
                        // MakerId and ReviewerId are declared outside the row loop. They keep
                        // their last values from row to row unless a row sets them again.
                        MakerId = 0;
                        ReviewerId = 0;
                    }
                    foreach (DataRow row in dtLstEmployee.Rows)
                    {
                        Hashtable ht = new Hashtable();
                        if (forStandardFilter)
                        {
                            ht.Add("CheckBox", "");
                            // In standard-filter mode, the emp_code and emp_name positions are
                            // renamed to ID and Name. Every other field keeps its FieldName as the
                            // key.
                            for (int count = 0; count < lstPageFields.Count; count++)
                            {
                                if (lstPageFields[count].FieldName == "emp_code")
                                {
                                    ht.Add("ID", row[count]);
                                }
                                else if (lstPageFields[count].FieldName == "emp_name")
                                {
                                    ht.Add("Name", row[count]);
                                }
                                else
                                {
                                    ht.Add(lstPageFields[count].FieldName, row[count]);
                                }
                            }
                        }
                        else
                        {
                            // approveType holds the row's "Checker" value. It stays "" when no
                            // rights were found or no name caption exists, and that empty status
                            // then drives the Submitted column.
                            string approveType = "";
                            if (objButtonsRights != null)
                            {
                                int empID = 0;
                                string empIdEncrypted = string.Empty;
                                string empName = string.Empty;
                                string empNameEncrypted = string.Empty;
                                int currentIndex = 0;
                                // Without a name caption this block is skipped, and empID stays 0.
                                // In that case the Edit and Details links are built without
                                // employee parameters.
                                if (Convert.ToString(headerColumnName ?? "").Trim() != string.Empty)
                                {
                                    empID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(row[Convert.ToString(headerColumnID ?? "").Trim()].ToString()));
                                    // The id and name are passed through SpineEncryptURL before
                                    // they go into query strings. The raw name is HTML-encoded
                                    // only inside the checkbox markup.
                                    empIdEncrypted = GlobalFunctions.SpineEncryptURL(empID.ToString());
                                    empName = Convert.ToString(row[Convert.ToString(headerColumnName ?? "").Trim()].ToString());
                                    empNameEncrypted = GlobalFunctions.SpineEncryptURL(empName);
                                    // IndexOf gives the row's position in the current, possibly
                                    // paged, table. That position makes the checkbox id unique on
                                    // the page, for example chkChild0, chkChild1 and so on.
                                    currentIndex = dtLstEmployee.Rows.IndexOf(row);
                                    approveType = Convert.ToString(row[Convert.ToString(headerColumnType ?? "").Trim()].ToString());
                                    if (filters.ExtraFilterCond == "C")
                                    {
                                        MakerId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(row[Convert.ToString("MakerCode").Trim()].ToString()));
                                        if (ReviewerReq)
                                            ReviewerId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(row[Convert.ToString("ReviewerCode").Trim()].ToString()));
                                    }
                                    else if (filters.ExtraFilterCond == "R" && ReviewerReq)
                                    {
                                        MakerId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(row[Convert.ToString("MakerCode").Trim()].ToString()));
                                    }
                                }

                                // A checkbox column is produced when the user may delete or when
                                // maker-checker is on, even without delete rights. Rows already
                                // submitted or approved in maker mode ("N"/"Y"), or approved in
                                // checker mode ("Y"), get an empty cell instead of a checkbox.
                                if (objButtonsRights.AllowDel == 1 || empMakerChecker)
                                {
                                    if (empMakerChecker && (approveType == "N" || approveType == "Y") && (filters.ExtraFilterCond == "M"))
                                    {
                                        ht.Add("CheckBox", "");
                                    }
                                    else if (empMakerChecker && approveType == "Y" && (filters.ExtraFilterCond == "C"))
                                    {
                                        ht.Add("CheckBox", "");
                                    }
                                    else
                                    {
                                        var HTMLFOR_CHECKBOX = "<div class='checkbox checkbox-info'><input id='chkChild" + currentIndex + "' type='checkbox' data-emp_code='" + empID + "' data-emp_name='" + System.Web.HttpUtility.HtmlEncode(empName) + "'><label for='chkChild" + currentIndex + "'></label></div>";
                                        ht.Add("CheckBox", HTMLFOR_CHECKBOX);
                                    }
                                }
                                if (objButtonsRights.AllowEdit == 1)
                                {
                                    // With maker-checker on and a mode set, editing needs a
                                    // UserMapId above 0. Maker mode edits only unsubmitted rows
                                    // (status ""). Checker and reviewer modes edit only rows with
                                    // status "N". All other cases get a disabled link titled by
                                    // status: "N" shows "Already Submitted", anything else shows
                                    // "Already Approved".
                                    if (empMakerChecker && !string.IsNullOrEmpty(filters.ExtraFilterCond))
                                    {
                                        if ((objDalriTra.UserMapId ?? 0) > 0 && string.IsNullOrEmpty(approveType) && (filters.ExtraFilterCond == "M"))
                                        {
                                            ht.Add("Edit", "<a href='../EmployeeMaster/MakerEdit?emp_code=" + empIdEncrypted + "&emp_name=" + empNameEncrypted + "' >Edit</a>");
                                        }
                                        else if ((objDalriTra.UserMapId ?? 0) > 0 && !string.IsNullOrEmpty(approveType) && approveType == "N" && (filters.ExtraFilterCond == "C"))
                                        {
                                            ht.Add("Edit", "<a href='../EmployeeMaster/CheckerEdit?emp_code=" + empIdEncrypted + "&emp_name=" + empNameEncrypted + "' >Edit</a>");
                                        }
                                        else if ((objDalriTra.UserMapId ?? 0) > 0 && !string.IsNullOrEmpty(approveType) && approveType == "N" && (filters.ExtraFilterCond == "R"))
                                        {
                                            ht.Add("Edit", "<a href='../EmployeeMaster/ReviewerEdit?emp_code=" + empIdEncrypted + "&emp_name=" + empNameEncrypted + "' >Edit</a>");
                                        }
                                        else
                                        {
                                            if (approveType == "N")
                                            {
                                                ht.Add("Edit", "<a disabled title='Already Submitted'>Edit</a>");
                                            }
                                            else
                                            {
                                                ht.Add("Edit", "<a disabled title='Already Approved'>Edit</a>");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without maker-checker handling, the link targets start
                                        // with EDITURL. The encrypted id and name are appended
                                        // only when a positive employee id was read.
                                        if (empID > 0)
                                        {
                                            ht.Add("Edit", "<a href='EDITURL?emp_code=" + empIdEncrypted + "&emp_name=" + empNameEncrypted + "' >Edit</a>");
                                        }
                                        else
                                        {
                                            ht.Add("Edit", "<a href='EDITURL?'>Edit</a>");
                                        }
                                    }
                                }
                                if (objButtonsRights.AllowView == 1)
                                {
                                    if (empID > 0)
                                    {
                                        // The details link carries the current mode as the type
                                        // parameter, alongside the encrypted id and name.
                                        ht.Add("Details", "<a href='DETAILURL?emp_code=" + empIdEncrypted + "&emp_name=" + empNameEncrypted + "&type=" +filters.ExtraFilterCond + " '>Details</a>");
                                    }
                                    else
                                    {
                                        ht.Add("Details", "<a href='DETAILURL?'>Details</a>");
                                    }
                                }
                            }

                            // Copies each field into the hashtable by position, keyed by
                            // FieldName. This relies on the returned row's columns lining up with
                            // lstPageFields.
                            for (int count = 0; count < lstPageFields.Count; count++)
                            {
                                ht.Add(lstPageFields[count].FieldName, row[count]);
                            }

                            // Maker mode status mapping: "" shows No. "N" shows Yes, or "In
                            // Process" when showSubmittedRecords is true. Any other status, such
                            // as "Y", shows Approved.
                            if (filters.ExtraFilterCond == "M")
                            {
                                if (approveType == "")
                                {
                                    ht.Add("Submitted", "No");
                                }
                                else if (approveType == "N" && (filters.showSubmittedRecords == false))
                                {
                                    ht.Add("Submitted", "Yes");
                                }
                                else if (approveType == "N" && (filters.showSubmittedRecords == true))
                                {
                                    ht.Add("Submitted", "In Process");
                                }
                                else
                                {
                                    ht.Add("Submitted", "Approved");
                                }
                            }
                            else if (filters.ExtraFilterCond == "C")
                            {
                                // Looks up the maker's name in the employee lookup table. If no
                                // emp_code matches MakerId, the column is set to "" rather than
                                // null.
                                var MakerName = dtReviewer.AsEnumerable().Where(x => Convert.ToInt32(x["emp_code"]) == MakerId).Select(x => Convert.ToString(x["emp_name"])).FirstOrDefault();
                                ht.Add("MakerName", MakerName == null ? "" : MakerName.ToString());
                                if (ReviewerReq)
                                {
                                    var ReviewerName = dtReviewer.AsEnumerable().Where(x => Convert.ToInt32(x["emp_code"]) == ReviewerId).Select(x => Convert.ToString(x["emp_name"])).FirstOrDefault();
                                    ht.Add("ReviewerName", ReviewerName == null ? "" : ReviewerName.ToString());
                                }
                            }
                            else if (filters.ExtraFilterCond == "R")
                            {
                                var MakerName = dtReviewer.AsEnumerable().Where(x => Convert.ToInt32(x["emp_code"]) == MakerId).Select(x => Convert.ToString(x["emp_name"])).FirstOrDefault();
                                ht.Add("MakerName", MakerName == null ? "" : MakerName.ToString());
                            }
                        }
                        lstEmployee.Add(ht);
                    }
                }
                return lstEmployee;
            }
            catch (Exception ex)
            {
                // Failures are logged at Level3 and null is returned, so callers must tell null
                // apart from an empty list.
                Type trcType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee list.", ex, trcType, SpineException.SpineExceptionType.Level3);
                return null;
            }
        }
        /// <summary>
        /// Returns null when the session has no "DalriTra"+SessionID entry. Otherwise it decrypts
        /// that entry into the user object. With chkUserhasAccess true, rights come from the user's
        /// group for tabName. With false, a rights object is returned with add, edit, delete, view
        /// and print all set to 1.
        /// </summary>
        public static GroupMenuRights GetUserCRUDButtonRights(string tabName, bool chkUserhasAccess)
        {
            DalriTra objDalriTra = null;
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                GroupMenuRights InnerDetailRights = null;
                if (chkUserhasAccess)
                {
                    GroupMenuRightsManager objGroupMenuRightsManager = new GroupMenuRightsManager(objDalriTra);
                    InnerDetailRights = objGroupMenuRightsManager.GetUserCRUDButtonRights(objDalriTra.UserGroup, tabName);
                }
                else
                {
                    InnerDetailRights = new GroupMenuRights();
                    InnerDetailRights.AllowAdd = 1;
                    InnerDetailRights.AllowEdit = 1;
                    InnerDetailRights.AllowDel = 1;
                    InnerDetailRights.AllowView = 1;
                    InnerDetailRights.AllowPrint = 1;
                }
                return InnerDetailRights;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Passes straight through to the employee data layer.
        /// </summary>
        public List<string> GetCountriesList()
        {
            return objEmployeeDB.GetCountriesList();
        }

        /// <summary>
        /// Passes straight through to the employee data layer.
        /// </summary>
        public List<string> GetNationalityList()
        {
            return objEmployeeDB.GetNationalityList();
        }

        /// <summary>
        /// Builds a report of employees and one chosen date column, named by DateOption. Rows can
        /// be limited to a month and/or a date range and optionally grouped by a column. Returns
        /// null on a rejected DateOption, a non-numeric ForMonth, or any exception. Returns an
        /// empty table with no columns when no rows are found.
        /// </summary>
        public DataTable GetReport(DraroTro.BO.StandardFilters objStandardFilters,string DateOption, string ForMonth, string GroupBy, bool IsContinuous,DateTime? FrmDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            FilterAndFields filter = new FilterAndFields();
            StringBuilder sb = new StringBuilder();
            List<PageField> pagefields = new List<PageField>();
            try
            {
                filter.Filters = objStandardFilters;

                // DateOption is written into the filter text as a column name. Only
                // identifier-shaped values pass: a letter or underscore first, then letters,
                // digits or underscores. Anything else ends the call with null.
                if (!System.Text.RegularExpressions.Regex.IsMatch(DateOption ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return null;
                }

                pagefields.Add(new PageField() { TabName="empinfo", FieldName="emp_code"});
                pagefields.Add(new PageField() { TabName="empinfo", FieldName="emp_t_code"});
                pagefields.Add(new PageField() { TabName="empinfo", FieldName="emp_name"});
                // The "anvdt" column is taken from PersonalDetail and every other date column from
                // empinfo. The caption "DateOption" is the name this method reads the date under
                // later.
                pagefields.Add(new PageField() { TabName = DateOption.ToLower()=="anvdt" ? "PersonalDetail":"empinfo", FieldName = DateOption,FieldCaption= "DateOption" });
                pagefields.Add(new PageField() { TabName="user_info", FieldName="com_name"});
                pagefields.Add(new PageField() { TabName="empgrade", FieldName="grade"});
                pagefields.Add(new PageField() { TabName="empbranch", FieldName="branch"});
                pagefields.Add(new PageField() { TabName="empdept", FieldName="dept"});
                pagefields.Add(new PageField() { TabName="desigmaster", FieldName="designame"});
                pagefields.Add(new PageField() { TabName="empgroup", FieldName="groupname"});
                pagefields.Add(new PageField() { TabName="empunit", FieldName="unitname"});
                pagefields.Add(new PageField() { TabName="divisionmaster", FieldName="DivisionName"});

                filter.PageFieldList = pagefields;

                filter.ExtraFilterCondition = new ExtraFilterCondition();
                // Any ForMonth other than "" must parse as an integer, and that includes null. For
                // example, "3" with DateOption "dob" appends " AND MONTH(dob)=3".
                if (ForMonth != string.Empty)
                {
                    int month;
                    if (!int.TryParse(ForMonth, out month))
                    {
                        return null;
                    }
                    sb.Append(" AND MONTH(");
                    sb.Append(DateOption);
                    sb.Append(")=");
                    sb.Append(month);
                }
                // The range is applied only when both dates are set and neither is
                // DateTime.MinValue. The dates are written with the default DateTime text of the
                // current culture, inside quotes, and rows with a null date are excluded.
                if (FrmDate != null && FrmDate != DateTime.MinValue && ToDate != null && ToDate != DateTime.MinValue)
                {
                    sb.Append(" AND ");
                    sb.Append(DateOption);
                    sb.Append(">='");
                    sb.Append(FrmDate);
                    sb.Append("' AND ");
                    sb.Append(DateOption);
                    sb.Append("<='");
                    sb.Append(ToDate);
                    sb.Append("'");
                    sb.Append(" AND ");
                    sb.Append(DateOption);
                    sb.Append(" IS NOT NULL ");
                }
                filter.ExtraFilterCondition.FilterCondition= sb.ToString();

                EmployeeReportWriterDB objEmployeeReportWriterDB = new EmployeeReportWriterDB(mCompanyCode, objDalriTra);
                DataTable dtDateListing = objEmployeeReportWriterDB.GetDataForReport(filter);

                if (dtDateListing != null && dtDateListing.Rows.Count > 0)
                {
                    DataTable dtForGrouping = null;

                    // The output keeps only four columns. In group header rows, emp_t_code holds
                    // the group value.
                    dt.Columns.Add("SrNo");
                    dt.Columns.Add("emp_t_code");
                    dt.Columns.Add("emp_name");
                    dt.Columns.Add("DateOption");

                    int srno = 0;
                    DataRow dr = dt.NewRow();
                    if (!string.IsNullOrEmpty(GroupBy))
                    {
                        // GroupBy must name a column of the report data. Its distinct values,
                        // compared as strings, are sorted ascending and each becomes one section.
                        List<string> LstGroup = dtDateListing.AsEnumerable().Select(a => Convert.ToString(a[GroupBy])).Distinct().OrderBy(b => b).ToList();
                        int count = 0;
                        foreach (string group in LstGroup)
                        {
                            // Serial numbers restart at 1 per group unless IsContinuous is true.
                            // Take group A with two rows and group B with one: the result is
                            // heading A, rows 1 and 2, a blank row, heading B, then row 1. With
                            // IsContinuous, B's row is numbered 3.
                            srno = IsContinuous ? srno : 0;
                            count++;
                            dtForGrouping = dtDateListing.AsEnumerable().Where(a => Convert.ToString(a[GroupBy]) == group).CopyToDataTable();
                            dr = dt.NewRow();
                            dr["emp_t_code"] = group;
                            dt.Rows.Add(dr);
                            foreach (DataRow drdata in dtForGrouping.Rows)
                            {
                                srno = srno + 1;
                                dr = dt.NewRow();
                                dr["SrNo"] = srno;
                                // A DBNull date leaves the cell empty; any other value is
                                // formatted with the standard numeric date format.
                                dr["DateOption"] = drdata["DateOption"] == DBNull.Value ? null : SpineStdFunctions.FormatDate(Convert.ToDateTime(drdata["DateOption"]), SpineStdFunctions.dateFormatNo);
                                dr["emp_t_code"] = Convert.ToString(drdata["emp_t_code"]);
                                dr["emp_name"] = Convert.ToString(drdata["emp_name"]);

                                // Adds a copy of the row's values, not the row object itself.
                                dt.Rows.Add(dr.ItemArray);
                            }
                            // Puts a blank separator row between groups but none after the last
                            // group.
                            if (count < LstGroup.Count)
                            {
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                            }
                        }
                    }
                    else
                    {
                        // Without grouping, rows keep the order the data layer returned them in,
                        // numbered from 1.
                        foreach (DataRow drdata in dtDateListing.Rows)
                        {
                            srno = srno + 1;
                            dr = dt.NewRow();
                            dr["SrNo"] = srno;
                            dr["DateOption"] = drdata["DateOption"] == DBNull.Value ? null : SpineStdFunctions.FormatDate(Convert.ToDateTime(drdata["DateOption"]), SpineStdFunctions.dateFormatNo);
                            dr["emp_t_code"] = Convert.ToString(drdata["emp_t_code"]);
                            dr["emp_name"] = Convert.ToString(drdata["emp_name"]);

                            dt.Rows.Add(dr.ItemArray);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                Type trcType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Date Listings Report.", ex, trcType, SpineException.SpineExceptionType.Level3);
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Returns "" on success and a resource error message otherwise. A data-layer result of -2
        /// maps to DeleteRefError, while any other non-positive result or an exception maps to
        /// DeleteError.
        /// </summary>
        public string Delete(DraroTro.BO.Employee obj)
        {
            try
            {
                // The data layer's result code is stored in the class member retVal, and any value
                // above 0 counts as success.
                retVal = objEmployeeDB.Delete(obj);
                if (retVal > 0)
                {
                    msg = new StringBuilder();
                    UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
                    // The log entry is filed under the page header looked up from the employee's
                    // MakerCheckerType. The message reads "Employee deleted : name - code".
                    string pageHeader = objUserPageDB.GetPageHeader(obj.MakerCheckerType);
                    msg.Append("Employee deleted : ");
                    msg.Append(obj.emp_name);
                    msg.Append(" - ");
                    msg.Append(obj.emp_t_code);
                    AddLog(3, msg.ToString(), pageHeader);
                    return "";
                }
                else
                {
                    if (retVal == -2)
                    {
                        return SpineCommonLib.Properties.Resources.DeleteRefError;
                    }
                    else
                    {
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    }
                }
            }
            catch (Exception ex)
            {
                Type trcType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee master.", ex, trcType, SpineException.SpineExceptionType.Level3);
                return SpineCommonLib.Properties.Resources.DeleteError;
            }
        }
    }
}
