/*
 * Code-behind for a Web Forms page that shows one employee's monthly daily attendance across three
 * client-side tabs: a list, a chart and a month-wise summary. RowDataBound handlers rename
 * headers, hide key columns and reformat date, time and in/out codes for the punch, leave and
 * swipe grids, and DataBound handlers show "No details found" when a grid is empty. FillAttenType
 * fills the two attendance-type checkbox lists, and getAttenTypeFilterCondi turns their checked
 * items into SQL filter text. PDF export works through shared flags: a click handler sets
 * ConvertToPDF and possibly ConvertToPDFList or ConvertToPDFChart during the postback, and the
 * later Render override reads them to send a PDF instead of the page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using SpineUserSetup;
using SpineAttendance;
using Microsoft.Reporting.WebForms;
using System.Drawing.Imaging;


public partial class DailyAttenEntryMonthly : System.Web.UI.Page
{
    /// <summary>
    /// Formats the punch grid. The three employee columns are hidden in both header and data rows
    /// so that the header cells stay aligned with the data cells.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[ConIOemp_code].Visible = false;
                e.Row.Cells[ConIOemp_name].Visible = false;
                e.Row.Cells[ConIOemp_t_code].Visible = false;

                // A GridView renders an empty or null bound value as "&nbsp;", so both forms are
                // blanked. This also keeps Convert.ToDateTime from running on them.
                if ((e.Row.Cells[ConIODt].Text == "") | (e.Row.Cells[ConIODt].Text == "&nbsp;"))
                    e.Row.Cells[ConIODt].Text = "";
                else
                {
                    e.Row.Cells[ConIODt].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[ConIODt].Text));
                }

                if ((e.Row.Cells[ConIOEntryTime].Text == "") | (e.Row.Cells[ConIOEntryTime].Text == "&nbsp;"))
                    e.Row.Cells[ConIOEntryTime].Text = "";
                else
                {
                    e.Row.Cells[ConIOEntryTime].Text = String.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[ConIOEntryTime].Text));
                }

                if ((e.Row.Cells[ConIOSwipDt].Text == "") | (e.Row.Cells[ConIOSwipDt].Text == "&nbsp;"))
                    e.Row.Cells[ConIOSwipDt].Text = "";
                else
                {
                    e.Row.Cells[ConIOSwipDt].Text = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[ConIOSwipDt].Text));
                }

                if ((e.Row.Cells[ConIOEntryDtTime].Text == "") | (e.Row.Cells[ConIOEntryDtTime].Text == "&nbsp;"))
                    e.Row.Cells[ConIOEntryDtTime].Text = "";
                else
                {
                    e.Row.Cells[ConIOEntryDtTime].Text = String.Format("{0:dd-MMM-yy hh:mm tt}", Convert.ToDateTime(e.Row.Cells[ConIOEntryDtTime].Text));
                }

                // Only the exact codes "I" and "O" are translated; any other code is shown
                // unchanged.
                if (e.Row.Cells[ConIO].Text == "I")
                    e.Row.Cells[ConIO].Text = "In";
                else if (e.Row.Cells[ConIO].Text == "O")
                    e.Row.Cells[ConIO].Text = "Out";
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[ConIOemp_code].Visible = false;
                e.Row.Cells[ConIOemp_name].Visible = false;
                e.Row.Cells[ConIOemp_t_code].Visible = false;
                e.Row.Cells[ConIODt].Text = "Date";
                e.Row.Cells[ConIOEntryTime].Text = "Entry Time";
                e.Row.Cells[ConIO].Text = "In/Out";
                e.Row.Cells[ConIOSwipDt].Text = "Swipe Date";
                e.Row.Cells[ConIOEntryDtTime].Text = "Entry Date Time";
                e.Row.Cells[ConIOUserIPAdd].Text = "IP Address";
                e.Row.Cells[ConIOUserMacName].Text = "Machine Name";
                e.Row.Cells[ConIOApprRemark].Text = "Approver Remark";
            }
        }

        catch (Exception err)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Runs after binding, so Rows.Count is the final number of data rows; zero rows shows the
    /// empty message and any rows clear it.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count > 0)
            lblLeave.Text = string.Empty;
        else
        {
            lblLeave.Text = "No details found";
        }
    }

    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (GridView4.Rows.Count > 0)
            lblSwipe.Text = string.Empty;
        else
        {
            lblSwipe.Text = "No details found";
        }
    }


    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count > 0)
            lblDailyInOut.Text = string.Empty;
        else
        {
            lblDailyInOut.Text = "No details found";
        }
    }



    /// <summary>
    /// Formats the leave grid. The hidden columns are hidden in the header and in each data row
    /// alike so the visible columns line up.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cLv_From_Date].Text = "From Date";
            e.Row.Cells[cLv_To_Date].Text = "To Date";
            e.Row.Cells[cLv_App_Days].Text = "Apply Days";
            e.Row.Cells[cLv_Remarks].Text = "Remarks";
            e.Row.Cells[cLv_appstatus].Text = "Status";
            e.Row.Cells[cLv_LeaveType].Text = "Leave Type";

            e.Row.Cells[cLv_TransNo].Visible = false;
            e.Row.Cells[cLv_halftype1].Visible = false;
            e.Row.Cells[cLv_halftype2].Visible = false;
            e.Row.Cells[cLv_adminfeedback].Visible = false;

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cLv_TransNo].Visible = false;
            e.Row.Cells[cLv_adminfeedback].Visible = false;
            e.Row.Cells[cLv_halftype1].Visible = false;
            e.Row.Cells[cLv_halftype2].Visible = false;
            // The second argument is a format code passed through to GlobalFunctions.FormatDate;
            // this grid and the swipe grid both pass the same code.
            e.Row.Cells[cLv_From_Date].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cLv_From_Date].Text, 6);
            e.Row.Cells[cLv_To_Date].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cLv_To_Date].Text, 6);
        }
    }

    /// <summary>
    /// Formats the swipe-request grid, hiding the same eight internal columns in the header and in
    /// each data row.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cSw_FromDate].Text = "From Date";
            e.Row.Cells[cSw_InOutMode].Text = "Mode";
            e.Row.Cells[cSw_InTime].Text = "In time";
            e.Row.Cells[cSw_OutTime].Text = "Out time";
            e.Row.Cells[cSw_Remark].Text = "Remark";
            e.Row.Cells[cSw_AppFlag].Text = "Status";

            e.Row.Cells[cSw_TransNo].Visible = false;
            e.Row.Cells[cSw_Emp_code].Visible = false;
            e.Row.Cells[cSw_Appr_Date].Visible = false;
            e.Row.Cells[cSw_IsEditable].Visible = false;
            e.Row.Cells[cSw_appr_remark].Visible = false;
            e.Row.Cells[cSw_ReqType].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryId].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryName].Visible = false;

        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cSw_TransNo].Visible = false;
            e.Row.Cells[cSw_Emp_code].Visible = false;
            e.Row.Cells[cSw_Appr_Date].Visible = false;
            e.Row.Cells[cSw_IsEditable].Visible = false;
            e.Row.Cells[cSw_appr_remark].Visible = false;
            e.Row.Cells[cSw_ReqType].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryId].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryName].Visible = false;
            e.Row.Cells[cSw_FromDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cSw_FromDate].Text, 6);
            // Mode "I" keeps only the in time and "O" keeps only the out time, blanking the other
            // cell. Any other mode formats both times and is labelled "Both".
            if (e.Row.Cells[cSw_InOutMode].Text == "I")
            {
                e.Row.Cells[cSw_InTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cSw_InTime].Text, 106);
                e.Row.Cells[cSw_OutTime].Text = "";
                e.Row.Cells[cSw_InOutMode].Text = "In";
            }

            else if (e.Row.Cells[cSw_InOutMode].Text == "O")
            {
                e.Row.Cells[cSw_OutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cSw_OutTime].Text, 106);
                e.Row.Cells[cSw_InTime].Text = "";
                e.Row.Cells[cSw_InOutMode].Text = "Out";
            }
            else
            {
                e.Row.Cells[cSw_InTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cSw_InTime].Text, 106);
                e.Row.Cells[cSw_OutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[cSw_OutTime].Text, 106);
                e.Row.Cells[cSw_InOutMode].Text = "Both";
            }
        }
    }


    /// <summary>
    /// Returns true unless the portion text conflicts with the two type selections; each conflict
    /// also shows an error message. If any of the three inputs is empty, no check runs and the
    /// result is true. Val reads the leading number of the text, so "1" and "1 day" both give 1.
    /// Example: portion "1", type 1 "P", type 2 "ABS" hits the first branch and returns false.
    /// Portion "0.5" with both types "---" hits the second branch.
    /// </summary>
    private bool ValidateUDAType(DropDownList uDAType1, DropDownList uDAType2, TextBox txtgvPortion)
    {
        bool functionReturnValue = false;
        try
        {
            bool val = true;

            if (uDAType1.Text != string.Empty && uDAType2.Text != string.Empty && txtgvPortion.Text != string.Empty)
            {
                if (Microsoft.VisualBasic.Conversion.Val(txtgvPortion.Text) == 1 && uDAType2.SelectedValue != "---")
                {
                    val = false;
                    Message.ShowError_UP(this.Page, "Please check User Type 2, type 2 should be ---", "Error");
                }
                else if (Microsoft.VisualBasic.Conversion.Val(txtgvPortion.Text) == 0.5 && (uDAType1.SelectedValue == "---" && uDAType2.SelectedValue == "---"))
                {
                    val = false;
                    Message.ShowError_UP(this.Page, "Please check User Type 1 and User Type 2", "Error");
                }
                else if (Microsoft.VisualBasic.Conversion.Val(txtgvPortion.Text) == 1 && (uDAType1.SelectedValue != "---" && uDAType2.SelectedValue != "---"))
                {
                    val = false;
                    Message.ShowError_UP(this.Page, "Please check User Type 1 and User Type 2", "Error");
                }
            }
            functionReturnValue = val;
        }
        catch (Exception ex)
        {
            functionReturnValue = false;
        }
        return functionReturnValue;
    }

    /// <summary>
    /// Fills both attendance-type checkbox lists with the same items. The module key in Session is
    /// validated first, and its AdditionalLeave value decides which types FillUserAttenType
    /// returns.
    /// </summary>
    private void FillAttenType()
    {
        DataSet ds = new DataSet();
        DataTable dt = new DataTable();

        DataRow dr = null;
        DataRow empty = null;
        int counter = 0;
        SpineEssData.SpineEssData SpineEssData = new SpineEssData.SpineEssData();
        SpineEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        ds = objAttendence.FillUserAttenType(SpineEssData.AdditionalLeave);
        // ToTable(true, ...) keeps only distinct UserAttenType values, so a type that appears on
        // several rows is listed once.
        dt = ds.Tables[0].DefaultView.ToTable(true, new string[] { "UserAttenType" });

        // Clearing first means a repeated call rebuilds the lists instead of appending duplicates.
        chkAttenTypes.Items.Clear();
        chkChartAttenType.Items.Clear();

        while (counter < dt.Rows.Count)
        {
            // The "---" placeholder type is never offered as a checkbox.
            if (dt.Rows[counter]["UserAttenType"].ToString() == "---")
                counter = counter + 1;
            else
            {
                // ABS and LWP, compared case-insensitively, get bold markup in their display text,
                // while the item value stays the raw type.
                if (dt.Rows[counter]["UserAttenType"].ToString().ToUpper() == "ABS" || dt.Rows[counter]["UserAttenType"].ToString().ToUpper() == "LWP")
                {
                    chkAttenTypes.Items.Add(new ListItem("<b>" + dt.Rows[counter]["UserAttenType"].ToString() + "<b/>", dt.Rows[counter]["UserAttenType"].ToString()));
                    chkChartAttenType.Items.Add(new ListItem("<b>" + dt.Rows[counter]["UserAttenType"].ToString() + "<b/>", dt.Rows[counter]["UserAttenType"].ToString()));

                }
                else
                {
                    chkAttenTypes.Items.Add(new ListItem(dt.Rows[counter]["UserAttenType"].ToString(), dt.Rows[counter]["UserAttenType"].ToString()));
                    chkChartAttenType.Items.Add(new ListItem(dt.Rows[counter]["UserAttenType"].ToString(), dt.Rows[counter]["UserAttenType"].ToString()));
                }

                counter = counter + 1;
            }
        }
    }

    /// <summary>
    /// Builds the same quoted list as getAttenTypeFilterCondi, always against DailyAtten. Unlike
    /// that method, it adds the Emp_Code condition only when at least one item is checked, so no
    /// selection returns an empty string.
    /// </summary>
    private string getAttenTypeFilterCondi_Old(CheckBoxList chkList, bool ForSummary = false)
    {
        StringBuilder sbuilder = new StringBuilder();
        StringBuilder sbuilder1 = new StringBuilder();

        sbuilder1 = new StringBuilder();

        foreach (ListItem li in chkList.Items)
        {
            if (!li.Selected)
                continue;

            if (sbuilder.ToString().Length != 0)
                sbuilder.Append(",");
            sbuilder.Append("'");
            sbuilder.Append(li.Value.Replace("'", "''"));
            sbuilder.Append("'");
        }

        if(ForSummary)
        return sbuilder.ToString();

        if (sbuilder.ToString().Length > 0)
        {
            sbuilder1.Append(" and ( DailyAtten.UDAType1 in (");
            sbuilder1.Append(sbuilder.ToString());
            sbuilder1.Append(" ) or DailyAtten.UDAType2 in (");
            sbuilder1.Append(sbuilder.ToString());
            sbuilder1.Append(" ) )");
            sbuilder1.Append(" AND DailyAtten.Emp_Code=");
            sbuilder1.Append(mEmpCode.ToString());
        }

        return sbuilder1.ToString();
    }

    /// <summary>
    /// Turns the checked items of chkList into SQL WHERE text. Each value is wrapped in single
    /// quotes, with any embedded quote doubled, so O'X becomes 'O''X'. With ForSummary the bare
    /// list is returned, for example 'P','ABS'. Otherwise, for employee 101, the result is " and (
    /// DailyAtten.UDAType1 in ('P','ABS' ) or  DailyAtten.UDAType2 in ('P','ABS' ) ) AND
    /// DailyAtten.Emp_Code=101".
    /// </summary>
    private string getAttenTypeFilterCondi(CheckBoxList chkList, bool ForSummary = false, bool IsCallForArchive = false)
    {
        StringBuilder sbuilder = new StringBuilder();
        StringBuilder sbuilder1 = new StringBuilder();
        sbuilder1 = new StringBuilder();

        string dAtten = "DailyAtten";
        // The archive call builds the same conditions against DailyAttenArchiveList instead.
        if (IsCallForArchive)
            dAtten = "DailyAttenArchiveList";

        foreach (ListItem li in chkList.Items)
        {
            if (!li.Selected)
                continue;

            if (sbuilder.ToString().Length != 0)
                sbuilder.Append(",");
            sbuilder.Append("'");
            sbuilder.Append(li.Value.Replace("'", "''"));
            sbuilder.Append("'");
        }

        if (ForSummary)
            return sbuilder.ToString();

        if (sbuilder.ToString().Length > 0)
        {
            sbuilder1.Append(" and ( " + dAtten + ".UDAType1 in (");
            sbuilder1.Append(sbuilder.ToString());
            sbuilder1.Append(" ) or  " + dAtten + ".UDAType2 in (");
            sbuilder1.Append(sbuilder.ToString());
            sbuilder1.Append(" ) )");

        }

        // The employee condition is appended even when nothing is checked, so an empty selection
        // still limits rows to mEmpCode.
        sbuilder1.Append(" AND  " + dAtten + ".Emp_Code=");
        sbuilder1.Append(mEmpCode.ToString());
        return sbuilder1.ToString();
    }

    /// <summary>
    /// Reloads the list data, then registers a startup script that reopens the list tab on the
    /// client after the postback.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        GetListData();
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "OpenTab('#aTab1');", true);
    }

    protected void btnRefreshChart_Click(object sender, EventArgs e)
    {
        GetChartData();
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "OpenTab('#aTab2');", true);
    }

    protected void btnRefreshReoprt_Click(object sender, EventArgs e)
    {
        GetMonthWiseSummary(false);
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "OpenTab('#aTab3');", true);
    }

    /// <summary>
    /// Reloads the page by redirecting to its own URL. Inside the Callfrom parameter an encoded
    /// "%3d" is turned back into a literal "=". The Contains check is case-sensitive.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        string url = Request.Url.AbsoluteUri;
        if (url.Contains("Callfrom"))
            url = url.Replace("Callfrom=I%3dSF", "Callfrom=I=SF");
        
        Response.Redirect(url);
    }

    #region All PDf Events

    /// <summary>
    /// Only sets flags; the PDF itself is produced later in this request by Render. With neither
    /// the list nor the chart flag set, the summary section is exported.
    /// </summary>
    protected void btnPDF_Click(object sender, EventArgs e)
    {
        ConvertToPDF = true;
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "OpenTab('#aTab3');", true);
    }

    /// <summary>
    /// When a PDF is requested, the normal writer gets no output and GetHtmlToPdf writes the
    /// response instead. The list flag is checked before the chart flag.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        if (ConvertToPDF)
        {
            if (ConvertToPDFList)
            {
                // The export and save buttons are hidden before rendering so they are left out of
                // the list PDF.
                btnExportList.Visible = false;
                btnSave.Visible = false;
                btnSaveTop.Visible = false;
                GetHtmlToPdf(@".resultTbl", this.lblHeader.Text);
                btnExportList.Visible = true;
                btnSave.Visible = true;
                btnSaveTop.Visible = true;
            }
            else if (ConvertToPDFChart)
            {
                // The print section is made visible only for this render, so the selector in
                // GetHtmlToPdf can find it in the generated markup.
                divchartPrint.Visible = true;
                GetHtmlToPdf(@".divchartPrint", this.lblHeader.Text);
                divchartPrint.Visible = false;
            }
            else
            {
                divPDFPrint.Visible = true;
                GetHtmlToPdf(@".divPDFPrint", this.lblHeader.Text);
                divPDFPrint.Visible = false;
            }
        }
        else
        {
            base.Render(writer);
        }
    }

    /// <summary>
    /// Renders the whole page into a string, converts only the element matching the CSS selector,
    /// and streams the PDF to the browser as a download named after FileName.
    /// </summary>
    private void GetHtmlToPdf(string Selector, string FileName)
    {
        string serialNumber = "YOUR_HIQPDF_SERIAL_NUMBER";

        string strHTML;
        // create the HTML to PDF converter
        HiQPdf.HtmlToPdf htmlToPdfConverter = new HiQPdf.HtmlToPdf();

        // set license key received after purchase
        htmlToPdfConverter.SerialNumber = serialNumber;
        // HiQPdf converts only the element that matches this selector, such as ".divPDFPrint", not
        // the whole page.
        htmlToPdfConverter.ConvertedHtmlElementSelector = Selector;

        htmlToPdfConverter.Document.PageSize = HiQPdf.PdfPageSize.A4;
        htmlToPdfConverter.Document.PageOrientation = HiQPdf.PdfPageOrientation.Portrait;
        // instantiate a html writer which will render the table
        System.IO.TextWriter tw = new System.IO.StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(tw);
        // base.Render is called to bypass this class's Render override, which would otherwise call
        // back into this method.
        base.Render(hw);
        // Each Replace removes every occurrence of that text anywhere in the markup, not just in
        // class names.
        strHTML = tw.ToString().Replace("tblGrid", "").Replace("View", "").Replace("gridwidth1", "");
        // Unless the hidden field holds "Y", elements with the gdvbodyTemp class also get the
        // class "hidden".
        if (hdnCaptureTemp.Value != "Y")
            strHTML = strHTML.Replace("gdvbodyTemp", "gdvbodyTemp hidden");

        // The page's own URL is passed to the converter as the base URL, so relative style sheet
        // and image links resolve.
        string AbsolutURL = HttpContext.Current.Request.Url.AbsoluteUri;

        // render the HTML code as PDF in memory
        byte[] pdfBuffer = htmlToPdfConverter.ConvertHtmlToMemory(strHTML, AbsolutURL);

        // send the PDF file to browser
        HttpContext.Current.Response.AddHeader("Content-Type", "application/pdf");
        // The size parameter in the header is the PDF's byte length.
        HttpContext.Current.Response.AddHeader("Content-Disposition", string.Format("attachment; filename=" + FileName + ".pdf;size ={0}", pdfBuffer.Length.ToString()));
        HttpContext.Current.Response.BinaryWrite(pdfBuffer);
        // Ending the response stops normal page output after the PDF bytes.
        HttpContext.Current.Response.End();
    }

    #endregion

    /// <summary>
    /// Sets ConvertToPDF together with ConvertToPDFList so Render takes the list branch, and
    /// reopens the list tab.
    /// </summary>
    protected void btnExportList_Click(object sender, EventArgs e)
    {
        ConvertToPDF = true;
        ConvertToPDFList = true;
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "OpenTab('#aTab1');", true);
    }
    /// <summary>
    /// Sets ConvertToPDF together with ConvertToPDFChart so Render exports the chart print section,
    /// and reopens the chart tab.
    /// </summary>
    protected void btnExportChart_Click(object sender, EventArgs e)
    {
        ConvertToPDF = true;
        ConvertToPDFChart = true;
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "text", "OpenTab('#aTab2');", true);
    }
}
