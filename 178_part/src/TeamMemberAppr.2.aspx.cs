/*
 * Serves a page where a manager lists team leave transactions in a grid, opens one in a detail
 * view, and accepts or declines it with a remark. Every request needs a session user, and the
 * first load reads the query string, fills the status choices and may open a transaction directly.
 * fillGrid builds the grid's SQL text from the query string, the search box and the status tab
 * links; the bound data source runs it, and dataTableinit resets the client table's sort defaults
 * after each rebuild. Selecting a row calls ViewData, which keeps the resolved transaction number
 * in ViewState. btnSave_Click validates the input, and InsertUpdate then writes the remark, sends
 * mail, passes a senior manager code to clsEmpAppDetail and returns to the grid.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using HRLeave;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;

public partial class Leave_TeamMemberAppr : System.Web.UI.Page
{
    #region " Variables"

    /// <summary>
    /// Session user for this request, read in Page_Load after the session check and before any
    /// other work.
    /// </summary>
    clsUser loggedUser;

    #endregion

    #region " Events "

    protected void Page_Load(object sender, EventArgs e)
    {
        // Makes ImageButton1 cause a full postback rather than a partial one inside the page's
        // ScriptManager updates.
        ScriptManager1.RegisterPostBackControl(ImageButton1);
        // Messages are cleared on every request, so a message shows only on the response that set
        // it.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if(Session["loggedUser"] == null)
        {
            // Without a session user the page stops here, so no handler below runs with a null
            // loggedUser.
            Response.Redirect("../Spinexit.aspx");
            return;
        }

        loggedUser = (clsUser)Session["loggedUser"];

        // First-load setup only: the CallFrom value, the status choices and any transaction
        // preselected from the query string.
        if (!(Page.IsPostBack))
        {
            HdnCallFrom.Value = "";
            if (Request.QueryString["CallFrom"] != null)
            {
                HdnCallFrom.Value = Request.QueryString["CallFrom"];
            }

            cboStatus.Items.Clear();
            // The values "Yes" and "No" are what cboStatus_SelectedIndexChanged, btnSave_Click and
            // InsertUpdate compare against.
            cboStatus.Items.Add(new ListItem("Approved - Yes", "Yes"));
            cboStatus.Items.Add(new ListItem("Approved - No", "No"));

            GetDetailsFromQryStrings();
            MultiView1.SetActiveView(MainView);
            lbtnAll_Click(sender, new System.EventArgs());
        }

    }

    /// <summary>
    /// Marks the clicked tab as selected by its link text, then rebuilds the grid query. The case
    /// labels must match the link texts in upper case, or the CSS is left unchanged while the grid
    /// still refreshes.
    /// </summary>
    private void SelectMenu(object sender, System.EventArgs e)
    {
        LinkButton lnk;
        lnk = (LinkButton)sender;
        switch (lnk.Text.ToUpper())
        {
            case "IN PROCESS":
                this.tdIn.Attributes["class"] = "tdInProcess tdSelected";
                tdApr.Attributes["class"] = "tdAppr";
                tdRej.Attributes["class"] = "tdRejected";
                tdLap.Attributes["class"] = "tdLapsed";
                tdAll.Attributes["class"] = "tdAll";

                break;
            case "APPROVED":
                this.tdIn.Attributes["class"] = "tdInProcess";
                tdApr.Attributes["class"] = "tdAppr tdSelected";
                tdRej.Attributes["class"] = "tdRejected";
                tdLap.Attributes["class"] = "tdLapsed";
                tdAll.Attributes["class"] = "tdAll";

                break;
            case "REJECTED":
                this.tdIn.Attributes["class"] = "tdInProcess ";
                tdApr.Attributes["class"] = "tdAppr";
                tdRej.Attributes["class"] = "tdRejected tdSelected";
                tdLap.Attributes["class"] = "tdLapsed";
                tdAll.Attributes["class"] = "tdAll";

                break;
            case "LAPSED":
                this.tdIn.Attributes["class"] = "tdInProcess";
                tdApr.Attributes["class"] = "tdAppr";
                tdRej.Attributes["class"] = "tdRejected";
                tdLap.Attributes["class"] = "tdLapsed tdSelected";
                tdAll.Attributes["class"] = "tdAll";

                break;
            case "ALL":
                this.tdIn.Attributes["class"] = "tdInProcess ";
                tdApr.Attributes["class"] = "tdAppr";
                tdRej.Attributes["class"] = "tdRejected";
                tdLap.Attributes["class"] = "tdLapsed";
                tdAll.Attributes["class"] = "tdAll tdSelected";

                break;
        }

        fillGrid();
        dataTableinit();
    }

    /// <summary>
    /// Sets the header count query, quoting the user value by doubling single quotes. When TransNo
    /// is in the query string, it fills the status counts, builds the grid and opens the row whose
    /// second cell equals that number.
    /// </summary>
    private void GetDetailsFromQryStrings()
    {
        SqlDataSourceHeaderCount.SelectCommand = "Select dbo.udfGetMyTeamLeaveCount('A','A','" + hdnLoggedUser.Value.Replace("'", "''") + "')";

        if (Request.QueryString["TransNo"] != null)
        {
            HdnTransNo.Value = Request.QueryString["TransNo"];

            if (lbtnIn.Text.Trim().ToUpper() == "IN PROCESS")
            {
                tdIn.Attributes["class"] = "tdInProcess tdSelected";
                tdInVal.InnerText = GetStatusCount("A", "I");
            }
            else
            {
                tdApr.Attributes["class"] = "tdInProcess tdSelected";
                tdAprVal.InnerText = GetStatusCount("A", "A");
            }
            tdRejVal.InnerText = GetStatusCount("A", "R");
            tdLapVal.InnerText = GetStatusCount("A", "L");
            tdallVal.InnerText = GetStatusCount("A", string.Empty);

            fillGrid();
            dataTableinit();

            int Rowcnt = 0;
            // The scan stops at the first match, so only one row is opened, and only if it is on
            // the current grid page.
            for (Rowcnt = 0; Rowcnt < GridView1.Rows.Count; Rowcnt++)
            {
                if (GridView1.Rows[Rowcnt].Cells[1].Text == HdnTransNo.Value)
                {
                    GridView1.SelectedIndex = Rowcnt;
                    // Calls the selection handler directly, so the detail view opens as if the
                    // user had selected the row.
                    GridView1_SelectedIndexChanged(this, null);
                    break;
                }
            }
        }
    }

    #endregion

    #region " Methods "

    /// <summary>
    /// Builds the grid's SELECT as text and assigns it to SqlDataSource1.SelectCommand; the bound
    /// data source runs it when the grid binds. Clauses are added in this order: the base query or
    /// a transaction filter, the search filter, the status filter, ordering, and finally text
    /// replacements that rewrite the FROM clause and some columns.
    /// </summary>
    private void fillGrid()
    {
        GridView1.DataSourceID = "";
        string sqlstr = "";

        GridView1.DataSourceID = SqlDataSource1.ID;
        GridView1.DataSource = null;
        sqlstr = "select " + SpineUserSetup.clsUserMaster.LocationSQL + " from LVMgrLeaveT  where " + SpineUserSetup.clsUserMaster.LocationSQL;

        if (Request.QueryString["TransNo"] != null)
        {
            sqlstr = sqlstr + "  and LvMgrLeaveT.TransNo = '" + this.HdnTransNo.Value.Replace("'", "''") + "' ";
        }
        else
        {
            // With TransCallFrom set, the first three characters of the HrLeaveT TransId choose
            // between two filters. For "MIN", rows are kept where the employee's own code appears
            // in the approver list; for example Approver "E1~E2" wrapped as "~E1~E2~" matches
            // EmpCode "E2" through "%~E2~%". Any other prefix matches on OHTransNo instead.
            if ((Request.QueryString["TransCallFrom"]) != null)
            {
                sqlstr = "";
                sqlstr = "SELECT SUBSTRING(Hrleavt.TransId, 1, 3) AS ESS_TransNo FROM HrLeaveT Hrleavt Where Hrleavt.Transno = '" + this.HdnTransNo.Value.Replace("'", "''") + "'";

                DataTable dtTrans = null;

                dtTrans = FillDataTable(sqlstr, Session["clsDataSource"]);

                if (dtTrans.Rows.Count == 0)
                {
                }
                else
                {
                    if (dtTrans.Rows[0][0].ToString() == "MIN")
                    {
                        sqlstr = "select " + SpineUserSetup.clsUserMaster.LocationSQL + " from LVMgrLeaveT Mgr where " + SpineUserSetup.clsUserMaster.LocationSQL + " and '~'+ltrim(mgr.Approver)+'~' like '%~'+ltrim(rtrim(mgr.EmpCode))+'~%' ";
                        sqlstr = sqlstr + "  and mgr.TransNo = '" + this.HdnTransNo.Value.Replace("'", "''") + "' ";
                    }
                    else
                    {
                        sqlstr = "select " + SpineUserSetup.clsUserMaster.LocationSQL + " from LVMgrLeaveT Mgr where " + SpineUserSetup.clsUserMaster.LocationSQL;
                        sqlstr = sqlstr + "  and Mgr.OHTransNo = '" + this.HdnTransNo.Value.Replace("'", "''") + "' ";

                    }
                }
            }
        }

        // Search filters pick their column from the position in cboFields: 0 and 1 use fixed
        // columns, 2 compares FilterDt for equality, and any later position uses the selected
        // item's value as the column name. Search text is upper-cased and its quotes are doubled.
        if (txtSearch.Text.Length > 0)
        {
            if (cboFields.SelectedIndex == 0)
            {
                sqlstr = sqlstr + " and ( Upper(HrEmpMaster.Extn) like '%" + txtSearch.Text.ToUpper().Replace("'", "''") + "%' ) ";
            }
            else if (cboFields.SelectedIndex == 1)
            {
                sqlstr = sqlstr + " and ( Upper(HrEmpMaster.Mobile) like '%" + txtSearch.Text.ToUpper().Replace("'", "''") + "%' ) ";
            }
            else if (cboFields.SelectedIndex == 2)
            {
                sqlstr = sqlstr + " and ( Upper(LvMgrLeaveT.FilterDt) = '" + String.Format("{0:dd-MMM-yy}", txtSearch.Text.Replace("'", "''")) + "' ) ";
            }
            else
            {
                sqlstr = sqlstr + " and ( Upper(" + cboFields.SelectedItem.Value + ") like '%" + txtSearch.Text.ToUpper().Replace("'", "''") + "%' ) ";

            }
        }

        // Only the first link whose text matches adds a status condition, so the checks go by link
        // text, not by the selected tab. If no text matches, no status condition is added.
        if (lbtnIn.Text.ToUpper() == "IN PROCESS")
        {
            sqlstr += " and OhCheck='N' and ApprGivenBy='N'";
        }
        else if (lbtnApr.Text.ToUpper() == "APPROVED")
        {
            sqlstr += " and ApprGivenBy='Y'";
        }
        else if (lbtnRej.Text.ToUpper() == "REJECTED")
        {
            sqlstr += " and OhCheck='A' and ApprGivenBy='N'";
        }
        else if (lbtnLap.Text.ToUpper() == "LAPSED")
        {
            sqlstr += " and OhCheck='L' and ApprGivenBy='N'";
        }

        sqlstr += " order by FilterDt desc";
        // Every occurrence of the text "from LVMgrLeaveT", including the aliased form, gets a left
        // join to distinct TransId/BackupEmpCode pairs from hrlivet. The join only matches when
        // the transaction id starts with a listed prefix.
        sqlstr = sqlstr.Replace("from LVMgrLeaveT", "from LVMgrLeaveT left outer join "
        + "(Select Distinct hrlivet.TransId,BackupEmpCode from hrlivet "
        + ") LeaveTran on LVMgrLeaveT.TransId=LeaveTran.TransId and Left(LVMgrLeaveT.TransId,3) in ('ESS','TBL_DUTY') "
        + "");

        // Plain text replacement, so any column text containing these names is rewritten as an
        // empty-string column with the same name.
        sqlstr = sqlstr.Replace("Card2", "'' as Card2"); //Field Required
        sqlstr = sqlstr.Replace("Card3", "'' as Card3"); //Field Required
        sqlstr = sqlstr.Replace("Card31", "'' as Card31"); //Field Required
        // Prefixes the shown name with the trimmed transaction number; for example TransNo " T001
        // " and Empname "Name" give "T001 - Name".
        sqlstr = sqlstr.Replace("LVMgrLeaveT.Empname", "ltrim(rtrim(LVMgrLeaveT.TransNo)) + ' - ' + LVMgrLeaveT.Empname As Empname"); //Field Required
        SqlDataSource1.SelectCommand = sqlstr;

    }

    /// <summary>
    /// Used by the grid markup: the select button shows only for status "--" or "N". A DBNull
    /// status turns into an empty string and hides the button.
    /// </summary>
    protected bool GetSelectButtonVisibility(object ApprStatus)
    {
        if (ApprStatus.ToString() == "--" || ApprStatus.ToString() == "N")
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    #endregion

    #region Methods

    /// <summary>
    /// Column 0 is excluded from sorting, and the table opens sorted on column 4, newest first,
    /// matching the query's FilterDt descending order.
    /// </summary>
    private void dataTableinit()
    {
        DataTableConfig.defaultNoSort = new int[] { 0 }; // optional - to provide default sort column
        DataTableConfig.defaultSortCol = new int[] { 4 };
        DataTableConfig.defaultSortOrder = "desc";
    }

    #endregion

    public void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// The second cell of the selected row holds the transaction number passed to ViewData; the
    /// grid and filter panels are hidden until Cancel or Save brings them back.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblPageHeader.Text = "Leave Application for substitute: <span>Request raised by:" + "</span>";

        pnlGrid.Visible = false;
        pnlFilter.Visible = false;
        ViewData(GridView1.SelectedRow.Cells[1].Text);
        MultiView1.SetActiveView(DetailView);
    }

    protected void GridView1_DataBound(Object sender, EventArgs e)
    {
        int i;
        // Starts at index 1, so column 0 keeps its own alignment.
        for (i = 1; i <= this.GridView1.Columns.Count - 1; i++)
        {
            this.GridView1.Columns[i].ItemStyle.HorizontalAlign = HorizontalAlign.Left;
        }
    }

    protected void GridView1_PageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        // Because the grid is bound through DataSourceID, setting the page index is enough for it
        // to rebind; only the sort defaults are reset here.
        this.GridView1.PageIndex = e.NewPageIndex;
        dataTableinit();
    }

    /// <summary>
    /// Resolves the selected number through TransNoHandle and keeps the result in ViewState, where
    /// InsertUpdate reads it on the Save postback. It then loads HrLiveT rows whose TransId is
    /// TransRefSrc+TransId from the list rows that carry the lowest TransRefSrc for this
    /// transaction. The labels are filled from the first row only.
    /// </summary>
    private void ViewData(string inTransNo)
    {

        Label msgLbl = lblMsg;
        string transNo = null;
        transNo = TransNoHandle(inTransNo, "D", ref msgLbl);
        ViewState["TransNo"] = transNo;

        // attend Duty 
        string sqlTransNo = SqlQuote(transNo);
        string sqlQ = "select Distinct " + SpineUserSetup.clsUserMaster.LocationSQL + " , Isnull((Select Top 1 HrEmpMaster.EmpName from HrEmpMaster where HrEmpMaster.EmpCode = HrLiVet.Backupempcode and HrLiVet.TransId = '" + sqlTransNo + "'),'') " +
         "as SubstituteEmpName,.* from HrLiveT where  TransId in (select distinct TransRefSrc+TransId from LVMgrLeaveT_List where LVMgrLeaveT_List.TransRefSrc = (Select MIN(TransRefSrc) from LVMgrLeaveT_List where TransNo = '" + sqlTransNo + "')) and " + SpineUserSetup.clsUserMaster.LocationSQL;

        DataTable dtLiveT = FillDataTable(sqlQ, Session["clsDataSource"]);

        // With no rows the detail labels keep their previous values and only the message is set.
        if ((dtLiveT.Rows.Count == 0))
        {
            lblMsg.Text = "There are no records found for selected transaction.  ";
        }
        else
        {
            //Master Data
            lblEmpcode.Text = dtLiveT.Rows[0][""].ToString();

            lblGrade.Text = dtLiveT.Rows[0][""].ToString();


            lblGroup.Text = dtLiveT.Rows[0]["Card35"].ToString() + dtLiveT.Rows[0]["GrpName"].ToString();
            lblBranch.Text = dtLiveT.Rows[0]["Card1"].ToString() + dtLiveT.Rows[0]["BranchName"].ToString();


            lblDivision.Text = dtLiveT.Rows[0]["Card30"].ToString() + dtLiveT.Rows[0]["DisplayName"].ToString();
            lblDept.Text = dtLiveT.Rows[0]["Card30"].ToString() + dtLiveT.Rows[0]["DepartName"].ToString();

            lblCategory.Text = dtLiveT.Rows[0]["CategName"].ToString();
            lblDesignation.Text = dtLiveT.Rows[0]["DesigName"].ToString();

            lblUnit.Text = dtLiveT.Rows[0]["SModeName"].ToString();

            lblJoiningDt.Text = String.Format("{0:dd/MM/yyyy}", dtLiveT.Rows[0]["DtofJoining"]);

            // The comparison is made on the value's text, and a value whose text is exactly this
            // date is shown blank instead of being formatted.
            if (dtLiveT.Rows[0]["ConfirmDt"].ToString() == "01-Jan-1900")
                lblConfirm.Text = "";
            else
                lblConfirm.Text = String.Format("{0:dd/MM/yyyy}", dtLiveT.Rows[0]["ConfirmDt"]);

            //Emp Basic Data
            lblEmpName.Text = dtLiveT.Rows[0]["EmpName"].ToString();
        }
    }

    /// <summary>
    /// Convert.ToString turns null into an empty string, and doubling quotes keeps a value inside a
    /// SQL literal; for example O'Neil becomes O''Neil.
    /// </summary>
    private static string SqlQuote(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(MainView);
        // Passes the clicked link on, so SelectMenu picks the tab from that link's text.
        SelectMenu(sender, new System.EventArgs());

    }

    #region Control Events

    #region Basic Controls


    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only changes the button caption; btnSave_Click and InsertUpdate read cboStatus again
        // themselves.
        if (cboStatus.SelectedItem.Value == "Yes")
        {
            btnSave.Text = "Accept";
        }
        else
        {
            btnSave.Text = "Decline";
        }
    }

    protected void chkAgree_DisAgree_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(MainView);
        pnlGrid.Visible = true;
        pnlFilter.Visible = true;
    }


    /// <summary>
    /// Only rebuilds the query text; the grid picks it up when it next binds.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Toggles between the filter panel and the grid; opening the filter also forces the main view
    /// in case the detail view is showing.
    /// </summary>
    protected void imgFilter_Click(object sender, EventArgs e)
    {
        Panel1.Visible = true;
        if (pnlFilter.Visible == true)
        {
            pnlFilter.Visible = false;
            pnlGrid.Visible = true;
            tdFil.Attributes["class"] = "tdFil hidden";
        }

        else
        {
            MultiView1.SetActiveView(MainView);
            pnlFilter.Visible = true;
            pnlGrid.Visible = false;
            tdFil.Attributes["class"] = "tdFil";
        }
    }
    #endregion

    #region  Detail View Controls
    /// <summary>
    /// The checks run in order and stop at the first failure: declining needs the agree box, the
    /// reason is required, and it may be at most 100 characters. The length error only sets the
    /// label, without calling messageMgr or showing Panel1.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (cboStatus.SelectedItem.Value == "No" && chkAgree_DisAgree.Checked == false)
        {
            lblErrMsg.Text = "* Please select I agree checkbox";
            messageMgr.ShowError("* Please select I agree checkbox");
            Panel1.Visible = true;
            return;
        }
        if (string.IsNullOrEmpty(txtApprRemark.Text))
        {
            lblErrMsg.Text = "* Reason cannot be left blank";
            messageMgr.ShowError("* Reason cannot be left blank");
            Panel1.Visible = true;
            return;
        }

        else if (txtApprRemark.Text.Length > 100)
        {
            lblErrMsg.Text = "* Reason cannot be more than 100 characters.";
            return;
        }

        InsertUpdate();
    }

    /// <summary>
    /// Uses the transaction number that ViewData stored in ViewState, so it depends on a row having
    /// been opened first. Steps: update the remark, send mail when a remark exists, look up and
    /// record a senior manager, then reset the page to the grid.
    /// </summary>
    protected void InsertUpdate()
    {

        String sqlQ;

        SpineExit.clsSqlDBHelper objSql = null;
        objSql = new SpineExit.clsSqlDBHelper();

        // Remark quotes are doubled before being embedded; an empty remark is stored as a single
        // space.
        if (txtApprRemark.Text != "")
        {
            sqlQ = "update HRLiveT SET StRemarks = '" + txtApprRemark.Text.Replace("'", "''") + "' where TransNo='" + SqlQuote(this.ViewState["TransNo"]) + "'";
        }
        else
        {
            sqlQ = "update HRLiveT SET StRemarks = ' ' where TransNo='" + SqlQuote(this.ViewState["TransNo"]) + "'";
        }

        objSql.ExecuteNonQuery(sqlQ);

        if ((!string.IsNullOrEmpty(txtApprRemark.Text)))
        {
            clsMailFunc mailsender = new clsMailFunc();
            SqlDataSource ds;
            ds = new SqlDataSource();

            ds.ConnectionString = ConfigurationManager.ConnectionStrings["CORECONNECTIONSTRING"].ConnectionString;

            string sqlTran = "";
            string _transno = "";
            _transno = this.ViewState["TransNo"].ToString();

            sqlTran = "Select * from LVMgrLeaveT_List WITH(NOLOCK) where TransNo='" + SqlQuote(_transno) + "' Order by TransRefSrc";
            DataView dvTrans;
            ds.SelectCommand = sqlTran;
            dvTrans = (DataView)ds.Select(DataSourceSelectArguments.Empty);
            // Joins the TransId values in TransRefSrc order with commas; for example list rows
            // with TransId A1 and A2 give "A1,A2" when transNo1 starts empty.
            foreach (DataRow DTRW in dvTrans.Table.Rows)
                mailsender.transNo1 = mailsender.transNo1 + (mailsender.transNo1 == "" ? "" : ",") + DTRW["TransId"];
            mailsender.mailto = "";

            mailsender.mailcc = "";
            mailsender.mailbcc = "";
            // The mail state follows the Yes/No choice: "APP" when accepting, "NADMIN" otherwise.
            if (cboStatus.SelectedItem.Value == "Yes")
            {
                mailsender.mailstate = "APP";
            }
            else
            {
                mailsender.mailstate = "NADMIN";
            }
            mailsender.apprremarks = txtApprRemark.Text.Replace("'", "''");
            mailsender.isQuickLeave = false;


            // esslink starts at "1" and falls back to "1" if reading the setting throws.
            mailsender.esslink = "1";
            try
            {
                if (WebConfigurationManager.AppSettings["esslink"] == "1")
                {
                    mailsender.esslink = WebConfigurationManager.AppSettings["esslink"].ToString();
                }
            }
            catch (Exception Exp)
            {
                mailsender.esslink = "1";
            }

            mailsender.applform = "ess";

            mailsender.send();
        }
        #region RetriveSnrMgrApproval
        // Finds the transaction this one refers to through transrefsrc, then the first employee
        // whose ReportTo contains that transaction employee's code as a substring. Any exception
        // in this block is caught and ignored, so the page still resets below.
        try
        {
            string _TransNo;
            string _SnrMgrCode;

            sqlQ = "Select TransNo from hrlivet where TransId in (select transrefsrc from hrlivet where transno ='" + SqlQuote(this.ViewState["TransNo"]) + "')";
            DataTable dtChkTran = FillDataTable(sqlQ, Session["clsDataSource"]);

            if (dtChkTran.Rows.Count > 0)
            {
                sqlQ = "Select EmpCode from HREmPmaster where ReportTo Like '%'+(Select empcode from  HREmPmaster where HREmpMaster.EmpCode = (select EmpCode from  HrLiveT where transno ='" + SqlQuote(dtChkTran.Rows[0]["Transno"]) + "'))+'%'";
                DataTable dtChkSnr = FillDataTable(sqlQ, Session["clsDataSource"]);

                if (dtChkSnr.Rows.Count > 0)
                {
                    _SnrMgrCode = dtChkSnr.Rows[0]["EmpCode"].ToString();
                    _TransNo = dtChkTran.Rows[0]["TransNo"].ToString();

                    clsEmpAppDetail obInsert = new clsEmpAppDetail();
                    obInsert.InitializeObject(_TransNo, "", _SnrMgrCode, "", 0, '0');
                }
            }
        }
        catch (Exception Exp)
        {
        }
        #endregion



        // Clearing the hidden fields and setting the InsMessage flag before fillGrid means the
        // rebuilt query no longer filters on the saved transaction's hidden value.
        this.HdnTransNo.Value = "";

        HdnCallFrom.Value = "";
        ViewState["InsMessage"] = "1";
        fillGrid();
        dataTableinit();
        MultiView1.SetActiveView(MainView);

        txtApprRemark.Text = "";
    }
    #endregion

    #endregion

}
