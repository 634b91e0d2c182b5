/*
 * Runs the leave application report page: it chooses which filter rows the selection form shows,
 * restores filter values from session on the first load, and passes the chosen report to the
 * report builder. Page_Init can redirect to a fresh copy of the page when the session asks for a
 * reload. Page_Load seeds dates, statuses and area ids from session arrays or from defaults, and
 * then recomputes row visibility on every request from drpReportType and drpListReportType.
 * btnViewReport_Click first runs PreFilterApplicationData and ValidateSelectedRecord, which adjust
 * dropdown selections and take a request id from Session["parentFormReference"]. It then builds
 * the XRD request and fills ReportViewer1, or stops with a message when no request id was found.
 * EnableFeatures shrinks or extends drpOrderBy and is reached through the dropdown handlers and
 * callOrderBy.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Drawing;

using System.Collections;
using System.Xml;


using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;


public partial class LeaveAppReport :  System.Web.UI.Page
{
    /// <summary>
    /// Helper instance created with each page object; Page_Load uses its GetListData to look up
    /// area ids.
    /// </summary>
    SpineFunc.SpineGeneral SpineGeneral = new SpineFunc.SpineGeneral();
    /// <summary>
    /// btnExit_Click uses this to turn returnreporttype into a callback path.
    /// </summary>
    SpineFunc.EssGeneral SpineEssGeneral = new SpineFunc.EssGeneral();

    /// <summary>
    /// Filled from Session["ReqNotificationProperty"] on the first load only; entries 0, 1, 3 and 4
    /// are read.
    /// </summary>
    string[] NotificationReportValues;
    string strFormCaption = "New Leave Application";

    /// <summary>
    /// Runs before Page_Load. When the strReloadPageCondition entry of Session["ReqPageProperty"]
    /// is "1", the session array is dropped and the browser is redirected to this page's own path.
    /// A shorter array yields "" from GetSelectedValue, so no redirect happens. Response.Redirect
    /// ends the current response, so Page_Load does not run for this request.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        //Get session values
        string[] pageProperty;
        if (Session["ReqPageProperty"] != null)
        {
            pageProperty = (string[])Session["ReqPageProperty"];
            string _ReLoadCondition = GetSelectedValue(ref pageProperty, UtilityFunc.Constants.strReloadPageCondition);
            if (_ReLoadCondition == "1")
            {
                // The array is cleared before redirecting; otherwise the redirected request would
                // find the same reload condition and redirect again without end.
                Session["ReqPageProperty"] = null;
                Response.Redirect("/spineess/aspx/leave/LeaveAppReport.aspx");
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        //Refreshing report
        errmsg.Visible = false;
        // Message controls are reset on every request, so a message from a previous postback
        // disappears unless some handler sets it again.
        succmsg.Visible = false;
        pnlMessageBoard.Visible = false;
        lblMsgBoard.Text = "";

        // Another handler marks the request through Context.Items. hdnCall then tells
        // btnViewReport_Click to keep the selection form visible.
        if (this.Context.Items["ReQuestCall"] != null) hdnCall.Value = UtilityFunc.Constants.strweb;

        if (!IsPostBack)
        {
            //To handle notification referencing
            NotificationReportValues = (String[])Session["ReqNotificationProperty"];
            // A notification array must have at least five entries. Entry 4 is parsed as the
            // report type index (a non-numeric value throws FormatException), entries 0 and 1
            // become the date range, and entry 3 sets both statuses. For example, with entry 4
            // equal to "2" and entry 3 equal to "1", the third report type is selected and both
            // status fields hold "1".
            if (NotificationReportValues != null)
            {
                drpReportType.SelectedIndex = int.Parse(NotificationReportValues[4]);    //Leave Application Report

                txtFromDate.Text = NotificationReportValues[0];
                txtToDate.Text = NotificationReportValues[1];

                hdnEmpStatus.Value = NotificationReportValues[3];
                hdnMngStatus.Value = NotificationReportValues[3];
            }
            else
            {
                // Without a notification, the page-property array supplies the dates and the ESS
                // and management status. Indices that the array does not reach come back as "".
                if (Session["ReqPageProperty"] != null)
                {
                    //Get session values
                    string[] pageProperty;
                    pageProperty = (string[])Session["ReqPageProperty"];

                    txtFromDate.Text = GetSelectedValue(ref pageProperty, UtilityFunc.Constants.strFromDate);
                    txtToDate.Text = GetSelectedValue(ref pageProperty, UtilityFunc.Constants.strTodate);

                    //In success page case, to identify whether from-ess/from-management
                    hdnEmpStatus.Value = GetSelectedValue(ref pageProperty, UtilityFunc.Constants.strEmpStatus);
                    hdnMngStatus.Value = GetSelectedValue(ref pageProperty, UtilityFunc.Constants.strMngStatus);

                    // Entry 2 is emptied and the array is stored back, so later requests see it
                    // cleared. This assignment needs the array to have at least three entries.
                    pageProperty[2] = "";
                    Session["ReqPageProperty"] = pageProperty;


                }
                else
                {
                    // With no session data at all, both dates default to today and both statuses
                    // to "1".
                    txtFromDate.Text = UtilityFunc.GeneralFunc.GetDates(UtilityFunc.Enums.RequestDates.TodaysDate);
                    txtToDate.Text = UtilityFunc.GeneralFunc.GetDates(UtilityFunc.Enums.RequestDates.TodaysDate);
                    hdnEmpStatus.Value = "1";
                    hdnMngStatus.Value = "1";
                }
                // Both non-notification paths start from the first report type.
                drpReportType.SelectedIndex = 0;
            }
            //Presetting default value for employee

            if (Session["EmpDetail"] != null)
            {
                string[] values = UtilityFunc.GeneralFunc.GetCurrentUser();

                hdnEmp.Value = values[5];
                txtEmp.Text = values[0] + " " + values[1];
            }
            else
            {
                hdnEmp.Value = "";
                txtEmp.Text = "";
            }

            hdnEmp.Value = "";
            txtEmp.Text = "";

            //Presetting areas
            hdnCompany.Value = hdnListCompany.Value = "";
            hdnBranch.Value = hdnListBranch.Value = "";
            hdnDept.Value = hdnListDept.Value = "";
            hdnUnit.Value = hdnListUnit.Value = "";
            hdnDivision.Value = hdnListDivision.Value = "";
            hdnCategory.Value = hdnListCategory.Value = "";
            hdnGrade.Value = hdnListGrade.Value = "";
            hdnGroup.Value = hdnListGroup.Value = "";
            // In project selection mode "2", the grade label is relabelled through CReDir("Job").
            if (Session["ProjSelMode"] != null)
                if (Session["ProjSelMode"].ToString().Equals("2"))
                {

                    lblGrade.Text = CReDir("Job");
                }

            string[] temp;
            // Each character of cLink acts as a separator. Each piece, with single quotes doubled,
            // is passed to the area selection function. The first piece that returns a row fills
            // the company, branch, department, unit, division and category ids and ends the loop;
            // grade and group stay "".
            if (Session["AreaAccessCondition"] != null)
            {
                temp = Session["AreaAccessCondition"].ToString().Split(UtilityFunc.Variables.cLink.ToCharArray());
                foreach (string dat in temp)
                {
                    DataTable dtTemp;
                    dtTemp = SpineGeneral.GetListData("select *<##>dbo.fn_EssLeaveEmployeeAreaSelection('" + dat.Replace("'", "''") + "')");
                    if (dtTemp.Rows.Count > 0)
                    {
                        hdnCompany.Value = hdnListCompany.Value = dtTemp.Rows[0]["company_id"].ToString();
                        hdnBranch.Value = hdnListBranch.Value = dtTemp.Rows[0]["sub_company_id"].ToString();
                        hdnDept.Value = hdnListDept.Value = dtTemp.Rows[0]["company_department_id"].ToString();
                        hdnUnit.Value = hdnListUnit.Value = dtTemp.Rows[0]["company_unit_id"].ToString();
                        hdnDivision.Value = hdnListDivision.Value = dtTemp.Rows[0]["company_division_id"].ToString();
                        hdnCategory.Value = hdnListCategory.Value = dtTemp.Rows[0]["company_category_id"].ToString();

                        break;
                    }
                }
            }

            //Sets  Employee Names In Hidden Feild
            string js = "<script language='javascript'> javascript:document.getElementById('" + this.hdnEmp0.ClientID + "').value = 'True'; </script>";
            // Registers under key "j" a startup script that sets the hdnEmp0 element to 'True' in
            // the browser once the page loads.
            Page.RegisterStartupScript("j", js);
            // The onclick call is built only on the first request and embeds the area ids as they
            // stand after the lookup above, together with the client ids that the search popup
            // writes back into.
            rdoEmp.Attributes.Add("onclick", "return SearchParameters('Approver','" + hdnCompany.Value + "','" + hdnBranch.Value + "','" + hdnDept.Value + "','" + hdnDivision.Value + "','" + hdnUnit.Value + "','" + hdnCategory.Value + "','" + hdnGrade.Value + "','"+ hdnSortBy.Value + "','" + this.hdnEmp.ClientID + "','" + this.txtEmp.ClientID + "','Single','" + hdnEmpStatus.Value + "','" + this.rdoEmp.ClientID + "','','','" + hdnGroup.Value + "')");

        }

        // All optional rows are hidden on every request, postbacks included. The switch below then
        // shows only what the current dropdown values need.
        this.trApplicationDate.Visible = false;
        this.trApproveDate.Visible = false;
        this.trLeaveDate.Visible = false;
        this.trLastWorkingDates.Visible = false;
        this.trResumptionDates.Visible = false;

        this.trLeaveType.Visible = false;
        this.trLeaveCategory.Visible = false;
        this.trAppDaysCount.Visible = false;
        this.trStatus.Visible = false;
        this.trAppcount.Visible = false;

        this.trOrderBy.Visible = false;
        this.trCOlapsedRpt.Visible = false; //show feedback checkbox
        this.trFilterBtn.Visible = false;


        this.pnlGroupByFilter.Visible = false;

        // Worked case: report type "2" with list type "3" shows the leave date, last working date,
        // resumption date, leave type, days count and order-by rows. List types other than 1, 2, 3
        // and 5 show none of these rows here.
        switch (drpReportType.SelectedValue)
        {
            case "1":
                this.pnlGroupByFilter.Visible = false;

                this.trApplicationDate.Visible = true;
                this.trApproveDate.Visible = true;
                this.trLeaveDate.Visible = true;

                this.trLeaveType.Visible = true;
                this.trOrderBy.Visible = true;
                this.trCOlapsedRpt.Visible = true; //show feedback checkbox
                this.trFilterBtn.Visible = true;
                break;
            case "2":
                switch (drpListReportType.SelectedValue)
                {
                    case "1":
                        this.pnlGroupByFilter.Visible = true;

                        this.trApplicationDate.Visible = true;
                        this.trApproveDate.Visible = true;
                        this.trLeaveDate.Visible = true;

                        this.trLeaveType.Visible = true;

                        this.trOrderBy.Visible = true;
                        break;
                    case "2":
                        this.pnlGroupByFilter.Visible = false;

                        this.trLeaveDate.Visible = true;
                        this.trLeaveCategory.Visible = true;
                        this.trAppDaysCount.Visible = true;

                        this.trOrderBy.Visible = true;
                        break;
                    case "3":
                        this.pnlGroupByFilter.Visible = false;

                        this.trLeaveDate.Visible = true;
                        this.trLastWorkingDates.Visible = true;
                        this.trResumptionDates.Visible = true;
                        this.trLeaveType.Visible = true;
                        this.trAppDaysCount.Visible = true;
                        this.trOrderBy.Visible = true;
                        break;
                    case "5":
                        this.pnlGroupByFilter.Visible = false;

                        this.trApplicationDate.Visible = true;
                        this.trApproveDate.Visible = true;
                        this.trLeaveDate.Visible = true;
                        this.trLeaveType.Visible = true;
                        this.trAppcount.Visible = true;
                        this.trOrderBy.Visible = true;
                        break;


                }
                break;
        }


        // This overrides the switch: status and order-by are hidden only for report "2" with list
        // "6", and forced visible in every other case. returnreporttype records the case ("2" or
        // "1") for btnExit_Click.
        if (drpReportType.SelectedValue.Equals("2") && drpListReportType.SelectedValue.Equals("6"))
        {
            this.trStatus.Visible = false;
            this.trOrderBy.Visible = false;
            returnreporttype.Value = "2";
        }
        else
        {
            this.trStatus.Visible = true;
            this.trOrderBy.Visible = true;
            returnreporttype.Value = "1";
        }

        trEmployee.Visible = true;

        // List value "6" or "8" hides the application date row, whatever the report type is.
        if (drpListReportType.SelectedValue.Equals("6") || drpListReportType.SelectedValue.Equals("8"))
        {
            trApplicationDate.Visible = false;
        }



        // Whatever hdnMngStatus holds, the approver row ends up hidden and the employee row shown.
        switch (hdnMngStatus.Value)
        {
            case UtilityFunc.Constants.strweb:
                trApprover.Visible = false;
                trEmployee.Visible = true;

                break;

            default:
                trApprover.Visible = false;
                trEmployee.Visible = true;
                break;

        }

        // Under project scheduling in selection mode "2", each area and employee label is passed
        // through CReDir.
        if (ProjScheduleVisible == 1)
        {
            if (Session["ProjSelMode"] != null)
            {
                if (Session["ProjSelMode"].ToString().Equals("2"))
                {
                    lblEmployee.Text = CReDir(lblEmployee.Text);
                    lblCompany.Text = CReDir(lblCompany.Text);
                    lblDepartment.Text = CReDir(lblDepartment.Text);
                    lblDivision.Text = CReDir(lblDivision.Text);
                    lblUnit.Text = CReDir(lblUnit.Text);
                    lblCategory.Text = CReDir(lblCategory.Text);
                    lblGroup.Text = CReDir(lblGroup.Text);
                }
            }

        }


        // lblMsg0 is hidden by default. A GROUP_OF_COMPANY login instead gets a red prompt, and
        // the feedback and AC-leave checkboxes are hidden.
        lblMsg0.Visible = false;
        if (Session["EMPNO"] != null)
        {
            if (Session["EMPNO"].ToString().Equals(UtilityFunc.Constants.GROUP_OF_COMPANY))
            {
                chkShowFeedback.Visible = false;
                chkDoNotIncludeACLeaves.Visible = false;
                lblMsg0.Visible = true;
                lblMsg0.Text = UtilityFunc.Constants.strSelFilter;
                lblMsg0.ForeColor = System.Drawing.Color.Red;
            }
        }

        if (Session["COAdjDaysSetting"] != null)
        {
            hdnCOAdjDaysSetting.Value = Session["COAdjDaysSetting"].ToString();
        }




    }

    /// <summary>
    /// Reads the report list XML at strLeaveRptPath under the application root. For each Report
    /// element whose first child's text matches the selected report type, it adds two values to
    /// both lists: the second child's text, then the first child's text. So each list holds pairs.
    /// Both lists are published in Application state under the selected value and the selected
    /// value plus "2"; for type "1" the keys are "1" and "12".
    /// </summary>
    protected void ReadXmlDoc()
    {
        String xmlfilepath;
        xmlfilepath = HttpContext.Current.Request.PhysicalApplicationPath + UtilityFunc.Constants.strLeaveRptPath;
        ArrayList arr1 = new ArrayList();
        ArrayList arr2 = new ArrayList();


        var xmldoc = new XmlDataDocument();

        xmldoc.Load(xmlfilepath);

        XmlNodeList xmlnode = xmldoc.GetElementsByTagName("Report");
        String nodeValue, nodeValue2;
        string kk, XmlHold = "C";
        int i, j, xx = 0;
        char x;
        XmlHold = "";
        // Each Report node must have at least two child nodes. For the types "2" and default
        // branches the first child's text must have at least three characters, or Substring
        // throws.
        for (i = 0; i <= xmlnode.Count - 1; i++)
        {
            nodeValue = xmlnode[i].ChildNodes[0].InnerText;
            nodeValue2 = xmlnode[i].ChildNodes[1].InnerText;

            // Type "7" matches on the first character alone, so "7xyz" matches.
            if (drpReportType.SelectedValue == "7") //report type =7, for cancelled leaves in the Time Off features
            {
                kk = nodeValue.Substring(0, 1);
                if (kk == "7")
                {
                    Label1.Text = nodeValue2;
                    arr1.Add(Label1.Text);
                    arr2.Add(Label1.Text);
                    Label1.Text = nodeValue;
                    arr1.Add(Label1.Text);
                    arr2.Add(Label1.Text);
                }
            }
            else
            {
                // Type "2" matches only codes of the form "2", a letter, then "1". For example,
                // "2C1" matches when x reaches 'C', while "2C4" never matches.
                if (drpReportType.SelectedValue == "2") //report type =2
                {
                    for (x = 'A'; x <= 'Z'; x++)
                    {
                        XmlHold = drpReportType.SelectedValue + x + "1";
                        kk = nodeValue.Substring(0, 3);

                        if (kk == XmlHold)
                        {
                            Label1.Text = nodeValue2;
                            arr1.Add(Label1.Text);
                            arr2.Add(Label1.Text);
                            Label1.Text = nodeValue;
                            arr1.Add(Label1.Text);
                            arr2.Add(Label1.Text);
                        }
                    }
                }
                else
                {
                    // Other types accept any digit from 1 to 9 after the letter. For type "1", the
                    // code "1B3" matches at x='B' and j=3.
                    for (x = 'A'; x <= 'Z'; x++)
                    {
                        for (j = 1; j <= 9; j++)
                        {
                            XmlHold = drpReportType.SelectedValue + x + j;
                            kk = nodeValue.Substring(0, 3);

                            if (kk == XmlHold)
                            {
                                Label1.Text = nodeValue2;
                                arr1.Add(Label1.Text);
                                arr2.Add(Label1.Text);
                                Label1.Text = nodeValue;
                                arr1.Add(Label1.Text);
                                arr2.Add(Label1.Text);
                            }

                        }
                    }
                }

            }

            xx = xx + 1;
            // Both Application entries are reassigned on every node with the same list objects, so
            // after the loop they hold every match.
            Application[drpReportType.SelectedValue] = arr1;
            Application[drpReportType.SelectedValue + "2"] = arr2;

        }

    }

    /// <summary>
    /// Returns pageProperty[refNo] when the array is long enough, otherwise "". refNo must not be
    /// negative.
    /// </summary>
    protected string GetSelectedValue(ref string[] pageProperty, int refNo)
    {
        string refVal = "";

        if (pageProperty.Length > refNo)
        {
            refVal = pageProperty[refNo];
        }

        return refVal;
    }

    //Finding Form Caption (Form Title)
    public void GetFormCaption()
    {
        // Splits Session["FormCaption"] on each character of cLink and appends every non-empty
        // piece to Session["FormCaptionChnaged"], joined by cLink. Empty pieces only initialise it
        // to "" when it is unset. Each call appends to what is already stored. When FormCaption is
        // unset, the changed caption is cleared.
        if (Session["FormCaption"] != null)
        {
            string[] temp;

            temp = Session["FormCaption"].ToString().Split(UtilityFunc.Variables.cLink.ToCharArray());
            foreach (string dat in temp)
            {
                if (dat.Length > 0)
                {
                    if (Session["FormCaptionChnaged"] == null)
                        Session["FormCaptionChnaged"] = dat;
                    else
                        Session["FormCaptionChnaged"] = Session["FormCaptionChnaged"] + UtilityFunc.Variables.cLink + dat;
                }
                else
                {
                    if (Session["FormCaptionChnaged"] == null)
                        Session["FormCaptionChnaged"] = "";
                }
            }

        }
        else
        {
            Session["FormCaptionChnaged"] = null;
        }
    }

    /// <summary>
    /// Refreshes the session caption and shows the given text as the page heading.
    /// </summary>
    protected void GetFormCaption(string sender)
    {
        GetFormCaption();
        lblHeading.Text = sender;
    }

    /// <summary>
    /// Shows the report for the request id found in the session. The order of steps matters:
    /// PreFilterApplicationData sets the dropdowns first, then ValidateSelectedRecord clears
    /// drpRequestId and fills it from Session["parentFormReference"]. An empty id stops the method
    /// before any report call.
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        string strEmp = "", strReportType = "2", xrdReport, strAddtFilter = "";
        int intReportType;
        string strFromDate, strToDate;
        string[] xrdHeader, xrdVal;

        trCaption.Visible = true;

        //check if the request is from WebService or from web client:  if WS, do not show the ReportForm page
        if (hdnCall.Value == UtilityFunc.Constants.strweb)  //"web"
        {
        }
        else
        {
            // For a browser request the form is hidden and the report area shown. The exit button
            // appears only once ViewState["AppRptExported"] is true.
            pnlReportForm.Visible = false;
            lblReportVwHeader.Visible = true;
            if (Convert.ToBoolean(ViewState["AppRptExported"]))
                btnExit.Visible = true;
            else
                btnExit.Visible = false;
            pnlReportDisplay.Visible = true;
        }


        PreFilterApplicationData();
        ValidateSelectedRecord();

        if (drpRequestId.Value == "")
        {
            this.pnlReportDisplay.Visible = false;

            string msg = UtilityFunc.Messages.msgNoRecords;
            // MessageBoard's visibility follows the session message flag.
            MessageBoard(msg, true);
            return;
        }


        // hdnCall is overwritten here, so the web-service marker lasts for only one click.
        hdnCall.Value = UtilityFunc.Constants.strLvAppRpt; //"LvAppRpt"  Used in the FormCaptionControl; 







        // Report types 1 and 2 map to themselves; any other numeric value keeps the default "2". A
        // non-numeric value makes Convert.ToInt32 throw.
        intReportType = Convert.ToInt32(this.drpReportType.SelectedItem.Value);
        switch (intReportType)
        {
            case 1:
                strReportType = "1";
                break;
            case 2:
                strReportType = "2";
                break;
        }

        strFromDate = txtFromDate.Text;
        strToDate = txtToDate.Text;

        // A time-off cancellation chosen by ValidateSelectedRecord overrides the type with "3".
        if (hdnbindrptType.Value == "TimeOffCancel")
            strReportType = "3";


        string adminonBehalFapplied = "";
        // Single quotes in the category are doubled before it goes into the filter. Only "Admin"
        // gives "YES"; any other non-empty category gives "NO", and no category gives "".
        if (Session["usercategory"] != null && Session["usercategory"].ToString().Trim() != "")
        {
            strAddtFilter = "usercategory='" + Session["usercategory"].ToString().Trim().Replace("'", "''") + "'";
            adminonBehalFapplied = "NO";
            if (Session["usercategory"].ToString() == "Admin")
                adminonBehalFapplied = "YES";
        }
        xrdReport = UtilityFunc.GeneralFunc.callGenXRD("LvAppRpt", "LvRetrieveReport", "ot_hist", strReportType, strFromDate, strToDate, "", "RequestId,May", strAddtFilter);
        // Worked example: request id "145" and category "Admin" give the header entries
        // "NoOfRecs", "145,0.0" and "YES,No". With no category, the third entry is ",No".
        xrdHeader = new[] { "NoOfRecs", drpRequestId.Value.ToString() + ",0.0", adminonBehalFapplied + ",No" };



        int pageNo;
        pageNo = 1;

        xrdVal = new string[4] { "", "", "", "" };

        dsReport = UtilityFunc.GeneralFunc.CreateXRDDataset(xrdReport, xrdHeader, ReportViewer1, "", "", pageNo, xrdVal);
        // The id is cleared after building, so the next click needs a fresh lookup.
        drpRequestId.Value = "";

    }

    /// <summary>
    /// Restores the form defaults: first report type, today's dates, the current user as employee,
    /// the session department, and "MyGroup". It then recomputes the order-by list. The export flag
    /// is reset only for browser requests.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        Session.Remove("ReqNotificationProperty");

        //refresh control area
        drpReportType.SelectedIndex = 0;

        txtFromDate.Text = UtilityFunc.GeneralFunc.GetDates(UtilityFunc.Enums.RequestDates.TodaysDate);
        txtToDate.Text = UtilityFunc.GeneralFunc.GetDates(UtilityFunc.Enums.RequestDates.TodaysDate);

        if (Session["EmpDetail"] != null)
        {
            string[] values = UtilityFunc.GeneralFunc.GetCurrentUser();

            this.hdnEmp.Value = values[5];
            this.txtEmp.Text = values[0] + " " + values[1];
        }
        else
        {
            this.hdnEmp.Value = "";
            this.txtEmp.Text = "";
        }


        if (Session["DeptDetail"] != null)
        {
            this.hdnDept.Value = Session["DeptDetail"].ToString();
        }


        this.rdoEmp.SelectedValue = "MyGroup";

        //refresh report area
        EnableFeatures();

        if (hdnCall.Value != UtilityFunc.Constants.strweb)
            ViewState["AppRptExported"] = false;
    }

    /// <summary>
    /// Takes a '~'-separated reference from the session; entries 2 and 6 are read, so there must be
    /// at least seven. Time-off references select report index 2 with list index 3, or keep index 6
    /// with list index 6. Every other reference uses list index 0.
    /// </summary>
    protected void ValidateSelectedRecord()
    {
        drpRequestId.Value = "";

        if (Session["parentFormReference"] != null)
        {
            string[] temp;
            temp = Session["parentFormReference"].ToString().Split("~".ToCharArray());

            if (temp[2] == UtilityFunc.Constants.strTimeOff && drpReportType.SelectedIndex != 6 )
            {
                hdnbindrptType.Value = "TimeOffnew";
                returnreporttype.Value = "1";
                drpReportType.SelectedIndex = 2;

                // The report handler runs both before and after the list index is set. The final
                // EnableFeatures call therefore sees the final pair of selections.
                drpReportType_SelectedIndexChanged(drpReportType, new EventArgs());
                drpListReportType.SelectedIndex = 3;

                drpListReportType_SelectedIndexChanged(drpListReportType, new EventArgs());

                drpReportType_SelectedIndexChanged(drpReportType, new EventArgs());



            }
            else if (temp[2] == UtilityFunc.Constants.strTimeOff && drpReportType.SelectedIndex == 6)
            {
                // This branch keeps report index 6 and selects list index 6.
                hdnbindrptType.Value = "TimeOffCancel";
                returnreporttype.Value = "3";


                drpReportType_SelectedIndexChanged(drpReportType, new EventArgs());
                drpListReportType.SelectedIndex = 6;

                drpListReportType_SelectedIndexChanged(drpListReportType, new EventArgs());

              



                drpReportType_SelectedIndexChanged(drpReportType, new EventArgs());
            }
            else
            {
                hdnbindrptType.Value = "default";
                returnreporttype.Value = "1";
                drpReportType_SelectedIndexChanged(drpReportType, new EventArgs());
                drpListReportType.SelectedIndex = 0;
                drpListReportType_SelectedIndexChanged(drpListReportType, new EventArgs());
                temp[2] = UtilityFunc.Constants.strapplication;
                drpReportType_SelectedIndexChanged(drpReportType, new EventArgs());



            }


            // Entry 6 becomes the request id that btnViewReport_Click requires.
            drpRequestId.Value = temp[6];
        }
    }

    /// <summary>
    /// Picks order-by and filter presets from the selected indexes, not the values. Index 0 orders
    /// by item 3 with status filter item 2. Index 1 selects the application date range. Index 2
    /// sets the order from the list index, and list indexes 3, 4, 5 and 8 also record the list
    /// value in opReportType.
    /// </summary>
    protected void PreFilterApplicationData()
    {
        switch (drpReportType.SelectedIndex)
        {
            case 0:
                drpOrderBy.SelectedIndex = 3;
                callOrderBy();
                drpRptFilter0.SelectedIndex = 2;  //status = pending;
                break;
            case 1:   //plan-vsacutal
                drpListReportType.SelectedIndex = 0;
                drpIncludeExclude.SelectedIndex = 0;
                drpDaterange.SelectedIndex = 2;  //application date

                break;
            case 2:  //Lv History Dropdownlist 1==Lv History, 2==LvEnt, 3==LvDays, 4==LvYr, 5==LvType but obsolete; or started from 1
                switch (drpListReportType.SelectedIndex)
                {
                    case 0:
                        drpOrderBy.SelectedIndex = 0;
                        callOrderBy();
                        break;
                    case 1:
                        drpOrderBy.SelectedIndex = 1;
                        callOrderBy();
                        break;
                    case 2:
                        drpOrderBy.SelectedIndex = 2;
                        callOrderBy();
                        break;
                    case 3:
                    case 4:
                    case 5:
                        drpOrderBy.SelectedIndex = 3;
                        callOrderBy();
                        opReportType.Value = drpListReportType.SelectedValue;
                        break;
                    case 8:
                        opReportType.Value = drpListReportType.SelectedValue;
                        break;

                }
                break;
        }
    }

    /// <summary>
    /// Only for report value "2": list indexes 0, 1 and 2 select the same order-by index, while 3,
    /// 4, 5 and 8 select 3.
    /// </summary>
    protected void drpListReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (drpReportType.SelectedValue)
        {
            case "2":
                switch (drpListReportType.SelectedIndex)
                {
                    case 0:
                        drpOrderBy.SelectedIndex = 0;
                        break;
                    case 1:
                        drpOrderBy.SelectedIndex = 1;
                        break;
                    case 2:
                        drpOrderBy.SelectedIndex = 2;
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 8:
                        drpOrderBy.SelectedIndex = 3;
                        break;
                }
                break;
        }
    }

    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.EnableFeatures();
    }

    /// <summary>
    /// drpOrderBy is trimmed from intOrderByCount to three fewer items, but only when its count is
    /// exactly intOrderByCount. Collapsed list types add "Leave Category" or "Leave Type" and then
    /// "User Key". For list index 4 starting at 12 items, the first add brings it to 13 and the
    /// second to 14. A later call finds 14, so neither item is added twice.
    /// </summary>
    protected void EnableFeatures()
    {
        //Collapsing Report
        switch (drpReportType.SelectedIndex)
        {
            case 2:
                switch (drpListReportType.SelectedIndex)
                {
                    case 0:
                        if (drpOrderBy.Items.Count == EnumOrderBy.intOrderByCount)
                        {
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                        }
                        break;
                    case 1:
                        if (drpOrderBy.Items.Count == EnumOrderBy.intOrderByCount)
                        {
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                        }
                        break;
                    case 2:
                        if (drpOrderBy.Items.Count == EnumOrderBy.intOrderByCount)
                        {
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                            drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                        }
                        break;
                    case 3:
                        // intCollapsedRptCount sets the threshold for the collapsed report types
                        // 3, 5 and 8.
                        if (drpOrderBy.Items.Count <= (EnumOrderBy.intOrderByCount + intCollapsedRptCount - 1)) //-1 since Leave Category is not present
                            drpOrderBy.Items.Add(new ListItem("Leave Category", "Leave Category"));
                        if (drpOrderBy.Items.Count == (EnumOrderBy.intOrderByCount + intCollapsedRptCount))
                            drpOrderBy.Items.Add(new ListItem("User Key", "User Key"));
                        break;
                    case 4:
                        if (drpOrderBy.Items.Count <= EnumOrderBy.intOrderByCount)
                            drpOrderBy.Items.Add(new ListItem("Leave Category", "Leave Category"));
                        if (drpOrderBy.Items.Count == (EnumOrderBy.intOrderByCount + 1))
                            drpOrderBy.Items.Add(new ListItem("User Key", "User Key"));
                        break;
                    case 5:
                        if (drpOrderBy.Items.Count <= (EnumOrderBy.intOrderByCount + intCollapsedRptCount - 1)) //-1 since Leave Category is not present
                            drpOrderBy.Items.Add(new ListItem("Leave Type", "Leave Type"));
                        if (drpOrderBy.Items.Count == (EnumOrderBy.intOrderByCount + intCollapsedRptCount))
                            drpOrderBy.Items.Add(new ListItem("User Key", "User Key"));
                        break;
                    case 8:
                        if (drpOrderBy.Items.Count <= (EnumOrderBy.intOrderByCount + intCollapsedRptCount - 1)) //-1 since Leave Category is not present
                            drpOrderBy.Items.Add(new ListItem("Leave Type", "Leave Type"));
                        if (drpOrderBy.Items.Count == (EnumOrderBy.intOrderByCount + intCollapsedRptCount))
                            drpOrderBy.Items.Add(new ListItem("User Key", "User Key"));
                        break;
                }

                break;
            default:

                if (drpOrderBy.Items.Count == EnumOrderBy.intOrderByCount)
                {
                    drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                    drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                    drpOrderBy.Items.RemoveAt(drpOrderBy.Items.Count - 1);
                }
                break;
        }

        // List value "8" hides order-by and status; otherwise both are shown.
        if (drpListReportType.SelectedValue == "8")
        {
            trOrderBy.Visible = false;
            trStatus.Visible = false;
        }
        else
        {
            trOrderBy.Visible = true;
            trStatus.Visible = true;
        }

        // Report value "3" also hides the date, leave type and status rows.
        if (drpReportType.SelectedValue == "3")
        {
            this.trApplicationDate.Visible = false;
            this.trApproveDate.Visible = false;

            this.trLeaveType.Visible = false;
            this.trStatus.Visible = false;
        }

    }

    /// <summary>
    /// A static field, so one value is shared by every request in the application.
    /// </summary>
    public static class EnumOrderBy
    {
        public static int intOrderByCount = 12;
    }

    /// <summary>
    /// Recomputes drpOrderBy after PreFilterApplicationData changes the order index.
    /// </summary>
    protected void callOrderBy()
    {
        EnableFeatures();
    }

    /// <summary>
    /// Clears the message and sets the panel's visibility from the session flag; a missing flag
    /// converts to false.
    /// </summary>
    protected void MessageBoard(string sender, bool err)
    {
        lblMsg.Text = "";
        pnlMessageBoard.Visible = false;

        pnlMessageBoard.Visible = Convert.ToBoolean(Session[UtilityFunc.Constants.strMsgFlag]);  //"MsgFlag"
    }

    /// <summary>
    /// Returns from the report view to the selection form without rerunning the report.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        lblReportVwHeader.Visible = false;
        btnExit.Visible = false;

        pnlReportForm.Visible = true;


        pnlReportDisplay.Visible = false;
    }

    /// <summary>
    /// Redirects to the callback path derived from returnreporttype; an empty result leaves the
    /// user on the page.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        string _CallBackScriptFlag;

        _CallBackScriptFlag = SpineEssGeneral.ValidateCallBackPageScriptFlagProperty((string)returnreporttype.Value);

        if (_CallBackScriptFlag != "")
            Response.Redirect(UtilityFunc.Constants.strwwwdomain + _CallBackScriptFlag);
    }
}
