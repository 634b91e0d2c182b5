/*
 * Shows one employee's investment entries for a financial-year period in a paged grid, and lets
 * the user filter, delete, edit, print or move on to Form12BB and copy pages. hdnCallFrom, decoded
 * from the "req" query value, holds the mode: "dec" for declared amounts or "mde" for made
 * amounts, and most steps branch on it. A non-empty decoded "MgrDesk" query value picks the
 * employee; otherwise the current employee is used. FillCombo builds period strings such as "April
 * , 2021 - March , 2022", which every later handler splits back into months and years.
 * FillPerkList binds SqlDataSource1 and collects the distinct investment types that FillTaxsaction
 * loads into the filter list, so FillTaxsaction must run after FillPerkList in the same request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommon;

public class PerkList : System.Web.UI.Page
{
    /// <summary>
    /// Payslip setup object. btnPrint_Click creates and loads it before ShowReport reads
    /// TaxProjectionNotes from it, and the copy handler loads it to read the invest-restriction
    /// setting.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objsetup = null;

    /// <summary>
    /// Cell indexes in a GridView1 data row. Cells 0 and 1 come before the data columns: cell 0
    /// holds the "chkItem" checkbox and cell 1 is enabled or disabled with it. The data columns
    /// therefore start at 2 and must follow this order in the bound data.
    /// </summary>
    const int csr_no = 2;
    const int cemp_code = 3;
    const int cdt = 4;
    const int ctype = 5;
    const int ctype_of_payment = 6;
    const int cnar = 7;
    const int cWebDecAmt = 8;
    const int cdecamt = 9;
    const int cWebMadeAmt = 10;
    const int camt = 11;
    const int cIsHouseLetOut = 12;
    const int cDocName = 13;
    const int cStayingIn = 14;

    protected ScriptManager ScriptManager1;
    protected Label lblHeading;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label Label2;
    protected DropDownList drpPeriod;
    protected Button btnRefresh;
    protected Label Label1;
    protected DropDownList cboFilter;
    protected LinkButton lnkbtnCopyDecEntries;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected Button btnPrint;
    protected Button btnDelete;
    protected Button btnViewForm12BB;
    protected View ListView;
    protected Button btnBack;
    protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
    protected View ReportView;
    protected MultiView MultiView1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnCallFrom;
    protected HiddenField hdnPrintContent;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnHODCaption;
    protected HtmlGenericControl divPageContainer;

    /// <summary>
    /// Tax projection object. Each handler that queries data creates a new one from the session
    /// "Provider" value.
    /// </summary>
    BridaFen.TaxProjection obj1;

    /// <summary>
    /// Period bounds parsed from drpPeriod.Text. FillPerkList, btnPrint_Click and
    /// btnViewForm12BB_Click each set them again before use.
    /// </summary>
    string mFromDate = "";
    string mToDate = "";
    string FromPeriod = "";
    string ToPeriod = "";
    System.Text.StringBuilder sb;
    System.Text.StringBuilder sb1 = null;
    /// <summary>
    /// Distinct type and type_of_payment pairs filled by FillPerkList and read by FillTaxsaction.
    /// It lives only for the current request, because each request gets a new page instance.
    /// </summary>
    DataTable dtable = null;

    /// <summary>
    /// Clears both message labels on every request. The first load checks access, reads the mode
    /// and back-menu values from the query, then fills the period list, the grid and the filter
    /// list in that order.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Put user code to initialize the page here
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            //Method to Check the current page is valid or not 
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                // ValidatePageAccess returned 0, so the page stops here and none of its lists are
                // filled.
                return;
            }

            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            hdnHODCaption.Value = General.HODCaption;
            // The back-menu value is stored as a ready query fragment, "mnusr=...".
            // btnViewForm12BB_Click appends it unchanged to the Form12BB URL.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            GridView1.PageSize = General.GridPageSize;
            if (Request.QueryString["req"] != null)
            {
                // The mode string that every later branch compares against "dec" or "mde". It is
                // left empty when "req" is absent, and then neither mode's branches run.
                hdnCallFrom.Value = General.DecodeData(Request["req"]);
            }            

            // The filter must read "All" before FillPerkList runs, because FillPerkList passes
            // cboFilter.Text to PerksList.
            cboFilter.Items.Clear();
            cboFilter.Items.Add("All");
            // FillCombo must run first: FillPerkList does nothing while drpPeriod.Text is empty,
            // and FillTaxsaction reads the dtable that FillPerkList builds.
            FillCombo();
            FillPerkList();
            FillTaxsaction();
            MultiView1.ActiveViewIndex = 0;
            // The copy-entries link stays hidden in "dec" mode. In other modes it is hidden when
            // ValidateLeavePageAccess returns true for the investment-entries URL, and shown
            // otherwise.
            if (hdnCallFrom.Value == "dec")
            {
                lnkbtnCopyDecEntries.Visible = false;
            }
            else
            {
                if (General.ValidateLeavePageAccess("~/InvestmentEntries.aspx?req=Hit1zuSMtBi9UaZ2qrRXMg&mnusr=menu__4010".ToLower()))
                {
                    lnkbtnCopyDecEntries.Visible = false;
                }
                else
                {
                    lnkbtnCopyDecEntries.Visible = true;
                }
            }
        }
    }


    /// <summary>
    /// Redirects to the error page when the shared gException is set, or when reading it throws. It
    /// does nothing else.
    /// </summary>
    protected void btnDelete_Command(object sender, CommandEventArgs e)
    {
        try
        {
            if (SpineCommon.GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
            }
        }
        catch
        {
            Response.Redirect("ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Builds a comma-separated list of the sr_no cell (index 2) of every checked row, each
    /// followed by a comma. For example, rows 12 and 15 give "12,15,". With no row checked it shows
    /// an info message and returns "".
    /// </summary>
    private string ReturnSelectedItem()
    {
        string myVal = "";
        bool blnChk = false;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked)
            {
                blnChk = true;
                // This reads the rendered cell text of the current grid page only, so rows on
                // other pages are never included.
                myVal = myVal + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }

        if (!blnChk)
        {
            Message.ShowInfo((Page)this, "Please select a record.", "Info");
        }

        return myVal;
    }

    /// <summary>
    /// Reshapes grid rows for the current mode. Header cells are matched by column name, data cells
    /// by the index constants. It also formats amounts, appends extra details to the narration, and
    /// decides which rows may be selected.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // Header text arrives as the lower-cased data column name. Each amount column is
        // relabelled in its own mode and hidden in the other mode.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "sr_no":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "type":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "dt":
                        e.Row.Cells[i].Text = "Dec. Date";
                        e.Row.Cells[i].Width = new Unit(70, UnitType.Pixel);
                        break;
                    case "type_of_payment":
                        e.Row.Cells[i].Text = "Type of Payment";
                        e.Row.Cells[i].Width = new Unit(170, UnitType.Pixel);
                        break;
                    case "nar":
                        e.Row.Cells[i].Text = "Narration";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;
                    // Amount header columns are neither relabelled nor hidden when hdnCallFrom is
                    // empty or holds any other value.
                    case "webdecamt":
                        if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Text = "Web Dec. Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "decamt":
                        if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Text = "Approved Dec. Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "webmadeamt":
                        if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Text = "Web Made Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "amt":
                        if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Text = "Approved Made Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "ishouseletout":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "docname":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "stayingin":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approverremark":
                        e.Row.Cells[i].Text = hdnHODCaption.Value + " Remark";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;
                    default:
                        break;
                }
            }

            // Fixes the width of the two leading control columns, so data columns begin at index
            // 2.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Hides sr_no, emp_code and type_of_payment. Their text stays readable on the server:
            // ReturnSelectedItem reads sr_no and GetInvestmentName below reads type_of_payment.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[cDocName].Visible = false;
            
            // FormatDate is applied to the raw date text of the dt cell.
            e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text);
            // Decoding twice and then encoding once reduces up to two levels of HTML encoding to
            // one. For example, "&amp;amp;" becomes "&" and renders as "&amp;". This step runs
            // before any markup is appended to the cell, so the link and line breaks added later
            // are not encoded.
            e.Row.Cells[cnar].Text = Server.HtmlEncode(Server.HtmlDecode(Server.HtmlDecode(e.Row.Cells[cnar].Text)));
            // GridView renders an empty value as "&nbsp;", so only rows with a document name get a
            // "(View Doc.)" link. The link points to fdm.aspx with the encoded EmpDoc path and
            // file name.
            if (e.Row.Cells[cDocName].Text != "&nbsp;")
            {
                sb1 = new System.Text.StringBuilder();
                sb1.Append("fdm.aspx?fpath=");
                sb1.Append(General.EncodeData(General.getSubDirectoryPath("EmpDoc") + "/" + e.Row.Cells[cDocName].Text));
                sb1.Append("&fname=");
                sb1.Append(General.EncodeData(Convert.ToString(e.Row.Cells[cDocName].Text)));                
                e.Row.Cells[7].Text = e.Row.Cells[7].Text + " <a href='" + sb1.ToString() + "'><span style=' font-size:12px; font-weight:normal'>(View Doc.)</span></a>";
            }

            // Each mode formats its own pair of amount columns to two decimals, right-aligned, and
            // hides the other pair. Conversion.Val turns non-numeric text such as "&nbsp;" into 0,
            // so blank amounts show as 0.00.
            if (hdnCallFrom.Value == "dec")
            {
                e.Row.Cells[cWebDecAmt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cWebDecAmt].Text));
                e.Row.Cells[cWebDecAmt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cdecamt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cdecamt].Text));
                e.Row.Cells[cdecamt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cWebMadeAmt].Visible = false;
                e.Row.Cells[camt].Visible = false;
            }
            else if (hdnCallFrom.Value == "mde")
            {
                e.Row.Cells[cWebMadeAmt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[cWebMadeAmt].Text));
                e.Row.Cells[cWebMadeAmt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[camt].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[camt].Text));
                e.Row.Cells[camt].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[cWebDecAmt].Visible = false;
                e.Row.Cells[cdecamt].Visible = false;
            }

            // Replaces the raw type code with the investment display name. The checks below
            // compare against display names, so this step must stay before them.
            e.Row.Cells[ctype].Text = BridaFen.TaxProjection.GetInvestmentName(e.Row.Cells[ctype].Text, e.Row.Cells[ctype_of_payment].Text, e.Row.Cells[cIsHouseLetOut].Text);

            if (Convert.ToString(e.Row.Cells[ctype].Text).Trim() == "Housing loan interest payment ( as Loss )")
            {
                if (Convert.ToString(e.Row.Cells[cIsHouseLetOut].Text).Trim() == "Y")
                {
                    e.Row.Cells[cnar].Text = e.Row.Cells[cnar].Text + "</br>Is House let out : Yes";
                }
            }
            CheckBox c = (CheckBox)e.Row.Cells[0].FindControl("chkItem");

            // A row with a non-zero approved amount (decamt or amt) cannot be checked or selected.
            // In "mde" mode the decamt cell was not formatted, but Val still reads its raw text.
            if (Conversion.Val(e.Row.Cells[cdecamt].Text) != 0 || Conversion.Val(e.Row.Cells[camt].Text) != 0)
            {
                e.Row.Cells[1].Enabled = false;
                c.Checked = false;
                c.Enabled = false;
            }
            else
            {
                e.Row.Cells[1].Enabled = true;
                c.Enabled = true;
            }

            // In "dec" mode a row is also locked when both its web and approved declared amounts
            // are zero. That leaves selectable only rows with a web amount that has no approval
            // yet.
            if (hdnCallFrom.Value == "dec")
            {
                if (Conversion.Val(e.Row.Cells[cWebDecAmt].Text) == 0 && Conversion.Val(e.Row.Cells[cdecamt].Text) == 0)
                {
                    e.Row.Cells[1].Enabled = false;
                    c.Checked = false;
                    c.Enabled = false;
                }
            }

            // These two columns are hidden only after being read for the house-let-out note above.
            // The staying-in value is still read next.
            e.Row.Cells[cIsHouseLetOut].Visible = false;
            e.Row.Cells[cStayingIn].Visible = false;
            if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[ctype].Text)).Trim() == "Rent paid by employee")
            {
                if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cStayingIn].Text)).Trim() != "")
                {
                    // A staying-in code of "M" shows as "Metro"; any other non-blank value shows
                    // as "Non-Metro".
                    e.Row.Cells[cnar].Text = e.Row.Cells[cnar].Text + "</br> <b>Staying In : </b>" + (e.Row.Cells[cStayingIn].Text == "M" ? "Metro" : "Non-Metro");
                }
            }
        }
    }

    /// <summary>
    /// Select-all handler. Checking the header box checks only rows whose checkbox is enabled, so
    /// locked rows stay unchecked. Unchecking it clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int idx = 0;

        CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkAll.Checked == true)
        {

            for (idx = 0; idx < GridView1.Rows.Count; idx++)
            {
                chkAll = (CheckBox)GridView1.Rows[idx].FindControl("chkItem");
                if (chkAll.Enabled == true)
                {
                    chkAll.Checked = true;
                }
            }
        }
        else if (chkAll.Checked == false)
        {
            // The clearing loop also clears disabled boxes. Those were already forced unchecked
            // during binding.
            for (idx = 0; idx < GridView1.Rows.Count; idx++)
            {
                chkAll = (CheckBox)GridView1.Rows[idx].FindControl("chkItem");
                chkAll.Checked = false;
            }
        }
    }

    /// <summary>
    /// Resets the shared exception, passes the selected sr_no list to RemovePerks, then rebinds the
    /// grid from a fresh query.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.gException = null;

        obj1 = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
        // ReturnSelectedItem returns "" when nothing is checked, and that empty string is still
        // passed to RemovePerks.
        obj1.RemovePerks(ReturnSelectedItem());
        FillPerkList();
        GridView1.DataBind();
    }

    /// <summary>
    /// Opens the selected row for editing. The row's sr_no goes into the session, and the redirect
    /// carries the mode, an edit flag and the period's starting year, each encoded.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            //set session to pass to other page
            Session["Investment_SrNo"] = GridView1.SelectedRow.Cells[csr_no].Text;
            string[] MonthArray;
            string[] WkMonth = { " , ", " - " };
            // Splitting "April , 2021 - March , 2022" on " , " and " - " gives ["April", "2021",
            // "March", "2022"], so index 1 is the starting year.
            MonthArray = drpPeriod.Text.Split(WkMonth, StringSplitOptions.RemoveEmptyEntries);
            if (hdnCallFrom.Value == "dec")
            {
                // The false argument stops Response.Redirect from ending the request with an
                // exception inside this try block. Nothing happens when the mode is neither "dec"
                // nor "mde".
                Response.Redirect("InvestmentEntries.aspx?req=" + General.EncodeData("dec") + "&IsEdit=" + General.EncodeData("Y")
                    + "&Year=" + General.EncodeData(Convert.ToString(MonthArray[1]))  + "&mnusr=menu__" + General.getMenuOrderId(135), false);
            }
            else if (hdnCallFrom.Value == "mde")
            {
                Response.Redirect("InvestmentEntries.aspx?req=" + General.EncodeData("mde") + "&IsEdit=" + General.EncodeData("Y") 
                    + "&Year=" + General.EncodeData(Convert.ToString(MonthArray[1])) + "&mnusr=menu__" + General.getMenuOrderId(378), false);
            }

        }
        catch (Exception)
        {
            // Any failure, such as no selected row or a period string that does not split into
            // enough parts, sends the user to the error page.
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Re-queries with the new filter text and rebinds the grid. FillTaxsaction is not called here,
    /// so the filter list keeps its items and the chosen value.
    /// </summary>
    protected void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillPerkList();
            GridView1.DataBind();

        }
        catch (Exception)
        {
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// After each bind, shows Delete and Print only when the grid has rows. An empty grid hides
    /// both buttons and shows "No details available".
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            btnDelete.Visible = false;
            btnPrint.Visible = false;

            Message.ShowInfo((Page)this, "No details available", "Info");
        }
        else
        {
            btnDelete.Visible = true;
            btnPrint.Visible = true;
        }

    }

    /// <summary>
    /// Fills drpPeriod with April-to-March period strings in "Month , Year - Month , Year" form.
    /// The newest period is inserted at index 0, so it sits on top and is selected by default.
    /// Periods are handled as yyyymm integers.
    /// </summary>
    private void FillCombo()
    {
        string strSelectedPeriod = "";
        string FinStartFrom = "";
        string FinEndsTo = "";

        int FromPeriod = 0;
        int fStartPeriod = 0;

        BridaFen.Payslip mObjpay = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));

        try
        {
            DataSet ds;
            // The employee whose periods are listed comes from the decoded MgrDesk value when one
            // is present; otherwise the current employee is used.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                ds = mObjpay.FillYearlyPeriod(General.GetCurrentEmp(), BridaFen.ESSDataFilter.ProjMnthYear);
            }
            else
            {
                ds = mObjpay.FillYearlyPeriod(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), BridaFen.ESSDataFilter.ProjMnthYear);
            }

            drpPeriod.Items.Clear();

            // When the employee has period data, column 0 is read as the end and column 1 as the
            // start of the range, and the "do_join" date comes from the same row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                FinEndsTo = dr[0].ToString();
                FinStartFrom = dr[1].ToString();

                DateTime DOJ = Convert.ToDateTime(dr["do_join"]);

                //To get Yearly Period From
                string DOJDate = "";
                int DOJPeriod = 0;
                // Builds a yyyymm value with a zero-padded month. For example, a joining date of
                // 15 Feb 2020 gives "202002".
                if (DOJ.Month <= 9)
                {
                    DOJDate = Convert.ToString(DOJ.Year) + "0" + Convert.ToString(DOJ.Month);
                }
                else
                {
                    DOJDate = Convert.ToString(DOJ.Year) + Convert.ToString(DOJ.Month);
                }

                DOJPeriod = Convert.ToInt32(DOJDate);

                string StartPeriodTempDOJ = "";
                string EndPeriodTempDOJ = "";
                // Finds the April-to-March year that contains the joining month. Month 02 is below
                // 4, so 202002 falls in 201904 to 202003; month 06 of 2020 would give 202004 to
                // 202103.
                if (Convert.ToInt32(DOJDate.ToString().Substring(4, 2)) < 4)
                {
                    StartPeriodTempDOJ = Convert.ToString(DOJ.Year - 1) + "04";
                    EndPeriodTempDOJ = Convert.ToString(DOJ.Year) + "03";
                }
                else
                {
                    StartPeriodTempDOJ = Convert.ToString(DOJ.Year) + "04";
                    EndPeriodTempDOJ = Convert.ToString(DOJ.Year + 1) + "03";
                }

                //-- Calc Current Date for Yearly start  
                string CurrentPeriod = System.DateTime.Now.Year.ToString();
                if (System.DateTime.Now.Month <= 9)
                {
                    CurrentPeriod = CurrentPeriod + "0" + System.DateTime.Now.Month.ToString();
                }
                else
                {
                    CurrentPeriod = CurrentPeriod + System.DateTime.Now.Month.ToString();
                }

                // The range is extended to the current month when that is later than the stored
                // end, so the current financial year is always listed.
                FinEndsTo = Math.Max(Convert.ToInt32(FinEndsTo), Convert.ToInt32(CurrentPeriod)).ToString();
                fStartPeriod = Convert.ToInt32(FinStartFrom);
                // When the joining year ends before the stored start, the joining year is inserted
                // first. Later insertions at index 0 push it down to the bottom of the list as the
                // oldest entry.
                if (Convert.ToInt32(EndPeriodTempDOJ) < fStartPeriod)
                {
                    strSelectedPeriod = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(StartPeriodTempDOJ).Substring(4, 2)), false) + " , " + Convert.ToString(StartPeriodTempDOJ).Substring(0, 4) + " - " +
                Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(EndPeriodTempDOJ).Substring(4, 2)), false) + " , " + Convert.ToString(EndPeriodTempDOJ).Substring(0, 4);
                    drpPeriod.Items.Insert(0, strSelectedPeriod);
                }


                // Each pass emits one period and moves fStartPeriod to the next April. For
                // example, 202104 gives "April , 2021 - March , 2022", fStartPeriod becomes
                // 202203, and ++ makes it 202204. The loop runs while that value is not past
                // FinEndsTo.
                while (fStartPeriod <= Convert.ToInt32(FinEndsTo))
                {
                    // A start month from April onward ends in March of the next year; a start in
                    // January to March ends in March of the same year.
                    if (Convert.ToInt32(fStartPeriod.ToString().Substring(4, 2)) > 3)
                    {
                        FromPeriod = fStartPeriod;
                        fStartPeriod = Convert.ToInt32(Convert.ToString(Convert.ToInt32(fStartPeriod.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(fStartPeriod.ToString().Substring(4, 2)) < 4)
                    {
                        FromPeriod = fStartPeriod;
                        fStartPeriod = Convert.ToInt32(Convert.ToString(Convert.ToInt32(fStartPeriod.ToString().Substring(0, 4))) + "03");
                    }

                    // If this period falls inside the joining year, it starts from the earlier of
                    // its own start and the joining month. For example, a start of 201910 with
                    // joining 201906 gives "June , 2019 - March , 2020".
                    if (FromPeriod >= Convert.ToInt32(StartPeriodTempDOJ) && FromPeriod <= Convert.ToInt32(EndPeriodTempDOJ))
                    {
                        FromPeriod = FromPeriod <= DOJPeriod ? FromPeriod : DOJPeriod;
                    }

                    strSelectedPeriod = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(FromPeriod).Substring(4, 2)), false) + " , " + Convert.ToString(FromPeriod).Substring(0, 4) + " - " +
                        Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(fStartPeriod).Substring(4, 2)), false) + " , " + Convert.ToString(fStartPeriod).Substring(0, 4);
                    drpPeriod.Items.Insert(0, strSelectedPeriod);

                    // ++ on a yyyy03 value gives yyyy04, the next financial-year start. This is
                    // why each period end is set to month 03.
                    fStartPeriod++;
                }
            }
            else
            {
                // Without period data, only the current financial year is listed. For example, in
                // Feb 2024 the start is 202304 and the end is 202402; one pass emits "April , 2023
                // - March , 2024", and 202404 then ends the loop.
                string CurrentPeriod = System.DateTime.Now.Year.ToString();
                if (System.DateTime.Now.Month <= 9)
                {
                    CurrentPeriod = CurrentPeriod + "0" + System.DateTime.Now.Month.ToString();
                }
                else
                {
                    CurrentPeriod = CurrentPeriod + System.DateTime.Now.Month.ToString();
                }

                //-- Calc Current Date for Yearly start
                if (Convert.ToInt32(CurrentPeriod.ToString().Substring(4, 2)) < 4)
                {
                    FinStartFrom = Convert.ToString(System.DateTime.Now.Year - 1) + "04";
                    FinEndsTo = CurrentPeriod;
                }
                else
                {
                    FinStartFrom = Convert.ToString(System.DateTime.Now.Year) + "04";
                    FinEndsTo = CurrentPeriod;
                }


                fStartPeriod = Convert.ToInt32(FinStartFrom);

                while (fStartPeriod <= Convert.ToInt32(FinEndsTo))
                {
                    if (Convert.ToInt32(fStartPeriod.ToString().Substring(4, 2)) >= 3)
                    {
                        FromPeriod = fStartPeriod;
                        fStartPeriod = Convert.ToInt32(Convert.ToString(Convert.ToInt32(fStartPeriod.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(fStartPeriod.ToString().Substring(4, 2)) < 3)
                    {
                        FromPeriod = fStartPeriod;
                        fStartPeriod = Convert.ToInt32(Convert.ToString(Convert.ToInt32(fStartPeriod.ToString().Substring(0, 4))) + "03");
                    }

                    strSelectedPeriod = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(FromPeriod).Substring(4, 2)), false) + " , " + Convert.ToString(FromPeriod).Substring(0, 4) + " - " +
                        Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(fStartPeriod).Substring(4, 2)), false) + " , " + Convert.ToString(fStartPeriod).Substring(0, 4);
                    drpPeriod.Items.Insert(0, strSelectedPeriod);

                    fStartPeriod++;
                }
            }

        }
        catch (Exception)
        {
            // Any failure while building the list, such as an unparsable joining date, redirects
            // to the error page.
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Re-queries using the filter value selected before the click. Only then is the filter list
    /// reset and rebuilt from the new dtable.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        FillPerkList();
        cboFilter.Items.Clear();
        cboFilter.Items.Add("All");
        FillTaxsaction();
    }


    /// <summary>
    /// Parses the selected period into dates, points SqlDataSource1 at the employee's entries
    /// through PerksList, applies the mode's row filter, and rebuilds dtable from the distinct type
    /// pairs. It does nothing when no period is selected.
    /// </summary>
    private void FillPerkList()
    {
        if (drpPeriod.Text != "")
        {
            string[] MonthArray;
            string[] WkMonth = { " , ", " - " };
            MonthArray = drpPeriod.Text.Split(WkMonth, StringSplitOptions.RemoveEmptyEntries);
            // FromPeriod and ToPeriod join each year with ReturnMonthID for its month name.
            // mFromDate is the first day of the start month, and mToDate is the last day of the
            // end month from GetLastDateOfMonth.
            FromPeriod = MonthArray[1] + General.ReturnMonthID(MonthArray[0]);
            ToPeriod = MonthArray[3] + General.ReturnMonthID(MonthArray[2]);
            mFromDate = SpineCommon.GlobalFunctions.FormatDate(General.ReturnMonthID(MonthArray[0]) + "/01/" + MonthArray[1]);
            mToDate = SpineCommon.GlobalFunctions.FormatDate(SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(MonthArray[2])),
                Convert.ToInt32(MonthArray[3])));

            obj1 = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));

            // A non-empty decoded MgrDesk value is converted to an int and used as the employee in
            // place of the current employee.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj1.PerksList(ref SqlDataSource1, General.GetCurrentEmp(), mFromDate, mToDate, cboFilter.Text);
                DataTable dt = ((DataView)this.SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

                if (hdnCallFrom.Value == "mde")
                {
                    // FilterExpression is applied by the data source to the rows returned by
                    // Select, so the grid and dtable see only the rows for this mode.
                    this.SqlDataSource1.FilterExpression = this.GetFilterCondition("M");
                }
                else if (hdnCallFrom.Value == "dec")
                {
                    this.SqlDataSource1.FilterExpression = this.GetFilterCondition("D");
                }

                DataTable dt1 = ((DataView)this.SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            }
            else
            {
                obj1.PerksList(ref SqlDataSource1, Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), mFromDate, mToDate, cboFilter.Text);

                if (hdnCallFrom.Value == "mde")
                {
                    this.SqlDataSource1.FilterExpression = this.GetFilterCondition("M");
                }
                else if (hdnCallFrom.Value == "dec")
                {
                    this.SqlDataSource1.FilterExpression = this.GetFilterCondition("D");
                }
            }

            // The distinct type list is built from the filtered rows, so the filter list offers
            // only types present in the current mode and period.
            if (((DataView)this.SqlDataSource1.Select(DataSourceSelectArguments.Empty)) != null)
            {
                DataTable dtTemp = ((DataView)this.SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();

                this.dtable = new DataTable();
                this.dtable.Columns.Add("type");
                this.dtable.Columns.Add("type_of_payment");

                DataRow drow = null;
                if (dtTemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        drow = this.dtable.NewRow();
                        drow["type"] = dtTemp.Rows[i]["type"].ToString();
                        drow["type_of_payment"] = dtTemp.Rows[i]["type_of_payment"].ToString();
                        this.dtable.Rows.Add(drow);
                    }
                    // ToTable(true) keeps one row per distinct pair. For example, three entries of
                    // the same type and payment yield a single filter item.
                    this.dtable = this.dtable.DefaultView.ToTable(true);
                }
            }
        }
    }



    /// <summary>
    /// Sets the theme in PreInit, the page-lifecycle stage where a theme may still be assigned.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

  
    /// <summary>
    /// Re-runs the query on paging so SqlDataSource1 has its select command and filter before the
    /// grid rebinds the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillPerkList();
    }

    /// <summary>
    /// Builds two report tables: the period's entries from PerksListReport, and a one-row employee
    /// header table. It then renders them in ReportViewer1 and switches to the report view.
    /// </summary>
    protected void btnPrint_Click(object sender, EventArgs e)
    {
        try
        {
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            
            // These column names must match the "Declaration_EmployeeInfo" dataset fields used by
            // the report.
            dt1.Columns.Add(new DataColumn("Emp_T_Code"));
            dt1.Columns.Add(new DataColumn("Emp_Name"));
            dt1.Columns.Add(new DataColumn("DOB"));
            dt1.Columns.Add(new DataColumn("DOJ"));
            dt1.Columns.Add(new DataColumn("GradeLabel"));
            dt1.Columns.Add(new DataColumn("Grade"));
            dt1.Columns.Add(new DataColumn("BranchLabel"));
            dt1.Columns.Add(new DataColumn("Branch"));
            dt1.Columns.Add(new DataColumn("DeptLabel"));
            dt1.Columns.Add(new DataColumn("Dept"));
            dt1.Columns.Add(new DataColumn("Designation"));
            dt1.Columns.Add(new DataColumn("PanNo"));
            dt1.Columns.Add(new DataColumn("IsWomen"));
            dt1.Columns.Add(new DataColumn("SeniorCitizen"));

            // With no period selected nothing is shown, and the list view stays active.
            if (drpPeriod.Text != "")
            {
                string[] MonthArray;
                string[] WkMonth = { " , ", " - " };
                MonthArray = drpPeriod.Text.Split(WkMonth, StringSplitOptions.RemoveEmptyEntries);
                FromPeriod = MonthArray[1] + General.ReturnMonthID(MonthArray[0]);
                ToPeriod = MonthArray[3] + General.ReturnMonthID(MonthArray[2]);
                mFromDate = SpineCommon.GlobalFunctions.FormatDate(General.ReturnMonthID(MonthArray[0]) + "/01/" + MonthArray[1]);
                mToDate = SpineCommon.GlobalFunctions.FormatDate(SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(MonthArray[2])),
                    Convert.ToInt32(MonthArray[3])));


                obj1 = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                {
                    // PerksListReport receives the mode as well, unlike PerksList, so the report
                    // query itself can differ between "dec" and "mde".
                    dt = obj1.PerksListReport(General.GetCurrentEmp(), mFromDate, mToDate, cboFilter.Text, Convert.ToString(hdnCallFrom.Value));
                }
                else
                {
                    dt = obj1.PerksListReport(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), mFromDate, mToDate, cboFilter.Text, Convert.ToString(hdnCallFrom.Value));
                }

                // A null result skips the empty check and the name rewrite; ShowReport then shows
                // "No details available" instead of a report.
                if (dt != null)
                {
                    if (dt.Rows.Count == 0)
                    {
                        Message.ShowInfo((Page)this, "No details available", "Info");
                        return;
                    }

                    // Raw type codes become display names, as in the grid, using each row's own
                    // IsHouseLetOut value.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["type"] = BridaFen.TaxProjection.GetInvestmentName(Convert.ToString(dt.Rows[i]["type"]), Convert.ToString(dt.Rows[i]["type_of_payment"]), Convert.ToString(dt.Rows[i]["IsHouseLetOut"]));
                    }
                    dt.AcceptChanges();
                }

                // The setup must be loaded here because ShowReport reads its TaxProjectionNotes,
                // and the grade, branch and department labels come from it.
                objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objsetup.ReturnPayslipSetup();
                //Function to set values in object 
                objsetup.GetWebNotesSett();

                DataRow newrow = dt1.NewRow();
                newrow["Emp_T_Code"] = obj1.EmpTCode;
                newrow["Emp_Name"] = obj1.EmpName;
                newrow["DOB"] = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj1.DoBirth));
                newrow["DOJ"] = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj1.DoJoin));
                newrow["GradeLabel"] = objsetup.GradeLabel + " :";
                newrow["Grade"] = obj1.Grade;
                newrow["BranchLabel"] = objsetup.BranchLabel + " :";
                newrow["Branch"] = obj1.Branch;
                newrow["DeptLabel"] = objsetup.DepartmentLabel + " :";
                newrow["Dept"] = obj1.Dept;
                newrow["Designation"] = obj1.DesigName;
                newrow["PanNo"] = obj1.PanNo;
                newrow["IsWomen"] = obj1.Woman ? "Yes" : "No";
                // FromPeriod is the yyyymm start set above and is passed to IsSeniorCitizen as an
                // int.
                newrow["SeniorCitizen"] = obj1.IsSeniorCitizen(Convert.ToInt32(FromPeriod)) ? "Yes" : "No";
                dt1.Rows.Add(newrow);

                dt1.AcceptChanges();

                // The view switches to the report after ShowReport, even when ShowReport only
                // showed its no-details message.
                ShowReport("~/Reports/InvTransReport.rdlc", "Declaration_DeclarationList", dt, dt1);
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception)
        {
            // Any exception while querying or building the report shows an error message and
            // leaves the current view in place.
            Message.ShowError((Page)this, "* Can not load report.", "Error");
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Binds the two tables to ReportViewer1 under the names "Declaration_DeclarationList" and
    /// "Declaration_EmployeeInfo". It sets four report parameters and refreshes the report; if
    /// either table is null it shows an info message instead.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource1, DataTable dsSource2)
    {
        if (dsSource1 != null && dsSource2 != null)
        {
            // Default undertaking text. It is used as the notes parameter only when the setup has
            // no tax projection notes.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Note : I undertake to submit all the necessary proof of investments ");
            sb.Append(" as stated above as per the company's policy. ");
            sb.Append(" The proof provided represents costs/expenses that were actually incurred. ");
            sb.Append(" I will furnish additional information that may be ");
            sb.Append(" required or requested by the company as it relates to supporting the tax declarations. ");
            sb.Append(" In the event of non-submission of supporting documentation, ");
            sb.Append(" I hereby agree to pay by cheque to the company any shortfall on tax/penalty the ");
            sb.Append(" company has paid to the income tax authorities ");
            this.ReportViewer1.Visible = true;

            this.ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            Microsoft.Reporting.WebForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WebForms.ReportDataSource("Declaration_DeclarationList", dsSource1);
            Microsoft.Reporting.WebForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WebForms.ReportDataSource("Declaration_EmployeeInfo", dsSource2);

            Microsoft.Reporting.WebForms.ReportParameter[] param = new Microsoft.Reporting.WebForms.ReportParameter[4];
            param[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
            param[1] = new Microsoft.Reporting.WebForms.ReportParameter("CallFrom", Convert.ToString(this.hdnCallFrom.Value));
            // The title reads "[ Projected ]" in "dec" mode and "[ Made ]" in any other mode,
            // followed by the selected period text.
            param[2] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", "List of Investment " + (Convert.ToString(this.hdnCallFrom.Value) == "dec" ? "[ Projected ]" : "[ Made ]") + " for the period " + Convert.ToString(this.drpPeriod.SelectedValue));

            // Configured notes are HTML-decoded before they reach the report.
            if (Convert.ToString(this.objsetup.TaxProjectionNotes ?? "") != "")
            {
                param[3] = new Microsoft.Reporting.WebForms.ReportParameter("taxProjNotes", Server.HtmlDecode(Convert.ToString(this.objsetup.TaxProjectionNotes ?? "")));
            }
            else
            {
                param[3] = new Microsoft.Reporting.WebForms.ReportParameter("taxProjNotes", sb.ToString());
            }
            
            this.ReportViewer1.LocalReport.SetParameters(param);
            // Data sources are cleared first so a repeated print does not leave sources from the
            // previous run bound.
            this.ReportViewer1.LocalReport.DataSources.Clear();
            this.ReportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.ReportViewer1.LocalReport.DataSources.Add(reportDataSource2);

            this.ReportViewer1.LocalReport.Refresh();
        }
        else
        {
            Message.ShowInfo((Page)this, "No details available", "Info");
        }
    }
    /// <summary>
    /// Parses the selected period the same way as FillPerkList. It then redirects to Form12BB with
    /// the encoded start and end dates, the stored back-menu fragment and the encoded mode.
    /// </summary>
    protected void btnViewForm12BB_Click(object sender, EventArgs e)
    {
        string[] MonthArray;
        string[] WkMonth = { " , ", " - " };
        MonthArray = drpPeriod.Text.Split(WkMonth, StringSplitOptions.RemoveEmptyEntries);
        FromPeriod = MonthArray[1] + General.ReturnMonthID(MonthArray[0]);
        ToPeriod = MonthArray[3] + General.ReturnMonthID(MonthArray[2]);
        mFromDate = SpineCommon.GlobalFunctions.FormatDate(General.ReturnMonthID(MonthArray[0]) + "/01/" + MonthArray[1]);
        mToDate = SpineCommon.GlobalFunctions.FormatDate(SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(MonthArray[2])),
            Convert.ToInt32(MonthArray[3])));

        Response.Redirect("~/Form12BB.aspx?fd=" + General.EncodeData(mFromDate) + "&td=" + General.EncodeData(mToDate) + "&" + hdnBackPageMnu.Value+"&For="+General.EncodeData(hdnCallFrom.Value));
    }
    /// <summary>
    /// Sends the user to the copy page for the selected period's start and end years. When the
    /// invest-restriction setting is 1 and Form16 already exists for the current employee and start
    /// year, it shows an error and disables the link instead.
    /// </summary>
    protected void lnkbtnCopyDecEntries_Click(object sender, EventArgs e)
    {
        string[] MonthArray;
        string[] WkMonth = { " , ", " - " };
        MonthArray = drpPeriod.Text.Split(WkMonth, StringSplitOptions.RemoveEmptyEntries);

        this.objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        this.objsetup.getForm16StdSetup();

        // Conversion.Val turns an empty or non-numeric setting into 0, so the Form16 check runs
        // only when the setting reads as 1.
        if (Convert.ToInt32(Conversion.Val(this.objsetup.mRestrictInvest)) == 1)
        {
            this.obj1 = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
            // The check uses the current employee even when MgrDesk names another employee, with
            // the starting year of the period.
            if (this.obj1.CheckIsForm16Exist(General.GetCurrentEmp(), Convert.ToInt32(Conversion.Val(MonthArray[1]))))
            {
                Message.ShowError((Page)this, "* Can not Copy Declaration Entries as Form16 has been generated. ", "Error");
                this.lnkbtnCopyDecEntries.Enabled = false;
                return;
            }
        }
        // MonthArray[1] and MonthArray[3] are the start and end years, for example "2021" and
        // "2022".
        Response.Redirect("CopyInvestmentEntries.aspx?FromPeriod="
                            + General.EncodeData(MonthArray[1]) + "&ToPeriod=" + General.EncodeData(MonthArray[3]) + "&mnusr=menu__4008");

    }
    #region Filter Tax Transaction

    /// <summary>
    /// Returns the row filter for a mode. "M" keeps rows with a non-zero web or approved made
    /// amount, "D" keeps rows with a non-zero web or approved declared amount, and both also keep
    /// rows where all four amounts are zero or null. Any other value returns "", which applies no
    /// filter.
    /// </summary>
    private string GetFilterCondition(string type)
    {
        System.Text.StringBuilder strFilter = new System.Text.StringBuilder();
        if (type == "M")
        {
            // Example: a row with WebDecAmt 5000 and the other three amounts 0 is kept by "D" but
            // dropped by "M", because its declared amount is non-zero.
            strFilter.Append(" WebMadeAmt<>0 OR Amt<>0 OR ( ");
            strFilter.Append(" ( WebMadeAmt=0 OR WebMadeAmt IS NULL ) AND ");
            strFilter.Append(" ( Amt=0 OR Amt IS NULL ) AND ");
            strFilter.Append(" ( WebDecAmt=0 OR WebDecAmt IS NULL ) AND ");
            strFilter.Append(" ( DecAmt=0 OR DecAmt IS NULL ) ");
            strFilter.Append(" ) ");
        }
        else if (type == "D")
        {
            strFilter.Append(" WebDecAmt<>0 OR DecAmt<>0 OR ( ");
            strFilter.Append(" ( WebMadeAmt=0 OR WebMadeAmt IS NULL ) AND ");
            strFilter.Append(" ( Amt=0 OR Amt IS NULL ) AND ");
            strFilter.Append(" ( WebDecAmt=0 OR WebDecAmt IS NULL ) AND ");
            strFilter.Append(" ( DecAmt=0 OR DecAmt IS NULL ) ");
            strFilter.Append(" ) ");
        }
        return strFilter.ToString();
    }

    /// <summary>
    /// Rebuilds the filter list as "All" plus one display name per distinct type pair in dtable,
    /// passing an empty house-let-out value. With no pairs only "All" remains. Any exception is
    /// caught and ignored, leaving the list as far as it got.
    /// </summary>
    private void FillTaxsaction()
    {
        try
        {
            if (dtable != null && dtable.Rows.Count > 0)
            {
                cboFilter.Items.Clear();
                cboFilter.Items.Add("All");
                for (int i = 0; i < dtable.Rows.Count; i++)
                {
                    // Item text is the display name, and PerksList later receives that same text
                    // through cboFilter.Text.
                    cboFilter.Items.Add(BridaFen.TaxProjection.GetInvestmentName(dtable.Rows[i]["type"].ToString(), dtable.Rows[i]["type_of_payment"].ToString(), ""));
                }
            }
            else
            {
                cboFilter.Items.Clear();
                cboFilter.Items.Add("All");
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// A new period resets the filter to "All" before the query runs, so that period's entries are
    /// listed unfiltered. The filter list is then rebuilt from the types found.
    /// </summary>
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        cboFilter.Items.Clear();
        cboFilter.Items.Add("All");
        FillPerkList();
        FillTaxsaction();
    }

    #endregion
}
