/*
 * Lists pending HR service-entitlement workflow items for approval and lets the user search, sort,
 * page and export them. On the first request Page_Load reads the WFCODES query value and passes it
 * to InitPageControls, which picks the default workflow code and title and may call GetData
 * straight away; FillAppType then fills the app-type dropdown. GetData builds the workflow code
 * through GetDrop, loads the rows, checks the user's rights with a SQL query, binds GridView1 and
 * stores the DataTable in ViewState["maintable"]. Sorting, paging, the pager's visibility and the
 * restoring of checkbox ticks all re-read that stored table instead of querying again.
 */
using SpineLib;
using SpineLib.Models;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class WF_ApproveAppHR : clsBasePage
{
    #region "variable"

    /// <summary>
    /// Page fields are created anew with each page instance on every request. Values that must
    /// survive a postback, such as the table and the workflow codes, are kept in ViewState instead.
    /// </summary>
    public int UserWFId = 0;
    clsWorkFlowObjects theWF = new clsWorkFlowObjects();
    /// <summary>
    /// InitPageControls uses this object to fetch the default workflow code and name for the
    /// current role.
    /// </summary>
    clsRoleWF theRoleWF = new clsRoleWF();
    /// <summary>
    /// FillAppType uses this object for the requisition types, and GetData uses it for the approval
    /// rows.
    /// </summary>
    clsWorkFlow theReqWF = new clsWorkFlow();

    Int32 RecId;
    string Name;

    WorkFlow theReqTypeWF = new WorkFlow();
    /// <summary>
    /// Set by InitPageControls to a SQL filter fragment that begins with "and", chosen by the
    /// session user level.
    /// </summary>
    string Str;
    string iodd;
    string jsonDict;

    #endregion

    #region "events"

    /// <summary>
    /// Hands the cCompany.cApp_Hourly_Requisition_HRREF4 constant to the base page's
    /// InitCommunication during Init, which runs before Page_Load.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        base.InitCommunication(cCompany.cApp_Hourly_Requisition_HRREF4);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // DataPagerDesign runs only on the first request and only while view state is enabled, and
        // it runs before ForceLogin.
        switch (Page.EnableViewState)
        {
            case true:
                if (Page.IsPostBack == false)
                    DataPagerDesign();
                break;
        }
        ForceLogin();
        if (!IsPostBack)
        {
            // These first-request defaults clear the checked-row table, so ChkBoxSelection does
            // nothing until ViewState["cChecked"] holds a table.
            ViewState["cChecked"] = null;

            ViewState["lastCurrentRow"] = "-1";
            ViewState["QTotalDays"] = "";
            ViewState["PageIndex"] = "1";
            ViewState["UPageSize"] = "";

            string WfCodes = "";
            // A missing or empty WFCODES query value both become "". InitPageControls then maps ""
            // to an empty title.
            if (Request.QueryString["WFCODES"] == null || Request.QueryString["WFCODES"] == "")
            {
                WfCodes = "";

            }
            else
            {
                WfCodes = Request.QueryString["WFCODES"];
            }
            // InitPageControls can load the grid through ImageButton1_Click before FillAppType
            // runs on the next lines, so GetDrop may read DrpAppType before it holds items.
            InitPageControls(WfCodes);
            ViewState["WFTypes"] = "";
            FillAppType();
        }
    }

    private void DataPagerDesign()
    {
        DataPager pager;
        // Walks the rows of the grid's child table (Controls[0]). For each row that has children,
        // it looks for DataPager1 inside the row's first child and reapplies the pager's current
        // start index and page size, with databinding requested.
        for (int i = 0; i <= GridView1.Controls[0].Controls.Count - 1; i++)
        {
            if (GridView1.Controls[0].Controls[i].HasControls())
            {
                pager = (DataPager)GridView1.Controls[0].Controls[i].Controls[0].FindControl("DataPager1");

                if (pager != null)
                {
                    pager.SetPageProperties(pager.StartRowIndex, pager.PageSize, true);

                }
            }

        }
    }

    protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Sorts the table GetData stored instead of querying again. Example: SortExpression
        // "Req_No" with ViewState["sortdr"] null gives "Req_No asc".
        DataTable dtMain = (DataTable)ViewState["maintable"];

        string sortDirection;

        // Direction rule: a null value gives "asc", "asc" gives "desc", and any other stored value
        // gives "asc".
        if (ViewState["sortdr"] == null)
            sortDirection = "asc";
        else
        {
            if (Convert.ToString(ViewState["sortdr"]) == "asc")
                sortDirection = "desc";
            else
                sortDirection = "asc";
        }
        string sortExpression = Convert.ToString(e.SortExpression) + " " + sortDirection;
        dtMain.DefaultView.Sort = sortExpression;
        // ToTable copies the rows in the sorted view order. Storing that copy back into ViewState
        // makes later paging and checkbox restoring follow the sorted order.
        dtMain = dtMain.DefaultView.ToTable();

        GridView1.DataSource = dtMain;
        GridView1.DataBind();


        ViewState["maintable"] = dtMain;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Without LFrom, the target depends on WFCODES: "REQ TYPE" goes to the approval page and
        // any other value to the app approval page. With LFrom set, the dashboard is used.
        // Response.Redirect ends the current response.
        if (string.IsNullOrEmpty(Request.QueryString["LFrom"]))
        {
            if (Request.QueryString["WFCODES"] == "REQ TYPE")
            {
                Response.Redirect("WF_ApprovalPageHR.aspx");
            }
            else
            {
                Response.Redirect("WF_ApprAppPageHR.aspx");
            }
        }
        else
        {
            Response.Redirect("../Template/Dashboards/Default.aspx");
        }


    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Upper-casing the selected text makes the comparison with "REQ #" ignore case.
        if (cboFields.SelectedItem.Text.ToUpper() == "REQ #")
        {
            txtSearch.TextMode = TextBoxMode.SingleLine;
        }
        else
        {
            txtSearch.TextMode = TextBoxMode.SingleLine;
        }
    }
    
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        GetData();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        GetData();
    }
    protected void GridView1_PreRender(object sender, EventArgs e)
    {
        // Runs just before rendering, after any rebind, so the pager's visibility matches the rows
        // bound last.
        var DataPager = (DataPager)GridView1.BottomPagerRow.FindControl("DataPager1");
        BindPager(DataPager);
    }
    /// <summary>
    /// The pager is shown only when the table has more rows than fit on one page. Example: PageSize
    /// 10 with 25 rows is shown; PageSize 10 with 10 rows is hidden. The method expects
    /// ViewState["maintable"] to hold the table stored by GetData.
    /// </summary>
    private void BindPager(DataPager DataPager)
    {
        DataTable dt = (DataTable)ViewState["maintable"];
        if (DataPager.PageSize < dt.Rows.Count)
        {
            DataPager.Visible = true;
        }
        else
        {
            DataPager.Visible = false;
        }
    }

    public void DataPagerBtnClick(object sender, CommandEventArgs e)
    {
        // The command argument is either a button name or a page number. A numeric argument goes
        // to Paging.Other, and any other non-numeric text does nothing. Only the named buttons
        // refresh lblTotalRows.
        string argument = e.CommandArgument.ToString();

        switch (argument)
        {
            case "btnNext":
                DataPagerBtnClickFn(Paging.Next);
                lblTotalRows.Text = "Total Rows : " + Paging.TotalRows.ToString();
                break;
            case "btnPrevious":
                DataPagerBtnClickFn(Paging.Previous);
                lblTotalRows.Text = "Total Rows : " + Paging.TotalRows.ToString();
                break;
            case "btnFirst":
                DataPagerBtnClickFn(Paging.First);
                lblTotalRows.Text = "Total Rows : " + Paging.TotalRows.ToString();
                break;
            case "btnLast":
                DataPagerBtnClickFn(Paging.Last);
                lblTotalRows.Text = "Total Rows : " + Paging.TotalRows.ToString();
                break;
            default:
                int pagenum;
                bool result = Int32.TryParse(argument, out pagenum);
                if (result == true)
                {
                    DataPagerBtnClickFn(Paging.Other, pagenum);
                }
                break;
        }
    }

    /// <summary>
    /// GridView page indexes are zero-based. Every branch rebinds from ViewState["maintable"], so
    /// paging never queries the database.
    /// </summary>
    void DataPagerBtnClickFn(Paging ctrl, int pagenum = 0)
    {
        switch (ctrl)
        {
            case Paging.Next:
                GridView1.PageIndex = GridView1.PageIndex + 1;
                GridView1.DataSource = (DataTable)ViewState["maintable"];
                GridView1.DataBind();
                break;
            case Paging.Previous:
                GridView1.PageIndex = GridView1.PageIndex - 1;
                GridView1.DataSource = (DataTable)ViewState["maintable"];
                GridView1.DataBind();
                break;
            case Paging.First:
                GridView1.PageIndex = 0;
                GridView1.DataSource = (DataTable)ViewState["maintable"];
                GridView1.DataBind();
                break;
            case Paging.Last:
                // Last page index = ceiling(TotalRows / PageSize) - 1; for example, 25 rows with
                // PageSize 10 give ceil(2.5) - 1 = 2.
                GridView1.PageIndex = Convert.ToInt32(Math.Ceiling((double)Paging.TotalRows / Paging.PageSize)) - 1;
                GridView1.DataSource = (DataTable)ViewState["maintable"];
                GridView1.DataBind();
                break;
            case Paging.Other:
                // Page numbers from the pager are one-based, so page 3 becomes index 2.
                GridView1.PageIndex = pagenum - 1;
                GridView1.DataSource = (DataTable)ViewState["maintable"];
                GridView1.DataBind();
                break;
        }
        // Rebinding recreates the row checkboxes unticked, so the saved ticks are reapplied after
        // every page change.
        ChkBoxSelection();
    }

    protected void HRghriddesign(GridView HRgrid)
    {

        // An empty grid returns before the header row is touched.
        if (HRgrid.Rows.Count == 0)
        {
            return;
        }



        HRgrid.UseAccessibleHeader = true;
        // UseAccessibleHeader together with TableHeader makes the header render inside a thead
        // with th cells, and the pager row below goes into a tfoot, so client-side table styling
        // and scripts can tell header, body and footer apart.
        HRgrid.HeaderRow.TableSection = TableRowSection.TableHeader;


        if (HRgrid.BottomPagerRow != null)
        {
            HRgrid.BottomPagerRow.TableSection = TableRowSection.TableFooter;
        }
    }
    #endregion

    #region "Gridview"

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // For every data row, the chkIncludeReject box is hidden when WFCODES is "REQ TYPE"
            // and shown otherwise.
            CheckBox chkIncludeReject = (CheckBox)e.Row.FindControl("chkIncludeReject");
            string wfcodes = Request.QueryString["WFCODES"];
            if (wfcodes == "REQ TYPE")
            {

                chkIncludeReject.Visible = false;
            }
            else
            {

                chkIncludeReject.Visible = true;
            }


        }

    }
    #endregion
    #region "Local Function"
    /// <summary>
    /// The dropdown is bound by column position: column 1 gives the values and column 0 the display
    /// text. The column order of the returned table therefore matters.
    /// </summary>
    void FillAppType()
    {
        DataTable dt = theReqWF.WFRequisitionTypes(CommonCode.BusinessType);
        DrpAppType.DataSource = dt;
        DrpAppType.DataValueField = dt.Columns[1].ColumnName;
        DrpAppType.DataTextField = dt.Columns[0].ColumnName;
        DrpAppType.DataBind();
    }
    /// <summary>
    /// Maps the WFCODES query value and the selected app type to a workflow code. Example:
    /// "APPINFO" with type "OT" gives "REQINFO", while "APP" with a type X gives "REQX". An
    /// unrecognised WFCODES value returns "".
    /// </summary>
    string GetDrop()
    {

        string Result = "";
        string ReqType = DrpAppType.SelectedValue;
        string selection = Request.QueryString["WFCODES"];
        if (ReqType == "OT")
        {
            switch (selection)
            {
                case "APP":
                    Result = "REQ";
                    break;
                case "APPINFO":
                    Result = "REQINFO";
                    break;
                case "APPNOTIFY":
                    Result = "REQNOTIFY";
                    break;
                case "APPAMEND":
                    Result = "REQAMEND";
                    break;
                case "APPCLOSE":
                    Result = "REQCLOSE";
                    break;
            }



        }
        else
        {
            switch (selection)
            {
                case "APP":
                    Result = "REQ" + ReqType;
                    break;
                case "APPINFO":
                    Result = "REQINFO" + ReqType;
                    break;
                case "APPNOTIFY":
                    Result = "REQNOTIFY" + ReqType;
                    break;
                case "APPAMEND":
                    Result = "REQAMEND" + ReqType;
                    break;
                case "APPCLOSE":
                    Result = "REQCLOSE" + ReqType;
                    break;
            }
        }
        return Result;
    }
    void InitPageControls(string wfcode)
    {
        DataTable dt;

        // Row 0 supplies the default workflow code in column 0 and its name in column 1. Only the
        // first row is read, whatever the count.
        dt = theRoleWF.getDefaultWFCodeSinge(wfcode, CommonCode.CurrRole);
        if (dt.Rows.Count > 0)
        {
            string wfCode_Req = dt.Rows[0][0].ToString();
            // The code is pre-selected only if cboFields already lists it, so a missing code
            // leaves the current selection in place.
            ListItem item = cboFields.Items.FindByValue(wfCode_Req);
            if (item != null)
            {
                cboFields.SelectedValue = wfCode_Req;
            }

            Name = dt.Rows[0][1].ToString();
            ViewState["WFCODES"] = wfCode_Req;
            ViewState["WFCodes_Name"] = Name;


            // With exactly one default row, the element "main" is hidden with the "hide" class and
            // the grid loads at once through ImageButton1_Click with null event arguments. With
            // more rows, the app-type label and dropdown are hidden instead.
            if (dt.Rows.Count == 1)
            {
                main.Attributes.Add("class", "hide");
                cboFields.SelectedValue = Convert.ToString(dt.Rows[0][0]);
                ImageButton1_Click(this, null);
            }
            else
            {
                lblAppType.Visible = false;
                DrpAppType.Visible = false;
            }
        }
        // This title is provisional: GetData always overwrites ViewState["Title"] from
        // ViewState["WFCodes_Name"] when it runs.
        switch (wfcode)
        {
            case "APP":
                ViewState["Title"] = "Approve HR Service Entitlement ";
                break;
            case "APPINFO":
                ViewState["Title"] = "HR Service Entitlement Query";
                break;
            case "APPNOTIFY":
                ViewState["Title"] = "HR Service Entitlement Info";
                break;
            case "APPAMEND":
                ViewState["Title"] = "Review HR Service Entitlement";
                break;
            case "APPCLOSE":
                ViewState["Title"] = "Close HR Service Entitlement";
                break;
            default:
                ViewState["Title"] = "";
                break;
        }


        // Selecting an "ALL" option hides the search box and "=" label, builds the Str filter from
        // the session user level, and loads the grid.
        if (cboFields.SelectedItem.Text.ToUpper().Contains("ALL"))
        {
            txtSearch.Visible = false;
            Label7.Visible = false;
            if (wfcode == "APPINFO" || wfcode == "APPNOTIFY" || wfcode == "APPAMEND" || wfcode == "APPCLOSE")
            {
                switch (Session["UserLevel"].ToString())
                {
                    case "MGR":
                        Str = "and E.Emp_Code in ( Select chr_LevelCode from Set_Users_Dtl where int_UserCode=" + Session["User_Code"] + " and chr_UserLevelCode='reports_to')";
                        break;
                    case "DGM":
                        Str = "and E.Emp_Code in ( Select chr_LevelCode from Set_Users_Dtl where int_UserCode=" + Session["User_Code"] + " and chr_UserLevelCode='reports_to')";
                        break;
                    case "GGM":
                        Str = "and E.Emp_Code in ( Select chr_LevelCode from Set_Users_Dtl where int_UserCode=" + Session["User_Code"] + " and chr_UserLevelCode='reports_to')";
                        break;
                    case "EMP":
                        Str = "and E.Emp_Code in ( Select chr_LevelCode from Set_Users_Dtl where int_UserCode=" + Session["User_Code"] + " and chr_UserLevelCode='reports_to')";
                        break;
                    case "HOD":
                        Str = "and E.Emp_Code in ( Select chr_LevelCode from Set_Users_Dtl where int_UserCode=" + Session["User_Code"] + " and chr_UserLevelCode='reports_to')";
                        break;
                    case "OAREP":
                        string Str_View = "Select chr_LevelCode from Set_Users_Dtl where int_UserCode=" + Session["User_Code"] + " and chr_UserLevelCode='OA'";
                        // For OAREP users, the OA level code in the first returned row decides
                        // which OAR column is compared with which session code. Other level codes
                        // leave Str unchanged.
                        DataTable dt1 = SpineSqlUtility.GetRecordsetFromQuery(ConfigurationManager.AppSettings["SpineProvider"], Str_View);
                        switch (dt1.Rows[0][0].ToString())
                        {
                            case "EMP":
                                Str = "and E.chr_OARCode=" + Session["Emp_Code"];
                                break;
                            case "MGR":
                                Str = "and E.chr_OARCode_2=" + Session["Mgr_Code"];
                                break;
                        }
                        break;
                }
            }
            else if (wfcode == "APP")
            {
                switch (Session["UserLevel"].ToString())
                {
                    case "MGR":
                        Str = "and chr_OARCode_2=" + Session["Mgr_Code"];
                        break;
                    case "OAREP":
                        Str = "and chr_OARCode=" + Session["Emp_Code"];
                        break;
                }
            }
            GetData();
        }
    }
    void GetData()
    {
        // Unticks the header checkbox on every reload.
        chkAll.Checked = false;
        string Str_Key = "";
        DataTable dt;
        bool AddFlag = false;


        ViewState["WFTypes"] = ViewState["WFCodes_Name"];
        string getWFcode = Request.QueryString["WFCODES"];
        string apptype = GetDrop();
        // Replaces the code stored by InitPageControls with the one built from the query value and
        // the app type.
        ViewState["WFCODES"] = apptype;
        Str_Key = Request.QueryString["KEY"];

        // An upper-cased name of "LATE" gets a fixed title, and every other name becomes the title
        // as it stands.
        switch (ViewState["WFCodes_Name"].ToString().ToUpper())
        {
            case "LATE":
                ViewState["Title"] = "Approve Late COMING  Authorization";
                break;


            default:
                ViewState["Title"] = ViewState["WFCodes_Name"].ToString();
                break;
        }

        // Looks up the logged-in employee's business type. Row 0 of this result is read below, so
        // an employee with no row would stop the method.
        DataTable dtBU = SpineSqlUtility.GetRecordsetFromQuery(ConfigurationManager.AppSettings["SpineProvider"], "SELECT Job_Dtl.Bus_Type FROM Emp_Present_Job INNER JOIN Emp_OfficeStaffId ON Emp_Present_Job.Emp_Code = Emp_OfficeStaffId.Emp_Code INNER JOIN Job_Dtl ON Emp_Present_Job.Int_JobCode = Job_Dtl.Int_JobCode WHERE (Emp_Present_Job.Emp_Code = " + Session["Emp_Code"] + ") ");
        // Finds the rights rows matching the KEY query value (with single quotes doubled), the
        // session employee, user level, user code, business code and the business type found
        // above.
        string qry1 = "SELECT Set_Users.Int_UserCode, Set_Users_Mast.Int_UserMastCode,Set_Users_Rights.Chr_RightKey, Set_Users_Rights.Int_LevelCountCode, Set_Users_Dtl.Chr_LevelCode, Set_Users_Dtl.Chr_UserLevelCode FROM Set_Users_Rights INNER JOIN Set_Users ON Set_Users_Rights.Int_UserCode = Set_Users.Int_UserCode INNER JOIN Set_Users_Mast ON Set_Users_Rights.Int_UserMastCode = Set_Users_Mast.Int_UserMastCode INNER JOIN Set_Users_Dtl ON Set_Users.Int_UserCode = Set_Users_Dtl.Int_UserCode and Set_Users_Rights.Int_LevelCountCode = Set_Users_Dtl.Int_UserLevelCountCode WHERE(Set_Users_Rights.Chr_RightKey = '" + (Str_Key ?? "").Replace("'", "''") + "') And (Set_Users_Dtl.Chr_LevelCode = '" + Session["Emp_code"] + "') and (Set_Users_Dtl.Chr_UserLevelCode = '" + Session["UserLevel"] + "') and (Set_Users.Int_UserCode = " + Session["UserCode"] + ") AND (Set_Users_Rights.Int_BuCode = " + Session["BusinessCode"] + ") AND (Set_Users_Rights.Chr_UserBuType = '" + dtBU.Rows[0][0].ToString() + "')";

        if (ViewState["WFCODES"].ToString() == "REQ TYPE")
        {
            dt = theReqWF.GetApprovalDetails_HREntitl(Convert.ToString(""), Convert.ToString(ViewState["WFCODES"]), Convert.ToInt32(Session["User_Code"]), "ALL");
        }
        else
        {
            switch (getWFcode)
            {
                default:
                    dt = theReqWF.GetApprovalDetails_HREntitl(Convert.ToString(""), Convert.ToString(ViewState["WFCODES"]), Convert.ToInt32(Session["User_Code"]), "ALL");
                    break;
            }

        }

        DataTable dtExists;
        dtExists = SpineSqlUtility.GetRecordsetFromQuery(ConfigurationManager.AppSettings["SpineProvider"], qry1);
        // A user with matching rights viewing WFCODES "APP" sees every returned row. Everyone else
        // goes through the per-row rights filter below.
        if ((dtExists.Rows.Count > 0) && (Request.QueryString["WFCODES"] == "APP"))
        {
            Session["RequisitionType"] = ViewState["WFCodes_Name"];
            GridView1.DataSource = dt;
            GridView1.DataBind();
            ((Label)GridView1.Controls[0].Controls[0].FindControl("lblTitle")).Text = ViewState["Title"].ToString();
            HRghriddesign(GridView1);
            ViewState["maintable"] = dt;

            ChkBoxSelection();
            lblTotalRows.Text = "Total Rows : " + GridView1.Rows.Count;

            DataPager DataPager = (DataPager)GridView1.BottomPagerRow.FindControl("DataPager1");
            // When the page size equals the row count, the pager starts at row 0 with one page
            // holding every row. Otherwise it keeps its start index and uses Paging.PageSize.
            if (Paging.PageSize == Paging.TotalRows)
            {
                DataPager.SetPageProperties(0, Paging.TotalRows, true);
            }
            else
            {
                DataPager.SetPageProperties(DataPager.StartRowIndex, Paging.PageSize, true);
            }

            // Total pages = ceiling(TotalRows / PageSize); for example, 25 rows and PageSize 10
            // give 3.
            Paging.TotalPages1 = Math.Ceiling((double)Paging.TotalRows / Paging.PageSize);
            lblTotalPages.Text = "Total Pages : " + Paging.TotalPages1;
        }
        else
        {
            int Entry = 0;
            string Flag = "N";
            // A row is considered only when the employee's business type is "Staff" and the row's
            // Bu_Code equals the session BusinessCode. Each such row reruns the rights query and
            // checks its Wf_Code against each right key.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                if (dtBU.Rows[0][0].ToString() == "Staff")
                {
                    if (dt.Rows[i]["Bu_Code"].ToString() == Session["BusinessCode"].ToString())
                    {
                        DataTable dt11 = SpineSqlUtility.GetRecordsetFromQuery(ConfigurationManager.AppSettings["SpineProvider"], qry1);
                        for (int ik = 0; ik <= dt11.Rows.Count - 1; ik++)
                        {
                            AddFlag = false;
                            // Each rule pairs one workflow code with one right key. A match sets
                            // AddFlag for this rights row and sets Entry, which is never reset
                            // inside the method.
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQEMERG") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Healthcare_Emergency_MED_UniversTrav"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQ" || dt.Rows[i]["Wf_Code"].ToString() == "REQOD") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_OT_Compensation"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQMEDICLEV") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Healthcare_Med_Cert_Leave"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQMEDICAID") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Healthcare_Med_Cert_Aid"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQMAIL") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Mail_Request"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQNMED") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_FormCorrections"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQPASS") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_Pass"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQSTAMP") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_STAMP"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQEMBDG") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_Identity_Card"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQEMBUIL") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_Building_Access"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQREF") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_Reference"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQMONEY") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_INSURANCE"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            if ((dt.Rows[i]["Wf_Code"].ToString() == "REQLEAVAT") && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Non_Healthcare_ServicesEnt_SubstAccomd"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "N";
                            }
                            // This fallback needs Entry still at 0 and the right key
                            // HR_Basic_Entitlement_Requisition, so it can apply only before any
                            // earlier match in the method. It marks the row for renaming to "REQ".
                            if ((Entry == 0) && (dt.Rows[i]["Wf_Code"].ToString() != "REQ" || dt.Rows[i]["Wf_Code"].ToString() != "REQOD" || dt.Rows[i]["Wf_Code"].ToString() != "." || dt.Rows[i]["Wf_Code"].ToString() != "" || dt.Rows[i]["Wf_Code"] != null) && (dt11.Rows[ik]["Chr_RightKey"].ToString() == "HR_Basic_Entitlement_Requisition"))
                            {
                                Entry = 1;
                                AddFlag = true;
                                Flag = "Y";
                            }
                            if (AddFlag == true)
                            {
                                // ImportRow appends a copy of row i to dt itself. For a fallback
                                // match, the original row's Wf_Code then becomes "REQ" and
                                // AcceptChanges commits the edit.
                                dt.ImportRow(dt.Rows[i]);
                                if (Flag == "Y")
                                {
                                    dt.Rows[i]["Wf_Code"] = "REQ";
                                    dt.AcceptChanges();
                                }
                            }
                        }
                    }
                }

            }
            // Whatever rows remain, including any appended copies, are bound and stored as the
            // paging and sorting source.
            GridView1.DataSource = dt;
            GridView1.DataBind();
            ((Label)GridView1.Controls[0].Controls[0].FindControl("lblTitle")).Text = ViewState["Title"].ToString();
            HRghriddesign(GridView1);
            ViewState["maintable"] = dt;

            ChkBoxSelection();
            lblTotalRows.Text = "Total Rows : " + GridView1.Rows.Count;

            DataPager DataPager = (DataPager)GridView1.BottomPagerRow.FindControl("DataPager1");
            if (Paging.PageSize == Paging.TotalRows)
            {
                DataPager.SetPageProperties(0, Paging.TotalRows, true);
            }
            else
            {
                DataPager.SetPageProperties(DataPager.StartRowIndex, Paging.PageSize, true);
            }

            Paging.TotalPages1 = Math.Ceiling((double)Paging.TotalRows / Paging.PageSize);
            lblTotalPages.Text = "Total Pages : " + Paging.TotalPages1;
        }

    }
    #endregion


    /// <summary>
    /// Re-ticks row checkboxes from ViewState["cChecked"], a table with an integer "key" column. It
    /// does nothing while that entry is null, as Page_Load leaves it on the first request.
    /// </summary>
    public void ChkBoxSelection()
    {
        if (ViewState["cChecked"] != null)
        {
            string SelectedFilter;
            Label lblReq_No;
            CheckBox chkItem;
            int index;
            iodd = "";
            DataTable dt = (DataTable)ViewState["maintable"];

            foreach (GridViewRow row1 in GridView1.Rows)
            {
                lblReq_No = (Label)row1.FindControl("lblReq_No");
                chkItem = (CheckBox)row1.FindControl("chkItem");

                SelectedFilter = Convert.ToString(lblReq_No.Text);
                if (!string.IsNullOrEmpty(SelectedFilter))
                {
                    // The index is the position of the label's Req_No in the list of Req_No values
                    // that contain it, not its row in the table. Example: for values R1, R10 and
                    // R2, the label "R1" filters to [R1, R10] and gets index 0. FindIndex returns
                    // -1 when nothing matches exactly.
                    index = (from r in dt.AsEnumerable()
                             where r.Field<string>("Req_No").Contains(SelectedFilter)
                             select r.Field<string>("Req_No")).ToList().FindIndex(item => item == lblReq_No.Text);
                    if (index != Convert.ToInt32("-1"))
                    {
                        DataTable dv1 = (DataTable)ViewState["cChecked"];
                        EnumerableRowCollection<DataRow> query2;
                        // The row's checkbox is ticked when any cChecked row has a key equal to
                        // that index.
                        query2 = from order2 in dv1.AsEnumerable() where order2.Field<Int32>("key") == index select order2;
                        if (query2.Count() > 0)
                        {
                            chkItem.Checked = true;
                        }
                    }
                }
            }
        }
    }
}
