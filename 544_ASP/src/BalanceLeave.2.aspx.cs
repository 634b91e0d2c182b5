/*
 * Shows the signed-in employee's leave balances for a chosen period as HTML tables built in code.
 * On first load getPeriod fills drpPeriod with periods and tries to preselect the latest one.
 * btnRefresh_Click reads the employee's leave types and gets each entitlement from LvBalance. It
 * subtracts the days booked in EMP_LREG and renders a summary row plus numbered booking rows per
 * type into PlaceHolder1. Changing the period first runs CreateEventReceiptFollupList, which
 * builds a similar table choosing LvBalance or LvBalanceNew by period name, then queues a
 * client-side postback of btnRefresh. Both balance methods write recomputed cumulative, cap and
 * balance values back to emp_leave, so viewing the page also updates stored data.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class BalanceLeave: System.Web.UI.Page
{
    /// <summary>
    /// Receives the UPDATE statements built in LvBalance and LvBalanceNew through execute; ASP.NET
    /// creates a new page instance for every request, so this helper is recreated each time too.
    /// </summary>
    Class1 cls = new Class1();
    /// <summary>
    /// tbl1 collects the rows drawn by btnRefresh_Click and is rebuilt on each click; as plain
    /// instance fields, neither table survives between requests.
    /// </summary>
    HtmlTable tbl, tbl1;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Only on the first request: on postbacks the dropdown keeps its items and selection
        // through view state, and rebinding here would reset the user's choice.
        if (!IsPostBack)
        {
            // ColorTranslator.FromHtml parses an HTML color name or #RRGGBB string stored under
            // the ControlBtnColor view state key.
            btnRefresh.BackColor = System.Drawing.ColorTranslator.FromHtml(ViewState["ControlBtnColor"] as string);
            getPeriod();
        }
        // Set on every request, postbacks included, from the global Resource file so the tab name
        // can be localised.
        this.Title = (string)(GetGlobalResourceObject("Resource", "TabNameBalanceLeave"));
    }
    /// <summary>
    /// Fills drpPeriod and tries to preselect the latest period; any exception, such as no matching
    /// company row, is caught and ignored, leaving the list in whatever state it reached.
    /// </summary>
    private void getPeriod()
    {
        try
        {

            // Matches the company row on the session login, password and company id joined to
            // WFinYear, and adds as finyear the PERIOD_NAME of the period with the highest
            // PERIOD_ID; that subquery does not depend on the company, so finyear is the same on
            // every matching row.
            string compQry = "select E.Cname," + " (select PERIOD_NAME from emp_period  where PERIOD_ID=( select max(PERIOD_ID) from emp_period )) as finyear " +
                        " from EmpCompany E, WFinYear W where W.A_YEAR=E.year1 and E.login=@login and E.PWD=@pwd and E.comp_id=@compId";
            SqlCommand compCmd = new SqlCommand(compQry, svconEss);
            // Convert.ToString turns a missing session key into an empty string rather than null,
            // so the query runs and simply matches nothing.
            compCmd.Parameters.AddWithValue("@login", Convert.ToString(Session["uid"]));
            compCmd.Parameters.AddWithValue("@pwd", Convert.ToString(Session["pwd"]));
            compCmd.Parameters.AddWithValue("@compId", Convert.ToString(Session["comp_id"]));
            SqlDataAdapter cmdcomp = new SqlDataAdapter(compCmd);
            DataSet dscomp = new DataSet();
            cmdcomp.Fill(dscomp);





            // Descending id order puts the newest period first, so when no explicit selection
            // sticks the dropdown shows the latest period.
            string qry = "select period_id, period_name from emp_period ORDER BY PERIOD_ID DESC";

            SqlDataAdapter da = new SqlDataAdapter(qry, svconHrdEss);



            DataSet ds = new DataSet();
            da.Fill(ds);
            // Item text is period_name and item value is period_id; the rest of the page reads
            // SelectedValue as the id and SelectedItem.Text as the name.
            drpPeriod.DataSource = ds;
            drpPeriod.DataTextField = "period_name";
            drpPeriod.DataValueField = "period_id";
            drpPeriod.DataBind();


            // Selects the item whose value equals finyear; if none does, the setter throws and the
            // catch swallows it, leaving the first, newest item selected.
            drpPeriod.SelectedValue = dscomp.Tables[0].Rows[0]["finyear"].ToString();
        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Builds the per-leave-type summary for drpPeriod's period and the employee in Session["uid"],
    /// replacing whatever PlaceHolder1 holds.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // Leave types of the employee in the selected period that are still valid and whose
        // LEAVE_TYPE is N/S or S/L, sorted by code; DISTINCT removes duplicate rows the
        // comma-separated joins can produce.
        string qry = "select distinct E.EMP_ID," +
                   "EMP_LEAVE.LVTY_CODE,LVDESCRIP,LVTY_OPBALANCE,LVTY_MAXCELLCAP,LVTY_MONTHLY_INCREMENT,LVTY_BALANCE,EMP_FNAME as EName " +
                   "from EMP_LEAVE,LVTYPE,EMP_PERSONAL E where LVTY_DATE_VALID_TO>getdate() " +
                   "and  E.EMP_ID = EMP_LEAVE.EMP_ID  and PERIOD_ID=@periodId and (LEAVE_TYPE ='N/S' OR LEAVE_TYPE='S/L') AND E.emp_id=@empId ORDER BY LVTY_CODE";

        SqlCommand qryCmd = new SqlCommand(qry, svconHrdEss);
        qryCmd.Parameters.AddWithValue("@periodId", drpPeriod.SelectedValue);
        qryCmd.Parameters.AddWithValue("@empId", Convert.ToString(Session["uid"]));
        SqlDataAdapter da = new SqlDataAdapter(qryCmd);
        DataSet ds = new DataSet();
        da.Fill(ds);

        tbl = new HtmlTable();
        tbl1 = new HtmlTable();
        //'Sheet Header
        int Qct = ds.Tables[0].Rows.Count;
        // With no rows nothing is added, yet the placeholder is still cleared below, so the area
        // renders empty.
        if (Qct > 0)
        {
            for (int k = 0; k < Qct; k++)
            {
                double LVTY_BALANCE = 0;
                double LVTY_MONTHLY_INCREMENT = 0;
                double LVTY_OPBALANCE = 0;
                double LVTY_MAXCELLCAP = 0;
                string LVTY_CODE = "";
                string LVTY_DESCRIP = "";

                DateTime Cdate = DateTime.Now;
                string FY = drpPeriod.SelectedItem.Text;
                int Flag;

                LVTY_BALANCE = 0;
                LVTY_MONTHLY_INCREMENT = 0;


                LVTY_OPBALANCE = Convert.ToDouble(ds.Tables[0].Rows[k]["LVTY_OPBALANCE"]);
                LVTY_MAXCELLCAP = Convert.ToDouble(ds.Tables[0].Rows[k]["LVTY_MAXCELLCAP"]);
                LVTY_CODE = Convert.ToString(ds.Tables[0].Rows[k]["LVTY_CODE"]);
                LVTY_DESCRIP = Convert.ToString(ds.Tables[0].Rows[k]["LVDESCRIP"]);


                // LVTY_BALANCE was just set to 0, so this branch always runs and the entitlement
                // always comes from LvBalance, never from the LVTY_BALANCE column selected above.
                if (LVTY_BALANCE == 0)
                {
                    // lvty_code must convert to an integer; LvBalance handles code 8 by querying
                    // codes 8 and 9 together.
                    Flag = Convert.ToInt32(ds.Tables[0].Rows[k]["lvty_code"]);
                    // Session["uid"] is read with ToString here, which throws if the key is
                    // missing, whereas the query parameters use Convert.ToString; the day and
                    // month of Cdate drive the accrual and carry-over steps in LvBalance.
                    LVTY_BALANCE = LvBalance(Flag, Session["uid"].ToString(), Cdate, FY);
                }
                // Also always true, so the shown increment is the row's lvty_monthly_increment.
                if (LVTY_MONTHLY_INCREMENT == 0)
                {
                    LVTY_MONTHLY_INCREMENT = Convert.ToDouble(ds.Tables[0].Rows[k]["lvty_monthly_increment"]);
                }

                // Days already booked for this type and period, counting only registrations whose
                // LREG_VALID is not 'False' and never code 15; SUM returns one row holding NULL
                // when nothing matches.
                SqlCommand cmdUsed = new SqlCommand("SELECT sum(LEAVE_DAYS) as LDays from EMP_LREG WHERE (EMP_ID=@empId) AND (LVTY_CODE = @lvtyCode) AND (LREG_VALID <> 'False') AND LVTY_CODE<>15 AND PERIOD_ID=@periodId", svconEss);
                cmdUsed.Parameters.AddWithValue("@empId", Convert.ToString(Session["uid"]));
                cmdUsed.Parameters.AddWithValue("@lvtyCode", LVTY_CODE);
                cmdUsed.Parameters.AddWithValue("@periodId", drpPeriod.SelectedValue);
                SqlDataAdapter cmUsed = new SqlDataAdapter(cmdUsed);
                DataSet dsUsed = new DataSet();
                cmUsed.Fill(dsUsed);

                string usedleave;
                // A NULL sum means no bookings and is shown as 0.
                if (dsUsed.Tables[0].Rows[0][0] == System.DBNull.Value)
                {
                    usedleave = "0";
                }
                else
                {
                    usedleave = dsUsed.Tables[0].Rows[0]["LDays"].ToString();
                }


                double balanceleaves = Convert.ToDouble(LVTY_BALANCE) - Convert.ToDouble(usedleave);

                // Types with a negative remainder are left out entirely, booking details included.
                if (balanceleaves >= 0)
                {

                    // The header is emitted only while handling the first query row; if that row
                    // fails the check above, the table has no header row.
                    if (k == 0)
                    {

                        HtmlTableRow tr = new HtmlTableRow();
                        SpineTD(tr, "", "SpineTDLight", 0, 0, "width: 10%");

                        SpineTD(tr, "Leave Code", "SpineTDLight", 0, 0, "width: 30%");

                        SpineTD(tr, "Description", "SpineTDLight", 0, 0, "width: 12%");

                        SpineTD(tr, "Total", "SpineTDLight", 0, 0, "width: 12%");

                        SpineTD(tr, "Max Used", "SpineTDLight", 0, 0, "width: 12%");

                        SpineTD(tr, "Used", "SpineTDLight", 0, 0, "width: 12%");

                        SpineTD(tr, "BalanceLeaves", "SpineTDLight", 0, 0, "width: 12%");

                        SpineTD(tr, " Increment", "SpineTDLight", 0, 0, "width: 12%");
                        tbl1.Rows.Add(tr);
                    }

                    // Set once any shown type has a positive remainder; nothing here clears it on
                    // later clicks.
                    if (balanceleaves > 0)
                    {
                        lblLeaveNote.Text = "The underline leave balance is not realistic, because it is not approved by the respective authorities. ";
                    }

                    // Eight cells in the header's order: blank, code, description, entitlement,
                    // cap, used, remaining and monthly increment.
                    HtmlTableRow tr2 = new HtmlTableRow();

                    SpineTD(tr2, "", "SpineTDLight", 0, 0, "width: 10%");
                    SpineTD(tr2, LVTY_CODE, "SpineTDLight", 0, 0, "width: 30%");
                    SpineTD(tr2, LVTY_DESCRIP, "SpineTDLight", 0, 0, "width: 12%");
                    if (balanceleaves > 0)
                    {
                        SpineTD(tr2, LVTY_BALANCE, "SpineTDLight", 0, 0, "width: 12%");
                    }
                    else
                    {
                        SpineTD(tr2, LVTY_BALANCE, "SpineTDLight", 0, 0, "width: 12%");
                    }
                    SpineTD(tr2, LVTY_MAXCELLCAP, "SpineTDLight", 0, 0, "width: 12%");
                    SpineTD(tr2, usedleave, "SpineTDLight", 0, 0, "width: 12%");
                    SpineTD(tr2, balanceleaves, "SpineTDLight", 0, 0, "width: 12%");
                    SpineTD(tr2, LVTY_MONTHLY_INCREMENT, "SpineTDLight", 0, 0, "width: 12%");
                    tbl1.Rows.Add(tr2);




                    //========SL Deatils===========================

                    HtmlTableRow tr3 = new HtmlTableRow();
                    // Spacer row with one empty cell spanning as many columns as the table's first
                    // row, which is eight whether that row is the header or a summary row.
                    SpineTD(tr3, "", "SpineTDLight", 0, tbl1.Rows[0].Cells.Count, "padding:0px 0px 0px 0px");
                    tbl1.Rows.Add(tr3);

                    // Bookings of this type, oldest first; unlike the sum above it does not filter
                    // on LREG_VALID or exclude code 15, so it can list bookings that Used does not
                    // count.
                    SqlCommand cmUseddtl = new SqlCommand("SELECT from_date as FromDate,to_date as Todate, descrip as Remark from Emp_LREG where Emp_id=@empId and lvty_code =@lvtyCode and Period_id=@periodId order by from_date asc", svconEss);
                    // Allows up to 120 seconds instead of the SqlCommand default of 30.
                    cmUseddtl.CommandTimeout = 120;
                    cmUseddtl.Parameters.AddWithValue("@empId", Convert.ToString(Session["uid"]));
                    cmUseddtl.Parameters.AddWithValue("@lvtyCode", LVTY_CODE);
                    cmUseddtl.Parameters.AddWithValue("@periodId", drpPeriod.SelectedValue);
                    SqlDataAdapter sda1 = new SqlDataAdapter(cmUseddtl);

                    DataTable dsusedSL = new DataTable();
                    DataSet dsUsedleaveDetails = new DataSet();
                    sda1.Fill(dsUsedleaveDetails);

                    dsusedSL = dsUsedleaveDetails.Tables[0];

                    int rowCount = dsUsedleaveDetails.Tables[0].Rows.Count;

                    if (rowCount > 0)
                    {
                        dsusedSL.Columns.Add(new DataColumn("Count"));

                        // j numbers the bookings from 1 within each leave type.
                        int j = 0;

                        for (int i = 0; i < dsUsedleaveDetails.Tables[0].Rows.Count; i++)
                        {
                            j = j + 1;

                            HtmlTableRow tr4 = new HtmlTableRow();

                            SpineTD(tr4, "", "SpineTDWhite", 0, 0, "width: 10%");
                            SpineTD(tr4, "", "SpineTDWhite", 0, 0, "width: 30%");
                            SpineTD(tr4, j, "SpineTDWhite", 0, 0, "width: 12%");
                            // Dates render as day-month-year with 24-hour time, independent of the
                            // server culture.
                            SpineTD(tr4, Convert.ToDateTime(dsUsedleaveDetails.Tables[0].Rows[i]["FromDate"]).ToString("dd-MM-yyyy HH:mm"), "SpineTDLight", 0, 0, "width: 12%");
                            SpineTD(tr4, "To", "SpineTDWhite", 0, 0, "width: 12%");
                            // DataRow lookup by name falls back to a case-insensitive match, so
                            // "ToDate" finds the Todate alias.
                            SpineTD(tr4, Convert.ToDateTime(dsUsedleaveDetails.Tables[0].Rows[i]["ToDate"]).ToString("dd-MM-yyyy HH:mm"), "SpineTDLight", 0, 0, "width: 12%");
                            SpineTD(tr4, Convert.ToString(dsUsedleaveDetails.Tables[0].Rows[i]["Remark"]), "SpineTDLight", 0, 0, "width: 12%");
                            SpineTD(tr4, "", "SpineTDLight", 0, 0, "width: 12%");

                            tbl1.Rows.Add(tr4);

                        }

                    }

                }//if (balanceleaves >= 0) 
            }//for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
        }//if (ds.Tables[0].Rows.Count > 0) 


        // Clearing first means each click replaces, rather than appends to, anything added to the
        // placeholder earlier in the same request.
        PlaceHolder1.Controls.Clear();
        PlaceHolder1.Controls.Add(tbl1);
    }
    /// <summary>
    /// Appends one cell to tr. ControlValue goes through Convert.ToString, so null becomes empty
    /// and numbers use the current culture; empty text yields a non-breaking space so the cell
    /// keeps its height, and any other text is HTML-encoded. Wid, when given, becomes the inline
    /// style; Colspan and RowSpan apply only when above zero, so callers pass 0 for the default.
    /// </summary>
    private void SpineTD(HtmlTableRow tr, object ControlValue, string CssClass, int Colspan, int RowSpan, string Wid = null)
    {
        HtmlTableCell td = new HtmlTableCell();
        string ControlText = Convert.ToString(ControlValue);

        if (Wid != null)
        {
            td.Attributes.Add("style", Wid);
        }
        // Accepting the literal &nbsp; lets callers pass the entity itself without it being
        // encoded into visible text.
        if (ControlText == "&nbsp;" || ControlText == "")
        {
            td.Controls.Add(new LiteralControl("&nbsp;"));
        }
        else
        {
            td.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(ControlText)));
        }
        td.Attributes.Add("class", CssClass);
        if (Colspan > 0)
        {
            td.ColSpan = Colspan;
        }
        if (RowSpan > 0)
        {
            td.RowSpan = RowSpan;
        }
        tr.Cells.Add(td);
    }
    /// <summary>
    /// Builds an alternative listing for the selected period into a new table appended to
    /// PlaceHolder1; unlike btnRefresh_Click it streams rows through a data reader and picks
    /// LvBalance or LvBalanceNew by period name.
    /// </summary>
    private void CreateEventReceiptFollupList()
    {
        HtmlTable MItem = new HtmlTable();

        MItem.Width = "100%";
        MItem.CellPadding = 0;
        MItem.CellSpacing = 0;

        HtmlTableRow TRow = new HtmlTableRow();
        TRow.BgColor = "ghostwhite";
        // CreateCol makes a link only for the text "SL", so these three labels become plain
        // literal cells.
        CreateCol("Select", TRow, "TableHeader");
        CreateCol("Leave Code", TRow, "TableHeader");
        CreateCol("Balance", TRow, "TableHeader");
        MItem.Rows.Add(TRow);

        // Same leave-type query as btnRefresh_Click.
        string selQry = "select distinct E.EMP_ID, EMP_LEAVE.LVTY_CODE,LVDESCRIP,LVTY_OPBALANCE,LVTY_MAXCELLCAP,LVTY_MONTHLY_INCREMENT,LVTY_BALANCE,EMP_FNAME as EName " +
                        "from EMP_LEAVE,LVTYPE,EMP_PERSONAL E where LVTY_DATE_VALID_TO>getdate() " +
                        "and  E.EMP_ID = EMP_LEAVE.EMP_ID  and PERIOD_ID=@periodId and (LEAVE_TYPE ='N/S' OR LEAVE_TYPE='S/L') AND E.emp_id=@empId ORDER BY LVTY_CODE";

        SqlCommand selCmd = new SqlCommand(selQry, svconHrdEss);
        selCmd.Parameters.AddWithValue("@periodId", drpPeriod.SelectedValue);
        selCmd.Parameters.AddWithValue("@empId", Convert.ToString(Session["uid"]));
        SqlDataReader selDtr;
        selCmd.CommandTimeout = 120;
        // The reader stays open on svconHrdEss for the whole loop and is closed only after the
        // table has been placed.
        selDtr = selCmd.ExecuteReader();
        int i = 0;
        double balanceleaves = 0;
        DateTime Cdate = DateTime.Now;
        // FY is the selected item's text, the period name, and decides below which balance method
        // runs.
        string FY = drpPeriod.SelectedItem.Text;
        while (selDtr.Read())
        {
            //'====Leave_Balance=======
            string usedleave;
            //'====Leave_Balance=======

            SqlCommand cmUsed = new SqlCommand("SELECT sum(LEAVE_DAYS) as LDays from EMP_LREG WHERE (EMP_ID=@empId) AND (LVTY_CODE = @lvtyCode) AND (LREG_VALID <> 'False') AND LVTY_CODE<>15 AND PERIOD_ID=@periodId", svconEss);
            cmUsed.CommandTimeout = 120;
            cmUsed.Parameters.AddWithValue("@empId", Convert.ToString(Session["uid"]));
            cmUsed.Parameters.AddWithValue("@lvtyCode", Convert.ToString(selDtr["LVTY_CODE"]));
            cmUsed.Parameters.AddWithValue("@periodId", drpPeriod.SelectedValue);
            SqlDataAdapter dacmUsed = new SqlDataAdapter(cmUsed);
            DataSet dscmUsed = new DataSet();
            dacmUsed.Fill(dscmUsed);

            // A NULL sum arrives as DBNull, whose ToString is empty, so this test maps no bookings
            // to 0.
            if (dscmUsed.Tables[0].Rows[0][0].ToString() == "" || dscmUsed.Tables[0].Rows[0][0].ToString() == null)
            {
                usedleave = "0";
            }
            else
            {
                usedleave = dscmUsed.Tables[0].Rows[0]["LDays"].ToString();
            }

            double LVTY_BALANCE = 0;
            double LVTY_MONTHLY_INCREMENT = 0;
            double LVTY_OPBALANCE = 0;
            double LVTY_MAXCELLCAP = 0;
            string LVTY_CODE = "";
            string LVTY_DESCRIP = "";

            LVTY_BALANCE = 0;
            LVTY_MONTHLY_INCREMENT = 0;


            LVTY_OPBALANCE = Convert.ToDouble(selDtr["LVTY_OPBALANCE"]);
            LVTY_MAXCELLCAP = Convert.ToDouble(selDtr["LVTY_MAXCELLCAP"]);
            LVTY_CODE = Convert.ToString(selDtr["LVTY_CODE"]);
            LVTY_DESCRIP = Convert.ToString(selDtr["LVDESCRIP"]);


            if (LVTY_BALANCE == 0)
            {

                int Flag = Convert.ToInt32(selDtr["lvty_code"]);
                // One hard-coded period name uses LvBalance; every other period uses LvBalanceNew,
                // which computes the same balance and also stores the period's dates in FromDate
                // and ToDate.
                if (FY == "2016-2017")
                {
                    LVTY_BALANCE = LvBalance(Flag, Session["uid"].ToString(), Cdate, FY);
                }
                else
                {
                    LVTY_BALANCE = LvBalanceNew(Flag, Session["uid"].ToString(), Cdate, FY);
                }

            }
            if (LVTY_MONTHLY_INCREMENT == 0)
            {
                LVTY_MONTHLY_INCREMENT = Convert.ToDouble(selDtr["lvty_monthly_increment"]);
            }

            balanceleaves = Convert.ToDouble(LVTY_BALANCE) - Convert.ToDouble(usedleave);

            if (balanceleaves >= 0)
            {
                // i counts every reader row, including rows skipped for a negative remainder, so
                // the headers and shading follow a row's position in the query result; if the
                // first row is skipped, the first-header row never appears and the second shown
                // row still gets the second header.
                if (i == 0)
                {

                    HtmlTableRow tr = new HtmlTableRow();
                    tr.BgColor = "ghostwhite";
                    SpineTD(tr, "", "Header", 0, 0);
                    SpineTD(tr, "", "Header", 0, 0);
                    SpineTD(tr, (string)GetGlobalResourceObject("Resource", "lblleaveCode"), "Header", 0, 0);
                    SpineTD(tr, (string)GetGlobalResourceObject("Resource", "lblDescription"), "Header", 0, 0);

                    // First header row: two blank cells, then the code and description labels from
                    // the Resource file.
                    MItem.Rows.Add(tr);
                }
                else if (i == 1)
                {

                    // Second header, added just before the second row: total, max used, used,
                    // remaining and increment labels; the note text is also taken from resources
                    // here.
                    lblLeaveNote.Text = (string)GetGlobalResourceObject("Resource", "lblUnderLineText");
                    HtmlTableRow tr = new HtmlTableRow();
                    tr.BgColor = "white";
                    SpineTD(tr, (string)GetGlobalResourceObject("Resource", "lblTotal"), "Header", 0, 0);
                    SpineTD(tr, (string)GetGlobalResourceObject("Resource", "lblMaxUsed"), "Header", 0, 0);
                    SpineTD(tr, (string)GetGlobalResourceObject("Resource", "lblUsed"), "Header", 0, 0);
                    SpineTD(tr, (string)GetGlobalResourceObject("Resource", "lblBalanceLeaves"), "Header", 0, 0);
                    SpineTD(tr, (string)GetGlobalResourceObject("Resource", "lblMonthlyIncrement"), "Header", 0, 0);

                    MItem.Rows.Add(tr);
                }

                // Even positions are shaded ghostwhite and odd ones white; both branches add the
                // same cells.
                if (i % 2 == 0)
                {
                    HtmlTableRow tr = new HtmlTableRow();
                    tr.BgColor = "ghostwhite";
                    SpineTD(tr, "", "Label", 0, 0);
                    SpineTD(tr, "", "Label", 0, 0);
                    SpineTD(tr, LVTY_CODE, "Label", 0, 0);
                    SpineTD(tr, LVTY_DESCRIP, "Label", 0, 0);

                    if (balanceleaves > 0)
                    {
                        SpineTD(tr, LVTY_BALANCE, "Label", 0, 0);
                    }
                    else
                    {
                        SpineTD(tr, LVTY_BALANCE, "Label", 0, 0);
                    }
                    SpineTD(tr, LVTY_MAXCELLCAP, "Label", 0, 0);
                    SpineTD(tr, usedleave, "Label", 0, 0);
                    SpineTD(tr, balanceleaves, "Label", 0, 0);
                    SpineTD(tr, LVTY_MONTHLY_INCREMENT, "Label", 0, 0);
                    MItem.Rows.Add(tr);
                }
                else
                {
                    HtmlTableRow tr = new HtmlTableRow();
                    tr.BgColor = "white";
                    SpineTD(tr, "", "Label", 0, 0);
                    SpineTD(tr, "", "Label", 0, 0);
                    SpineTD(tr, LVTY_CODE, "Label", 0, 0);
                    SpineTD(tr, LVTY_DESCRIP, "Label", 0, 0);

                    if (balanceleaves > 0)
                    {
                        SpineTD(tr, LVTY_BALANCE, "Label", 0, 0);
                    }
                    else
                    {
                        SpineTD(tr, LVTY_BALANCE, "Label", 0, 0);
                    }
                    SpineTD(tr, LVTY_MAXCELLCAP, "Label", 0, 0);
                    SpineTD(tr, usedleave, "Label", 0, 0);
                    SpineTD(tr, balanceleaves, "Label", 0, 0);
                    SpineTD(tr, LVTY_MONTHLY_INCREMENT, "Label", 0, 0);
                    MItem.Rows.Add(tr);
                }

                //========SL Deatils===========================
                SqlCommand cmUseddtl = new SqlCommand("SELECT from_date as FromDate,to_date as Todate, descrip as Remark from Emp_LREG where Emp_id=@empId and lvty_code =@lvtyCode and Period_id=@periodId order by from_date asc", svconEss);
                // The booking list mirrors btnRefresh_Click, drawn here as white rows.
                cmUseddtl.CommandTimeout = 120;
                cmUseddtl.Parameters.AddWithValue("@empId", Convert.ToString(Session["uid"]));
                cmUseddtl.Parameters.AddWithValue("@lvtyCode", LVTY_CODE);
                cmUseddtl.Parameters.AddWithValue("@periodId", drpPeriod.SelectedValue);
                SqlDataAdapter sda1 = new SqlDataAdapter(cmUseddtl);

                DataTable dsusedSL = new DataTable();
                DataSet dsUsedleaveDetails = new DataSet();
                sda1.Fill(dsUsedleaveDetails);

                dsusedSL = dsUsedleaveDetails.Tables[0];

                int rowCount = dsUsedleaveDetails.Tables[0].Rows.Count;

                if (rowCount > 0)
                {
                    dsusedSL.Columns.Add(new DataColumn("Count"));

                    int j = 0;

                    for (int m = 0; m < dsUsedleaveDetails.Tables[0].Rows.Count; m++)
                    {

                        j = j + 1;
                        HtmlTableRow tr2 = new HtmlTableRow();
                        tr2.BgColor = "white";
                        SpineTD(tr2, "", "Label", 0, 0);
                        SpineTD(tr2, "", "Label", 0, 0);
                        SpineTD(tr2, j, "Label", 0, 0);
                        // Values are passed as raw objects, so SpineTD formats the dates through
                        // Convert.ToString and the current culture rather than a fixed pattern.
                        SpineTD(tr2, dsUsedleaveDetails.Tables[0].Rows[m]["FromDate"], "Label", 0, 0);
                        SpineTD(tr2, "To", "Label", 0, 0);
                        SpineTD(tr2, dsUsedleaveDetails.Tables[0].Rows[m]["ToDate"], "Label", 0, 0);
                        SpineTD(tr2, dsUsedleaveDetails.Tables[0].Rows[m]["Remark"], "Label", 0, 0);
                        SpineTD(tr2, "", "Label", 0, 0);
                        MItem.Rows.Add(tr2);
                    }
                }
            }
            // Incremented for every reader row, shown or not.
            i = i + 1;
        }

        // Appended without clearing, so it follows whatever the placeholder already holds in this
        // request.
        PlaceHolder1.Controls.Add(MItem);
        selDtr.Close();

    }
    /// <summary>
    /// Sends the browser to the myleaves page under the MyleavesUrl app setting with tid=4;
    /// Response.Redirect ends the current response, so nothing after it runs.
    /// </summary>
    protected void ImageButtonSL_Click(object sender, EventArgs e)
    {        
        string AbsoluteURL = ConfigurationManager.AppSettings["MyleavesUrl"];
        Response.Redirect(AbsoluteURL + "/myleaves.aspx?tid=4");
    }
    /// <summary>
    /// Draws the alternative listing, then registers a startup script that, once the page loads,
    /// posts the form back as a btnRefresh click, which runs btnRefresh_Click and replaces the
    /// placeholder contents.
    /// </summary>
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        CreateEventReceiptFollupList();
        // The control name is hard-coded; it must equal btnRefresh's rendered UniqueID, which
        // depends on the master page and content placeholder IDs, or the postback will not reach
        // btnRefresh_Click.
        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, GetType(), "Script", "__doPostBack('ctl00$BodyContentPlaceHolder$btnRefresh','');", true);
    }
    /// <summary>
    /// Adds one cell with CssClass: empty text gives a non-breaking space, "SL" gives a LinkButton
    /// wired to lnkbtnSL_Click, and anything else a literal written as-is without HTML encoding.
    /// </summary>
    private void CreateCol(string CText, HtmlTableRow TRow, string CssClass)
    {
        HtmlTableCell TCol = new HtmlTableCell();
        LinkButton lnkbtnSL = new LinkButton();
        lnkbtnSL.CssClass = "btn btn-inverse";   
        if (CText == "")
        {
            TCol.Controls.Add(new LiteralControl("&nbsp;"));
        }
        else
        {
            if (CText == "SL")
            {
                lnkbtnSL.Text = CText;
                lnkbtnSL.Font.Bold = false;
                lnkbtnSL.Click += new EventHandler(lnkbtnSL_Click);
                TCol.Controls.Add(lnkbtnSL);
            }
            else
            {
                TCol.Controls.Add(new LiteralControl(CText));
            }
        }
        TCol.Attributes.Add("class", CssClass);

        TRow.Cells.Add(TCol);
    }
    /// <summary>
    /// Same redirect as ImageButtonSL_Click.
    /// </summary>
    protected void lnkbtnSL_Click(object sender, EventArgs e)
    {
        string AbsoluteURL = ConfigurationManager.AppSettings["MyleavesUrl"];
        Response.Redirect(AbsoluteURL + "/myleaves.aspx?tid=4");
    }

    /// <summary>
    /// Computes the entitlement for one leave type and employee in the period marked current for
    /// finyear. It reads the current emp_leave row, sums increments, opening balances and caps over
    /// earlier periods and writes cumulative and cap back. It then derives the balance accrued from
    /// elapsed months, stores it in lvty_balance, and in months 1 to 3 adds the payable amount from
    /// emp_lvpayable. The result is rounded to two decimals; with no current row it returns 0.
    /// </summary>
    private double LvBalance(int LeaveCode, string EmpCode, DateTime Sdate, string finyear)
    {
        string SqlQ;
        double Bal = 0;
        double Clb, AL25, PAH, Opb;

        int Days, Mon;
        double PrevCllam = 0;
        double CurCllam = 0;
        double PrevTolam = 0;
        double CurTolam = 0;
        double LVORB;
        int StartMon;
        double PrevMonthLyInc = 0, CurMonthLyInc = 0, PrevMax = 0, CurMax = 0;

        // Day and month of Sdate as integers, for example 20 and 6 for the 20th of month 6.
        Days = Convert.ToInt32(Sdate.ToString("dd"));
        Mon = Convert.ToInt32(Sdate.ToString("MM"));



        if (Mon < 4)
        {
            StartMon = Mon + 8;
        }
        else
        {
            StartMon = Mon - 4;
        }


        // Code 8 reads rows for codes 8 and 9 together, and the first row the reader returns
        // supplies the values below.
        if (LeaveCode == 8)
        {
            SqlQ = "SELECT a.emp_id, a.lvty_code, b.year1, a.lvty_opbalance, a.lvty_monthly_increment, a.lvty_cumulative, " +
                    "a.lvty_balance, a.lvty_maxcellcap, a.extra_balance, a.period_id, c.period_name,c.from_date,c.to_date,c.current_period " +
                    "FROM emp_leave AS a, compdta_yearmst AS b, emp_period AS c WHERE a.emp_id = @empId AND a.lvty_code in (8,9) " +
                    "AND a.company_id = b.comp_id AND a.period_id = c.period_id AND c.current_period='Yes' and b.year1=@finyear";
        }
        else
        {
            SqlQ = "SELECT a.emp_id, a.lvty_code, b.year1, a.lvty_opbalance, a.lvty_monthly_increment, a.lvty_cumulative, " +
           "a.lvty_balance, a.lvty_maxcellcap, a.extra_balance, a.period_id, c.period_name,c.from_date,c.to_date,c.current_period " +
           "FROM emp_leave AS a, compdta_yearmst AS b, emp_period AS c WHERE a.emp_id = @empId AND a.lvty_code = " + LeaveCode +
           " AND a.company_id = b.comp_id AND a.period_id = c.period_id AND c.current_period='Yes' and b.year1=@finyear";
        }

        SqlCommand svcmd = new SqlCommand(SqlQ, svconHrdEss);
        svcmd.CommandTimeout = 120;
        svcmd.Parameters.AddWithValue("@empId", EmpCode);
        svcmd.Parameters.AddWithValue("@finyear", finyear);
        SqlDataReader svrds;
        svrds = svcmd.ExecuteReader();

        // With no current-period row for this employee, type and year, every step below is skipped
        // and 0 is returned.
        if (svrds.Read())
        {
            Opb = Convert.ToDouble(svrds["lvty_opbalance"]);

            // Stored values before recalculation, compared with the fresh sums below.
            PrevCllam = Convert.ToDouble(svrds["lvty_cumulative"]);
            PrevTolam = Convert.ToDouble(svrds["lvty_balance"]);

            PrevMax = Convert.ToDouble(svrds["lvty_maxcellcap"]);
            PrevMonthLyInc = Convert.ToDouble(svrds["lvty_monthly_increment"]);

            if (LeaveCode == 8)
            {
                SqlQ = "SELECT SUM(b.lvty_monthly_increment) AS cllam, SUM(b.lvty_monthly_increment)+SUM(b.LVTY_OPBALANCE) AS tolam  , SUM(b.lvty_maxcellcap) AS mx" +
                        " FROM emp_leave AS b WHERE (b.emp_id =@empId) AND b.LVTY_CODE in (8,9) and PERIOD_ID < @periodId";
            }
            else
            {
                SqlQ = "SELECT SUM(b.lvty_monthly_increment) AS cllam, SUM(b.lvty_monthly_increment)+SUM(b.LVTY_OPBALANCE) AS tolam, SUM(b.lvty_maxcellcap) AS mx" +
                                " FROM emp_leave AS b WHERE (b.emp_id =@empId) AND (b.LVTY_CODE ='" + LeaveCode + "') and PERIOD_ID < @periodId";
            }

            SVcmd1 = new SqlCommand(SqlQ, svconHrdEss);
            SVcmd1.CommandTimeout = 120;
            SVcmd1.Parameters.AddWithValue("@empId", EmpCode);
            // The current period id is taken from the first reader, which is still open at this
            // point.
            SVcmd1.Parameters.AddWithValue("@periodId", svrds["period_id"]);
            SVdtr1 = SVcmd1.ExecuteReader();
            if (SVdtr1.Read())
            {
                CurCllam = Convert.ToDouble(SVdtr1["cllam"]);

                CurTolam = Convert.ToDouble(SVdtr1["tolam"]);
                CurMax = Convert.ToDouble(SVdtr1["mx"]);

            }

            // Rewrites cumulative and cap when PrevCllam differs from CurCllam, PrevMax from
            // CurMax, or PrevMonthLyInc from CurMonthLyInc, which keeps its initial 0.
            if (PrevCllam != CurCllam || PrevMonthLyInc != CurMonthLyInc || PrevMax != CurMax)
            {
                // The UPDATE has no period filter, so it changes every emp_leave row of this
                // employee and type across all periods.
                cls.execute("update emp_leave set lvty_cumulative=" + CurCllam + ",lvty_maxcellcap=" + CurMax + " where emp_id=" + EmpCode + " and lvty_code=" + LeaveCode + "");
            }




            if (LeaveCode == 8)
            {
                // Before LVTY_DATE_VALID_FROM the stored LVTY_BALANCE is kept; after it, the
                // elapsed months times the monthly increment, counting the start month when its
                // day is on or before today's day. Example: valid from the 10th of month 4,
                // increment 1.5, today the 20th of month 6 gives (6-4+1)x1.5 = 4.5; valid from the
                // 25th gives (6-4)x1.5 = 3.0. Only the month parts are subtracted.
                SqlQ = "SELECT EL.EMP_ID, EL.LVTY_CODE, " +
                 "case when convert(datetime,GETDATE()) < convert(datetime,EL.LVTY_DATE_VALID_FROM) then EL.LVTY_BALANCE else " +
                 "(Case WHEN day(EL.lvty_date_valid_from)<=" + Days + " THEN CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from) + 1) ELSE CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from))  END * EL.lvty_monthly_increment) end AS lv_balance " +
                 " FROM EMP_LEAVE EL WHERE EL.EMP_ID = @empId AND EL.LVTY_CODE = 8";
            }
            else
            {
                SqlQ = "SELECT EL.EMP_ID, EL.LVTY_CODE, " +
                 "case when convert(datetime,GETDATE()) < convert(datetime,EL.LVTY_DATE_VALID_FROM) then EL.LVTY_BALANCE else " +
                 "(Case WHEN day(EL.lvty_date_valid_from)<=" + Days + " THEN CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from) + 1) ELSE CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from))  END * EL.lvty_monthly_increment) end AS lv_balance " +
                 " FROM EMP_LEAVE EL WHERE EL.EMP_ID = @empId AND EL.LVTY_CODE = " + LeaveCode + "";
            }

            SVcmd1 = new SqlCommand(SqlQ, svconHrdEss);
            SVcmd1.CommandTimeout = 120;
            SVcmd1.Parameters.AddWithValue("@empId", EmpCode);

            SVdtr1 = SVcmd1.ExecuteReader();
            if (SVdtr1.Read())
            {




                // Stores the accrued value as lvty_balance on every row for this employee and the
                // returned lvty_code; for leave code 8 only code 8 is read here.
                cls.execute("update emp_leave set lvty_balance=" + SVdtr1["lv_balance"] + " where emp_id=" + EmpCode + " and lvty_code=" + SVdtr1["lvty_code"] + "");
                AL25 = Convert.ToDouble(SVdtr1["lv_balance"]);

            }
            else
            {
                AL25 = 0;
            }

            SVdtr1.Close();





            // Only in months 1 to 3 is a payable balance for this type and financial year added;
            // otherwise LVORB stays 0.
            if (Mon <= 3)
            {
                LVORB = 0;
                SqlQ = "select ISNULL(balance,0) as balance from emp_lvpayable where emp_id=@empId and lvty_code = " + LeaveCode + " and year1 = @finyear";

                SVcmd1 = new SqlCommand(SqlQ, svconHrdEss);
                SVcmd1.CommandTimeout = 120;
                SVcmd1.Parameters.AddWithValue("@empId", EmpCode);
                SVcmd1.Parameters.AddWithValue("@finyear", finyear);
                SVdtr1 = SVcmd1.ExecuteReader();
                if (SVdtr1.Read())
                {
                    LVORB = Convert.ToDouble(SVdtr1["BALANCE"]);
                }
                else
                {
                    LVORB = 0;
                }
                SVdtr1.Close();

            }
            else
            {
                LVORB = 0;
            }
            // Example: AL25 4.5, CurTolam 3 and LVORB 0 give 4.5; AL25 2 with the same total gives
            // 3, because Bal is still 0 and the else branch falls back to CurTolam. Any positive
            // LVORB makes the result AL25 + LVORB, e.g. 2 + 5 = 7.
            if (AL25 > CurTolam || LVORB > 0)
            {
                PAH = 0;
                // Both branches compute AL25 + LVORB, with PAH fixed at 0.
                if (AL25 > CurTolam && LVORB >= 0)
                {
                    Bal = AL25 + LVORB - PAH;
                }
                else
                {
                    Bal = AL25 + LVORB - PAH;
                }
            }
            else
            {
                if (Bal <= 0)
                {
                    Bal = Convert.ToDouble(CurTolam);
                    Opb = 0;
                }
                else
                {
                    Opb = 0;
                }
            }

        }

        // Math.Round with two digits uses round-half-to-even by default.
        return Math.Round(Bal, 2);
    }



    /// <summary>
    /// Same calculation and the same writes to emp_leave as LvBalance; it also stores the current
    /// period's from_date and to_date in the FromDate and ToDate fields.
    /// CreateEventReceiptFollupList calls it for every period but one.
    /// </summary>
    private double LvBalanceNew(int LeaveCode, string EmpCode, DateTime Sdate, string finyear)
    {
        string SqlQ;
        double Bal = 0;
        double Clb, AL25, PAH, Opb;

        int Days, Mon;
        double PrevCllam = 0;
        double CurCllam = 0;
        double PrevTolam = 0;
        double CurTolam = 0;
        double LVORB;
        int StartMon;
        double PrevMonthLyInc = 0, CurMonthLyInc = 0, PrevMax = 0, CurMax = 0;

        Days = Convert.ToInt32(Sdate.ToString("dd"));
        Mon = Convert.ToInt32(Sdate.ToString("MM"));



        if (Mon < 4)
        {
            StartMon = Mon + 8;
        }
        else
        {
            StartMon = Mon - 4;
        }


        if (LeaveCode == 8)
        {
            SqlQ = "SELECT a.emp_id, a.lvty_code, b.year1, a.lvty_opbalance, a.lvty_monthly_increment, a.lvty_cumulative, " +
                    "a.lvty_balance, a.lvty_maxcellcap, a.extra_balance, a.period_id, c.period_name,c.from_date,c.to_date,c.current_period " +
                    "FROM emp_leave AS a, compdta_yearmst AS b, emp_period AS c WHERE a.emp_id = @empId AND a.lvty_code in (8,9) " +
                    "AND a.company_id = b.comp_id AND a.period_id = c.period_id AND c.current_period='Yes' and b.year1=@finyear";
        }
        else
        {
            SqlQ = "SELECT a.emp_id, a.lvty_code, b.year1, a.lvty_opbalance, a.lvty_monthly_increment, a.lvty_cumulative, " +
           "a.lvty_balance, a.lvty_maxcellcap, a.extra_balance, a.period_id, c.period_name,c.from_date,c.to_date,c.current_period " +
           "FROM emp_leave AS a, compdta_yearmst AS b, emp_period AS c WHERE a.emp_id = @empId AND a.lvty_code = " + LeaveCode +
           " AND a.company_id = b.comp_id AND a.period_id = c.period_id AND c.current_period='Yes' and b.year1=@finyear";
        }

        SqlCommand svcmd = new SqlCommand(SqlQ, svconHrdEss);
        svcmd.CommandTimeout = 120;
        svcmd.Parameters.AddWithValue("@empId", EmpCode);
        svcmd.Parameters.AddWithValue("@finyear", finyear);

        SqlDataReader svrds;
        svrds = svcmd.ExecuteReader();

        if (svrds.Read())
        {
            // Assigned only when a current-period row exists; otherwise FromDate and ToDate keep
            // whatever they held.
            FromDate = Convert.ToDateTime(svrds["from_date"]);
            ToDate = Convert.ToDateTime(svrds["to_date"]);

            Opb = Convert.ToDouble(svrds["lvty_opbalance"]);

            PrevCllam = Convert.ToDouble(svrds["lvty_cumulative"]);
            PrevTolam = Convert.ToDouble(svrds["lvty_balance"]);

            PrevMax = Convert.ToDouble(svrds["lvty_maxcellcap"]);
            PrevMonthLyInc = Convert.ToDouble(svrds["lvty_monthly_increment"]);


            if (LeaveCode == 8)
            {
                // Same earlier-period sums as LvBalance, so at least one earlier period row is
                // needed here too.
                SqlQ = "SELECT SUM(b.lvty_monthly_increment) AS cllam, SUM(b.lvty_monthly_increment)+SUM(b.LVTY_OPBALANCE) AS tolam  , SUM(b.lvty_maxcellcap) AS mx" +
                        " FROM emp_leave AS b WHERE (b.emp_id =@empId) AND b.LVTY_CODE in (8,9) and PERIOD_ID < @periodId";
            }
            else
            {
                SqlQ = "SELECT SUM(b.lvty_monthly_increment) AS cllam, SUM(b.lvty_monthly_increment)+SUM(b.LVTY_OPBALANCE) AS tolam, SUM(b.lvty_maxcellcap) AS mx" +
                                " FROM emp_leave AS b WHERE (b.emp_id =@empId) AND (b.LVTY_CODE ='" + LeaveCode + "') and PERIOD_ID < @periodId";
            }

            SVcmd1 = new SqlCommand(SqlQ, svconHrdEss);
            SVcmd1.CommandTimeout = 120;
            SVcmd1.Parameters.AddWithValue("@empId", EmpCode);
            SVcmd1.Parameters.AddWithValue("@periodId", svrds["period_id"]);
            SVdtr1 = SVcmd1.ExecuteReader();
            if (SVdtr1.Read())
            {
                CurCllam = Convert.ToDouble(SVdtr1["cllam"]);

                CurTolam = Convert.ToDouble(SVdtr1["tolam"]);
                CurMax = Convert.ToDouble(SVdtr1["mx"]);

            }

            // Same write-back rule as LvBalance, again updating rows across all periods.
            if (PrevCllam != CurCllam || PrevMonthLyInc != CurMonthLyInc || PrevMax != CurMax)
            {
                cls.execute("update emp_leave set lvty_cumulative=" + CurCllam + ",lvty_maxcellcap=" + CurMax + " where emp_id=" + EmpCode + " and lvty_code=" + LeaveCode + "");
            }




            if (LeaveCode == 8)
            {
                // Same accrual formula as LvBalance; see the worked example there.
                SqlQ = "SELECT EL.EMP_ID, EL.LVTY_CODE, " +
                 "case when convert(datetime,getdate()) < convert(datetime,EL.LVTY_DATE_VALID_FROM) then EL.LVTY_BALANCE else " +
                 "(Case WHEN day(EL.lvty_date_valid_from)<=" + Days + " THEN CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from) + 1) ELSE CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from))  END * EL.lvty_monthly_increment) end AS lv_balance " +
                 " FROM emp_leave EL WHERE EL.EMP_ID = @empId AND EL.LVTY_CODE = 8";
            }
            else
            {
                SqlQ = "SELECT EL.EMP_ID, EL.LVTY_CODE, " +
                 "case when convert(datetime,getdate()) < convert(datetime,EL.LVTY_DATE_VALID_FROM) then EL.LVTY_BALANCE else " +
                 "(Case WHEN day(EL.lvty_date_valid_from)<=" + Days + " THEN CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from) + 1) ELSE CONVERT(VARCHAR,DATEPART(MM, GETDATE()) - DATEPART(MM, EL.lvty_date_valid_from))  END * EL.lvty_monthly_increment) end AS lv_balance " +
                 " FROM EMP_LEAVE EL WHERE EL.EMP_ID = @empId AND EL.LVTY_CODE = " + LeaveCode + "";
            }

            SVcmd1 = new SqlCommand(SqlQ, svconHrdEss);
            SVcmd1.CommandTimeout = 120;
            SVcmd1.Parameters.AddWithValue("@empId", EmpCode);

            SVdtr1 = SVcmd1.ExecuteReader();
            if (SVdtr1.Read())
            {




                cls.execute("update emp_leave set lvty_balance=" + SVdtr1["lv_balance"] + " where emp_id=" + EmpCode + " and lvty_code=" + SVdtr1["lvty_code"] + "");
                AL25 = Convert.ToDouble(SVdtr1["lv_balance"]);

            }
            else
            {
                AL25 = 0;
            }

            SVdtr1.Close();





            // Payable balance is added only in months 1 to 3, as in LvBalance.
            if (Mon <= 3)
            {
                LVORB = 0;
                SqlQ = "select ISNULL(balance,0) as balance from emp_lvpayable where emp_id=@empId and lvty_code = " + LeaveCode + " and year1 = @finyear";

                SVcmd1 = new SqlCommand(SqlQ, svconHrdEss);
                SVcmd1.CommandTimeout = 120;
                SVcmd1.Parameters.AddWithValue("@empId", EmpCode);
                SVcmd1.Parameters.AddWithValue("@finyear", finyear);
                SVdtr1 = SVcmd1.ExecuteReader();
                if (SVdtr1.Read())
                {
                    LVORB = Convert.ToDouble(SVdtr1["BALANCE"]);
                }
                else
                {
                    LVORB = 0;
                }
                SVdtr1.Close();

            }
            else
            {
                LVORB = 0;
            }
            // Same final choice between AL25 + LVORB and CurTolam as in LvBalance.
            if (AL25 > CurTolam || LVORB > 0)
            {
                PAH = 0;
                if (AL25 > CurTolam && LVORB >= 0)
                {
                    Bal = AL25 + LVORB - PAH;
                }
                else
                {
                    Bal = AL25 + LVORB - PAH;
                }
            }
            else
            {
                if (Bal <= 0)
                {
                    Bal = Convert.ToDouble(CurTolam);
                    Opb = 0;
                }
                else
                {
                    Opb = 0;
                }
            }

        }

        // Rounded to two decimals with the default round-half-to-even rule.
        return Math.Round(Bal, 2);
    }
}
