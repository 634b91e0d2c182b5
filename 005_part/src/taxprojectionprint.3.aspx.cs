/*
 * Builds a printable income-tax projection statement for one employee as one HTML table and places
 * it in Literal1. The period chosen in drpPeriod gives the start and end months. Those months
 * drive the salary projection, the financial-year alias, the tax setup, the investment lookup and
 * the choice of tax routine. Amounts come from two tables returned by the projection call, from
 * the calculator object's perks view and from its properties. Running sums carry the figures from
 * earnings through exemptions, perks, PT and section deductions to taxable income, tax and the
 * balance still due. An exception, or a global error left set after loading, sends the browser to
 * ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

public partial class TaxProjectionPrint : System.Web.UI.Page
{
    /// <summary>
    /// Writes the statement in labelled blocks: employee header, earnings (A), exemptions (B),
    /// perks giving gross salary (C), PT, house-property loss and other income giving total income
    /// (D), investments (E), section deductions giving taxable income (F), then tax and credits.
    /// The blocks must stay in this order. sumEarnings is carried from each block into the next,
    /// and the view dv is re-pointed from Tables[0] to Tables[1] partway through, so moving a block
    /// changes every later figure and may break its lookups.
    /// </summary>
    void FillTaxProjectionOLD()
    {
        // j is the shared loop index for every loop. sumActual, sumProjected and sumAll first
        // total the earnings columns, then are reset and reused for the exemption columns.
        // sumProjected is reset once more to total the investments. sumPrevious only ever holds
        // previous-job earnings. sumEarnings is the running income figure that becomes taxable
        // income.
        int j = 0;
        DataView dv = new DataView();
        DataView dvIv = new DataView();
        double sumActual = 0;
        double sumProjected = 0;
        double sumAll = 0;
        double sumEarnings = 0;
        double sumPrevious = 0;
        double sumPT = 0;

        // InvestType later picks the "(Declared)" or "(Made)" suffix on investment rows. headdr is
        // a scratch string, reused for the Yes/No header cells and for each investment narration.
        string InvestType = "";
        // The style text begins with a space, so it can be appended straight after an attribute or
        // tag name without running into it. Every row that closes a block uses it to draw a rule
        // above and below the cells.
        string Border = " Style='border-top: 1px solid; border-bottom: 1px solid'";
        string headdr = "";
        string finyear = "";
        // StraStr and EndStr hold year followed by month. They are later converted to int and
        // compared with values such as 201003, so they must come out in that numeric yyyymm form.
        string StraStr = "";
        string EndStr = "";
        DateTime StartDate;
        DateTime EndDate;
        // PTDed is the PT actually deducted in this job, net of the directly deposited part.
        // PTSetup is the projected PT. PTDed1 is the directly deposited PT read from the "PP" perk
        // row.
        double PTDed = 0;
        double PTSetup = 0;
        double PTDed1 = 0;
        try
        {
            // sb is a class-level builder, not a local. A fresh instance is created on every call,
            // so a second call starts with an empty statement.
            sb = new StringBuilder();
            string[] dateArray = { " , ", " - " };
            // The period text is split on " , " and " - " with empty pieces dropped. For example
            // "Apr , 2015 - Mar , 2016" becomes four entries: start month, start year, end month,
            // end year. Text in any other shape leaves fewer entries, and dtArray[3] then throws
            // into the catch block.
            string[] dtArray = drpPeriod.Text.Split(dateArray, StringSplitOptions.RemoveEmptyEntries);
            // Each string is the year followed by whatever General.ReturnMonthID gives for the
            // month name. If that is "04" for "Apr", StraStr is "201504".
            StraStr = dtArray[1] + General.ReturnMonthID(dtArray[0]);
            EndStr = dtArray[3] + General.ReturnMonthID(dtArray[2]);
            // StartDate is built by joining the start month number, "/01/" and the year, passing
            // that through FormatDate with mode 6 and parsing the result. It is the first day of
            // the start month and is used only for the investment query.
            StartDate = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(General.ReturnMonthID(dtArray[0])
                                        + "/01/" + dtArray[1], 6));
            // EndDate comes from GetLastDateOfMonth for the end month and year. With StartDate it
            // bounds the InvestmentDetails query further down.
            EndDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(dtArray[2])), Convert.ToInt32(dtArray[3]));

            // obj is the class-level calculator, built for the provider held in session. All
            // projected amounts, perk rows, previous-job figures and tax routines used below are
            // read from this one instance. It must be created before anything else is read.
            obj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
            // With the web-declaration box ticked, the calculator is told to project from amounts
            // declared on the portal. The disclaimer row further down is added under the same
            // condition.
            if (chkWebDec.Checked)
            {
                obj.IsWebAmtProj = true;
            }
            objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Loads the payslip setup whose GradeLabel, BranchLabel and DepartmentLabel name three
            // of the header rows.
            objsetup.ReturnPayslipSetup();
            // The financial-year alias is derived from the two yyyymm strings. It selects the tax
            // setup just below and is passed to the two newer tax routines at the end.
            finyear = obj.FinYearAlias(StraStr.ToString(), EndStr.ToString());
            objTaxSetup = new HRUserSetup.TaxSetUp(Convert.ToString(Session["Provider"]));
            // objTaxSetup has to be loaded here because its TdsRndOff flag decides whether the
            // total tax is rounded near the end.
            objTaxSetup.ReturnTaxSetup(finyear);
            // An empty decoded MgrDesk query value means the statement is for the signed-in
            // employee. Otherwise the decoded value is parsed as the employee id, and a
            // non-numeric value throws into the catch block.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                // ProjectedSalary0708 returns the dataset used throughout. Tables[0] holds one row
                // per pay component with actual, projected, total and exemption amounts. Tables[1]
                // holds named amounts keyed by col_name. The header fields on obj are read only
                // after this call.
                dsTax = obj.ProjectedSalary0708(General.GetCurrentEmp(), Convert.ToInt32(StraStr), Convert.ToInt32(EndStr), 0);
            }
            else
            {
                dsTax = obj.ProjectedSalary0708(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), Convert.ToInt32(StraStr), Convert.ToInt32(EndStr), 0);
            }

            // The view works on a copy of Tables[0]. The HRA exemption loop below writes into
            // these rows, so the copy keeps those writes out of dsTax.
            dv.Table = dsTax.Tables[0].Copy();
            // The value is captured before the table is built. It is used both for the investment
            // row suffix and as the filter passed to InvestmentDetails.
            InvestType = obj.IntMadeOrDec1;

            // A non-null global exception after the loading calls sends the user to the error page
            // before any HTML is produced.
            if (SpineCommon.GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx", true);
                return;
            }

            // Component rows are listed in sa1 order. The sort stays in force for the earnings and
            // exemption loops, because only the filter is changed between them.
            dv.Sort = "sa1 asc";
            sb.Remove(0, sb.Length);
            sb.Append("<HR>");
            sb.Append("<table border='0' cellspacing='0' width='100%' cellpadding='0' height='835'>");
            // Adds the disclaimer row only when the statement is built from portal declarations,
            // so printed copies show that the figures are unverified.
            if (chkWebDec.Checked)
            {
                sb.Append("<TR>");
                sb.Append("<td width='100%' colspan='6'><b>");
                sb.Append("This statement is purely based on tax declaration done by you on this portal and not authenticated by tax executive of the organization.");
                sb.Append("</b><BR/><BR/></td>");
                sb.Append("</TR>");
            }
            // The header is a nested six-column table of employee details placed in one full-width
            // cell of the outer table. It is closed again before the amount columns begin.
            sb.Append("<tr>");
            sb.Append("<td width='100%' colspan='6'>");
            sb.Append("<table border='0' cellspacing='0' width='100%' cellpadding='0'>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='15%'><b>Emp. Code : </b></td>");
            sb.Append("<td width='35%' height='20'>" + obj.EmpTCode + "</td>");
            sb.Append("<td width='15%'><b>Emp. Name : </b></td>");
            sb.Append("<td width='35%' colspan='2'>" + obj.EmpName + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='15%'><b>Joining Date : </b></td>");
            sb.Append("<td width='35%'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin), 6) + "</td>");
            sb.Append("<td width='15%'><b>Birth Date : </b></td>");
            sb.Append("<td width='35%' colspan='2'>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoBirth), 6) + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='15%'><b>" + objsetup.GradeLabel + " : </b></td>");
            sb.Append("<td width='35%'>" + obj.Grade + "</td>");
            sb.Append("<td width='15%'><b>" + objsetup.BranchLabel + " : </b></td>");
            sb.Append("<td width='35%' colspan='2'>" + obj.Branch + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='15%'><b>" + objsetup.DepartmentLabel + " : </b></td>");
            sb.Append("<td width='35%'>" + obj.Dept + "</td>");
            sb.Append("<td width='15%'><b>Designation : </b></td>");
            sb.Append("<td width='35%' colspan='2'>" + obj.DesigName + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='15%'><b>PAN No.:</b></td>");
            sb.Append("<td width='35%' colspan='2'>" + obj.PanNo + "</td>");
            sb.Append("<td width='15%'><b> </b></td>");
            sb.Append("<td width='35%'> </td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='15%'><b>Is Woman : </b></td>");
            // The flag is rendered as Yes or No into headdr, which is then overwritten at once for
            // the senior-citizen cell.
            if (obj.Woman == true)
            {
                headdr = "Yes";
            }
            else
            {
                headdr = "No";
            }
            sb.Append("<td width='35%'>" + headdr + "</td>");
            sb.Append("<td width='15%'><b>Senior Citizen :</b></td>");
            // Senior-citizen status is asked for as of the start month in StraStr, not the end
            // month.
            if (obj.IsSeniorCitizen(Convert.ToInt32(StraStr)) == true)
            {
                headdr = "Yes";
            }
            else
            {
                headdr = "No";
            }
            sb.Append("<td width='35%' colspan='2'>" + headdr + "</td>");
            sb.Append("</tr>");
            sb.Append("</table>");
            sb.Append("</td>");
            sb.Append("</tr>");
            // Column layout used by every later row: a short label column, Particulars, Previous
            // Job, Actual, Projected and Total.
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%' align='center' " + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='38%' align='center'" + Border + "><b>Particulars</b></td>");
            sb.Append("<td width='12%' align='Right' " + Border + "><b>Previous Job</b></td>");
            sb.Append("<td width='14%' align='Right' " + Border + "><b>Actual</b></td>");
            sb.Append("<td width='14%' align='Right' " + Border + "><b>Projected</b></td>");
            sb.Append("<td width='14%' align='Right' " + Border + "><b>Total</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "</td>");
            // The Previous Job month count is printed only when there was a previous employment
            // period, and an empty cell is printed otherwise.
            if (obj.PrevFor > 0)
            {
                sb.Append("<td width='12%' align='Right'>" + obj.PrevFor + " Months " + "</td>");
            }
            else
            {
                sb.Append("<td width='12%'>" + "</td>");
            }
            sb.Append("<td width='14%' align='Right'>" + obj.NoOfMonths + " Months " + "</td>");
            sb.Append("<td width='14%' align='Right'>" + obj.SalaryMonth + " Months " + "</td>");
            sb.Append("<td width='14%' align='Right'>" + (obj.NoOfMonths + obj.SalaryMonth) + " Months" + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'><b>Earnings :</b>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("</tr>");

            // The basic component is shown first, apart from the sa1 order, by filtering to its
            // col_code. dv[0] is then that single row.
            dv.RowFilter = "col_code='new_basic'";
            dv.RowStateFilter = DataViewRowState.CurrentRows;
            if (dv.Count > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "Basic Earned :" + "</td>");
                sb.Append("<td width='12%'" + "align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevBasic) + " " + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[0]["ActualAmt"].ToString())) + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[0]["ProjAmt"].ToString())) + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[0]["TotalAllowance"].ToString())) + "</td>");
                sb.Append("</tr>");
                // Basic is the only component whose previous-job amount is added to sumPrevious in
                // this block. HRA, DA and Other Allowance add theirs in the loop and row below.
                sumPrevious = sumPrevious + obj.PrevBasic;
                sumActual = sumActual + Convert.ToDouble(dv[0]["ActualAmt"].ToString());
                sumProjected = sumProjected + Convert.ToDouble(dv[0]["ProjAmt"].ToString());
                sumAll = sumAll + Convert.ToDouble(dv[0]["TotalAllowance"].ToString());
            }
            else if (obj.PrevBasic > 0)
            {
                // No basic row in this job, but basic earned in the previous job: the row still
                // appears with zeros in the current columns, and only sumPrevious grows.
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "Basic Earned :" + "</td>");
                sb.Append("<td width='12%'" + "align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevBasic) + " " + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "0.00" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "0.00" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "0.00" + "</td>");
                sb.Append("</tr>");
                sumPrevious = sumPrevious + obj.PrevBasic;
            }


            // Every component except basic, still in sa1 order, is printed in the loop below.
            dv.RowFilter = "col_code<>'new_basic' ";
            dv.RowStateFilter = DataViewRowState.CurrentRows;
            for (j = 0; j < dv.Count; j++)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + dv[j]["col_name"].ToString() + "</td>");
                // The previous-job column is filled only for the HRA and DA components, matched
                // exactly and case-sensitively against the calculator's codes. Every other
                // component shows 0.00 there.
                if (dv[j]["col_code"].ToString() == obj.HRACode)
                {
                    sb.Append("<td width='12%' align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevHRA) + "</td>");
                    sumPrevious = sumPrevious + obj.PrevHRA;
                }
                else if (dv[j]["col_code"].ToString() == obj.DACode)
                {
                    sb.Append("<td width='12%' align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevDA) + "</td>");
                    sumPrevious = sumPrevious + obj.PrevDA;
                }
                else
                {
                    sb.Append("<td width='12%' align='Right'>" + "0.00" + "</td>");
                }

                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[j]["ActualAmt"].ToString())) + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[j]["ProjAmt"].ToString())) + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[j]["TotalAllowance"].ToString())) + "</td>");
                sb.Append("</tr>");
                // The Actual, Projected and Total column sums gather every listed component. The
                // Total column here is TotalAllowance from the row, not Actual plus Projected
                // worked out in this code.
                sumActual = sumActual + Convert.ToDouble(dv[j]["ActualAmt"].ToString());
                sumProjected = sumProjected + Convert.ToDouble(dv[j]["ProjAmt"].ToString());
                sumAll = sumAll + Convert.ToDouble(dv[j]["TotalAllowance"].ToString());
            }
            // Previous-job allowances not tied to a listed component get their own row, only when
            // non-zero.
            if (obj.PrevAllowance > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "Other Allowance" + "</td>");

                sb.Append("<td width='12%' align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevAllowance) + "</td>");
                sb.Append("<td width='12%' align='Right'>" + "0.00" + "</td>");
                sb.Append("<td width='12%' align='Right'>" + "0.00" + "</td>");
                sb.Append("<td width='12%' align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevAllowance) + "</td>");

                sb.Append("</tr>");
                sumPrevious = sumPrevious + obj.PrevAllowance;
            }
            // The grand total adds all four previous-job amounts to the current-job total, whether
            // or not their rows were printed. For example 300,000 current plus basic 50,000, DA
            // 10,000, HRA 20,000 and other 5,000 gives 385,000 for (A).
            sumAll = sumAll + obj.PrevBasic + obj.PrevDA + obj.PrevHRA + obj.PrevAllowance;
            // sumEarnings starts here as total earnings (A). Every later block adds to or
            // subtracts from it.
            sumEarnings = sumAll;
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%' " + Border + ">" + "(A)" + "</td>");
            sb.Append("<td width='38%' " + Border + "><b>Total Earnings:" + "</b></td>");
            sb.Append("<td width='12%'" + "align='Right' " + Border + " ><b>" + String.Format("{0:##,##0.00}", sumPrevious) + "</b></td>");
            sb.Append("<td width='14%'" + "align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumActual) + "</b></td>");
            sb.Append("<td width='14%'" + "align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumProjected) + "</b></td>");
            sb.Append("<td width='14%'" + "align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumAll) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "<b>(-) Exemption :</b>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("</tr>");

            //HRA Exemption u/s 10(13A)
            dv.RowFilter = "";
            // The filter was cleared so this loop sees every component, basic included, still in
            // sa1 order.
            dv.RowStateFilter = DataViewRowState.CurrentRows;
            // The three column sums are reset so that they now total exemptions (B) instead of
            // earnings.
            sumActual = 0;
            sumProjected = 0;
            sumAll = 0;
            for (j = 0; j < dv.Count; j++)
            {
                // This comparison lowercases both sides, unlike the earnings loop. An HRA code
                // differing only in case is matched here but not there.
                if (dv[j]["col_code"].ToString().ToLower() == obj.HRACode.ToLower())
                {
                    // A ReturnUserHRAExempt of 0 or 1 gives no actual HRA exemption. Any other
                    // value uses TotalActualHRA. The projected exemption always comes from
                    // TotalFinalHRA.
                    if (obj.ReturnUserHRAExempt == 0 || obj.ReturnUserHRAExempt == 1)
                    {
                        // These writes go into the copied table behind dv. They only change what
                        // this loop sums and prints.
                        dv[j]["ActualExemptAmt"] = 0;
                    }
                    else
                    {
                        dv[j]["ActualExemptAmt"] = obj.TotalActualHRA;
                    }
                    dv[j]["ProjExemptAmt"] = obj.TotalFinalHRA;
                }
                // Sums grow for every row before the display test. A row whose two exemptions add
                // up to zero or less is hidden but still counts in the totals.
                sumActual = sumActual + Convert.ToDouble(dv[j]["ActualExemptAmt"].ToString());
                sumProjected = sumProjected + Convert.ToDouble(dv[j]["ProjExemptAmt"].ToString());
                sumAll = sumAll + Convert.ToDouble(dv[j]["ActualExemptAmt"].ToString()) + Convert.ToDouble(dv[j]["ProjExemptAmt"].ToString());
                if (Convert.ToDouble(dv[j]["ActualExemptAmt"].ToString()) + Convert.ToDouble(dv[j]["ProjExemptAmt"].ToString()) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + dv[j]["col_name"].ToString() + "</td>");
                    sb.Append("<td width='12%' align='Right'>" + "0.00" + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[j]["ActualExemptAmt"].ToString())) + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[j]["ProjExemptAmt"].ToString())) + "</td>");
                    // The Total cell rounds to whole units with Math.Round, which rounds halves to
                    // even. 1500.5 shows as 1,500.00 and 1501.5 as 1,502.00. The sums above add
                    // the unrounded values.
                    sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Math.Round(Convert.ToDouble(dv[j]["ActualExemptAmt"].ToString()) + Convert.ToDouble(dv[j]["ProjExemptAmt"].ToString()), 0)) + "</td>");
                    sb.Append("</tr>");
                }
            }

            // The "UF" perk row is read only after Find confirms it exists. Its amount is printed
            // as Other Exemption only when positive.
            if (obj.dvPerks.Find("UF") != -1)
            {
                if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"].ToString()) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "Other Exemption" + "</td>");
                    sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"].ToString())) + "</td>");
                    sb.Append("</tr>");
                    // This amount goes into the exemption grand total only, so (B)'s Total can
                    // exceed its Actual plus Projected by this figure.
                    sumAll = sumAll + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"].ToString());
                }
            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%' " + Border + ">" + "(B)" + "</td>");
            sb.Append("<td width='38%' " + Border + "><b>Total Exemption :" + "</b></td>");
            sb.Append("<td width='12%'" + "align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumPrevious) + "</b></td>");
            sb.Append("<td width='14%'" + "align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumActual) + "</b></td>");
            sb.Append("<td width='14%'" + "align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumProjected) + "</b></td>");
            sb.Append("<td width='14%'" + "align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumAll) + "</b></td>");
            sb.Append("</tr>");

            // Gross salary starts as A minus B. For example 385,000 minus 60,000 leaves 325,000
            // before perks.
            sumEarnings = sumEarnings - sumAll;

            //ALLwance perks
            dv.Table = dsTax.Tables[1].Copy();
            // DataView.Find searches on the sort key, so sorting by col_name is what lets the
            // lookups below find rows by name. Without a sort, Find throws.
            dv.Sort = "col_name asc";

            // Accommodation is checked for existence before use. Most later Tables[1] and perk
            // lookups index Find's result directly, so those names must be present, or the indexer
            // throws and the catch block redirects to ErrorPage.aspx.
            if (dv.Find("Accommodation") != -1)
            {
                if (Convert.ToDouble(dv[dv.Find("Accommodation")]["Col_Amt"].ToString()) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "(+) Accomodation Provided :" + "</td>");
                    sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("Accommodation")]["Col_Amt"].ToString())) + "</td>");
                    sb.Append("</tr>");
                    sumEarnings = sumEarnings + Convert.ToDouble(dv[dv.Find("Accommodation")]["Col_Amt"].ToString());
                }
            }
            // Each perk below is printed and added to gross salary only when its amount is
            // positive. The amount sits in the Total column only.
            if (Convert.ToDouble(dv[dv.Find("Vehicle")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(+) Vehicle Provided :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("Vehicle")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(dv[dv.Find("Vehicle")]["Col_Amt"].ToString());
            }
            // Rows from the calculator's perk view take their label from the row's InvType and
            // their amount from RentAmt, looked up by a short code.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("MP")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"].ToString());
            }
            // The "MR" amount is the one perk item that is subtracted from gross salary. Its label
            // cell spans the Particulars and Previous Job columns, as do the later perk rows.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(-) " + obj.dvPerks[obj.dvPerks.Find("MR")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("RR")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"].ToString());
            }
            // The lookup key is spelled exactly as "HotelAccomodationPerk", and Tables[1] must
            // hold a row with that exact col_name.
            if (Convert.ToDouble(dv[dv.Find("HotelAccomodationPerk")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) Hotel accommodation charges paid by employer :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("HotelAccomodationPerk")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(dv[dv.Find("HotelAccomodationPerk")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("SmallCar")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) Expenses incurred on employee owned small car :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("SmallCar")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(dv[dv.Find("SmallCar")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("BigCar")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) Expenses incurred on employee owned big car :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("BigCar")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(dv[dv.Find("BigCar")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("OtherVehicle")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) Expenses incurred on other vehicle :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("OtherVehicle")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(dv[dv.Find("OtherVehicle")]["Col_Amt"].ToString());
            }
            // The perk-view codes from "TE" through "EG" follow the same add-when-positive
            // pattern, each taking its label from the row's InvType.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("TE")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("SE")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("GE")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("TL")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("TM")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("TH")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("EM")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("EC")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("EF")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("TC")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("EG")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"].ToString());
            }

            // "UA" to "UE" are more perk-view items, each added to gross salary only when
            // positive.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("UA")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("UB")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("UC")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("UD")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"].ToString());
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("UE")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"].ToString());
            }

            //Loan Display if having Due
            double sumLoanEmp = 0;
            // The loan perk is asked for with a year key built from the start year: StraStr
            // "201504" gives "2015" plus "2016", so the key is "20152016".
            sumLoanEmp = obj.EmpLoanPerkValue(General.GetCurrentEmp(), StraStr.Substring(0, 4).ToString() + (Convert.ToInt32((StraStr.Substring(0, 4))) + 1).ToString());
            if (sumLoanEmp > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                // The loan row takes its label from the "LI" perk row but its amount from
                // EmpLoanPerkValue. The "LI" row must exist whenever the loan value is positive.
                sb.Append("<td colspan=2 width='45%'>" + "(+) " + obj.dvPerks[obj.dvPerks.Find("LI")]["InvType"] + " :" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", sumLoanEmp) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings + sumLoanEmp;
            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            // Row (C) shows the running figure A − B + perks, with its amount only in the Total
            // column.
            sb.Append("<td width='7%'" + Border + ">" + "(C)" + "&nbsp;" + "</td>");
            sb.Append("<td width='38%'" + Border + ">" + "<b>Gross Salary : </b> (C= A - B + Perks )" + "</td>");
            sb.Append("<td width='12%'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='12%'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='12%'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='14%'" + " align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumEarnings) + "</b></td>");
            sb.Append("</tr>");
            // PTDed is reset so a missing PTActual row leaves it at zero rather than carrying an
            // old value.
            PTDed = 0;
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>&nbsp</td>");
            sb.Append("<td width='38%'>" + "(-) PT Deducted :" + "</td>");
            // PT deducted in the previous job is shown in its own column and is also included in
            // sumPT below.
            sb.Append("<td width='12%'" + " align='Right' >" + String.Format("{0:##,##0.00}", obj.PrevPT) + " </td>");
            // The directly deposited PT comes from the "PP" perk row when present and stays zero
            // otherwise.
            if (obj.dvPerks.Find("PP") != -1)
            {
                PTDed1 = Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("PP")]["RentAmt"].ToString());
            }

            if (dv.Find("PTActual") != -1)
            {
                // The PT shown as deducted in this job excludes the directly deposited part, which
                // gets its own row below.
                PTDed = Convert.ToDouble(dv[dv.Find("PTActual")]["Col_Amt"].ToString()) - PTDed1;
            }
            sb.Append("<td width='12%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(PTDed)) + "</td>");
            // Projected PT is zero when Tables[1] has no "PTProjected" row.
            if (dv.Find("PTProjected") != -1)
            {
                PTSetup = Convert.ToDouble(dv[dv.Find("PTProjected")]["Col_Amt"].ToString());
            }
            else
            {
                PTSetup = 0;
            }
            sb.Append("<td width='12%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(PTSetup)) + "</td>");
            // With PTActual 2,400, PP 600, PTProjected 200 and PrevPT 100: PTDed is 1,800, sumPT
            // is 2,100, and the PP row takes off another 600. In total 2,700 comes off income,
            // which is PTActual plus projected plus previous.
            sumPT = PTDed + PTSetup + obj.PrevPT;
            sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(sumPT)) + "</td>");
            sb.Append("</tr>");
            sumEarnings = sumEarnings - sumPT;
            // The directly deposited PT is subtracted separately, and only when positive,
            // completing the PTActual amount that was split off above.
            if (PTDed1 > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>&nbsp</td>");
                sb.Append("<td width='38%'>" + "(-) PT Directly Deposited :" + "</td>");
                sb.Append("<td width='12%'" + ">" + "" + "</td>");
                sb.Append("<td width='12%'" + ">" + "" + "</td>");
                sb.Append("<td width='12%'" + ">" + "" + "</td>");
                sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", PTDed1) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - PTDed1;
            }
            //House Prop. loss
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>&nbsp</td>");
            sb.Append("<td width='38%'>" + "(-) Loss from Housing Property :" + "</td>");
            sb.Append("<td width='12%'" + ">" + "" + "</td>");
            sb.Append("<td width='12%'" + ">" + "" + "</td>");
            sb.Append("<td width='12%'" + ">" + "" + "</td>");
            // The housing property loss row is always printed and always subtracted. "HPLoss" must
            // exist in Tables[1].
            sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("HPLoss")]["Col_Amt"].ToString())) + "</td>");
            sb.Append("</tr>");
            sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("HPLoss")]["Col_Amt"].ToString());

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>&nbsp</td>");
            sb.Append("<td width='38%'>" + "(+) Other Income Reported :" + "</td>");
            sb.Append("<td width='12%'" + ">" + "" + "</td>");
            sb.Append("<td width='12%'" + ">" + "" + "</td>");
            sb.Append("<td width='11%'" + ">" + "" + "</td>");
            // Other income from the "UG" perk row is always printed and added, even when zero.
            sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UG")]["RentAmt"].ToString())) + "</td>");
            sb.Append("</tr>");
            sumEarnings = sumEarnings + Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UG")]["RentAmt"].ToString());


            sb.Append("<tr style='height: 20px'>");
            // Row (D), total income, is the running figure after PT, house-property loss and other
            // income.
            sb.Append("<td width='7%'" + Border + ">" + "(D)" + "</td>");
            sb.Append("<td width='38%'" + Border + ">" + "<b>Total Income :" + "</b>" + "&nbsp" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='11%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'" + Border + "><b>" + String.Format("{0:##,##0.00}", sumEarnings) + "</b></td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "(E)" + "</td>");
            sb.Append("<td width='38%'>" + "<b>Investments Details:" + "</b>" + "</td>");
            sb.Append("<td width='12%'" + ">" + "" + "</td>");
            sb.Append("<td width='12%'" + ">" + "" + "</td>");
            sb.Append("<td width='11%'" + ">" + "" + "</td>");
            sb.Append("<td width='14%'" + ">" + "" + "</td>");
            sb.Append("</tr>");

            // sumProjected is reused to total the investments. That total is printed only and
            // never subtracted from income. Only the section deduction rows further down reduce
            // sumEarnings.
            sumProjected = 0;
            // The same MgrDesk choice as at the top selects whose investments are listed.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                // Investments are fetched for StartDate to EndDate and filtered by InvestType from
                // the calculator.
                dvIv.Table = obj.InvestmentDetails(General.GetCurrentEmp(), StartDate, EndDate, InvestType).Tables[0];
            }
            else
            {
                dvIv.Table = obj.InvestmentDetails(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), StartDate, EndDate, InvestType).Tables[0];
            }

            for (j = 0; j < dvIv.Count; j++)
            {
                // Each investment narration is prefixed with "# " and followed by "(Declared)"
                // when InvestType is "D", otherwise by "(Made)". Amounts go in the Actual column.
                headdr = "# " + Convert.ToString(dvIv[j]["Narration"]);

                if (InvestType == "D")
                {
                    headdr = headdr + " (Declared)";
                }
                else
                {
                    headdr = headdr + " (Made)";
                }
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + headdr + "</td>");
                sb.Append("<td width='12%'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvIv[j]["RentAmt"].ToString())) + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("</tr>");
                sumProjected = sumProjected + Convert.ToDouble(dvIv[j]["RentAmt"].ToString());
            }
            // PF from the previous job is listed and counted only when positive.
            if (obj.PrevPF > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "# PF Deducted : (Prev-Emp) " + "</td>");
                sb.Append("<td width='12%'" + ">" + "" + "</td>");
                sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevPF) + "</td>");
                sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                sb.Append("</tr>");
                sumProjected = sumProjected + obj.PrevPF;
            }

            // The four PF and NPS rows need both the Tables[1] row and PFflag equal to "1". They
            // test for non-zero rather than positive, so a negative amount is still listed and
            // counted.
            if (dv.Find("PFActual") != -1 && obj.PFflag == "1")
            {
                if (Convert.ToDouble(dv[dv.Find("PFActual")]["Col_Amt"].ToString()) != 0.0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "# PF Deducted : (Actual) " + "</td>");
                    sb.Append("<td width='12%'" + ">" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("PFActual")]["Col_Amt"].ToString())) + "</td>");
                    sumProjected = sumProjected + Convert.ToDouble(dv[dv.Find("PFActual")]["Col_Amt"].ToString());
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("</tr>");
                }

            }
            if (dv.Find("PFProjected") != -1 && obj.PFflag == "1")
            {
                if (Convert.ToDouble(dv[dv.Find("PFProjected")]["Col_Amt"].ToString()) != 0.0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "# PF Deducted : (Projected) " + "</td>");
                    sb.Append("<td width='12%'" + ">" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("PFProjected")]["Col_Amt"].ToString())) + "</td>");
                    sumProjected = sumProjected + Convert.ToDouble(dv[dv.Find("PFProjected")]["Col_Amt"].ToString());
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("</tr>");
                }
            }

            if (dv.Find("NPSPFActual") != -1 && obj.PFflag == "1")
            {
                if (Convert.ToDouble(dv[dv.Find("NPSPFActual")]["Col_Amt"].ToString()) != 0.0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "# NPS PF Deducted : (Actual) " + "</td>");
                    sb.Append("<td width='12%'" + ">" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("NPSPFActual")]["Col_Amt"].ToString())) + "</td>");
                    sumProjected = sumProjected + Convert.ToDouble(dv[dv.Find("NPSPFActual")]["Col_Amt"].ToString());
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("</tr>");
                }
            }
            if (dv.Find("NPSPFProjected") != -1 && obj.PFflag == "1")
            {
                if (Convert.ToDouble(dv[dv.Find("NPSPFProjected")]["Col_Amt"].ToString()) != 0.0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "# NPS PF Deducted : (Projected) " + "</td>");
                    sb.Append("<td width='12%'" + ">" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("NPSPFProjected")]["Col_Amt"].ToString())) + "</td>");
                    sumProjected = sumProjected + Convert.ToDouble(dv[dv.Find("NPSPFProjected")]["Col_Amt"].ToString());
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                    sb.Append("</tr>");
                }
            }
            // The housing loan row is printed only when positive.
            if (Convert.ToDouble(dv[dv.Find("HousingLoan")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "# Housing Loan Repayment :" + "</td>");
                sb.Append("<td width='12%'" + ">" + "" + "</td>");
                sb.Append("<td width='14%'" + "  align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("HousingLoan")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                sb.Append("<td width='14%'" + "  align='Right'>" + "" + "</td>");
                sb.Append("</tr>");
            }
            // The housing loan amount is added to the investment total whether or not its row was
            // printed.
            sumProjected = sumProjected + Convert.ToDouble(dv[dv.Find("HousingLoan")]["Col_Amt"].ToString());
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='38%'" + Border + ">" + "<b>Total Investments :</b></td>");
            sb.Append("<td width='12%'" + Border + ">" + "&nbsp" + "</td>");
            // The investment total sits in the Actual column. Taxable income is reduced by the
            // section deductions that follow, not by this figure.
            sb.Append("<td width='14%'" + " align='Right' " + Border + "><b>" + String.Format("{0:##,##0.00}", sumProjected) + "</b></td>");
            sb.Append("<td width='14%'" + " align='Right' " + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='14%'" + " align='Right' " + Border + ">" + "&nbsp" + "</td>");
            sb.Append("</tr>");


            // Each section deduction row from Tables[1] is printed and subtracted from income only
            // when positive. The row for each section name must exist.
            if (Convert.ToDouble(dv[dv.Find("80C")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80C :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80C")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80C")]["Col_Amt"].ToString());
            }

            if (Convert.ToDouble(dv[dv.Find("80CCC")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80CCC :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80CCC")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80CCC")]["Col_Amt"].ToString());
            }
            // 80CCF applies only when the start month is after 201003. A period starting 201004
            // includes it, while 201003 or earlier skips it without looking the row up.
            if (Convert.ToInt32(StraStr) > Convert.ToInt32(201003))
            {
                if (Convert.ToDouble(dv[dv.Find("80CCF")]["Col_Amt"].ToString()) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "(-) Deduction U/S 80CCF :" + "</td>");
                    sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                    sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                    sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                    sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80CCF")]["Col_Amt"].ToString())) + "</td>");
                    sb.Append("</tr>");
                    sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80CCF")]["Col_Amt"].ToString());
                }
            }
            if (Convert.ToDouble(dv[dv.Find("80D")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80D :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80D")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80D")]["Col_Amt"].ToString());
            }
            // MedicalSSR is included only for periods starting after 201503, using the same
            // strictly-greater test.
            if (Convert.ToInt32(StraStr) > Convert.ToInt32(201503))
            {
                if (Convert.ToDouble(dv[dv.Find("MedicalSSR")]["Col_Amt"].ToString()) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'>" + "</td>");
                    sb.Append("<td width='38%'>" + "(-) Deduction U/S MedicalSSR :" + "</td>");
                    sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                    sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                    sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                    sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("MedicalSSR")]["Col_Amt"].ToString())) + "</td>");
                    sb.Append("</tr>");
                    sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("MedicalSSR")]["Col_Amt"].ToString());
                }
            }
            if (Convert.ToDouble(dv[dv.Find("80DD")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80DD :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80DD")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80DD")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("80DDB")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80DDB :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80DDB")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80DDB")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("80E")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80E :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80E")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80E")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("80G")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80G :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80G")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80G")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("80GG")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80GG :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80GG")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80GG")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("80U")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80U :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80U")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80U")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("80CCG")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80CCG :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80CCG")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80CCG")]["Col_Amt"].ToString());
            }
            // The lookup key is "80CCD2", while the printed label is "80CCD(2)".
            if (Convert.ToDouble(dv[dv.Find("80CCD2")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80CCD(2) :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80CCD2")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80CCD2")]["Col_Amt"].ToString());
            }
            if (Convert.ToDouble(dv[dv.Find("80EE")]["Col_Amt"].ToString()) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Deduction U/S 80EE :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("80EE")]["Col_Amt"].ToString())) + "</td>");
                sb.Append("</tr>");
                sumEarnings = sumEarnings - Convert.ToDouble(dv[dv.Find("80EE")]["Col_Amt"].ToString());
            }
            // When IncRoundRs10 is "0", taxable income is passed through General.RoundRupee before
            // it is shown and taxed. Otherwise the unrounded figure is used.
            if (obj.IncRoundRs10 == "0")
            {
                sumEarnings = General.RoundRupee(sumEarnings);
            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'" + Border + ">" + "(F)" + "</td>");
            sb.Append("<td width='38%'" + Border + ">" + "<b>Taxable Total Income :" + "</b> (F= D - E) " + "</td>");
            sb.Append("<td width='12%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='11%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'" + Border + ">" + "<b>" + String.Format("{0:##,##0.00}", sumEarnings) + "</b></td>");
            sb.Append("</tr>");
            // The final taxable income is stored on the calculator before any tax routine is
            // called.
            obj.TaxableIncome = sumEarnings;
            // rebate starts at zero. Only the two newest tax routines take it by ref, so for start
            // years before 2012 the rebate row never appears.
            double rebate = 0;
            // The routine is picked by start year: 2014 or later, 2012–2013, exactly 2011, or
            // anything earlier. StraStr "201104" selects CalculateIncomeTax_1112.
            if (Convert.ToInt32(StraStr.Substring(0, 4)) >= 2014)
            {
                // Taxregime_2021 is a class-level value passed only to the newest routine. Taxtab
                // receives a result indexed by TaxAmt, SurchargeAmt and CessAmt.
                Taxtab = obj.CalculateIncomeTax_1415(Convert.ToDouble(sumEarnings), Convert.ToInt32(StraStr), Convert.ToInt32(EndStr), finyear, Taxregime_2021, ref rebate);
            }
            else if (Convert.ToInt32(StraStr.Substring(0, 4)) >= 2012)
            {
                Taxtab = obj.CalculateIncomeTax_1213(Convert.ToDouble(sumEarnings), Convert.ToInt32(StraStr), Convert.ToInt32(EndStr), finyear, ref rebate);
            }
            else if (Convert.ToInt32(StraStr.Substring(0, 4)) == 2011)
            {
                Taxtab = obj.CalculateIncomeTax_1112(Convert.ToDouble(sumEarnings), Convert.ToInt32(StraStr), Convert.ToInt32(EndStr));
            }
            else
            {
                Taxtab = obj.CalculateIncomeTax(Convert.ToDouble(sumEarnings), Convert.ToInt32(StraStr), Convert.ToInt32(EndStr));
            }

            //TAX CALCULATION
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='11%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "Tax on Income :" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
            // The rebate is added back for display, so Tax on Income minus the rebate row equals
            // TaxAmt. With TaxAmt 0 and rebate 2,500, the rows read 2,500.00 and (-) 2,500.00.
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", (Convert.ToDouble(Taxtab["TaxAmt"]) + rebate)) + "</td>");
            sb.Append("</tr>");

            // The rebate row is shown only when the tax routine set a positive rebate.
            if (rebate > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td width='7%'>" + "</td>");
                sb.Append("<td width='38%'>" + "(-) Rebate U/S 87A :" + "</td>");
                sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
                sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", rebate) + "</td>");
                sb.Append("</tr>");
            }

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "(+) Surcharge :" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
            // Surcharge and cess are always printed, even when zero.
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(Taxtab["SurchargeAmt"])) + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "(+) Education Cess :" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(Taxtab["CessAmt"])) + "</td>");
            sb.Append("</tr>");

            //Total Tax
            double totalTax = 0;
            // Total tax is TaxAmt plus surcharge plus cess. The rebate is not added back here.
            totalTax = Convert.ToDouble(Taxtab["TaxAmt"]) + Convert.ToDouble(Taxtab["SurchargeAmt"]) + Convert.ToDouble(Taxtab["CessAmt"]);

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'" + Border + ">" + "&nbsp" + "</td>");
            // With the tax setup's TdsRndOff set to "1", the total is passed through roundRupee
            // and the label says so. Otherwise it is shown unrounded.
            if (objTaxSetup.TdsRndOff == "1")
            {
                totalTax = SpineCommon.GlobalFunctions.roundRupee(totalTax);
                sb.Append("<td width='38%'" + Border + ">" + "<b>Total Tax Payable :" + "</b> (Round off TDS to Rs. 10 /-) " + "</td>");
            }
            else
            {
                sb.Append("<td width='38%'" + Border + ">" + "<b>Total Tax Payable :" + "</b>" + "</td>");
            }

            sb.Append("<td width='12%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'" + Border + ">" + "&nbsp" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'" + Border + "><b>" + String.Format("{0:##,##0.00}", totalTax) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='11%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("</tr>");
            //(-) TDS Deducted :
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "(-) TDS Deducted :" + "</td>");
            // The TDS row shows previous-job and current TDS and their sum. Only the current
            // amount is subtracted here; previous TDS is applied, capped, after the other credits.
            sb.Append("<td width='12%'" + " align='Right'>" + String.Format("{0:##,##0.00}", obj.PrevTDS) + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("TDSdeducted")]["Col_Amt"].ToString())) + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", (Convert.ToDouble(Convert.ToDouble(dv[dv.Find("TDSdeducted")]["Col_Amt"].ToString())) + obj.PrevTDS)) + "</td>");
            sb.Append("</tr>");
            totalTax = totalTax - Convert.ToDouble(dv[dv.Find("TDSdeducted")]["Col_Amt"].ToString());

            //TDS Refund
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "(-) TDS Refund :" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dv[dv.Find("TDSRefund")]["Col_Amt"].ToString())) + "</td>");
            sb.Append("</tr>");
            // TDS refund, TDS on other income ("UH"), tax paid by employer ("UT") and relief
            // ("RS") are each always printed and subtracted in turn.
            totalTax = totalTax - Convert.ToDouble(dv[dv.Find("TDSRefund")]["Col_Amt"].ToString());

            //TDS on Other Income reported.(-)
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "(-) TDS on other income reported :" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"].ToString())) + "</td>");
            sb.Append("</tr>");
            totalTax = totalTax - Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"].ToString());

            //Tax Paid by employer(-)
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "(-) TDS on Paid by Employer :" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"].ToString())) + "</td>");
            sb.Append("</tr>");
            totalTax = totalTax - Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"].ToString());

            //Relief us 89
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "(-) Relief U/s 89 :" + "</td>");
            sb.Append("<td width='12%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + "" + "</td>");
            sb.Append("<td width='14%'" + " align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"].ToString())) + "</td>");
            sb.Append("</tr>");
            totalTax = totalTax - Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"].ToString());

            // Previous-job TDS can bring the balance down to zero but not below it. With 5,000
            // left and PrevTDS 1,200, the balance is 3,800. With PrevTDS 8,000, it is 0. A balance
            // already at or below zero is left as it is.
            if (totalTax > 0)
            {
                totalTax = totalTax - Math.Min(totalTax, Convert.ToDouble(obj.PrevTDS));
            }

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='12%'>" + "</td>");
            sb.Append("<td width='11%'>" + "</td>");
            sb.Append("<td width='14%'>" + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td width='7%'>" + "</td>");
            sb.Append("<td width='38%'>" + "<b>Balance Tax Deductible :</b>" + "</td>");
            sb.Append("<td width='12%' align='Right'>" + "&nbsp" + "</td>");
            sb.Append("<td width='14%' align='Right'>" + "&nbsp" + "</td>");
            sb.Append("<td width='14%' align='Right'>" + "&nbsp" + "</td>");
            // The balance is printed as computed, so it can be negative when credits exceed the
            // tax.
            sb.Append("<td width='14%' align='Right'>" + "<b>" + String.Format("{0:##,##0.00}", totalTax) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("</table>");
            sb.Append("</table>");
            // The finished HTML goes to the page in one assignment, so nothing shows if any
            // earlier step threw.
            Literal1.Text = sb.ToString();
            Literal1.Mode = LiteralMode.Transform;
        }
        catch (Exception e)
        {
            // The exception is stored in the shared global slot before the redirect to the error
            // page.
            SpineCommon.GlobalFunctions.gException = e;
            Response.Redirect("ErrorPage.aspx");
        }

    }
}
