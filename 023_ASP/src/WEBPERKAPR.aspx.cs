/*
 * Code-behind for an approval page. It lists employee declaration rows in GridView1 and shows the
 * chosen row's details in FVWPerk inside the mdlPopEmpWebPerk modal popup. Page_Load checks the
 * session, stores the company's payroll flags in hidden fields and binds the grid to a query that
 * returns no rows. A detail click points SDSempdetail at a stored procedure chosen by the
 * IsTravelLtap flag. It then opens the popup, shows challan figures or redirects elsewhere. Saving
 * runs the approval update, may send mail and rebinds everything. The static falseReturnString and
 * hidden-field values carry state between handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;

public partial class ADM_WebPerkApr : System.Web.UI.Page
{
    /// <summary>
    /// These fields are static, so each value is shared by every request and every user of the
    /// application rather than kept per page instance.
    /// </summary>
    static string username1;
    static string spass;
    static string sMailSend = "No";
    static string sMailDebug = "No";
    /// <summary>
    /// Holds the last client-side OnClick script given to ImageButton1 or DeleteButton; several
    /// handlers overwrite it before attaching it.
    /// </summary>
    static string falseReturnString;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            hf.multiform = "y";

            // A missing value in any of the three session keys counts as an expired session; the
            // early return keeps the code below from reading Session values that are not there.
            if ((this.Session["empno"] == null) || (this.Session["UserFullName"] == null) || (this.Session["name"] == null))
            {
                util.Redirect(this, "spinehrss.aspx?action=timeout");
                return;
            }

            // Setup runs only on the first request; postbacks rely on view state and hidden fields
            // for what is set here.
            if (!IsPostBack)
            {
                try
                {
                    // The "tab" query-string value is kept in a hidden field so later postbacks
                    // can read it: btnBack_Click checks it for an empty value, and
                    // chkShowAllDec_CheckedChanged tests it for "CY".
                    hf.tab.Value = Request.QueryString.Get("tab");
                    using (SqlConnection cn = new SqlConnection(Application["SpineHRConnectionString"].ToString()))
                    {
                        // ISNULL turns a null IsMemberAllaTro into 0. If the company has no
                        // control row, Rows[0] throws and the catch below sends the user to
                        // Error.aspx with the exception message.
                        using (SqlCommand SearchCommand = new SqlCommand(@"SELECT ISNULL(IsMemberAllaTro,0) AS IsMemberAllaTro,Mobile_Application FROM HRMS_Controlfile_Payroll WHERE CompCode = @CompCode", cn))
                        {
                            SearchCommand.Parameters.AddWithValue("@CompCode", this.Session["CompanyCode"]);
                            DataSet ds = DataFunctions.GetData(SearchCommand);
                            string sIsAllaTroMember = Convert.ToString(ds.Tables[0].Rows[0]["IsMemberAllaTro"]);
                            string sMobile_Application = Convert.ToString(ds.Tables[0].Rows[0]["Mobile_Application"]);
                            // Both branches apply the same settings: a query whose filter 1 = 2 is
                            // never true, so the grid gets its column shape but zero rows, with
                            // the third column hidden.
                            if (sIsAllaTroMember == "0")
                            {
                                // doc_nofix and refno are derived from DocRef by fn_GetValue with
                                // separator '/' and positions 2 and 3; later queries match DbTab
                                // and SR_NO against these same two positions.
                                SqlDataSource1.SelectCommand = @"select row_number() over(order by empno)as sr_no,Tab,empno,dbo.fn_employee_name(empno) as Name,ApproverNAR,HOwnerPan,decamt,stayingin,AppRemark,dbo.fn_GetValue(DocRef,'/','2') as doc_nofix,dbo.fn_GetValue(DocRef,'/','3') as refno, DbTab,
                                                                DocName from HRMS_TRN_Trnemployee where 1 = 2";

                                GridView1.AutoGenerateColumns = false;
                                GridView1.Columns[2].Visible = false;
                                SqlDataSource1.DataBind();
                            }
                            else
                            {
                                SqlDataSource1.SelectCommand = @"select row_number() over(order by empno)as sr_no,Tab,empno,dbo.fn_employee_name(empno) as Name,ApproverNAR,HOwnerPan,decamt,stayingin,AppRemark,dbo.fn_GetValue(DocRef,'/','2') as doc_nofix,dbo.fn_GetValue(DocRef,'/','3') as refno, DbTab,
                                                                DocName from HRMS_TRN_Trnemployee where 1 = 2";

                                GridView1.AutoGenerateColumns = false;
                                GridView1.Columns[2].Visible = false;
                                SqlDataSource1.DataBind();
                            }

                            // Keeping the flags in hidden fields lets them reach the rendered page
                            // and come back on later postbacks without another database read.
                            hf.sIsAllaTroMember.Value = sIsAllaTroMember;
                            hf.sMobile_Application.Value = sMobile_Application;
                        }
                    }
                }
                catch (Exception ex)
                {
                    util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
                }

                // The return ends the first-request path, so nothing else in Page_Load runs on the
                // initial load.
                return;
            }
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }

    /// <summary>
    /// Runs after GridView1 binds: it fixes each row's height and moves the header and footer into
    /// thead and tfoot sections.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            foreach (GridViewRow gdr in GridView1.Rows)
            {
                gdr.Style.Add("height", "25");
            }
            // The guard skips the section setup when the grid is empty, because the header and
            // footer rows are only relied on here after rows exist.
            if (GridView1.Rows.Count > 0)
            {
                // UseAccessibleHeader makes the header cells render as th elements; together with
                // TableSection the grid emits proper thead and tfoot markup.
                GridView1.UseAccessibleHeader = true;
                GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
                GridView1.FooterRow.TableSection = TableRowSection.TableFooter;
            }
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }
    protected void mSqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        if (!IsPostBack)
        {
            util.Redirect(this, "spinehrss.aspx?action=timeout");
        }
        SqlParameter spR;
        spR = (SqlParameter)e.Command.Parameters["@Result"];
        DAL.ErrHndl(0, 0, spR.Value.ToString());
    }
    /// <summary>
    /// Outside a postback this only calls util.Redirect with the timeout page. On a postback it
    /// leaves for AccPendingMasters.aspx with tab=WP, but only when the hidden tab value is not
    /// empty.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            util.Redirect(this, "spinehrss.aspx?action=timeout");
        }
        else
        {
            // An empty hidden tab value means the page was opened without a "tab" query string,
            // and the click then does nothing.
            if (hf.tab.Value == "" || hf.tab.Value == "")
            {
            }
            else
                Response.Redirect("AccPendingMasters.aspx?tab=WP");
        }
    }
    /// <summary>
    /// Clamps the requested page index at zero and then rebinds the data source. For example, a
    /// NewPageIndex of -1 sets PageIndex to 0, and 3 sets it to 3.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        if (!IsPostBack)
        {
            util.Redirect(this, "spinehrss.aspx?action=timeout");
        }
        try
        {
            if (e.NewPageIndex < 0)
            {
                GridView1.PageIndex = 0;
            }
            else
            {
                GridView1.PageIndex = e.NewPageIndex;
            }
            SqlDataSource1.DataBind();
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }
    /// <summary>
    /// Gives data rows alternating CSS classes. The first row has state Normal and gets the
    /// even-row class, and the second has Alternate and gets the odd-row class. Rows whose state
    /// includes Selected match neither branch and keep their default class.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (e.Row.RowState == DataControlRowState.Normal)
                {
                    e.Row.CssClass = "SpineEvenRowstyle";
                }
                else if (e.Row.RowState == DataControlRowState.Alternate || e.Row.RowState == (DataControlRowState.Alternate | DataControlRowState.Edit) || e.Row.RowState == DataControlRowState.Edit)
                {
                    e.Row.CssClass = "SpineOddRowstyle";
                }
            }
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }
    /// <summary>
    /// The clicked ImageButton sits inside a grid row, and its NamingContainer is that GridViewRow,
    /// which supplies the employee, DbTab, Tab and SR_NO values used below.
    /// </summary>
    protected void ImgBtnDetail_Click(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            util.Redirect(this, "spinehrss.aspx?action=timeout");
        }

        try
        {
            string LoginCompCode = Convert.ToString(this.Session["CompanyCode"]);
            string LoginYear = Convert.ToString(this.Session["Year"]);

            ImageButton DetailBtn = (ImageButton)sender;
            GridViewRow grdRow = (GridViewRow)DetailBtn.NamingContainer;
            if (grdRow != null)
            {
                // Builds the label text as "empno :  name" from the row's lblempno and lblName
                // labels.
                lblEmpName.Text = ((Label)grdRow.FindControl("lblempno")).Text + " :  " + ((Label)grdRow.FindControl("lblName")).Text;
                // The row's DbTab label goes into a hidden field so the save, update and checkbox
                // handlers can reuse it on later postbacks.
                hf.DbTab.Value = DAL.GetFromControl("Label", "DbTab", grdRow);
                string Tab = DAL.GetFromControl("Label", "Tab", grdRow);
                string SrNo = DAL.GetFromControl("Label", "SR_NO", grdRow);
                // JavaScriptStringEncode escapes quotes in the employee name, so a name with an
                // apostrophe cannot end the string literal inside the ConfirmDelete call.
                string CurrentEmpName = string.Format("Delete tax declration of {0}?", DAL.GetFromControl("Label", "Name", grdRow));
                ((Button)this.FindControlRecursive(this, "DeleteButton")).OnClientClick = "return ConfirmDelete('" + System.Web.HttpUtility.JavaScriptStringEncode(CurrentEmpName) + "')";
                this.lblPopUpHeader.Text = "Employee Tax Declaration Detail for " + ((Label)grdRow.FindControl("lblempno")).Text + " :  " + ((Label)grdRow.FindControl("lblName")).Text;
                FVWPerk.DataSourceID = "SDSempdetail";

                // LTAP and PRAP rows open the form in edit mode on SDSHomeLoanInsComp. Every other
                // tab is read-only on SDSempdetail. DefaultMode is set as well as ChangeMode so
                // the form returns to the same mode after an update or cancel.
                if (Tab == "LTAP" || Tab == "PRAP")
                {
                    FVWPerk.DataSourceID = "SDSHomeLoanInsComp";
                    FVWPerk.DefaultMode = DetailsViewMode.Edit;
                    FVWPerk.ChangeMode(DetailsViewMode.Edit);
                }
                else
                {
                    FVWPerk.DataSourceID = "SDSempdetail";
                    FVWPerk.DefaultMode = DetailsViewMode.ReadOnly;
                    FVWPerk.ChangeMode(DetailsViewMode.ReadOnly);
                    string constr = Application["SpineHRConnectionString"].ToString();
                    using (SqlConnection cn = new SqlConnection(constr))
                    {
                        cn.Open();
                        // The IsTravelLtap bit becomes 'Y' or 'N'; that letter later decides
                        // whether the procedure is called with 'ALL' or 'NOLTAP'.
                        using (SqlCommand SearchCommand = new SqlCommand("SELECT (CASE WHEN IsTravelLtap = 1 THEN 'Y' ELSE 'N' END) AS IsLTAP FROM HRMS_Controlfile_Payroll AS P WHERE P.CompCode = @LoginCompCode", cn))
                        {
                            SearchCommand.Parameters.Add("@LoginCompCode", SqlDbType.VarChar).Value = LoginCompCode;
                            DataSet ds = DataFunctions.GetData(SearchCommand);
                            // When the company has no control row, SDSempdetail keeps whatever
                            // parameters and command it already had.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The employee number here comes from the page-level lblempno
                                // label rather than the row's label, while Tab and SrNo come from
                                // the clicked row.
                                SetEmpDetailParameters(LoginCompCode, lblempno.Text, LoginYear, Tab, SrNo);
                                if (Convert.ToString(ds.Tables[0].Rows[0]["IsLTAP"]) == "Y")
                                {
                                    SDSempdetail.SelectCommand = "CALL sp_select_trnemployee (@CompCode,@EMPNo,@FAYearFrom,@Tab,@Seqnum,'ALL') ";
                                }
                                else
                                {
                                    SDSempdetail.SelectCommand = "CALL sp_select_trnemployee (@CompCode,@EMPNo,@FAYearFrom,@Tab,@Seqnum,'NOLTAP') ";
                                }
                                SDSempdetail.DataBind();
                            }
                        }
                    }
                }

                // Stays "N" when no matching SAL row exists, which leads to the plain popup below.
                string IsIncomeTaxGovt = "N";

                using (SqlConnection cn = new SqlConnection(Application["SpineHRConnectionString"].ToString()))
                {
                    // Looks up the SAL row for this employee whose DocRef positions 2 and 3 equal
                    // the clicked row's DbTab and SR_NO, in any year up to the login year. Only
                    // the first returned row is read.
                    using (SqlCommand SearchCommand = new SqlCommand(@"select (Case IsIncomeTaxGovt when '1' then 'Y' else 'N' end) as IsIncomeTaxGovt from HRMS_Trn_Trnemployee where Year <= @YearParam and CompCode = @CompCodeParam and Empno=@EmpParams And Tab=@TabParams And dbo.fn_GetValue(DocRef,'/','2')=@DocRefParams1 And dbo.fn_GetValue(DocRef,'/','3')=@DocRefParams2", cn))
                    {
                        SearchCommand.Parameters.AddWithValue("@YearParam", LoginYear);
                        SearchCommand.Parameters.AddWithValue("@CompCodeParam", LoginCompCode);
                        SearchCommand.Parameters.AddWithValue("@EmpParams", ((Label)grdRow.FindControl("lblempno")).Text);
                        SearchCommand.Parameters.AddWithValue("@TabParams", "SAL");
                        SearchCommand.Parameters.AddWithValue("@DocRefParams1", hf.DbTab.Value);
                        SearchCommand.Parameters.AddWithValue("@DocRefParams2", SrNo);
                        DataSet ds = DataFunctions.GetData(SearchCommand);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            IsIncomeTaxGovt = Convert.ToString(ds.Tables[0].Rows[0]["IsIncomeTaxGovt"]);
                        }
                    }
                }

                // "N" opens the detail popup straight away. "Y" leads to the challan check, which
                // either shows challan figures or redirects.
                if (IsIncomeTaxGovt == "N")
                {
                    mdlPopEmpWebPerk.TargetControlID = "btnhide";
                    mdlPopEmpWebPerk.DropShadow = true;
                    mdlPopEmpWebPerk.TargetControlID = "btnhide";
                    // X and Y set to 0 place the popup at the top-left position.
                    mdlPopEmpWebPerk.X = 0;
                    mdlPopEmpWebPerk.Y = 0;
                    mdlPopEmpWebPerk.Enabled = true;
                    mdlPopEmpWebPerk.Show();
                }
                else
                {
                    bool IsStayInChallan = false;

                    string strShowTaxChallan = "[sp_employee_show_challan_details_Payroll]";
                    SqlConnection ccs = new SqlConnection(Application["SpineHRConnectionString"].ToString());
                    SqlCommand cmds = new SqlCommand(strShowTaxChallan, ccs);
                    // CommandTimeout is in seconds, so this gives the procedure a very long time
                    // to run.
                    cmds.CommandTimeout = 95000;
                    cmds.CommandType = CommandType.StoredProcedure;

                    cmds.Parameters.Add("@CompanyCode", LoginCompCode);
                    cmds.Parameters.Add("@Empno", ((Label)grdRow.FindControl("lblempno")).Text);
                    cmds.Parameters.Add("@Year", LoginYear);
                    cmds.Parameters.Add("@Tab", "SAL");
                    cmds.Parameters.Add("@DbTab", hf.DbTab.Value);
                    cmds.Parameters.Add("@DbSrno", SrNo);
                    cmds.Parameters.Add("@Userid", Convert.ToString(this.Session["usrlevel"]));

                    DataTable mShowTaxChallan = new DataTable();
                    SqlDataAdapter mdr = new SqlDataAdapter(cmds);
                    // SqlDataAdapter.Fill opens the closed connection itself and closes it again
                    // when it finishes.
                    mdr.Fill(mShowTaxChallan);
                    ccs.Close();

                    // The bit column converts to the text "True" or "False", so only a true
                    // IsStayInChallan sets the flag. If the procedure returns no rows, Rows[0]
                    // throws and the catch redirects to Error.aspx.
                    if (Convert.ToString(mShowTaxChallan.Rows[0]["IsStayInChallan"]) == "True")
                    {
                        IsStayInChallan = true;
                    }

                    if (IsStayInChallan == true)
                    {
                        
                        // An onclick of "return false;" cancels the click in the browser, so
                        // ImageButton1 and DeleteButton post nothing back while challan data is
                        // shown.
                        falseReturnString = "return false;";
                        ImageButton1.Attributes.Add("OnClick", falseReturnString);
                        DeleteButton.Attributes.Add("OnClick", falseReturnString);
                        
                        lblPaymentLimit.Text = Convert.ToString(mShowTaxChallan.Rows[0]["AmtLimit"]);
                        lblPayUsed.Text = Convert.ToString(mShowTaxChallan.Rows[0]["UsedAmt"]);
                        // Empram is compared as text. A value formatted as "0.00" reruns the
                        // checkbox handler with the box unchanged, while any other text, such as
                        // "1500.00", ticks the box instead.
                        if (Convert.ToString(mShowTaxChallan.Rows[0]["Empram"]) == "0.00")
                        {
                            // Passes this handler's own sender and event args; the checkbox
                            // handler does not use them.
                            chkShowAllDec_CheckedChanged(sender, e);
                        }
                        else
                        {
                            // Setting Checked in code does not raise CheckedChanged, so the
                            // details are not rebound on this path.
                            chkShowAllDec.Checked = true;
                        }
                    }
                    else
                        {
                        // Passes company, employee, year, tab, DbTab and SrNo on the query string,
                        // plus tab=WP for the return trip.
                        string sRedirect = "WEBPERKSTAYIN.aspx?lblco=" + LoginCompCode + "&lblempno=" + ((Label)grdRow.FindControl("lblempno")).Text + "&lblyr=" + LoginYear + "&lbltab=" + Tab + "&DbTab=" + hf.DbTab.Value + "&DbSrno=" + SrNo + "&tab=WP";
                        Response.Redirect(sRedirect);
                    }

                }
            }

            // Rebinds the detail source and form after whichever branch ran, except when the
            // redirect above has already left the page.
            SDSempdetail.DataBind();
            FVWPerk.DataBind();
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }

    /// <summary>
    /// After the form saves an edit, copies the matching current rows into the archive table and
    /// reports success.
    /// </summary>
    protected void FVWPerk_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
    {
        try
        {
            // INSERT ... SELECT * needs both tables to have the same columns in the same order.
            string sSqlSend= "INSERT INTO HRMS_ARC_TRN_TRNEMPLOYEE SELECT * FROM HRMS_TRN_TRNEMPLOYEE WHERE EMPNO = @EmpNo and dbtab = @DbTab and dbsrno = @DbSrNo";
            // DbSrNo comes from the SR_NO label of GridView1.Rows[0], the first grid row, so an
            // empty grid throws here and goes to the catch.
            DAL.GetFromQuery(true, sSqlSend, ( "@EmpNo", lblempno.Text), ("@DbTab", hf.DbTab.Value), ("@DbSrNo", DAL.GetFromControl("Label", "SR_NO", GridView1.Rows[0])));

            DAL.ErrHndl(0, 0, "Updated Successfully.");
            msgpanel.Visible = true;

            // Reruns the checkbox handler to rebind the details and, when IsIncomeTaxGovt is "N",
            // reopen the popup.
            chkShowAllDec_CheckedChanged(sender, e);
            falseReturnString = "showmodalpopup();return;";
            ImageButton1.Attributes.Add("OnClick", falseReturnString);

            msgpanel.Visible = false;
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }
    /// <summary>
    /// After a deletion, reports success and rebinds the detail source, form and grid, choosing the
    /// procedure argument by the IsTravelLtap flag.
    /// </summary>
    protected void FVWPerk_ItemDeleted(object sender, DetailsViewDeletedEventArgs e)
    {
        try
        {
            DAL.ErrHndl(0, 0, "Deleted Successfully.");
            msgpanel.Visible = true;

            string sCompCode = Convert.ToString(this.Session["CompanyCode"]);
            string sFaYearFrom = Convert.ToString(this.Session["Year"]);

            using (SqlConnection cn = new SqlConnection(Application["SpineHRConnectionString"].ToString()))
            {
                using (SqlCommand SearchCommand = new SqlCommand ("SELECT (CASE WHEN IsTravelLtap = 1 THEN 'Y' ELSE 'N' END) AS IsLTAP FROM HRMS_Controlfile_Payroll AS P WHERE P.CompCode = @CompCode", cn))
                {
                    SearchCommand.Parameters.Add("@CompCode", SqlDbType.VarChar).Value = sCompCode;
                    DataSet ds = DataFunctions.GetData(SearchCommand);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Tab and Seqnum are passed as empty strings, so the procedure is called
                        // without a specific row.
                        SetEmpDetailParameters(sCompCode, lblempno.Text, sFaYearFrom, "", "");
                        if (Convert.ToString(ds.Tables[0].Rows[0]["IsLTAP"]) == "Y")
                        {
                            SDSempdetail.SelectCommand = "CALL sp_select_trnemployee (@CompCode,@EMPNo,@FAYearFrom,@Tab,@Seqnum,'ALL') ";
                        }
                        else
                        {
                            SDSempdetail.SelectCommand = "CALL sp_select_trnemployee (@CompCode,@EMPNo,@FAYearFrom,@Tab,@Seqnum,'NOLTAP') ";
                        }
                    }
                }
            }

            SDSempdetail.DataBind();
            FVWPerk.DataBind();
            GridView1.DataBind();
            // ImageButton1 gets the popup script back, replacing a "return false;" that the
            // challan path may have set.
            falseReturnString = "showmodalpopup();return;";
            ImageButton1.Attributes.Add("OnClick", falseReturnString);
            msgpanel.Visible = false;
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }
    /// <summary>
    /// Approves one grid row. It requires a remark, rewrites and runs SqlDataSource1's update,
    /// marks uploaded files approved for LTAP and PRAP, and may send mail. It then reloads the
    /// pending list and the detail form.
    /// </summary>
    protected void btnPopUpSave_Click(object sender, EventArgs e)
    {
        // SqlDataSource1 is found by a recursive search, so it is located wherever it sits in the
        // control tree.
        SqlDataSource PopUpSqlDataSource1 = (SqlDataSource)(this.FindControlRecursive(this, "SqlDataSource1"));
        if (!IsPostBack)
        {
            util.Redirect(this, "spinehrss.aspx?action=timeout");
        }
        try
        {
            ImageButton PopUpsaveBtn = (ImageButton)sender;
            GridViewRow grdRow = (GridViewRow)PopUpsaveBtn.NamingContainer;
            if (grdRow != null)
            {
                RequiredFieldValidator reqfPopUpAppliedRemark = (RequiredFieldValidator)grdRow.FindControl("reqfPopUpAppliedRemark");
                if (reqfPopUpAppliedRemark != null)
                {
                    // The row index is stored in view state under "GetROWIndex" so it outlives
                    // this postback.
                    ViewState.Add("GetROWIndex", grdRow.RowIndex);
                    string txtRemark = ((TextBox)grdRow.FindControl("txtAppRemark")).Text;
                    // An empty remark runs the validator in the "PopUpSave" group, shows the
                    // message panel and returns before any update.
                    if (string.IsNullOrEmpty(txtRemark))
                    {
                        if (reqfPopUpAppliedRemark != null)
                        {
                            reqfPopUpAppliedRemark.ValidationGroup = "PopUpSave";
                            reqfPopUpAppliedRemark.Validate();
                            msgpanel.Visible = true;
                            return;
                        }
                    }
                    else
                    {
                        // These values are read by cell position, so columns 13 and 15 to 19 in
                        // the grid markup must stay in this order. Cell.Text of a bound column
                        // holds HTML-encoded text, so "&" arrives as "&amp;".
                        string sCompCode = Convert.ToString(grdRow.Cells[15].Text);
                        string sEmpNo = Convert.ToString(grdRow.Cells[16].Text);
                        string sDocNo = grdRow.Cells[17].Text;
                        string sDocNo1 = grdRow.Cells[18].Text;
                        string sTab = grdRow.Cells[19].Text;
                        string sLoginId = Convert.ToString(this.Session["usrid"]);
                        string sTxtRemark = ((TextBox)grdRow.FindControl("txtAppRemark")).Text;
                        string sFaYearFrom = Convert.ToString(this.Session["Year"]);

                        // Rewrites the UpdateCommand argument list. @ddl_Authority is replaced by
                        // @LoginId, @AppRemark and the literal 'FAA'. If the stored command text
                        // differs even by spacing, Replace changes nothing.
                        PopUpSqlDataSource1.UpdateCommand = PopUpSqlDataSource1.UpdateCommand.Replace("@CompCode ,@empno ,@tab ,@pfno ,@ddl_Authority,@lblApprovedDecAmt", "@CompCode ,@empno ,@tab ,@pfno ,@LoginId,@AppRemark,'FAA',@lblApprovedDecAmt");

                        // Runs the rewritten update through DAL.GetFromQuery with the row's
                        // values, the session user id and the remark, then clears
                        // hfApprovedDecAmt.
                        DAL.GetFromQuery(true, PopUpSqlDataSource1.UpdateCommand, ("@CompCode", sCompCode), ("@empno", sEmpNo), ("@tab", sTab), ("@pfno", sDocNo), ("@LoginId", sLoginId), ("@AppRemark", sTxtRemark));
                        hfApprovedDecAmt.Value = "";

                        // LTAP and PRAP approvals also mark the matching uploaded-file rows as
                        // Approved. The SrNo filter takes cell 17 and the DbTab filter takes cell
                        // 18.
                        if (sTab == "LTAP" || sTab == "PRAP")
                        {
                            string sSqlSend = @"UPDATE [WebHR_UploadedFile] SET ApprovalStatus = 'Approved' WHERE CompCode = @CompCode AND Empno = @Empno And Year = @Year AND Tab = @Tab  AND SrNo = @SrNo AND dbTab = @DbTab";

                            string constr = Application["SpineHRConnectionString"].ToString();
                            using (SqlConnection con = new SqlConnection(constr))
                            {
                                con.Open();

                                SqlCommand ss = new SqlCommand(sSqlSend, con);
                                ss.Parameters.AddWithValue("@CompCode", sCompCode);
                                ss.Parameters.AddWithValue("@Empno", sEmpNo);
                                ss.Parameters.AddWithValue("@Year", sFaYearFrom);
                                ss.Parameters.AddWithValue("@Tab", sTab);
                                ss.Parameters.AddWithValue("@SrNo", sDocNo);
                                ss.Parameters.AddWithValue("@DbTab", sDocNo1);
                                ss.ExecuteNonQuery();
                                con.Close();
                            }
                        }

                        Parameter spR;
                        // The outcome text is the DefaultValue of the "@Result" update parameter;
                        // only the exact text "successful" leads on to the mail step.
                        spR = PopUpSqlDataSource1.UpdateParameters["@Result"];
                        if (Convert.ToString(spR.DefaultValue) == "successful")
                        {
                            // Mail goes out only when cell 13 is not "EMP". A mail failure is
                            // caught here and shown as a message, so it never reaches the outer
                            // catch.
                            if (Convert.ToString(grdRow.Cells[13].Text) != "EMP")
                            {
                                try
                                {
                                    EmailSend("Investment Declarations", "Approved","N");
                                }
                                catch (Exception exmail)
                                {
                                    DAL.ErrHndl(0, 0, exmail.Message);
                                    msgpanel.Visible = true;
                                }
                            }
                        }
                        // The result text is shown whether or not it was "successful".
                        DAL.ErrHndl(0, 0, Convert.ToString(spR.DefaultValue));
                        msgpanel.Visible = true;

                        // Reloads the pending list: rows with APPROVED = 'P' and Empflag 'H', on
                        // tabs active in HRMS_MAS_WebPerkheads. Employees whose HRMS_EMP_Offsuch
                        // transfer-to-relieving span includes today's date are left out.
                        PopUpSqlDataSource1.SelectCommand = "SELECT sr_no, Tab, CompCode, dbo.fn_GetValue(DocRef,'/','2') AS doc_nofix, dbo.fn_GetValue(DocRef,'/','3') AS refno, empno, dbo.fn_employee_name(empno) AS NAME, ApproverNAR, HOwnerPan, decamt, stayingin, APPRemark FROM dbo.HRMS_TRN_Trnemployee WHERE Year <= @fayearto and Empflag ='H' AND Tab IN (SELECT DISTINCT Tab FROM dbo.HRMS_MAS_WebPerkheads WHERE AppFlag = 'H' AND ActivateFlag ='Y') AND APPROVED = 'P' AND empno IN (SELECT empno FROM dbo.HRMS_MAS_Employee AS emp WHERE empno NOT IN (SELECT FWEMPLOYEENO FROM dbo.HRMS_EMP_Offsuch WHERE CompCode = @CompanyCode AND CONVERT(nvarchar(12),@TDate1001,103) BETWEEN CONVERT(nvarchar(12), FWTRANSFERDATE, 103) AND CONVERT(nvarchar(12), FWRELIEVINGDATE, 103)) AND CompCode = @CompanyCode) AND CompCode = @CompanyCode ORDER BY empno";

                        PopUpSqlDataSource1.SelectParameters.Add("CompanyCode", TypeCode.String, Convert.ToString(this.Session["CompanyCode"]));
                        // Today's date goes in as text in dd/MMM/yyyy form; the query then
                        // converts it with style 103 before comparing.
                        PopUpSqlDataSource1.SelectParameters.Add("TDate1001", DateTime.Now.Date.ToString("dd/MMM/yyyy"));
                        PopUpSqlDataSource1.DataBind();
                        falseReturnString = "showmodalpopup();return;";
                        msgpanel.Visible = false;

                        // Returns the form to read-only on SDSempdetail. SDSempdetail_Refresh then
                        // sets the buttons and the total before the form binds.
                        FVWPerk.DataSourceID = "SDSempdetail";
                        FVWPerk.ChangeMode(DetailsViewMode.ReadOnly);
                        FVWPerk.DefaultMode = DetailsViewMode.ReadOnly;
                        SDSempdetail_Refresh();
                        FVWPerk.DataBind();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            util.Redirect(this, "Error.aspx?action=" + ex.Message, false);
        }
    }

    /// <summary>
    /// A ticked box, or a page opened with tab "CY", loads the employee's declarations with empty
    /// Tab and Seqnum. Otherwise only the selected grid row's tab and serial are loaded. There is
    /// no try/catch here.
    /// </summary>
    protected void chkShowAllDec_CheckedChanged(object sender, EventArgs e)
    {
        if (chkShowAllDec.Checked == true)
        {
            SetEmpDetailParameters(Convert.ToString(this.Session["CompanyCode"]), lblempno.Text, Convert.ToString(this.Session["Year"]), "", "");
            SDSempdetail.DataBind();
            FVWPerk.DataBind();
        }
        else
        {
            if (hf.tab.Value == "CY")
            {
                SetEmpDetailParameters(Convert.ToString(this.Session["CompanyCode"]), lblempno.Text, Convert.ToString(this.Session["Year"]), "", "");
                SDSempdetail.DataBind();
                FVWPerk.DataBind();
            }
            else
            {
                // GridView1.SelectedRow is null when no row is selected, so this path throws in
                // that case.
                GridView1.SelectedRow.BackColor = System.Drawing.Color.AliceBlue;
                GridView1.SelectedRow.ForeColor = System.Drawing.Color.Black;

                Label lblCyPr = (Label)GridView1.SelectedRow.FindControl("lblCyPr");
                Label lblTab = (Label)GridView1.SelectedRow.FindControl("lblTab");
                Label lblSrno = (Label)GridView1.SelectedRow.FindControl("lblSrno");

                using (SqlConnection cn = new SqlConnection(Application["SpineHRConnectionString"].ToString()))
                {
                    using (SqlCommand SearchCommand = new SqlCommand(@"select (CASE WHEN IsTravelLtap = 1 THEN 'Y' ELSE 'N' END) AS IsLTAP from HRMS_Controlfile_Payroll AS P WHERE P.CompCode=@CompCode", cn))
                    {
                        SearchCommand.Parameters.Add("@CompCode", SqlDbType.VarChar).Value = Convert.ToString(this.Session["CompanyCode"]);
                        DataSet ds = DataFunctions.GetData(SearchCommand);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Tab and Seqnum come from the selected row's lblTab and lblSrno
                            // labels.
                            SetEmpDetailParameters(Convert.ToString(this.Session["CompanyCode"]), lblempno.Text, Convert.ToString(this.Session["Year"]), lblTab.Text, lblSrno.Text);
                            if (Convert.ToString(ds.Tables[0].Rows[0]["IsLTAP"]) == "Y")
                            {
                                SDSempdetail.SelectCommand = "CALL sp_select_trnemployee (@CompCode,@EMPNo,@FAYearFrom,@Tab,@Seqnum,'ALL') ";
                            }
                            else
                            {
                                SDSempdetail.SelectCommand = "CALL sp_select_trnemployee (@CompCode,@EMPNo,@FAYearFrom,@Tab,@Seqnum,'NOLTAP') ";
                            }
                        }
                    }
                }

                SDSempdetail.DataBind();
                FVWPerk.DataBind();
            }
        }
        // Repeats the IsIncomeTaxGovt lookup from the detail click. Here the serial comes from the
        // page's lblSr_no label and the DbTab from the hidden field.
        string IsIncomeTaxGovt = "N";

        using (SqlConnection cn = new SqlConnection(Application["SpineHRConnectionString"].ToString()))
        {
            using (SqlCommand SearchCommand = new SqlCommand(@"select (Case IsIncomeTaxGovt when '1' then 'Y' else 'N' end) as IsIncomeTaxGovt from HRMS_Trn_Trnemployee where Year <= @YearParam And CompCode = @CompCodeParam And Empno=@EmpParams And Tab=@TabParams And dbo.fn_GetValue(DocRef,'/','2')=@DocRefParams1 And dbo.fn_GetValue(DocRef,'/','3')=@DocRefParams2", cn))
            {
                SearchCommand.Parameters.AddWithValue("@YearParam", Convert.ToString(this.Session["Year"]));
                SearchCommand.Parameters.AddWithValue("@CompCodeParam", Convert.ToString(this.Session["CompanyCode"]));
                SearchCommand.Parameters.AddWithValue("@EmpParams", lblempno.Text);
                SearchCommand.Parameters.AddWithValue("@TabParams", "SAL");
                SearchCommand.Parameters.AddWithValue("@DocRefParams1", hf.DbTab.Value);
                SearchCommand.Parameters.AddWithValue("@DocRefParams2", lblSr_no.Text);
                DataSet ds = DataFunctions.GetData(SearchCommand);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    IsIncomeTaxGovt = Convert.ToString(ds.Tables[0].Rows[0]["IsIncomeTaxGovt"]);
                }
            }
        }

        // Reopens the popup when the SAL row is not marked for IsIncomeTaxGovt or none matches,
        // because a postback closes it.
        if (IsIncomeTaxGovt == "N")
        {
            mdlPopEmpWebPerk.TargetControlID = "btnhide";
            mdlPopEmpWebPerk.DropShadow = true;
            mdlPopEmpWebPerk.TargetControlID = "btnhide";
            mdlPopEmpWebPerk.X = 0;
            mdlPopEmpWebPerk.Y = 0;
            mdlPopEmpWebPerk.Enabled = true;
            mdlPopEmpWebPerk.Show();
        }
    }


    /// <summary>
    /// Clears SDSempdetail's select parameters and re-adds all five as strings in the order the
    /// CALL command names them. Clearing first stops earlier calls in the same request from leaving
    /// duplicate names.
    /// </summary>
    private void SetEmpDetailParameters(string compCode, string empNo, string year, string tab, string seqnum)
    {
        SDSempdetail.SelectParameters.Clear();
        SDSempdetail.SelectParameters.Add("CompCode", TypeCode.String, compCode);
        SDSempdetail.SelectParameters.Add("EMPNo", TypeCode.String, empNo);
        SDSempdetail.SelectParameters.Add("FAYearFrom", TypeCode.String, year);
        SDSempdetail.SelectParameters.Add("Tab", TypeCode.String, tab);
        SDSempdetail.SelectParameters.Add("Seqnum", TypeCode.String, seqnum);
    }

    /// <summary>
    /// Enables the edit controls for a selected "CY" row and locks them otherwise, then totals
    /// decamt over the detail rows into lblIAmtPopup. The local ImageButton1 and DeleteButton found
    /// here shadow the page fields of the same names.
    /// </summary>
    protected void SDSempdetail_Refresh()
    {
        string sSelCMD;
        double iTotAmt = 0;
        ImageButton ImageButton1 = ((ImageButton)this.FindControlRecursive(this, "ImageButton1"));
        Button DeleteButton = ((Button)this.FindControlRecursive(this, "DeleteButton"));
        ImageButton btnSaveAs = ((ImageButton)this.FindControlRecursive(this, "btnSaveAs"));
        TextBox txtRemark = ((TextBox)this.FindControlRecursive(this, "txtRemark"));

        sSelCMD = SDSempdetail.SelectCommand;
        string Tab = "";
        // The RowState comparison is exact, so a selected row whose state also carries Alternate
        // does not match and Tab stays empty, which leads to the locked branch.
        foreach (GridViewRow grdRow in GridView1.Rows)
        {
            if (grdRow.RowState == DataControlRowState.Selected)
            {
                Tab = ((Label)grdRow.FindControl("lblTab")).Text;
            }
        }

        // For "CY" the edit button, delete button, save-as button and remark box are shown or
        // enabled and the box is ticked. Any other tab puts the form in read-only mode and hides
        // them.
        if (Tab == "CY")
        {
            falseReturnString = "showmodalpopup();return;";
            ImageButton1.Enabled = true;
            ImageButton1.Attributes.Add("OnClick", falseReturnString);
            DeleteButton.Visible = true;
            btnSaveAs.Visible = true;
            txtRemark.Visible = true;
            chkShowAllDec.Checked = true;
        }
        else
        {
            this.FVWPerk.ChangeMode(DetailsViewMode.ReadOnly);
            falseReturnString = "showmodalpopup();return;";
            ImageButton1.Enabled = false;
            ImageButton1.Attributes.Add("OnClick", falseReturnString);
            DeleteButton.Visible = false;
            btnSaveAs.Visible = false;
            txtRemark.Visible = false;
            chkShowAllDec.Checked = false;
        }

        DataSourceSelectArguments args = new DataSourceSelectArguments();
        // Select runs the current select command directly and is cast to DataView, which holds
        // when the data source returns its results as a DataView.
        DataView results = (DataView)SDSempdetail.Select(args);
        DataTable dataTable = results.ToTable();

        foreach (DataRow Row in dataTable.Rows)
        {
            iTotAmt = iTotAmt + Convert.ToDouble(Row["decamt"]);
        }

        // The "N" format adds group separators and two decimals. For example, rows of 1234.5 and
        // 250 total 1484.5, shown as "1,484.50" under an English culture.
        lblIAmtPopup.Text = (Convert.ToDouble(iTotAmt).ToString("N"));
    }
}
