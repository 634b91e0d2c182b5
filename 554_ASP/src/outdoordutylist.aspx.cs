/*
 * Runs the outdoor duty list page. On the first request it checks that a user is logged in,
 * records the visit with the user's permission flags, prepares the search field list and grid,
 * fills the report list and binds the grid. Bind_Grid builds a row filter from the role data held
 * in Session["Default"]. It applies that filter either to the base view query or to a search query
 * that txtSearch_TextChanged saves in Session["cmdtext"] before rebinding. Selecting a row stores
 * its TransNo in the session and moves to the approval page, and the Add New menu item moves to
 * the request page.
 */
using System.Data.SqlClient;
using System.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class OutdoorDutyList : System.Web.UI.Page
{

    /// <summary>
    /// Handlers are attached by hand because the page class turns off automatic event wiring. The
    /// controls must already exist at this point, and FrameworkInitialize has built them.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        Load += Page_Load;
        PreRender += Page_PreRender;
        Menu1.MenuItemClick += Menu1_MenuItemClick;
        GridView1.SelectedIndexChanging += GridView1_SelectedIndexChanging;
        GridView1.RowDataBound += GridView1_RowDataBound;
        GridView1.RowCreated += GridView1_RowCreated;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with only a URL ends the response, so no code below runs for a session
        // without EmpCode.
        if (Session["EmpCode"] == null)
        {
            Response.Redirect("../Login.aspx");
        }

        if (!IsPostBack)
        {
            // Expects the permission query to return at least one row, because Rows[0] is read
            // straight away on the next line.
            DataSet ds = AppLogic.GetDataSet("select WorkFunction,LocationSpecific,EmployeeSpecific from " + Session["CompanyDBNm"] + ".dbo.HR_PermissionsNew Where SubModuleID='1' and Page_URL='OutdoorDutyList.aspx'  and UserRole like '%' + (Select AD_GroupName from Legal_HRDB.dbo.RoleMatrix Where AD_LoginName='" + Session["EmpCode"].ToString() + "') + '%'");

            // The first row's WorkFunction, LocationSpecific and EmployeeSpecific values are
            // passed along with the page load event.
            AppLogic.ReportFeed(1, Session["EmpCode"].ToString(), "Outdoor Duty List", "Outdoor Duty List", "Page load", ds.Tables[0].Rows[0]["WorkFunction"].ToString(), ds.Tables[0].Rows[0]["LocationSpecific"].ToString(), ds.Tables[0].Rows[0]["EmployeeSpecific"].ToString());

            Label1.Text = "Outdoor Duty Approval";

            AppLogic.Clear_Dropdown(cboFields, "");

            // Both grid and field-list setup run before Bind_Grid below, so the columns and search
            // fields are in place when the first data arrives.
            AppLogic.Create_TemplateField(GridView1);

            AppLogic.GetFieldsHeaderTemplatedFiles(cboFields, GridView1, "");

            // Clearing the saved search first means a query left from an earlier visit in the same
            // session is not applied to this first bind.
            Session["cmdtext"] = "";
            BindReport();
            Bind_Grid();
        }
    }

    /// <summary>
    /// Builds the SQL for the grid and binds it. The query is the saved search in
    /// Session["cmdtext"] when there is one and the base view query otherwise, restricted in both
    /// cases by a role-based condition.
    /// </summary>
    private void Bind_Grid()
    {
        // An empty search box discards any saved search, so the base view query is used.
        if (txtSearch.Text == "")
        {
            Session["cmdtext"] = "";
        }

        // Entries 5, 35 and 36 of this list are read below, so it must hold at least 37 items.
        ArrayList arrListAccess = (ArrayList)Session["Default"];

        string condition = "";

        // Admins and users with a non-empty entry 36 get an empty condition and so see every row
        // that passes the final clause.
        if (new CommonFun().CheckIsAdmin(Session["EmpCode"].ToString()))
        {
            condition = "";
        }
        else
        {
            if ((arrListAccess[36].ToString() != ""))
            {
                condition = "";
            }
            else
            {
                if ((arrListAccess[35].ToString() == "MGR"))
                {
                    // MGR scope: rows for employees who report to the current user, or rows with
                    // ModifyBy 'System' and Status '0'. These are limited to profiles at the
                    // location in entry 5, with both InTime and OutTime set. The trailing " and "
                    // lets the fixed final clause follow directly.
                    condition = "(EmpCode in (Select empcode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where ReportingPerson='" + Session["EmpCode"].ToString() + "') or (ModifyBy='System' and Status='0')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where (LocationCode='" + arrListAccess[5].ToString() + "' or Location='" + arrListAccess[5].ToString() + "')) and InTime is not null and OutTime is not null and ";
                }
                else
                {
                    if ((arrListAccess[35].ToString() == "GH"))
                    {
                        // GH scope: employees at the user's location whose location is covered by
                        // reporting persons under this group head, plus the same 'System' rows,
                        // with the same location and time checks as the MGR case.
                        condition = "(EmpCode in (Select empcode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where ((Location='" + arrListAccess[5].ToString() + "' and LocationCode in (select LocationCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where ReportingPerson in (select empcode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where GroupHead='" + Session["EmpCode"].ToString() + "')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where ReportingPerson='" + Session["EmpCode"].ToString() + "')) or (LocationCode='" + arrListAccess[5].ToString() + "' and LocationCode in (select LocationCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where ReportingPerson in (select empcode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where GroupHead='" + Session["EmpCode"].ToString() + "')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where ReportingPerson='" + Session["EmpCode"].ToString() + "')))) or (ModifyBy='System' and Status='0')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where (LocationCode='" + arrListAccess[5].ToString() + "' or Location='" + arrListAccess[5].ToString() + "')) and InTime is not null and OutTime is not null and ";
                    }
                }
            }
        }

        string sqlstr = "";

        if (Session["cmdtext"].ToString() != "")
        {
            // Example: a saved search ending "...In_Out = O.In_Out) " with an empty condition
            // becomes "...In_Out = O.In_Out)  and  QryNull Is Not Null".
            sqlstr = Session["cmdtext"].ToString() + " and " + condition + @" QryNull Is Not Null";
        }
        else
        {
            // Example: with an empty condition the WHERE clause reads "Where  QryNull Is Not
            // Null". For MGR it ends "...OutTime is not null and  QryNull Is Not Null".
            sqlstr = "Select OutdutyTypeId,HrName,Emp_ProfileCode,EmpCode,EmpName,Location,Department,AtndDate,InTime,OutTime,Purpose,ModifyBy,DivCode,DivName,Status,AtndTime,DisableApproval from " + Session["CompanyDBNm"] + ".dbo.LV_EmpOutDutyMaster_Vw Where " + condition + " QryNull Is Not Null";
        }


        AppLogic.BindGridWithoutParameters(GridView1, sqlstr);
    }

    private void BindReport()
    {
        string listpageName = null;
        string PageID = null;

        listpageName = "OutdoorDutyList.aspx";
        PageID = "112";

        // Looks up report entries for this user, page name and the fixed page ID "112".
        DataSet ds2 = AppLogic.Bind_CtrlFilesByPageId(Session["EmpCode"].ToString(), listpageName, PageID);
        // When rows come back, ReportName serves as both value and text. The list is set to
        // invisible in either branch.
        if (ds2.Tables[0].Rows.Count > 0)
        {
            cboReports.Visible = false;
            cboReports.DataSourceID = null;
            cboReports.DataValueField = "ReportName";
            cboReports.DataTextField = "ReportName";
            cboReports.DataSource = ds2;
            cboReports.DataBind();
        }
        else
        {
            cboReports.Visible = false;
        }
    }


    /// <summary>
    /// Raised on postback after the search text changes. It builds a search query suited to the
    /// user's role, saves it in Session["cmdtext"] and rebinds, and Bind_Grid then adds the role
    /// condition to that query.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {

        if ((txtSearch.Text != string.Empty))
        {
            string query = "";
            string search_query = "";
            // Single quotes are doubled so the text stays inside SQL string literals, so a'b
            // becomes a''b.
            string searchText = txtSearch.Text.Replace("'", "''");
            cboReports.SelectedIndex = 0;

            // Name, code and location match as substrings, while AtndDate must equal the text
            // exactly. Typing 12 matches code E1203 but not a date.
            search_query = "EmpName like'%" + searchText + "%' or EmpCode like'%" + searchText + "%' or [Location] like'%" + searchText + "%' or [AtndDate]  = '" + searchText + "' ";

            // Starting query. It stays in use when entry 36 is empty and entry 35 is none of MGR,
            // an empty string, GH or Admin.
            query = "select OutdutyTypeId,[HrName] from " + Session["CompanyDBNm"] + ".dbo.[Trans_OutdutyType_Mst] Where IsActive = 1 ";

            ArrayList arrListDefault = (ArrayList)Session["Default"];

            if (arrListDefault[36].ToString() != "")
            {
                // The correlated subquery keeps a row only if its AtndDate is the latest for the
                // same EmpCode, Purpose and In_Out. Of two matching rows dated earlier and later,
                // only the later one is shown.
                query = "Select * from " + Session["CompanyDBNm"] + ".dbo.LV_EmpOutDutyMaster_vw as O where (" + search_query + ") and [ATNDDATE] = (" +
                "SELECT MAX(ATNDDATE)     FROM " + Session["CompanyDBNm"] + ".[dbo].[LV_EmpOutDutyMaster]    " +
                "WHERE EmpCode = O.EmpCode And Purpose = O.Purpose AND In_Out = O.In_Out) ";
            }
            else
            {
                if (arrListDefault[35].ToString() == "MGR" || arrListDefault[35].ToString() == "")
                {
                    // An empty entry 35 is treated the same as MGR. The scope matches Bind_Grid's
                    // MGR condition, with the latest-date filter added.
                    query = "Select * from " + Session["CompanyDBNm"] + ".dbo.LV_EmpOutDutyMaster_vw as O where (" + search_query + ") and  (EMPCODE IN (SELECT EMPCODE FROM " + Session["CompanyDBNm"] + ".DBO.EMP_MASTER WHERE REPORTINGPERSON='" + Session["EmpCode"].ToString() + "') or (ModifyBy='System' and [Status]='0')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where (LOCATIONCODE='" + arrListDefault[5].ToString() + "' or Location='" + arrListDefault[5].ToString() + "')) and InTime is not null and OutTime is not null  and " +
                    " [ATNDDATE] = (" +
                        "SELECT MAX([ATNDDATE])     FROM " + Session["CompanyDBNm"] + ".[dbo].[LV_EmpOutDutyMaster]    " +
                        "WHERE EmpCode = O.EmpCode And Purpose = O.Purpose AND In_Out = O.In_Out) ";
                }
                else
                {
                    if (arrListDefault[35].ToString() == "GH")
                    {
                        query = "Select * from " + Session["CompanyDBNm"] + ".dbo.LV_EmpOutDutyMaster_vw as O where (" + search_query + ") and ((EMPCODE IN (SELECT EMPCODE FROM " + Session["CompanyDBNm"] + ".DBO.EMP_MASTER WHERE ((LOCATION='" + arrListDefault[5].ToString() + "' and LOCATIONCODE IN (SELECT LOCATIONCODE FROM " + Session["CompanyDBNm"] + ".DBO.EMP_MASTER WHERE REPORTINGPERSON IN (SELECT EMPCODE FROM " + Session["CompanyDBNm"] + ".DBO.EMP_MASTER WHERE GROUPHEAD='" + Session["EmpCode"].ToString() + "')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where REPORTINGPERSON='" + Session["EmpCode"].ToString() + "')) OR (LOCATIONCODE='" + arrListDefault[5].ToString() + "' AND LOCATIONCODE IN (SELECT LOCATIONCODE FROM " + Session["CompanyDBNm"] + ".DBO.EMP_MASTER WHERE REPORTINGPERSON IN (SELECT EMPCODE FROM " + Session["CompanyDBNm"] + ".DBO.EMP_MASTER WHERE GROUPHEAD='" + Session["EmpCode"].ToString() + "')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where REPORTINGPERSON='" + Session["EmpCode"].ToString() + "')))) or (ModifyBy='System' and [Status]='0')) and Emp_ProfileCode in (Select Emp_ProfileCode from " + Session["CompanyDBNm"] + ".dbo.Emp_Master where (LOCATIONCODE='" + arrListDefault[5].ToString() + "' or Location='" + arrListDefault[5].ToString() + "')) and InTime is not null and OutTime is not null and [ATNDDATE] = (" +
                            "SELECT MAX([ATNDDATE])     FROM " + Session["CompanyDBNm"] + ".[dbo].[LV_EmpOutDutyMaster]    " +
                            "WHERE EmpCode = O.EmpCode And Purpose = O.Purpose AND In_Out = O.In_Out) ";
                    }
                }
                // Checked after the MGR/GH branch, so the role "Admin", which matches neither
                // branch, replaces the starting query with the unscoped search.
                if (arrListDefault[35].ToString() == "Admin")
                {
                    query = "Select * from " + Session["CompanyDBNm"] + ".dbo.LV_EmpOutDutyMaster_vw as O where (" + search_query + ") and [ATNDDATE] = (" +
                    "SELECT MAX(ATNDDATE)     FROM " + Session["CompanyDBNm"] + ".[dbo].[LV_EmpOutDutyMaster]    " +
                    "WHERE EmpCode = O.EmpCode And Purpose = O.Purpose AND In_Out = O.In_Out) ";
                }
            }

            // Bind_Grid reads this saved query next and appends the role condition and the final
            // null check.
            Session["cmdtext"] = query;
            Bind_Grid();
        }
        else
        {
            Session["cmdtext"] = "";
            // Clearing the text drops the saved search and rebinds with the base query.
            cboReports.SelectedIndex = 0;
            Bind_Grid();
        }
    }


    protected void Page_PreRender(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The physical file name, such as OutdoorDutyList.aspx, is the key used to find the
            // page's display name. When no row is found the title is left unchanged.
            string PageNm = System.IO.Path.GetFileName(Request.PhysicalPath);
            DataSet ds = AppLogic.GetDataSet("Select Page_Name from " + Session["CompanyDBNm"] + ".dbo.HR_PermissionsNew WHERE Page_URL='" + PageNm + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                Page.Title = ds.Tables[0].Rows[0]["Page_Name"].ToString();
            }
        }
    }

    /// <summary>
    /// The empty override skips the base check, so rendering a server control outside a server form
    /// does not throw.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        // Expects the master page to contain a Label with ID lblheader. Otherwise the cast result
        // is null and setting Visible throws.
        Label Label4 = (Label)Master.FindControl("lblheader");
        Label4.Visible = true;
        Label4.Text = "Outdoor Duty > Edit";
        // The TransNo key of the clicked row is handed to OutDutyApproval.aspx through the
        // session.
        Session["pk"] = GridView1.DataKeys[e.NewSelectedIndex].Value.ToString();
        Response.Redirect("../Leave/OutDutyApproval.aspx");
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows get the hover colour. Header, footer and pager rows keep their style.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor=this.originalstyle; this.style.background='#99c4e2';this.style.cursor='hand';");
            e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor=this.originalstyle;");
        }
    }

    /// <summary>
    /// Only the "Add New" value leads anywhere. Any other item value just completes the postback.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value == "Add New")
        {
            Response.Redirect("../Leave/OutDutyRequest.aspx");
        }
    }

    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Each time the header row is created, a non-empty Session["SortingPgid"] is reset to
            // null.
            if (Session["SortingPgid"] != null && !string.IsNullOrEmpty(Session["SortingPgid"].ToString()))
            {
                Session["SortingPgid"] = null;
            }
        }
    }

    /// <summary>
    /// Sort direction kept in ViewState. On the first read it is set to Ascending and stored, so
    /// later reads return the same value until it is set again.
    /// </summary>
    public SortDirection direction
    {
        get
        {
            if (ViewState["directionState"] == null)
            {
                ViewState["directionState"] = SortDirection.Ascending;
            }
            return (SortDirection)ViewState["directionState"];
        }
        set
        {
            ViewState["directionState"] = value;
        }
    }

    public string sortexpression
    {
        get
        {
            // The ViewState key includes a trailing space. Any code that reads this entry directly
            // must use "sortexpression " exactly, or it will miss the stored value.
            if (ViewState["sortexpression "] == null)
            {
                ViewState["sortexpression "] = "";
            }
            return (string)ViewState["sortexpression "];
        }
        set
        {
            ViewState["sortexpression "] = value;
        }
    }
}
