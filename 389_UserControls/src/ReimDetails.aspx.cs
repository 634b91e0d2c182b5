/*
 * Shows an employee's reimbursement figures for a chosen period, with drill-down into what was
 * used and which vouchers were entered. On the first load, FillCombo fills the period dropdown
 * from obj.GetReimPeriod. Changing the period or clicking refresh runs getReimData, which parses
 * the dropdown text into yyyyMM bounds and passes SqlDataSource1 to obj.GetReimDetails. Selecting
 * a GridView1 row passes SqlDataSource2 and SqlDataSource3 to ReimUsed and ReimVouchEntry. The
 * employee is the current employee unless the MgrDesk query value decodes to a non-empty number,
 * and every RowDataBound handler relabels header cells and formats amount cells to two decimals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

public class ReimDetails : System.Web.UI.Page, IRequiresSessionState
{
    protected Label lblCaption;
    protected Label Label1;
    protected DropDownList drpPeriod;
    protected Button btnRefresh;
    protected Label lblMsg;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected Label lblUsedAmount;
    protected Label lblVouch;
    protected GridView GridView2;
    protected GridView GridView3;
    protected SqlDataSource SqlDataSource3;
    protected SqlDataSource SqlDataSource2;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField HdnColCode;

    /// <summary>
    /// Recreated on every request in Page_Load, so its EmpCode, FromYear, ToYear and transaction
    /// dates carry nothing over from earlier postbacks; each handler sets them again before calling
    /// into it.
    /// </summary>
    BridaFen.ReimMast obj;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Built before the IsPostBack check because the event handlers run after Page_Load on a
        // postback and all of them use obj.
        obj = new BridaFen.ReimMast(Convert.ToString(Session["Provider"]));

        // Cleared on every request so a message from an earlier postback is not shown again.
        lblMsg.Text = string.Empty;

        if (!IsPostBack)
        {
            // Set before the access check, so the caption still appears when the check fails and
            // the method returns early.
            lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // A result of 0 stops the first load here, which leaves the grid page sizes unset and
            // the period dropdown empty.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            
            GridView1.PageSize = General.GridPageSize;
            GridView2.PageSize = General.GridPageSize;
            GridView3.PageSize = General.GridPageSize;
            General.GetCurrentEmp();
            // Runs only on the first load; later postbacks rely on the dropdown keeping its items
            // between requests.
            FillCombo();
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Shows the empty-result notice only on postbacks, so the first load, before any period
        // has been queried, shows nothing.
        if (GridView1.Rows.Count == 0)
        {
            if (IsPostBack)
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
    }

    /// <summary>
    /// Formats every row of GridView3: column 0 becomes a DD_MMM_YYYY date and column 1 a
    /// two-decimal amount, e.g. "1500" gives "1500.00". Convert.ToSingle throws on text that is not
    /// a number, such as the "&amp;nbsp;" of an empty cell. The header rewrite needs at least three
    /// columns.
    /// </summary>
    private void FormatVoucherAmtGrid()
    {
        int i = 0, j = 0;

        if (GridView3.Rows.Count > 0)
        {
            for (j = 0; j < GridView3.Rows.Count ; j++)
            {
                // The column count is taken from the first row and used for every row.
                for (i = 0; i < GridView3.Rows[0].Cells.Count; i++)
                {
                    if (i == 0)
                    {
                        GridView3.Rows[j].Cells[i].Width = new System.Web.UI.WebControls.Unit(20, UnitType.Percentage);
                        GridView3.Rows[j].Cells[i].HorizontalAlign = HorizontalAlign.Left;
                        GridView3.Rows[j].Cells[i].Text = SpineCommon.GlobalFunctions.FormatDate(GridView3.Rows[j].Cells[i].Text, SpineCommon.GlobalFunctions.enDateStyle.DD_MMM_YYYY);
                    }

                    if (i == 1)
                    {
                        GridView3.Rows[j].Cells[i].Width = new System.Web.UI.WebControls.Unit(20, UnitType.Percentage);
                        GridView3.Rows[j].Cells[i].HorizontalAlign = HorizontalAlign.Right;
                        GridView3.Rows[j].Cells[i].Text = String.Format("{0:0.00}", Convert.ToSingle(GridView3.Rows[j].Cells[i].Text));
                        GridView3.HeaderRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
                    }
                }
            }

            GridView3.HeaderRow.Cells[0].Text = "Date";
            GridView3.HeaderRow.Cells[1].Text = "Amount(Rs.)";
            GridView3.HeaderRow.Cells[2].Text = "Narration";

            GridView3.HeaderRow.Cells[0].HorizontalAlign = HorizontalAlign.Left;
            GridView3.HeaderRow.Cells[2].HorizontalAlign = HorizontalAlign.Left;
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        string FromYear, ToYear;
        string TillDate = "";
        string vouch_remark = "";
        string[] emppara = { " , ", " - " };
        string[] MonthYear;

        // With the FillCombo format "April , 2023 - March , 2024", splitting on " , " and " - "
        // gives { "April", "2023", "March", "2024" }. Any other text leaves fewer than four parts,
        // and the index lookups below then throw.
        MonthYear = drpPeriod.Text.Split(emppara, StringSplitOptions.RemoveEmptyEntries);

        // Year followed by the month id, the same yyyyMM shape that FillCombo reads from the
        // period rows; Convert.ToInt32 below needs the result to be numeric.
        FromYear = MonthYear[1] + General.ReturnMonthID(MonthYear[0]);
        ToYear = MonthYear[3] + General.ReturnMonthID(MonthYear[2]);

        // An empty decoded MgrDesk value means the signed-in employee; otherwise the decoded value
        // must parse as an integer employee code.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
        {
            obj.EmpCode = General.GetCurrentEmp();
        }
        else
        {
            obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
        }

        obj.FromYear = Convert.ToInt32(FromYear);
        obj.ToYear = Convert.ToInt32(ToYear);

        // A GridView renders an empty cell as "&nbsp;", so this text is treated as no value. Cell
        // 2 is hidden in GridView1_RowDataBound, but its text can still be read here on the
        // server.
        if (GridView1.SelectedRow.Cells[ 2].Text != "&nbsp;")
        {
            TillDate = GridView1.SelectedRow.Cells[2].Text;
        }

        if (GridView1.SelectedRow.Cells[9].Text != "&nbsp;")
        {
            vouch_remark = GridView1.SelectedRow.Cells[9].Text;
        }

        // Without a till date, ReimUsed is skipped and SqlDataSource2 is left as it was.
        if (TillDate != "")
        {
            obj.ReimUsed(TillDate, vouch_remark, ref SqlDataSource2);
        }

        // Order matters here. The transaction dates are set after ReimUsed and before
        // ReimVouchEntry, so in this request ReimUsed runs before they are assigned. The start is
        // built as "month id/01/year", reformatted to DD_MMM_YYYY, then parsed back with
        // Convert.ToDateTime. The end is the last date of the period's final month.
        obj.TransFromDate = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(General.ReturnMonthID(MonthYear[0]) + "/01/" + MonthYear[1], SpineCommon.GlobalFunctions.enDateStyle.DD_MMM_YYYY));
        obj.TransToDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(MonthYear[2])), Convert.ToInt32(MonthYear[3])); 

        if (TillDate != "")
        {
            obj.ReimVouchEntry(TillDate, ref SqlDataSource3);
        }
    }

    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        // The caption is shown only when there is at least one voucher row, so an empty grid has
        // no heading.
        if (GridView3.Rows.Count > 0)
        {
            lblVouch.Text = "Voucher Amount";
            lblVouch.Visible = true;
        }
        else
        {
            lblVouch.Text = "";
            lblVouch.Visible = false;
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count > 0)
        {
            lblUsedAmount.Text = "Reimbursement Used Amount";
            lblUsedAmount.Visible = true;
        }
        else
        {
            lblUsedAmount.Text = "";
            lblUsedAmount.Visible = false;
        }
    }
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads the summary for the newly chosen period, the same as btnRefresh_Click.
        getReimData();

        GridView2.DataSource = null;
        GridView3.DataSource = null;
    }

    /// <summary>
    /// Each period row holds yyyyMM numbers in columns 0 and 1. For example, 202304 and 202403
    /// become "April , 2023 - March , 2024", using month names from MonthName. Rows whose start
    /// value is 0 are skipped. This text format is what getReimData and
    /// GridView1_SelectedIndexChanged split apart, so both must change if it does.
    /// </summary>
    private void FillCombo()
    {
        string LookUpData = "";
        DataSet ds;

        try
        {
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                ds = obj.GetReimPeriod(General.GetCurrentEmp());
            }
            else
            {
                ds = obj.GetReimPeriod(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
            }
            
            // Cleared before filling so the list holds only this query's periods.
            drpPeriod.Items.Clear();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A null or non-numeric start value throws here and is handled by the catch below,
                // which can leave the dropdown partly filled.
                if (Convert.ToInt32(dr[0]) != 0)
                {
                    LookUpData = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[0]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[0]).Substring(0, 4);
                    LookUpData += " - " + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(dr[1]).Substring(4, 2)), false) + " , " + Convert.ToString(dr[1]).Substring(0, 4);
                    drpPeriod.Items.Add(LookUpData);
                }
            }
        }
        catch (Exception ex)
        {
            string ss = ex.Message;
            // Any failure in the lookup or the parsing ends with this one error message, with no
            // rethrow.
            Message.ShowError_UP(this, "* Something Went Wrong, Unable to display For Period(s), Please Contact administrator", "Error");
        }
    }

    private void getReimData()
    {
        string FromYear, ToYear;

        string[] emppara = { " , ", " - " };
        string[] MonthYear;

        // With an empty dropdown, for example after the access check stopped FillCombo from
        // running, no query is made.
        if (drpPeriod.Text != "")
        {   
            MonthYear = drpPeriod.Text.Split(emppara, StringSplitOptions.RemoveEmptyEntries);

            FromYear = MonthYear[1] + General.ReturnMonthID(MonthYear[0]);
            ToYear = MonthYear[3] + General.ReturnMonthID(MonthYear[2]);

            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.EmpCode = General.GetCurrentEmp();
            }
            else
            {
                obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }

            obj.FromYear = Convert.ToInt32(FromYear);
            obj.ToYear = Convert.ToInt32(ToYear);

            // SqlDataSource1 is passed by reference, so GetReimDetails can configure or replace
            // the page's data source.
            obj.GetReimDetails(ref SqlDataSource1);
        }
    }

    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        getReimData();

        GridView2.DataSource = null;
        GridView3.DataSource = null;
    }

    /// <summary>
    /// RowIndex is -1 for the header row, whose cell texts are matched case-insensitively against
    /// the names below to set labels, widths and visibility. Data rows are handled by position
    /// instead.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;

        if (e.Row.RowIndex == -1)
        {
            // The first header cell is renamed regardless of its text.
            e.Row.Cells[0].Text = "View";

            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "paymenthead":
                        e.Row.Cells[i].Text = "Payment Head";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(28, UnitType.Percentage);
                        break;
                    case "col_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "opbal":
                        e.Row.Cells[i].Text = "Opening Balance";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                    case "yr_amt":
                        e.Row.Cells[i].Text = "Current Yr.";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                    case "used_amount":
                        e.Row.Cells[i].Text = "Already Paid";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                    case "bal_amount":
                        e.Row.Cells[i].Text = "Balance";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                    case "available_bal":
                        e.Row.Cells[i].Text = "Available for Claim";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                    case "exempted_amt":
                        e.Row.Cells[i].Text = "Already Claimed (Exempt)";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                    case "increment_col_code":
                        e.Row.Cells[i].Text = "Incr. Col Code";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "availableamt":
                        e.Row.Cells[i].Text = "Available Amt.";
                        e.Row.Cells[i].Visible = false;
                        e.Row.Cells[i].Style.Add("text-align", "right");
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Cell 2 holds the till date that GridView1_SelectedIndexChanged reads, and cell 9
            // holds the voucher remark. Both are hidden here, together with cell 10, so data rows
            // need at least 11 cells.
            e.Row.Cells[2].Visible = false;

            // Empty cells in the six amount columns, 3 to 8, become "0.00" so the formatting below
            // always has a number.
            if (e.Row.Cells[3].Text == "&nbsp;") { e.Row.Cells[3].Text = "0.00"; }
                if (e.Row.Cells[4].Text == "&nbsp;") { e.Row.Cells[4].Text = "0.00"; }
                if (e.Row.Cells[5].Text == "&nbsp;") { e.Row.Cells[5].Text = "0.00"; }
                if (e.Row.Cells[6].Text == "&nbsp;") { e.Row.Cells[6].Text = "0.00"; }
                if (e.Row.Cells[7].Text == "&nbsp;") { e.Row.Cells[7].Text = "0.00"; }
                if (e.Row.Cells[8].Text == "&nbsp;") { e.Row.Cells[8].Text = "0.00"; }

                // Val reads the leading numeric part of the text, and "{0:0.00}" fixes two
                // decimals, e.g. "1500" gives "1500.00".
                e.Row.Cells[3].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[3].Text));
                e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[4].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[4].Text));
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[5].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[5].Text));
                e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[6].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[6].Text));
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[7].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[7].Text));
                e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[8].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[8].Text));
                e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[10].Visible = false;
        }
    }
    
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Relabels the used-amount grid's headers and formats its amount columns as right-aligned
    /// two-decimal values.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;

        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "paidmonth":
                        e.Row.Cells[i].Text = "Month";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(76, UnitType.Percentage);
                        break;
                    case "usedamt":
                        e.Row.Cells[i].Text = "Used Amt.";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        break;
                    case "mnthlyinc" :
                        e.Row.Cells[i].Text = "Monthly Inc.";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(12, UnitType.Percentage);
                        break;
                }
            }
        }

        else if (e.Row.RowIndex > -1)
        {
            if (e.Row.Cells[1].Text == "&nbsp;") {e.Row.Cells[1].Text = "0.00";}
            
            e.Row.Cells[1].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[1].Text));
            e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Right;

            // The third column may be absent from the result, so it is formatted only when
            // present.
            if (e.Row.Cells.Count > 2)
            {
                if (e.Row.Cells[2].Text == "&nbsp;") { e.Row.Cells[2].Text = "0.00"; }

                e.Row.Cells[2].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[2].Text));
                e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
            }
        }
    }

    /// <summary>
    /// Relabels the voucher grid's headers and formats each row's date and amount.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "voucher_date":
                        e.Row.Cells[i].Text = "Date";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(20, UnitType.Percentage);
                        break;
                    case "claimed_amt":
                        e.Row.Cells[i].Text = "Amount";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(20, UnitType.Percentage);
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Narration";
                        e.Row.Cells[i].Width = new System.Web.UI.WebControls.Unit(60, UnitType.Percentage);
                        break;
                }
            }
        }

        else if (e.Row.RowIndex > -1)
        {
            // An empty date is left as "&nbsp;" instead of being passed to FormatDate.
            if (e.Row.Cells[0].Text != "&nbsp;"){
                e.Row.Cells[0].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[0].Text, SpineCommon.GlobalFunctions.enDateStyle.DD_MMM_YYYY);
            }
            
            // Val is used, not Convert.ToSingle, so non-numeric text gives "0.00" here instead of
            // throwing.
            e.Row.Cells[1].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[1].Text));
            e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Left;
        }
    }

    protected void GridView3_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The theme has to be assigned during PreInit; ASP.NET rejects theme changes made after this
    /// stage.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

   
}
