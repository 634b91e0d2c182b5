/*
 * Lets a user pick a financial year and a tax regime, then shows a tax projection for one
 * employee. FillCombo builds period entries of the form "April , 2023 - March , 2024" from the
 * employee's yearly period data. If that data is empty, FillFinancialYear supplies the current
 * year instead. The period, refresh and link handlers split that text back into numeric year-month
 * start and end values. The employee is the signed-in one unless the decoded MgrDesk query value
 * supplies a number, and btnRefresh_Click resolves the regime into Taxregime_2021 to choose
 * between FillTaxProjection2021 and FillTaxProjection.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TeldaDorEss;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using VB = Microsoft.VisualBasic;
using HRUserSetup;

public partial class TaxProjectionPrint : System.Web.UI.Page
{
    PayslipUserSetUp objsetup = null;
    TaxSetUp objTaxSetup = null;
   
    /// <summary>
    /// Set by btnRefresh_Click on each refresh. A value of 1 selects FillTaxProjection2021, and any
    /// other value selects FillTaxProjection.
    /// </summary>
    byte Taxregime_2021 = 0;
    private void FillCombo()
    {
        string item1 = "";
        DataSet ds;
        string strYear = "";
        string strLastYear = "";
        int FromYear = 0;
        int ToYear = 0;

        Payslip objpro = new Payslip(Convert.ToString(Session["Provider"]));

        try
        {
            ddlTaxRegime.Items.Clear();          
            // Value "2" tells btnRefresh_Click to read the regime from the employee master. Values
            // "0" and "1" are used directly as the regime.
            ddlTaxRegime.Items.Add(new ListItem("As Per Employee Master", "2"));
            ddlTaxRegime.Items.Add(new ListItem("Old Regime", "0"));
            ddlTaxRegime.Items.Add(new ListItem("New Regime", "1"));


            // An empty decoded MgrDesk value means the signed-in employee. Otherwise the decoded
            // text is parsed as the employee number.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                ds = objpro.FillYearlyPeriod(General.GetCurrentEmp(), ESSDataFilter.ProjMnthYear);
            }
            else
            {
                ds = objpro.FillYearlyPeriod(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), ESSDataFilter.ProjMnthYear);
            }
            drpPeriod.Items.Clear();

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                // The last period is the smaller of columns 3 and 0, compared as yyyyMM integers.
                if (Convert.ToInt32(dr[3]) < Convert.ToInt32(dr[0]))
                {
                    strLastYear = dr[3].ToString();
                }
                else
                {
                    strLastYear = dr[0].ToString();
                }

                // In April or May, a last period before April of this year is moved forward one
                // year. For example, today in May 2024 gives d1 202404, so 202303 becomes 202403.
                if (DateTime.Today.Month == 4 || DateTime.Today.Month == 5)
                {
                    int d1 = (DateTime.Today.Year * 100) + 4;

                    if (Convert.ToInt32(strLastYear) < d1)
                    {
                        strLastYear = Convert.ToString(Convert.ToInt32(strLastYear) + 100);
                    }
                }

                strYear = dr[1].ToString();
                ToYear = Convert.ToInt32(strYear);

                // Each pass emits one range ending in March, with Substring(4, 2) as the month. A
                // start of 202306 gives 202306 to 202403, a start of 202401 gives 202401 to
                // 202403, and month 3 gives a range of that single month. Adding 1 to a March end
                // yields the next April start, for example 202403 becomes 202404.
                while (ToYear <= Convert.ToInt32(strLastYear))
                {
                    if (Convert.ToInt32(ToYear.ToString().Substring(4, 2)) == 3)
                    {
                        FromYear = ToYear;
                    }
                    else if (Convert.ToInt32(ToYear.ToString().Substring(4, 2)) > 3)
                    {
                        FromYear = ToYear;
                        ToYear = Convert.ToInt32((Convert.ToInt32(ToYear.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(ToYear.ToString().Substring(4, 2)) < 3)
                    {
                        FromYear = ToYear;
                        ToYear = Convert.ToInt32((Convert.ToInt32(ToYear.ToString().Substring(0, 4))) + "03");
                    }

                    // MonthName with false gives the full month name. Inserting at index 0 puts
                    // the latest range first in the list.
                    item1 = VB.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(FromYear).Substring(4, 2)), false) + " , " + Convert.ToString(FromYear).Substring(0, 4) + " - " + VB.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(ToYear).Substring(4, 2)), false) + " , " + Convert.ToString(ToYear).Substring(0, 4);
                    drpPeriod.Items.Insert(0, item1);
                    ToYear = ToYear + 1;
                }
            }

            else
            {
                // With no period rows, at most the current financial year is offered.
                FillFinancialYear();
            }
        }
        catch (Exception oEmp)
        {
            SpineCommon.GlobalFunctions.gException = oEmp;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpPeriod.Text != "")
        {
            string[] strYear = { " , ", " - " };
            // Splitting on " , " and " - " turns "April , 2023 - March , 2024" into April, 2023,
            // March, 2024. Each bound is the year followed by General.ReturnMonthID of the month
            // name, and it is compared later as a number.
            string[] FinYear = drpPeriod.Text.Split(strYear, StringSplitOptions.RemoveEmptyEntries);

            string strFinFromYear = string.Empty;
            string strFinToYear = string.Empty;

            strFinFromYear = FinYear[1] + General.ReturnMonthID(FinYear[0]);
            strFinToYear = FinYear[3] + General.ReturnMonthID(FinYear[2]);

            // For periods starting before 202004 the regime selector is hidden. In both branches
            // it is reset to "As Per Employee Master", and the old output in Literal1 is cleared.
            if (Conversion.Val(strFinFromYear) < 202004)
            {
                lblTaxRegimeCaption.Visible = false;
                ddlTaxRegime.Visible = false;
                ddlTaxRegime.SelectedIndex = 0;
            }
            else
            {
                lblTaxRegimeCaption.Visible = true;
                ddlTaxRegime.Visible = true;
                ddlTaxRegime.SelectedIndex = 0;
            }
        }
        Literal1.Text = "";
    }

    protected void btnRefresh_Click(object sender, EventArgs e)
    {

        // Nothing is refreshed while no period is selected.
        if (drpPeriod.Text != "")
        {

            int Emp_No = 0;

            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                Emp_No = General.GetCurrentEmp();
            }
            else
            {
                Emp_No = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }


            byte MonthProj = 2;

            // Conversion.Val returns 0 for text with no leading number, so such a value is treated
            // as the old regime.
            MonthProj = Convert.ToByte(Conversion.Val(ddlTaxRegime.SelectedValue ?? ""));

            string[] strYear = { " , ", " - " };
            string[] FinYear = drpPeriod.Text.Split(strYear, StringSplitOptions.RemoveEmptyEntries);

            string strFinFromYear = string.Empty;
            string strFinToYear = string.Empty;

            strFinFromYear = FinYear[1] + General.ReturnMonthID(FinYear[0]);
            strFinToYear = FinYear[3] + General.ReturnMonthID(FinYear[2]);

            if (MonthProj == 2)
            {
                EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
                objEmp.CallFill_EmpInfo(Emp_No);

                // Each start-month range maps to the employee master field for that financial
                // year. A start before 202004 or after 202503 matches no range, so Taxregime_2021
                // keeps its initial 0.
                if (Conversion.Val(strFinFromYear) >= 202004 && Conversion.Val(strFinFromYear) <= 202103)
                {
                    Taxregime_2021 = objEmp.TaxRegime_2021;
                }
                else if (Conversion.Val(strFinFromYear) >= 202104 && Conversion.Val(strFinFromYear) <= 202203)
                {
                    Taxregime_2021 = objEmp.TaxRegime_2122;

                }

                else if (Conversion.Val(strFinFromYear) >= 202204 && Conversion.Val(strFinFromYear) <= 202303)
                {
                    Taxregime_2021 = objEmp.TaxRegime_2223;

                }
                else if (Conversion.Val(strFinFromYear) >= 202304 && Conversion.Val(strFinFromYear) <= 202403)
                {
                    Taxregime_2021 = objEmp.TaxRegime_2324;

                }
                else if (Conversion.Val(strFinFromYear) >= 202404 && Conversion.Val(strFinFromYear) <= 202503)
                {
                    Taxregime_2021 = objEmp.TaxRegime_2425;
                }
            }
            else
            {
                Taxregime_2021 = Convert.ToByte(Conversion.Val(ddlTaxRegime.SelectedValue ?? ""));
            }

            // The new regime is forced back to the old one for periods starting before 202004.
            if (Taxregime_2021 == 1)
            {
                if (Conversion.Val(strFinFromYear) < 202004)
                {
                    Taxregime_2021 = 0;                  
                }
            }
           

            if (Taxregime_2021 == 1)
            {
                FillTaxProjection2021();
            }
            else
            {
                FillTaxProjection();
            }

        }
    }



    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        string[] strYear = { " , ", " - " };
        string[] FinYear = drpPeriod.Text.Split(strYear, StringSplitOptions.RemoveEmptyEntries);

        string strFinFromYear = string.Empty;
        string strFinToYear = string.Empty;

        strFinFromYear = FinYear[1] + General.ReturnMonthID(FinYear[0]);
        strFinToYear = FinYear[3] + General.ReturnMonthID(FinYear[2]);

        // The start and end values go to the report page as fromyr and toyear. The hdnBackPageMnu
        // value is appended as raw query text.
        Response.Redirect("TaxProjReport.aspx?fromyr=" + strFinFromYear + "&toyear=" + strFinToYear + "&" + hdnBackPageMnu.Value);
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a page theme only during PreInit, so this cannot move to a later event.
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnPrint_Click(object sender, EventArgs e)
    {

    }

    private void FillFinancialYear()
    {
        string fd = "";
        string td = "";
        string finyear = "";
        int fromYear = 0;
        int toYear = 0;

        try
        {
            EmpInfo objemp;

            // January to March belong to the financial year that began the previous April. For
            // example, February 2024 gives 04/01/2023 to 03/31/2024, which becomes 202304 to
            // 202403.
            if (DateTime.Today.Month < 4)
            {
                fd = SpineCommon.GlobalFunctions.FormatDate("04/01/" + Convert.ToString(DateTime.Today.Year - 1), 6);
                td = SpineCommon.GlobalFunctions.FormatDate("03/31/" + Convert.ToString(DateTime.Today.Year), 6);
            }
            else
            {
                fd = SpineCommon.GlobalFunctions.FormatDate("04/01/" + Convert.ToString(DateTime.Today.Year), 6);
                td = SpineCommon.GlobalFunctions.FormatDate("03/31/" + Convert.ToString(DateTime.Today.Year + 1), 6);
            }

            // The formatted dates are parsed back so that only their years are used to build the
            // April and March bounds.
            fromYear = Convert.ToInt32(Convert.ToDateTime(fd).Year + "04");
            toYear = Convert.ToInt32(Convert.ToDateTime(td).Year + "03");

            objemp = new EmpInfo(Convert.ToString(Session["Provider"]));

            objemp.CallFill_EmpInfo(General.GetCurrentEmp());

            // The period is added only if the signed-in employee joined within it. Otherwise the
            // period list stays empty.
            if ((objemp.DoJoin >= Convert.ToDateTime(fd)) && (objemp.DoJoin <= Convert.ToDateTime(td)))
            {
                finyear = VB.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(fromYear).Substring(4, 2)), false) + " , " + Convert.ToString(fromYear).Substring(0, 4) + " - " + VB.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(toYear).Substring(4, 2)), false) + " , " + Convert.ToString(toYear).Substring(0, 4);
                drpPeriod.Items.Insert(0, finyear);
            }
        }
        catch (FormatException)
        {
        }
    }
}
