/*
 * Runs a team master page with three views: a list of teams (view 0), an add/edit form (view 1)
 * and an unassigned-employee report (view 2). Page_Load reads the query string on the first
 * request to pick the view, then either loads one team through loadData or fills the grid through
 * GetData. Grid, menu and button handlers call stored-procedure wrappers on CommonWebUI to save or
 * delete teams, and GetData rebinds the list afterwards. The team being edited, the requested
 * action and the request id are kept in ViewState between postbacks, and several calls decode
 * values held in Session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using HRLeaveApi;
using System.Web.Services;
using System.Web.Script.Serialization;
using UtilFunctions;
using System.Data.SqlClient;



public partial class Leave_LP_TeamMast : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper instance for the non-static CommonWebUI calls (connection closing, duplicate
    /// checks, record selection, report lookups, redirects). It is created with each page instance,
    /// so it lasts for one request.
    /// </summary>
    CommonWebUI _CommonWebUIObject = new CommonWebUI();

    #region Events
    protected void Page_Load(object sender, EventArgs e)
    {
        // To resolve 'Object is currently in use': close the connection object before opening it
        _CommonWebUIObject.CloseConnection(); // this method in CommonWebUI class in App_code file


        // Message labels are cleared on every request, so a message shows only on the response
        // that sets it.
        lblMsg.Text = string.Empty;
        lblMsg0.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblErrMsg0.Text = string.Empty;
        // Set-up runs only on the first GET. Later postbacks rely on ViewState and control state
        // instead.
        if (!IsPostBack)
        {
            // TeamId "0" marks a new record. btnSave_Click passes it to IsDuplicate and AddRecord,
            // and Convert.ToInt32 turns it into 0.
            ViewState["TeamId"] = "0";
            ViewState["ApplicationNo"] = "0";
            btnSave.Visible = false;
            // With no Action parameter the page falls through to the list view in the else branch
            // below.
            if (Request.QueryString["Action"] != null && Request.QueryString["Action"].ToString() != string.Empty)
            {
                // Action, RequestID and Back are each checked by IsValidFilterString before any of
                // them is used. On the first failure the page redirects with CompleteRequest and
                // returns, so later checks and ViewState writes never run.
                if (!CommonWebUI.IsValidFilterString(Request.QueryString["Action"], -1, -1))
                {
                    Response.Redirect("../../redirect.aspx?Title=Invalid URL.&Msg=Invalid Data.", false);
                    HttpContext.Current.ApplicationInstance.CompleteRequest();
                    return;
                }
                if (!CommonWebUI.IsValidFilterString(Request.QueryString["RequestID"], -1, -1))
                {
                    Response.Redirect("../../redirect.aspx?Title=Invalid URL.&Msg=Invalid Data.", false);
                    HttpContext.Current.ApplicationInstance.CompleteRequest();
                    return;
                }
                if (!CommonWebUI.IsValidFilterString(Request.QueryString["Back"], -1, -1))
                {
                    Response.Redirect("../../redirect.aspx?Title=Invalid URL.&Msg=Invalid Data.", false);
                    HttpContext.Current.ApplicationInstance.CompleteRequest();
                    return;
                }

                // The Alert parameter is looked at only when Action is exactly "Alert". Its length
                // limit of 50 applies only to authenticated users.
                if (Request.QueryString["Action"].ToString() == "Alert")
                {
                    if (Request.QueryString["Alert"].ToString() != string.Empty)
                    {
                        if (!CommonWebUI.IsValidFilterString(Request.QueryString["Alert"], -1, -1))
                        {
                            Response.Redirect("../../redirect.aspx?Title=Invalid URL.&Msg=Invalid Data.", false);
                            HttpContext.Current.ApplicationInstance.CompleteRequest();
                            return;
                        }
                        else if (User.Identity.IsAuthenticated == true && Request.QueryString["Alert"].ToString().Length > 50)
                        {
                            Response.Redirect("../../redirect.aspx?Title=Invalid URL.&Msg=Invalid Data.", false);
                            HttpContext.Current.ApplicationInstance.CompleteRequest();
                            return;
                        }
                    }
                }
                // Both values are copied to ViewState so later postbacks can read them after the
                // query string is gone.
                ViewState["Action"] = Request.QueryString["Action"].ToString();
                ViewState["RequestID"] = Request.QueryString["RequestID"].ToString();
                // Action is compared without regard to case here, unlike the exact "Alert" check
                // above. VIEW and MODIFY both open the edit form filled by loadData.
                if (ViewState["Action"].ToString().ToUpper() == "VIEW" || ViewState["Action"].ToString().ToUpper() == "MODIFY")
                {
                    this.MultiView1.ActiveViewIndex = 1;
                    loadData();
                }
                else if (ViewState["Action"].ToString().ToUpper() == "NEW")
                {
                    this.MultiView1.ActiveViewIndex = 1;
                    lblHeader.Text = "Team Master - Add New";
                    GetData();
                }
            }
            else
            {
                this.MultiView1.ActiveViewIndex = 0;
                lblHeader.Text = "Team Master - List";
            }
        }
    }

    /// <summary>
    /// IsRecordSelected is checked before the switch, so a failed check blocks every menu item,
    /// including Add New.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        string strForward = string.Empty;

        KeyValuePair<bool, string> kypairResult = _CommonWebUIObject.IsRecordSelected(dgvTeamMast);
        if (kypairResult.Key == false)
        {
            MsgBox(kypairResult.Value);
            return;
        }


        switch (e.Item.Value)
        {
            case "Add New":
                
                // The Back target is passed through CommonWebUI.Encrypt three times in a row
                // before it goes into the URL.
                strForward = "TeamMast.aspx?Action=New&RequestID=Nill&Back=" + CommonWebUI.Encrypt(CommonWebUI.Encrypt(CommonWebUI.Encrypt("TeamMast.aspx")));

                Response.Redirect(strForward, false);
                HttpContext.Current.ApplicationInstance.CompleteRequest();
                break;

            case "Delete":
                ArrayList ary = new ArrayList();
                // Team ids are collected as text from the lTeamMap link in the third cell of each
                // row.
                if (dgvTeamMast.Rows.Count > 0) // For Delete all.
                {
                    // When the header checkbox is ticked, every row that has a chkDetail control
                    // is collected, whether or not that row's box is ticked. Otherwise only the
                    // ticked rows are collected.
                    if (((CheckBox)dgvTeamMast.HeaderRow.FindControl("chkHeader")).Checked == true) // For Delete all.
                    {
                        foreach (GridViewRow rw in dgvTeamMast.Rows)
                        {
                            CheckBox chkBx = (CheckBox)rw.FindControl("chkDetail");
                            if (chkBx != null)
                            {
                                LinkButton lTeamMap = (LinkButton)rw.Cells[2].FindControl("lTeamMap");
                                ary.Add(lTeamMap.Text.ToString());
                            }
                        }
                    }
                    else
                    {
                        foreach (GridViewRow rw in dgvTeamMast.Rows)
                        {
                            CheckBox chkBx = (CheckBox)rw.FindControl("chkDetail");
                            if (chkBx != null)
                            {
                                if (chkBx.Checked == true)
                                {
                                    LinkButton lTeamMap = (LinkButton)rw.Cells[2].FindControl("lTeamMap");
                                    ary.Add(lTeamMap.Text.ToString());
                                }
                            }
                        }
                    }
                    // Only an account whose decoded number equals "ADMIN" deletes directly. Any
                    // other account triggers a postback to btnDelete instead.
                    if (CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()).ToUpper() == "ADMIN")
                    {
                        int intMemberPresent;
                        // Each id is checked with LeaveGetMemeberForDelete before it is deleted.
                        // The loop stops at the first team that returns a non-zero count. Teams
                        // already deleted in the same loop stay deleted, and GetData is not called
                        // on that path.
                        for (int i = 0; i < ary.Count; i++)
                        {
                            intMemberPresent = Convert.ToInt32(CommonWebUI.ExecuteSQLFunction("spine_leave", "SP_TeamMast", "LeaveGetMemeberForDelete", CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()), ary[i]));
                            if (intMemberPresent == 0)
                            {
                                // The last argument is the fourth '$'-separated segment of the
                                // login name. A name with fewer than four segments throws
                                // IndexOutOfRangeException.
                                CommonWebUI.ExecuteSQLFunction("spine_leave", "SP_TeamMast", "Delete", CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()), ary[i], User.Identity.Name.Split('$')[3]);
                            }
                            else
                            {
                                messageMgr.ShowError("{Team} cannot be deleted.");
                                return;
                            }
                        }
                        Menu1.Items[1].Enabled = false;
                        GetData();
                        messageMgr.ShowSuccess("Record deleted successfully.");
                        return;

                    }
                    else
                    {
                        // The script posts back the control named
                        // 'ctl00$BodyContentPlaceHolder$btnDelete', so the delete is handled by
                        // that control's server-side click event.
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Delete", "__doPostBack('ctl00$BodyContentPlaceHolder$btnDelete', '');", true);
                    }

                }
                else
                {
                    messageMgr.ShowError("Please select at least one team to delete.");
                }
                break;

        }
    }


    protected void btnSave_Click(object sender, EventArgs e)
    {

        #region "Efficiency and performance improvement #ByHRDept "

        // IsDuplicate receives the current TeamId along with the name. A return of "2" is treated
        // as a duplicate, and any other value lets the save go ahead.
        String dataStatus = _CommonWebUIObject.IsDuplicate("spine_leave", "SP_TeamMast","TeamMast1",txtTeamName.Text, Convert.ToInt32(ViewState["TeamId"]));

        #endregion "Efficiency and performance improvement #ByHRDept "


        if (dataStatus == "2")
        {
            messageMgr.ShowError("Duplicate {Team Name} Entered.<BR>Please enter Other {Team Name}.");
            txtTeamName.Focus();
            return;
        }
        // A TeamId of 0 is sent for a new team, and the id from ViewState is sent for an edit. The
        // success alert and the return to the list follow AddRecord whether or not it saved.
        AddRecord(Convert.ToInt32(ViewState["TeamId"]));
        MsgBox("Team details saved Successfully.");
        GetData();
        this.MultiView1.ActiveViewIndex = 0;
        lblHeader.Text = "Team Master - List";
    }

    /// <summary>
    /// Cancel discards the form and shows the refreshed list. Nothing is written.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        GetData();
        this.MultiView1.ActiveViewIndex = 0;
        lblHeader.Text = "Team Master - List";
    }

    protected void lnkEmpWithoutTeam_Click(object sender, EventArgs e)
    {
        KeyValuePair<bool, string> kypairResult = _CommonWebUIObject.IsRecordSelected(dgvTeamMast);
        if (kypairResult.Key == false)
        {
            MsgBox(kypairResult.Value);
            return;
        }

        // Missing Session values get fixed defaults so the report query below can still be built.
        // The same Session entries then stay set for the rest of the session.
        if ((Session["CompCode"]) == null)
        {
            Session["CompCode"] = "HRDEPT";
        }
        if ((Session["UserAcctNo"]) == null)
        {
            Session["UserAcctNo"] = "md5";
        }
        DataSet ds = new DataSet();
        // The returned DataSet is used by table position. Table 0 holds the provider and
        // connection, table 1 a single configuration row, table 2 the address data source, table 3
        // one row per subreport, and tables 4 to 6 single values passed on to the subreports.
        ds = (DataSet)CommonWebUI.ExecuteSQLFunction("spine_leave", "dORG_LeaveGroup", "GetTeamAssignEmployeeReport", "2048cc" + "$" + Session["CompCode"].ToString(), CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()));
        SqlDataSource1.ProviderName = ds.Tables[0].Rows[0]["ProviderName"].ToString();
        SqlDataSource1.ConnectionString = ds.Tables[0].Rows[0]["ConnectionString"].ToString();
        // For ORACLE the SPName text is used as the command, with {param1} and {param2} replaced
        // by the bind names :param1 and :param2. The second parameter is "LAPP" or "HR" depending
        // on CommonWebUI.IsLapp.
        if (ds.Tables[1].Rows[0]["DBMlType"].ToString().ToUpper() == "ORACLE")
        {
            SqlDataSource1.SelectCommand = ds.Tables[1].Rows[0]["SPName"].ToString();
            SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand.Replace("{param1}", ":param1");
            SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand.Replace("{param2}", ":param2");

            SqlDataSource1.SelectParameters.Clear();
            SqlDataSource1.SelectParameters.Add("param1", CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()));
            SqlDataSource1.SelectParameters.Add("param2", ((CommonWebUI.IsLapp == true) ? "LAPP" : "HR"));
        }
        else
        {
            // Otherwise an EXEC statement is built from comma lists. For example, Param1 "A,B" and
            // Param2 "1,2" give "EXEC [sp] @A, @B OutPut", because a direction of "2" adds OutPut.
            // Param1, Param2 and Header1 must split into the same number of items, or the loop
            // indexes past the end of a shorter array.
            SqlDataSource1.SelectCommand = "EXEC [" + ds.Tables[1].Rows[0]["SPName"].ToString() + "]";
            string[] strParName = ds.Tables[1].Rows[0]["Param1"].ToString().Split(new char[] { ',' });
            string[] strParDir = ds.Tables[1].Rows[0]["Param2"].ToString().Split(new char[] { ',' });
            string[] strParValues = ds.Tables[1].Rows[0]["Header1"].ToString().Split(new char[] { ',' });
            for (int i = 0; i < strParName.Length; i++)
            {
                SqlDataSource1.InsertParameters.Add("@" + strParName[i], strParValues[i]);
                SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand + " @" + strParName[i] + ((strParDir[i] == "2") ? " OutPut" : "") + ((i == (strParName.Length - 1)) ? "" : ",");
            }
        }
        // The array has 15 slots, but only slots 0 to 8 are filled further down.
        Microsoft.Reporting.WebForms.ReportParameter[] rp = new Microsoft.Reporting.WebForms.ReportParameter[15];

        string RepPath = "/SPINE_LEAVE/";
        // The report share is chosen from the request host: one share for localhost, one for an
        // exact host match, and a third for any other host. "/SPINE_LEAVE/" is then appended.
        if (Request.ServerVariables["HTTP_HOST"].Trim().ToLower().IndexOf("localhost") > -1)
        {
            RepPath = "\\\\rpt-test.example\\ReportShare" + RepPath;
        }
        else
        {
            string Hostname = Request.ServerVariables["HTTP_HOST"].Trim().ToLower();
            if (Hostname == "portal.example")
            {
                RepPath = "\\\\rpt-prod.example\\ReportShare" + RepPath;
            }
            else
            {
                RepPath = "\\\\rpt-dmz.example\\ReportShare" + RepPath;
            }
        }
        ReportViewer1.LocalReport.DataSources.Clear();
        // The main report's only data source is table 2, under the name the report definition
        // expects.
        ReportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WebForms.ReportDataSource("Report_DS_Inst_Comp_Address", (DataTable)ds.Tables[2]));

        string PGRID = _CommonWebUIObject.GetPGRIDforReport(Page.GetType().BaseType.Name);
        String CompAddress = _CommonWebUIObject.GetinstituteAddress(Session["CompCode"].ToString(), PGRID);


        // The organisation header comes from the first row of a separate query on the company
        // code. An empty result throws here.
        String CompHeader = ((DataSet)CommonWebUI.ExecuteSQLFunction("spine_leave", "dORG_Department", "GetOrgHeader1ByOrgRES_ENG_Desc", Session["CompCode"].ToString())).Tables[0].Rows[0]["OrgDepRES_ENG_Desc"].ToString();

        Microsoft.Reporting.WebForms.ReportDataSource[] dssub;
        // One subreport data source is built per row of table 3. The loop counter starts at 3, and
        // i - 3 is the row and array index.
        if (ds.Tables[3].Rows.Count > 0)
        {
            dssub = new Microsoft.Reporting.WebForms.ReportDataSource[ds.Tables[3].Rows.Count];
            for (int i = 3; i < (ds.Tables[3].Rows.Count + 3); i++)
            {
                rp = new Microsoft.Reporting.WebForms.ReportParameter[15];
                // Each subreport runs its own procedure, with the provider, connection and name
                // taken from its row in table 3. Today's date is passed twice in dd/MM/yy form,
                // along with the first values of tables 4, 5 and 6.
                DataSet dsSubRes = (DataSet)CommonWebUI.ExecuteSQLFunction(ds.Tables[3].Rows[i - 3]["Provider"].ToString(), ds.Tables[3].Rows[i - 3]["ConnectionString"].ToString(), ds.Tables[3].Rows[i - 3]["ProcedureName"].ToString(), ds.Tables[3].Rows[i - 3]["Header9"].ToString(), Convert.ToInt32(HttpContext.Current.Session["UserAcctNo"]), DateTime.Now.Date.ToString("dd/MM/yy"), DateTime.Now.Date.ToString("dd/MM/yy"), Convert.ToInt32(((DataRow)ds.Tables[4].Rows[0]).ItemArray[0]), 0, -1, ((DataRow)ds.Tables[5].Rows[0]).ItemArray[0], Convert.ToInt32(((DataRow)ds.Tables[6].Rows[0]).ItemArray[0]));

                dssub[(i - 3)] = new Microsoft.Reporting.WebForms.ReportDataSource();
                dssub[(i - 3)].Name = ds.Tables[3 + (i - 3)].Rows[0]["ReportName"].ToString();
                // Columns 4, 5 and 6 of the table 3 row are read by position. Column 4 picks the
                // result table for the data source, and columns 5 and 6 pick the row and column
                // whose trimmed text becomes the parameter value.
                dssub[(i - 3)].Value = dsSubRes.Tables[int.Parse(ds.Tables[3].Rows[i - 3][4].ToString())];
                rp[i - 3].Name = ds.Tables[3].Rows[i - 3]["Header3"].ToString();
                rp[i - 3].Values.Add(dsSubRes.Tables[0].Rows[int.Parse(ds.Tables[3].Rows[i - 3][5].ToString())].ItemArray[int.Parse(ds.Tables[3].Rows[i - 3][6].ToString())].ToString().Trim());
            }
        }
        else
        {
            dssub = new Microsoft.Reporting.WebForms.ReportDataSource[0];
        }

        // Parameter names come from the Header columns of the configuration row, so their order
        // here must match the names defined in the report.
        rp[0] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[0].Name = ds.Tables[1].Rows[0]["Header2"].ToString();
        // Slot 0 receives the literal prefix followed by "$" and the company code, in the same
        // form as the argument to GetTeamAssignEmployeeReport.
        rp[0].Values.Add("2048cc" + "$" + Session["CompCode"]);
        rp[1] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[1].Name = ds.Tables[1].Rows[0]["Header3"].ToString();
        // Slot 1 carries a footer built from the user account, the page path with "~/" replaced by
        // "/", and the current time from Utility.GetDateTime.
        rp[1].Values.Add("User: " + Session["UserAcctNo"].ToString() + " Page Ref: " + Page.AppRelativeVirtualPath.Replace("~/", "/") + " Date&Time: " + Utility.GetDateTime().ToString());
        rp[2] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[2].Name = ds.Tables[1].Rows[0]["Header4"].ToString();
        rp[2].Values.Add(CompHeader);
        rp[3] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[3].Name = ds.Tables[1].Rows[0]["Header5"].ToString();
        rp[3].Values.Add("C:\\inetpub\\wwwroot\\HRLeaveProd\\ApplicationImages\\SPine_Transparent_Small.jpg");
        rp[4] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[4].Name = ds.Tables[1].Rows[0]["Header6"].ToString();
        rp[4].Values.Add((DateTime.Now.Date).ToString("dd/MM/yyyy"));
        rp[5] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[5].Name = ds.Tables[1].Rows[0]["Header7"].ToString();
        rp[5].Values.Add(Request.ServerVariables["SERVER_NAME"]);
        rp[6] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[6].Name = ds.Tables[1].Rows[0]["Header9"].ToString();
        rp[6].Values.Add("Team Team Report (Alphabetical Order)");
        rp[7] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[7].Name = ds.Tables[1].Rows[0]["PGIDName"].ToString();
        rp[7].Values.Add(((DataRow)ds.Tables[2].Rows[0]).ItemArray[0].ToString());

        rp[8] = new Microsoft.Reporting.WebForms.ReportParameter();
        rp[8].Name = ds.Tables[1].Rows[0]["Header8"].ToString();
        rp[8].Values.Add(CompAddress);

        // The handler picks a data source for each subreport from the end of its ReportPath. If
        // the last dssub.Length characters contain a comma after their first character, dssub[0]
        // is used. Otherwise the last character is read as an index: with three sources, a path
        // ending in "Sub2" has the tail "ub2" and gets dssub[2].
        ReportViewer1.LocalReport.SubreportProcessing += delegate (object sender1, Microsoft.Reporting.WebForms.SubreportProcessingEventArgs e1)
        {
            if (e1.ReportPath.Substring(e1.ReportPath.Length - dssub.Length).IndexOf(",") > 0)
            {
                e1.DataSources.Add(dssub[0]);
            }
            else
            {
                e1.DataSources.Add(dssub[Convert.ToInt32(e1.ReportPath.Substring(e1.ReportPath.Length - 1))]);
            }
        };
        // The report file is the chosen share path followed by the ReportRDLCName from the
        // configuration row. Parameters must be set after ReportPath is assigned.
        ReportViewer1.LocalReport.ReportPath = (RepPath + ds.Tables[1].Rows[0]["ReportRDLCName"].ToString());
        ReportViewer1.LocalReport.SetParameters(rp);
        ReportViewer1.LocalReport.Refresh();
        ReportViewer1.ServerReport.Refresh();
        // View 2 holds the report viewer, so the list and form views are hidden while the report
        // shows.
        this.MultiView1.ActiveViewIndex = 2;
        lblHeader.Text = "Unassigned Employee List";
    }

    /// <summary>
    /// The second menu item is enabled only for an account that decodes to "MD5". When the grid is
    /// empty, that item is disabled and the Back button is hidden.
    /// </summary>
    protected void dgvTeamMast_DataBound(object sender, EventArgs e)
    {
        // if data display in grid both cases will display (With and Without Pagination)
        if (dgvTeamMast.Rows.Count > 0)
        {
            if ((CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()).ToUpper()) == "MD5")
            {
                Menu1.Items[1].Enabled = true;
            }
            else
            {
                Menu1.Items[1].Enabled = false;
            }
        }
        else // if data not display in grid (With and Without Pagination)
        {
            btnBack.Visible = false;
            Menu1.Items[1].Enabled = false;
        }
    }

    /// <summary>
    /// Repeats the DataBound rule after a page change, so the second menu item follows the rows on
    /// the new page.
    /// </summary>
    protected void dgvTeamMast_PageIndexChanged(object sender, EventArgs e)
    {
        // Note : In Case Next Page Click
        if (dgvTeamMast.Rows.Count > 0)
        {
            if ((CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()).ToUpper()) == "MD5")
            {
                Menu1.Items[1].Enabled = true;
            }
            else
            {
                Menu1.Items[1].Enabled = false;
            }
        }
        else
        {
            btnBack.Visible = false;
            Menu1.Items[1].Enabled = false;
        }
    }

    protected void dgvTeamMast_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The team id is the text of the lTeamMap link in the selected row's third cell. It is
        // stored before the redirect so it can be passed to RedirectToViewModify.
        ViewState["TeamId"] = ((LinkButton)dgvTeamMast.Rows[dgvTeamMast.SelectedRow.RowIndex].Cells[2].FindControl("lTeamMap")).Text;
        KeyValuePair<bool, string> kypairResult = _CommonWebUIObject.RedirectToViewModify(
            "Modify",      //sAction 
            ViewState["TeamId"].ToString(),      //sRequestID
            Server,                               //  Server object from current context
            Request,                              //  Request object from current context
            Response,                             //  Response object from current context
            "TeamMast.aspx",
            User.Identity.Name.ToLower());       //  Login User name                                  
        // On failure the returned message is logged and then used as the redirect target. This
        // Redirect uses the one-argument overload, unlike the other redirects on the page.
        if (kypairResult.Key == false)
        {
            _CommonWebUIObject.ExceptionLogging("DSSController", "redirect.aspx", User.Identity.Name, DateTime.Now, kypairResult.Value);
            Response.Redirect(kypairResult.Value);
        }
    }

    /// <summary>
    /// Builds the field index and search text in the same order that GetData uses, but this handler
    /// does nothing further with the list.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        ArrayList objParameters = new ArrayList();
        objParameters.Add(Convert.ToString(cboFields.SelectedIndex));
        objParameters.Add(txtSearch.Text);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        ArrayList objParameters = new ArrayList();
        objParameters.Add(Convert.ToString(cboFields.SelectedIndex));
        objParameters.Add(txtSearch.Text);

    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        ArrayList objParameters = new ArrayList();
        objParameters.Add(Convert.ToString(cboFields.SelectedIndex));
        objParameters.Add(txtSearch.Text);

    }

    /// <summary>
    /// The hidden "Used" literal must hold text that Convert.ToBoolean accepts, such as "True" or
    /// "False", or row binding throws. A used team loses its checkbox, so it can't be ticked
    /// singly.
    /// </summary>
    protected void dgvTeamMast_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            bool CheckBox = Convert.ToBoolean(((Literal)e.Row.Cells[1].FindControl("Used")).Text);
            if (CheckBox == true)
            {
                CheckBox chkDetail = (CheckBox)e.Row.Cells[0].FindControl("chkDetail");
                chkDetail.Visible = false;
            }
        }
    }


    /// <summary>
    /// Reloads the open team so the total-members label picks up or drops its suffix based on the
    /// checkbox.
    /// </summary>
    protected void chkShowSingleEmpinTeam_CheckedChanged(object sender, EventArgs e)
    {

        loadData();

    }
    #endregion

    #region Methods
    void AddRecord(int TeamId)
    {
        // The number of members applying for leave must not exceed the total team members; zero or one is always accepted
        if (((Convert.ToInt32(lblTotalTeamMembers.Text.Trim()) >= Convert.ToInt32(lblNoOfMemapplyLeave.Text.Trim())) || (Convert.ToInt32(lblNoOfMemapplyLeave.Text.Trim()) == Convert.ToInt32("0")))
            || (Convert.ToInt32(lblNoOfMemapplyLeave.Text.Trim()) <= Convert.ToInt32("1")))
        {
            // The company code is decoded from Session and must decode to an integer. The
            // minimum-present count is parsed from the text box, and a non-numeric entry throws
            // before the save runs.
            CommonWebUI.ExecuteSQLFunction("spine_leave", "SP_TeamMast", "Save", CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()), TeamId, Convert.ToInt32(CommonWebUI.EncryptDecrypt(Session["CompCode"].ToString())), txtTeamName.Text, txtTeamDesc.Text, Convert.ToInt32(txtNoOfMinMemberPresents.Text), User.Identity.Name.Split('$')[3]);
        }
        else
        {
            // On rejection only the error is shown. The calling handler still goes on as if the
            // save succeeded.
            messageMgr.ShowError("Please enter no. of Members present less than or equal to total Team Members");
        }
    }

    void GetData()
    {
        ArrayList objParameters = new ArrayList();

        // Convert.ToInt32 returns 0 for a missing Session value, so both a missing and a zero
        // RoleCode become "1".
        if (Convert.ToInt32(Session["RoleCode"]) == 0)
        {
            Session["RoleCode"] = "1";
        }

        objParameters.Add(Convert.ToString(cboFields.SelectedIndex));
        objParameters.Add(txtSearch.Text);
        string showTeamWhoseMembersCount = "0";
        // The filter flag becomes "1" only when the checkbox is both visible and ticked. Otherwise
        // it stays "0".
        if (chkShowSingleEmpinTeam.Visible == true && chkShowSingleEmpinTeam.Checked == true)    // if Single Team Member Show	 and CheckBox Check
        {
            showTeamWhoseMembersCount = "1";
        }


        //For Menu String Change LP/LAPP to HR
        Menu1.Items[0].Text = "";
        // The first two menu items lose their text. Items 2 and 3 are relabelled only when the
        // menu has more than three items, so a shorter menu keeps its existing labels there.
        Menu1.Items[1].Text = "";
        if (Menu1.Items.Count > 3)
        {
            Menu1.Items[2].Text = "";
            Menu1.Items[3].Text = "";
            Menu1.Items[2].Text = "Unassigned Employee List";
            Menu1.Items[3].Text = "Team Assign To Employee";
        }

        // GetDataSet binds the grid directly, passing the decoded account and company, a fixed 1,
        // the filter flag and the field-index and search-text list. The second menu item is then
        // disabled until a DataBound handler enables it again.
        CommonWebUI.GetDataSet(dgvTeamMast, "spine_leave", "SP_TeamMast", "Team_Select", CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()), CommonWebUI.EncryptDecrypt(Session["CompCode"].ToString()), 1, showTeamWhoseMembersCount, objParameters);
        Menu1.Items[1].Enabled = false;
    }

    void MsgBox(String ec)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        // The message is encoded with JavaScriptStringEncode so quotes or line breaks can't end
        // the alert string early. Registration uses the key "Msg", so only the first MsgBox call
        // in a request is sent.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "alert('" + HttpUtility.JavaScriptStringEncode(ec) + "');", true);
    }

    void loadData()
    {
        // Only the first row of Team_SelectOne is read, and an empty result throws
        // IndexOutOfRangeException. TeamId is then overwritten with the id the query returned.
        DataRow dr = ((DataRow)((DataSet)CommonWebUI.ExecuteSQLFunction("spine_leave", "SP_TeamMast", "Team_SelectOne", CommonWebUI.EncryptDecrypt(Session["UserAcctNo"].ToString()), ViewState["TeamId"]))
            .Tables[0].Rows[0]);

        ViewState["TeamId"] = dr["Team_id"].ToString();
        txtTeamName.Text = dr["Team_Name"].ToString();
        txtTeamDesc.Text = dr["Team_Desc"].ToString();
        txtNoOfMinMemberPresents.Text = dr["NoOfMinMemberPresents"].ToString();
        lblNoOfMemapplyLeave.Text = dr["NoOfMemapplyLeave"].ToString();

        int TotalTeamMembers = CommonWebUI.GetIntValue(dr["TotalTeamMembers"]);
        // GetIntValue reads the total from the row. The text "(Default and Public Member(s))" is
        // appended unless the single-member filter is visible and ticked, which leaves the label
        // as a plain number only in that case.
        lblTotalTeamMembers.Text = TotalTeamMembers.ToString() + ((chkShowSingleEmpinTeam.Visible == true && chkShowSingleEmpinTeam.Checked == true) ? "" : " (Default and Public Member(s))");

        lblHeader.Text = "Team Master - Edit: " + txtTeamName.Text;
    }
    #endregion

}
