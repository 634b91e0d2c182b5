/*
 * Builds a short time off report page for either a head of department ("hod") or HR caller,
 * offering a listed report in a ReportViewer or a per-employee count grid that can be exported as
 * an Excel file. Filter pickers write comma lists into hidden fields, and their change handlers
 * copy them to labels and rebuild SQL "and ..." fragments kept in hidden fields for the employee
 * search popups. On View, the choices are packed into a "$"-delimited key/value string, which
 * ShortLeaveReport parses before calling ShortLeaves.GetShortLeaveRptDS. The caller mode, decoded
 * once on first load into hdnCall, decides which pickers show and whether the data is limited to
 * the current employee as head of department.
 */
using System.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.IO;
using System.Drawing;
using SpineCommon;
using SpineAttendance;
using Microsoft.Reporting.WebForms;

public partial class ShortLeave_ShortLeaveReport : System.Web.UI.Page
{
    #region [Global Declarations]
    /// <summary>
    /// Created anew on each report run with the session's "Provider" value; nothing else reads it
    /// between requests.
    /// </summary>
    ShortLeaves objShortLeaves = null;

    /// <summary>
    /// Cell indexes used to rename header cells in GridView1_RowDataBound; they follow the column
    /// order of the table FillGrid builds: code, name, count.
    /// </summary>
    public int col_emptcode = 0;
    public int col_empname = 1;
    public int col_empCount = 2;

    #endregion [Global Declarations]

    
    #region [Protected Methods]

    /// <summary>
    /// Messages are cleared on every request, while setup runs only on the first GET so posted-back
    /// selections survive.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg1.Text = "";
        lblErrMsg1.Text = "";
        if (!IsPostBack)
        {

            // hdnCall holds the decoded caller mode for all later postbacks; the checks below
            // compare it case-sensitively with "hod" and "HR".
            if (General.ObjectToString(Request["callfrm"]) != "")
            {
                hdnCall.Value = General.DecodeData(Request["callfrm"]);
            }

            Label1.Text = General.GetMenuTitle(General.ObjectToString(Request["mnusr"]), "");
            FillDropDowns();
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            // In hod mode the employee search uses the "ShortLeaveEmployee" scope and the approver
            // picker (imgEmp0, Label12, lEmp0) is hidden, which also keeps btnView_Click from
            // sending an approver.
            if (hdnCall.Value == "hod")
            {
                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','ShortLeaveEmployee','hdnFilterCond')");
                imgEmp0.Visible = false;
                Label12.Visible = false;
                lEmp0.Visible = false;
            }
            else if (hdnCall.Value == "HR")
            {
                // A result of 0 stops setup here, leaving the report type list unfilled and the
                // view unset.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.ValidateRoleEmp("3,4");
                imgEmp0.Visible = true;
                Label12.Visible = true;
                lEmp0.Visible = true;

                imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                // Each popup gets its own condition field: hdnFilterCond for employees and
                // hdnFilterCond0 for approvers, built with the "manager" variant of
                // GetFilterCondition.
                imgEmp0.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp0','txtHFld','Employee','hdnFilterCond0')");    
            }
            else
            {
                // Any mode other than "hod" or "HR" goes to the error page.
                Server.Transfer("~/ErrorPage.aspx", false);
                return;
            }
            // These item texts are compared literally in ShortLeaveReport to choose between the
            // list and count outputs.
            ddlReportType.Items.Clear();
            ddlReportType.Items.Add("Short Time Off List Report");
            ddlReportType.Items.Add("Short Time Off Count Report");
            ddlReportType.Text = "Short Time Off List Report";

            MultiView1.SetActiveView(lstEntry);
        }
    }
    /// <summary>
    /// The theme can only be assigned during PreInit, so it is set here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Packs every filter into one string of the form "key$value$key$value..." that
    /// ShortLeaveReport splits on "$"; each key must match the names that method looks for.
    /// </summary>
    protected void btnView_Click(object sender, System.EventArgs e)
    {
        StringBuilder sbCondition = new StringBuilder();
        string sLeaveAppType = "";
        // Maps the status text to a one-letter code; the blank item leaves the code empty.
        if (cboStatus.Text == "Approved")
        {
            sLeaveAppType = "A";
        }
        else if (cboStatus.Text == "Rejected")
        {
            sLeaveAppType = "R";
        }
        else if (cboStatus.Text == "In Process")
        {
            sLeaveAppType = "I";
        }
        else if (cboStatus.Text == "Lapsed")
        {
            sLeaveAppType = "L";
        }

        // Uses the employee (not "manager") variant of the condition, so lEmp rather than lEmp0
        // limits the rows.
        sbCondition.Append("mFilter$" + GetFilterCondition());
        // Appended right after the mFilter value with no key of its own.
        sbCondition.Append(ExtraGroupFilter1.GetMultiGroupCondition());

        // Checked only after the condition is read, so ErrMsg reflects the current selection.
        if(!ExtraGroupFilter1.IsValid)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            lblErrMsg.Attributes.Add("class", "warning");
            return;
        }
            
        sbCondition.Append("$RequestFromDt$" + General.ConvertToDateTime(txtFromDate.Text).ToString());
        sbCondition.Append("$RequestToDt$" + General.ConvertToDateTime(txtToDate.Text).ToString());
        sbCondition.Append("$AppFromDt$" + General.ConvertToDateTime(txtAppFrmDate.Text).ToString());
        sbCondition.Append("$AppToDt$" + General.ConvertToDateTime(txtAppToDate.Text).ToString());
        sbCondition.Append("$appStatus$" + sLeaveAppType);
        sbCondition.Append("$RequestType$" + ddlLeaveRequestType.SelectedValue);

        // "Y" makes ShortLeaveReport pass the current employee to the data call; "N" passes an
        // empty string instead.
        if(General.ObjectToString(hdnCall.Value) == "hod")
        {
            sbCondition.Append("$IsHOD$Y");
        }
        else
        {
            sbCondition.Append("$IsHOD$N");
        }
            
        // The approver picker is visible only in HR mode, so hod requests never carry an
        // ApproverEmp key.
        if (imgEmp0.Visible)
        {
            if (lEmp0.Text != "")
            {
                string[] empcode;
                empcode = lEmp0.Text.Split(GlobalFunctions.getSplitChar(), StringSplitOptions.RemoveEmptyEntries);
                // The whole comma list is sent; ShortLeaveReport reduces it to one number with
                // Val, so "123,456" becomes 123.
                sbCondition.Append("$ApproverEmp$" + lEmp0.Text);
            }
        }

        ShortLeaveReport(sbCondition.ToString());

    }
    /// <summary>
    /// Resets every filter label, hidden field and date, then restores the default employee status
    /// as on first load.
    /// </summary>
    protected void btnClear_Click(object sender, System.EventArgs e)
    {
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lEmp0.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";
        txtAppFrmDate.Text = "";
        txtAppToDate.Text = "";
        ddlLeaveRequestType.SelectedIndex = -1;
        cboStatus.SelectedIndex = -1;
        ExtraGroupFilter1.ClearSelection();
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnEmp0.Value = "";
        hdnFilterCond.Value = "";
        hdnFilterCond0.Value = string.Empty;
        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }
    /// <summary>
    /// Removes the " &gt; report type" suffix that ShortLeaveReport appended to the title when it
    /// switched views.
    /// </summary>
    protected void btnBack_Click(object sender, System.EventArgs e)
    {
        MultiView1.SetActiveView(lstEntry);
        Label1.Text = Label1.Text.Replace(" > " + ddlReportType.SelectedValue, "");
    }

    /// <summary>
    /// A new employee status clears both employee picks, because earlier choices may not fit it,
    /// and rebuilds both popup conditions.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        GlobalFunctions.ResetEmpFilter(HdnEmp0, lEmp0);
       
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    #endregion [Protected Methods]

    #region [Private Methods]

    /// <summary>
    /// Parses the packed parameter string, fetches the data and shows it as a list report or count
    /// grid; any failure stores the exception and redirects to the error page.
    /// </summary>
    private void ShortLeaveReport(string ParaList)
    {
        try
        {
            objShortLeaves = new ShortLeaves(Convert.ToString(Session["Provider"]));


            string[] SplitPara = { "$" };
            string sFilterCondition = "", fromdate = "", todate = "", appfromdate = "", apptodate = "", requestType = "", sappStatus = "", sIsHOD = "",sApproveTo="";
            DataSet dsReport;

            // StringSplitOptions.None keeps empty values so each key is still followed by its
            // value: "appStatus$$RequestType$1" splits into "appStatus", "", "RequestType", "1".
            string[] arPara = ParaList.Split(SplitPara, StringSplitOptions.None);

            // Each recognised key takes the element after it; unknown elements, including values,
            // are passed over.
            for (int cnt = 0; cnt < arPara.Length; cnt++)
            {
                if (arPara[cnt] == "mFilter")
                {
                    sFilterCondition = arPara[cnt + 1];
                }
                else if (arPara[cnt] == "RequestFromDt")
                {
                    fromdate = arPara[cnt + 1];
                }
                else if (arPara[cnt] == "RequestToDt")
                {
                    todate = arPara[cnt + 1];
                }
                else if (arPara[cnt] == "AppFromDt")
                {
                    appfromdate = arPara[cnt + 1];
                }
                else if (arPara[cnt] == "AppToDt")
                {
                    apptodate = arPara[cnt + 1];
                }
                else if (arPara[cnt] == "RequestType")
                {
                    requestType = arPara[cnt + 1];
                }
                else if (arPara[cnt] == "appStatus")
                {
                    sappStatus = arPara[cnt + 1];
                }
                else if (arPara[cnt] == "IsHOD")
                {
                    sIsHOD = Convert.ToString(arPara[cnt + 1]);
                }
                else if (arPara[cnt] == "ApproverEmp")
                {
                    sApproveTo = Convert.ToString(arPara[cnt + 1]);
                }
                
            }
            // Only in hod mode is the current employee passed; Val turns the approver text into
            // its leading number, and an empty string gives 0.
            dsReport = objShortLeaves.GetShortLeaveRptDS(fromdate, todate, appfromdate, apptodate, requestType,
                                    sappStatus, sIsHOD, ((sIsHOD == "Y") ? Convert.ToString(General.GetCurrentEmp()) : ""), sFilterCondition, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(sApproveTo)), hdnEmpStatus.Value);

            // Only the first table is used; when it is empty an info message is shown and the
            // entry view stays.
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                ShowReport("~/Reports/ShortLeaveRpt.rdlc", "ShortLeaveRpt_DS", dsReport.Tables[0], "ShortLeaveRpt");
                MultiView1.SetActiveView(lstView);
                // The list type hides the grid row and export button and renders the RDLC report.
                if(ddlReportType.SelectedValue=="Short Time Off List Report")
                {
                    trGrid.Style.Add("display", "none");
                    btnExportToExcel.Visible = false;
                    ShowReport("~/Reports/ShortLeaveRpt.rdlc", "ShortLeaveRpt_DS", dsReport.Tables[0], "ShortLeaveRpt");
                }
                else if(ddlReportType.SelectedValue=="Short Time Off Count Report")
                {
                    ReportViewer1.Visible = false;
                    btnExportToExcel.Visible = true;
                    trGrid.Style.Add("display", "block");
                    FillGrid(dsReport.Tables[0]);
                }
                    
                MultiView1.SetActiveView(lstView);
                // This suffix is what btnBack_Click removes.
                Label1.Text = Label1.Text + " > " + ddlReportType.SelectedValue;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Reset clears any earlier report before the path, the "CompanyName" parameter and the data
    /// source are applied; DatasetXsd must name a dataset declared in the .rdlc file.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource, string UnSwipeDate)
    {
        ReportViewer1.Reset();
        this.ReportViewer1.Visible = true;
        this.ReportViewer1.LocalReport.ReportPath = this.MapPath(reportName);
        ReportDataSource rptDataSource1 = new ReportDataSource(DatasetXsd, dsSource);
        ReportParameter[] rptPara = null;        
        rptPara = new ReportParameter[1];
        // The report's "CompanyName" parameter comes from the company text as passed through
        // General.SetCompanyNameForReport.
        rptPara[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim())));
        ReportViewer1.LocalReport.SetParameters(rptPara);        
        this.ReportViewer1.LocalReport.DataSources.Clear();
        this.ReportViewer1.LocalReport.DataSources.Add(rptDataSource1);
        this.ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Counts source rows per employee: rows (E1, A, 101), (E1, A, 102), (E2, B, 201) become (E1,
    /// A, 2) and (E2, B, 1).
    /// </summary>
    private void FillGrid(DataTable dtSource)
    {
        try
        {            
            DataTable dt = new DataTable();            
            // Keeps only the code, name and TransNo columns; the new rows reuse TransNo to hold
            // the count.
            dt = dtSource.DefaultView.ToTable(false, "emp_t_code", "emp_name", "TransNo");

            // Grouping is on code and name together, so one code with two differing names would
            // yield two rows.
            var Emp_ShortLeave = dt.AsEnumerable()
                               .GroupBy(r => new
                               {
                                   emp_t_code = r["emp_t_code"],
                                   emp_name = r["emp_name"]
                               })
                               .Select(g =>
                               {
                                   DataRow row = dt.NewRow();
                                   row["emp_t_code"] = g.Key.emp_t_code;
                                   row["emp_name"] = g.Key.emp_name;
                                   row["TransNo"] = g.Count();
                                   return row;
                               }).CopyToDataTable();

            GridView1.DataSource = Emp_ShortLeave;
            GridView1.DataBind();
        }
        catch (Exception)
        {
            
            throw;
        }
          
    }

    /// <summary>
    /// Replaces the header texts by position; data rows are left as bound.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[col_emptcode].Text = "Employee Code";
            e.Row.Cells[col_empname].Text = "Employee Name ";
            e.Row.Cells[col_empCount].Text = "Count";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
        }
    }

    /// <summary>
    /// Renders GridView1 to HTML, restyles it through string replacements and sends it as an
    /// attachment named Report.xls with an Excel content type.
    /// </summary>
    protected void lnkExportToExcel_Click(object sender, EventArgs e)
    {
        try
        {
            // Inline style that replaces the "SpineTDLight" class, since the downloaded file
            // carries no page stylesheet.
            string style = "style='background-color: #638618;color:White;font-weight:bold;height:25px;'";

            Response.Clear();

            // Buffering holds the output so the headers and the whole rendered grid go out
            // together at Flush.
            Response.Buffer = true;
            Response.AddHeader("content-disposition",
            "attachment;filename=Report.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";

            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                //To Export all pages
                GridView1.AllowPaging = false;
                this.GridView1.HeaderStyle.ForeColor = Color.Black;

                StringBuilder sb = new StringBuilder();
                GridView1.RenderControl(hw);
                sb.Append(sw.ToString());

                // The replacements drop alignment attributes and give header and data cells black
                // borders; they depend on the exact attribute text the grid renders, spacing
                // included.
                sb.Replace("class=\"SpineTDLight\"", style);
                sb.Replace("</br>", "  ");
                sb.Replace("align=\"center\"", "");
                sb.Replace("align=\"right\"", "");
                sb.Replace("valign=\"middle\"", "");
                sb.Replace("<td  >", "<td style='border:1px solid black'>");
                sb.Replace("<td >", "<td style='border:1px solid black'>");
                sb.Replace("silver", "black");
                sb.Replace("<td>", "<td style='border:1px solid black'>");
                sb.Replace("scope=\"col\"", "style='border:1px solid black'");


                Response.Output.Write(sb.ToString());
                Response.Flush();
                // Response.End stops the rest of the page from rendering into the file.
                Response.End();
            }
        }
        catch(Exception ex)
        {
            string mEx =  ex.Message;
            
        }
        
    }

    /// <summary>
    /// Allows the grid to be rendered outside the server form
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {

    }

    /// <summary>
    /// The blank first item in each list means no filter; the request type values "1" to "3" are
    /// sent as RequestType.
    /// </summary>
    private void FillDropDowns(bool isEditMode = false)
    {
        ddlLeaveRequestType.Items.Clear();
        ddlLeaveRequestType.Items.Add(new ListItem("", ""));
        ddlLeaveRequestType.Items.Add(new ListItem("Late Coming", "1"));
        ddlLeaveRequestType.Items.Add(new ListItem("Early Going", "2"));
        ddlLeaveRequestType.Items.Add(new ListItem("Break Between Working Hours", "3"));

        cboStatus.Items.Clear();
        cboStatus.Items.Add("");
        cboStatus.Items.Add("In Process");
        cboStatus.Items.Add("Approved");
        cboStatus.Items.Add("Rejected");
        cboStatus.Items.Add("Lapsed");
    }
    #endregion [Private Methods]

    #region [Filter Code]
    /// <summary>
    /// Copies the chosen grade list into its label, clears the employee pick because the filters
    /// changed, strips one leading and one trailing comma (",G1,G2," becomes "G1,G2"), then
    /// rebuilds both popup conditions.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    /// <summary>
    /// Follows the same steps as the grade handler, for branches.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    /// <summary>
    /// Follows the same steps as the grade handler, for departments.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    /// <summary>
    /// Follows the same steps as the grade handler, for divisions.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    /// <summary>
    /// Follows the same steps as the grade handler, for units.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    /// <summary>
    /// Follows the same steps as the grade handler, for categories.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    /// <summary>
    /// Follows the grade handler's steps, for groups, except that the conditions are rebuilt only
    /// when the new value is not empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
    }
    /// <summary>
    /// Trims the employee list the same way but rebuilds only hdnFilterCond, the condition used by
    /// the employee popup.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Trims the approver list the same way but rebuilds only hdnFilterCond0, the condition used by
    /// the approver popup.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp0, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp0.Text = HdnEmp0.Value;
        if (lEmp0.Text != "")
        {
            if (lEmp0.Text.Substring(lEmp0.Text.Length - 1, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(0, lEmp0.Text.Length - 1);
                if (lEmp0.Text == "")
                {
                }
            }
            if (lEmp0.Text.Substring(0, 1) == ",")
            {
                lEmp0.Text = lEmp0.Text.Substring(1, lEmp0.Text.Length - 1);
            }
            hdnFilterCond0.Value = GetFilterCondition("manager");
        }
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }
    
    /// <summary>
    /// Returns SQL text in which each clause starts with " and ", or an empty string when no filter
    /// is set; "manager" swaps the lEmp employee list for the lEmp0 approver list.
    /// </summary>
    private string GetFilterCondition(string reqFor = "")
    {
        StringBuilder sbCond = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // Takes the part after the last '-' as the company id, so "Alpha-C01" gives CompId =
            // 'C01'; any single quotes are doubled.
            sbCond.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Replace("'", "''") + "'");
        }
        if (lGrade.Text != "")
        {
            sbCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sbCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sbCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sbCond.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sbCond.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sbCond.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sbCond.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");
        }


        if (reqFor == "manager")
        {
            if (lEmp0.Text != "")
            {
                sbCond.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp0.Text) + ")");
            }
        }
        else
        {
            if (lEmp.Text != "")
            {
                sbCond.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")");
            }
        }

        // Only HR callers add the session's AllowALL and RestrictALL clauses, and only when both
        // are present.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sbCond.Append(" AND ");
                sbCond.Append(Convert.ToString(Session["AllowALL"]));
                sbCond.Append(" AND ");
                sbCond.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sbCond.ToString();

    }

    /// <summary>
    /// Turns a comma list into a quoted SQL list: "A,,B" gives "'A','B'", skipping empty entries
    /// and doubling single quotes; it needs at least one non-empty entry.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sBuilt = new StringBuilder();
        string[] splitPara = { "," };
        string[] arrPara = mStr.Split(splitPara, StringSplitOptions.RemoveEmptyEntries);
        foreach (string ids in arrPara)
        {
            sBuilt.Append("'" + ids.Replace("'", "''") + "',");
        }

        if (sBuilt.ToString() != "")
        {
            if (sBuilt.ToString().Substring(sBuilt.ToString().Length - 1, 1) == "")
            {
                sBuilt.Remove(sBuilt.Length - 1, 1);
            }
        }

        string stagCodes;
        // Drops the trailing comma left by the loop.
        stagCodes = sBuilt.ToString().Substring(0, sBuilt.ToString().Length - 1);

        return stagCodes;
    }

    /// <summary>
    /// Company changes also clear the employee pick and rebuild both popup conditions, even when
    /// the company is cleared.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }    

    #endregion

    protected void ddlReportType_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
