/*
 * Shows the PF interest calculation report for a chosen period in a grid, and can build it as a
 * wide PDF sent as a download. On the first request Page_Load fills the period list and calls
 * GetReport, which runs the Oracle procedure GetPFInterestCalcReport, binds GridView1 and keeps
 * the table in view state for GridView1_RowDataBound. ExportToPDF takes the report rows and writes
 * a company header. It then writes one block per distinct pair of totals from
 * GetWatchDetailHeader, built from the per-account rows of GetWatchDetailsSub and styled through
 * SetCell. Most steps sit in try blocks with empty catches, so a failure leaves the grid or the
 * download empty instead of raising an error.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using System.IO;
using SpineUIFunction;
using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.exceptions;
using iTextSharp.text.html;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.log;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.events;
using System.ComponentModel;
using System.Web.SessionState;
using System.Data.OleDb;
using System.Drawing;
using System.Security.Cryptography;
using System.Data.OracleClient;
using System.Linq;

public partial class PFInterestCalc : System.Web.UI.Page
{
    /// <summary>
    /// Runs only on the first request; on postbacks the period list and grid are restored from view
    /// state and the buttons drive reloading.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                DataTable dtPeriods = new DataTable();
                // GetAllPeriods must return at least one table; its Period column is shown and
                // PeriodID becomes the value GetReport later parses as an integer.
                dtPeriods = SqlHelper.ExecuteDataset(SqlHelper.GetConnectionString(), CommandType.StoredProcedure, "GetAllPeriods").Tables[0];
                drpPeriod.DataSource = dtPeriods;
                drpPeriod.DataTextField = "Period";
                drpPeriod.DataValueField = "PeriodID";
                drpPeriod.DataBind();
                //Selecting 3rd period by default
                drpPeriod.SelectedIndex = 2;

                // Setting SelectedIndex to 2 throws when fewer than three periods come back; the
                // catch then skips this call, so the grid stays unbound.
                GetReport();
            }
            catch (Exception ex)
            {

            }

        }
    }

    /// <summary>
    /// Builds the whole PDF in memory from the given report rows and writes it to the response.
    /// strPeriod is not read; the period text comes from drpPeriod and from the first report row.
    /// </summary>
    protected void ExportToPDF(DataView dtReport, string strPeriod)
    {
        try
        {
            DataSet ds = new DataSet();
            DataTable dtHeader = new DataTable();
            DataTable dtBody = new DataTable();

            // Page size is in points, 1268 wide by 612 high, with margins of 250 left and right
            // and 325 top and bottom.
            Document doc = new Document(new iTextSharp.text.Rectangle(1268, 612f), 250, 250, 325, 325);

            System.IO.MemoryStream workStream = new System.IO.MemoryStream();

            // Only row 0 of the company details is used, so GetCompanyDetails must return at least
            // one row or the indexing below throws.
            dtHeader = SqlHelper.ExecuteDataset(SqlHelper.GetConnectionString(), CommandType.StoredProcedure, "GetCompanyDetails").Tables[0];

            System.Drawing.Image imgSignature;
            dtHeader.Columns.Add("HeaderString", typeof(System.String));

            string String1 = "PF INTEREST CALCULATION REPORT";
            string String2 = "PERIOD : ";
            // dtReport[0] needs a non-empty view; with no rows this throws, the outer catch
            // swallows it and no PDF is sent.
            string String3 = dtReport[0].Row["Fromdate"].ToString() + " -- " + dtReport[0].Row["Todate"].ToString();
            string String5 = drpPeriod.SelectedItem.Text;

            // With a from-date A and to-date B, this yields "PF INTEREST CALCULATION REPORT
            // PERIOD : A -- B".
            dtHeader.Rows[0]["HeaderString"] = String1 + "        " + String2 + "" + String3 + "";

            // Each column is added after the company row exists, so its DefaultValue is filled
            // into that row; this is how Rows[0]["PeriodDetail"] and Rows[0]["PeriodDetail1"] are
            // read later.
            System.Data.DataColumn newColumn = new System.Data.DataColumn("PeriodDetail", typeof(System.String));
            newColumn.DefaultValue = String3;
            System.Data.DataColumn newColumn1 = new System.Data.DataColumn("PeriodDetail1", typeof(System.String));
            System.Data.DataColumn newColumn2 = new System.Data.DataColumn("PeriodDetail21", typeof(System.String));
            dtHeader.Columns.Add(newColumn);
            newColumn1.DefaultValue = String5;
            dtHeader.Columns.Add(newColumn1);
            // Every occurrence of "PFInterest" in the mapped logo path is rewritten to
            // "PFInterestCalc" before the file is opened.
            string ImagePath = Server.MapPath("~/Images/logo.jpg");
            ImagePath = ImagePath.Replace("PFInterest", "PFInterestCalc");
            // Opening the logo file throws if it does not exist, which ends the export through the
            // outer catch; the path itself is also stored in the PeriodDetail21 column.
            System.IO.FileStream fsSignature = new System.IO.FileStream(ImagePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            imgSignature = System.Drawing.Image.FromStream(fsSignature);
            newColumn2.DefaultValue = ImagePath;
            dtHeader.Columns.Add(newColumn2);
            DataSet ReportDs = new DataSet();
            ReportDs.Tables.Add(dtHeader);

            dtBody = dtReport.ToTable();
            ReportDs.Tables.Add(dtBody);

            iTextSharp.text.pdf.PdfWriter _writer = null;
            // The writer targets the MemoryStream, so nothing reaches the client until the
            // document is closed and its bytes are copied out.
            _writer = PdfWriter.GetInstance(doc, workStream);

            Paragraph Header = new Paragraph();
            Header.SpacingAfter = 8;
            Header.Font = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, 12, iTextSharp.text.Font.BOLD); ;
            Header.Alignment = Element.ALIGN_CENTER;
            Header.Add(ReportDs.Tables[0].Rows[0]["HeaderString"] + "" + ReportDs.Tables[0].Rows[0]["PeriodDetail"]);

            // The page event is attached before doc.Open so it is active from the first page; it
            // receives the bold centred paragraph of HeaderString followed by PeriodDetail.
            _writer.PageEvent = new HeaderFooter(Header);

            doc.ResetPageCount();
            doc.Open();

            // Relative widths of 3:2:1, but every cell added below spans all three columns, so the
            // three cells stack as three full-width rows.
            PdfPTable HeaderTable = new PdfPTable(3);
            HeaderTable.TotalWidth = 950;
            HeaderTable.SpacingAfter = 0F;
            int[] HeaderTableWidths = new int[3];
            HeaderTableWidths[0] = 3;
            HeaderTableWidths[1] = 2;
            HeaderTableWidths[2] = 1;
            HeaderTable.SetWidths(HeaderTableWidths);

            // Company name, selected period text and a fixed text cell, at font sizes 15, 14 and
            // 12.
            PdfPCell Eapc = new PdfPCell(new Phrase(ReportDs.Tables[0].Rows[0]["CompanyName"].ToString()));
            SetCell(Eapc, 950F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 3, true, 15);
            PdfPCell Datepc = new PdfPCell(new Phrase(ReportDs.Tables[0].Rows[0]["PeriodDetail1"].ToString()));
            SetCell(Datepc, 950F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 3, true, 14);
            PdfPCell Datepc2 = new PdfPCell(new Phrase("11/03/2019"));
            SetCell(Datepc2, 950F, PdfPCell.ALIGN_RIGHT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 3, true, 12);

            HeaderTable.AddCell(Eapc);
            HeaderTable.AddCell(Datepc);
            HeaderTable.AddCell(Datepc2);

            doc.Add(HeaderTable);
            DataView dvWatchDetailCell = new DataView(dtReport.ToTable());

            DataTable tblWatchTotals = new DataTable("WatchTotals");

            // One row per distinct total pair; the loop below emits one detail block plus one
            // totals table for each row.
            tblWatchTotals = GetWatchDetailHeader(dvWatchDetailCell);

            DataView dvWatchDetailSub = new DataView(dtReport.ToTable());
            for (int tblIndex = 0; tblIndex < tblWatchTotals.Rows.Count; tblIndex++)
            {
                PdfPTable WatchDetailOuterTable = new PdfPTable(1);
                WatchDetailOuterTable.TotalWidth = 950F;
                PdfPCell WatchDetailOuterCell = new PdfPCell();

                int[] WatchDetailOuterTableWidths = new int[1];
                WatchDetailOuterTableWidths[0] = 3;
                WatchDetailOuterTable.SetWidths(WatchDetailOuterTableWidths);
                PdfPTable WatchDetailSubParentTable = new PdfPTable(2);
                WatchDetailSubParentTable.TotalWidth = 950F;

                int[] WatchSubArray = new int[2];
                WatchDetailSubParentTable.WidthPercentage = 100;
                WatchSubArray[0] = 3;
                WatchSubArray[1] = 2;
                WatchDetailSubParentTable.SetWidths(WatchSubArray);

                // The detail table is rebuilt on each pass from the whole report view, not from a
                // subset matching the current total pair.
                DataTable WatchDetailSubParentTableDatatable = GetWatchDetailsSub(dvWatchDetailSub);

                //Right Side Data
                for (int RightSideDataRowIndex = 0; RightSideDataRowIndex < WatchDetailSubParentTableDatatable.Rows.Count; RightSideDataRowIndex++)
                {
                    // Each detail row becomes a one-column child table holding its own caption row
                    // and data row; these child cells then fill the parent's two columns from left
                    // to right.
                    PdfPTable WatchDetailRightChildTable = new PdfPTable(1);
                    WatchDetailRightChildTable.TotalWidth = 475F;
                    WatchDetailRightChildTable.WidthPercentage = 100;
                    int[] WatchRightArray = new int[1];
                    WatchRightArray[0] = 1;
                    WatchDetailRightChildTable.SetWidths(WatchRightArray);
                    PdfPCell WatchDetailSubRightPdfChildCell = new PdfPCell(new Phrase());
                    SetCell(WatchDetailSubRightPdfChildCell, 475F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 8F, 1, BaseColor.WHITE, 0, true, 9);
                    { ///Sub table Header
                        // The four relative widths 6:13:13:5 sum to 37, giving about 16%, 35%, 35%
                        // and 14% of the table width.
                        PdfPTable WatchRightSubTableHeader = new PdfPTable(4);
                        WatchRightSubTableHeader.TotalWidth = 400F;
                        WatchRightSubTableHeader.WidthPercentage = 100;
                        int[] arrayWatchRight = new int[4];
                        arrayWatchRight[0] = 6;
                        arrayWatchRight[1] = 13;
                        arrayWatchRight[2] = 13;
                        arrayWatchRight[3] = 5;
                        WatchRightSubTableHeader.SetWidths(arrayWatchRight);
                        PdfPCell WatchRightSubPdfCell = null;
                        WatchRightSubPdfCell = new PdfPCell(new Phrase("ACCNO"));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 0, true, 8);
                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchRightSubPdfCell = new PdfPCell(new Phrase("CurrentBalance"));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_CENTER, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 0, true, 8);
                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchRightSubPdfCell = new PdfPCell(new Phrase("Cumulative"));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_CENTER, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 0, true, 8);
                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchRightSubPdfCell = new PdfPCell(new Phrase("Interest Amount"));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_CENTER, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 0, true, 8);
                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchDetailRightChildTable.AddCell(WatchRightSubTableHeader);
                    }

                    if (WatchDetailSubParentTableDatatable.Rows.Count > 0)
                    {
                        ///Sub table Header
                        PdfPTable WatchRightSubTableHeader = new PdfPTable(4);
                        WatchRightSubTableHeader.TotalWidth = 400F;
                        WatchRightSubTableHeader.WidthPercentage = 100;
                        int[] arrayWatchRight = new int[4];
                        arrayWatchRight[0] = 6;
                        arrayWatchRight[1] = 13;
                        arrayWatchRight[2] = 13;
                        arrayWatchRight[3] = 5;
                        WatchRightSubTableHeader.SetWidths(arrayWatchRight);
                        PdfPCell WatchRightSubPdfCell = null;

                        // The data cells follow the caption order: OperatorNumber under ACCNO,
                        // then current balance, accumulation amount and interest amount.
                        WatchRightSubPdfCell = new PdfPCell(new Phrase(WatchDetailSubParentTableDatatable.Rows[RightSideDataRowIndex]["OperatorNumber"].ToString()));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 3, false, 8);

                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchRightSubPdfCell = new PdfPCell(new Phrase(WatchDetailSubParentTableDatatable.Rows[RightSideDataRowIndex]["WatchFinalCurrentBalance"].ToString()));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_RIGHT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 3, false, 8);

                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchRightSubPdfCell = new PdfPCell(new Phrase(WatchDetailSubParentTableDatatable.Rows[RightSideDataRowIndex]["WatchFinalAccumulationAmount"].ToString()));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_RIGHT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 3, false, 8);

                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchRightSubPdfCell = new PdfPCell(new Phrase(WatchDetailSubParentTableDatatable.Rows[RightSideDataRowIndex]["WatchInterestAmount"].ToString()));
                        SetCell(WatchRightSubPdfCell, 400F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.WHITE, 3, false, 8);

                        WatchRightSubTableHeader.AddCell(WatchRightSubPdfCell);
                        WatchDetailRightChildTable.AddCell(WatchRightSubTableHeader);
                    }

                    // The child table is nested inside a single cell so that it occupies one slot
                    // of the two-column parent.
                    WatchDetailSubRightPdfChildCell.AddElement(WatchDetailRightChildTable);
                    WatchDetailSubParentTable.AddCell(WatchDetailSubRightPdfChildCell);

                }
                // The parent table is wrapped in a one-cell outer table, and that outer table is
                // what gets added to the document.
                WatchDetailOuterCell.AddElement(WatchDetailSubParentTable);
                WatchDetailOuterTable.AddCell(WatchDetailOuterCell);
                doc.Add(WatchDetailOuterTable);

                // TotalWidth only applies when LockedWidth is set, so this table is laid out at
                // 100 percent of the page width.
                PdfPTable TotalTable = new PdfPTable(2);
                TotalTable.TotalWidth = 290F;
                TotalTable.WidthPercentage = 100;
                TotalTable.HorizontalAlignment = Element.ALIGN_LEFT;
                TotalTable.SpacingBefore = 0F;
                int[] TotalArray = new int[2];
                TotalArray[0] = 6;
                TotalArray[1] = 4;
                TotalTable.SetWidths(TotalArray);
                // The labels read the total pair of the current tblIndex row, so the figures match
                // the block just written.
                PdfPCell watchcell = new PdfPCell(new Phrase("Total Amount : " + tblWatchTotals.Rows[tblIndex]["WatchTotalAmount"].ToString()));
                SetCell(watchcell, 290F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.YELLOW, 0, true, 8);
                TotalTable.AddCell(watchcell);
                watchcell = new PdfPCell(new Phrase("Total Interest : " + tblWatchTotals.Rows[tblIndex]["WatchTotalInterestAmount"].ToString()));
                SetCell(watchcell, 290F, PdfPCell.ALIGN_LEFT, PdfPCell.ALIGN_TOP, 15F, 1, BaseColor.YELLOW, 0, true, 8);
                TotalTable.AddCell(watchcell);
                doc.Add(TotalTable);
            }
            // Closing the document flushes the last page into workStream; MemoryStream.ToArray
            // still returns the bytes even after the stream is closed.
            doc.Close();

            byte[] bytes = workStream.ToArray();
            workStream.Close();
            // The attachment name is PFInterestCalc_ followed by day_month_year_ticks.pdf; the
            // tick count makes each download name distinct.
            System.Web.HttpContext.Current.Response.ContentType = "application/pdf";
            System.Web.HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment;filename=PFInterestCalc_"
                + DateTime.Now.Day + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year + "_" + DateTime.Now.Ticks + ".pdf");
            System.Web.HttpContext.Current.Response.BinaryWrite(bytes);
            System.Web.HttpContext.Current.Response.Flush();
            // Flush sends the buffered PDF and Close ends the connection, so no page markup is
            // appended after the file bytes.
            System.Web.HttpContext.Current.Response.Close();
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Applies one layout to a cell: width, alignments, equal top and bottom padding, border,
    /// column span, wrapping, and a normal Helvetica font of the given size.
    /// </summary>
    private void SetCell(PdfPCell cell, float width, int halign, int valign, float padding, float borderWidth, BaseColor borderColor, int colSpan, bool noWrap, int fontsize)
    {
        cell.Width = width;
        cell.HorizontalAlignment = halign;
        cell.VerticalAlignment = valign;
        cell.PaddingTop = padding;
        cell.PaddingBottom = padding;
        cell.BorderWidth = borderWidth;
        cell.BorderColor = borderColor;
        cell.Colspan = colSpan;
        cell.NoWrap = noWrap;
        iTextSharp.text.Font font1 = new iTextSharp.text.Font(iTextSharp.text.Font.FontFamily.HELVETICA, fontsize, iTextSharp.text.Font.NORMAL);
        // The cell must have been built from a Phrase; a cell created without one has a null
        // Phrase and this line throws.
        cell.Phrase.Font = font1;
    }

    /// <summary>
    /// Collapses the report rows into one row per distinct (WatchTotalAmount,
    /// WatchTotalInterestAmount) pair, in order of first appearance. For example, rows (1000,
    /// 12.5), (1000, 12.5) and (2000, 20) give two rows.
    /// </summary>
    private DataTable GetWatchDetailHeader(DataView dvWatchHeader)
    {
        DataTable dt1WatchTotals = new DataTable();
        var dtWatchHeader = dvWatchHeader.ToTable();

        dt1WatchTotals.Columns.Add("WatchTotalAmount", typeof(long));
        dt1WatchTotals.Columns.Add("WatchTotalInterestAmount", typeof(decimal));
        // Field<long> and Field<decimal> need the columns to hold exactly those types and no
        // DBNull; otherwise the enumeration throws while the foreach runs.
        var watchTotals = dtWatchHeader.AsEnumerable()
       .GroupBy(i => new { WatchTotalAmount = i.Field<long>("WatchTotalAmount"), WatchTotalInterestAmount = i.Field<decimal>("WatchTotalInterestAmount") })
       .Select(k => new
       {
           WatchTotalAmount = k.Key.WatchTotalAmount,
           WatchTotalInterestAmount = k.Key.WatchTotalInterestAmount
       });
        foreach (var watchTotal in watchTotals)
        {
            dt1WatchTotals.Rows.Add(watchTotal.WatchTotalAmount, watchTotal.WatchTotalInterestAmount);
        }

        // The composite key cannot be violated here, because grouping has already made every pair
        // unique.
        dt1WatchTotals.PrimaryKey = new DataColumn[] { dt1WatchTotals.Columns["WatchTotalAmount"], dt1WatchTotals.Columns["WatchTotalInterestAmount"] };

        return dt1WatchTotals;
    }

    /// <summary>
    /// Returns a copy of the report rows with seven columns removed, leaving the per-account
    /// columns such as OperatorNumber and WatchInterestAmount that the PDF detail rows read. The
    /// source table is not changed.
    /// </summary>
    private DataTable GetWatchDetailsSub(DataView dvWatch)
    {
        DataTable dtWatchSub = dvWatch.ToTable();

        DataTable dtWatchSubDetailTables = new DataTable();

        dtWatchSubDetailTables = dtWatchSub.Copy();
        // Columns.Remove throws ArgumentException if the procedure's result lacks any of these
        // columns.
        dtWatchSubDetailTables.Columns.Remove("WatchTotalInterestAmount");
        dtWatchSubDetailTables.Columns.Remove("WatchTotalAmount");
        dtWatchSubDetailTables.Columns.Remove("PeriodID");
        dtWatchSubDetailTables.Columns.Remove("WatchDetailCellID");
        dtWatchSubDetailTables.Columns.Remove("Accumulationtype");
        dtWatchSubDetailTables.Columns.Remove("OperatorName");
        dtWatchSubDetailTables.Columns.Remove("WatchZeroInterestAmount");

        return dtWatchSubDetailTables;
    }


    /// <summary>
    /// Reruns the same query and grid bind as Refresh for the currently selected period.
    /// </summary>
    protected void btnDownloadPDF_Click(object sender, EventArgs e)
    {
        try
        {
            GetReport();
        }
        catch (Exception ex)
        {

        }
    }

    protected void btnDownloadExcel_Click(object sender, EventArgs e)
    {
        try
        {

        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// No try block here, because GetReport already catches its own failures.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        GetReport();
    }

    /// <summary>
    /// Queries the report for the selected period, binds it to GridView1 and keeps the table for
    /// row-level comparison.
    /// </summary>
    private void GetReport()
    {
        try
        {
            OracleParameter[] objParameters = new OracleParameter[2];
            // SelectedValue is the PeriodID bound in Page_Load; a non-numeric or empty value makes
            // Convert.ToInt32 throw, and the catch leaves the grid as it was.
            objParameters[0] = new OracleParameter("Period", Convert.ToInt32(drpPeriod.SelectedValue));
            // Output ref-cursor parameter; the rows it returns become Tables[0] of the data set.
            objParameters[1] = new OracleParameter("PFInterestCalcReport", OracleType.Cursor, 1000000, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Current, null);

            DataTable dtReport = new DataTable();
            dtReport = OracleHelper.ExecuteDataset(SqlHelper.GetConnectionString(), CommandType.StoredProcedure, "GetPFInterestCalcReport", objParameters).Tables[0];

            GridView1.DataSource = dtReport;
            GridView1.DataBind();

            // View state carries the table across postbacks; GridView1_RowDataBound reads it to
            // get the first report row's Orgstruct_id and Submissiondate.
            ViewState["PFInterestCalcReport"] = dtReport;
        }
        catch (Exception ex)
        {

        }

    }

    /// <summary>
    /// For data rows whose template holds lblCaption, it fills in the total captions and the footer
    /// total when the row matches the report's first row.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblCaption = (Label)e.Row.FindControl("lblCaption");
            Label lblCaption1 = (Label)e.Row.FindControl("lblCaption1");
            if (lblCaption != null)
            {
                DataTable dt = new DataTable();
                dt = (DataTable)ViewState["PFInterestCalcReport"];
                // The match compares Orgstruct_id and Submissiondate as strings, so only rows
                // sharing both values with row 0 of the stored table get captions.
                if ((dt.Rows[0]["Orgstruct_id"].ToString() == (e.Row.DataItem as DataRowView)["Orgstruct_id"].ToString())
                    && dt.Rows[0]["Submissiondate"].ToString() == (e.Row.DataItem as DataRowView)["Submissiondate"].ToString())
                {
                    lblCaption.Text = "Total : Rs." + (e.Row.DataItem as DataRowView)["totalamount"].ToString() + "";
                    lblCaption1.Text = "Total-Interest : " + (e.Row.DataItem as DataRowView)["totalinterestamount"].ToString() + "";
                    // The footer's second cell shows the row's totalamount, right-aligned and
                    // bold; the footer needs at least two cells.
                    GridView1.FooterRow.Cells[1].Text = string.Format("{0:0.00}", (e.Row.DataItem as DataRowView)["totalamount"].ToString());
                    GridView1.FooterRow.Cells[1].HorizontalAlign = HorizontalAlign.Right;
                    GridView1.FooterRow.Cells[1].Font.Bold = true;
                }
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }

}
