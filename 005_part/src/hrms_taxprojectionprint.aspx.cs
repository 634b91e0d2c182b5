/*
 * Builds a printable tax projection statement for one employee as a single HTML string and puts it
 * in Literal1. FillTaxProjection112017 reads the financial period from drpPeriod and asks a
 * BridaFen.TaxProjection object for projected salary rows, summary amounts and perk values. It
 * then builds the statement in a fixed order: employee header, earnings (A), exemptions (B), perks
 * giving gross salary (C), professional tax and other income giving total income (D), investments
 * (E), Chapter VI deductions giving taxable income (F), then tax, TDS and the balance. One running
 * double, dblTaxableTotalIncome, carries the figure from section to section, so the order of the
 * blocks decides the printed result. Page-level members (sb, obj, objsetup, objTaxSetup, dsTax,
 * Taxtab) are set inside the method, and any exception ends in a redirect to ErrorPage.aspx.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using SpineCommon;
using BridaFen;

public partial class TaxProjectionPrint : System.Web.UI.Page
{
	/// <summary>
	/// Reads its inputs from the page (drpPeriod, chkWebDec, the MgrDesk query value and
	/// Session["Provider"]) and writes its output only to Literal1 and to page members. It returns
	/// early, writing no statement, when the projection set is null or has no tables.
	/// </summary>
	private void FillTaxProjection112017()
	{
		// i is reused as the index for every loop in the method, including the two column loops of
		// the monthly TDS table at the end.
		int i = 0;
		// DV1 first views a copy of the salary-head table (Tables[0]), and from the perks section
		// on it views a copy of the summary-amount table (Tables[1]). DV4 views the investment
		// rows returned by InvestmentDetails.
		System.Data.DataView DV1 = new System.Data.DataView();
		System.Data.DataView DV4 = new System.Data.DataView();
		// These three sums are reset and reused. They first hold the earnings columns for (A),
		// then the exemption sums for (B); DblTotalAmt holds the investment total after that.
		double DblTotalActual = 0;
		double DblTotalProj = 0;
		double DblTotalAmt = 0;

		// DblTotalBasicPrevJob sums the Previous Job column for (A). DblTotalPrevJob holds the
		// previous-job amount for the current earnings row only and is cleared at the start of
		// each row.
		double DblTotalBasicPrevJob = 0;
		double DblTotalPrevJob = 0;

		// Filled from IntMadeOrDec1 after the projection call. The value "D" labels investments as
		// declared, and the flag is also passed to InvestmentDetails.
		string flgInOut = "";

		// Border style text placed after the width declaration in the column-header and subtotal
		// cells of the statement.
		string strCls1 = "border-top : 1px solid #ccc; border-bottom : 1px solid #ccc' ";
		string tp = "";

		// Holds the Yes/No text for the header. It is filled twice: first from the woman flag and
		// then, reused, from the senior-citizen check.
		string isWoman = "";

		// Period bounds built as the year text followed by the month id. They are converted to int
		// for the projection and tax calls and compared with numbers such as 201003 and 201503
		// further down.
		string FromMonth = "";
		string ToMonth = "";
		// FromDate is the first day of the from-month and ToDate the last day of the to-month;
		// together they bound the investment query.
		System.DateTime FromDate;
		System.DateTime ToDate;

		// Current-job professional tax, split into the part already deducted and the projected
		// part. Each stays zero when its summary row is absent.
		double pttActual = 0;
		double pttProjected = 0;

		try
		{
			sb = new System.Text.StringBuilder();

			string[] strSeparators ={" , ", " - "};
			// The period text is split on " , " and " - " with empty entries removed, so a value
			// shaped like "Apr , 2017 - Mar , 2018" gives month, year, month, year in strPeriod[0]
			// to strPeriod[3]. A text with fewer parts makes the index reads below throw, and the
			// catch block redirects.
			string[] strPeriod = drpPeriod.Text.Split(strSeparators, StringSplitOptions.RemoveEmptyEntries);
			// FromMonth is the from-year followed by the id that General.ReturnMonthID returns for
			// the from-month name; ToMonth is built the same way from the last two parts.
			FromMonth = strPeriod[1] + General.ReturnMonthID(strPeriod[0]);
			ToMonth = strPeriod[3] + General.ReturnMonthID(strPeriod[2]);
			// Builds a month/01/year string from the same parts, formats it with
			// GlobalFunctions.FormatDate style 6 and parses it back to a DateTime, giving the
			// first day of the period.
			FromDate = Convert.ToDateTime(GlobalFunctions.FormatDate(General.ReturnMonthID(strPeriod[0]) + "/01/" + strPeriod[1], 6));
			// GetLastDateOfMonth gets the numeric to-month and to-year, so ToDate falls on the
			// last day of that month rather than on its first day.
			ToDate = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(strPeriod[2])), Convert.ToInt32(strPeriod[3]));


			// Each business object on this page is created from the Session "Provider" value
			// converted to a string.
			obj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));

			// IsWebAmtProj is set before ProjectedSalary0708 runs, so the web-declaration choice
			// affects the projection data as well as the labels printed later.
			if (chkWebDec.Checked)
			{
				obj.IsWebAmtProj = true;
			}

			// The payslip setup supplies the grade, branch and department captions used in the
			// header rows.
			objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
			objsetup.ReturnPayslipSetup();

			// tp, the financial-year alias returned for the from and to months, selects the tax
			// setup here and is passed again to the newer tax calculators.
			tp = obj.FinYearAlias(FromMonth.ToString(), ToMonth.ToString());
			objTaxSetup = new HRUserSetup.TaxSetUp(Convert.ToString(Session["Provider"]));
			objTaxSetup.ReturnTaxSetup(tp);

			// An empty decoded MgrDesk query value means the signed-in employee from
			// General.GetCurrentEmp() is projected. Otherwise the decoded value is converted to an
			// int and used as the employee id. The investment query repeats the same test, so the
			// two must stay in step.
			if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
			{
                // The from and to months are passed as ints, and the last argument is 0 in both
                // branches.
                dsTax = obj.ProjectedSalary0708(General.GetCurrentEmp(), Convert.ToInt32(FromMonth), Convert.ToInt32(ToMonth), 0);
            }
			else
			{
                dsTax = obj.ProjectedSalary0708(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), Convert.ToInt32(FromMonth), Convert.ToInt32(ToMonth), 0);
            }

            // A null set and a set with no tables both show the same configuration error and
            // return before any HTML is written.
            if (dsTax == null)
			{
				Message.ShowError(this, "* Setup is not configured properly, Please contact administrator", "Error");
				return;
			}

			if (dsTax.Tables.Count == 0)
			{
				Message.ShowError(this, "* Setup is not configured properly, Please contact administrator", "Error");
				return;
			}

			// Copy() gives DV1 its own table, so the HRA exemption values written into its rows
			// later do not change dsTax.
			DV1.Table = dsTax.Tables[0].Copy();
			
			// The made/declared flag is read through the TaxProjection type after the projection
			// call has run.
			flgInOut = ((BridaFen.TaxProjection)obj).IntMadeOrDec1;

			// A stored exception in GlobalFunctions.gException at this point sends the user to the
			// error page before any statement is built.
			if (GlobalFunctions.gException != null)
			{
				Response.Redirect("ErrorPage.aspx", true);
				return;
			}

			// Sorting by sa1 sets the order in which both the earnings rows and the exemption rows
			// are printed.
			DV1.Sort = "sa1 asc";

			// The builder is emptied before the statement markup starts, so only this method's
			// text reaches Literal1.
			sb.Remove(0, sb.Length);
			sb.Append("<hr/>");
			sb.Append("<table cellspacing='0' style='width:100%' cellpadding='0'>");
			// When web declarations are projected, a bold disclaimer row is placed at the top of
			// the table.
			if (chkWebDec.Checked)
			{
				sb.Append("<tr>");
				sb.Append("<td style='width:100%' colspan='6'><b>");
				sb.Append("This statement is purely based on tax declaration done by you on this portal and not authenticated by tax executive of the organization.");
				sb.Append("</b><br/><br/></td>");
				sb.Append("</tr>");
			}
			// The employee header is a nested table of label and value pairs inside a single
			// six-column cell.
			sb.Append("<tr>");
			sb.Append("<td style='width:100%' colspan='6'>");
			sb.Append("<table style='width:100%' cellspacing='0' cellpadding='0'>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:15%'><b>Emp. Code : </b></td>");
			// Header values are read from obj viewed as BridaFen.EmpInfo and inserted into the
			// markup as they are.
			sb.Append("<td style='width:35%'>" + ((BridaFen.EmpInfo)obj).EmpTCode + "</td>");
			sb.Append("<td style='width:15%'><b>Emp. Name : </b></td>");
			sb.Append("<td style='width:35%'>" + ((BridaFen.EmpInfo)obj).EmpName + "</td>");
			sb.Append("</tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:15%'><b>Joining Date : </b></td>");
			// DoJoin and DoBirth are converted to DateTime and printed with FormatDate style 6,
			// the same style used when building FromDate.
			sb.Append("<td style='width:35%'>" + GlobalFunctions.FormatDate(Convert.ToDateTime(((BridaFen.EmpInfo)obj).DoJoin), 6) + "</td>");
			sb.Append("<td style='width:15%'><b>Birth Date : </b></td>");
			sb.Append("<td style='width:35%'>" + GlobalFunctions.FormatDate(Convert.ToDateTime(((BridaFen.EmpInfo)obj).DoBirth), 6) + "</td>");
			sb.Append("</tr>");
			sb.Append("<tr style='height: 20px'>");
			// The grade, branch and department captions come from the payslip setup, not from
			// fixed text.
			sb.Append("<td style='width:15%'><b>" + objsetup.GradeLabel + " : </b></td>");
			sb.Append("<td style='width:35%'>" + ((BridaFen.EmpInfo)obj).Grade + "</td>");
			sb.Append("<td style='width:15%'><b>" + objsetup.BranchLabel + " : </b></td>");
			sb.Append("<td style='width:35%'>" + ((BridaFen.EmpInfo)obj).Branch + "</td>");
			sb.Append("</tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:15%'><b>" + objsetup.DepartmentLabel + " : </b></td>");
			sb.Append("<td style='width:35%'>" + ((BridaFen.EmpInfo)obj).Dept + "</td>");
			sb.Append("<td style='width:15%'><b>Designation : </b></td>");
			sb.Append("<td style='width:35%'>" + ((BridaFen.EmpInfo)obj).DesigName + "</td>");
			sb.Append("</tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:15%'><b>PAN No.:</b></td>");
			sb.Append("<td style='width:35%'>" + ((BridaFen.EmpInfo)obj).PanNo + "</td>");
			sb.Append("<td style='width:15%'><b> </b></td>");
			sb.Append("<td style='width:35%'> </td>");
			sb.Append("</tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:15%'><b>Is Woman : </b></td>");

			// The Woman flag chooses Yes or No.
			if (((BridaFen.EmpInfo)obj).Woman)
			{
				isWoman = "Yes";
			}
			else
			{
				isWoman = "No";
			}

			sb.Append("<td style='width:35%'>" + isWoman + "</td>");

			sb.Append("<td style='width:15%'><b>Senior Citizen :</b></td>");

			// Senior-citizen status is judged for the from-month as an int, so the same employee
			// can show a different answer for a different period.
			if (((BridaFen.EmpInfo)obj).IsSeniorCitizen(Convert.ToInt32(FromMonth)))
			{
				isWoman = "Yes";
			}
			else
			{
				isWoman = "No";
			}

            sb.Append("<td style='width:35%'>" + isWoman + "</td>");
			
			sb.Append("</tr>");
			sb.Append("</table>");
			sb.Append("</td>");
			sb.Append("</tr>");

			// The pdf_height and pdf_border rows are spacer and rule rows repeated around each
			// section of the statement.
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			// The column headings set the six-column layout used by every row below: blank,
			// particulars, previous job, actual, projected and total.
			sb.Append("<td style='width:7%;" + strCls1 + " align='center'>&nbsp;</td>");
			sb.Append("<td style='width:38%;" + strCls1 + " align='left'><b>Particulars</b></td>");
			sb.Append("<td style='width:12%;" + strCls1 + " align='right'><b>Previous Job</b></td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>Actual</b></td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>Projected</b></td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>Total</b></td>");
			sb.Append("</tr>");

			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>&nbsp;</td>");
			// The Previous Job month count appears only when PrevFor is above zero; otherwise that
			// cell is blank.
			if (obj.PrevFor > 0)
			{
				sb.Append("<td style='width:12%' align='right'>" + obj.PrevFor + " Months </td>");
			}
			else
			{
				sb.Append("<td style='width:12%'>&nbsp;</td>");
			}
			sb.Append("<td style='width:14%' align='right'>" + obj.NoOfMonths + " Months </td>");
			sb.Append("<td style='width:14%' align='right'>" + obj.SalaryMonth + " Months </td>");
			// The Total month cell adds actual and projected months; for example, 5 actual months
			// and 7 projected months print 12 Months.
			sb.Append("<td style='width:14%' align='right'>" + (obj.NoOfMonths + obj.SalaryMonth) + " Months</td>");
			sb.Append("</tr>");

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'><b>Earnings :</b></td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");

			// Only rows whose col_code is new_basic pass this filter. RowStateFilter is set to
			// CurrentRows each time the filter changes.
			DV1.RowFilter = "col_code='new_basic'";
			DV1.RowStateFilter = DataViewRowState.CurrentRows;
			// When basic rows exist, only the first one is printed. When none exist, a basic line
			// still appears if the previous job paid basic, with 0.00 in the current-job columns.
			if (DV1.Count > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>Basic Earned :</td>");
				sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevBasic) + " </td>");

				// Amounts are parsed with Conversion.Val on their string form, so a DBNull cell,
				// which Convert.ToString turns into an empty string, counts as zero.
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[0]["ActualAmt"]))) + "</td>");
				DblTotalActual = DblTotalActual + Conversion.Val(Convert.ToString(DV1[0]["ActualAmt"]));

				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[0]["ProjAmt"]))) + "</td>");
				DblTotalProj = DblTotalProj + Conversion.Val(Convert.ToString(DV1[0]["ProjAmt"]));

				// The Total cell adds PrevBasic to the row's TotalAllowance, but DblTotalAmt keeps
				// only TotalAllowance, because the previous-job amounts are added once after the
				// loop. DblTotalAmt is still zero here, so the plain assignment starts the sum.
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", (Conversion.Val(Convert.ToString(DV1[0]["TotalAllowance"])) + obj.PrevBasic)) + "</td>");
				DblTotalAmt = Conversion.Val(Convert.ToString(DV1[0]["TotalAllowance"]));

				sb.Append("</tr>");
				// PrevBasic is counted in the Previous Job total in both basic branches.
				DblTotalBasicPrevJob = DblTotalBasicPrevJob + obj.PrevBasic;
			}
			else if (obj.PrevBasic > 0)
			{
				// This row covers a previous-job basic with no current basic head. Its zeros are
				// not added to any of the sums.
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>Basic Earned :</td>");
				sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevBasic) + " </td>");
				sb.Append("<td style='width:14%' align='right'>0.00</td>");
				sb.Append("<td style='width:14%' align='right'>0.00</td>");
				sb.Append("<td style='width:14%' align='right'>0.00</td>");
				sb.Append("</tr>");
				DblTotalBasicPrevJob = DblTotalBasicPrevJob + obj.PrevBasic;
			}

			// All the other salary heads follow in sa1 order.
			DV1.RowFilter = "col_code<>'new_basic' ";
			DV1.RowStateFilter = DataViewRowState.CurrentRows;
			for (i = 0; i < DV1.Count; i++)
			{
				// Cleared for each row, so only an HRA or DA row carries a previous-job amount
				// into its Total cell.
				DblTotalPrevJob = 0;
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>" + DV1[i]["col_name"].ToString() + "</td>");

				// HRA and DA rows are matched against obj.HRACode and obj.DACode with an exact
				// string comparison. Every other head shows 0.00 in the Previous Job column.
				if (Convert.ToString(DV1[i]["col_code"]) == obj.HRACode)
				{
					// The previous-job HRA goes into both the column total and this row's Total
					// cell.
					sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevHRA) + "</td>");
					DblTotalBasicPrevJob = DblTotalBasicPrevJob + obj.PrevHRA;
					DblTotalPrevJob = obj.PrevHRA;
				}
				else if (Convert.ToString(DV1[i]["col_code"]) == obj.DACode)
				{
					sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevDA) + "</td>");
					DblTotalBasicPrevJob = DblTotalBasicPrevJob + obj.PrevDA;
					DblTotalPrevJob = obj.PrevDA;
				}
				else { sb.Append("<td style='width:12%' align='right'>0.00</td>"); }


				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[i]["ActualAmt"]))) + "</td>");
				DblTotalActual = DblTotalActual + Conversion.Val(Convert.ToString(DV1[i]["ActualAmt"]));

				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[i]["ProjAmt"]))) + "</td>");
				DblTotalProj = DblTotalProj + Conversion.Val(Convert.ToString(DV1[i]["ProjAmt"]));

				// The Total cell shows TotalAllowance plus this row's previous-job amount.
				// DblTotalAmt again adds TotalAllowance alone.
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", (Conversion.Val(Convert.ToString(DV1[i]["TotalAllowance"])) + DblTotalPrevJob)) + "</td>");
				DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV1[i]["TotalAllowance"]));
				sb.Append("</tr>");
			}

			// A previous-job allowance with no matching head gets its own Other Allowance row,
			// with amounts only in the Previous Job and Total cells.
			if (obj.PrevAllowance > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>Other Allowance</td>");
				sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevAllowance) + "</td>");
				sb.Append("<td style='width:12%' align='right'>0.00</td>");
				sb.Append("<td style='width:12%' align='right'>0.00</td>");
				sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", (obj.PrevAllowance)) + "</td>");
				sb.Append("</tr>");
				DblTotalBasicPrevJob = DblTotalBasicPrevJob + obj.PrevAllowance;
			}

			// Previous-job basic, DA, HRA and allowance are added here once. The (A) total is
			// therefore the sum of every TotalAllowance plus all four. For example, heads
			// totalling 600000 with PrevBasic 50000 and PrevHRA 20000 give 670000.
			DblTotalAmt = DblTotalAmt + obj.PrevBasic + obj.PrevDA + obj.PrevHRA + obj.PrevAllowance;

			// dblTaxableTotalIncome starts from total earnings (A). Every later section adds to it
			// or subtracts from it.
			double dblTaxableTotalIncome = DblTotalAmt;


			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			// The (A) subtotal row prints the four sums gathered above: Previous Job, Actual,
			// Projected and Total.
			sb.Append("<td style='width:7%;" + strCls1 + ">(A)</td>");
			sb.Append("<td style='width:38%;" + strCls1 + "><b>Total Earnings:</b></td>");
			sb.Append("<td style='width:12%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", DblTotalBasicPrevJob) + "</b></td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", DblTotalActual) + "</b></td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", DblTotalProj) + "</b></td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", DblTotalAmt) + "</b></td>");

			sb.Append("</tr>");
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");


			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'><b>(-) Exemption :</b></td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");

			// Clearing the filter brings every salary head, basic included, into the exemption
			// pass.
			DV1.RowFilter = "";
			DV1.RowStateFilter = DataViewRowState.CurrentRows;

			// The sums are reset because the same variables now collect exemption amounts.
			DblTotalActual = 0;
			DblTotalProj = 0;
			DblTotalAmt = 0;

			for (i = 0; i < DV1.Count; i++)
			{
				// The HRA head is matched without regard to case in this pass.
				if (Convert.ToString(DV1[i]["col_code"]).ToLower() == obj.HRACode.ToLower())
				{
					// When ReturnUserHRAExempt is 0 or 1, the actual HRA exemption is set to zero;
					// otherwise it is TotalActualHRA.
					if (obj.ReturnUserHRAExempt == 0 || obj.ReturnUserHRAExempt == 1)
					{
						DV1[i]["ActualExemptAmt"] = 0;
					}
					else
					{
						DV1[i]["ActualExemptAmt"] = obj.TotalActualHRA;
					}

					// The projected HRA exemption is always TotalFinalHRA. Both values are written
					// into DV1's copied rows and then summed like any other head.
					DV1[i]["ProjExemptAmt"] = obj.TotalFinalHRA;
				}
				// Every row adds to the sums, whether or not it is printed.
				DblTotalActual = DblTotalActual + Conversion.Val(Convert.ToString(DV1[i]["ActualExemptAmt"]));
				DblTotalProj = DblTotalProj + Conversion.Val(Convert.ToString(DV1[i]["ProjExemptAmt"]));
				DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV1[i]["ActualExemptAmt"])) + Conversion.Val(Convert.ToString(DV1[i]["ProjExemptAmt"]));

				// A head is printed only when its actual plus projected exemption is above zero.
				// The printed figure is rounded to whole units while the sum keeps the unrounded
				// value; for example, 1200.4 and 800.3 print 2,001.00 but add 2000.7.
				if (Conversion.Val(Convert.ToString(DV1[i]["ActualExemptAmt"])) + Conversion.Val(Convert.ToString(DV1[i]["ProjExemptAmt"])) > 0)
				{
					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td style='width:7%'>&nbsp;</td>");
					sb.Append("<td style='width:38%'>" + DV1[i]["col_name"].ToString() + "</td>");
					sb.Append("<td style='width:12%' align='right'></td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Math.Round(Conversion.Val(Convert.ToString(DV1[i]["ActualExemptAmt"])) + Conversion.Val(Convert.ToString(DV1[i]["ProjExemptAmt"])), 0)) + "</td>");
					sb.Append("</tr>");
				}
			}

			// A UF perk row with a positive RentAmt is shown as Other Exemption and added to the
			// exemption total. Find returns -1 when no row of dvPerks matches its sort key, and
			// the guard skips the row in that case.
			Int32 Row1 = obj.dvPerks.Find("UF");
			if (Row1 != -1 && Conversion.Val(Convert.ToString(obj.dvPerks[Row1]["RentAmt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>Other Exemption</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[Row1]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(obj.dvPerks[Row1]["RentAmt"]));
			}


			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%;" + strCls1 + ">(B)</td>");
			sb.Append("<td style='width:38%;" + strCls1 + "><b>Total Exemption :</b></td>");
			sb.Append("<td style='width:12%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", DblTotalAmt) + "</b></td>");
			sb.Append("</tr>");
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

			// Subtracting the exemption total (B) leaves A minus B; the perks are added next.
			dblTaxableTotalIncome = dblTaxableTotalIncome - DblTotalAmt;

			// From here DV1 views a copy of the second table, sorted by col_name. Each DV1.Find
			// below therefore looks up a summary amount by its col_name and reads Col_Amt.
			DV1.Table = dsTax.Tables[1].Copy();
			DV1.Sort = "col_name asc";

			// Accommodation is the only summary name that is checked with Find before it is read.
			double dblAccommodation = 0;
			if (DV1.Find("Accommodation") != -1)
			{
				dblAccommodation = Conversion.Val(Convert.ToString(DV1[DV1.Find("Accommodation")]["Col_Amt"]));
				if (dblAccommodation > 0)
				{
					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td style='width:7%'>&nbsp;</td>");
					sb.Append("<td style='width:38%'>(+) Accomodation Provided :</td>");
					sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", dblAccommodation) + "</td>");
					sb.Append("</tr>");

					dblTaxableTotalIncome = dblTaxableTotalIncome + dblAccommodation;
				}
			}
			// Each perk block below follows the same pattern: read the amount, and only when it is
			// positive, print it in the Total column and add it to the running income.
			double dblVehicle = Conversion.Val(Convert.ToString(DV1[DV1.Find("Vehicle")]["Col_Amt"]));
			if (dblVehicle > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(+) Vehicle Provided :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("Vehicle")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblVehicle;

			}


			double dblMedicalPerks = 0;
			// Perk values from obj.dvPerks are found by the code passed to Find and read from
			// RentAmt. The printed label comes from the same row's InvType.
			dblMedicalPerks = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"]));

			if (dblMedicalPerks > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(+) " + obj.dvPerks[obj.dvPerks.Find("MP")]["InvType"] + " :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblMedicalPerks;
			}
			double dblMobilePerks = 0;
			// The MR perk is the one exception: it is labelled (-) and subtracted from the running
			// income instead of added.
			dblMobilePerks = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"]));

			if (dblMobilePerks > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(-) " + obj.dvPerks[obj.dvPerks.Find("MR")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - dblMobilePerks;
			}
			double dblRentPerks = 0;
			dblRentPerks = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"]));

			if (dblRentPerks > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("RR")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblRentPerks;
			}
			double dblHotelAccomodationPerk = 0;
			// The hotel, small car, big car and other vehicle amounts come from the summary table
			// through DV1, not from dvPerks.
			dblHotelAccomodationPerk = Conversion.Val(Convert.ToString(DV1[DV1.Find("HotelAccomodationPerk")]["Col_Amt"]));

			if (dblHotelAccomodationPerk > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) Hotel accommodation charges paid by employer :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("HotelAccomodationPerk")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblHotelAccomodationPerk;
			}
			double dblSmallCarPerk = 0;
			dblSmallCarPerk = Conversion.Val(Convert.ToString(DV1[DV1.Find("SmallCar")]["Col_Amt"]));

			if (dblSmallCarPerk > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on employee owned small car :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("SmallCar")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblSmallCarPerk;
			}
			double dblBigCarPerk = 0;
			dblBigCarPerk = Conversion.Val(Convert.ToString(DV1[DV1.Find("BigCar")]["Col_Amt"]));

			if (dblBigCarPerk > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on employee owned big car :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("BigCar")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblBigCarPerk;
			}


			double dblOtherVehiclePerk = 0;
			dblOtherVehiclePerk = Conversion.Val(Convert.ToString(DV1[DV1.Find("OtherVehicle")]["Col_Amt"]));

			if (dblOtherVehiclePerk > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on other vehicle :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("OtherVehicle")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");


				dblTaxableTotalIncome = dblTaxableTotalIncome + dblOtherVehiclePerk;

			}

			double dblTravelExpensePerk = 0;
			dblTravelExpensePerk = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"]));

			if (dblTravelExpensePerk > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TE")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblTravelExpensePerk;
			}

			// dblGasExpensePerk is declared together with the special-expense perk but is read and
			// added in its own block.
			double dblSpecialExpensePerk = 0;
			double dblGasExpensePerk = 0;
			dblSpecialExpensePerk = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"]));

			if (dblSpecialExpensePerk > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("SE")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblSpecialExpensePerk;

			}

			dblGasExpensePerk = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"]));

			if (dblGasExpensePerk > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("GE")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblGasExpensePerk;
			}

			// Telephone-related perks (TL, TM, TH) are three separate rows, each added only when
			// positive.
			double dblTelephoneperkstotal = 0;

			dblTelephoneperkstotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"]));

			if (dblTelephoneperkstotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TL")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");
				dblTaxableTotalIncome = dblTaxableTotalIncome + dblTelephoneperkstotal;
			}

			double dblTelemobperkstotal = 0;

			dblTelemobperkstotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"]));

			if (dblTelemobperkstotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TM")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");
				dblTaxableTotalIncome = dblTaxableTotalIncome + dblTelemobperkstotal;
			}

			double dblTelehandsetperkstotal = 0;

			dblTelehandsetperkstotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"]));

			if (dblTelehandsetperkstotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TH")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");
				dblTaxableTotalIncome = dblTaxableTotalIncome + dblTelehandsetperkstotal;
			}

			// The EM and EC perks are separate rows, each printed and added only when positive.
			double dblChildrenEductionperkstotal = 0;
			dblChildrenEductionperkstotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"]));

			if (dblChildrenEductionperkstotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EM")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");
				dblTaxableTotalIncome = dblTaxableTotalIncome + dblChildrenEductionperkstotal;
			}

			double dblChildrenEductionperks = 0;
			dblChildrenEductionperks = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"]));

			if (dblChildrenEductionperks > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EC")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");
				dblTaxableTotalIncome = dblTaxableTotalIncome + dblChildrenEductionperks;
			}

			// The EF, TC, EG, UA, UB, UC, UD and UE perks that follow repeat the same read, print
			// and add steps.
			double dblHostelTotal = 0;

			dblHostelTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"]));

			if (dblHostelTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EF")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblHostelTotal;
			}


			double dblTransportValueTotal = 0;

			dblTransportValueTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"]));

			if (dblTransportValueTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TC")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblTransportValueTotal;
			}

			double dblGiftTotal = 0;

			dblGiftTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"]));

			if (dblGiftTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EG")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblGiftTotal;
			}

			double dblArtworkTotal = 0;

			dblArtworkTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"]));

			if (dblArtworkTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UA")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblArtworkTotal;
			}

			double dblFreeMealTotal = 0;

			dblFreeMealTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"]));

			if (dblFreeMealTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UB")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblFreeMealTotal;
			}

			double dblRecreationTotal = 0;

			dblRecreationTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"]));

			if (dblRecreationTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UC")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblRecreationTotal;
			}
			double dblFreeLunchTotal = 0;
			dblFreeLunchTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"]));

			if (dblFreeLunchTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UD")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblFreeLunchTotal;
			}

			double dblConvenienceTotal = 0;

			dblConvenienceTotal = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"]));

			if (dblConvenienceTotal > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UE")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + dblConvenienceTotal;
			}

			double DblLoanIPerks = 0;

			// The loan perk is computed rather than looked up. EmpLoanPerkValue gets the current
			// employee from General.GetCurrentEmp() and a key made of the from-year followed by
			// the next year; for example, FromMonth 201704 gives "20172018".
			DblLoanIPerks = obj.EmpLoanPerkValue(General.GetCurrentEmp(), (Strings.Left(FromMonth, 4).ToString() + (Convert.ToInt32(Strings.Left(FromMonth, 4)) + 1).ToString()));
			if (DblLoanIPerks > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				// Only the label comes from the LI row of dvPerks; the amount printed and added is
				// the computed value.
				sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("LI")]["InvType"] + " :</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", DblLoanIPerks) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome + DblLoanIPerks;
			}


			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");


			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%;" + strCls1 + ">(C)&nbsp;;</td>");
			// (C) prints the running income: A minus B, plus the perks added above, minus MR.
			sb.Append("<td style='width:38%;" + strCls1 + "><b>Gross Salary : </b> (C= A - B + Perks )</td>");
			sb.Append("<td style='width:12%;" + strCls1 + ">&nbsp;</td>");
			sb.Append("<td style='width:12%;" + strCls1 + ">&nbsp;</td>");
			sb.Append("<td style='width:12%;" + strCls1 + ">&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", (dblTaxableTotalIncome)) + "</b></td>");
			sb.Append("</tr>");
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

			//< ------------------Deduction---------------------->

			double dblPTdeduct = 0;
			dblPTdeduct = 0;

			// PP holds PT that was directly deposited. It is taken out of the current-job PT and
			// shown on its own row.
			double dblPTPerksvalue = 0;
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>(-) PT Deducted :</td>");
			sb.Append("<td style='width:12%' align='right' >" + string.Format("{0:##,##0.00}", obj.PrevPT) + " </td>");

			// The PP value is read only when its row exists; otherwise it stays zero.
			if (obj.dvPerks.Find("PP") != -1)
			{
				dblPTPerksvalue = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("PP")]["RentAmt"]));
			}
			if (DV1.Find("PTActual") != -1)
			{
				// pttActual is PTActual less the PP perk; for example, 2400 less 400 gives 2000.
				// Without a PTActual row it stays zero.
				pttActual = Conversion.Val(Convert.ToString(DV1[DV1.Find("PTActual")]["Col_Amt"])) - dblPTPerksvalue;
			}

			sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(pttActual)) + "</td>");
			// Projected PT is zero when the summary has no PTProjected row.
			if (DV1.Find("PTProjected") != -1)
			{
				pttProjected = Conversion.Val(Convert.ToString(DV1[DV1.Find("PTProjected")]["Col_Amt"]));
			}
			else { pttProjected = 0; }

			sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(pttProjected)) + "</td>");
			// The PT total adds current actual, projected and previous-job PT; for example, 2000 +
			// 0 + 200 gives 2200. The total is subtracted from income right away.
			dblPTdeduct = pttActual + pttProjected + obj.PrevPT;
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(dblPTdeduct)) + "</td>");
			sb.Append("</tr>");
			dblTaxableTotalIncome = dblTaxableTotalIncome - dblPTdeduct;


			// The PP amount is subtracted on its own row. In the example above income falls by
			// 2600 in all, which equals PTActual plus PrevPT plus projected PT.
			if (dblPTPerksvalue > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) PT Directly Deposited :</td>");
				sb.Append("<td style='width:12%'>&nbsp;</td>");
				sb.Append("<td style='width:12%'>&nbsp;</td>");
				sb.Append("<td style='width:12%'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", dblPTPerksvalue) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - dblPTPerksvalue;
			}

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>(-) Loss from Housing Property :</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			// The loss from housing property is always printed and subtracted, even when it is
			// zero.
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("HPLoss")]["Col_Amt"]))) + "</td>");
			sb.Append("</tr>");
			dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("HPLoss")]["Col_Amt"]));

			double dblOtherIncomePerks = 0;
			// Other income reported (UG) is always printed and added, which completes total income
			// (D).
			dblOtherIncomePerks = Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UG")]["RentAmt"]));
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>(+) Other Income Reported :</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:11%'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", dblOtherIncomePerks) + "</td>");
			sb.Append("</tr>");
			dblTaxableTotalIncome = dblTaxableTotalIncome + dblOtherIncomePerks;

			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%;" + strCls1 + ">(D)</td>");
			sb.Append("<td style='width:38%;" + strCls1 + "><b>Total Income :</b></td>");
			sb.Append("<td style='width:12%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:12%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:11%;" + strCls1 + " align='right'>&nbsp;</td>");
			// (D) prints the running income after PT, housing loss and other income.
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", dblTaxableTotalIncome) + "</b></td>");
			sb.Append("</tr>");
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>(E)</td>");
			sb.Append("<td style='width:38%'><b>Investments Details:</b></td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:11%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");

			//< -------------------Investment--------------------------- > 
			DblTotalAmt = 0;
			// Investment rows are fetched for the same employee choice as the projection, limited
			// to FromDate through ToDate and to the made or declared flag.
			if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
			{
				DV4.Table = obj.InvestmentDetails(General.GetCurrentEmp(), FromDate, ToDate, flgInOut).Tables[0];
			}
			else
			{
				DV4.Table = obj.InvestmentDetails(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), FromDate, ToDate, flgInOut).Tables[0];
			}

			for (i = 0; i < DV4.Count; i++)
			{
				// Each investment label gets a suffix. Web Declared is used when chkWebDec is
				// checked, Declared when flgInOut is "D", and Made otherwise.
				string strInvestment = "# " + Convert.ToString(DV4[i]["Narration"]);

				if (chkWebDec.Checked)
				{
					strInvestment += " (Web Declared)";
				}
				else if (flgInOut == "D")
				{
					strInvestment += " (Declared)";
				}
				else
				{
					strInvestment += " (Made)";
				}
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>" + strInvestment + "</td>");
				sb.Append("<td style='width:12%'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV4[i]["RentAmt"]))) + "</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");

				sb.Append("</tr>");
				// DblTotalAmt was reset before this section and now sums the investment amounts
				// shown in the Actual column.
				DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV4[i]["RentAmt"]));

			}

			// Previous-job PF is listed and counted only when it is positive.
			if (obj.PrevPF > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'># PF Deducted : (Prev-Emp) </td>");
				sb.Append("<td style='width:12%'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevPF) + "</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("</tr>");
				DblTotalAmt = DblTotalAmt + obj.PrevPF;
			}

			// Current PF needs both a PFActual summary row and PFflag "1" on the employee. It is
			// shown only when its amount is non-zero.
			if (DV1.Find("PFActual") != -1 && ((BridaFen.EmpInfo)obj).PFflag == "1")
			{
				if (Conversion.Val(Convert.ToString(DV1[DV1.Find("PFActual")]["Col_Amt"])) != 0)
				{
					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td style='width:7%'>&nbsp;</td>");
					sb.Append("<td style='width:38%'># PF Deducted : (Actual) </td>");
					sb.Append("<td style='width:12%'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("PFActual")]["Col_Amt"]))) + "</td>");
					DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV1[DV1.Find("PFActual")]["Col_Amt"]));
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("</tr>");
				}

			}
			// Projected PF follows the same two checks and the non-zero test.
			if (DV1.Find("PFProjected") != -1 && ((BridaFen.EmpInfo)obj).PFflag == "1")
			{
				if (Conversion.Val(Convert.ToString(DV1[DV1.Find("PFProjected")]["Col_Amt"])) != 0)
				{
					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td style='width:7%'>&nbsp;</td>");
					sb.Append("<td style='width:38%'># PF Deducted : (Projected) </td>");
					sb.Append("<td style='width:12%'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("PFProjected")]["Col_Amt"]))) + "</td>");
					DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV1[DV1.Find("PFProjected")]["Col_Amt"]));
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("</tr>");
				}
			}

			// NPS PF actual and projected rows use the same PFflag and non-zero checks as plain
			// PF.
			if (DV1.Find("NPSPFActual") != -1 && ((BridaFen.EmpInfo)obj).PFflag == "1")
			{
				if (Conversion.Val(Convert.ToString(DV1[DV1.Find("NPSPFActual")]["Col_Amt"])) != 0)
				{
					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td style='width:7%'>&nbsp;</td>");
					sb.Append("<td style='width:38%'># NPS PF Deducted : (Actual) </td>");
					sb.Append("<td style='width:12%'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("NPSPFActual")]["Col_Amt"]))) + "</td>");
					DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV1[DV1.Find("NPSPFActual")]["Col_Amt"]));
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("</tr>");
				}

			}
			if (DV1.Find("NPSPFProjected") != -1 && ((BridaFen.EmpInfo)obj).PFflag == "1")
			{
				if (Conversion.Val(Convert.ToString(DV1[DV1.Find("NPSPFProjected")]["Col_Amt"])) != 0)
				{
					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td style='width:7%'>&nbsp;</td>");
					sb.Append("<td style='width:38%'># NPS PF Deducted : (Projected) </td>");
					sb.Append("<td style='width:12%'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("NPSPFProjected")]["Col_Amt"]))) + "</td>");
					DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV1[DV1.Find("NPSPFProjected")]["Col_Amt"]));
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("</tr>");
				}
			}

			// The housing loan row is printed only when its amount is positive.
			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("HousingLoan")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'># Housing Loan Repayment :</td>");
				sb.Append("<td style='width:12%'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("HousingLoan")]["Col_Amt"]))) + "</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("</tr>");
			}
			// The housing loan amount is added to the investment total whether or not its row was
			// printed.
			DblTotalAmt = DblTotalAmt + Conversion.Val(Convert.ToString(DV1[DV1.Find("HousingLoan")]["Col_Amt"]));

			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%;" + strCls1 + ">&nbsp;</td>");
			sb.Append("<td style='width:38%;" + strCls1 + "><b>Total Investments :</b></td>");
			sb.Append("<td style='width:12%;" + strCls1 + ">&nbsp;</td>");
			// The investment total is only printed. Taxable income is reduced by the Chapter VI
			// amounts that follow, not by this figure.
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", DblTotalAmt) + "</b></td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right''>&nbsp;</td>");
			sb.Append("</tr>");
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");


			//< ---------------Chapter VI Deductions U/S----------------- > 
			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80C")]["Col_Amt"])) > 0)
			{
				// Each Chapter VI block prints a row and subtracts its Col_Amt from the running
				// income only when the amount is positive.
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80C :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80C")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80C")]["Col_Amt"]));
			}

			// 80CCD(1B) and 80CCC follow the same positive-only pattern.
			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCD(1B)")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCD(1B) :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCD(1B)")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCD(1B)")]["Col_Amt"]));
			}

			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCC")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCC :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCC")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCC")]["Col_Amt"]));
			}

			// 80CCF is considered only when FromMonth, as an int, is greater than 201003.
			if (Convert.ToInt32(FromMonth) > Convert.ToInt32(201003))
			{
				if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCF")]["Col_Amt"])) > 0)
				{
					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td style='width:7%'>&nbsp;</td>");
					sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCF :</td>");
					sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
					sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCF")]["Col_Amt"]))) + "</td>");
					sb.Append("</tr>");

					dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCF")]["Col_Amt"]));
				}
			}


			// MedicalSSR is considered only when FromMonth is greater than 201503. Its row uses
			// width attributes instead of style widths.
			if (Convert.ToInt32(FromMonth) > Convert.ToInt32(201503))
			{
				if (Conversion.Val(Convert.ToString(DV1[DV1.Find("MedicalSSR")]["Col_Amt"])) > 0)
				{

					sb.Append("<tr style='height: 20px'>");
					sb.Append("<td width='7%'></td>");
					sb.Append("<td width='38%'>(-) Deduction U/S MedicalSSR :</td>");
					sb.Append("<td width='12%' align='Right'></td>");
					sb.Append("<td width='14%' align='Right'></td>");
					sb.Append("<td width='14%' align='Right'></td>");
					sb.Append("<td width='14%' align='Right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("MedicalSSR")]["Col_Amt"]))) + "</td>");
					sb.Append("</tr>");

					dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("MedicalSSR")]["Col_Amt"]));
				}
			}
			// 80D, 80DD, 80DDB, 80E, 80GG, 80U, 80CCG, 80CCD2 and 80EE each print and subtract
			// only when positive.
			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80D")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80D :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80D")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80D")]["Col_Amt"]));
			}

			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80DD")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80DD :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80DD")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80DD")]["Col_Amt"]));
			}

			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80DDB")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80DDB :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80DDB")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80DDB")]["Col_Amt"]));
			}

			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80E")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80E :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80E")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80E")]["Col_Amt"]));
			}

			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80GG")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80GG :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80GG")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80GG")]["Col_Amt"]));
			}

			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80U")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80U :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80U")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80U")]["Col_Amt"]));
			}

			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCG")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCG :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCG")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCG")]["Col_Amt"]));
			}


			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCD2")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCD(2) :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCD2")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80CCD2")]["Col_Amt"]));

			}


			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80EE")]["Col_Amt"])) > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80EE :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("80EE")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");

				dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("80EE")]["Col_Amt"]));
			}

			// 80G is handled last, so any 10% limit is applied to the income left after all the
			// other deductions.
			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80G")]["Col_Amt"])) > 0)
			{
				double dbl80G = 0;
				// When RestrictDed80G is "1" and the from-month is after 201503, the deduction is
				// the smaller of the claim and the floor of 10% of that income. For example,
				// income 500000 gives a limit of 50000: a claim of 30000 stays 30000, and a claim
				// of 70000 becomes 50000. In every other case the full claim is used.
				if (objTaxSetup.RestrictDed80G == "1")
				{
					if (Convert.ToInt32(FromMonth) > Convert.ToInt32(201503))
					{
						dbl80G = Math.Floor(dblTaxableTotalIncome * 0.1);
						if (Conversion.Val(Convert.ToString(DV1[DV1.Find("80G")]["Col_Amt"])) <= dbl80G)
						{
							dbl80G = Conversion.Val(Convert.ToString(DV1[DV1.Find("80G")]["Col_Amt"]));
						}
					}
					else
					{
						dbl80G = Conversion.Val(Convert.ToString(DV1[DV1.Find("80G")]["Col_Amt"]));
					}
				}
				else
				{
					dbl80G = Conversion.Val(Convert.ToString(DV1[DV1.Find("80G")]["Col_Amt"]));
				}
				// The deduction is subtracted before its row is printed, and the row shows the
				// limited figure, not the claim.
				dblTaxableTotalIncome = dblTaxableTotalIncome - dbl80G;
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Deduction U/S 80G :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", dbl80G) + "</td>");
				sb.Append("</tr>");
			}


			//Rounding of Taxable income
			if (obj.IncRoundRs10 == "0")
			{
				// When IncRoundRs10 is "0", the taxable income goes through General.RoundRupee
				// before it is printed as (F) and taxed.
				dblTaxableTotalIncome = General.RoundRupee(dblTaxableTotalIncome);
			}

			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%;" + strCls1 + ">(F)</td>");
			// (F) prints the running income after the Chapter VI deductions and the optional
			// rounding.
			sb.Append("<td style='width:38%;" + strCls1 + "><b>Taxable Total Income : </b> (F= D - E) </td>");
			sb.Append("<td style='width:12%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:12%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:11%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", dblTaxableTotalIncome) + "</b></td>");
			sb.Append("</tr>");
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

			// TaxableIncome is stored on obj before the tax call.
			obj.TaxableIncome = dblTaxableTotalIncome;
			Double dblTAX87A = 0;

			// The calculator is chosen by the first four characters of FromMonth. 2014 and later
			// use CalculateIncomeTax_1415 with tp and Taxregime_2021, 2012 and 2013 use _1213,
			// 2011 uses _1112, and earlier years use the base method; for example, FromMonth
			// 201704 picks _1415. Only the first two fill dblTAX87A by ref, so it stays zero for
			// older years.
			if (Convert.ToInt32(FromMonth.Substring(0, 4)) >= 2014)
			{
				Taxtab = obj.CalculateIncomeTax_1415(dblTaxableTotalIncome, Convert.ToInt32(FromMonth), Convert.ToInt32(ToMonth), tp, Taxregime_2021, ref dblTAX87A);
			}
			else if (Convert.ToInt32(FromMonth.Substring(0, 4)) >= 2012)
			{
				Taxtab = obj.CalculateIncomeTax_1213(dblTaxableTotalIncome, Convert.ToInt32(FromMonth), Convert.ToInt32(ToMonth), tp, ref dblTAX87A);
			}
			else if (Convert.ToInt32(FromMonth.Substring(0, 4)) == 2011)
			{
				Taxtab = obj.CalculateIncomeTax_1112(dblTaxableTotalIncome, Convert.ToInt32(FromMonth), Convert.ToInt32(ToMonth));
			}
			else
			{
				Taxtab = obj.CalculateIncomeTax(dblTaxableTotalIncome, Convert.ToInt32(FromMonth), Convert.ToInt32(ToMonth));
			}

			//< ------------Show Tax  Section Ref----------------> 

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:11%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>Tax on Income :</td>");
			sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			// Tax on Income adds the 87A rebate back to TaxAmt, and the rebate row below takes it
			// away again. For example, TaxAmt 0 with a rebate of 2500 prints 2,500.00 followed by
			// (-) 2,500.00.
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(Taxtab["TaxAmt"])) + dblTAX87A) + "</td>");
			sb.Append("</tr>");

			// The rebate row appears only when the calculator returned a positive rebate.
			if (dblTAX87A > 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Rebate U/S 87A :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", dblTAX87A) + "</td>");
				sb.Append("</tr>");
			}

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>(+) Surcharge :</td>");
			sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			// Surcharge and cess are printed directly from the Taxtab row returned by the
			// calculator.
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(Taxtab["SurchargeAmt"]))) + "</td>");
			sb.Append("</tr>");

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>(+) Education Cess :</td>");
			sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(Taxtab["CessAmt"]))) + "</td>");
			sb.Append("</tr>");

			dblTaxableTotalIncome = 0;

			// The running variable now holds tax instead of income. Total payable is TaxAmt plus
			// SurchargeAmt plus CessAmt, without the rebate.
			dblTaxableTotalIncome = Conversion.Val(Convert.ToString(Taxtab["TaxAmt"])) + Conversion.Val(Convert.ToString(Taxtab["SurchargeAmt"])) + Conversion.Val(Convert.ToString(Taxtab["CessAmt"]));
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%;" + strCls1 + ">&nbsp;</td>");

			// When TdsRndOff is "1", the payable goes through GlobalFunctions.roundRupee, and the
			// label notes rounding to Rs. 10.
			if (objTaxSetup.TdsRndOff == "1")
			{
				dblTaxableTotalIncome = GlobalFunctions.roundRupee(dblTaxableTotalIncome);
				sb.Append("<td style='width:38%;" + strCls1 + "><b>Total Tax Payable :</b> (Round off TDS to Rs. 10 /-) </td>");
			}
			else
			{
				sb.Append("<td style='width:38%;" + strCls1 + "><b>Total Tax Payable :</b></td>");
			}

			sb.Append("<td style='width:12%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%;" + strCls1 + " align='right'><b>" + string.Format("{0:##,##0.00}", dblTaxableTotalIncome) + "</b></td>");
			sb.Append("</tr>");
			sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
			sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:11%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");

			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>(-) TDS Deducted :</td>");
			sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevTDS) + "</td>");
			// The TDS row shows previous-job TDS, current TDSdeducted and their sum in the Total
			// cell.
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("TDSdeducted")]["Col_Amt"]))) + "</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", (Conversion.Val(Conversion.Val(Convert.ToString(DV1[DV1.Find("TDSdeducted")]["Col_Amt"]))) + obj.PrevTDS)) + "</td>");
			sb.Append("</tr>");
			// Only the current TDSdeducted is subtracted here; PrevTDS is handled at the end,
			// limited by the balance.
			dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("TDSdeducted")]["Col_Amt"]));
			// TDS refund, TDS on other income (UH), TDS paid by the employer (UT) and relief (RS)
			// are each printed only when non-zero. Each is then subtracted anyway, which changes
			// nothing when the amount is zero.
			if (Conversion.Val(Convert.ToString(DV1[DV1.Find("TDSRefund")]["Col_Amt"])) != 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) TDS Refund :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(DV1[DV1.Find("TDSRefund")]["Col_Amt"]))) + "</td>");
				sb.Append("</tr>");
			}
			dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(DV1[DV1.Find("TDSRefund")]["Col_Amt"]));

			if (Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"])) != 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) TDS on other income reported :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");
			}
			dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"]));

			if (Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"])) != 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) TDS on Paid by Employer :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");
			}
			dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"]));

			if (Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"])) != 0)
			{
				sb.Append("<tr style='height: 20px'>");
				sb.Append("<td style='width:7%'>&nbsp;</td>");
				sb.Append("<td style='width:38%'>(-) Relief U/s 89 :</td>");
				sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
				sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"]))) + "</td>");
				sb.Append("</tr>");

			}
			dblTaxableTotalIncome = dblTaxableTotalIncome - Conversion.Val(Convert.ToString(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"]));
			// Previous-job TDS is taken off only while a balance remains, and never below zero. A
			// balance of 12000 with PrevTDS 5000 leaves 7000, and a balance of 3000 leaves 0. A
			// zero or negative balance is left as it is.
			if (dblTaxableTotalIncome > 0)
			{
				dblTaxableTotalIncome = dblTaxableTotalIncome - Math.Min(dblTaxableTotalIncome, Convert.ToDouble(obj.PrevTDS));
			}
			//< --------------Balance---------------> 
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:12%'>&nbsp;</td>");
			sb.Append("<td style='width:11%'>&nbsp;</td>");
			sb.Append("<td style='width:14%'>&nbsp;</td>");
			sb.Append("</tr>");
			sb.Append("<tr style='height: 20px'>");
			sb.Append("<td style='width:7%'>&nbsp;</td>");
			sb.Append("<td style='width:38%'><b>Balance Tax Deductible :</b></td>");
			sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
			// Balance Tax Deductible prints the running figure as computed above.
			sb.Append("<td style='width:14%' align='right'><b>" + string.Format("{0:##,##0.00}", Conversion.Val(Conversion.Val(dblTaxableTotalIncome))) + "</b></td>");
			sb.Append("</tr>");

			// The main statement table closes here; the monthly TDS table is appended after it.
			sb.Append("</table>");

			if ((dsTax != null))
			{

				if (dsTax.Tables.Count > 0)
				{
					// The monthly table appears only when the projection set includes a table
					// named dtAllMonthTDS.
					if (dsTax.Tables.Contains("dtAllMonthTDS"))
					{
						sb.Append("<div style='margin-top: 15px;'><b>TDS as per Month(s) as follows : </b></div>");
						sb.Append("<table style='width:");
						// The table is 60 pixels wide per column; for example, 12 columns give
						// 720px.
						sb.Append(dsTax.Tables["dtAllMonthTDS"].Columns.Count * 60);
						sb.Append("px;border-collapse: collapse;margin-top: 5px;'>");
						sb.Append("<tr>");
						// The first row prints the column names as bold headings.
						for (i = 0; i <= dsTax.Tables["dtAllMonthTDS"].Columns.Count - 1; i++)
						{
							sb.Append("<td style='text-align: center; width:60px; border: 1px solid #AFAFAF;padding-bottom: 4px;padding-top: 4px;'><b>");
							sb.Append(dsTax.Tables["dtAllMonthTDS"].Columns[i].ColumnName);
							sb.Append("</b></td>");
						}
						sb.Append("</tr>");
						sb.Append("<tr>");
						// The second row prints values from the first data row only, formatted
						// with no decimals.
						for (i = 0; i <= dsTax.Tables["dtAllMonthTDS"].Columns.Count - 1; i++)
						{
							sb.Append("<td style='text-align: right; border: 1px solid #AFAFAF;padding-bottom: 3px;padding-top: 3px;'>");
							sb.Append(string.Format("{0:0}", Conversion.Val(Convert.ToString(dsTax.Tables["dtAllMonthTDS"].Rows[0][i]))));
							sb.Append("</td>");
						}
						sb.Append("</tr>");
						sb.Append("</table>");
					}
				}

			}
			// The whole statement is given to Literal1 in one assignment, after every section has
			// been built.
			Literal1.Text = sb.ToString();
			Literal1.Mode = LiteralMode.Transform;
		}
		catch (System.Exception exc)
		{
			// The exception is stored in GlobalFunctions.gException before the redirect to
			// ErrorPage.aspx.
			GlobalFunctions.gException = exc;
			Response.Redirect("ErrorPage.aspx");
		}
	}
}
