/*
 * Lists an employee's requests to change their own details (contact, personal, passport, driving
 * licence, employee flags) and lets an approver accept or reject them in bulk. Page_PreInit picks
 * the theme and master page from the coc query value. Page_Load reads the query string into hidden
 * fields. FillGrid then points SqlDataSource1 at the right list and builds a filter, and
 * GridView1_RowDataBound renames, hides, formats and links the cells of each row. The accept and
 * reject handlers copy each checked request's values into a field list, pass it to
 * UpdateEmpRequest and rebind. The grid handlers read fixed cell positions (2 request id, 3
 * employee code, 9 status, 15 module), so the column order of the data source must not change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Configuration.Provider;
using HRUserSetup;
using SpineCommon;
using Microsoft.VisualBasic;
using System.Text;

public partial class EmpInfoEditList : System.Web.UI.Page
{
    #region "Variables"

    /// <summary>
    /// Request-list helper, recreated from the session's Provider string by each method that needs
    /// it rather than kept between requests.
    /// </summary>
    BridaFen.EmpInfoEdit objEditReq;
    /// <summary>
    /// Module currently shown or being processed. Page_Load sets it from drpModule after FillGrid
    /// so that GridView1_RowDataBound can branch on it, and the accept and reject loops overwrite
    /// it from cell 15 of each checked row.
    /// </summary>
    int moduleID = 0;
    /// <summary>
    /// Relative folder for passport documents of accepted requests. ShowDocLink links here when the
    /// status filter is Accepted, and DocumentUpload copies files into it.
    /// </summary>
    string SelfServicePassport_DocPath = @"EmpAttachment/PassportDoc";
    /// <summary>
    /// Relative folder holding passport documents while their request is still open. DocumentUpload
    /// copies from here on approval.
    /// </summary>
    string SelfServicePassportREQ_DocPath = @"EmpAttachment/PassportDocReq";
    /// <summary>
    /// Notification setup, loaded only on the first request to read the mobile digit limit into
    /// hdnAllowNoOfDigitforMobile.
    /// </summary>
    HRUserSetup.WebSetUp objWebsetup;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, so only text set during this request is shown.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsgF.Text = "";
        lblErrMsgF.Text = "";

        // The data source's query and filter are reset here on every request. FillGrid must run
        // later in the same request, or the grid would bind with no query.
        SqlDataSource1.SelectCommand = "";
        SqlDataSource1.FilterExpression = null;

        // Setup that view state carries across postbacks (hidden fields, dropdown items,
        // visibility) runs only on the first request. The calfor, ecode and grid steps below run
        // on every request.
        if (!IsPostBack)
        {
            // coc is read in several places: 1 and 2 both hide Button1 and lock ddlFor, and they
            // pick different master pages. coc=2 also enables the single-row auto redirect at the
            // end of Page_Load.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                General.NewEmployee = true;
            }

            // The page heading comes from the mnusr menu value. GridView1_RowDataBound later
            // compares this text to decide whether to add a marker span to the Req. Date header.
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            tdFamMem.Visible = false;
            tdFor.Visible = false;

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Stored as a ready-made "mnusr=..." fragment and appended to every redirect and
                // add URL, so the target page can link back to the same menu. It stays empty when
                // mnusr is missing or blank.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            if (Request.QueryString["coc"] != null)
            {
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1" || Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
                {
                    Button1.Visible = false;
                    ddlFor.Enabled = false;
                }
            }

            objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objWebsetup.ReturnNotificationSetup();
            // Val turns the setup string into a number, so "10" stays "10", while a missing or
            // non-numeric setting becomes "0". btnUpdate_Click compares mobile number lengths
            // against this value.
            hdnAllowNoOfDigitforMobile.Value = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(objWebsetup.AllowNoOfDigitforMobile ?? ""));

            if (Request.QueryString["coc"] != null)
            {
                // hdncoc keeps the coc value so that redirects built in later postbacks can pass
                // it on unchanged.
                hdncoc.Value = Convert.ToString(Request.QueryString["coc"] ?? "");
            }


            // cboStatus is filled in a fixed order. FillGrid uses the first letter of the chosen
            // text (P, A or R) as the approveflag value, and All adds no status filter.
            GridView1.PageSize = General.GridPageSize;
            cboStatus.Items.Clear();
            cboStatus.Items.Add("Pending");
            cboStatus.Items.Add("Accepted");
            cboStatus.Items.Add("Rejected");
            cboStatus.Items.Add("All");
            cboStatus.Text = "Pending";
            // Each module's value is its EmpMasterType number as text, and "0" stands for All.
            // FillGrid and the row handlers parse this value with Convert.ToInt32.
            drpModule.Items.Clear();
            drpModule.Items.Add(new ListItem("All", "0"));
            drpModule.Items.Add(new ListItem("Contact Details", Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Contact))));
            drpModule.Items.Add(new ListItem("Personal Details", Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Personal))));
            drpModule.Items.Add(new ListItem("Passport Details", Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo))));
            drpModule.Items.Add(new ListItem("Driving License Details", Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo))));
            drpModule.Items.Add(new ListItem("Employee Flag Settings", Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags))));



            // cInfo selects the module (C, P, Pass, D, EF) and ed selects the mode. With ed=1 the
            // page works as the approver list; any other value gives the employee's own list. Both
            // are decoded with General.DecodeData.
            hdnCInfo.Value = General.DecodeData(Request["cInfo"]);
            hdnEditMode.Value = General.DecodeData(Request["ed"]);
            // Any cInfo value other than the five listed, including an empty one, falls through to
            // Contact Details.
            if (hdnCInfo.Value == "C")
            {
                drpModule.Text = "Contact Details";
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Contact));
            }
            else if (hdnCInfo.Value == "P")
            {
                drpModule.Text = "Personal Details";
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Personal));
            }
            else if (hdnCInfo.Value == "Pass")
            {
                drpModule.Text = "Passport Details";
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo));

                // The Passport For selector is shown only outside approver mode, because only an
                // employee adding a new request chooses between self and a family member.
                if (hdnEditMode.Value != "1")
                {
                    tdFor.Visible = true;
                }
            }
            else if (hdnCInfo.Value == "D")
            {
                drpModule.Text = "Driving License Details";
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo));

                if (hdnEditMode.Value != "1")
                {
                    tdFor.Visible = true;
                }
            }
            else if (hdnCInfo.Value == "EF")
            {
                // Only SelectedValue is set here. Unlike the other branches, Text is not assigned
                // for the flags module.
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags));
            }
            else
            {
                drpModule.Text = "Contact Details";
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Contact));
            }



            // Approver mode: the accept and reject controls and the module filter become visible.
            // The module is forced to All, which overrides the cInfo choice above. The calfor step
            // further down can still narrow it again.
            if (hdnEditMode.Value == "1")
            {
                btnUpdate.Visible = true;
                btnCancel.Visible = true;
                lblApproverRemark.Visible = true;
                txtApproverRemark.Visible = true;
                drpModule.SelectedValue = "0";
                Label3.Visible = true;
                drpModule.Visible = true;
                Menu2.Visible = false;
                // Val turns a missing PayrollUser session value into 0. So only a session that
                // explicitly holds 1 skips the role check.
                if (!(Convert.ToInt32(Convert.ToString(Conversion.Val(Session["PayrollUser"]))) == 1))
                {
                    General.ValidateRoleEmp("3,18,19");
                }

                // With coc=2 no page access check runs. Coming back from PersonalInfoEdit.aspx or
                // ContactInfoEdit.aspx also skips it, and it runs only when a referrer is present.
                // A result of 0 returns before FillGrid, so the grid gets no query on that
                // request.
                if (Convert.ToString(Request.QueryString["coc"] ?? "") != "2")
                {
                    if (Request.UrlReferrer != null)
                    {
                        if (!(Request.UrlReferrer.AbsolutePath.Contains("PersonalInfoEdit.aspx") || Request.UrlReferrer.AbsolutePath.Contains("ContactInfoEdit.aspx")))
                        {
                            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                            {
                                return;
                            }
                        }
                    }
                }


            }
            else
            {
                // Employee mode: the approval controls are hidden and the add menu is shown. The
                // add URL for the selected module is prepared now, so that Menu1_MenuItemClick
                // only has to redirect to it.
                btnUpdate.Visible = false;
                btnCancel.Visible = false;
                lblApproverRemark.Visible = false;
                txtApproverRemark.Visible = false;
                Label3.Visible = false;
                drpModule.Visible = false;
                Menu2.Visible = true;
                // An empty CallFrom tells the edit pages that the employee, not an approver, is
                // opening them.
                Session["CallFrom"] = "";
                if (hdnCInfo.Value == "C")
                {
                    // With coc=1 the URL becomes "ContactInfoEdit.aspx?coc=1&mnusr=X". Otherwise
                    // it is "ContactInfoEdit.aspx?mnusr=X". If mnusr was absent, the URL simply
                    // ends in "&" or "?".
                    hdnAddUrl.Value = "ContactInfoEdit.aspx" + ((Request["coc"] ?? "") == "1" ? "?coc=1&" + hdnBackPageMnu.Value : "?" + hdnBackPageMnu.Value);
                }
                else if (hdnCInfo.Value == "P")
                {
                    hdnAddUrl.Value = "PersonalInfoEdit.aspx?mod=" + General.EncodeData(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Personal))) + ((Request["coc"] ?? "") == "1" ? "&coc=1" : "") + "&" + hdnBackPageMnu.Value;
                }
                else if (hdnCInfo.Value == "Pass")
                {
                    // Passport and licence add URLs also carry the self or family member choice.
                    // SetFamValues rebuilds them whenever ddlFor or ddlFamMem changes.
                    SetFamValues(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)));
                    lblFor.Text = "Passport For";
                }
                else if (hdnCInfo.Value == "D")
                {
                    SetFamValues(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)));
                    lblFor.Text = "Driving License For";
                }
                else if (hdnCInfo.Value == "EF")
                {
                    hdnAddUrl.Value = "PersonalInfoEdit.aspx?mod=" + General.EncodeData(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags))) + ((Request["coc"] ?? "") == "1" ? "&coc=1" : "") + "&" + hdnBackPageMnu.Value;
                }
            }
        }
        
        // Runs on every request and after the approver override, so calfor wins. 1 maps to
        // Contact, 2 to Personal, 18 to Passport and 19 to Driving Licence. Any other value keeps
        // the current module, but the module filter is still hidden.
        if (Request.QueryString["calfor"] != null)
        {
            if (Convert.ToString(Request.QueryString["calfor"] ?? "") == "1")
            {
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Contact));

            }
            else if (Convert.ToString(Request.QueryString["calfor"] ?? "") == "2")
            {
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.Personal));
            }
            else if (Convert.ToString(Request.QueryString["calfor"] ?? "") == "18")
            {
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo));
            }
            else if (Convert.ToString(Request.QueryString["calfor"] ?? "") == "19")
            {
                drpModule.SelectedValue = Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo));
            }
            drpModule.Visible = false;
            Label3.Visible = false;
        }

        // hdnempcode is the employee whose requests the approver list shows. FillGrid passes it to
        // EmpinfoEditListHR, and redirects pass it on to the edit pages.
        if (Request.QueryString["ecode"] != null)
        {
            hdnempcode.Value = General.DecodeData(Request.QueryString["ecode"]);
        }

        // FillGrid must run before Select below, so that the query, module and filter of this
        // request are in place.
        FillGrid();
        // Copied after FillGrid, so the row handlers later in the page cycle see the module the
        // grid was actually built for.
        moduleID = Convert.ToInt32(drpModule.SelectedValue);
        // Runs the query once here to count the rows, apart from the grid's own binding. The cast
        // expects the data source to return a DataView.
        DataView dv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
        {
            // With coc=2 and exactly one matching request, the approver skips the list and opens
            // that request's editor directly. The request id, employee code and status are put
            // into Session just as GridView1_SelectedIndexChanged would do.
            if (dv.Count == 1 && Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
            {
                // rd=1 suppresses the auto redirect, so the list stays visible even when it holds
                // one row.
                if (Convert.ToString(Request.QueryString["rd"] ?? "") != "1")
                {
                    DataTable dt = dv.ToTable();
                    Session["CallFrom"] = "Approver";
                    Session["ReqId"] = Convert.ToString(dt.Rows[0]["ReqId"]);
                    Session["RequestEmpCode"] = Convert.ToString(dt.Rows[0]["emp_code"]);
                    Session["ReqStatus"] = Convert.ToString(dt.Rows[0]["ApproveFlag"]);
                    // Only Contact, Personal, Passport and Driving Licence redirect. For any other
                    // module the page stays on the list. Redirect with true ends the response at
                    // once.
                    if (moduleID == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.Contact)))
                    {
                        Response.Redirect("ContactInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("C") + "&" + hdnBackPageMnu.Value, true);
                    }
                    else if (moduleID == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.Personal)))
                    {
                        Response.Redirect("PersonalInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("P") + "&mod=" + General.EncodeData(Convert.ToString((int)BridaFen.EmpInfoEdit.EmpMasterType.Personal)) + "&" + hdnBackPageMnu.Value, true);
                    }
                    else if (moduleID == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)))
                    {
                        Response.Redirect("PersonalInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("Pass") + "&mod=" + General.EncodeData(Convert.ToString((int)BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)) + "&" + hdnBackPageMnu.Value, true);
                    }
                    else if (moduleID == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)))
                    {
                        Response.Redirect("PersonalInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("D") + "&mod=" + General.EncodeData(Convert.ToString((int)BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)) + "&" + hdnBackPageMnu.Value, true);
                    }
                }
            }
        }


    }

    /// <summary>
    /// Name        : FillGrid
    /// Description : function to load List Grid. All Request List is also loadded here
    /// Parameters  : None
    /// Return      : None      
    /// </summary>
    /// 
    private void FillGrid()
    {
        try
        {
            // tt only serves as the out target for the date parse below. Its starting value is
            // never used in the filter.
            DateTime tt = General.getDateTimeNow();
            string sFilter = string.Empty;
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Approver mode lists requests for the employee in hdnempcode. Val turns an empty or
            // non-numeric code into 0. Employee mode lists the current user's own requests.
            if (hdnEditMode.Value == "1")
            {
                objEditReq.EmpinfoEditListHR(ref SqlDataSource1, (int)Convert.ToInt32(drpModule.SelectedValue), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnempcode.Value ?? "")));
            }
            else
            {
                // The NewEmployee flag is set again here because FillGrid also runs on postbacks,
                // where the first-load block in Page_Load is skipped. GetCurrentEmp is called
                // after it.
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                {
                    General.NewEmployee = true;
                }
                objEditReq.EmpinfoEditList(ref SqlDataSource1, (int)Convert.ToInt32(drpModule.SelectedValue), General.GetCurrentEmp());
            }

            // The filter is rebuilt from scratch on each call, so earlier search or status choices
            // do not pile up.
            SqlDataSource1.FilterExpression = "";

            if (cboStatus.Text != "All")
            {
                // The first letter of the status text gives the flag: "Pending" becomes
                // approveflag='P', "Accepted" 'A' and "Rejected" 'R'.
                sFilter = "approveflag='" + cboStatus.Text.Substring(0, 1) + "'";
            }

            if (txtSearch.Text != string.Empty)
            {
                // Date columns are filtered on the whole day. A parsed day D gives "reqdate >= #D#
                // and reqdate <= #D 23:59:00 #", with D formatted dd-MMM-yy. If the text does not
                // parse as a date, no filter is set at all, not even the status one.
                if (cboFields.SelectedValue == "reqdate" || cboFields.SelectedValue == "approvedate")
                {
                    if (DateTime.TryParse(txtSearch.Text, out tt))
                    {
                        // The column name comes straight from the cboFields item value, which
                        // GridView1_RowDataBound filled from the grid's header cells.
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + tt.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + tt.ToString("dd-MMM-yy") + " 23:59:00 #";
                        if (sFilter != string.Empty)
                        {
                            SqlDataSource1.FilterExpression = SqlDataSource1.FilterExpression + " AND " + sFilter;
                        }
                    }
                }
                else
                {
                    // Other columns are matched as a text prefix, and quotes are doubled for the
                    // filter syntax. Searching emp_name for "O'N" while Pending is chosen gives
                    // "Convert( emp_name,'System.String') like 'O''N%' AND approveflag='P'".
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    if (sFilter != string.Empty)
                    {
                        SqlDataSource1.FilterExpression = SqlDataSource1.FilterExpression + " AND " + sFilter;
                    }
                }
            }
            else
            {
                // With no search text only the status filter applies. With All and no text the
                // filter stays empty and every row is shown.
                if (sFilter != string.Empty)
                {
                    SqlDataSource1.FilterExpression = sFilter;
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Name        : GridView1_RowDataBound
    /// Description : function to format Grid rows correctly.
    /// Parameters  : sender as object,GridViewRowEventArgs as object
    /// Return      : None      
    /// </summary>
    /// 
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Rows not bound to data, such as the header, have RowIndex -1. They are handled first and
        // get renamed captions. Data rows are handled further down by fixed cell position.
        int i = 0;
        //// To show the Field Header on the grid
        if (e.Row.RowIndex == -1)
        {
            // The search column list is built from header captions only while it is empty, so
            // later header bindings do not add duplicates. Because each match is inserted at index
            // 0, the columns end up in reverse grid order.
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_name":
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "emp_t_code":
                            cboFields.Items.Insert(0, "Emp Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                        case "reqdate":
                            cboFields.Items.Insert(0, "Req. Date");
                            cboFields.Items[0].Value = "reqdate";
                            break;
                        case "approveflag":
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "approveflag";
                            break;
                        case "approvedate":
                            cboFields.Items.Insert(0, "Approve Date");
                            cboFields.Items[0].Value = "approvedate";
                            break;
                        case "approverremark":
                            cboFields.Items.Insert(0, General.HODCaption + " Remark");
                            cboFields.Items[0].Value = "approverremark";
                            break;

                    }
                }
            }


            // Starts at cell 1 because cell 0 is not a named data column. Technical columns (ids,
            // codes, module id, family member fields, document name) are hidden, and readable
            // captions with widths are applied to the rest.
            for (i = 1; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "reqid":
                        e.Row.Cells[i].Visible = false;
                        break;


                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approvercode":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = Unit.Percentage(20);
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = Unit.Percentage(10);
                        break;
                    case "reqdate":
                        // The marker span is added only when the page heading is exactly
                        // "Employees Information - Request List". The attribute value is passed
                        // through as it stands.
                        e.Row.Cells[i].Text = "Req. Date" + (Label2.Text == "Employees Information - Request List" ? "<span data-newfeature='407_333_374'></span>" : "");
                        e.Row.Cells[i].Width = Unit.Percentage(10);
                        break;
                    case "reqtime":
                        e.Row.Cells[i].Visible = false;
                        e.Row.Cells[i].Text = "Req. Time";
                        e.Row.Cells[i].Width = Unit.Percentage(10);
                        // Reqtime is already hidden just above, so this flags check leaves it
                        // hidden as well. The same holds for approvetime below.
                        if (drpModule.SelectedValue == ((int)(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags)).ToString())
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "approvedate":
                        e.Row.Cells[i].Text = "Approve Date";
                        e.Row.Cells[i].Width = Unit.Percentage(10);
                        break;
                    case "approvetime":
                        e.Row.Cells[i].Text = "Approve Time";
                        e.Row.Cells[i].Visible = false;
                        if (drpModule.SelectedValue == ((int)(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags)).ToString())
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "approveflag":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = Unit.Percentage(10);
                        break;
                    case "approver":
                        e.Row.Cells[i].Text = "Approver";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approverremark":
                        e.Row.Cells[i].Text = General.HODCaption + " Remark";
                        e.Row.Cells[i].Width = Unit.Percentage(20);
                        break;
                    case "moduleid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "module":
                        e.Row.Cells[i].Text = "Module";
                        break;
                    case "formem":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "mem_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "passportdoc":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "br_code":
                        e.Row.Cells[i].Text = "Branch";
                        break;
                    case "dept":
                        e.Row.Cells[i].Text = "Department";
                        break;
                }
            }

            // In employee mode the first two cells are hidden. Setting cell 1 is guarded so that a
            // row with a single cell does not stop the handler.
            if (hdnEditMode.Value == "0")
            {
                e.Row.Cells[0].Visible = false;
                try
                {
                    e.Row.Cells[1].Visible = false;
                }
                catch (Exception ex)
                {
                }
            }

            // Widths apply only to leading cells that are still visible, so approver mode keeps
            // narrow columns for them.
            try
            {
                if (e.Row.Cells[0].Visible)
                {
                    e.Row.Cells[0].Width = Unit.Percentage(2);
                }
                if (e.Row.Cells[1].Visible)
                {
                    e.Row.Cells[1].Width = Unit.Percentage(2);
                }
            }
            catch (Exception ex)
            {
            }
        }

        // Data rows are read by fixed position: 2 request id, 3 employee code, 5 main text, 7 and
        // 8 request date and time, 9 status, 10 and 11 approve date and time, 14 to 16 family
        // member and document fields, 15 module.
        if (e.Row.RowIndex > -1)
        {
            // Cells 0 and 1 are hidden on data rows too, so they line up with the hidden header
            // cells in employee mode.
            if (hdnEditMode.Value == "0")
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }

            // Request id, employee code and cell 4 are hidden, but their text stays readable by
            // the handlers below and by the selection and approval handlers.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;

            // Passport and licence rows in employee mode get the family member's name, and a
            // document link when there is one, appended under the main text.
            if (moduleID == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)) || moduleID == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)))
            {
                if (hdnEditMode.Value == "0")
                {
                    // The family list is loaded again for every such row, using the employee code
                    // from cell 3. An empty cell makes Convert.ToInt32 fail, so cell 3 must hold a
                    // number.
                    DataTable dtbl = GetFamilyMemDtl(Convert.ToInt32(e.Row.Cells[3].Text ?? ""));
                    string strFamMem = "";
                    string strPasportDoc = "";
                    // A value of "0" in cell 14 means the request is for the employee. Otherwise
                    // the member name is looked up where mem_id equals cell 15, and it is empty if
                    // there is no match.
                    if (e.Row.Cells[14].Text == "0")
                    {
                        strFamMem = "Self";
                    }
                    else
                    {
                        strFamMem = Convert.ToString(dtbl.AsEnumerable().Where(x => Convert.ToString(x["mem_id"]) == e.Row.Cells[15].Text).Select(x => x["MemName"]).FirstOrDefault());
                    }

                    // GridView writes empty cells as "&nbsp;". HtmlDecode turns that into a
                    // non-breaking space, which Trim removes, so an empty document cell compares
                    // equal to "".
                    if (Server.HtmlDecode(e.Row.Cells[16].Text).Trim() != "")
                    {
                        strPasportDoc = "<br/> " + ShowDocLink(e.Row.Cells[16].Text);
                    }

                    // The member line is added only when both the main text and the member name
                    // are non-empty, so a missing member also drops the document link.
                    if (e.Row.Cells[5].Text.Trim() != "" && strFamMem.Trim() != "")
                    {
                        e.Row.Cells[5].Text = e.Row.Cells[5].Text + "<br/> For Member: <b>" + strFamMem + "</b> " + strPasportDoc;
                    }
                }
            }

            // The request date in cell 7 is reformatted by FormatDate, and the time in the hidden
            // cell 8 is then merged into it.
            if (Server.HtmlDecode(e.Row.Cells[7].Text).Trim() != string.Empty)
            {
                e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 6);
            }
            // Cell 8 is hidden, yet its text is still formatted and read below, because hiding a
            // cell only stops it from rendering.
            e.Row.Cells[8].Visible = false;
            if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() != string.Empty)
            {
                e.Row.Cells[8].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[8].Text, 106);
                // A time that formats to "12:00 AM" is not appended, so midnight values show only
                // the date in cell 7.
                if (e.Row.Cells[8].Text != "12:00 AM")
                {
                    e.Row.Cells[7].Text = e.Row.Cells[7].Text + " " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[8].Text, 106);
                }
            }

            // The approve date and time in cells 10 and 11 go through the same date and time merge
            // as the request date.
            if (Server.HtmlDecode(e.Row.Cells[10].Text).Trim() != string.Empty)
            {
                e.Row.Cells[10].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[10].Text, 6);
            }
            e.Row.Cells[11].Visible = false;
            if (Server.HtmlDecode(e.Row.Cells[11].Text).Trim() != string.Empty)
            {
                e.Row.Cells[11].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[11].Text, 106);
                if (e.Row.Cells[11].Text != "12:00 AM")
                {
                    e.Row.Cells[10].Text = e.Row.Cells[10].Text + " " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[11].Text, 106);
                }
            }

            // For flags requests both time cells stay hidden, repeating the hiding done just
            // above.
            if (drpModule.SelectedValue == ((int)(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags)).ToString())
            {
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[11].Visible = false;
            }

            // Cell 0 is disabled on every row and enabled again only for pending rows.
            // chkAll_CheckedChanged checks this flag, so select-all picks only pending requests.
            e.Row.Cells[0].Enabled = false;
            // The stored single-letter status is replaced by its word. Any other letter is left as
            // it is and keeps cell 0 disabled.
            if (e.Row.Cells[9].Text == "R")
            {
                e.Row.Cells[9].Text = "Rejected";
            }
            else if (e.Row.Cells[9].Text == "A")
            {
                e.Row.Cells[9].Text = "Accepted";
            }
            else if (e.Row.Cells[9].Text == "P")
            {
                e.Row.Cells[0].Enabled = true;
                e.Row.Cells[9].Text = "Pending";
            }

            // Cell 12 is hidden on all data rows.
            e.Row.Cells[12].Visible = false;

            // Approver mode hides cells 15 to 17 and employee mode hides cells 14 to 16, so cell
            // 14 shows only to approvers and cell 17 only to employees. The text of every hidden
            // cell stays readable by the handlers.
            if (hdnEditMode.Value == "1")
            {
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[17].Visible = false;
            }

            if (hdnEditMode.Value != "1")
            {
                e.Row.Cells[14].Visible = false;
                e.Row.Cells[15].Visible = false;
                e.Row.Cells[16].Visible = false;
            }

                    // The View Details link is added only in employee mode, outside the flags
                    // module, and when no coc value is present. Val treats an empty edit mode as 0
                    // here.
                    if (Convert.ToInt32((Conversion.Val(hdnEditMode.Value ?? ""))) == 0)
            {
                if (hdnCInfo.Value != "EF")
                {
                    if (Request.QueryString["coc"] == null)
                    {
                        StringBuilder str3 = new StringBuilder();
                        str3.Append("ViewDetails.aspx?reqID=");
                        str3.Append(General.EncodeData(Server.HtmlDecode(e.Row.Cells[2].Text).Trim()));
                        str3.Append("&reqModID=");
                        str3.Append(General.EncodeData(Convert.ToString(moduleID)));
                        str3.Append("&reqCode=");
                        str3.Append(General.EncodeData(Server.HtmlDecode(e.Row.Cells[3].Text).Trim()));
                        // The href carries the encoded request id, module and employee code. The
                        // onclick handler calls ShowEmpDetails and returns false, so the browser
                        // does not follow the href itself.
                        e.Row.Cells[5].Text = e.Row.Cells[5].Text + "<br/><a href='" + str3 + "' class='canA' onclick='ShowEmpDetails(this); return false;' >View Details</a>";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Name        : cboStatus_SelectedIndexChanged
    /// Description : function to Load the list on change of request Status
    /// Parameters  : sender as object,EventArgs as object
    /// Return      : None      
    /// </summary>
    /// 
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The grid is reloaded with the new status filter.
        FillGrid();
        // Accept and reject are possible only while Pending or All is chosen. Accepted or Rejected
        // disables the action panel.
        if (cboStatus.SelectedValue == "Accepted" || cboStatus.SelectedValue == "Rejected")
        {
            pnlAcceptReject.Enabled = false;
        }
        else
        {
            pnlAcceptReject.Enabled = true;
        }
    }

    /// <summary>
    /// Name        : GridView1_SelectedIndexChanged
    /// Description : function to get the request details. Edit Form is opened to Edit the details
    /// Parameters  : sender as object,EventArgs as object
    /// Return      : None      
    /// </summary>
    /// 
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // These session values are how the edit page learns which request it is opening, for whom,
        // in what status, and that an approver is calling. They are set before the redirect.
        Session["CallFrom"] = "Approver";
        Session["ReqId"] = GridView1.SelectedRow.Cells[2].Text;
        Session["RequestEmpCode"] = GridView1.SelectedRow.Cells[3].Text;
        Session["ReqStatus"] = GridView1.SelectedRow.Cells[9].Text;
        string mod = "";
        // The target page is chosen by the module id in cell 15 of the selected row. If the value
        // matches no module, no redirect happens and the page posts back as usual.
        mod = GridView1.SelectedRow.Cells[15].Text;
        if (mod == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.Contact)).ToString())
        {

            Response.Redirect("ContactInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("C") + "&" + hdnBackPageMnu.Value, true);
        }
        else if (mod == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.Personal)).ToString())
        {
            Response.Redirect("PersonalInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("P") + "&mod=" + General.EncodeData(Convert.ToString((int)BridaFen.EmpInfoEdit.EmpMasterType.Personal)) + "&" + hdnBackPageMnu.Value, true);
        }
        else if (mod == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)).ToString())
        {
            // Passport and licence requests also pass the For value from cell 16 and the member id
            // from cell 17. Val turns an empty or non-numeric member cell into "0".
            Response.Redirect("PersonalInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("Pass") + "&mod=" + General.EncodeData(Convert.ToString((int)BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)) + "&For=" + General.EncodeData(GridView1.SelectedRow.Cells[16].Text) + "&FamMem=" + General.EncodeData(Convert.ToString(Conversion.Val(GridView1.SelectedRow.Cells[17].Text ?? ""))) + "&" + hdnBackPageMnu.Value, true);
        }
        else if (mod == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)).ToString())
        {
            Response.Redirect("PersonalInfoEdit.aspx?coc=" + hdncoc.Value + "&ecode=" + General.EncodeData(hdnempcode.Value) + "&cInfo=" + General.EncodeData("D") + "&mod=" + General.EncodeData(Convert.ToString((int)BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)) + "&For=" + General.EncodeData(GridView1.SelectedRow.Cells[16].Text) + "&FamMem=" + General.EncodeData(Convert.ToString(Conversion.Val(GridView1.SelectedRow.Cells[17].Text ?? ""))) + "&" + hdnBackPageMnu.Value, true);
        }
        else if (mod == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags)).ToString())
        {
            // Flags requests open PersonalInfoEdit.aspx with only the module and menu values. coc
            // and the employee code are not passed.
            Response.Redirect("PersonalInfoEdit.aspx?mod=" + General.EncodeData(Convert.ToString((int)BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags)) + "&" + hdnBackPageMnu.Value, true);
        }
    }

    /// <summary>
    /// Name        : btnCancel_Click
    /// Description : function to cancel the request. once Cancelled Request cannot be edited
    /// Parameters  : sender as object,EventArgs as object
    /// Return      : None      
    /// </summary>
    /// 
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            int i = 0;
            CheckBox chkSelAll;
            bool bSelect = false;
            DataSet objDset = null;
            DataSet objRequest = null;


            bool bValid = true;

            // A rejection must carry a remark. ValidateApprRemark("R") shows the message and the
            // handler returns before any request is touched.
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // bValid is set just before returning, so further down it is always true.
            if (!(ValidateApprRemark("R")))
            {
                bValid = false;
                return;
            }

            objEditReq.ApproverRemark = txtApproverRemark.Text.Trim();
            // The value read from the header is replaced inside the loop by each row's own
            // checkbox.
            chkSelAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                objDset = null;
                objRequest = null;
                // Only rows whose checkbox is ticked are processed. The other rows are skipped.
                chkSelAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkSelAll.Checked)
                {
                    // The module comes from cell 15 of each row, so one action can reject requests
                    // of different modules in a single pass.
                    moduleID = Convert.ToInt32(GridView1.Rows[i].Cells[15].Text);
                        bSelect = true;


                        // Only flags requests rebuild their field list before rejection. For every
                        // other module objDset stays null when it is passed to UpdateEmpRequest.
                        if (moduleID == (int)Convert.ToInt16(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags))
                        {
                            objDset = objEditReq.GetFieldList(moduleID, false);
                            objRequest = objEditReq.GetEmpRequestDetails(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), moduleID);
                            // Each field is matched to the request column of the same name,
                            // ignoring case. An empty value leaves the field as loaded, and the
                            // text "NULL" becomes an empty string.
                            for (int K = 0; K <= objDset.Tables[0].Rows.Count - 1; K++)
                            {
                                for (int j = 0; j <= objRequest.Tables[0].Columns.Count - 1; j++)
                                {
                                    if (Convert.ToString(objDset.Tables[0].Rows[K]["ControlName"]).ToLower() == objRequest.Tables[0].Columns[j].ColumnName.ToLower())
                                    {
                                        if (Convert.ToString((objRequest.Tables[0].Rows[0][j])) != "")
                                        {
                                            if (Convert.ToString((objRequest.Tables[0].Rows[0][j])) == "NULL")
                                            {
                                                objDset.Tables[0].Rows[K]["fldValue"] = "";
                                            }
                                            else
                                            {
                                                objDset.Tables[0].Rows[K]["fldValue"] = Convert.ToString((objRequest.Tables[0].Rows[0][j]));
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                        }


                        // The last argument, false, marks this as a rejection. The acting user
                        // comes from Session["EmpCode"], the employee from cell 3 and the request
                        // id from cell 2.
                        objEditReq.UpdateEmpRequest(Convert.ToInt32(Session["EmpCode"]), moduleID, objDset, Convert.ToInt32(GridView1.Rows[i].Cells[3].Text), Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), false);
                }
            }
            if (bValid)
            {
                // The grid is rebuilt and the remark cleared only when at least one row was
                // processed. Otherwise the user is asked to select a record.
                if (!(bSelect))
                {
                    Message.ShowInfo(this.Page, "Please select a record.", "Info");
                }
                else
                {

                    FillGrid();
                    GridView1.DataBind();
                    txtApproverRemark.Text = "";
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Name        : btnUpdate_Click
    /// Description : function to Accept/Reject the request. based on selected request. Once updated in master table
    ///               database will send notification to the user for whose updation request was sent.
    /// Parameters  : sender as object,EventArgs as object
    /// Return      : None      
    /// </summary>
    /// 
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        int i = 0;
        int pc = 0;
        CheckBox chkSelAll;
        bool bSelect = false;
        try
        {
            DataSet objDset = null;
            DataSet objRequest = null;
            bool oAddStatus = false;

            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Any coc value, whatever it is, marks the update as coming from this entry point.
            if (Request.QueryString["coc"] != null)
            {
                objEditReq.IsCOC = true;
            }

            // Acceptance allows an empty remark, but the length and special character checks still
            // apply.
            if (!(ValidateApprRemark("A")))
            {
                return;
            }



            objEditReq.ApproverRemark = txtApproverRemark.Text.Trim();

            // As in the reject handler, the header checkbox value is overwritten by each row's own
            // checkbox inside the loop.
            chkSelAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                objDset = null;
                objRequest = null;
                chkSelAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkSelAll.Checked)
                {
                    // Each checked row is handled on its own: its module is read, its field list
                    // rebuilt, it is checked and then approved.
                    moduleID = Convert.ToInt32(GridView1.Rows[i].Cells[15].Text);


                    bSelect = true;


                    // The field list says which controls the module has. The request details hold
                    // the requested values in columns named after those controls.
                    objDset = objEditReq.GetFieldList(moduleID, false);
                    objRequest = objEditReq.GetEmpRequestDetails(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), moduleID);

                    // The same name matching as the reject handler: a case-insensitive match,
                    // empty values skipped, "NULL" stored as "".
                    for (int k = 0; k <= objDset.Tables[0].Rows.Count - 1; k++)
                    {
                        for (int j = 0; j <= objRequest.Tables[0].Columns.Count - 1; j++)
                        {
                            if (Convert.ToString(objDset.Tables[0].Rows[k]["ControlName"]).ToLower() == objRequest.Tables[0].Columns[j].ColumnName.ToLower())
                            {
                                if (Convert.ToString((objRequest.Tables[0].Rows[0][j])) != "")
                                {
                                    // A literal "NULL" from the request turns into an empty field
                                    // value rather than the text NULL.
                                    if (Convert.ToString((objRequest.Tables[0].Rows[0][j])) == "NULL")
                                    {
                                        objDset.Tables[0].Rows[k]["fldValue"] = "";
                                    }
                                    else
                                    {
                                        objDset.Tables[0].Rows[k]["fldValue"] = Convert.ToString((objRequest.Tables[0].Rows[0][j]));
                                    }
                                }
                                break;
                            }
                        }
                    }

                    // For contact requests the mob_tel field is checked against the digit limit
                    // before anything is saved.
                    if (moduleID == (Int32)(BridaFen.EmpInfoEdit.EmpMasterType.Contact))
                    {
                        for (int k = 0; k <= objDset.Tables[0].Rows.Count - 1; k++)
                        {
                            if (Convert.ToString(objDset.Tables[0].Rows[k]["ControlName"]).ToLower() == "mob_tel")
                            {
                                // Approval stops when a non-empty mobile value is longer than the
                                // limit. With a limit of 10, an 11-character number stops it. If
                                // the setting was missing, the limit is 0 and any non-empty number
                                // stops it. The return leaves the remaining checked rows untouched
                                // and skips the grid refresh, while rows already approved in this
                                // loop stay approved.
                                if (Convert.ToString(objDset.Tables[0].Rows[k]["fldValue"]).Length > 0 && Convert.ToString(objDset.Tables[0].Rows[k]["fldValue"]).Length> Microsoft.VisualBasic.Conversion.Val(hdnAllowNoOfDigitforMobile.Value ?? ""))
                                {
                                    Message.ShowError(this.Page, "* Can not approve as, Mobile No. digits is less then or equal to " + hdnAllowNoOfDigitforMobile.Value + ".", "Error");
                                    return;
                                }
                            }
                        }
                    }

                    // The last argument, true, marks this as an acceptance. The follow-up steps
                    // below run only when the update reports success.
                    oAddStatus = objEditReq.UpdateEmpRequest(Convert.ToInt32(Session["EmpCode"]), moduleID, objDset, Convert.ToInt32(GridView1.Rows[i].Cells[3].Text), Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), true);
                    if (oAddStatus == true)
                    {
                        // An approved passport request has its document moved from the request
                        // folder into the passport folder. The file name is taken from the
                        // passportdoc field.
                        if (moduleID == (Convert.ToInt32(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)))
                        {
                            // An empty string results when no passportdoc field or value exists.
                            // DocumentUpload then does nothing.
                            string pPath = Convert.ToString((from x in objDset.Tables[0].AsEnumerable() where Convert.ToString(x["ControlName"]).ToLower() == "passportdoc" select (x["fldValue"])).FirstOrDefault());
                            DocumentUpload(pPath);
                        }

                        Message.ShowSuccess(this.Page, "Record saved successfully", "Success");
                        // For an approved flags request, any change to the tax regime field is
                        // written to the settings log with the employee's name and code.
                        if (moduleID == (Int32)(BridaFen.EmpInfoEdit.EmpMasterType.EmpFlags))
                         {

                            #region Settings
                            string tChanGes = "";
                            DataTable dtSettingsLogCu = null;
                            // Loads the requesting employee (cell 3), so the log entry can name
                            // them.
                            BridaFen.EmpInfo obje = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                            obje.CallFill_EmpInfo(Convert.ToInt32(GridView1.Rows[i].Cells[3].Text));
                            DataView dvtaxsetting = new DataView();
                            dvtaxsetting.Table = objDset.Tables[0];
                            // Only fields that carry a value take part. A flags request that
                            // leaves the tax regime field empty writes no log entry.
                            dvtaxsetting.RowFilter = "fldValue<>''";
                            dvtaxsetting.RowStateFilter = DataViewRowState.CurrentRows;
                            // The tax regime control name comes from GlobalFunctions.TaxRegime_Yr
                            // and is compared ignoring case.
                            bool taxsetting = dvtaxsetting.Cast<DataRowView>().Any(x => Convert.ToString(x["ControlName"]).ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower());
                            // A value of "1" is logged as Opted and any other value as Removed.
                            tChanGes = Convert.ToString(dvtaxsetting.Cast<DataRowView>().Where(x => Convert.ToString(x["ControlName"]).ToLower() == SpineCommon.GlobalFunctions.TaxRegime_Yr.ToLower()).Select(x => x["fldValue"]).FirstOrDefault());

                            if (taxsetting)
                            {
                                string stTitle = string.Empty;
                                string stModuleDisp = string.Empty;

                                // The menu id 542 supplies the title and module text that head the
                                // settings log table.
                                General.GetMenuTitleForSettingsLog(542, ref stTitle, ref stModuleDisp, "");

                                dtSettingsLogCu = SettingsLog.CreateSettingsLogTable(stTitle, stModuleDisp);
                                // One change row is added to the log table. saveSettingsLog then
                                // writes each row that has a newValue.
                                SettingsLog.InsertUpdateDt(dtSettingsLogCu,"Deduct TDS as per new Regime ", "", "option " + Convert.ToString(tChanGes == "1"?"Opted":"Removed")  + " by Employee [" + obje.EmpName + " - " + obje.EmpTCode + "]",
                                    "C", "2");

                                // The log entries are written by saveSettingsLog.
                                saveSettingsLog(dtSettingsLogCu);
                            }
                            #endregion
                        }
                    }
                    // Every field value is cleared after the row is handled. The next checked row
                    // also loads a fresh field list.
                    for (pc = 0; pc <= objDset.Tables[0].Rows.Count - 1; pc++)
                    {
                        objDset.Tables[0].Rows[pc]["fldValue"] = "";
                    }
                }
            }

            // The grid is rebuilt and the remark cleared only when at least one row was processed.
            if (!(bSelect))
            {
                Message.ShowInfo(this.Page, "Please select a record.", "Info");
            }
            else
            {
                FillGrid();
                GridView1.DataBind();
                txtApproverRemark.Text = "";
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Name        : chkAll_CheckedChanged
    /// Description : function to check/Uncheck selected records
    /// Parameters  : sender as object,EventArgs as object
    /// Return      : None      
    /// </summary>
    /// 
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chkSelAll;

        // The header checkbox decides the direction. Checking it ticks only rows whose cell 0 is
        // enabled, which are the pending rows, while unchecking it clears every row.
        chkSelAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkSelAll.Checked)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkSelAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                // Cell 0 is enabled only on pending rows, as GridView1_RowDataBound sets it.
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chkSelAll.Checked = true;
                }
            }
        }
        else if (!(chkSelAll.Checked))
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkSelAll = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkSelAll.Checked = false;
            }
        }
    }

    /// <summary>
    /// Name        : drpModule_SelectedIndexChanged
    /// Description : function to Load the List of request as per selected Module
    /// Parameters  : sender as object,EventArgs as object
    /// Return      : None      
    /// </summary>
    /// 
    protected void drpModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The filter is cleared and moduleID updated before FillGrid, so the rebound rows see the
        // new module.
        SqlDataSource1.FilterExpression = null;
        moduleID = Convert.ToInt32(drpModule.SelectedValue);
        FillGrid();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // The second argument, true, ends the response right after the redirect.
        Response.Redirect("Start_New.aspx", true);
    }
    /// <summary>
    /// Theme and master page can only be set this early in the page cycle. coc=1 and coc=2 each get
    /// their own master page, and any other value keeps the default.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {

        Page.Theme = General.LoadTheme();
        if (Request.QueryString["coc"] != null)
        {
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                this.Page.MasterPageFile = "~/startcoc.master";
            }
            else if (Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
            {
                this.Page.MasterPageFile = "~/startcocApr.master";
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // With no rows, the approval buttons and remark are hidden in either mode and the "No
        // details available" message is shown.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            btnUpdate.Visible = false;
            btnCancel.Visible = false;
            lblApproverRemark.Visible = false;
            txtApproverRemark.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            // With rows present, the approval controls show again only in approver mode.
            if (hdnEditMode.Value == "1")
            {
                btnUpdate.Visible = true;
                btnCancel.Visible = true;
                lblApproverRemark.Visible = true;
                txtApproverRemark.Visible = true;
            }

        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Add New")
        {
            // For passport and licence requests made for a family member (For value "1"), a member
            // must be chosen before the add page opens.
            if ((hdnCInfo.Value == "Pass" || hdnCInfo.Value == "D") && ddlFor.SelectedValue == "1" && ddlFamMem.SelectedValue == "")
            {
                Message.ShowError(this.Page, "* Can not add request, Select Family Member", "Error");
            }
            else if (hdnAddUrl.Value.Trim() != string.Empty)
            {
                // hdnAddUrl was built in Page_Load or SetFamValues. An empty value means the
                // module has no add page, and nothing happens.
                Response.Redirect(hdnAddUrl.Value);
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The menu item's caption, with its leading space, holds the toggle state: " Filter
            // Data" opens the filter view and " Hide Filter" closes it.
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";

            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                // Closing the filter also clears the search text and reloads the grid, so no
                // hidden filter stays active.
                txtSearch.Text = "";
                FillGrid();
                Menu1.Items[0].Text = " Filter Data";
                MultiView2.ActiveViewIndex = -1;
            }
        }
    }
    /// <summary>
    /// The list is reloaded with the new search text.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Changing the search column clears the search text, reloads the grid and sorts it ascending
    /// by the newly chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// The list is reloaded with the current filter.
    /// </summary>
    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Returns false after showing the first failed rule. An empty remark fails only for "R"
    /// (reject). A remark over 255 characters fails for any status. General.SpecialChars decides
    /// which characters are allowed.
    /// </summary>
    private bool ValidateApprRemark(string Status)
    {
        if (Status == "R" && txtApproverRemark.Text.Trim() == "")
        {
            Message.ShowError(this.Page, "* Manager Remark can not be blank.", "Error");
            return false;
        }
        else if (txtApproverRemark.Text.Trim().Length > 255)
        {
            Message.ShowError(this.Page, "* Manager Remark can not contain more than 255 characters.", "Error");
            return false;
        }
        else if (General.SpecialChars(txtApproverRemark.Text.Trim()) == false)
        {
            Message.ShowError(this.Page, "* Manager Remark can not contain special characters.", "Error");
            return false;
        }
        return true;
    }

    /// <summary>
    /// Maps the page code in hdnCInfo to a section name and reports whether that name is in the
    /// list kept in Session["COC_lstUserStatus"].
    /// </summary>
    private bool CheckUserDetailStatus()
    {

        List<string> USD_lstUserStatus = null;
        if (Session["COC_lstUserStatus"] != null)
            { USD_lstUserStatus = Session["COC_lstUserStatus"] as List<string>; }
        else
        { USD_lstUserStatus = null; }
        
        
        // C maps to Contact, P to Personal, Pass to Immigration and D to Driving.
        Dictionary<string, string> pageNames = new Dictionary<string, string>
        {
            { "C", "Contact" },
            { "P", "Personal" },
            {"Pass","Immigration" },
            { "D", "Driving" }
        };

        // The lookup indexes the dictionary directly. A page code outside the four keys throws
        // KeyNotFoundException.
        string key = pageNames[hdnCInfo.Value];
        bool isSameUser = USD_lstUserStatus.Contains(key);

        return isSameUser;
    }

    
    /// <summary>
    /// Writes each logged change as a user web log entry for the current employee, tagged with the
    /// request's IP address.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                // Only rows whose newValue is set are logged. The log text is LogDesc followed by
                // a space and the new value.
                DataRow[] dr = dt.Select("newValue IS NOT NULL");

                if (dr != null)
                {
                    WebConnection.UserWebLog objWebLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < dr.Length; i++)
                    {
                        // The log text joins LogDesc, a space and newValue.
                        objWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"] + " ") + Convert.ToString(dr[i]["newValue"]);
                        objWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objWebLog.Emp_code = General.GetCurrentEmp();
                        // Each entry is saved with user type 2, the current time and the ActionId
                        // from the row. Val turns a missing ActionId into 0.
                        objWebLog.UserType = 2;
                        objWebLog.LogDate = General.getDateTimeNow();
                        objWebLog.ActionId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        objWebLog.UserIP = Request.UserHostAddress;
                        objWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            
        }
    }

    /// <summary>
    /// Switching between self and family member resets the member list. It is filled again only for
    /// the family option ("1"), and the add URL is rebuilt either way.
    /// </summary>
    protected void ddlFor_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The member list is hidden and emptied first, so switching back to self leaves no member
        // selected.
        tdFamMem.Visible = false;
        if (ddlFamMem.Items.Count > 0)
        {
            ddlFamMem.Items.Clear();
        }

        // Only the family option ("1") loads and shows the member list.
        if (ddlFor.SelectedValue == "1")
        {
            tdFamMem.Visible = true;
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Members are loaded for the employee in Session["empcode"], with MemName shown and
            // Mem_Id as the value.
            DataTable objFamDtl = objEditReq.getFamilyMemDetlForVisa(Convert.ToInt32(Session["empcode"]));
            ddlFamMem.DataSource = objFamDtl;
            ddlFamMem.DataTextField = "MemName";
            ddlFamMem.DataValueField = "Mem_Id";
            ddlFamMem.DataBind();
        }

        // The add URL is rebuilt after the member list changes, so it carries the current For and
        // member values.
        if (hdnCInfo.Value == "Pass")
        {
            SetFamValues(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)));
        }
        else if (hdnCInfo.Value == "D")
        {
            SetFamValues(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)));
        }
    }

    /// <summary>
    /// Builds the passport or licence add URL from the module and the current For and member
    /// choices. An empty member selection goes through Val and is sent as "0".
    /// </summary>
    private void SetFamValues(string CallForModule)
    {
        // With coc=1, ddlFor "1" and member 7, the URL carries the encoded module, "&coc=1", the
        // encoded "1" as For, the encoded "7" as FamMem, and then the menu fragment.
        hdnAddUrl.Value = "PersonalInfoEdit.aspx?mod=" + General.EncodeData(CallForModule) + ((Request["coc"] ?? "") == "1" ? "&coc=1" : "") + "&For=" + General.EncodeData(ddlFor.SelectedValue) + "&FamMem=" + General.EncodeData(Convert.ToString(Conversion.Val(ddlFamMem.SelectedValue ?? ""))) + "&" + hdnBackPageMnu.Value;
    }

    /// <summary>
    /// Choosing another member rebuilds the add URL, so Menu1 opens the page for that member.
    /// </summary>
    protected void ddlFamMem_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (hdnCInfo.Value == "Pass")
        {
            SetFamValues(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.PassportInfo)));
        }
        else if (hdnCInfo.Value == "D")
        {
            SetFamValues(Convert.ToString((int)(BridaFen.EmpInfoEdit.EmpMasterType.DrivingLicenceInfo)));
        }
    }

    /// <summary>
    /// Used by GridView1_RowDataBound to name the family member on each passport or licence row,
    /// taking the employee code from cell 3.
    /// </summary>
    private DataTable GetFamilyMemDtl(int EmpCode)
    {
        objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
       return objEditReq.getFamilyMemDetlForVisa(EmpCode);        
    }

    /// <summary>
    /// Returns an anchor that opens the document through fdm.aspx in a new window, or an empty
    /// string when no file name is given.
    /// </summary>
    private string ShowDocLink(string filename)
    {
        string sDoc = "";
        // The caller passes the raw cell text, so a value written as "&nbsp;" is not empty here
        // and still produces a link.
        if (filename != string.Empty)
        {
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);
            sb.Append("<a target='_blank' href=' ");
            sb.Append("fdm.aspx?fpath=");
            // The folder follows the status filter: Accepted links to the passport folder and
            // every other choice links to the request folder. That matches where DocumentUpload
            // leaves the file after approval.
            if (cboStatus.SelectedValue == "Accepted")
            {
                sb.Append(General.EncodeData(SelfServicePassport_DocPath + "/" + Convert.ToString(filename)));

            }
            else
            {
                sb.Append(General.EncodeData(SelfServicePassportREQ_DocPath + "/" + Convert.ToString(filename)));

            }
            sb.Append("&fname=");
            sb.Append(General.EncodeData(Convert.ToString(filename)));
            sb.Append("'");
            sb.Append(" > View Document </a>");
            sDoc = sb.ToString();
        }
        return sDoc;
    }

    /// <summary>
    /// Copies an approved passport document from the request folder into the passport folder, so
    /// links shown for accepted requests find it. An empty name does nothing.
    /// </summary>
    private void DocumentUpload(string FileName)
    {

        // An empty file name means the request had no document, and nothing is copied.
        if (FileName != "")
        {
            // Copies only when the target file is missing and the source file exists, so a file
            // already in place is never overwritten and File.Copy does not meet an existing
            // target.
            if (!General.CheckFileExists(General.GetUserDataPath(SelfServicePassport_DocPath, FileName)))
            {
                if (General.CheckFileExists(General.GetUserDataPath(SelfServicePassportREQ_DocPath, FileName)))
                {
                    // The passport folder is created when needed. If that fails, an error is shown
                    // and nothing is copied.
                    if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(SelfServicePassport_DocPath)))
                    {
                        Message.ShowError(this.Page, "Directory not created.", "Error");
                        return;
                    }

                    // The request copy stays where it is, so both folders hold the file after
                    // approval.
                    File.Copy(General.GetUserDataPath(SelfServicePassportREQ_DocPath, FileName), General.GetUserDataPath(SelfServicePassport_DocPath, FileName));
                }
            }
        }
    }
}
