/*
 * Serves a report page for mood scores and employee events such as birthdays, work anniversaries
 * and employee lists. Page_Load sets the process type from the query string on first load and
 * checks the session privilege on every request. The view, reset, export and back buttons each
 * hand off to a private helper. Button_Back packs the filters, dates, process type and row and
 * column options into one caret-delimited string and opens another report page with it. Hidden
 * fields carry the chosen names between postbacks, and the grid events rebuild the header into two
 * grouped rows.
 */
using DataAccessLayer;
using SpineCommon;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ADM_MoodoMeterReport : System.Web.UI.Page
{
    #region METHODS

    /// <summary>
    /// Copies every source item into the destination list and appends each item's text to
    /// rptDispDsc, separated by '#&amp;nbsp;' for rows ("R") and by ', ' otherwise. An empty source
    /// returns 0 at once, leaving rptDispDsc untouched. Otherwise it returns whatever the business
    /// layer gives back for the chosen hidden field, procedure-name suffix, table column name and
    /// pivot fragment.
    /// </summary>
    private int FillRowsCols(string vSortType, string vTableColName, ListItemCollection objLstSourceItem, ListItemCollection objLstDestItem)
    {
        if (objLstSourceItem.Count == 0)
            return 0;

        for (int i = 0; i < objLstSourceItem.Count; i++)
        {
            // ListItem is a reference type, so both collections now hold the same item object.
            objLstDestItem.Add(objLstSourceItem[i]);

            if (vSortType == "R")
                rptDispDsc += objLstSourceItem[i].Text + "#&nbsp;";
            else
                rptDispDsc += objLstSourceItem[i].Text + ", ";
        }

        // **** Following Error Handling is Must ****
        int index = rptDispDsc.LastIndexOf('#');
        // Worked case: rows 'A' and 'B' appended to an empty rptDispDsc give 'A#&nbsp;B#&nbsp;'
        // (16 chars) with the last '#' at 9, so 16 - 9 = 7 and the second branch runs. When the
        // text has no '#', LastIndexOf returns -1 and the gap is Length + 1.
        if (rptDispDsc.Length - index == 6)    // When Pattern is ---- '#&nbsp; Others #&nbsp; Others', Then index will be 5.
            rptDispDsc = objHRBll.ReplaceLastOccurrence(rptDispDsc, "", "#");    // Replace following ---- '#&nbsp; Others #&nbsp; Others' ---- with ---- '#&nbsp; Others #' ----
        else if (rptDispDsc.Length - index == 7)    // When Pattern is ---- ', Hyderabad, Others,Jatni, Others,', Then index will be 6.
            rptDispDsc = objHRBll.ReplaceLastOccurrence(rptDispDsc, "", ",");    // Replace followig ---- ', Hyderabad, Others,Jatni, Others,' ---- with ---- ', Hyderabad, Others,Jatni, Others' ----

        // The row fragment reads RN and VL from /ROOT/ROW nodes of the XML variable @r and pivots
        // AVG(DAYS) by row name. The column fragment also reads BIOID and EMPN and pivots by
        // column name. The ROWSQUREPLACE and COLSQUREPLACE tokens inside IN (...) are left
        // unreplaced here.
        var replacement = vSortType == "R" ? "UNION ALL SELECT '' AS [ROW_NAME], * FROM (SELECT r.data.value('RN[1]', 'VARCHAR(50)') AS [ROW_NAME], r.data.value('VL[1]','INT') AS [DAYS] FROM @r.nodes('/ROOT/ROW') r(data)) x PIVOT (AVG([DAYS]) FOR ROW_NAME IN (ROWSQUREPLACE)) AS PVT" : "UNION ALL SELECT pvt.[BioID],pvt.[EmpName],* FROM (SELECT r.data.value('(BIOID/text())[1]','INT') AS [BioID],r.data.value('(EMPN/text())[1]','NVARCHAR(100)') AS [EmpName],r.data.value('CN[1]', 'NVARCHAR(50)') AS [COLNAME],r.data.value('VL[1]','INT') AS [DAYS] FROM @r.nodes('/ROOT/ROW') r(data)) x PIVOT (AVG([DAYS]) FOR COLNAME IN (COLSQUREPLACE)) AS PVT";

        // The hidden field follows the axis, and the procedure name gets a 'RepRows' or 'RepCols'
        // suffix to match.
        return objHRBll.ReplaceLastOccurrenceToFillRowsCols(vSortType == "R" ? HdnReplacementRowsCols.Value : HdnReplacementColsRows.Value, "HR_SP_MoodoMeterReport_Chk" + (vSortType == "R" ? "RepRows" : "RepCols"), vTableColName, replacement);
    }

    /// <summary>
    /// Builds the HTML header table kept in DispSelCriteria. It holds the KPI heading, the company
    /// and each non-empty filter name joined by ' - ', the date range, and a General line. That
    /// line is the first cell of the first row of the first table the business layer returns.
    /// vRowDsc and vColDsc are only passed on to that call.
    /// </summary>
    private void GetDispSelectionCriteria(string vGeneralDsc, string vRowDsc, string vColDsc)
    {
           // Two different session keys are read here: 'Scheme' feeds objSysPara, and the next
           // line reads 'SchemaName'. If either is missing, ToString throws a
           // NullReferenceException.
           objSysPara.SchemeName = Session["Scheme"].ToString().Trim();
        DataSet dsSelDisplay=objHRBll.Get_MoodoMeterReport_SelDisplay(vGeneralDsc, vRowDsc, vColDsc, Session["SchemaName"].ToString());

          // The filter values and dates are HTML-encoded, while kpiHead and the General text are
          // inserted as they are. An empty first table makes Rows[0] throw.
          DispSelCriteria = "<table width=\"100%\">" +
                            "<tbody>" +
                                   "<tr>" +
                                    "<td valign=\"center\" align=\"center\" colspan=\"9\" class=\"nVidMonthName\">" +
                                    kpiHead + "<br/><br/><span>" +
                                    HttpUtility.HtmlEncode(hdnCompany.Value) + (hdnBranch.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnBranch.Value) : "") + (hdnDepartment.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnDepartment.Value) : "") + (hdnDivision.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnDivision.Value) : "") + (hdnUnit.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnUnit.Value) : "") + (hdnCategory.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnCategory.Value) : "") + (hdnGroup.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnGroup.Value) : "") + (hdnEmpStatus.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnEmpStatus.Value) : "") + (hdnEmployee.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnEmployee.Value) : "") + (hdnGrade.Value != "" ? " - " + HttpUtility.HtmlEncode(hdnGrade.Value) : "") + "<br/>" + "</span><br/>For the Period From " + HttpUtility.HtmlEncode(txtFromDate.Text) + " To " + HttpUtility.HtmlEncode(txtToDate.Text) +
                                    "</td></tr>" +
                                    "<tr><td><span style=\"font-weight: bold\">General </span>" +
                                    ": <span class=\"nFontWeightNorm\">" +dsSelDisplay.Tables[0].Rows[0].ItemArray[0].ToString() +"</span> " +
                                    "</td></tr></tbody></table>";
    }

    #endregion METHODS

    #region PAGE EVENTS
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The export button streams a file, so under a ScriptManager it is registered for a
            // full postback rather than a partial update.
            if (ScriptManager.GetCurrent(this.Page) != null)
                ScriptManager.GetCurrent(this.Page).RegisterPostBackControl(this.btnExportExcel);
        }

        // 'bd' and 'whmea' hide view and reset and set BDAY or WHAN. 'emp' also hides the row
        // selection, shows the date row and sets EMPT. Any other type leaves HdnProcessType as it
        // was.
        if (!IsPostBack)
        {

            if (Request.QueryString["type"] == "bd")  // Query string for Birthday
            {
                btnView.Visible = false;
                btnReset.Visible = false;
                HdnProcessType.Value = "BDAY";
            }
            if (Request.QueryString["type"] == "whmea")  // Query string for Work Anniversary
            {
                btnView.Visible = false;
                btnReset.Visible = false;
                HdnProcessType.Value = "WHAN";
            }
             // hdnCall keeps the raw query-string type, even when it matches none of the checks.
             hdnCall.Value = Request.QueryString["type"];
            if (Request.QueryString["type"] == "emp")  // Query string for Employees
            {
                trRowSelection.Visible = false;
                trRowFormandToDate.Visible = true;
                btnView.Visible = false;
                btnReset.Visible = false;
                HdnProcessType.Value = "EMPT";
            }
            // Both dates default to today in dd-MMM-yy form, for example 05-Mar-24.
            txtFromDate.Text = DateTime.Now.ToString("dd-MMM-yy");
            txtToDate.Text = DateTime.Now.ToString("dd-MMM-yy");
        }

        // Runs on every request, postbacks included. If the session entry is missing, the cast
        // yields null and reading PviewReport throws.
        objUserPrivilege = (clsPrivilege)Session["Privilages"];
        if (!objUserPrivilege.PviewReport)
            Response.Redirect("~/AccessDenied.aspx");
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        // Save_SelDisplay runs before Button_View, in that order.
        Save_SelDisplay("No", "");
        Button_View();
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        Button_Reset();
    }

    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        Button_ExportToExcel();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Button_Back();
    }

    /// <summary>
    /// Restores today's date in both boxes and shows the date labels and picker buttons again. The
    /// filter hidden fields keep their values.
    /// </summary>
    private void Button_Reset()
    {
        txtFromDate.Text = DateTime.Now.ToString("dd-MMM-yy");
        txtToDate.Text = DateTime.Now.ToString("dd-MMM-yy");

        Label5.Visible = true;
        Label2.Visible = true; ImageButton10.Visible = true; ImageButton11.Visible = true;
        txtFromDate.Visible = true;  txtToDate.Visible = true;
    }

    /// <summary>
    /// Builds the query string for the report page from the current selections and opens that page
    /// in a new window through script written into the response.
    /// </summary>
    private void Button_Back()
    {
        rptFromDate = txtFromDate.Text;
        rptToDate=txtToDate.Text;

        string rptCompName = hdnCompany.Value;
        string rptBranchName = hdnBranch.Value;
        string rptDeptName = hdnDepartment.Value;
        string rptDivName = hdnDivision.Value;
        string rptUnitName = hdnUnit.Value;
        string rptCatName = hdnCategory.Value;
        string rptGrpName = hdnGroup.Value;
        string rptEmpStatusName = hdnEmpStatus.Value;
        string rptEmpName = hdnEmployee.Value;
        string rptGradeName = hdnGrade.Value;

         string rptRadioButtonList = rdoEmp.SelectedValue;
                
          string rptRowOptions = HdnReplacementRowsCols.Value;
          string rptColumnOptions = HdnReplacementColsRows.Value;

          string TrlkpHdrAttr;

          // BDAY, WHAN and EMPT share one header attribute code. Every other process type,
          // including an empty one, gets the other code.
          if (HdnProcessType.Value == "BDAY" || HdnProcessType.Value == "WHAN" || HdnProcessType.Value == "EMPT")
              TrlkpHdrAttr = "17010010"; //Birth Day , Wrk Anniversary , Employees Group
          else
              TrlkpHdrAttr = "17030033"; // Moodo Meter Group
                            
      // The string has 9 caret-separated fields: KPIHDR, attribute code, the ten '#'-joined filter
      // names, from date, to date, process type, radio value, row options and column options.
      string rptQueryString = KPIHDR + "^" + TrlkpHdrAttr + "^" + rptCompName + "#" + rptBranchName + "#" + rptDeptName + "#" + rptDivName + "#" + rptUnitName + "#" + rptCatName + "#" + rptGrpName +
                         "#" + rptEmpStatusName + "#" + rptEmpName + "#" + rptGradeName + "^" + rptFromDate + "^" + rptToDate + "^"+HdnProcessType.Value+"^"+rptRadioButtonList+ "^"+rptRowOptions+ "^"+rptColumnOptions;

          // Encryption, when enabled, runs before URL encoding, so the encrypted text is what gets
          // escaped.
          if (objSysPara.Enc_YN)
              rptQueryString = objSecurity.Encrypt(rptQueryString);

          rptQueryString = HttpUtility.UrlEncode(rptQueryString);
          Response.Write("<script language='javascript'> { window.open('../HR/HRRpt.aspx?v=" + rptQueryString + "',target='blank');}</script>");
      
    }

    /// <summary>
    /// Renders MyTable as HTML and sends it as an .xls attachment named from the application name
    /// and the page title.
    /// </summary>
    private void Button_ExportToExcel()
    {
        MyTable.Attributes.Add("font-family", "Calibri");
        MyTable.Attributes.Add("font-size", "10px");

        string ApplicationName;
        if (objSysPara.Appl_YN)
            ApplicationName = objSysPara.Appl_Para;
        else
            ApplicationName = "SPINE H FACTOR";

        // This local Response hides the page's Response property and holds the current context's
        // response.
        HttpResponse Response = HttpContext.Current.Response;
        Response.ClearContent();

        Response.AddHeader("content-disposition", "attachment; filename=" + ApplicationName + "_" + HRCommon.GetFileName(Page.Title) + ".xls");
        Response.Charset = "";
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.ContentType = "application/ms-excel";
        StringWriter stringWrite = new StringWriter();

        HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);

        // The button row and row-selection checkbox are hidden before rendering so they stay out
        // of the exported file.
        trButton.Visible = false;
        chkRowSelection.Visible = false;
        MyTable.RenderControl(htmlWrite);
        Response.Write(stringWrite.ToString());
        Response.Write("</BODY></HTML>");
        Response.End();
        trButton.Visible = true;
        chkRowSelection.Visible = true;
    }

    /// <summary>
    /// Header, footer and pager rows carry RowIndex -1, so this hides them as they are bound.
    /// </summary>
    protected void gvReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if(e.Row.RowIndex==-1)
             ((GridViewRow)(e.Row)).Visible = false;

       
    }

    /// <summary>
    /// Holds the first custom header row built in gvReport_RowCreated.
    /// </summary>
    private GridViewRow headerRow;


    /// <summary>
    /// In grouped display mode, replaces the single header with two rows. The first row has the
    /// first four headers, each spanning two rows, then one cell per distinct date spanning CellCnt
    /// columns. The second row repeats the headers from index 4 onward, and the originals are
    /// hidden.
    /// </summary>
    protected void gvReport_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (HdnDispOptions.Value.ToLower().Contains("grouped"))
        {
            if (e.Row.RowType == DataControlRowType.Header)   // HeaderRow
            {
                headerRow = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);

                string KPIColor="";
                if (HdnProcessType.Value != "BDAY" && HdnProcessType.Value != "WHAN" && HdnProcessType.Value != "EMPT")
                {
                    KPIColor = " style=\"background-color:HoT_Pos;\"";
                }

                headerRow.Cells.Add(new TableHeaderCell { Text = gvReport.HeaderRow.Cells[0].Text, ColumnSpan = 1, RowSpan = 2, HorizontalAlign = HorizontalAlign.Center, VerticalAlign = VerticalAlign.Middle, CssClass = "SpineTD" });
                headerRow.Cells.Add(new TableHeaderCell { Text = gvReport.HeaderRow.Cells[1].Text, ColumnSpan = 1, RowSpan = 2, HorizontalAlign = HorizontalAlign.Center, VerticalAlign = VerticalAlign.Middle, CssClass = "SpineTD" });
                headerRow.Cells.Add(new TableHeaderCell { Text = gvReport.HeaderRow.Cells[2].Text, ColumnSpan = 1, RowSpan = 2, HorizontalAlign = HorizontalAlign.Center, VerticalAlign = VerticalAlign.Middle, CssClass = "SpineTD" });
                headerRow.Cells.Add(new TableHeaderCell { Text = gvReport.HeaderRow.Cells[3].Text, ColumnSpan = 1, RowSpan = 2, HorizontalAlign = HorizontalAlign.Center, VerticalAlign = VerticalAlign.Middle, CssClass = "SpineTD" });

                int gridCellCount = gvReport.HeaderRow.Cells.Count;
                // For example, 20 header cells give each date cell a span of 12.
                int CellCnt = gridCellCount - 8;

                // Add Header Cell for '% Dys Pres - 2019' Col [5th Col]
                var dateListObj = dateList.GroupBy(x => new { x.Value }).Select(y => y.FirstOrDefault()).ToList();

                // dateList is deduplicated by Value, keeping the first item of each group. With
                // exactly one distinct value, the fifth original header text is used instead of
                // the date.
                if(dateListObj.Count == 1)
                {
                    headerRow.Cells.Add(new TableHeaderCell { Text = gvReport.HeaderRow.Cells[4].Text, ColumnSpan = CellCnt, HorizontalAlign = HorizontalAlign.Center, CssClass = "SpineTD" });
                }
                else
                foreach (var item in dateListObj)
                {
                    headerRow.Cells.Add(new TableHeaderCell { Text = item.Value, ColumnSpan = CellCnt, HorizontalAlign = HorizontalAlign.Center, CssClass = "SpineTDLight" });
                }

                // Index 0 of the grid's inner table places this row above the original header, and
                // headerRow1 goes at index 1 right after it.
                gvReport.Controls[0].Controls.AddAt(0, headerRow);

                GridViewRow headerRow1 = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);

                for (int i = 4; i < gridCellCount; i++)
                {
                    // Only cells whose text is 'Avg' get a back colour built from KPIColor; all
                    // others are transparent.
                    headerRow1.Cells.Add(new TableHeaderCell { Text = gvReport.HeaderRow.Cells[i].Text, HorizontalAlign = HorizontalAlign.Center, CssClass = "SpineTD", BackColor = gvReport.HeaderRow.Cells[i].Text == "Avg" ? System.Drawing.ColorTranslator.FromHtml(KPIColor) : System.Drawing.Color.Transparent });
                    gvReport.HeaderRow.Cells[i].Visible = false;
                }
                gvReport.Controls[0].Controls.AddAt(1, headerRow1);
            }
        }
    }


    #endregion PAGE EVENTS


    #region DrowDowns' Events

    /// <summary>
    /// Only 'left' (value 2) relabels grade and status as at-left. Current, web active and any
    /// other value use the plain labels.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (rdoEmp.SelectedValue)
        {
            case "1":                                           //current
                lblGrade.Text = "Grade";
                lblEmployeeStatus.Text = "Status";
                break;
            case "2":                                           //left
                lblGrade.Text = "Grade at Left";
                lblEmployeeStatus.Text = "Status at Left";
                break;
            case "3":                                                  //web active                               
                lblGrade.Text = "Grade";
                lblEmployeeStatus.Text = "Status";
                break;
            default:
                lblGrade.Text = "Grade";
                lblEmployeeStatus.Text = "Status";
                break;
        }
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Copies the hidden field into its label; the conditional yields the field's value whether
        // it is empty or not.
        lGrade.Text = (HdnGrade.Value != "") ? HdnGrade.Value : "";
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = (HdnBranch.Value != "") ? HdnBranch.Value : "";
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = (HdnDept.Value != "") ? HdnDept.Value : "";
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = (HdnDivision.Value != "") ? HdnDivision.Value : "";
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = (HdnUnit.Value != "") ? HdnUnit.Value : "";

    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = (HdnCategory.Value != "") ? HdnCategory.Value : "";
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = (HdnGroup.Value != "") ? HdnGroup.Value : "";
    }

    /// <summary>
    /// Same pattern for the employee label, fired when its hidden field changes on postback.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = (HdnEmp.Value != "") ? HdnEmp.Value : "";
    }

    #endregion DrowDowns' Events
}
