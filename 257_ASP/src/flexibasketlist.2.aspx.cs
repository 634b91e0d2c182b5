/*
 * Lists flexi basket claims in grids and lets the user filter one of them. On first load,
 * FillEmployees queries the database directly and binds two DataSets. grdView gets approved claims
 * linked to the user, and grdpendingapproval gets claims whose effective period covers the
 * server's current date. For a filter, SearchCondition turns the chosen field, operator and search
 * text into a parameterized SQL fragment and sets strSearchDate. FilterData then splices that
 * fragment into SqlDataSource3's SelectCommand, adds the parameters and rebinds GridView3. Results
 * are not kept between requests, so paging and menu clicks run the queries again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DBase_EReimbursement;
using AjaxControlToolkit;

public partial class Reim_FlexiBasketList : System.Web.UI.Page
{
    /// <summary>
    /// Filled by FillEmployees and bound at once; they hold data only for the current request,
    /// which is why paging calls FillEmployees again.
    /// </summary>
    DataSet ds, ds1;
    /// <summary>
    /// CompID is set to 2 at the start of both FillEmployees and FilterData, so any earlier value
    /// is replaced before each query.
    /// </summary>
    Int32 CompID, EmpID, i;
    String strSQL, UsrID;
    /// <summary>
    /// Written by SearchCondition and read by FilterData as the searchdate parameter. It is empty
    /// unless a date field is searched, and then holds dd/MM/yyyy or yyyyMMdd text depending on the
    /// field.
    /// </summary>
    String strSearchDate;
    SqlDataAdapter adap;
    SqlConnection con;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels are cleared and grids filled only on the first GET. On postbacks the grids show
        // their view-state contents until an event handler rebinds them.
        if (!IsPostBack)
        {
            lblMsgEmp.Text = "";
            lblErrMsgEmp.Text = "";
            lblMsgAppr.Text = "";
            lblErrMsgAppr.Text = "";
            FillEmployees();
        }
    }

    private void FillEmployees()
    {
        // The company and user are fixed here on every call and passed to the query as @companyid
        // and @userid.
        CompID = 2;
        UsrID = "Admin";
        string strDate = string.Empty;
        try
        {
            // This local connection hides the class field of the same name; both commands below
            // run on the connection returned by Common.Connect.
            SqlConnection con = new SqlConnection();
            con = Common.Connect();

            // Style 103 gives dd/mm/yyyy, and replacing '/' with '-' turns the server date into
            // dd-mm-yyyy text. The queries below reverse the replace before converting back to
            // datetime.
            SqlCommand cmd = new SqlCommand(@" select REPLACE(CONVERT(NVARCHAR(20), CONVERT(DATE, GETDATE()), 103), '/', '-') ", con);
            // ExecuteScalar needs the connection from Common.Connect to be open; if it is not, the
            // exception is caught below and shown in lblErrMsgEmp.
            strDate = cmd.ExecuteScalar().ToString();

            // The UNION joins two sets of Approved claims. The first holds claims owned by the
            // employee mapped to @userid. The second holds claims whose workflow paycode equals
            // that user's usertype. Both sets drop employees who have any claim whose
            // effectfrom..effectto range contains today, and both return nothing when @CompanyId
            // is 148. UNION also removes rows that appear in both halves.
            cmd = new SqlCommand(@"select idclaim,  empfirstname +' '+empmiddlename+' '+emplastname EmpName, request_no, basketno, convert(varchar(20),budget,1)budget, purpose, convert(varchar,effectfrom,103) effectfrom, convert(varchar,effectto,103) effectto, id from
                                tclaim_hdr inner join tbl_basket_SplitUP on id = fk_claim_id
                                inner join mst_Employee e on e.empid = tclaim_hdr.empid where tclaim_hdr.companyRID = @companyid and  @CompanyId <> 148 and  tclaim_hdr.empid =  (select empid from mst_users where userid = @userid and  companyid = @companyid ) and 
                                tclaim_hdr.empid  not in (select empid from tclaim_hdr where convert(datetime,replace( @date, '-', '/')) between effectfrom and effectto and tclaim_hdr.empid = e.empid) and
                                status = 'Approved'
                                union
                                select  idclaim, e.empfirstname +' '+empmiddlename+' '+emplastname EmpName, request_no, basketno, convert(varchar(20),budget,1)budget, purpose, convert(varchar,effectfrom,103) effectfrom, convert(varchar,effectto,103) effectto, id from
                                tclaim_hdr inner join tbl_basket_SplitUP on id = fk_claim_id
                                inner join workflow wf on fk_wfid = wfid and trans_table = 'tclaim_hdr' and tclaim_hdr.companyRID = wf.companyRID
                                inner join mst_Employee e on e.empid = tclaim_hdr.empid 
                                 where wf.paycode in (select usertype from mst_users where userid = @userid and  companyid = @companyid )  and tclaim_hdr.companyRID = @companyid and 
                                 @CompanyId <> 148 and 
                                tclaim_hdr.empid not in (select empid from tclaim_hdr where convert(datetime,replace( @date, '-', '/')) between effectfrom and effectto)
                                and  status = 'Approved' order by effectfrom ", con);

            cmd.Parameters.Add("@companyid", SqlDbType.Int).Value = CompID;
            // @date carries the dd-mm-yyyy text from the first query, not a DateTime, which is why
            // the SQL converts it.
            cmd.Parameters.Add("@date", SqlDbType.VarChar).Value = strDate;
            cmd.Parameters.Add("@userid", SqlDbType.VarChar).Value = UsrID;
            adap = new SqlDataAdapter(cmd);
            ds = new DataSet();
            adap.Fill(ds, "tc");
            grdView.DataSource = ds;
            grdView.DataBind();


            // Selects every claim whose effective range contains today, with no company or user
            // condition, ordered by effectfrom.
            cmd = new SqlCommand(@"select idclaim,  empfirstname +' '+empmiddlename+' '+emplastname EmpName, request_no, basketno, convert(varchar(20),budget,1)budget, purpose, convert(varchar,effectfrom,103) effectfrom, convert(varchar,effectto,103) effectto, id from
                                tclaim_hdr inner join tbl_basket_SplitUP on id = fk_claim_id
                                inner join mst_Employee e on e.empid = tclaim_hdr.empid where convert(datetime,replace( @date, '-', '/')) between effectfrom and effectto order by effectfrom", con);

            cmd.Parameters.Add("@date", SqlDbType.VarChar).Value = strDate;
            SqlDataAdapter adap1 = new SqlDataAdapter(cmd);
            ds1 = new DataSet();
            adap1.Fill(ds1, "tcom");
            grdpendingapproval.DataSource = ds1;
            grdpendingapproval.DataBind();
        }
        catch (Exception ex)
        {
            // Any failure in either query ends here, and only the message text is shown. A failure
            // in the second query leaves grdView already bound with the first result.
            lblErrMsgEmp.Text = ex.Message;
        }
    }

    protected void Rowdeleting(object sender, GridViewDeleteEventArgs e)
    {
    }

    protected void GridView2_RowCreated(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.Header:
                // Only the header row is styled: light blue-grey background and a 25-pixel height.
                // Other row types pass through the switch unchanged.
                e.Row.BackColor = Color.FromArgb(229, 235, 245);
                e.Row.Height = 25;
                break;
        }
    }

    protected void GridView2_RowUpdated(object sender, GridViewUpdatedEventArgs e)
    {
    }

    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void GridView2_PageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        // The new page index must be set before rebinding. FillEmployees then refetches the data,
        // because the DataSet from the earlier request no longer exists.
        grdView.PageIndex = e.NewPageIndex;
        FillEmployees();
    }

    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
    }
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
    }

    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows are skipped, so the hover script only ever receives data
        // rows.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Passing this hands the row's own element to the client functions SetMouseOver and
            // SetMouseOut.
            e.Row.Attributes.Add("onMouseOver", "javascript:SetMouseOver(this);");
            e.Row.Attributes.Add("onMouseOut", "javascript:SetMouseOut(this);");
        }
    }

    protected void GridView3_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void GridView3_PageIndexChanged(object sender, EventArgs e)
    {

    }

    protected void SqlDataSource2_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {

    }

    protected void CommandField1_ShowEditButton(object sender, EventArgs e)
    {

    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Both grids are refilled, then GridView3 is filtered with the current search fields and
        // date range.
        FillEmployees();
        FilterData();
    }


    private void FilterData()
    {
        CompID = 2;

        // SearchCondition runs while this string is built, so strSearchDate is already set when
        // the searchdate parameter is added below. The fragment is placed after where 1=1 so that
        // each condition can start with And. The first half matches the search and the
        // @efffrom..@effto range. The UNION half adds every claim of @companyrid whose effective
        // range covers today, so those rows show up whatever the filter is.
        SqlDataSource3.SelectCommand = @" select effectfrom, effectto, budget, request_no, effectfrom, idclaim, cast (purpose as varchar) as purpose, depcode, tclaim_hdr.depname, tclaim_hdr.desname, basketno  from tclaim_hdr
                                            inner join tbl_basket_SplitUP on id = fk_claim_id
											where 1=1  " + SearchCondition() 
                                            + @" and replace(effectfrom,'00:00:00.000','')  Between convert(varchar(12),@efffrom,103) and convert(varchar(12),@effto,103)
                                            union  
											select effectfrom, effectto, budget, request_no, effectfrom, idclaim, cast (purpose as varchar) as purpose, depcode, depname, desname, basketno  from tclaim_hdr
                                            inner join tbl_basket_SplitUP on id = fk_claim_id
                                            where companyrid =@companyrid and effectfrom <= (select replace(convert(varchar(12),getdate(),103),'/','-'))  and  effectto >= (select replace(convert(varchar(12),getdate(),103),'/','-')) order by effectfrom";


        // The parameter list is rebuilt on each call; without Clear, a second filter would add
        // duplicate names.
        SqlDataSource3.SelectParameters.Clear();
        SqlDataSource3.SelectParameters.Add("companyrid", DbType.Int32, CompID.ToString());
        // Both date boxes go through Convert.ToDateTime, so empty or unparsable text throws here,
        // and FilterData has no handler for it. Valid input is re-sent as dd/MM/yyyy text.
        SqlDataSource3.SelectParameters.Add("efffrom", DbType.String, Convert.ToDateTime(txtSDateFld.Text.Trim()).ToString("dd/MM/yyyy"));
        SqlDataSource3.SelectParameters.Add("effto", DbType.String, Convert.ToDateTime(txtEDateFld.Text.Trim()).ToString("dd/MM/yyyy"));
        SqlDataSource3.SelectParameters.Add("search", DbType.String, txtApprSearch.Text);
        SqlDataSource3.SelectParameters.Add("searchdate", DbType.String, strSearchDate);
        // Setting SelectCommand fetches nothing by itself; GridView3 shows the new filter only
        // after this rebind.
        GridView3.DataBind();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        string FlexiBasketReq = Convert.ToString(Session["SendBackCaught"]);

        // For Request No, the search text is padded before filtering. Length is read once, so with
        // text 15 (length 2) the loop runs for i = 7, 6, 5, 4, 3. That prepends R0 five times and
        // gives R0R0R0R0R015.
        if (cboApprFields.SelectedItem.Text == "Request No")
        {
            int Length = txtApprSearch.Text.Length;
            for (int i = 7; i > Length; i--)
            {
                txtApprSearch.Text = "R0" + txtApprSearch.Text;
            }
        }

        if (FlexiBasketReq == "FlexiBasketRequest" && SearchCondition() != "")
        {
            FilterData();
        }
        else
        {
            FilterData();
        }
    }



    protected void lvClients_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void sdsClients_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
    }

    protected void CommandField2_ShowEditButton(object sender, EventArgs e)
    {
    }

    protected void ListView1_DataBound(object sender, EventArgs e)
    {
        foreach (ListViewDataItem lvi in lvClients.Items)
        {
            // DataItemIndex counts from 0 across the data, so the first, third, ... items get the
            // light blue tint and the rest are white.
            if ((lvi.DataItemIndex % 2) == 0)
            {
                ((TableCell)lvi.Controls[0]).BackColor = System.Drawing.Color.FromArgb(239, 243, 251);
            }
            else
            {
                ((TableCell)lvi.Controls[0]).BackColor = System.Drawing.Color.White;
            }
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The operator list is rebuilt from scratch each time the field changes, so
        // SearchCondition only sees operators offered for the current field.
        drpOperator.Items.Clear();

        // Code, number and date fields get comparison operators, and the remaining fields get
        // text-match operators. The inserted text must match the strings SearchCondition compares
        // against exactly.
        if (cboApprFields.SelectedItem.Text == "Fund Code" || cboApprFields.SelectedItem.Text == "Effective From" || cboApprFields.SelectedItem.Text == "Effective To" || cboApprFields.SelectedItem.Text == "Budget" || cboApprFields.SelectedItem.Text == "Request No" || cboApprFields.SelectedItem.Text == "CAPEX Item")
        {
            drpOperator.Items.Insert(0, "=");
            drpOperator.Items.Insert(1, "<");
            drpOperator.Items.Insert(2, ">");
            drpOperator.Items.Insert(3, "<>");
            drpOperator.Items.Insert(4, "<=");
            drpOperator.Items.Insert(5, ">=");
        }
        else
        {
            drpOperator.Items.Insert(0, "=");
            drpOperator.Items.Insert(1, "Starts with");
            drpOperator.Items.Insert(2, "Contains");
            drpOperator.Items.Insert(3, "Ends With");
        }

        if (cboApprFields.SelectedItem.Text == "Initiated By")
        {
            // The employee table is stored in session and then read back as the same object, so
            // the DCOL column added below also appears on the session copy.
            DataTable dtEmp = Common.Get_EmpName();
            Session["CboEmpDetails"] = dtEmp;

            if (Session["CboEmpDetails"] != null)
            {
                dtEmp = (DataTable)Session["CboEmpDetails"];
                DataColumn dc = new DataColumn("DCOL");
                dc.DataType = System.Type.GetType("System.String");
                dtEmp.Columns.Add(dc);
                foreach (DataRow dr in dtEmp.Rows)
                {
                    // DCOL holds first, middle and last names joined with single spaces, the same
                    // way the SQL above builds EmpName.
                    dr["DCOL"] = dr["EmpFirstName"].ToString() + " " + dr["EmpMiddleName"].ToString() + " " + dr["EmpLastName"].ToString();
                }

                // Prefills the search box with the first employee's EmpId; an empty table makes
                // Rows[0] throw.
                txtApprSearch.Text = dtEmp.Rows[0]["EmpId"].ToString();
            }
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
    }

    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Only the values Filter Data and ShowAll switch views, to index 1 and 0; any other menu
        // value leaves MultiView4 as it is.
        if (e.Item.Value == "Filter Data")
        {
            MultiView4.ActiveViewIndex = 1;
        }
        else if (e.Item.Value == "ShowAll")
        {
            MultiView4.ActiveViewIndex = 0;
        }
    }

    private String SearchCondition()
    {
        DateTime dtOP = new DateTime();

        strSearchDate = "";
        string sSQL = "";
        if (txtApprSearch.Text != "")
        {
            if (cboApprFields.SelectedItem.Text == "Initiated By")
            {
                // For this and the other text-like fields, = builds the same '%' + @search + '%'
                // pattern as Contains, so it matches substrings too.
                if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And cast(tclaim_hdr.empid as varchar) like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Starts with")
                    sSQL = sSQL + "And cast(tclaim_hdr.empid as varchar) Like @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Contains")
                    sSQL = sSQL + "And cast(tclaim_hdr.empid as varchar) Like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Ends With")
                    sSQL = sSQL + "And cast(tclaim_hdr.empid as varchar) Like '%' + @search ";
            }

            if (cboApprFields.SelectedItem.Text == "Request No")
            {
                if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And request_no like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Starts with")
                    sSQL = sSQL + "And request_no Like @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Contains")
                    sSQL = sSQL + "And request_no Like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Ends With")
                    sSQL = sSQL + "And request_no Like '%' + @search ";
            }

            if (cboApprFields.SelectedItem.Text == "CAPEX Item")
            {
                if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And cast( purpose as varchar) like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Starts with")
                    sSQL = sSQL + "And cast( purpose as varchar) Like @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Contains")
                    sSQL = sSQL + "And cast( purpose as varchar) Like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Ends With")
                    sSQL = sSQL + "And cast( purpose as varchar) Like '%' + @search ";
            }

            if (cboApprFields.SelectedItem.Text == "Section Code")
            {
                if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And cast(tclaim_hdr.deptid as varchar) like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Starts with")
                    sSQL = sSQL + "And cast(tclaim_hdr.deptid as varchar) Like @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Contains")
                    sSQL = sSQL + "And cast(tclaim_hdr.deptid as varchar) Like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Ends With")
                    sSQL = sSQL + "And cast(tclaim_hdr.deptid as varchar) Like '%' + @search ";
            }

            if (cboApprFields.SelectedItem.Text == "Section Name")
            {
                if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And depname like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Starts with")
                    sSQL = sSQL + "And depname Like @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Contains")
                    sSQL = sSQL + "And depname Like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Ends With")
                    sSQL = sSQL + "And depname Like '%' + @search ";
            }

            if (cboApprFields.SelectedItem.Text == "Group Code")
            {
                if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And cast(tclaim_hdr.grade as varchar) like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Starts with")
                    sSQL = sSQL + "And cast(tclaim_hdr.grade as varchar) Like @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Contains")
                    sSQL = sSQL + "And cast(tclaim_hdr.grade as varchar) Like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Ends With")
                    sSQL = sSQL + "And cast(tclaim_hdr.grade as varchar) Like '%' + @search ";
            }

            if (cboApprFields.SelectedItem.Text == "Group Name")
            {
                if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And desname like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Starts with")
                    sSQL = sSQL + "And desname Like @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Contains")
                    sSQL = sSQL + "And desname Like '%' + @search + '%' ";
                else if (drpOperator.SelectedItem.Text == "Ends With")
                    sSQL = sSQL + "And desname Like '%' + @search ";
            }

            // Budget and Fund Code compare the column directly with @search; SQL Server does the
            // conversion from the string parameter.
            if (cboApprFields.SelectedItem.Text == "Budget")
            {
                if (drpOperator.SelectedItem.Text == ">")
                    sSQL = sSQL + "And budget > @search ";
                else if (drpOperator.SelectedItem.Text == "<")
                    sSQL = sSQL + "And budget < @search ";
                else if (drpOperator.SelectedItem.Text == "<>")
                    sSQL = sSQL + "And budget <> @search ";
                else if (drpOperator.SelectedItem.Text == "<=")
                    sSQL = sSQL + "And budget <= @search ";
                else if (drpOperator.SelectedItem.Text == ">=")
                    sSQL = sSQL + "And budget >= @search ";
                else if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And budget = @search ";
            }

            if (cboApprFields.SelectedItem.Text == "Fund Code")
            {
                if (drpOperator.SelectedItem.Text == ">")
                    sSQL = sSQL + "And basketno > @search ";
                else if (drpOperator.SelectedItem.Text == "<")
                    sSQL = sSQL + "And basketno < @search ";
                else if (drpOperator.SelectedItem.Text == "<>")
                    sSQL = sSQL + "And basketno <> @search ";
                else if (drpOperator.SelectedItem.Text == "<=")
                    sSQL = sSQL + "And basketno <= @search ";
                else if (drpOperator.SelectedItem.Text == ">=")
                    sSQL = sSQL + "And basketno >= @search ";
                else if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + "And basketno = @search ";
            }

            // The date is on the left of the operator, so choosing > returns rows whose effectfrom
            // is before the entered date, and < returns later ones.
            if (cboApprFields.SelectedItem.Text == "Effective From")
            {
                if (drpOperator.SelectedItem.Text == ">")
                    sSQL = sSQL + " AND @searchdate > effectfrom ";
                else if (drpOperator.SelectedItem.Text == "<")
                    sSQL = sSQL + " AND @searchdate < effectfrom ";
                else if (drpOperator.SelectedItem.Text == "<>")
                    sSQL = sSQL + " AND @searchdate <> effectfrom ";
                else if (drpOperator.SelectedItem.Text == "<=")
                    sSQL = sSQL + " AND @searchdate <= effectfrom ";
                else if (drpOperator.SelectedItem.Text == ">=")
                    sSQL = sSQL + " AND @searchdate >= effectfrom ";
                else if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + " AND @searchdate = effectfrom ";

                // strSearchDate is set only when an operator matched and produced a clause. An
                // unparsable search text throws from Convert.ToDateTime.
                if (sSQL != "")
                    strSearchDate = Convert.ToDateTime(txtApprSearch.Text).ToString("dd/MM/yyyy");
            }

            if (cboApprFields.SelectedItem.Text == "Effective To")
            {
                if (drpOperator.SelectedItem.Text == ">")
                    sSQL = sSQL + " AND @searchdate > effectto ";
                else if (drpOperator.SelectedItem.Text == "<")
                    sSQL = sSQL + " AND @searchdate < effectto ";
                else if (drpOperator.SelectedItem.Text == "<>")
                    sSQL = sSQL + " AND @searchdate <> effectto ";
                else if (drpOperator.SelectedItem.Text == "<=")
                    sSQL = sSQL + " AND @searchdate <= effectto ";
                else if (drpOperator.SelectedItem.Text == ">=")
                    sSQL = sSQL + " AND @searchdate >= effectto ";
                else if (drpOperator.SelectedItem.Text == "=")
                    sSQL = sSQL + " AND @searchdate = effectto ";

                if (sSQL != "")
                    strSearchDate = Convert.ToDateTime(txtApprSearch.Text).ToString("dd/MM/yyyy");
            }

            // This converted value is never an empty string once parsing succeeds, so the check
            // passes for any valid date and an invalid one throws first.
            if ((cboApprFields.SelectedItem.Text == "Claimed Date"))
            {
                if (Convert.ToDateTime(txtApprSearch.Text).ToString() != "")
                {
                    dtOP = Convert.ToDateTime(txtApprSearch.Text);
                    // yyyyMMdd is used here so that appending a time such as ' 23:59:59.000' gives
                    // text that convert(smalldatetime, ...) can read.
                    strSearchDate = dtOP.ToString("yyyyMMdd");

                    if (drpOperator.SelectedItem.Text == "Greater Than")
                    {
                        sSQL = sSQL + " AND claimdate > convert(smalldatetime, @searchdate + ' 23:59:59.000')";
                    }
                    else if (drpOperator.SelectedItem.Text == "Less Than")
                    {
                        sSQL = sSQL + " AND claimdate < convert(smalldatetime, @searchdate + ' 00:00:00.000')";
                    }
                    else if (drpOperator.SelectedItem.Text == "Eqaul")
                    {
                        sSQL = sSQL + " AND claimdate >= convert(smalldatetime, @searchdate + ' 00:00:00.000') and claimdate <=convert(smalldatetime, @searchdate + ' 23:59:59.000')";
                    }
                    else if (drpOperator.SelectedItem.Text == "Starts with")
                    {
                        sSQL = sSQL + " AND claimdate <= convert(smalldatetime, @searchdate + ' 00:00:00.000') and claimdate <=convert(smalldatetime, @searchdate + ' 23:59:59.000')";
                    }
                    else if (drpOperator.SelectedItem.Text == "Contains")
                    {
                        sSQL = sSQL + " AND claimdate between convert(smalldatetime, @searchdate + ' 00:00:00.000') and convert(smalldatetime, @searchdate + ' 23:59:59.000')";
                    }
                    else if (drpOperator.SelectedItem.Text == "Ends With")
                    {
                        sSQL = sSQL + " AND claimdate >= convert(smalldatetime, @searchdate + ' 00:00:00.000') and claimdate <=convert(smalldatetime, @searchdate + ' 23:59:59.000')";
                    }
                }
            }

            // This block runs after the Initiated By block above and appends a ProxyEmpID
            // condition only when the operator text is one of the six listed.
            if (cboApprFields.SelectedItem.Text == "Initiated By")
            {
                if (drpOperator.SelectedItem.Text == "Equal" ||
                    drpOperator.SelectedItem.Text == "Starts with" ||
                    drpOperator.SelectedItem.Text == "Contains" ||
                    drpOperator.SelectedItem.Text == "Ends With" ||
                    drpOperator.SelectedItem.Text == "Greater Than" ||
                    drpOperator.SelectedItem.Text == "Less Than"
                    )
                    sSQL = sSQL + "And TClaim_Hdr.ProxyEmpID = @search";
            }
        }


        // The result is spliced into SelectCommand by FilterData; callers such as
        // ImageButton1_Click also test it for an empty string.
        return sSQL;
    }

}
