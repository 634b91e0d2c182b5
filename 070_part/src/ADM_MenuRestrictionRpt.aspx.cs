/*
 * Renders a report of which employees can reach which menu entries under one top menu, after the
 * current employee is checked against the "2,3" list. Page_Load decodes the 'req' parameter into a
 * top menu id, a filter condition, a module name and a user flag, then passes them to
 * ShowMenuRights. That method loads the menu entries and the employees whose saved MenuIds are
 * non-empty. It builds an in-memory grid whose first two rows hold top-menu and sub-menu titles
 * and whose later rows tick each employee's matched entries. It then folds each top-menu column
 * into the column after it and writes the grid as an HTML table into PlaceHolder1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using BridaFen;
using System.Data.SqlClient;
using SpineCommon;

public partial class ADM_MenuRestrictionRpt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Created anew on each ShowMenuRights call. It supplies the menu and employee data sources,
    /// and its dbType decides how SrId values are read.
    /// </summary>
    private HomePageComp objHpcomp = null;

    #region --Page and Control Event--

    #region --Page Preinit--
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // A page theme can only be assigned during PreInit, so the theme chosen by
        // General.LoadTheme is applied here.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    #region -- Page Load --
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The report is built only on the first request; a postback does not rebuild it.
            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                // The current employee is checked against the "2,3" list before any report data is
                // read.
                General.ValidateRoleEmp("2,3");
                if (Convert.ToString(Request["req"]) != null)
                {
                    string hParam = string.Empty;
                    string hModName = string.Empty;
                    string hTopMenu = string.Empty;
                    string hFilterCond = string.Empty;
                    string hEmp = string.Empty;
                    string[] param_delimiters = { "$" };
                    string[] arrRequestQueryString = null;
                    // The decoded value is a '$'-separated run of key and value tokens, such as
                    // topmenuid$12$modulename$Payroll$user$adminuser. Each known key takes the
                    // token right after it as its value. Empty tokens are dropped, so a key with
                    // an empty value takes the following key as its value.
                    hParam = General.DecodeData(Convert.ToString(Request["req"]));
                    arrRequestQueryString = hParam.Split(param_delimiters, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arrRequestQueryString.Length; i++)
                    {
                        if (arrRequestQueryString[i] == "topmenuid")
                        {
                            hTopMenu = arrRequestQueryString[i + 1];
                        }
                        else if (arrRequestQueryString[i] == "filter")
                        {
                            hFilterCond = arrRequestQueryString[i + 1];
                        }
                        else if (arrRequestQueryString[i] == "modulename")
                        {
                            hModName = arrRequestQueryString[i + 1];
                        }
                        else if (arrRequestQueryString[i] == "user")
                        {
                            hEmp = arrRequestQueryString[i + 1];
                        }
                    }
                    // The module name goes into the label markup exactly as decoded.
                    lblModule.Text = "<span class='blue'> Module : " + hModName + "</span>";
                    // Keys absent from the request leave their variables empty, so ShowMenuRights
                    // can receive empty strings.
                    ShowMenuRights(hTopMenu, hFilterCond, hEmp);
                }
                else
                {
                    // With no 'req' parameter at all, only the error message is shown and no
                    // report is built.
                    Message.ShowError(this, "* Invalid Request", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect, so the
            // error page can read it.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
    #endregion

    #region --Methods--
    #region -- ShowMenuRights --
    /// <summary>
    /// Builds and renders the rights grid for one top menu. dtShow holds the menu entries (SrId,
    /// menu_id, sub_menu_id, menu_title), and dtMenu holds employees with their comma-separated
    /// MenuIds. dtAll is the grid: an 'Employee' column plus one column per SrId, with row 0
    /// holding top-menu titles, row 1 sub-menu titles, and rows 2 onward one row per employee. Any
    /// exception becomes a generic error message.
    /// </summary>
    private void ShowMenuRights(string mTopMenu, string mFilterCond, string user)
    {
        try
        {
            SqlDataSource dsMenu = new SqlDataSource();
            SqlDataSource dsEmp = new SqlDataSource();
            DataTable dtShow = new DataTable();
            DataTable dtMenu = new DataTable();
            DataTable dtAll = new DataTable();
            StringBuilder sb = new StringBuilder();
            objHpcomp = new HomePageComp();
            // The value 'adminuser' switches the component to its admin-user mode; any other value
            // leaves CallFromAdminUser unset.
            if (user == "adminuser")
            {
                objHpcomp.CallFromAdminUser = 1;
            }
            // The session ModuleKey is passed as EssKey before either of the component's queries
            // runs.
            objHpcomp.EssKey = Convert.ToString(Session["ModuleKey"]);

            objHpcomp.GetMenuList(ref dsMenu, mTopMenu);

            if (dsMenu != null)
            {
                dtShow = ((DataView)dsMenu.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            // Limits the employee query to rows whose MenuIds is neither empty nor NULL. This text
            // starts with AND, so mFilterCond must already be a non-empty condition for the
            // combined filter to be valid.
            mFilterCond = mFilterCond + " AND (EmpWebPersonalize.MenuIds<>'' AND EmpWebPersonalize.MenuIds IS NOT NULL) ";
            if (General.ApplyGRBR_Restriction())
            {
                // Both session conditions must be present. If either one is missing, neither is
                // appended.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    mFilterCond = mFilterCond + " AND ";
                    mFilterCond = mFilterCond + Convert.ToString(Session["AllowALL"]);
                    mFilterCond = mFilterCond + " AND ";
                    mFilterCond = mFilterCond + Convert.ToString(Session["RestrictALL"]);
                }
            }
            objHpcomp.GetMenuEmployee(ref dsEmp, mFilterCond, "");
            if (dsEmp != null)
            {
                dtMenu = ((DataView)dsEmp.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            if (dtShow != null && dtMenu != null)
            {
                // Columns are named by SrId as text, which is how both the title rows and the
                // employee tick marks address them.
                dtAll.Columns.Add(new DataColumn("Employee", Type.GetType("System.String")));
                for (int j = 0; j < dtShow.Rows.Count; j++)
                {
                    dtAll.Columns.Add(new DataColumn(Convert.ToString(dtShow.Rows[j]["SrId"]), Type.GetType("System.String")));
                }
                List<decimal> srIdDt = null;
                List<int> srId = null;
                // SrId arrives as decimal, int or long for dbType 3, 2 or 4. Each is converted to
                // int so it can be intersected with the parsed MenuIds. For any other dbType, srId
                // stays null.
                if (objHpcomp.dbType == 3)
                {
                    srIdDt = dtShow.AsEnumerable().Select(x => x.Field<decimal>("SrId")).ToList();
                    srId =  srIdDt.Select(x => Convert.ToInt32(x)).ToList();
                }
                else if (objHpcomp.dbType == 2)
                {
                    srId = (dtShow.AsEnumerable().Select(x => x.Field<int>("SrId")).ToList());
                }
                else if (objHpcomp.dbType == 4)
                {
                    List<long> SrIdTwo = null;
                    SrIdTwo = dtShow.AsEnumerable().Select(x => x.Field<long>("SrId")).ToList();
                    srId = SrIdTwo.Select(x => Convert.ToInt32(x)).ToList();
                }

                // Takes every non-empty menu_id, one per dtShow row, so an id repeated across rows
                // is processed more than once with the same result.
                List<string> menuID = dtShow.AsEnumerable().Where(x => x.Field<string>("menu_id") != "").Select(x => x.Field<string>("menu_id")).ToList();
                List<int> menuList = null;
                List<int> employeeRows = null;
                DataRow topIdRow = null;
                DataRow subIdRow = null;
                DataRow allMenu = null;
                if (menuID != null)
                {
                    topIdRow = dtAll.NewRow();
                    subIdRow = dtAll.NewRow();
                    // For each id, entries whose menu_id matches go into row 0 and entries whose
                    // sub_menu_id matches go into row 1. Each is written in that entry's SrId
                    // column as 'title|id'. The id part later becomes data-propname, which ties a
                    // sub-menu cell to its top menu.
                    foreach (string menuIdSin in menuID)
                    {
                        dtShow.DefaultView.RowFilter = "";
                        dtShow.DefaultView.RowFilter = "menu_id = '" + menuIdSin + "'";
                        if (dtShow.DefaultView.Count > 0)
                        {
                            for (int i = 0; i < dtShow.DefaultView.Count; i++)
                            {
                                topIdRow[Convert.ToString(dtShow.DefaultView[i]["SrId"])] = Convert.ToString(dtShow.DefaultView[i]["menu_title"] + "|" + menuIdSin);
                            }
                        }
                        dtShow.DefaultView.RowFilter = "";
                        dtShow.DefaultView.RowFilter = "sub_menu_id = '" + menuIdSin + "'";
                        if (dtShow.DefaultView.Count > 0)
                        {
                            for (int i = 0; i < dtShow.DefaultView.Count; i++)
                            {
                                subIdRow[Convert.ToString(dtShow.DefaultView[i]["SrId"])] = Convert.ToString(dtShow.DefaultView[i]["menu_title"] + "|" + menuIdSin);
                            }
                        }
                    }
                    // Both title rows are added even when nothing matched, which is why employee
                    // rows always start at index 2.
                    dtAll.Rows.Add(topIdRow);
                    dtAll.Rows.Add(subIdRow);
                }

                for (int i = 0; i < dtMenu.Rows.Count; i++)
                {
                    menuList = null;
                    employeeRows = null;
                    string menuIds = Convert.ToString(dtMenu.Rows[i]["MenuIds"]);
                    // A non-numeric MenuIds entry makes int.Parse throw, and the outer catch then
                    // shows the generic error.
                    menuList = menuIds.Split(',').Select(x => int.Parse(x)).ToList();
                    // An employee is listed only if at least one of their ids is an SrId of this
                    // top menu; ids from other menus are ignored. For example, MenuIds '4,7,30'
                    // against SrIds 7 and 8 gives a single tick, in column '7'.
                    if (srId.Intersect(menuList).Any()) // Matched values
                    {
                        employeeRows = srId.Intersect(menuList).ToList();
                        allMenu = dtAll.NewRow();
                        allMenu["Employee"] = Convert.ToString(dtMenu.Rows[i]["emp_t_code"] + " - " + dtMenu.Rows[i]["emp_name"]);
                        if (employeeRows != null)
                        {
                            foreach (int x in employeeRows)
                            {
                                allMenu[Convert.ToString(x)] = "<img src='../images/ok.png' alt='Y' />";
                            }
                        }
                        dtAll.Rows.Add(allMenu);
                    }
                }
            }
            else
            {
                Message.ShowError(this, "No details available", "Error");
            }
            if (dtAll != null)
            {
                int j = 0;
                int k = 1;
                string tv = string.Empty;
                int colspanCounter = 1;
                List<int> dGridEmptyColumn = new List<int>();
                string[] hexTemp = null;
                // More than two rows means at least one employee matched.
                if (dtAll.Rows.Count > 2)
                {
                    //process to concate topID with subID
                    for (int i = 0; i < dtAll.Columns.Count; i++)
                    {
                        // A titled column in row 0 is queued for removal. When the next column has
                        // a sub-menu title, that next column's row 0 cell receives the top title
                        // and is skipped. For example, columns Employee,5,6,7 with row 0 [ ,
                        // 'Reports|5', , ] and row 1 [ , , 'Sub A|5', 'Sub B|5'] become
                        // Employee,6,7, with 'Reports|5' above column 6. A titled last column is
                        // kept, and a titled column is removed even when no sub-menu follows it.
                        if (Convert.ToString(dtAll.Rows[j][i]).Trim() != string.Empty)
                        {
                            if ((i + 1) < dtAll.Columns.Count)
                            {
                                dGridEmptyColumn.Add(i);
                                if (Convert.ToString(dtAll.Rows[j + 1][i + 1]).Trim() != string.Empty)
                                {
                                    dtAll.Rows[j][i + 1] = Convert.ToString(dtAll.Rows[j][i]).Trim();
                                    i++;
                                }
                            }
                        }
                    }
                    //remove empty column
                    if (dGridEmptyColumn != null)
                    {
                        // Removing from the highest index down keeps the remaining queued indexes
                        // pointing at the right columns.
                        dGridEmptyColumn.Sort();
                        dGridEmptyColumn.Reverse();
                        for (int i = 0; i < dGridEmptyColumn.Count; i++)
                        {
                            dtAll.Columns.RemoveAt(dGridEmptyColumn[i]);
                        }
                        dtAll.AcceptChanges();
                    }
                    // The table width allows 90 pixels per remaining column.
                    sb.Append("<table width='" + (dtAll.Columns.Count * 90) + "px'>");
                    sb.Append("<tr class='mnuRestrictRptheader'>");
                    // The row count minus the two title rows is the number of employees listed.
                    sb.Append("<td>-- Employee Details (Total : " + (dtAll.Rows.Count - 2) + ") --</td>");
                    for (int i = 1; i < dtAll.Columns.Count; i++)
                    {
                        // A pending title tv is written only when the next titled column or the
                        // last column is reached, and its colspan counts the columns it covers.
                        // For example, with columns Employee,6,7 and row 0 [ , 'Reports|5', ],
                        // column 6 sets tv. Column 7 is last, so the colspan is 1 + 1 = 2,
                        // covering columns 6 and 7.
                        if (Convert.ToString(dtAll.Rows[j][i]).Trim() != string.Empty || (i + 1 == dtAll.Columns.Count))
                        {
                            if (tv != string.Empty)
                            {
                                hexTemp = null;
                                sb.Append("<td colspan='");
                                if (i + 1 == dtAll.Columns.Count)
                                {
                                    sb.Append(colspanCounter + 1);
                                }
                                else
                                {
                                    sb.Append(colspanCounter);
                                }

                                // Splits 'title|id' into the cell text and the menu id that goes
                                // into data-propname.
                                hexTemp = tv.Split(new char[] { Convert.ToChar("|") }, StringSplitOptions.RemoveEmptyEntries);
                                if (hexTemp != null)
                                {
                                    if (hexTemp.Length > 0)
                                    {
                                        sb.Append("' data-propname='" + Convert.ToString(hexTemp[1]) + "'>");
                                        sb.Append(Convert.ToString(hexTemp[0]));
                                    }
                                    else
                                    {
                                        sb.Append("'>");
                                        sb.Append(tv);
                                    }
                                }
                                else
                                {
                                    sb.Append("'>");
                                    sb.Append(tv);
                                }
                                sb.Append("</td>");
                                colspanCounter = 1;
                            }
                            tv = Convert.ToString(dtAll.Rows[j][i]).Trim();
                        }
                        else
                        {
                            colspanCounter = colspanCounter + 1;
                        }
                    }
                    sb.Append("</tr>");
                    sb.Append("<tr>");
                    // The second header row shows each column's sub-menu title from row 1, again
                    // split into text and data-propname. Empty values, including the Employee
                    // column's, split into nothing and are written as plain cells.
                    foreach (DataColumn column in dtAll.Columns)
                    {
                        hexTemp = null;
                        string hexrecord = Convert.ToString(dtAll.Rows[k][column.ColumnName]);
                        hexTemp = hexrecord.Split(new char[] { Convert.ToChar("|") }, StringSplitOptions.RemoveEmptyEntries);
                        if (hexTemp != null)
                        {
                            if (hexTemp.Length > 0)
                            {
                                sb.Append("<td data-propname='" + Convert.ToString(hexTemp[1]) + "'>");
                                sb.Append(Convert.ToString(hexTemp[0]));
                            }
                            else
                            {
                                sb.Append("<td>");
                                sb.Append(Convert.ToString(dtAll.Rows[k][column.ColumnName]));
                            }
                        }
                        else
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dtAll.Rows[k][column.ColumnName]));
                        }                     
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");

                    // Employee rows are written as stored: the name in the first cell, and either
                    // the tick image or nothing in each menu column.
                    for (int i = 2; i < dtAll.Rows.Count; i++)
                    {
                        sb.Append("<tr>");
                        foreach (DataColumn column in dtAll.Columns)
                        {
                            sb.Append("<td>");
                            sb.Append(Convert.ToString(dtAll.Rows[i][column.ColumnName]));
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                }
                else
                {
                    Message.ShowError(this, "No details available", "Error");
                }
            }
            else
            {
                Message.ShowError(this, "No details available", "Error");
            }
            // This line is reached on success and on the 'no details' paths. On those paths sb is
            // still empty, so an empty literal is added.
            PlaceHolder1.Controls.Add(new Literal { Text = sb.ToString() });
        }
        catch (Exception)
        {
            // Errors from loading, parsing or rendering all end here, and nothing is added to the
            // placeholder.
            Message.ShowError(this, "* Details not available. Some Error occurred", "Error");
        }
    }
    #endregion

    #endregion
}
