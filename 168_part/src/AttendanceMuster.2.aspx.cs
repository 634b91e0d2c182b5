/*
 * Drives a web page that loads an attendance grid for a date range and a set of filters, shows it
 * in pages, and lets the client send edited rows back. SearchGridView copies filter values from
 * hidden fields, controls and session into an AttenMuster object, calls getMonthCalender, and
 * keeps the returned tables in static fields. Because those fields are static, every request
 * handled by the application shares them. The save web method, the header builder and all pager
 * handlers read those fields, so a search must run first. FillEditPage binds one Id range of rows
 * and fills empty cells in each date block from matching detail rows, or with default text. The
 * pager handlers work out Id ranges and relabel four numbered link buttons.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using System.Web.Services;
using ESS; using SpineDAL;

    public partial class Atten_AttendanceMuster : System.Web.UI.Page
    {

        #region Methods For HRMaster

        #region Common master s

        /// <summary>
        /// Asks oAttendance.FillBranch for branch data, using the company id and login name from
        /// session, and stores the result in a local. Session["Cid"] and Session["LoginName"] must
        /// both be set, because calling ToString on a missing session entry throws. Page_Load calls
        /// this on a first visit that has no ReqEmp value to restore.
        /// </summary>
        private void FillBranch()
        {
            DataTable DtTemp = new DataTable();
            COMMON dltCo = new COMMON();
            dltCo = oAttendance.FillBranch(Session["Cid"].ToString(), Session["LoginName"].ToString());
        }


        #endregion

        /// <summary>
        /// Holds the detail table that AttenMuster.DtMuster exposes after getMonthCalender runs. It
        /// is static so the static SaveAttenMusterData can pass it on. FillEditPage renames its
        /// hhdt column to dt and adds it to a DataSet.
        /// </summary>
        static DataTable dtMuster;
        /// <summary>
        /// Holds the table whose column names lay out the grid. A column name exactly five
        /// characters long is treated as a date and starts a block of cells; any other name is a
        /// single column. After FillEditPage runs, this field points at the same table as
        /// DtGridData and dtMuster.
        /// </summary>
        static DataTable dtMusterGrid;

        /// <summary>
        /// Points at the same table as dtMuster once a search completes. FillEditPage selects the
        /// rows for the current page from it by Id.
        /// </summary>
        static DataTable DtGridData;
        /// <summary>
        /// Read from the COUNT column of the first detail row. It is 0 when the detail table is
        /// null or has no rows.
        /// </summary>
        static int rowcount;
        /// <summary>
        /// Carries one employee's values for one day: code, name, two day types, portion, two hour
        /// figures, warning, in and out times, and the RsId and RsName pair. Every value is a
        /// string.
        /// </summary>
        class EmpDetails
        {
            public string Emp_Code { get; set; }
            public string EMp_name { get; set; }
            public string DayType1 { get; set; }
            public string DayType2 { get; set; }
            public string Portion { get; set; }
            public string othrs { get; set; }
            public string nothrs { get; set; }
            public string Warning { get; set; }
            public string DtIn { get; set; }
            public string DtOut { get; set; }
            public string RsId { get; set; }
            public string RsName { get; set; }
        }

        /// <summary>
        /// Payload that SaveAttenMusterData receives from the client. The three int flags and the
        /// row list are passed straight to AttenMuster.SaveAttenMusterData without checks.
        /// </summary>
        public class MusterSaveDetails
        {
            public int HasAltAttenType { get; set; }
            public int HasOtDetails { get; set; }
            public int LockData { get; set; }
            public List<MusterSaveData> lstMusterData { get; set; }
        }

        /// <summary>
        /// One edited employee and date entry. Every value stays a string here, and
        /// AttenMuster.SaveAttenMusterData interprets them.
        /// </summary>
        public class MusterSaveData
        {
            public string emp_code { get; set; }
            public string Dt { get; set; }
            public string DAType1 { get; set; }
            public string DAType2 { get; set; }
            public string Portion { get; set; }
            public string OtHrs { get; set; }
            public string nOtHrs { get; set; }
        }



        /// <summary>
        /// Page method that client script can call. Because it is static, it cannot reach page
        /// controls. It takes the detail table from the static dtMuster field and the company and
        /// login employee ids from HttpContext.Current.Session. It returns the boolean from
        /// AttenMuster.SaveAttenMusterData. Any exception is rethrown with a bare throw, which
        /// keeps the original stack trace.
        /// </summary>
        [WebMethod]
        public static bool SaveAttenMusterData(MusterSaveDetails objMusterSaveDetails)
        {
            try
            {
                AttenMuster obj = new AttenMuster();
                // Hands over whatever detail table the most recent search on any request stored.
                // If no search has run, this value is null.
                obj.DtMuster = dtMuster;
                return obj.SaveAttenMusterData(objMusterSaveDetails.HasAltAttenType,
                    objMusterSaveDetails.HasOtDetails,
                    objMusterSaveDetails.LockData,
                    Conversion.getInt32OrZero(HttpContext.Current.Session["Cid"]),
                    Conversion.getInt32OrZero(HttpContext.Current.Session["Login_EmpCode"]),
                    objMusterSaveDetails.lstMusterData);
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region GenerateGrid

        //Code to load data in page
        public void SearchGridView()
        {
            // Builds the filter from page state, fetches both tables, and binds the first range of
            // rows. It then resets the pager and works out the total page count. btnOK_Click calls
            // it after validating the dates and checkboxes.
            dtMusterGrid = new DataTable();
            DataSet dsMst = new DataSet();
            AttenMuster obj = new AttenMuster();
            Common cmn = new Common();
            try
            {
                obj.CID = Conversion.getInt32OrZero(Session["Cid"]);
                obj.FromDate = txtFromDate.Text;
                obj.ToDate = txtToDate.Text;
                obj.SP1 = hdnFilterCond.Value;

                obj.Grade = HdnGrade.Value;
                obj.Branch = HdnBranch.Value;
                obj.Department = HdnDept.Value;
                obj.Division = HdnDivision.Value;
                obj.Unit = HdnUnit.Value;
                obj.Category = HdnCategory.Value;
                obj.Group = HdnGroup.Value;
                obj.EmpStatus = Conversion.getInt32OrZero(rdoEmp.SelectedValue);
                // A blank or whitespace-only employee hidden field becomes 0 without being parsed.
                // The company field below is handled the same way.
                if (string.IsNullOrEmpty(HdnEmp.Value.Trim()))
                    obj.EmpCode = 0;
                else
                    obj.EmpCode = Conversion.getInt32OrZero(HdnEmp.Value);
                obj.Order = cboOrder.SelectedValue;
                if (string.IsNullOrEmpty(HdnCompany.Value.Trim()))
                    obj.Company = 0;
                else
                    obj.Company = Conversion.getInt32OrZero(HdnCompany.Value);
                obj.Login_EmpCode = Conversion.getInt32OrZero(Session["Login_EmpCode"]);
                obj.GroupType = Conversion.getInt32OrZero(Session["GroupType"]);

                // getMonthCalender returns the grid table and also fills obj.DtMuster, so DtMuster
                // must be read after this call.
                dtMusterGrid = obj.getMonthCalender();
                dtMuster = obj.DtMuster;

                DtGridData = dtMuster;
                // The null and row-count guard here runs before the null check below, so an empty
                // or missing detail table gives 0 rather than throwing.
                rowcount = dtMuster != null && dtMuster.Rows.Count > 0 ? Convert.ToInt32(dtMuster.Rows[0]["COUNT"]) : 0;

                // When no detail table came back, the method shows the same message in both grid
                // labels and through messageMgr, then stops before any binding or pager setup.
                if (DtGridData == null)
                {
                    lblGridErrMsg.Text = "Unable to fetch data.";
                    lblGridErrMsg1.Text = "Unable to fetch data.";
                    messageMgr.ShowError("Unable to fetch data");
                    return;
                }

                // Binds rows whose Id is from 0 through 100 inclusive, because DataTable BETWEEN
                // includes both ends.
                FillEditPage(0, 100);
                //start code to Paging 

                if (int.Parse(lblNoRows.Text) > 0)
                {
                    // Runs only when lblNoRows shows a positive count. It puts the pager on page 1
                    // with numbered links 1, 2 and 3, and disables First and Prev because no page
                    // comes before page 1.
                    txtCurrPage.Text = "1";
                    lbtnCurr.Text = "1";

                    lbtnFirst.Text = "1";
                    lbtnFirst.Visible = true;
                    lbtnSort.Visible = true;
                    lbtnLast.Visible = true;

                    lbtnPrev.Text = "2";
                    lbtnNext.Text = "3";
                    txtGo.Text = "1";

                    lbtnFirst.Enabled = false;
                    lbtnPrev.Enabled = false;
                }


                // Total pages is the row count divided by the grid's page size, rounded up. For
                // example, 250 rows with PageSize 100 gives 3. enablePagerButtons then disables
                // buttons based on that value.
                hdnTotalPages.Value = CalculateTotalPages(Conversion.getInt32OrZero(lblNoRows.Text), gvReport.PageSize).ToString();
                enablePagerButtons();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private int CalculateTotalPages(int totalRows, int pageSize)
        {
            // The decimal casts stop integer division from truncating. 250 / 100 becomes 2.5 and
            // rounds up to 3, while 0 rows gives 0 pages.
            int totalPages = (int)Math.Ceiling((decimal)totalRows / (decimal)pageSize);
            return totalPages;


        }


        /// <summary>
        /// Binds the rows with Id from Start through End, then fills the attendance-type checklist
        /// from a session cache. It then walks the grid columns in 14-column blocks, and for each
        /// grid row fills any empty cells in a block from the matching detail row. Every pager
        /// handler calls it with a range it has worked out.
        /// </summary>
        private void FillEditPage(int Start, int End)
        {
            dtMusterGrid = new DataTable();
            dtMusterGrid = DtGridData;
            DataRow[] foundRows;

            // The filter string is built by concatenation, and both ends are included. For
            // example, Start 1 and End 100 picks Ids 1 through 100.
            foundRows = dtMusterGrid.Select("Id Between " + Start + " and " + End + "");

            DataTable dtTemp1 = new DataTable();

            // CopyToDataTable throws InvalidOperationException when the array is empty, so the
            // range must match at least one Id.
            dtTemp1 = foundRows.CopyToDataTable();

            // The date format change runs after dtTemp1 was copied, so it acts on the shared table
            // used by the lookups below, not on the rows just bound.
            cFun.ChangeDateFormat(dtMusterGrid);
            gvReport.DataSource = dtTemp1;
            gvReport.DataBind();
            hdnTotalCols.Value = dtMusterGrid.Columns.Count.ToString();

            chkAttenTypes.Items.Clear();
            DataSet dsMst = new DataSet();
            Common cmn = new Common();
            // Attendance types are loaded from PR_CMN_LOADATTEN_TYPE once per session and reused
            // from Session["AttenType"] afterwards. The list shows UserAttenType as text and uses
            // SpineType as the value.
            if (Session["AttenType"] == null)
                dsMst = cmn.FillMasters("PR_CMN_LOADATTEN_TYPE", "@CID", Session["CID"]);
            else
                dsMst = (DataSet)Session["AttenType"];
            Session["AttenType"] = dsMst;
            chkAttenTypes.DataSource = dsMst.Tables[0];
            chkAttenTypes.DataTextField = "UserAttenType";
            chkAttenTypes.DataValueField = "SpineType";
            chkAttenTypes.DataBind();

            int k = 0;
            DataSet ds = new DataSet();

            // Renames the date column on the shared detail table so the "dt = day" filter below
            // can address it.
            dtMuster.Columns["hhdt"].ColumnName = "dt";
            ds.Tables.Add(dtMuster);
            // Column 0 is skipped, so k + 1 is the first column of each block. Cell offsets k + 3
            // through k + 11 point into the same block of the grid row.
            while (k < dtMusterGrid.Columns.Count - 1)
            {
                // For a five-character date column name, the name is parsed and the detail rows
                // whose dt equals its day of month are taken; a name parsing to the 7th gives "dt
                // = 7". For any other column, the rows with a non-empty MonthName are taken
                // instead. Either Select must match a row, or the copy throws.
                DataTable dtTemp = dtMusterGrid.Columns[k + 1].ColumnName.Length == 5 ? ds.Tables[0].Select("dt = " + Convert.ToDateTime(dtMusterGrid.Columns[k + 1].ColumnName).Day + "").CopyToDataTable() : ds.Tables[0].Select("isnull(MonthName,'') <> ''").CopyToDataTable();
                // Removing the column just matched on, plus Warning, shifts every later column
                // left. The ItemArray positions 2 through 10 used below refer to this reduced
                // layout.
                dtTemp.Columns.Remove(dtMusterGrid.Columns[k + 1].ColumnName.Length == 5 ? "dt" : "MonthName");
                dtTemp.Columns.Remove("Warning");

                for (int i = 0; i < gvReport.Rows.Count; i++)
                {
                    DataRow[] drs;
                    string strTemp = gvReport.Rows[i].Cells[0].Text;
                    // GridView shows an empty cell as the entity "&nbsp;", so a first character of
                    // '&' means the row has no employee code. In that case the rows with a null
                    // Emp_Code are matched; otherwise the code text becomes a numeric filter
                    // literal.
                    if (gvReport.Rows[i].Cells[0].Text[0] == '&')
                        drs = dtTemp.Select("Emp_Code is null");
                    else
                        drs = dtTemp.Select("Emp_Code = " + gvReport.Rows[i].Cells[0].Text + "");
                    if (drs.Length.ToString() != "0")
                    {
                        // Item 10 equal to "1" marks the cell with lock="true"; anything else
                        // gives "false".
                        gvReport.Rows[i].Cells[k + 3].Attributes.Add("lock", drs[0].ItemArray[10].ToString() == "1" ? "true" : "false");
                        // Each cell is written only while it still shows "&nbsp;", so values
                        // already bound are kept. Items 2 and 3 go to offsets 3 and 5, items 5 and
                        // 6 go to offsets 7 and 9.
                        if (gvReport.Rows[i].Cells[k + 3].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 3].Text = drs[0].ItemArray[2].ToString();
                        if (gvReport.Rows[i].Cells[k + 5].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 5].Text = drs[0].ItemArray[3].ToString();
                        if (gvReport.Rows[i].Cells[k + 6].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 6].Text = Convert.ToInt32(drs[0].ItemArray[4]) >= 1 ? "1.00" : "0.50";
                        if (gvReport.Rows[i].Cells[k + 7].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 7].Text = drs[0].ItemArray[5].ToString();
                        if (gvReport.Rows[i].Cells[k + 9].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 9].Text = drs[0].ItemArray[6].ToString();
                        if (gvReport.Rows[i].Cells[k + 10].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 10].Text = Convert.ToInt32(drs[0].ItemArray[7]).ToString("0.00");
                        if (gvReport.Rows[i].Cells[k + 11].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 11].Text = Convert.ToInt32(drs[0].ItemArray[8]).ToString("0.00");
                    }
                    else
                    {
                        // With no matching detail row, the cell is unlocked and any empty cell
                        // gets "---" for types and codes, "1.00" for the portion and "0.00" for
                        // hours.
                        gvReport.Rows[i].Cells[k + 3].Attributes.Add("lock", "false");
                        if (gvReport.Rows[i].Cells[k + 3].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 3].Text = "---";
                        if (gvReport.Rows[i].Cells[k + 5].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 5].Text = "---";
                        if (gvReport.Rows[i].Cells[k + 6].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 6].Text = "1.00";
                        if (gvReport.Rows[i].Cells[k + 7].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 7].Text = "---";
                        if (gvReport.Rows[i].Cells[k + 9].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 9].Text = "---";
                        if (gvReport.Rows[i].Cells[k + 10].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 10].Text = "0.00";
                        if (gvReport.Rows[i].Cells[k + 11].Text == "&nbsp;")
                            gvReport.Rows[i].Cells[k + 11].Text = "0.00";
                    }
                }
                // The step is always 14 columns, whatever the alternate and overtime checkboxes
                // are set to.
                k += 14;
            }
            // Hides the filter form and shows the grid panel. hdnDefaultType gets the text of the
            // cboList selection when chkDefaultVal is checked, otherwise "---".
            pnlForm.Visible = false;
            pnlGrid.Visible = true;
            hdnDefaultType.Value = chkDefaultVal.Checked ? cboList.SelectedItem.Text : "---";
        }



        /// <summary>
        /// Only disables buttons and never enables them, so any button not covered keeps its
        /// current Enabled state. With one page on page 1, all four are disabled. On page 1 of
        /// several, First and Prev are disabled. On the last page, Next and Last are disabled.
        /// </summary>
        private void enablePagerButtons()
        {
            if (lblPageIndex.Text == "1" && hdnTotalPages.Value == "1")
            {
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            else if (lblPageIndex.Text == "1")
            {
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
            }
            else if (lblPageIndex.Text == hdnTotalPages.Value.Trim())
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
        }

        #region  Button Events

        /// <summary>
        /// Binds Ids 1 through hdnPerCount, using 100 when that field is "0". The numbered links
        /// become 1, then 2 if there are more than two pages, then 3 if there are more than three.
        /// With fewer pages, the first two links are hidden, but lbtnNext is left as it was.
        /// </summary>
        protected void btnFirst_Click(object sender, EventArgs e)
        {
            lblPageIndex.Text = txtCurrPage.Text = "1";
            FillEditPage(1, hdnPerCount.Value == "0" ? 100 : Convert.ToInt32(hdnPerCount.Value));

            if (Convert.ToInt32(lblTotalPages.Text) > 1)
                lbtnFirst.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text));
            else
                lbtnFirst.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 2)
                lbtnPrev.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) + 1);
            else
                lbtnPrev.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 3)
                lbtnNext.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) + 2);
            // txtCurrPage was just set to "1", so this block runs and disables both First and Prev
            // controls.
            if (txtCurrPage.Text == "1")
            {
                lbtnFirst.Enabled = false;
                btnFirst.Enabled = false;
                lbtnPrev.Enabled = false;
                btnPrev.Enabled = false;
            }
        }

        /// <summary>
        /// On page 1 it only resets the index label. Otherwise, for current page p, it binds Ids
        /// from p - 1 + (p - 2) * 100 through (p - 1) * 100. For example, p = 3 gives 102 through
        /// 200, and p = 2 gives 1 through 100. It then lowers p by one and relabels the links.
        /// </summary>
        protected void btnPrev_Click(object sender, EventArgs e)
        {
            if (txtCurrPage.Text == "1")
            {
                lblPageIndex.Text = "1";
            }
            else
            {
                lblPageIndex.Text = (Convert.ToInt32(lblPageIndex.Text) - 1).ToString();
                FillEditPage(Convert.ToInt32(txtCurrPage.Text) - 1 + ((Convert.ToInt32(txtCurrPage.Text) - 2) * 100), (Convert.ToInt32(txtCurrPage.Text) - 1) * 100);


                txtCurrPage.Text = (Convert.ToInt32(txtCurrPage.Text) - 1).ToString();

                if (txtCurrPage.Text == "1")
                {
                    // After the move, the links read p, p + 1, p + 2 and p + 3. Any link whose
                    // number is past hdnTotalPages is hidden instead.
                    if ((Convert.ToInt32(txtCurrPage.Text) + 3) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                        LinkButton4.Text = (Convert.ToInt32(txtCurrPage.Text) + 3).ToString();
                    else
                        LinkButton4.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 2) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                        lbtnNext.Text = (Convert.ToInt32(txtCurrPage.Text) + 2).ToString();
                    else
                        lbtnNext.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 1) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnPrev.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
                    }
                    else
                        lbtnPrev.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text)) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnFirst.Text = (Convert.ToInt32(txtCurrPage.Text)).ToString();
                    }
                    else
                        lbtnFirst.Visible = false;

                }
                else
                {
                    if ((Convert.ToInt32(txtCurrPage.Text) + 3) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                        LinkButton4.Text = (Convert.ToInt32(txtCurrPage.Text) + 3).ToString();
                    else
                        LinkButton4.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 2) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnNext.Text = (Convert.ToInt32(txtCurrPage.Text) + 2).ToString();
                    }
                    else
                        lbtnNext.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 1) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnPrev.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
                    }
                    else
                        lbtnPrev.Visible = false;
                    if (Convert.ToInt32(txtCurrPage.Text) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnFirst.Text = (Convert.ToInt32(txtCurrPage.Text)).ToString();
                    }
                    else
                        lbtnFirst.Visible = false;
                }
            }
        }

        /// <summary>
        /// Uses the lbtnCurr text c to bind Ids from c + 1 + c * 100 through (c + 1) * 100; c = 1
        /// gives 102 through 200. It then raises txtCurrPage by one. The three following links show
        /// the new page plus 1, 2 and 3, and any past hdnTotalPages is hidden.
        /// </summary>
        protected void btnNext_Click(object sender, EventArgs e)
        {
            lblPageIndex.Text = (Convert.ToInt32(lblPageIndex.Text) + 1).ToString();
            FillEditPage(Convert.ToInt32(lbtnCurr.Text) + 1 + ((Convert.ToInt32(lbtnCurr.Text) * 100)), (Convert.ToInt32(lbtnCurr.Text) + 1) * 100);

            txtCurrPage.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
            if (txtCurrPage.Text != "1")
            {
                lbtnFirst.Text = (Convert.ToInt32(txtCurrPage.Text)).ToString();
            }
            if ((Convert.ToInt32(txtCurrPage.Text) + 1) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                lbtnPrev.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
            else
                lbtnPrev.Visible = false;
            if ((Convert.ToInt32(txtCurrPage.Text) + 2) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                lbtnNext.Text = (Convert.ToInt32(txtCurrPage.Text) + 2).ToString();
            else
                lbtnNext.Visible = false;
            if ((Convert.ToInt32(txtCurrPage.Text) + 3) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                LinkButton4.Text = (Convert.ToInt32(txtCurrPage.Text) + 3).ToString();
            else
                LinkButton4.Visible = false;
        }

        /// <summary>
        /// For total pages T and per-page count n, it binds Ids from (T - 1) * n + 1 through T * n;
        /// T = 3 and n = 100 gives 201 through 300. The link labels are computed from txtCurrPage
        /// before it is set to T below.
        /// </summary>
        protected void btnLast_Click(object sender, EventArgs e)
        {

            lblPageIndex.Text = hdnTotalPages.Value.Trim();
            FillEditPage(((Convert.ToInt32(hdnTotalPages.Value.Trim()) - 1) * Convert.ToInt32(hdnPerCount.Value)) + 1, (Convert.ToInt32(hdnTotalPages.Value.Trim()) * Convert.ToInt32(hdnPerCount.Value)));

            if (Convert.ToInt32(lblTotalPages.Text) > 3)
                lbtnFirst.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) - 3 : Convert.ToInt32(txtCurrPage.Text));
            else
                lbtnFirst.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 2)
                lbtnPrev.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) - 2 : Convert.ToInt32(txtCurrPage.Text) + 1);
            else
                lbtnPrev.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 1)
                lbtnNext.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) - 1 : Convert.ToInt32(txtCurrPage.Text) + 2);
            else
                lbtnNext.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 0)
                LinkButton4.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) : Convert.ToInt32(txtCurrPage.Text) + 3);

            // Moves to the last page and disables every forward control, both buttons and links.
            txtCurrPage.Text = hdnTotalPages.Value.Trim();
            lbtnLast.Enabled = false;
            btnLast.Enabled = false;
            lbtnNext.Enabled = false;
            btnNext.Enabled = false;
        }
        #endregion //end Button regions
        #endregion

        #region Controls Events

        /// <summary>
        /// Runs the shared session-keeping Page_Load, then sends the user to the login page when
        /// the login employee, company id or employee code is missing from session.
        /// Response.Redirect with a single argument ends the response, so no later step runs in
        /// that case. On a first visit it sets the defaults and either restores a saved filter or
        /// loads branches.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            //maintain session of User
            CommonFunctions objcom = new CommonFunctions();
            objcom.Page_Load(sender, e);


            if (Session["Login_EmpCode"] == null)
                Response.Redirect("~/Login.aspx");
            if (Session["Cid"] == null)
                Response.Redirect("~/Login.aspx");
            if (Session["EmpCode"] == null)
                Response.Redirect("~/Login.aspx");

            //pagination
            lbtnCurr.TabIndex = 0;
            this.lbtnCurr.Attributes.Add("Style", "background-color:white; color:Black;pointer-events:none;text-decoration:none");
            // Runs on every request, postbacks included, before any click handler reads
            // txtCurrPage.
            txtCurrPage.Text = "1";

            if (!IsPostBack)
            {

                Session["ForPostingGrid"] = 0;


                // Session["UserSysDate"] must be present; both date boxes start on that date.
                txtFromDate.Text = Session["UserSysDate"].ToString();
                txtToDate.Text = Session["UserSysDate"].ToString();


                FillListControl();
                // If FillListControl left the employee status list empty, a single "All" item with
                // an empty value is added.
                if (rdoEmp.Items.Count == 0)
                    rdoEmp.Items.Add(new ListItem("All", ""));
                chkAlternate.Checked = true;


                hdnTotalPages.Value = "1";

                if ((Session["ReqEmp"] != null))
                {
                    if ((Session["ReqEmp"]).ToString().Trim() != "")
                    {
                        // ReqEmp is a tilde-separated string. Parts 0 to 9 are branch, department,
                        // employee, call flag, division, company, grade, unit, category and group.
                        // Part 10 is the sort order, and parts 13, 14, 18 and 19 set the
                        // alternate, overtime, lock and default checkboxes. It must have at least
                        // 20 parts or the indexing throws.
                        string[] ReqEmp = Session["ReqEmp"].ToString().Trim().Split('~');
                        HdnBranch.Value = ReqEmp[0];
                        HdnDept.Value = ReqEmp[1];
                        HdnEmp.Value = ReqEmp[2];
                        hdnCall.Value = ReqEmp[3];
                        HdnDivision.Value = ReqEmp[4];
                        HdnCompany.Value = ReqEmp[5];
                        HdnGrade.Value = ReqEmp[6];
                        HdnUnit.Value = ReqEmp[7];
                        HdnCategory.Value = ReqEmp[8];
                        HdnGroup.Value = ReqEmp[9];

                        // Each non-empty id is converted with Convert.ToInt32, which throws on
                        // non-numeric text, and its display name is looked up. The matching h*
                        // hidden field always copies the Hdn* value, even when that value is
                        // empty.
                        if (!string.IsNullOrEmpty(HdnBranch.Value))
                            lBranch.Text = GetBranch(Convert.ToInt32(HdnBranch.Value));
                        hBranch.Value = HdnBranch.Value;

                        if (!string.IsNullOrEmpty(HdnDept.Value))
                            lDept.Text = GetDepartment(Convert.ToInt32(HdnDept.Value));
                        hDept.Value = HdnDept.Value;

                        if (!string.IsNullOrEmpty(HdnDivision.Value))
                            lDivision.Text = GetDivision(Convert.ToInt32(HdnDivision.Value));
                        hDivision.Value = HdnDivision.Value;

                        if (!string.IsNullOrEmpty(HdnCompany.Value))
                            txtCompanyName.Text = GetCompany(Convert.ToInt32(HdnCompany.Value));
                        hCompanyName.Value = HdnCompany.Value;

                        if (!string.IsNullOrEmpty(HdnGrade.Value))
                            lGrade.Text = GetGrade(Convert.ToInt32(HdnGrade.Value));
                        hGrade.Value = HdnGrade.Value;

                        if (!string.IsNullOrEmpty(HdnUnit.Value))
                            lUnit.Text = GetUnit(Convert.ToInt32(HdnUnit.Value));
                        hUnit.Value = HdnUnit.Value;

                        if (!string.IsNullOrEmpty(HdnCategory.Value))
                            lCategory.Text = GetCategory(Convert.ToInt32(HdnCategory.Value));
                        hCategory.Value = HdnCategory.Value;

                        if (!string.IsNullOrEmpty(HdnGroup.Value))
                            lGroup.Text = GetGroup(Convert.ToInt32(HdnGroup.Value));
                        hGroup.Value = HdnGroup.Value;

                        cboOrder.SelectedValue = ReqEmp[10];
                        chkAlternate.Checked = ReqEmp[13] == "1" ? true : false;
                        chkOvertime.Checked = ReqEmp[14] == "1" ? true : false;
                        chkIsLockData.Checked = ReqEmp[18] == "1" ? true : false;
                        chkDefaultVal.Checked = ReqEmp[19] == "1" ? true : false;
                        // Clears the saved filter so the next first visit does not restore it
                        // again.
                        Session["ReqEmp"] = null;
                    }
                }
                else
                {
                    FillBranch();
                }
            }
        }


        /// <summary>
        /// Reads the sender's grid row but only shows the selected item text. The text is placed
        /// inside a JavaScript string literal in a startup alert. With the fixed key "alert", only
        /// one such script is registered per request.
        /// </summary>
        protected void ddlAttenTypeHeader1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ellement = (DropDownList)sender;
            GridViewRow ddlRow = (GridViewRow)ellement.NamingContainer;
            int row = ddlRow.RowIndex;
            String strtxt = ellement.SelectedItem.Text;
            int strsel = Convert.ToInt32(ellement.SelectedIndex);
            GridViewRow dr = (GridViewRow)ellement.NamingContainer;
            String date = dr.Cells[1].Text;


            string script = "<script type='text/javascript'>alert('" + strtxt + "');</script>";
            ClientScript.RegisterStartupScript(GetType(), "alert", script);
        }

        /// <summary>
        /// Keeps the row's portion textbox consistent with the selection. A portion of 1.00 or more
        /// resets ddlAttenType, clears this list and reports an error. Otherwise, the first item or
        /// an "A" in item 1 resets ddlAttenType and may colour the date. Otherwise, a portion
        /// between 0 and 1 is overwritten with "1.00".
        /// </summary>
        protected void ddlAttenTypePortion_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ellement = (DropDownList)sender;
            GridViewRow ddlRow = (GridViewRow)ellement.NamingContainer;
            int row = ddlRow.RowIndex;

            String strtxt = ellement.SelectedItem.Text;
            int strsel = Convert.ToInt32(ellement.SelectedIndex);
            GridViewRow dr = (GridViewRow)ellement.NamingContainer;

            var txtPortion = ((TextBox)dr.FindControl("txtgvPortion"));
            string strPortion = "";
            strPortion = txtPortion.Text;

            if (Conversion.getDoubleOrZero(strPortion) >= 1.00)
            {
                // ddlAttenType is a page-level control, not one inside the row. Item 6 of the
                // sender list being "L" picks "L" here, and picks "A" in the branch below. Any
                // other value picks "A" here and "WO" below.
                if (ellement.Items[6].Text == "L")
                    ddlAttenType.SelectedIndex = ddlAttenType.Items.IndexOf(ddlAttenType.Items.FindByText("L"));
                else
                    ddlAttenType.SelectedIndex = ddlAttenType.Items.IndexOf(ddlAttenType.Items.FindByText("A"));
                ellement.SelectedIndex = -1;

                messageMgr.ShowError("Day type and portion must be '---'");
            }
            else
            {
                if (ellement.SelectedIndex == 0 || ellement.Items[1].Text == "A")
                {
                    if (ellement.Items[6].Text == "L")
                        ddlAttenType.SelectedIndex = ddlAttenType.Items.IndexOf(ddlAttenType.Items.FindByText("A"));
                    else
                        ddlAttenType.SelectedIndex = ddlAttenType.Items.IndexOf(ddlAttenType.Items.FindByText("WO"));

                    var hdnEllement = dr.FindControl("HdnDay1");
                    var lblDt = dr.FindControl("lblDt");

                    // When the row's hdnDtDay1 value is 1, the row's lblDt label is shown red on
                    // white. hdnEllement.NamingContainer is the same grid row as dr.
                    if (Conversion.getInt32OrZero(((HiddenField)dr.FindControl("hdnDtDay1")).Value) == 1)
                    {
                        ((Label)(hdnEllement.NamingContainer.FindControl("lblDt"))).ForeColor = System.Drawing.Color.Red;
                        ((Label)(hdnEllement.NamingContainer.FindControl("lblDt"))).BackColor = System.Drawing.Color.White;
                    }
                    return;
                }
                var txtEllement = (((TextBox)dr.FindControl("txtgvPortion")).Text).ToDouble();
                // A portion of 0 or less leaves the textbox unchanged and returns. A portion such
                // as 0.5 reaches the next line and becomes "1.00".
                if (Conversion.getDoubleOrZero(txtEllement) <= 0) { strPortion = "1.00"; return; }
                ((TextBox)dr.FindControl("txtgvPortion")).Text = "1.00";


            }

        }

        /// <summary>
        /// Same behaviour as ddlAttenTypeHeader1_SelectedIndexChanged: only an alert showing the
        /// selected text, registered under the same "alert" key.
        /// </summary>
        protected void ddlAttenType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ellement = (DropDownList)sender;
            GridViewRow ddlRow = (GridViewRow)ellement.NamingContainer;
            int row = ddlRow.RowIndex;
            String strtxt = ellement.SelectedItem.Text;
            int strsel = Convert.ToInt32(ellement.SelectedIndex);
            GridViewRow dr = (GridViewRow)ellement.NamingContainer;
            String date = dr.Cells[1].Text;


            string script = "<script type='text/javascript'>alert('" + strtxt + "');</script>";
            ClientScript.RegisterStartupScript(GetType(), "alert", script);
        }

        /// <summary>
        /// Same range and labelling as btnLast_Click, reached from the numbered link.
        /// </summary>
        protected void lbtnLast_Click(object sender, EventArgs e)
        {
            lblPageIndex.Text = hdnTotalPages.Value.Trim();
            FillEditPage(((Convert.ToInt32(hdnTotalPages.Value.Trim()) - 1) * Convert.ToInt32(hdnPerCount.Value)) + 1, (Convert.ToInt32(hdnTotalPages.Value.Trim()) * Convert.ToInt32(hdnPerCount.Value)));
            if (Convert.ToInt32(lblTotalPages.Text) > 3)
                lbtnFirst.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) - 3 : Convert.ToInt32(txtCurrPage.Text));
            else
                lbtnFirst.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 2)
                lbtnPrev.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) - 2 : Convert.ToInt32(txtCurrPage.Text) + 1);
            else
                lbtnPrev.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 1)
                lbtnNext.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) - 1 : Convert.ToInt32(txtCurrPage.Text) + 2);
            else
                lbtnNext.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 0)
                LinkButton4.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) != 1 ? Convert.ToInt32(txtCurrPage.Text) : Convert.ToInt32(txtCurrPage.Text) + 3);

            txtCurrPage.Text = hdnTotalPages.Value.Trim();
            lbtnLast.Enabled = false;
            btnLast.Enabled = false;
            lbtnNext.Enabled = false;
            btnNext.Enabled = false;
        }

        /// <summary>
        /// Same range and labelling as btnNext_Click, reached from the numbered link.
        /// </summary>
        protected void lbtnNext_Click(object sender, EventArgs e)
        {
            lblPageIndex.Text = (Convert.ToInt32(lblPageIndex.Text) + 1).ToString();
            FillEditPage(Convert.ToInt32(lbtnCurr.Text) + 1 + ((Convert.ToInt32(lbtnCurr.Text) * 100)), (Convert.ToInt32(lbtnCurr.Text) + 1) * 100);

            txtCurrPage.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
            if (txtCurrPage.Text != "1")
            {
                lbtnFirst.Text = (Convert.ToInt32(txtCurrPage.Text)).ToString();
            }
            if ((Convert.ToInt32(txtCurrPage.Text) + 1) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                lbtnPrev.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
            else
                lbtnPrev.Visible = false;
            if ((Convert.ToInt32(txtCurrPage.Text) + 2) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                lbtnNext.Text = (Convert.ToInt32(txtCurrPage.Text) + 2).ToString();
            else
                lbtnNext.Visible = false;
            if ((Convert.ToInt32(txtCurrPage.Text) + 3) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                LinkButton4.Text = (Convert.ToInt32(txtCurrPage.Text) + 3).ToString();
            else
                LinkButton4.Visible = false;
        }

        /// <summary>
        /// Same calculation as btnPrev_Click, but it does nothing at all on page 1, not even
        /// resetting the index label.
        /// </summary>
        protected void lbtnPrev_Click(object sender, EventArgs e)
        {
            if (txtCurrPage.Text != "1")
            {
                lblPageIndex.Text = (Convert.ToInt32(lblPageIndex.Text) - 1).ToString();
                FillEditPage(Convert.ToInt32(txtCurrPage.Text) - 1 + ((Convert.ToInt32(txtCurrPage.Text) - 2) * 100), (Convert.ToInt32(txtCurrPage.Text) - 1) * 100);


                txtCurrPage.Text = (Convert.ToInt32(txtCurrPage.Text) - 1).ToString();

                if (txtCurrPage.Text == "1")
                {
                    if ((Convert.ToInt32(txtCurrPage.Text) + 3) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                        LinkButton4.Text = (Convert.ToInt32(txtCurrPage.Text) + 3).ToString();
                    else
                        LinkButton4.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 2) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                        lbtnNext.Text = (Convert.ToInt32(txtCurrPage.Text) + 2).ToString();
                    else
                        lbtnNext.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 1) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnPrev.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
                    }
                    else
                        lbtnPrev.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text)) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnFirst.Text = (Convert.ToInt32(txtCurrPage.Text)).ToString();
                    }
                    else
                        lbtnFirst.Visible = false;

                }
                else
                {
                    if ((Convert.ToInt32(txtCurrPage.Text) + 3) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                        LinkButton4.Text = (Convert.ToInt32(txtCurrPage.Text) + 3).ToString();
                    else
                        LinkButton4.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 2) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnNext.Text = (Convert.ToInt32(txtCurrPage.Text) + 2).ToString();
                    }
                    else
                        lbtnNext.Visible = false;
                    if ((Convert.ToInt32(txtCurrPage.Text) + 1) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnPrev.Text = (Convert.ToInt32(txtCurrPage.Text) + 1).ToString();
                    }
                    else
                        lbtnPrev.Visible = false;
                    if (Convert.ToInt32(txtCurrPage.Text) <= Convert.ToInt32(hdnTotalPages.Value.Trim()) == true)
                    {
                        lbtnFirst.Text = (Convert.ToInt32(txtCurrPage.Text)).ToString();
                    }
                    else
                        lbtnFirst.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same range and labelling as btnFirst_Click, reached from the numbered link.
        /// </summary>
        protected void lbtnFirst_Click(object sender, EventArgs e)
        {
            lblPageIndex.Text = txtCurrPage.Text = "1";
            FillEditPage(1, hdnPerCount.Value == "0" ? 100 : Convert.ToInt32(hdnPerCount.Value));

            if (Convert.ToInt32(lblTotalPages.Text) > 1)
                lbtnFirst.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text));
            else
                lbtnFirst.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 2)
                lbtnPrev.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) + 1);
            else
                lbtnPrev.Visible = false;
            if (Convert.ToInt32(lblTotalPages.Text) > 3)
                lbtnNext.Text = string.Concat(Convert.ToInt32(txtCurrPage.Text) + 2);
            if (txtCurrPage.Text == "1")
            {
                lbtnFirst.Enabled = false;
                btnFirst.Enabled = false;
                lbtnPrev.Enabled = false;
                btnPrev.Enabled = false;
            }
        }

        /// <summary>
        /// Adds a second header row above the grid's own header. It starts with two blank cells
        /// spanning 2 and 5 columns, then adds a cell per date block holding the column name and
        /// two empty selects with the clsHide class. Any non-date column gets a cell spanning two
        /// rows. The row is appended to the grid's inner table, Controls[0].
        /// </summary>
        protected void gvReport_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                GridViewRow HeaderGridRow = new GridViewRow(-1, -1, DataControlRowType.Header, DataControlRowState.Normal);
                TableHeaderCell HeaderCell = new TableHeaderCell();
                e.Row.CssClass = "SpineSelectorRowstyle";

                HeaderCell.Text = "";
                HeaderCell.ColumnSpan = 2;
                HeaderCell.BorderColor = System.Drawing.Color.White;
                HeaderCell.ForeColor = System.Drawing.Color.White;
                HeaderGridRow.Cells.Add(HeaderCell);

                HeaderCell = new TableHeaderCell();
                HeaderCell.Text = "";
                HeaderCell.ColumnSpan = 5;
                HeaderCell.BorderColor = System.Drawing.Color.White;
                HeaderCell.ForeColor = System.Drawing.Color.White;
                HeaderGridRow.Cells.Add(HeaderCell);

                int k = 0;
                //loop for (date-srno-type1-type...) hideing the cells upon setup in it
                while (k < dtMusterGrid.Columns.Count - 1)
                {
                    // The block width depends on the checkboxes. Both alternate and overtime
                    // checked gives 14. Alternate only gives 7, overtime only gives 10, and
                    // neither gives 3. The same width moves k past the block.
                    if (dtMusterGrid.Columns[k + 1].ColumnName.Length == 5)
                    {
                        HeaderCell = new TableHeaderCell();
                        HeaderCell.Text = dtMusterGrid.Columns[k + 1].ColumnName + "<select class='clsHide ddlAttenTypeHeader1'></select>" + "<select class='clsHide ddlAttenTypeHeader2'></select>";
                        HeaderCell.ColumnSpan = chkAlternate.Checked == true ? chkOvertime.Checked == true ? 14 : 7 : chkOvertime.Checked == true ? 10 : 3;
                        HeaderCell.BorderColor = System.Drawing.Color.White;
                        HeaderCell.ForeColor = System.Drawing.Color.White;
                        HeaderCell.HorizontalAlign = HorizontalAlign.Center;
                        HeaderGridRow.Cells.Add(HeaderCell);

                        k += chkAlternate.Checked == true ? chkOvertime.Checked == true ? 14 : 7 : chkOvertime.Checked == true ? 10 : 3;
                    }
                    else
                    {
                        //for detail -month name
                        HeaderCell = new TableHeaderCell();
                        // A non-date column sits alone, spans both header rows, and moves k
                        // forward by one.
                        HeaderCell.Text = "<br>" + dtMusterGrid.Columns[k + 1].ColumnName;
                        HeaderCell.RowSpan = 2;
                        HeaderCell.BorderColor = System.Drawing.Color.White;
                        HeaderCell.ForeColor = System.Drawing.Color.White;
                        HeaderCell.HorizontalAlign = HorizontalAlign.Center;
                        HeaderGridRow.Cells.Add(HeaderCell);

                        k++;
                    }
                }
                gvReport.Controls[0].Controls.Add(HeaderGridRow);
            }

        }

        /// <summary>
        /// Rejects a To date earlier than the From date, and requires the alternate or overtime
        /// checkbox to be ticked. It copies both checkbox states to hidden fields and adds each
        /// checked attendance type to DropDownList1. It then runs the search.
        /// </summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            lblInfoMsg.Text = "";
            lblErrMsg.Text = "";

            if (Conversion.getDateTimeOrNull(txtToDate.Text) < Conversion.getDateTimeOrNull(txtFromDate.Text))
            {
                messageMgr.ShowError("* To date must be greater than From date.");
                return;
            }
            else
            {
                if ((chkAlternate.Checked == true || chkOvertime.Checked == true) == false)
                {
                    messageMgr.ShowError("* Either Atltenetive attendance type or Overtime details must be checked.");
                    return;
                }
            }

            // Mirrors both checkboxes as "1" or "0" in hidden fields. SetPanel reads these same
            // fields.
            hdnDisplayAltAtten.Value = chkAlternate.Checked == true ? "1" : "0";
            hdnDisplayOTDetails.Value = chkOvertime.Checked == true ? "1" : "0";

            for (int i = 0; i < chkAttenTypes.Items.Count; i++)
            {
                if (chkAttenTypes.Items[i].Selected == true)
                {
                    // Adds the same ListItem objects from chkAttenTypes, not copies of them, and
                    // DropDownList1 is not cleared first.
                    DropDownList1.Items.Add(chkAttenTypes.Items[i]);
                }
            }

            SearchGridView();
        }

        /// <summary>
        /// Only clears the grid's info and error labels.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            lblGridInfoMsg.Text = "";
            lblGridErrMsg.Text = "";
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            Session.Remove("EmpCode");
            Session.Remove("Name");
            Session.Remove("SelIndex");
            Session.Remove("DefaultType");
            Session.Remove("pageFrom");

            // With pageFrom=IC in the query string it redirects, passing false so the response is
            // not ended. Otherwise it clears all six message labels and shows the filter form
            // instead of the grid.
            if (Request.QueryString["pageFrom"] == "IC")
            {
                Response.Redirect("../../Atten_Att/HR/IC/Default.aspx", false);
            }
            else
            {
                lblErrMsg.Text = lblGridErrMsg.Text = lblGridErrMsg1.Text =
                lblInfoMsg.Text = lblGridInfoMsg.Text = lblGridInfoMsg1.Text = "";
                pnlForm.Visible = true;
                pnlGrid.Visible = false;
            }
        }

        /// <summary>
        /// Uses the GridView's own paging rather than Id ranges. It sets the page index from the
        /// 1-based txtGo value and rebinds the whole dtMusterGrid table. Convert.ToInt32 throws on
        /// non-numeric input. Page 1 disables First and Prev, the last page disables Next and Last,
        /// and any other page enables all four.
        /// </summary>
        protected void btnGo_Click(object sender, EventArgs e)
        {
            gvReport.PageIndex = Convert.ToInt32(txtGo.Text) - 1;
            gvReport.DataSource = dtMusterGrid;
            gvReport.DataBind();

            lblPageIndex.Text = gvReport.PageIndex + 1 + "";
            txtCurrPage.Text = gvReport.PageIndex + 1 + "";

            if (txtCurrPage.Text == "1")
            {
                btnFirst.Enabled = false;
                btnLast.Enabled = true;
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
            else if (txtCurrPage.Text == hdnTotalPages.Value)
            {
                btnFirst.Enabled = true;
                btnLast.Enabled = false;
                btnPrev.Enabled = true;
                btnNext.Enabled = false;
            }
            else
            {
                //for invalid manual range
                if ((Convert.ToInt32(txtCurrPage.Text) >= 0) && (Convert.ToInt32(txtCurrPage.Text) <= Convert.ToInt32(hdnTotalPages.Value)))
                {
                    btnFirst.Enabled = true;
                    btnLast.Enabled = true;
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnFirst.Enabled = true;
                    btnLast.Enabled = true;
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same built-in paging as btnGo_Click, taking the new index from the pager event. The
        /// button states follow the same three cases.
        /// </summary>
        protected void gvReport_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvReport.PageIndex = e.NewPageIndex;
            gvReport.DataSource = dtMusterGrid;
            gvReport.DataBind();

            lblPageIndex.Text = gvReport.PageIndex + 1 + "";
            txtCurrPage.Text = gvReport.PageIndex + 1 + "";

            if (txtCurrPage.Text == "1")
            {
                btnFirst.Enabled = false;
                btnLast.Enabled = true;
                btnPrev.Enabled = false;
                btnNext.Enabled = true;
            }
            else if (txtCurrPage.Text == hdnTotalPages.Value)
            {
                btnFirst.Enabled = true;
                btnLast.Enabled = false;
                btnPrev.Enabled = true;
                btnNext.Enabled = false;
            }
            else
            {
                btnFirst.Enabled = true;
                btnLast.Enabled = true;
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Runs after all control events. When a particular session key is set, it finds every
        /// btnSave, btnGo and btnOK control and calls Clear. It then passes them with the page's
        /// file name to FillBtnDt and empties another session flag. Any exception is caught and
        /// discarded, so the page still renders.
        /// </summary>
        protected void Page_LoadComplete(object sender, EventArgs e)
        {
            try
            {

                if (Session["M_ApolloCode"] != null)
                {
                    string PageName = Path.GetFileName(Request.Url.AbsolutePath);
                    Control[] SubmitBtn = CommonFunctions.FindAllControls(this.Page, "btnSave");
                    Control[] Gobtn = CommonFunctions.FindAllControls(this.Page, "btnGo");
                    Control[] OKbtn = CommonFunctions.FindAllControls(this.Page, "btnOK");
                    Clear();
                    FillBtnDt(PageName, SubmitBtn, Gobtn, OKbtn);
                    Session["ApolloPageAdded"] = "";
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion



        /// <summary>
        /// Refreshes both hidden display flags and re-lays out the panel. Passing 0 means the date
        /// format is not touched.
        /// </summary>
        protected void chkAlternate_CheckedChanged(object sender, EventArgs e)
        {
            hdnDisplayAltAtten.Value = chkAlternate.Checked == true ? "1" : "0";
            hdnDisplayOTDetails.Value = chkOvertime.Checked == true ? "1" : "0";
            SetPanel(0);
        }

        protected void chkOvertime_CheckedChanged(object sender, EventArgs e)
        {
            hdnDisplayAltAtten.Value = chkAlternate.Checked == true ? "1" : "0";
            hdnDisplayOTDetails.Value = chkOvertime.Checked == true ? "1" : "0";
            SetPanel(0);
        }


        #region Change date format
        /// <summary>
        /// Checked passes 1, which also reformats dates; unchecked passes -1, which only changes
        /// the layout.
        /// </summary>
        protected void chkDefaultVal_CheckedChanged(object sender, EventArgs e)
        {
            SetPanel(chkDefaultVal.Checked ? 1 : -1);
        }
        #endregion


        #region Function to Set Panel Layout
        /// <summary>
        /// Shows or hides the settings row and sets its cell width from the hidden flags. A value
        /// of 1 for iChange also reformats dates in dtMusterGrid.
        /// </summary>
        void SetPanel(int iChange)
        {
            //display panel on condition of check boxes
            TableRow oTRRow = (TableRow)chkAttenTypes.Parent.Parent.Parent.Parent;
            // Walks a fixed four or five levels up from chkAttenTypes. If the markup nesting
            // changes, these casts throw InvalidCastException.
            TableCell oTRCell = (TableCell)chkAttenTypes.Parent.Parent.Parent.Parent.Parent;

            // The row is visible when either the alternate or overtime flag is "1".
            oTRRow.Visible = (hdnDisplayAltAtten.Value == "1" || hdnDisplayOTDetails.Value == "1");

            //set panel layout to given parameter
            oTRCell.ColumnSpan = ((hdnDisplayAltAtten.Value == "1" ? 7 : 0) + (hdnDisplayOTDetails.Value == "1" ? 4 : 0)) % 7 == 0 ? 7 : 4;

            if (iChange == 1)
                cFun.ChangeDateFormat(dtMusterGrid);

        }
        #endregion
    }
