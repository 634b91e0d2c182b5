/*
 * Lists resignation requests for the signed-in user in GridView1, picking the list from
 * Session["CallFor"] on first load or from a menu click afterwards. Each list method runs its own
 * parameterised query, binds the grid from a DataSet, and also passes the same SQL and user code
 * to SqlDataSource1 through SetListSource. SearchOption, GridView1_DataBound and
 * Menu1_MenuItemClick decide what to do by comparing lblHeader's text, so the header label acts as
 * shared state between them. Search text is turned into a FilterExpression on SqlDataSource1. Each
 * data row gets a client-side click handler carrying the view name held in hdnCallFor and the row
 * index.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;
using BrasaRo;

public partial class MISHR_ResignRequestHRList : System.Web.UI.Page
{
    clsCommon oCommon = new clsCommon();
    ClsSearchResults opensearch = new ClsSearchResults();
    protected void Page_Load(object sender, EventArgs e)
    {
        // These headers tell the browser and proxies not to keep a copy, so the list is requested
        // again rather than shown from cache.
        Response.AppendHeader("Cache-Control", "no-cache");
        Response.AppendHeader("Cache-Control", "no-store");
        Response.AppendHeader("pragma", "no-cache");

        String strUserCode = "";
        // Response.Redirect(string) ends the response, so with no user code in session nothing
        // after the redirect runs.
        if (Session["UserCode"] == null)
        {
            Response.Redirect("../SpineLogin.aspx");
        }
        else
        {
            strUserCode = Session["UserCode"].ToString();
        }

        if (Session["CallFor"] != null)
        {
            string strCallFor = Session["CallFor"].ToString();

            // The list is loaded only on the first request; on postbacks the grid and labels keep
            // their state, and only hdnBackPageMnu is set again below.
            if (!Page.IsPostBack)
            {
                // "HRList" and "HRListPending" both load the pending list and store
                // "PendingHRList"; only the header differs. For "HRListApprove", the header gets
                // "(Approved)", GetHRListApproved runs and hdnCallFor becomes "ApprovedHRList". A
                // value matching no branch leaves the header and grid as they are.
                if (strCallFor == "HRList")
                {
                    // SearchOption reads lblHeader as it stands at this point, which is before the
                    // next line sets the header.
                    SearchOption();
                    lblHeader.Text = "Resign Request HR List";
                    GetHRListPending(strUserCode);
                    hdnCallFor.Value = "PendingHRList";
                    ListCurrentStatus(strCallFor);
                }
                else if (strCallFor == "HRListPending")
                {
                    SearchOption();
                    lblHeader.Text = "Resign Request HR List (Pending)";
                    GetHRListPending(strUserCode);
                    hdnCallFor.Value = "PendingHRList";
                    ListCurrentStatus(strCallFor);
                }
                else if (strCallFor == "HRListApprove")
                {
                    SearchOption();
                    lblHeader.Text = "Resign Request HR List (Approved)";
                    GetHRListApproved(strUserCode);
                    hdnCallFor.Value = "ApprovedHRList";
                    ListCurrentStatus(strCallFor);
                }
                else if (strCallFor == "History")
                {
                    SearchOption();
                    lblHeader.Text = "Resign Request HR List (History)";
                    GetHistoryList(strUserCode);
                    hdnCallFor.Value = "HistoryHRList";
                    ListCurrentStatus(strCallFor);
                }
            }
            hdnBackPageMnu.Value = strCallFor;
        }
        else
        {
            Response.Redirect("ResignRequestHRList.aspx");
        }
    }

    /// <summary>
    /// Requires the master page to contain a LinkButton with ID lnkHome; FindControl returns null
    /// otherwise and setting Text would throw.
    /// </summary>
    private void ListCurrentStatus(string vallCallFor)
    {
        LinkButton lnkbtnFGData = (LinkButton)this.Master.FindControl("lnkHome");
        lnkbtnFGData.Text = CreateLink(vallCallFor);
    }

    /// <summary>
    /// All four known values give the same breadcrumb markup. Any other value falls through the
    /// switch and returns an empty string, which clears the link text.
    /// </summary>
    private string CreateLink(string url)
    {
        string strURL = "";

        switch (url.ToString())
        {
            case "HRList":
                strURL = "<a href='../ResignRequestHRList.aspx' class='txtblue' style=\"cursor:pointer; cursor: hand;\"> Resign Request Status</a> / <font class='txtblack'>Resign Request HR List</font>";
                break;
            case "HRListPending":
                strURL = "<a href='../ResignRequestHRList.aspx' class='txtblue' style=\"cursor:pointer; cursor: hand;\"> Resign Request Status</a> / <font class='txtblack'>Resign Request HR List</font>";
                break;
            case "HRListApprove":
                strURL = "<a href='../ResignRequestHRList.aspx' class='txtblue' style=\"cursor:pointer; cursor: hand;\"> Resign Request Status</a> / <font class='txtblack'>Resign Request HR List</font>";
                break;
            case "History":
                strURL = "<a href='../ResignRequestHRList.aspx' class='txtblue' style=\"cursor:pointer; cursor: hand;\"> Resign Request Status</a> / <font class='txtblack'>Resign Request HR List</font>";
                break;

        }
        return strURL;
    }

    /// <summary>
    /// The header becomes the menu item's text, and it is compared in upper case after trimming. A
    /// click on "Approved" gives "APPROVED" and loads the approved list. Such headers match none of
    /// the four titles that SearchOption and GridView1_DataBound test, so the field list is left
    /// empty and the column settings are not changed. Session["UserCode"] must still be set here,
    /// because ToString on a null value throws.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
       
        lblMsg.Text = "";
        
        lblHeader.Text = e.Item.Text;
        #region
        if (lblHeader.Text.ToUpper().Trim() == "PENDING")
        {
            MultiView2.ActiveViewIndex = 0;
            
            SearchOption();
            GetHRListPending(Session["UserCode"].ToString());
        }
        else if (lblHeader.Text.ToUpper().Trim() == "APPROVED")
        {
            MultiView2.ActiveViewIndex = 0;
           
            SearchOption();
            GetHRListApproved(Session["UserCode"].ToString());
        }
        else if (lblHeader.Text.ToUpper().Trim() == "HISTORY")
        {
            MultiView2.ActiveViewIndex = 0;

            SearchOption();
            GetHistoryList(Session["UserCode"].ToString());
        }
        #endregion
    }

    /// <summary>
    /// Returns requests where the current user is the requester (Req_By_Code) and the status is in
    /// the given set. Because of the inner join, a header row appears once for each matching detail
    /// row.
    /// </summary>
    public void GetHistoryList(string vStrUsrCode)
    {
        string strSql = "";

        strSql = "select req.User_Code, req.Emp_Id, req.Emp_Name, req.Reporting_To_Name, req.Request_Status from Resign_Request_Hdr req ";
        strSql = strSql + "inner join Resign_Request_Dtl dt on req.User_Code = dt.User_Code ";
        strSql = strSql + "where dt.Req_By_Code = @Req_By_Code ";
        strSql = strSql + "and Req_Status in ('Submitted', 'Approved', 'Rejected', 'Deferred', 'Approved By HR')";
        // Gives SqlDataSource1 the same SQL and user code, so anything that later works through
        // that data source, such as the search filter, runs against this list's query.
        SetListSource(strSql, "Req_By_Code", vStrUsrCode);
        
        using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
        {
            using (SqlCommand cmd = new SqlCommand(strSql, con))
            {
                con.Open();

                cmd.CommandType = CommandType.Text;
                // AddWithValue infers the parameter type from the .NET string.
                cmd.Parameters.AddWithValue("@Req_By_Code", vStrUsrCode);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();

                var varGrid = GridView1;

                da = new SqlDataAdapter(cmd);
                // The connection is already open, so Fill leaves it open; the explicit Close and
                // the using block close it.
                da.Fill(ds);
                // When a DataSet is bound without a DataMember, the grid shows its first table,
                // here the single result of the query.
                varGrid.DataSource = ds;
                varGrid.DataBind();
                con.Close();
            }
        }
    }

    /// <summary>
    /// Returns requests assigned to the current user as HR (Req_By_Code_HR) with status 'HR
    /// Forwarded'. The two joins to Users drop any row whose employee or requester code has no
    /// Users record.
    /// </summary>
    public void GetHRListPending(string vStrUsrCode)
    {
        string strSql = "";

        strSql = "select req.User_Code, req.Emp_Id, req.Emp_Name, req.Reporting_To_Name, req.Request_Status from Resign_Request_Hdr req ";
        strSql = strSql + "inner join Resign_Request_Dtl dt on req.User_Code = dt.User_Code ";
        strSql = strSql + "inner join Users u on u.User_Code   =  req.User_Code ";
        strSql = strSql + "inner join Users u2 on u2.User_Code   =  dt.Req_By_Code ";
        strSql = strSql + "where dt.Req_By_Code_HR = @Req_By_Code_HR ";
        strSql = strSql + "and Req_Status = 'HR Forwarded'";
        SetListSource(strSql, "Req_By_Code_HR", vStrUsrCode);
        
        using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
        {
            using (SqlCommand cmd = new SqlCommand(strSql, con))
            {
                con.Open();

                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Req_By_Code_HR", vStrUsrCode);
                
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();

                var varGrid = GridView1;

                da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                varGrid.DataSource = ds;
                varGrid.DataBind();
                con.Close();
            }
        }
    }

    /// <summary>
    /// Uses the same joins and HR filter as the pending list, but keeps only rows with status
    /// 'Approved By HR'.
    /// </summary>
    public void GetHRListApproved(string vStrUsrCode)
    {
        string strSql = "";

        strSql = "select req.User_Code, req.Emp_Id, req.Emp_Name, req.Reporting_To_Name, req.Request_Status from Resign_Request_Hdr req ";
        strSql = strSql + "inner join Resign_Request_Dtl dt on req.User_Code = dt.User_Code ";
        strSql = strSql + "inner join Users u on u.User_Code   =  req.User_Code ";
        strSql = strSql + "inner join Users u2 on u2.User_Code   =  dt.Req_By_Code ";
        strSql = strSql + "where dt.Req_By_Code_HR = @Req_By_Code_HR ";
        strSql = strSql + "and Req_Status in ('Approved By HR')";
        SetListSource(strSql, "Req_By_Code_HR", vStrUsrCode);
        using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["SpineConnectionString"].ConnectionString))
        {
            using (SqlCommand cmd = new SqlCommand(strSql, con))
            {
                con.Open();

                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Req_By_Code_HR", vStrUsrCode);
                
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();

                var varGrid = GridView1;

                da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                varGrid.DataSource = ds;
                varGrid.DataBind();
                con.Close();
            }
        }
    }

    /// <summary>
    /// Makes column 0 visible for the main, pending and approved titles. For the history title it
    /// only renames the header to "View" and leaves visibility as it was. Any other header, such as
    /// a menu item's text, changes nothing.
    /// </summary>
    public void GridView1_DataBound(object sender, EventArgs e)
    {
        #region
        if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST")
        {
            GridView1.Columns[0].Visible = true;
        }
        else if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST (PENDING)")
        {
            GridView1.Columns[0].Visible = true;
        }
        else if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST (APPROVED)")
        {
            GridView1.Columns[0].Visible = true;
        }
        else if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST (HISTORY)")
        {
            GridView1.Columns[0].HeaderText = "View";
        }
        #endregion
    }

    /// <summary>
    /// Reloads through GetHRList, which filters on the requester's own User_Code rather than the HR
    /// or requester detail columns used by the other lists.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        SearchOption();
        GetHRList(Session["UserCode"].ToString());
    }

    /// <summary>
    /// Replaces SqlDataSource1's command and its parameters, then calls GridView1.DataBind without
    /// setting a DataSource here. Its status set includes 'Waiting for Approval', which the other
    /// lists do not use.
    /// </summary>
    void GetHRList(string vStrUsrCode)
    {
        SqlDataSource1.SelectCommand = "SELECT [User_Code],[Emp_Id],[Emp_Name],[Reporting_To_Name],[Request_Status] FROM [Resign_Request_Hdr] " +
                            "WHERE User_Code=@User_Code and Request_Status in ('Submitted', 'Approved', 'Rejected', 'Deferred', 'Waiting for Approval')";
        SqlDataSource1.SelectParameters.Clear();
        SqlDataSource1.SelectParameters.Add("User_Code", vStrUsrCode);

        GridView1.DataBind();
    }

    /// <summary>
    /// Clearing FilterExpression keeps an earlier search from narrowing the new list. All four
    /// titles produce the same seven options. "Added Date" has no case in txtSearch_TextChanged, so
    /// choosing it leaves the filter empty.
    /// </summary>
    private void SearchOption()
    {
        SqlDataSource1.FilterExpression = "";
        cboFields.Items.Clear();
        if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST")
        {
            cboFields.Items.Insert(0, "-- All Fields --");
            cboFields.Items.Insert(1, "Request No");
            cboFields.Items.Insert(2, "Emp Id");
            cboFields.Items.Insert(3, "Emp Name");
            cboFields.Items.Insert(4, "Reporting To");
            cboFields.Items.Insert(5, "Status");
            cboFields.Items.Insert(6, "Added Date");
        }
        else if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST (PENDING)")
        {
            cboFields.Items.Insert(0, "-- All Fields --");
            cboFields.Items.Insert(1, "Request No");
            cboFields.Items.Insert(2, "Emp Id");
            cboFields.Items.Insert(3, "Emp Name");
            cboFields.Items.Insert(4, "Reporting To");
            cboFields.Items.Insert(5, "Status");
            cboFields.Items.Insert(6, "Added Date");
        }
        else if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST (APPROVED)")
        {
            cboFields.Items.Insert(0, "-- All Fields --");
            cboFields.Items.Insert(1, "Request No");
            cboFields.Items.Insert(2, "Emp Id");
            cboFields.Items.Insert(3, "Emp Name");
            cboFields.Items.Insert(4, "Reporting To");
            cboFields.Items.Insert(5, "Status");
            cboFields.Items.Insert(6, "Added Date");
        }
        else if (lblHeader.Text.ToUpper().Trim() == "RESIGN REQUEST HR LIST (HISTORY)")
        {
            cboFields.Items.Insert(0, "-- All Fields --");
            cboFields.Items.Insert(1, "Request No");
            cboFields.Items.Insert(2, "Emp Id");
            cboFields.Items.Insert(3, "Emp Name");
            cboFields.Items.Insert(4, "Reporting To");
            cboFields.Items.Insert(5, "Status");
            cboFields.Items.Insert(6, "Added Date");
        }
    }

    /// <summary>
    /// The input is cleaned by sanitise and then split on commas. Each term overwrites
    /// FilterExpression, so only the last term takes effect: with "Emp Id" selected, "ann,42" ends
    /// as "Emp_Id LIKE '%42%'". An empty box gives one empty term, and the resulting '%%' pattern
    /// matches any non-null value. An exception raised while building the filter is discarded, and
    /// the panel code below still runs.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            string strissues = "";
            string strsplit;

            strissues = sanitise(txtSearch.Text);

            string[] sArray1 = strissues.Split(',');
            for (int i = 0; i < sArray1.Length; i++)
            {
                strsplit = sArray1[i];

                // The case labels must match the items inserted by SearchOption exactly. An
                // unmatched selection leaves the filter as it was.
                switch (cboFields.Text.Trim())
                {
                    case "-- All Fields --":
                        SqlDataSource1.FilterExpression = "User_Code LIKE '%" + strsplit + "%' OR Emp_Id LIKE '%" + strsplit + "%' OR Emp_Name LIKE '%" + strsplit + "%' OR Reporting_To_Name LIKE '%" + strsplit + "%' OR Request_Status LIKE '%" + strsplit + "%'";
                        break;
                    case "Request No":
                        SqlDataSource1.FilterExpression = "User_Code LIKE '%" + strsplit + "%'";
                        break;
                    case "Emp Id":
                        SqlDataSource1.FilterExpression = "Emp_Id LIKE '%" + strsplit + "%'";
                        break;
                    case "Emp Name":
                        SqlDataSource1.FilterExpression = "Emp_Name LIKE '%" + strsplit + "%'";
                        break;
                    case "Reporting To":
                        SqlDataSource1.FilterExpression = "Reporting_To_Name LIKE '%" + strsplit + "%'";
                        break;
                    case "Status":
                        SqlDataSource1.FilterExpression = "Request_Status LIKE '%" + strsplit + "%'";
                        break;
                }
            }
        }
        catch { }

        // This runs only when the grid's direct parent is an UpdatePanel. Controls.Add moves the
        // grid into the panel's content container if it is elsewhere.
        UpdatePanel panel = GridView1.Parent as UpdatePanel;
        if (panel != null)
        {
            panel.Update();
            panel.ContentTemplateContainer.Controls.Add(GridView1);
        }
    }

    private void SetListSource(string vStrSql, string vStrParamName, string vStrUsrCode)
    {
        SqlDataSource1.SelectCommand = vStrSql;
        SqlDataSource1.SelectParameters.Clear();
        SqlDataSource1.SelectParameters.Add(vStrParamName, vStrUsrCode);
    }

    /// <summary>
    /// Passes "Users", "Emp_Name", "User_Code" and the given code to clsCommon.Get_Name and returns
    /// its result unchanged.
    /// </summary>
    protected string GetEmployeeName(string UserCode)
    {
        return oCommon.Get_Name("Users","Emp_Name", "User_Code", UserCode);
    }

    /// <summary>
    /// Trims the input, doubles single quotes so they stay literal inside the quoted filter
    /// patterns, and removes semicolons: " O'Neil; " becomes "O''Neil".
    /// </summary>
    string sanitise(String strinput)
    {
        string comment = strinput.Trim();
        comment = comment.Replace("'", "''");
        comment = comment.Replace(";", string.Empty);
        return comment;
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Only data rows get the handler, so header, footer and pager rows stay unclickable. RowIndex
    /// is zero-based within the current page, so the third row in the approved view renders "return
    /// ShowResult('ApprovedHRList',2);". The view name is read from hdnCallFor at bind time.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("OnClick", "return ShowResult('" + hdnCallFor.Value + "'," + e.Row.RowIndex + ");");
        }
    }
    #region

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {    
    }
    #endregion

}
