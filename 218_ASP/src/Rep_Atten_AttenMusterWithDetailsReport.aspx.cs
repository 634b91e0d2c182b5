/*
 * Builds an attendance muster report page. It exports the report as an HTML download that Excel
 * opens, and it reshapes the grid header into weekday and month rows. It also sums time columns,
 * fills the attendance-type checklist from a chosen grouping, and saves or restores report
 * settings kept in XML files. Each export handler builds a title table with a resized logo,
 * appends either the rendered gvReport or prebuilt literal HTML, swaps CSS class attributes for
 * inline styles, and ends the response. Loading a settings file refills the filter controls and
 * first runs the attendance-type and employee-type handlers, so dependent lists exist before their
 * saved choices are set.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineUserSetup;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using System.Text;
using SpineEssData;
using SpineAttendance;
using SpineCommon;
using HRLeaveApp;
using BridaFen;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    /// <summary>
    /// Exports gvReport as an .xls attachment. It reruns the view handler, renders the grid into a
    /// string, puts a logo-and-titles table in front with each title prefixed "Title n :", and ends
    /// the response. Any exception ends the handler with no message to the user.
    /// </summary>
    protected void btnExportExcel_ClickOld(object sender, EventArgs e)
    {
        StringBuilder strExportData = new StringBuilder();
        try
        {

            divTitle.Visible = true;
            // These inline styles later replace CSS class attributes, because the downloaded file
            // has only this markup and no link to the page's stylesheet.
            string branch = "style='font-weight: bold;'";
            string header = "style='background: #669980;color:White;font-weight:bold;height:25px;'";

            // Clear drops anything already buffered, so that only the export markup is sent. The
            // content-disposition header makes the browser save the body as AttenMusterDetails.xls
            // instead of showing it.
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=AttenMusterDetails.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                // Runs the page's view handler first, so that whatever it binds into gvReport is
                // what gets rendered below.
                btnView_Click(this, new EventArgs());

                // RenderControl outside the normal page render only works because
                // VerifyRenderingInServerForm is overridden further down.
                gvReport.RenderControl(hw);
                strExportData = new StringBuilder();

                string filePath = General.GetUserDataPath(Convert.ToString(Session["HomePageProviderLogoPath"]));
                // This is an application-relative folder, mapped to a physical path for the
                // directory check and the resize. The same string, with "~/" stripped, later forms
                // the image URL.
                string strReportWriterPath = "~/AdminDataFiles/AttenReportWriterCompLogo/";
                if (!General.CheckDirectoryExists_Create(Server.MapPath(strReportWriterPath)))
                {
                    // Returning here writes no export, even though the response was already
                    // cleared and its download headers set.
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                if (General.CheckFileExists(General.GetUserDataPath(Convert.ToString(Session["HomePageProviderLogoPath"]))))
                {
                    // The resized copy is named after the session's EmpTCode followed by
                    // CompLogo.jpg, so each user's export points at that user's own copy.
                    ResizeImageAndSave1(180, 80, filePath, Server.MapPath(strReportWriterPath + Session["EmpTCode"] + "CompLogo.jpg"));  //to make logo small
                }
                string imgPath;
                if (General.CheckFileExists(General.GetUserDataPath(Convert.ToString(Session["HomePageProviderLogoPath"]))))
                {
                    imgPath = hdnDomainName.Value + "/" + strReportWriterPath.Replace("~/", "") + Session["EmpTCode"] + "CompLogo.jpg";
                }
                else
                {
                    // If no provider logo file exists, the export falls back to the site's default
                    // logo.
                    imgPath = hdnDomainName.Value + "//images/logo.jpg";
                }
                // The tag fixes the shown size at 200 by 200 pixels, whatever size the saved copy
                // has.
                string imageKey = "<img width='200px' height='200px' src='" + imgPath + "'/>";

                // The title block is a three-row table: the logo sits in the first cell of row
                // one, and titles 1 to 3 sit in the third cell of rows one to three.
                strExportData.Append("<table width='800' align='center' style='text-align:center'>");
                strExportData.Append("<tr>");
                strExportData.Append("<td align='center' style='width:500px'>" + imageKey + "</td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                // An empty title leaves its cell blank, but the row is still written, so the
                // layout keeps three rows.
                if (divtitle1.InnerHtml != "")
                {
                    strExportData.Append("<h4>Title 1 : " + divtitle1.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("<tr>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle2.InnerHtml != "")
                {
                    strExportData.Append("<h4>Title 2 : " + divtitle2.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("<tr>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle3.InnerHtml != "")
                {
                    strExportData.Append("<h4>Title 3 : " + divtitle3.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("</table>");
                strExportData.Append("<br/>");

                // The rendered grid comes after the title table and a line break.
                strExportData.Append(sw.ToString());
                // Replace matches the exact attribute text as the grid rendered it, including the
                // trailing space in "clsBold ". Cells with any other class combination keep their
                // class attribute.
                strExportData.Replace("class=\"clsBold \"", branch);
                strExportData.Replace("class=\"clsBold rowLightGreen\"", branch);
                strExportData.Replace("class=\"SpineTDLight\"", header);


                // Response.End stops the page lifecycle after the flush, so no page markup is
                // appended to the downloaded file.
                Response.Output.Write(strExportData.ToString());
                Response.Flush();
                Response.End();
            }

            divTitle.Visible = false;

        }
        catch (Exception ex)
        {
        }

    }


    /// <summary>
    /// Exports the HTML already held in litLegends and litReport, not a fresh grid render. When
    /// litReport is blank after trimming, it shows an info message and sends no file. The logo
    /// folder comes from General.GetUserDataPath, and its URL comes from General.GetImagePath.
    /// </summary>
    protected void btnE_Click(object sender, EventArgs e)
    {
        StringBuilder strExportData = new StringBuilder();
        try
        {
            // Trim makes a whitespace-only report count as empty.
            if (litReport.Text.Trim() == "")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            string branch = "style='font-weight: bold;'";
            string header = "style='background: #669980;color:White;font-weight:bold;height:25px;'";

            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=AttenMusterDetails.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                strExportData = new StringBuilder();

                string filePath = General.GetUserDataPath(Convert.ToString(Session["HomePageProviderLogoPath"]));
                // strReportWriterPath is the resolved folder used for the directory check and the
                // resized copy. imgShortPath is the relative form handed to General.GetImagePath,
                // together with the domain prefix, to build the URL.
                string strReportWriterPath = General.GetUserDataPath("/AttenReportWriterCompLogo/");
                string imgShortPath = "/AttenReportWriterCompLogo/";
                if (!General.CheckDirectoryExists_Create(strReportWriterPath))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                // The existence check runs twice. The first decides whether to write the resized
                // copy, and the second decides between that copy's URL and the default logo.
                if (General.CheckFileExists(filePath))
                {
                    ResizeImageAndSave1(180, 80, filePath, strReportWriterPath + Session["EmpTCode"] + "CompLogo.jpg");  //to make logo small
                }
                string imgPath;
                if (General.CheckFileExists(filePath))
                {
                    imgPath = General.GetImagePath(imgShortPath + Session["EmpTCode"] + "CompLogo.jpg", "", hdnDomainName.Value + "/");
                }
                else
                {
                    imgPath = hdnDomainName.Value + "/images/logo.jpg";
                }
                string imageKey = "<img width='200px' height='200px' src='" + imgPath + "'/>";

                strExportData.Append("<table width='800' align='center' style='text-align:center'>");
                strExportData.Append("<tr>");
                strExportData.Append("<td align='center' style='width:500px'>" + imageKey + "</td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle1.InnerHtml != "")
                {
                    strExportData.Append("<h4>" + divtitle1.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("<tr>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle2.InnerHtml != "")
                {
                    strExportData.Append("<h4>" + divtitle2.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("<tr>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle3.InnerHtml != "")
                {
                    strExportData.Append("<h4>" + divtitle3.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("</table>");
                strExportData.Append("<br/>");
                // The legend markup is placed between the title table and the report body.
                strExportData.Append(litLegends.Text);
                strExportData.Append(litReport.Text);

                strExportData.Append(sw.ToString());
                strExportData.Replace("class=\"clsBold \"", branch);
                strExportData.Replace("class=\"clsBold rowLightGreen\"", branch);
                strExportData.Replace("class=\"SpineTDLight\"", header);


                Response.Output.Write(strExportData.ToString());
                Response.Flush();
                Response.End();
            }


        }
        catch (Exception ex)
        {
            // Failures show one generic error through Message.ShowError_UP, and the exception
            // itself is not reported.
            Message.ShowError_UP(Page, "Something went wrong!", "Error");
        }
    }


    /// <summary>
    /// The export the page uses for the grid view. It rebinds through the view handler, stops with
    /// an info message when gvReport has no rows, then renders the grid under the logo-and-titles
    /// table. It applies the same class-to-style substitutions as the other exports, written here
    /// as literal strings.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        StringBuilder strExportData = new StringBuilder();
        try
        {

            // The row count is checked only after rebinding, so an empty result is caught before
            // any download headers are written.
            btnView_Click(this, new EventArgs());
            if (gvReport.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }

            divTitle.Visible = true;
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=AttenMusterDetails.xls ");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                // The grid is rendered before the logo folder is checked. If the folder check
                // fails, the rendered text is discarded.
                gvReport.RenderControl(hw);
                strExportData = new StringBuilder();


                string filePath = General.GetUserDataPath(Convert.ToString(Session["HomePageProviderLogoPath"]));
                string strReportWriterPath = General.GetUserDataPath("/AttenReportWriterCompLogo/");
                string imgShortPath = "/AttenReportWriterCompLogo/";

                if (!General.CheckDirectoryExists_Create(strReportWriterPath))
                {

                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                if (General.CheckFileExists(filePath))
                {
                    ResizeImageAndSave1(180, 80, filePath, strReportWriterPath + Session["EmpTCode"] + "CompLogo.jpg");  //to make logo small 
                }
                string imgPath;
                if (General.CheckFileExists(filePath))
                {
                    // Same URL rule as the literal export: if the provider logo exists, link to
                    // the per-user resized copy; otherwise link to images/logo.jpg under the
                    // domain value.
                    imgPath = General.GetImagePath(imgShortPath + Session["EmpTCode"] + "CompLogo.jpg", "", hdnDomainName.Value + "/");
                }
                else
                {
                    imgPath = hdnDomainName.Value + "/images/logo.jpg";
                }
                string imageKey = "<img width='200px' height='200px' src='" + imgPath + "'/>";

                strExportData.Append("<table width='800' align='center' style='text-align:center'>");
                strExportData.Append("<tr>");
                strExportData.Append("<td align='center' style='width:500px'>" + imageKey + "</td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle1.InnerHtml != "")
                {
                    strExportData.Append("<h4>" + divtitle1.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("<tr>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle2.InnerHtml != "")
                {
                    strExportData.Append("<h4>" + divtitle2.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("<tr>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td></td>");
                strExportData.Append("<td>");
                if (divtitle3.InnerHtml != "")
                {
                    strExportData.Append("<h4>" + divtitle3.InnerHtml + " </h4>");
                }
                strExportData.Append("</td>");
                strExportData.Append("</tr>");
                strExportData.Append("</table>");
                strExportData.Append("<br/>");

                strExportData.Append(sw.ToString());
                // The "SpineTDLight" class that gvReport_RowCreated puts on the added header cells
                // is swapped here for the green header style.
                strExportData.Replace("class=\"clsBold \"", "style='font-weight: bold;'");
                strExportData.Replace("class=\"clsBold rowLightGreen\"", "style='font-weight: bold;'");
                strExportData.Replace("class=\"SpineTDLight\"", "style='background: #669980;color:White;font-weight:bold;height:25px;'");

                Response.Output.Write(strExportData.ToString());
                Response.Flush();
                Response.End();
            }

            divTitle.Visible = false;

        }
        catch (Exception ex)
        {
            Message.ShowError_UP(Page, "Something went wrong!", "Error");
        }

    }
    /// <summary>
    /// An empty override lets gvReport.RenderControl run during a click handler. Without it,
    /// ASP.NET throws because a GridView must be rendered inside a server form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
       
    }

    /// <summary>
    /// Only in vertical orientation, this adds header rows above the grid's own header. One row
    /// holds a three-letter weekday per date column. A month row, added only when
    /// monthYearColFormat is non-empty, merges adjacent dates that share a month. Date headers are
    /// reformatted with ddlDateDisplay. Each non-date column's label moves into a cell that spans
    /// the added rows and its own header row.
    /// </summary>
    protected void gvReport_RowCreated(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if(rbVerticalOrien.Checked)
                {
            // The dd variable receives each parsed header date. TryParse reads the text under the
            // current culture, so header text must be a date that culture understands.
            DateTime dd = new DateTime();
            if (e.Row.RowType == DataControlRowType.Header)
            {
                GridView HeaderGrid = (GridView)sender;


                // Both rows are built cell by cell alongside the original header, so every cell
                // index matches the original column at that index.
                GridViewRow G_Row1 = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);
                GridViewRow G_Row2 = new GridViewRow(0, 0, DataControlRowType.Header, DataControlRowState.Insert);
                TableCell HeaderCell_Week = null;
                TableCell HeaderCell_Month = null;
                string PreviousCellText = "";
                int colspanMth = 0;
                for (int cellCount = 0; cellCount < e.Row.Cells.Count; cellCount++)
                {
                    TableCell cell = e.Row.Cells[cellCount];

                    HeaderCell_Week = new TableCell();
                    HeaderCell_Month = new TableCell();

                            if (DateTime.TryParse(cell.Text, out dd))
                            {
                                // The DayOfWeek enum name is cut to its first three letters, for
                                // example Monday becomes "Mon".
                                HeaderCell_Week.Text = dd.DayOfWeek.ToString().Substring(0, 3);
                                // The selected value is used as a .NET format string. For example,
                                // "dd-MMM" turns a header of 5 March into "05-Mar".
                                e.Row.Cells[cellCount].Text = String.Format("{0:" + ddlDateDisplay.SelectedValue + "}", dd);

                                if (monthYearColFormat != "")
                                {
                                    HeaderCell_Month.Text = String.Format("{0:" + monthYearColFormat + "}", dd);

                                    // The label matches the previous month cell's label, so this
                                    // column joins that cell's span. For 30 Jan, 31 Jan, 1 Feb and
                                    // 2 Feb under "MMM-yyyy", the Jan cell goes from span 0 to 2
                                    // and the second Jan cell is hidden. The Feb cell becomes the
                                    // new anchor and likewise reaches span 2.
                                    if (HeaderCell_Month.Text == PreviousCellText)
                                    {
                                        // A ColumnSpan of 0 means none was set. The first merge
                                        // therefore jumps to 2, covering the anchor and this
                                        // column, and each later merge adds 1.
                                        G_Row2.Cells[colspanMth].ColumnSpan += G_Row2.Cells[colspanMth].ColumnSpan == 0 ? 2 : 1;
                                        HeaderCell_Month.Visible = false;
                                    }
                                    else
                                    {
                                        HeaderCell_Month.HorizontalAlign = HorizontalAlign.Center;
                                        PreviousCellText = HeaderCell_Month.Text;
                                        // The count is read before this cell is added below, so it
                                        // is the index the new anchor cell will occupy. Hidden
                                        // merged cells stay in the collection, so later indexes
                                        // remain aligned.
                                        colspanMth = G_Row2.Cells.Count;
                                    }
                                }
                            }
                            else
                            {
                                HeaderCell_Week.Text = cell.Text;

                                if (monthYearColFormat != "")
                                {
                                    HeaderCell_Month.Text = cell.Text;
                                    // RowSpan 3 covers the month row, the weekday row and the
                                    // grid's own header row. That is why the weekday cell and the
                                    // original header cell for this column are hidden.
                                    HeaderCell_Month.RowSpan = 3;
                                    HeaderCell_Week.Visible = false;
                                }
                                else
                                    HeaderCell_Week.RowSpan = 2;

                                e.Row.Cells[cellCount].Visible = false;
                            }

                            // SpineTDLight is the class the Excel exports later replace with the
                            // inline header style.
                            HeaderCell_Week.CssClass = "SpineTDLight HeaderFreeze";
                            HeaderCell_Month.CssClass = "SpineTDLight";
                    

                    // Month cells are added only when a month format exists, so G_Row2 stays empty
                    // and unused otherwise.
                    if (monthYearColFormat != "")
                        G_Row2.Cells.Add(HeaderCell_Month);

                    G_Row1.Cells.Add(HeaderCell_Week);
                }

                //Building: row1 and row2
                gvReport.Controls[0].Controls.AddAt(0, G_Row1);
                if (monthYearColFormat != "")
                    gvReport.Controls[0].Controls.AddAt(0, G_Row2);



            }
                }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Totals one column of the table as time. Each cell is read with Val, which takes only a
    /// leading number and gives 0 for blank or text. Each value is converted to minutes and summed,
    /// then the rounded sum is converted back to hours. An empty table yields the hours value for
    /// zero minutes.
    /// </summary>
    double CalulateTotalTime(DataTable dt, string ColName, DailyAttendance objAtten)
    {
        double TotalMins = 0;

        for (int i = 0; i < dt.Rows.Count; i++)
        {

            // Convert.ToString maps DBNull to an empty string, which Val reads as 0. A missing
            // value therefore adds nothing.
            TotalMins = TotalMins + objAtten.ConvertToMinutes(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt.Rows[i][ColName])));
        }
        // Convert.ToInt32 rounds the summed minutes half to even before the conversion to hours.
        return objAtten.ConvertToHrs(Convert.ToInt32(TotalMins));
    }


    /// <summary>
    /// Fills chkAttenTypes with the distinct values of the column named by the selected group. The
    /// list is cleared first, so repeated calls do not pile up duplicates.
    /// </summary>
    protected void ddlAttenTypeGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            // The module key is validated before objEss.AdditionalLeave is handed to
            // FillUserAttenType.
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            DailyAttendance objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet ds = objAtten.FillUserAttenType(objEss.AdditionalLeave);

            // ToTable with distinct set to true keeps one row per value of the single column named
            // by ddlAttenTypeGroup.SelectedValue. That value must therefore be a column name in
            // the first table.
            DataTable dtddlDataSource = ds.Tables[0].DefaultView.ToTable(true, ddlAttenTypeGroup.SelectedValue);


            chkAttenTypes.Items.Clear();
            for (int i = 0; i < dtddlDataSource.Rows.Count; i++)
            {
                // Rows whose value is "---" are left out of the checklist.
                if (dtddlDataSource.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString() == "---")
                {
                    //don't do anything
                }
                else
                    chkAttenTypes.Items.Add(new ListItem(dtddlDataSource.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString(), dtddlDataSource.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString()));

            }

        }
        catch (Exception EX)
        {
            ReturnToErrorPage(EX);
        }
    }

    /// <summary>
    /// Records the chosen employee status in hdnEmpStatus, resets the employee filter held in
    /// HdnEmp and lEmp, and recomputes hdnFilterCond. Callers that restore a saved employee must
    /// set it after this runs.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition(false);
    }

    /// <summary>
    /// Dispatches on the menu item's exact text. "New" clears the form and the open setting's
    /// identity. "Open" does nothing here. "Save" asks to overwrite when a setting is open and
    /// otherwise shows the blank save view. "Save As" always shows the blank save view.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            StringBuilder SBOperation = new StringBuilder();

            if (e.Item.Text == "New")
            {
                ClearFormControls();
                hdnSettingPath.Value = "";
                hdnSettingName.Value = "";
                lblSettingFileDesc.Text = "";
                lblSettingFileName.Text = "< New >";
                tbSettings.Visible = true;
            }
            if (e.Item.Text == "Open")
            {
            }

            if (e.Item.Text == "Save")
            {
                // hdnSettingName being non-empty is how the page knows that a saved setting is
                // currently open.
                if (hdnSettingName.Value != "") //if settings are opened, then overwrite
                {
                    MultiView1.SetActiveView(vwOverWriteSetting);
                    lblOverWriteMsg.Text = "Do you want to overwrite the existing settings - " + hdnSettingName.Value + " ?";
                }
                else
                {
                    txtSettingName.Text = "";
                    txtSettingDesc.Text = "";
                    MultiView1.SetActiveView(vwSaveSetting);
                }
                pnlSettingsDialog.Visible = true;
            }
            if (e.Item.Text == "Save As")
            {
                txtSettingName.Text = "";
                txtSettingDesc.Text = "";
                MultiView1.SetActiveView(vwSaveSetting);
                pnlSettingsDialog.Visible = true;
            }
        }
        catch (Exception EX)
        {
            ReturnToErrorPage(EX);
        }
    }
    /// <summary>
    /// Saves under a composite name of typed name, company code and user code joined by
    /// underscores. For example, "Monthly", "C01" and "E12" give "Monthly_C01_E12". The label
    /// afterwards shows only the typed name.
    /// </summary>
    protected void btnSaveSetting_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder SBOperation = new StringBuilder();

            SBOperation.Append(txtSettingName.Text);
            SBOperation.Append("_");
            SBOperation.Append(Convert.ToString(Session["CompanyCode"]));
            SBOperation.Append("_");
            SBOperation.Append(Convert.ToString(Session["EmpTCode"]));

            SaveReportSettings(SBOperation.ToString());
            lblSettingFileName.Text = txtSettingName.Text;
            lblSettingFileDesc.Text = txtSettingDesc.Text;
            tbSettings.Visible = true;
            pnlSettingsDialog.Visible = false;
        }
        catch (Exception EX)
        {
            ReturnToErrorPage(EX);
        }
    }
    protected void btnSaveSettingCancel_Click(object sender, EventArgs e)
    {
        pnlSettingsDialog.Visible = false;
    }
    /// <summary>
    /// Puts the open setting's description back into txtSettingDesc, then saves under the existing
    /// hdnSettingName, so the stored description stays the one that was shown.
    /// </summary>
    protected void btnOverwriteYes_Click(object sender, EventArgs e)
    {
        txtSettingDesc.Text = lblSettingFileDesc.Text;
        SaveReportSettings(hdnSettingName.Value);

        pnlSettingsDialog.Visible = false;

    }
    protected void btnOverwriteNo_Click(object sender, EventArgs e)
    {
        pnlSettingsDialog.Visible = false;
    }
    /// <summary>
    /// Restores a saved setting when hdnSettingName changes. It clears the form, hides the settings
    /// bar if the name is empty, and otherwise loads the XML file named in hdnSettingPath into each
    /// control. Dependent steps run in order: the attendance-type list is built before its ticks
    /// are set, the column dictionary is filled before selections are marked, and the employee type
    /// resets the employee filter before the saved employee is applied.
    /// </summary>
    protected void hdnSettingName_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Clearing first means any control whose tag is missing from the file keeps its
            // cleared value rather than the previous setting's value.
            ClearFormControls();
            if (hdnSettingName.Value == "")
            {
                tbSettings.Visible = false;
                lblSettingFileName.Text = "";
                lblSettingFileDesc.Text = "";
                return;
            }

            tbSettings.Visible = true;
            // The path is HTML-decoded because it arrives encoded in the hidden field.
            string filePath = Server.HtmlDecode(hdnSettingPath.Value);

            XmlDocument xmlDoc = new XmlDocument();
            // With no XmlResolver, Load does not fetch external DTDs or entities that the file
            // refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(filePath);
            XmlNode xNode = null;

            lblSettingFileName.Text = hdnSettingName.Value;

            // Item(0) gives null when the tag is absent, which the null check on the next
            // statement relies on.
            if (xmlDoc.GetElementsByTagName("FileDesc") != null)
                xNode = xmlDoc.GetElementsByTagName("FileDesc").Item(0);
            if (xNode != null)
                lblSettingFileDesc.Text = xNode.InnerText;

            if (xmlDoc.GetElementsByTagName("Gender") != null)
                xNode = xmlDoc.GetElementsByTagName("Gender").Item(0);
            if (xNode != null)
            {
                // Setting SelectedValue to a value not in the list throws
                // ArgumentOutOfRangeException. The empty catch then leaves the current selection.
                try
                {
                    ddlGender.SelectedValue = xNode.InnerText;
                }
                catch { }
            }
            if (xmlDoc.GetElementsByTagName("ShiftCode") != null)
                xNode = xmlDoc.GetElementsByTagName("ShiftCode").Item(0);
            if (xNode != null)
            {
                try
                {
                    ddlShiftCode.SelectedValue = xNode.InnerText;
                }
                catch { }
            }

            if (xmlDoc.GetElementsByTagName("AttenTypeGroup") != null)
                xNode = xmlDoc.GetElementsByTagName("AttenTypeGroup").Item(0);
            if (xNode != null)
            {
                // The group is set and its handler run before AttenTypes is read, because the
                // checklist only holds items for the selected group.
                ddlAttenTypeGroup.SelectedValue = xNode.InnerText;
                ddlAttenTypeGroup_SelectedIndexChanged(this, EventArgs.Empty);
            }

            if (xmlDoc.GetElementsByTagName("AttenTypes") != null)
                xNode = xmlDoc.GetElementsByTagName("AttenTypes").Item(0);
            if (xNode != null)
            {
                string StrSelectedAttenTypes = xNode.InnerText.ToString();
                // Values are comma-separated, and empty entries are dropped. A name not found in
                // the checklist is skipped.
                string[] strAttenTypeArray = StrSelectedAttenTypes.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string AttenTypeName;
                for (int i = 0; i < strAttenTypeArray.Length; i++)
                {
                    AttenTypeName = strAttenTypeArray[i];
                    if (chkAttenTypes.Items.FindByValue(AttenTypeName) != null)
                        chkAttenTypes.Items.FindByValue(AttenTypeName).Selected = true;
                }

            }

            if (xmlDoc.GetElementsByTagName("SelectedColumns") != null)
                xNode = xmlDoc.GetElementsByTagName("SelectedColumns").Item(0);

            // The dictionary must be filled before saved column choices can be marked in it.
            FillColumnsDictionary();
            if (xNode != null)
            {
                ColumnValues objColVal;

                for (int i = 0; i < xNode.ChildNodes.Count; i++)
                {
                    // Non-element children such as text or comments have null Attributes and are
                    // skipped.
                    if (xNode.ChildNodes.Item(i).Attributes == null)
                        continue;

                    // Attribute order matters: the first attribute is the dictionary key, the
                    // second is the display field. The updated value is stored back under the same
                    // key.
                    if (dictCols.TryGetValue(xNode.ChildNodes.Item(i).Attributes.Item(0).Value, out objColVal))
                    {
                        objColVal.IsSelected = true;
                        objColVal.DisplayField = xNode.ChildNodes.Item(i).Attributes.Item(1).Value;
                        dictCols[xNode.ChildNodes.Item(i).Attributes.Item(0).Value] = objColVal;
                    }
                }
            }
            // The column grid is built after the dictionary holds the saved choices, so it shows
            // them.
            FillColumnSelectionGrid();

            if (xmlDoc.GetElementsByTagName("SelectedRows") != null)
                xNode = xmlDoc.GetElementsByTagName("SelectedRows").Item(0);
            if (xNode != null)
            {
                string StrSelectedRows = xNode.InnerText.ToString();
                string[] strRowArray = StrSelectedRows.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string RowName;
                for (int i = 0; i < strRowArray.Length; i++)
                {
                    RowName = strRowArray[i];
                    if (chkRowSelection.Items.FindByValue(RowName) != null)
                        chkRowSelection.Items.FindByValue(RowName).Selected = true;
                }
            }
            if (xmlDoc.GetElementsByTagName("Orientation") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("Orientation").Item(0);
                // The value is trimmed and upper-cased, so "v" and " V " both select vertical. Any
                // value other than V or H leaves the radio buttons unchanged.
                if (Convert.ToString(xNode.InnerText ?? "").Trim().ToUpper() == "V")
                    rbVerticalOrien.Checked = true;
                else if (Convert.ToString(xNode.InnerText ?? "").Trim().ToUpper() == "H")
                    rbHorizontalOrien.Checked = true;
            }
            if (xmlDoc.GetElementsByTagName("DateDispFormat") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("DateDispFormat").Item(0);
                try
                {
                    ddlDateDisplay.SelectedValue = xNode.InnerText;
                }
                catch { }

            }
            // Each filter is saved as a pair: the Text tag goes to the visible label or textbox,
            // and the Value tag goes to the matching hidden field.
            if (xmlDoc.GetElementsByTagName("FilterCompanyText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterCompanyText").Item(0);
                try
                {
                    txtCompanyName.Text = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterCompanyValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterCompanyValue").Item(0);
                try
                {
                    HdnCompany.Value = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterGradeText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterGradeText").Item(0);
                try
                {
                    lGrade.Text = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterGradeValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterGradeValue").Item(0);
                try
                {
                    HdnGrade.Value = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterBranchText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterBranchText").Item(0);
                try
                {
                    lBranch.Text = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterBranchValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterBranchValue").Item(0);
                try
                {
                    HdnBranch.Value = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterDeptText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterDeptText").Item(0);
                try
                {
                    lDept.Text = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterDeptValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterDeptValue").Item(0);
                try
                {
                    HdnDept.Value = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterDivisionText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterDivisionText").Item(0);
                try
                {
                    lDivision.Text = xNode.InnerText;
                }
                catch { }
            }
            if (xmlDoc.GetElementsByTagName("FilterDivisionValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterDivisionValue").Item(0);
                try
                {
                    HdnDivision.Value = xNode.InnerText;
                }
                catch { }
            }
            if (xmlDoc.GetElementsByTagName("FilterUnitText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterUnitText").Item(0);
                try
                {
                    lUnit.Text = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterUnitValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterUnitValue").Item(0);
                try
                {
                    HdnUnit.Value = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterCategoryText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterCategoryText").Item(0);
                try
                {
                    lCategory.Text = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterCategoryValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterCategoryValue").Item(0);
                try
                {
                    HdnCategory.Value = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterGroupText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterGroupText").Item(0);
                try
                {
                    lGroup.Text = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("FilterGroupValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterGroupValue").Item(0);
                try
                {
                    HdnGroup.Value = xNode.InnerText;
                }
                catch { }

            }



            // The saved type is selected and the employee-type handler run, which resets the
            // employee filter. The employee text and value below must follow this step or they
            // would be wiped.
            if (xmlDoc.GetElementsByTagName("FilterEmpType") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterEmpType").Item(0);
                if (rdoEmp.Items.FindByValue(xNode.InnerText) != null)
                    rdoEmp.Items.FindByValue(xNode.InnerText).Selected = true;
                rdoEmp_SelectedIndexChanged(this, EventArgs.Empty);
            }


            if (xmlDoc.GetElementsByTagName("FilterEmpText") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterEmpText").Item(0);
                try
                {
                    lEmp.Text = xNode.InnerText;
                    // hdnSetupEmp gets the same text as the lEmp label.
                    hdnSetupEmp.Value = lEmp.Text;
                }
                catch { }
            }
            if (xmlDoc.GetElementsByTagName("FilterEmpValue") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("FilterEmpValue").Item(0);
                try
                {
                    HdnEmp.Value = xNode.InnerText;
                }
                catch { }

            }
            if (xmlDoc.GetElementsByTagName("CustomFilterConditon") != null)
            {
                xNode = xmlDoc.GetElementsByTagName("CustomFilterConditon").Item(0);
                try
                {
                    txtCustomFilterCondn.Text = xNode.InnerText;
                }
                catch { }
            }

            // Grouping is restored only when hdnIsGrouping is "1". Otherwise hdnSelectedGroups
            // keeps its cleared value.
            if (hdnIsGrouping.Value == "1")
            {
                if (xmlDoc.GetElementsByTagName("Groupping") != null)
                {
                    if (xmlDoc.GetElementsByTagName("Groupping").Count > 0)
                    {
                        xNode = xmlDoc.GetElementsByTagName("Groupping").Item(0);
                        try
                        {
                            hdnSelectedGroups.Value = xNode.InnerText;
                        }
                        catch { }
                    }
                }
            }

            if (xmlDoc.GetElementsByTagName("SortBy") != null)
            {
                if (xmlDoc.GetElementsByTagName("SortBy").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("SortBy").Item(0);
                    try
                    {
                        ddlSortby.SelectedValue = xNode.InnerText;
                    }
                    catch { }
                }
            }
            if (xmlDoc.GetElementsByTagName("Title1") != null)
            {
                if (xmlDoc.GetElementsByTagName("Title1").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("Title1").Item(0);
                    try
                    {
                        txtTitle1.Text = xNode.InnerText;
                    }
                    catch { }
                }
            }
            if (xmlDoc.GetElementsByTagName("Title2") != null)
            {
                if (xmlDoc.GetElementsByTagName("Title2").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("Title2").Item(0);
                    try
                    {
                        txtTitle2.Text = xNode.InnerText;
                    }
                    catch { }
                }
            }
            if (xmlDoc.GetElementsByTagName("Title3") != null)
            {
                if (xmlDoc.GetElementsByTagName("Title3").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("Title3").Item(0);
                    try
                    {
                        txtTitle3.Text = xNode.InnerText;
                    }
                    catch { }
                }
            }
            if (xmlDoc.GetElementsByTagName("ShowLockRecords") != null)
            {
                if (xmlDoc.GetElementsByTagName("ShowLockRecords").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("ShowLockRecords").Item(0);
                    try
                    {
                        drplockRecords.SelectedValue = xNode.InnerText;
                    }
                    catch { }
                }
            }

            if (xmlDoc.GetElementsByTagName("ShowManagerRecOnly") != null)
            {
                if (xmlDoc.GetElementsByTagName("ShowManagerRecOnly").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("ShowManagerRecOnly").Item(0);
                    try
                    {
                        // Only the exact lowercase text "true" ticks the box. Any other text,
                        // including "True", unticks it.
                        if (xNode.InnerText == "true")
                        {
                            chkShowHODOnly.Checked = true;
                        }
                        else
                        {
                            chkShowHODOnly.Checked = false;
                        }
                    }
                    catch { }
                }
            }

            if (xmlDoc.GetElementsByTagName("RepeatEmpCode") != null)
            {
                if (xmlDoc.GetElementsByTagName("RepeatEmpCode").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("RepeatEmpCode").Item(0);
                    try
                    {
                        if (xNode.InnerText == "true")
                        {
                            chkRepeatRec.Checked = true;
                        }
                        else
                        {
                            chkRepeatRec.Checked = false;
                        }
                    }
                    catch { }
                }
            }

            // Uses the same exact-"true" rule as the other flags, here for showing total rows and
            // columns.
            if (xmlDoc.GetElementsByTagName("ShowTotalRowCol") != null)
            {
                if (xmlDoc.GetElementsByTagName("ShowTotalRowCol").Count > 0)
                {
                    xNode = xmlDoc.GetElementsByTagName("ShowTotalRowCol").Item(0);
                    try
                    {
                        if (xNode.InnerText == "true")
                        {
                            chkShowTotalValue.Checked = true;
                        }
                        else
                        {
                            chkShowTotalValue.Checked = false;
                        }
                    }
                    catch { }
                }
            }
            
        }
        catch (Exception EX)
        {
            ReturnToErrorPage(EX);
        }
    }
}
