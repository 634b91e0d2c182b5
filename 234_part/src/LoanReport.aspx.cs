/*
 * Shows an employee's loans in a summary grid and, when a row is selected, that loan's ledger in a
 * second grid. Page_Load creates the loan data object on every request and binds the summary on
 * the first request only. Selecting a summary row calls the ledger query with the value from that
 * row's second cell. The DataBound and RowDataBound handlers then rewrite the cell text as dates
 * or two-decimal numbers and set alignment and widths.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
// Purpose        : Employee Loan Reporting

public partial class LoanReport : System.Web.UI.Page
{
    //column indexes
    private const int gvDate = 0;
    private const int gvDeduction_Type = 1;
    private const int gvNarration = 2;
    private const int gvLoan_Given = 3;
    private const int gvInterest_Adjustment = 4;
    private const int gvRepaid = 5;
    private const int gvBalance = 6;
    private const int gvInt_Provided = 7;
    private const int gvClosing_Bal = 8;


    /// <summary>
    /// Rebuilt in every Page_Load so that postback handlers such as the selection handler have it.
    /// </summary>
    BridaFen.EmpLoan obj;
    DataSet ds;

    /// <summary>
    /// Runs before the control events on a postback, so obj is ready for the selection handler.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        #region 

        obj = new BridaFen.EmpLoan(Convert.ToString(Session["Provider"]));

        lblmsg.Text = "";
        if (!IsPostBack)
        {
            // A result of 0 ends the request here with neither grid bound.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;
            else
            {
                lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query);
                // An empty decoded MgrDesk shows the signed-in employee's loans. Otherwise the
                // decoded text must parse as an integer, or Convert.ToInt32 throws.
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                {
                    ds = obj.LoanSummary(General.GetCurrentEmp());
                }
                else
                {
                    ds = obj.LoanSummary(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
                }
                GridView1.DataSource = ds;
                GridView1.DataBind();

            }

            //Bind Employee_Loan Dataset 

        }

        #endregion

    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Cell 1 of the selected summary row must hold an integer, or the conversion throws.
        ds = obj.LoanLedger(Convert.ToInt32(GridView1.SelectedRow.Cells[1].Text));

        GridView2.DataSource = ds;
        GridView2.DataBind();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty grid gets an info message and no formatting.
        if (GridView1.Rows.Count == 0) Message.ShowInfo(this, "No details available", "Info");
        else
        {
            lblmsg.Text = "";
            FormatSummary();
        }

    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count > 0)
        {
            //show ledger label
            FormatLedger();
        }
    }

    private void FormatSummary()
    {

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            for (int j = 0; j < GridView1.HeaderRow.Cells.Count; j++)
            {

                // Column 4 is formatted as a date. Every later column is parsed as a number and
                // shown with two decimals, so "1500" becomes "1500.00". Columns 0 to 3 are left as
                // bound.
                if (j == 4 && GridView1.Rows[i].Cells[j].Text != "&nbsp;")
                {
                    GridView1.Rows[i].Cells[j].HorizontalAlign = HorizontalAlign.Left;
                    GridView1.Rows[i].Cells[j].Text = SpineCommon.GlobalFunctions.FormatDate(GridView1.Rows[i].Cells[j].Text, 6);
                }
                else if (j > 4 && GridView1.Rows[i].Cells[j].Text != "&nbsp;")
                {
                    GridView1.Rows[i].Cells[j].HorizontalAlign = HorizontalAlign.Right;
                    GridView1.Rows[i].Cells[j].Text = String.Format("{0:0.00}", Convert.ToDouble(GridView1.Rows[i].Cells[j].Text));
                    // The header cell is right-aligned along with its numbers, and this is
                    // repeated for each row.
                    GridView1.HeaderRow.Cells[j].Style.Add("text-align", "right");


                }
            }
        }

    }

    private void FormatLedger()
    {
        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            for (int j = 0; j < GridView2.HeaderRow.Cells.Count; j++)
            {
                //Format date
                //show ledger label
                lblVouch.Visible = true;
                // Only column 0 is formatted as a date. Columns 1 and 2 keep their text. Columns
                // after gvNarration, 3 to 8, become two-decimal numbers.
                if (j == gvDate && GridView2.Rows[i].Cells[j].Text != "&nbsp;")
                {
                    GridView2.Rows[i].Cells[j].HorizontalAlign = HorizontalAlign.Left;
                    GridView2.Rows[i].Cells[j].Text = SpineCommon.GlobalFunctions.FormatDate(GridView2.Rows[i].Cells[j].Text, 6);
                }
                else if (j > gvNarration && GridView2.Rows[i].Cells[j].Text != "&nbsp;")
                {
                    GridView2.Rows[i].Cells[j].HorizontalAlign = HorizontalAlign.Right;
                    GridView2.Rows[i].Cells[j].Text = String.Format("{0:0.00}", Convert.ToDouble(GridView2.Rows[i].Cells[j].Text));
                }
            }
        }
    }


    /// <summary>
    /// The theme is set in PreInit because ASP.NET does not allow Page.Theme to change after this
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only the header row is changed. It assumes at least nine columns, or the cell indexing
        // throws.
        if (e.Row.RowType == DataControlRowType.Header)
        {

            e.Row.Cells[0].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(100, UnitType.Pixel);
            // Replaces whatever header text column 2 was bound with.
            e.Row.Cells[2].Text = "Narration";
            e.Row.Cells[3].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[4].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[6].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[7].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[8].Width = new Unit(80, UnitType.Pixel);

            //header right align 
            e.Row.Cells[3].Style.Add("text-align", "right");
            // These right-aligned headers line up with the numeric columns 3 to 8 that
            // FormatLedger right-aligns.
            e.Row.Cells[4].Style.Add("text-align", "right");
            e.Row.Cells[5].Style.Add("text-align", "right");
            e.Row.Cells[6].Style.Add("text-align", "right");
            e.Row.Cells[7].Style.Add("text-align", "right");
            e.Row.Cells[8].Style.Add("text-align", "right");

        }


    }
}
