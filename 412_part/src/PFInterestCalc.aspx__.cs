/*
 * Builds a provident fund statement page for the current employee over a chosen period that ends
 * in March. On the first request, FillCombo turns a month range from Payslip.FillYearlyPeriod into
 * period labels. A refresh click parses the chosen label back into two year-month numbers.
 * PFCalcReport then binds the monthly rows from TaxProjection to the grid and writes an HTML
 * header block into Literal1. Binding raises RowDataBound for each row, which renames headers and
 * formats amounts, and then DataBound, which sums the amount columns into the footer. The labels
 * written by FillCombo and the separators split in PFCalcReport must stay in step.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

using BridaFen;
public class PFInterestCalc : System.Web.UI.Page
{
    protected Label lblCaption;
    protected Label Label1;
    protected DropDownList drpPeriod;
    protected Button btnRefresh;
    protected Literal Literal1;
    protected GridView GridView1;

    /// <summary>
    /// These four working objects are created anew on each PFCalcReport call and are not kept
    /// between postbacks.
    /// </summary>
    StringBuilder sb;
    EmpInfo objEmp;
    EmpPersonalDetail objPer;
    TaxProjection objTaxProj;    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!(IsPostBack))
        {
            // The check gets the app-relative path plus the query string; a result of 0 stops
            // here, so the period list stays empty and the refresh button then does nothing.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            // Filled only on the first request, so a postback keeps the selected item through view
            // state.
            FillCombo();
        }
    }
    /// <summary>
    /// Builds the whole report for the selected period: binds the grid first, then appends employee
    /// details, PF nominees, the interest rate and the address to one seven-column HTML table.
    /// </summary>
    private void PFCalcReport()
    {
        sb = new StringBuilder();
        objEmp = new EmpInfo();
        objEmp.Provider = Convert.ToString(Session["Provider"]);
        objPer = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        DataSet ds1;
        DataView dv = new DataView();
        int i = 0;
        float interestRate = 0.00f;
        string frmMnth = "";
        string toMnth = "";
        string[] str;
        string[] seprator = new string[] { " , ", " - " };
        // A label such as "July , 2015 - March , 2016" splits into month name, year, month name
        // and year; text without four parts makes the index lookups throw.
        str = drpPeriod.Text.Split(seprator,StringSplitOptions.RemoveEmptyEntries);
        // Year text and the value from General.ReturnMonthID are joined as strings, then converted
        // to int on the TaxProjection call, so the result must form a number.
        frmMnth= str[1]+General.ReturnMonthID(str[0]);
        toMnth = str[3]+General.ReturnMonthID(str[2]);

        objEmp.CallFill_EmpInfo(General.GetCurrentEmp());
        objPer.CallFill_PersonalDetail(General.GetCurrentEmp());


        objTaxProj = new TaxProjection(Convert.ToString(Session["Provider"]));
        // Grade is copied from the employee record before the report call, so CallFill_EmpInfo
        // must run first.
        objTaxProj.Grade = objEmp.Grade;
        // interestRate is passed by ref and holds the rate set by the report call; it is printed
        // with two decimals further down.
        ds1 = objTaxProj.PFCalculationReport(General.GetCurrentEmp(),Convert.ToInt32(frmMnth),Convert.ToInt32(toMnth), ref interestRate);
        GridView1.DataSource = ds1;
        // DataBind raises RowDataBound for every row and then DataBound, so formatting and footer
        // totals are finished before the HTML below is built.
        GridView1.DataBind();
        sb.Append("<table border='0' width='100%' cellspacing='0' cellpadding='0' class='SnowyPine'>");   
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='14%'><b>P. F. A/C No. </b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%'>" + HttpUtility.HtmlEncode(objEmp.PfNo) + "</td>");
        sb.Append("<td width='14%'><b>Employee No.</b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(objEmp.EmpTCode) + "</td>");
        sb.Append("</tr>");
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='14%'><b>Full Name </b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%'>" + HttpUtility.HtmlEncode(objEmp.EmpName) + "</td>");
        sb.Append("<td width='14%'><b>Branch </b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(objEmp.Branch) + "</td>");
        sb.Append("</tr>");
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='14%'><b>Short Name </b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%'>" + HttpUtility.HtmlEncode(objPer.KneeName) + "</td>");
        sb.Append("<td width='14%'><b>F/H Name </b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(objEmp.FatherName) + "</td>");
        sb.Append("</tr>");

        // ds1 is reused here; the grid is already bound, so replacing the reference does not
        // affect it.
        ds1 = objPer.CallFill_PFNominee(General.GetCurrentEmp());
        if ((ds1 != null))
        {
            dv.Table = ds1.Tables[0];
            // Keeps only nominees for PF, alone or shared with ESIC, and orders them oldest first,
            // numbering them from 1 in the loop.
            dv.RowFilter = "Nominee_Type='PF' OR Nominee_Type='ESIC & PF'";
            dv.RowStateFilter = DataViewRowState.CurrentRows;
            dv.Sort = "Nominee_date asc";
            for (i = 0; i < dv.Count; i++)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='14%'><b>Nominee " + (i + 1) + " </b></td>");
                sb.Append("<td width='1%'><b> : </b></td>");
                sb.Append("<td width='35%'>" + HttpUtility.HtmlEncode(dv[i]["Name"].ToString()) + "</td>");
                sb.Append("<td width='14%'><b>Relation </b></td>");
                sb.Append("<td width='1%'><b> : </b></td>");
                sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(dv[i]["Relation"].ToString()) + "</td>");
                sb.Append("</tr>");
            }
        }
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='14%'><b>Rate of Int. </b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%'>" + String.Format("{0:0.00}", interestRate) + "</td>");
        sb.Append("<td width='14%'><b>Address  </b></td>");
        sb.Append("<td width='1%'><b> : </b></td>");
        sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(objEmp.PerAdd1) + "</td>");
        sb.Append("</tr>");
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='15%' colspan='2'>&nbsp;</td>");
        sb.Append("<td width='35%'>&nbsp;</td>");
        sb.Append("<td width='15%' colspan='2'>&nbsp;</td>");
        sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(objEmp.PerAdd2) + "</td>");
        sb.Append("</tr>");
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='15%' colspan='2'>&nbsp;</td>");
        sb.Append("<td width='35%'>&nbsp;</td>");
        sb.Append("<td width='15%' colspan='2'>&nbsp;</td>");
        sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(objEmp.PerAdd3) + "</td>");
        sb.Append("</tr>");
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='15%' colspan='2'>&nbsp;</td>");
        sb.Append("<td width='35%'>&nbsp;</td>");
        sb.Append("<td width='15%'colspan='2'>&nbsp;</td>");
        sb.Append("<td width='35%' colspan='2'>" + HttpUtility.HtmlEncode(objEmp.PerAdd4) + "</td>");
        sb.Append("</tr>");
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td colspan='7'><hr /></td>");
        sb.Append("</tr>");
        sb.Append("<tr style='height: 20px'>");
        sb.Append("<td width='100%' colspan='7'>P. F. Statement for the year " + HttpUtility.HtmlEncode(drpPeriod.Text) + "</td>");
        sb.Append("</tr>");
        sb.Append("</table>");

        Literal1.Text = sb.ToString();
        // PassThrough emits the markup unchanged, which is why each data value above is
        // HTML-encoded before being appended.
        Literal1.Mode = LiteralMode.PassThrough;
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // A page theme can only be set during PreInit; ASP.NET throws if it is changed later in
        // the life cycle.
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Walks forward from the range start in steps that each end in March, and builds one label for
    /// each step. Each label is inserted at index 0, so the latest period is listed first.
    /// </summary>
    private void FillCombo()
    {
        string MnthYr = "";
        DataSet ds1;
        string frmMnthYr = "";
        string toMnthYr = "";
        int frmMnth = 0;
        int toMnth = 0;
        Payslip objSalaryCard = new Payslip(Convert.ToString( Session["Provider"]));
        try
        {
            ds1 = objSalaryCard.FillYearlyPeriod(General.GetCurrentEmp(), ESSDataFilter.PFcardMnthYear);
            drpPeriod.Items.Clear();
            if (ds1.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds1.Tables[0].Rows[0];
                
                // Both columns are read as six-digit year-month numbers, and the loop relies on
                // characters 5 and 6 being the month.
                frmMnthYr = dr[0].ToString();
                toMnthYr = dr[1].ToString();
                toMnth = Convert.ToInt32(toMnthYr);
                // Repeats until the step start passes the value from column 0. For example,
                // starting at 201507 gives "July , 2015 - March , 2016", then 201604 gives "April
                // , 2016 - March , 2017".
                while (!(toMnth > Convert.ToInt32(frmMnthYr)))
                {
                    if (Convert.ToInt32(toMnth.ToString().Substring(4, 2)) == 3)
                    {
                        frmMnth = toMnth;
                        // A start month of March gives a one-month period that ends in the same
                        // March.
                        toMnth = Convert.ToInt32(Convert.ToString(toMnth.ToString().Substring(0, 4)) + "03");
                    }
                    else if (Convert.ToInt32(toMnth.ToString().Substring(4, 2)) > 3)
                    {
                        frmMnth = toMnth;
                        // From April onward the period ends in March of the next year.
                        toMnth = Convert.ToInt32(Convert.ToString(Convert.ToInt32(toMnth.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(toMnth.ToString().Substring(4, 2)) < 3)
                    {
                        frmMnth = toMnth;
                        toMnth = Convert.ToInt32(Convert.ToString(toMnth.ToString().Substring(0, 4)) + "03");
                    }
                    MnthYr = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(frmMnth).Substring(4, 2))) + " , " + Convert.ToString(frmMnth).Substring(0, 4) + " - " + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(toMnth).Substring(4, 2))) + " , " + Convert.ToString(toMnth).Substring(0, 4);
                    drpPeriod.Items.Insert(0, MnthYr);
                    // After a March end, the increment gives month 04 of the same year, which
                    // starts the next period.
                    toMnth++;
                }
            }
        }
        catch (Exception)
        {
            // Any failure, such as a missing table or a badly formed month number, sends the user
            // to the error page instead of showing a partial list.
            Response.Redirect("ErrorPage.aspx");
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for rows that are not data rows; for the header, the raw column names are
        // matched in lower case and replaced with captions and widths.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "particular":
                        e.Row.Cells[i].Text = "Particulars";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "mnthyr":
                        e.Row.Cells[i].Text = "Month and Year";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "empamt":
                        e.Row.Cells[i].Text = "Employees paid / received for the month";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "empintamt":
                        e.Row.Cells[i].Text = "Employees Int. for the month";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "employeramt":
                        e.Row.Cells[i].Text = "Employers paid / received for the month";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "employerintamt":
                        e.Row.Cells[i].Text = "Employers Int. for the month";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    case "emptotalcont":
                        e.Row.Cells[i].Text = "Employees total cont. the month";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "employertotalcont":
                        e.Row.Cells[i].Text = "Employers total cont. the month";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // An empty or null value renders as "&nbsp;". Such cells are left blank instead of
            // being shown as 0.00.
            if (e.Row.Cells[2].Text != "&nbsp;")
            {
                // Val reads the leading number and gives 0 when there is none, so "1250.5" shows
                // as 1250.50; columns 0 and 1 keep their text.
                e.Row.Cells[2].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[2].Text));
                e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
            }
            if (e.Row.Cells[3].Text != "&nbsp;")
            {
                e.Row.Cells[3].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[3].Text));
                e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
            }
            if (e.Row.Cells[4].Text != "&nbsp;")
            {
                e.Row.Cells[4].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[4].Text));
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
            }
            if (e.Row.Cells[5].Text != "&nbsp;")
            {
                e.Row.Cells[5].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[5].Text));
                e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
            }
            if (e.Row.Cells[6].Text != "&nbsp;")
            {
                e.Row.Cells[6].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[6].Text));
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;
            }
            if (e.Row.Cells[7].Text != "&nbsp;")
            {
                e.Row.Cells[7].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[7].Text));
                e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Totals are only computed when there are data rows, because CalcSubTotal reads the header
        // and footer rows.
        if (((GridView)sender).Rows.Count > 0)
        {
            CalcSubTotal();
        }
    }
    /// <summary>
    /// Runs after every RowDataBound, so it re-reads the already formatted cell text. It sums
    /// columns 2 up to the header's last column into the footer.
    /// </summary>
    private void CalcSubTotal()
    {
        double total = 0;
        for (int i = 2; i < GridView1.HeaderRow.Cells.Count; i++)
        {
            total = 0;
            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                if (((GridView)GridView1).Rows[j].Cells[i].Text != "&nbsp;")
                {
                    // Blank cells are skipped. For example, "1250.50", blank and "300.00" give a
                    // footer of 1550.50.
                    total = total + Microsoft.VisualBasic.Conversion.Val(((GridView)GridView1).Rows[j].Cells[i].Text);
                }
            }
            ((GridView)GridView1).FooterRow.Cells[i].Text = String.Format("{0:0.00}", total);
            GridView1.FooterRow.Cells[i].HorizontalAlign = HorizontalAlign.Right;
        }
        ((GridView)GridView1).FooterRow.Cells[0].Text = "Total";
    }

    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // An empty list, as when the access check stopped FillCombo, gives empty text, and no
        // report is built.
        if (((DropDownList)drpPeriod).Text != "")
        {
            PFCalcReport();
        }
    }
}
