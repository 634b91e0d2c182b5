/*
 * Builds a travel desk reporting page where the user picks a report type (travel request,
 * itinerary or tour cost) and a set of filters, and the page renders a local RDLC report in a
 * ReportViewer. btnShow_Click packs the filter inputs into one '$'-separated key/value string.
 * TravelRequestListReport or TicketInfoListReport splits that string back into values and asks the
 * data layer for a DataSet, and ShowReport binds the first table along with the report parameters.
 * Organisational filters picked through hidden fields are mirrored into labels, and
 * GetFilterCondition turns those labels plus session restrictions into an SQL fragment sent with
 * each query. The form and viewer panels swap visibility once a report has rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RenlaFen;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using SpineCommon;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using System.Text;

public partial class ReportPage : System.Web.UI.Page
{
    #region Variables

    /// <summary>
    /// Holds the '$'-separated parameter string built in btnShow_Click; it is created anew on each
    /// click.
    /// </summary>
    StringBuilder sb = null;
    TravelRequestTrans obj = null;
    TravelRequest objTr = null;
    DataSet ds = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// These date fields stay null unless both boxes of a pair were filled in this postback; string
    /// concatenation then writes them into the parameter string as empty values.
    /// </summary>
    private string FromDate;
    private string ToDate;
    private string BkFrDt;
    private string BkToDt;
    private string TravelMode;
    private string TravelClass;
    private string ReqFromDate;
    private string ReqToDate;

    #endregion
    #region Event Handling

    /// <summary>
    /// Clears the messages on every request. On first load only, it fills each selection list, most
    /// of them with a blank first item so that an untouched list means no filter.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        obj = new TravelRequestTrans();
        if (!Page.IsPostBack)
        {
            // The menu title comes from the mnusr query value and labels both the form header and
            // the viewer header.
            lblReportVwHeader.Text = Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), ""); 
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // The setting is copied into a hidden field because objUserSetUp is only created on
            // first load, while ShowFilter and ShowReport read the setting on later postbacks.
            objUserSetUp.getTravelDeskSettings();
            hdnShowTourOnTravelRequest.Value = Convert.ToString(objUserSetUp.ShowTourOnTravelRequest);
  
            drpReportType.Items.Add(new ListItem("Travel Request", "TR"));
            drpReportType.Items.Add(new ListItem("Travel Itinerary", "TI"));
            drpReportType.Items.Add(new ListItem("Tour Cost Report ", "TC"));
            // Runs after the report types are added, so ShowFilter sees the first item, TR, as the
            // selection.
            ShowFilter();
            drpStatus.Items.Add(new ListItem("All", "All"));
            drpStatus.Items.Add(new ListItem("Not Cancelled", "NC"));
            drpStatus.Items.Add(new ListItem("Cancelled", "C"));
            // The list is cleared before DataBind and the blank item is inserted afterwards, so
            // the blank item sits at index 0 and entryempty can return to it.
            obj.GetTravelClassInfoList(SqlDataSource1);
            cbo_Class.Items.Clear();
            cbo_Class.DataBind();
            cbo_Class.Items.Insert(0, new ListItem("", ""));
            cbo_Class.SelectedIndex = 0;
            obj.GetAgentNameList(SqlDataSource2);
            cbo_AgentName.Items.Clear();
            cbo_AgentName.DataBind();
            cbo_AgentName.Items.Insert(0, new ListItem("", ""));
            cbo_AgentName.SelectedIndex = 0;
            objTr = new TravelRequest();
            // Travel mode gets a blank first item too; Conversion.Val later reads that blank as 0.
            objTr.FillTravelModeMastList(ref SqlDataSource3);
            drpTravelMode.DataBind();
            drpTravelMode.Items.Insert(0, new ListItem("", ""));
            // The blank first approval status passes "" to the data layer when nothing is picked.
            ddlAppStatus.Items.Clear();
            ddlAppStatus.Items.Add(new ListItem("", ""));
            ddlAppStatus.Items.Add(new ListItem("In Process", "I"));
            ddlAppStatus.Items.Add(new ListItem("Approved", "A"));
            ddlAppStatus.Items.Add(new ListItem("Rejected", "R"));
            ddlAppStatus.Items.Add(new ListItem("Lapsed", "L"));
            FillEmpTravelCategory();
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            hdnCall.Value = "hr";
            // hdnCall is set to "hr" just above, so the current-employee and role checks run on
            // every first load; GetFilterCondition reads the same value to add session
            // restrictions.
            if (hdnCall.Value == "hr")
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,17");
            }
        }

    }

    /// <summary>
    /// Packs the filters into alternating key and value tokens, e.g.
    /// "mFromDate$D1$mToDate$D2$mBkFrDt$$...", then dispatches: TR and TC both go to
    /// TravelRequestListReport, and TI goes to TicketInfoListReport.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        sb= new StringBuilder();
        StringBuilder sbFil = new StringBuilder();
        string empcode = "";
        if (txtFrom.Text != "" && txtTo.Text != "")
        {
            FromDate = txtFrom.Text;
            ToDate = txtTo.Text;
        }
        // Booking dates are taken only as a pair; if one box is empty, both values are sent empty.
        if (txtBkFrDt.Text != "" && txtBkToDt.Text != "")
        {
            BkFrDt = txtBkFrDt.Text;
            BkToDt = txtBkToDt.Text;
        }
        empcode = Convert.ToString(lEmp.Text);
        if (txtReqFromDate.Text.Trim() != "" && txtReqToDate.Text.Trim() != "")
        {
            ReqFromDate = txtReqFromDate.Text.Trim();
            ReqToDate = txtReqToDate.Text.Trim();
        }

        sb.Append("mFromDate$" + FromDate);
        sb.Append("$mToDate$" + ToDate);
        sb.Append("$mBkFrDt$" + BkFrDt);
        sb.Append("$mBkToDt$" + BkToDt);
        sb.Append("$mTravelMode$" + drpTravelMode.SelectedValue);
        sb.Append("$mTravelClass$" + cbo_Class.SelectedValue);
        sb.Append("$mEmpCode$" + empcode);
        sb.Append("$mAgentName$" + cbo_AgentName.SelectedValue);
        sb.Append("$mReqFromDate$" + ReqFromDate);
        sb.Append("$mReqToDate$" + ReqToDate);
        // The tour text is split on '-' and the second piece becomes mTourID, e.g. "Site visit-42"
        // sends 42. With no dash no tour id is sent, and TravelRequestListReport keeps 0.
        string[] aDind = txtTourMode.Text.Split('-');
        if (aDind.Length >= 2)
        {
            sb.Append("$mTourID$" + aDind[1]);
        }
        // TC reuses the travel request query; the report type value is passed on to the data layer
        // and to ShowReport to tell the two apart.
        if (drpReportType.SelectedValue == "TR")
        {
            TravelRequestListReport(sb.ToString());
        }
        else if (drpReportType.SelectedValue == "TI")
        {
            TicketInfoListReport(sb.ToString());
        }
        else if (drpReportType.SelectedValue == "TC")
        {
            TravelRequestListReport(sb.ToString());
        }
    }

    /// <summary>
    /// SetEmpStatusRDB runs on the raw picker value first. The value is then copied into lEmp and
    /// an encoded copy into hdnEmpList, and one leading and one trailing comma are stripped, e.g.
    /// ",E1,E2," becomes "E1,E2".
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        hdnEmpList.Value = General.EncodeData(HdnEmp.Value);

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Page.Theme may only be assigned up to PreInit; ASP.NET rejects a theme change after this
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        Page.Theme = General.LoadTheme();

    }

    /// <summary>
    /// Returns to the filter form; the filter values entered are still there.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

  
    /// <summary>
    /// For each known key token, takes the token after it as the value, so "mTravelMode$3" sets
    /// TravelMode to "3". Keys never sent keep "". The request dates go into the page fields rather
    /// than locals. Category, filter condition and employee status are read directly from the
    /// controls.
    /// </summary>
    private void TicketInfoListReport(string Paralist)
    {
        try
        {
            RenlaFen.TravelRequestTrans obj = new TravelRequestTrans();
            DataSet ds = new DataSet();
            // StringSplitOptions.None keeps empty tokens, so every key is still followed by its
            // value slot, e.g. "mBkFrDt$$mBkToDt" yields an empty value after mBkFrDt instead of
            // shifting mBkToDt into its place.
            string[] list = { "$" };
            string FromDate = "", ToDate = "", BkFrDt = "", BkToDt = "";
            string TravelMode = "", TravelClass = "", EmpCode = "", AgentName = "";
            if (Paralist != null)
            {
                string[] txtlist = Paralist.Split(list, StringSplitOptions.None);
                for (int i = 0; i < txtlist.Length; i++)
                {
                    if (txtlist[i] == "mFromDate")
                    {
                        FromDate = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mToDate")
                    {
                        ToDate = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mBkFrDt")
                    {
                        BkFrDt = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mBkToDt")
                    {
                        BkToDt = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mTravelMode")
                    {
                        TravelMode = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mTravelClass")
                    {
                        TravelClass = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mEmpCode")
                    {
                        EmpCode = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mAgentName")
                    {
                        AgentName = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mReqFromDate")
                    {
                        ReqFromDate = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mReqToDate")
                    {
                        ReqToDate = txtlist[i + 1];
                    }
                }
            }
            // Conversion.Val turns the blank category item into 0, so an unpicked category is sent
            // as 0.
            ds = obj.TravelReqTransReportList(FromDate, ToDate, BkFrDt, BkToDt, TravelMode, TravelClass, EmpCode, AgentName, ReqFromDate, ReqToDate, Convert.ToInt32(Conversion.Val(drpTCategory.SelectedValue)), GetFilterCondition(), hdnEmpStatus.Value);
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsgCount.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
                ShowReport("~/Reports/TicketInfoListReport.rdlc", "TravelReqReports_TicketInfoList", ds.Tables[0], "Travel Ticket List Report");
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
            }
            else
            {
                // With no rows the form stays visible; only the viewer is hidden and an info
                // message is shown.
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }

        }
        catch (Exception ex)
        {
            // Keeps the exception in GlobalFunctions.gException, then redirects with endResponse
            // true so nothing after the redirect runs.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }


    /// <summary>
    /// Loads the RDLC file from the app path and binds the table under DatasetXsd, which must match
    /// the dataset name inside the report definition. CompanyName and ReportTitle are always sent.
    /// TR and TC also send the cancel-detail flag, the tour visibility setting and TourCost, which
    /// is "0" for TR and "1" for TC.
    /// </summary>
    private void ShowReport(String reportName, String DatasetXsd, DataTable dsSource, String ReportTitle)
    {
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource datasource = new ReportDataSource(DatasetXsd, (System.Data.DataTable)dsSource);
        System.Collections.Generic.List<ReportParameter> parameters = new System.Collections.Generic.List<ReportParameter>();
        // The company text is passed through General.SetCompanyNameForReport before it becomes the
        // CompanyName parameter.
        parameters.Add(new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()))));
        parameters.Add(new ReportParameter("ReportTitle", ReportTitle));
        if (drpReportType.SelectedValue == "TR" || drpReportType.SelectedValue == "TC")
        {
            parameters.Add(new ReportParameter("ShowCancelDetail", chkShowCancelDetail.Checked.ToString()));
            parameters.Add(new ReportParameter("ShowTourOnTravelRequest", hdnShowTourOnTravelRequest.Value));
            string slType = drpReportType.SelectedValue == "TR" ? "0" : "1";
            parameters.Add(new ReportParameter("TourCost", slType));
        }

        // Clearing the data sources before adding the new one stops a source from an earlier
        // report staying attached; Refresh then renders with the new path, parameters and data.
        ReportViewer1.LocalReport.SetParameters(parameters);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(datasource);
        ReportViewer1.LocalReport.Refresh();
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        entryempty();
    }

    /// <summary>
    /// Returns every filter to its blank state: date boxes, list selections, hidden selection
    /// fields and their labels, the filter condition, and the employee status radio with
    /// hdnEmpStatus back to "1".
    /// </summary>
    private void entryempty()
    {
        txtReqFromDate.Text = "";
        txtReqToDate.Text = "";
        txtFrom.Text = "";
        txtTo.Text = "";
        txtBkFrDt.Text = "";
        txtBkToDt.Text = "";

        if (drpTravelMode.Items.Count > 0)
        {
            drpTravelMode.SelectedIndex = 0;
        }
        if (cbo_Class.Items.Count > 0)
        {
            cbo_Class.SelectedIndex = 0;
        }
        if (cbo_AgentName.Items.Count > 0)
        {
            cbo_AgentName.SelectedIndex = 0;
        }
        HdnEmp.Value = "";
        lEmp.Text = "";
        txtTourMode.Text = "";
        hdnTourID.Value = "";
       
        // An index of -1 clears the selection; the dropdown then reports its first item as
        // selected again.
        drpStatus.SelectedIndex = -1;
        chkShowCancelDetail.Checked = false;
        hdnEmpList.Value = "";

        txtCompanyName.Text = "";
        HdnCompany.Value = "";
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
        drpTCategory.SelectedIndex = -1;
        drpTravelMode.SelectedIndex = -1;

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lEmp0.Text = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";
    }

 
    /// <summary>
    /// Clears the filters before switching the visible filter rows, so values entered for one
    /// report type are not sent with another.
    /// </summary>
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        entryempty();
        ShowFilter();
    }

    /// <summary>
    /// TR and TC share the status, cancel-detail and approval rows and hide the itinerary panel;
    /// the tour row appears only when the stored setting is "Y". TI shows the itinerary panel and
    /// hides the rest. Any other value changes nothing.
    /// </summary>
    private void ShowFilter()
    {
        if (drpReportType.SelectedValue == "TR" || drpReportType.SelectedValue == "TC")
        {
            pnlItineraryFilter.Visible = false;
            lblStatus.Visible = true;
            drpStatus.Visible = true;
            chkShowCancelDetail.Visible = true;
            if (Convert.ToString(hdnShowTourOnTravelRequest.Value) == "Y")
            {
                trTourMode.Visible = true;
            }
            else
            {
                trTourMode.Visible = false;
            }
            trAprStatus.Visible = true;
            trAprEmp.Visible = true;
        }
        else if (drpReportType.SelectedValue == "TI")
        {
            pnlItineraryFilter.Visible = true;
            lblStatus.Visible = false;
            drpStatus.Visible = false;
            chkShowCancelDetail.Visible = false;
            trTourMode.Visible = false;
            trAprStatus.Visible = false;
            trAprEmp.Visible = false;
        }
    }



    #endregion

    #region Function

    /// <summary>
    /// Reads only the request dates, travel dates, employee code and tour id from the parameter
    /// string; the other filters come straight from the controls. The tour id starts at 0 and
    /// changes only when mTourID was sent.
    /// </summary>
    private void TravelRequestListReport(string Paralist)
    {
        try
        {
            RenlaFen.TravelRequest obj = new TravelRequest();
            DataSet ds = new DataSet();
            string[] list = { "$" };
            string FromDate = "", ToDate = "", EmpCode = "";
            int Tourid = 0;
            if (Paralist != null)
            {
                string[] txtlist = Paralist.Split(list, StringSplitOptions.None);
                for (int i = 0; i < txtlist.Length; i++)
                {
                    if (txtlist[i] == "mReqFromDate")
                    {
                        ReqFromDate = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mReqToDate")
                    {
                        ReqToDate = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mFromDate")
                    {
                        FromDate = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mToDate")
                    {
                        ToDate = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mEmpCode")
                    {
                        EmpCode = txtlist[i + 1];
                    }
                    else if (txtlist[i] == "mTourID")
                    {
                        // Convert.ToInt32 throws on a non-numeric tour piece, and the catch block
                        // then redirects to the error page.
                        Tourid = Convert.ToInt32(txtlist[i + 1]);
                    }
                }
            }
            // lEmp0 holds the code picked through HdnEmp0, and Conversion.Val reads its leading
            // number, so an empty label sends 0. The report type value lets the data layer tell TR
            // from TC.
            ds = obj.TravelRequestReport(EmpCode, ReqFromDate, ReqToDate, FromDate, ToDate, drpStatus.SelectedValue, Tourid, Convert.ToInt32(Conversion.Val(drpTCategory.SelectedValue)), Convert.ToInt32(Conversion.Val(drpTravelMode.SelectedValue)), ddlAppStatus.SelectedValue, Convert.ToInt32(Conversion.Val(lEmp0.Text)), GetFilterCondition(), hdnEmpStatus.Value, drpReportType.SelectedValue);
            // A null result and an empty table get different messages; in both cases the form
            // panel stays in view and no report is bound.
            if (ds == null)
            {
                Message.ShowError_UP(this, "* Can not display report", "Error");
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            // Only the title differs between TR and TC; both use the same report file and dataset
            // name.
            string title = "";
            if (drpReportType.SelectedValue == "TR")
            {
                title = "Travel Request Report";
            }
            else
            {
                title = "Tour Cost Report";
            }
            lblMsgCount.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
            ShowReport("~/Reports/TravelRequestReport.rdlc", "TravelReqReports_TravelRequestReport", ds.Tables[0], title);
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// For "NC" the checkbox is unchecked and disabled, so ShowReport sends ShowCancelDetail as
    /// False. Any other status re-enables the checkbox without checking it.
    /// </summary>
    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpStatus.SelectedValue == "NC")
        {
            chkShowCancelDetail.Checked = false;
            chkShowCancelDetail.Enabled = false;
        }
        else
        {
            chkShowCancelDetail.Enabled = true;
        }
    }

    /// <summary>
    /// Copies the picked tour into the text box that btnShow_Click splits on '-' to find the tour
    /// id.
    /// </summary>
    protected void hdnTourID_ValueChanged(object sender, EventArgs e)
    {
        txtTourMode.Text = hdnTourID.Value;
    }

    #endregion

    
    #region Header Filter Control

    /// <summary>
    /// Mirrors the picked grade codes into lGrade, strips one leading and one trailing comma, and
    /// rebuilds hdnFilterCond. A non-empty grade choice clears lEmp, so a set of picked employees
    /// is dropped once an organisational filter is set.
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps for branch codes, which feed the br_code clause of GetFilterCondition.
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }


    /// <summary>
    /// Same steps for department codes, which feed the dept clause.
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps for division codes, which feed the divisionid clause.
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps for unit codes, which feed the Unitid clause.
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps for category codes, which feed the Categoryid clause.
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
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Group codes feed the Groupid clause; hdnFilterCond is rebuilt here only when the group label
    /// is non-empty.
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
        }
    }

    /// <summary>
    /// Builds a condition fragment where every clause starts with " and "; an empty string means no
    /// extra filter. Each non-empty label adds an IN list over an empinfo column. For "hr" calls,
    /// the session AllowALL and RestrictALL texts are appended only when both exist.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder temp = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // The company id is the last '-' piece of the text box with quotes doubled, e.g. "Head
            // Office-C07" gives CompId 'C07'.
            temp.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Replace("'", "''") + "'");
        }

        if (lGrade.Text != "")
        {
            temp.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            temp.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            temp.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }


        if (lDivision.Text != "")
        {
            temp.Append(" and empinfo.divisionid in (" + BuiltSqlString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            temp.Append(" and empinfo.Groupid in (" + BuiltSqlString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            temp.Append(" and empinfo.Categoryid in (" + BuiltSqlString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            temp.Append(" and empinfo.Unitid in (" + BuiltSqlString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            temp.Append(" and empinfo.emp_code in (" + BuiltSqlString(lEmp.Text) + ")");
        }


        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                temp.Append(" AND ");
                temp.Append(Convert.ToString(Session["AllowALL"]));
                temp.Append(" AND ");
                temp.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return temp.ToString();
    }

    /// <summary>
    /// Turns a comma list into a quoted list: empty pieces are dropped, single quotes are doubled
    /// and the final comma is cut, e.g. "G1,,O'K" gives "'G1','O''K'". Each caller checks that its
    /// label is non-empty before calling.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder mSb = new StringBuilder();
        foreach (string xstr in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            mSb.Append("'" + xstr.Replace("'", "''") + "',");
        }
        if (mSb.ToString() != "")
        {
            if (mSb.ToString().Substring(mSb.ToString().Length - 1, 1) == "")
            {
                mSb.Remove(mSb.Length - 1, 1);
            }
        }
        return mSb.ToString().Substring(0, mSb.ToString().Length - 1);
    }
    #endregion

    /// <summary>
    /// Binds the travel categories by id and name, then adds a blank first item that Conversion.Val
    /// reads as 0. A failure stores the exception and redirects to the error page.
    /// </summary>
    private void FillEmpTravelCategory()
    {
        try
        {
            objTr = new TravelRequest();
            drpTCategory.DataSource = objTr.GetAllTravelCategories();
            drpTCategory.DataTextField = "TravelCategoryName";
            drpTCategory.DataValueField = "TravelCategoryId";
            drpTCategory.DataBind();
            drpTCategory.Items.Insert(0, new ListItem("", ""));
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Only the part before "_$_" is kept, e.g. "E05_$_rest" keeps "E05", both in the hidden field
    /// and in lEmp0. One leading and one trailing comma are then stripped, as for the other labels.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        string[] sValue = { "_$_" };
        string[] sReturn = HdnEmp0.Value.Split(sValue, StringSplitOptions.None);
        HdnEmp0.Value = sReturn[0];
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
        }
    }
    /// <summary>
    /// A status change clears the picked employees through ResetEmpFilter, rebuilds the filter
    /// condition, and stores the new status that both report queries send.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    /// <summary>
    /// The chosen company goes into the text box that GetFilterCondition reads; a chosen company
    /// clears lEmp, as the other organisational filters do.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty) { lEmp.Text = ""; }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
