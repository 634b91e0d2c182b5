/*
 * Shows an employee's reimbursements for a chosen pay period. The first load works out the latest
 * pay period and fills drpPeriod. btnRefresh_Click turns the chosen item into a date range, totals
 * paid and balance amounts for several transaction-code groups, and reads a maximum limit into
 * MaxLmt. Selecting a GridView1 row combines fixed expenseVal arithmetic with general helpers to
 * show an allowed or remaining amount, then Display sets up extra drop-downs and stores their
 * codes in Session. GridView2 and GridView3 show rows depending on the GridView1 selection and
 * pass the chosen code on through a hidden field, a client array and Session.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;

  #region GIFT EXPENSE
/// <summary>
/// Carries the two float values passed to its constructor and has no other logic.
/// </summary>
public class IncFuelDetails1
{
    public float cd { get; set; }
    public float maint { get; set; }
    public IncFuelDetails1(float cd, float maint)
    {
        this.cd = cd;
        this.maint = maint;
    }
}

/// <summary>
/// Plain holder for two float values set once by its constructor.
/// </summary>
public class giftInc
{
    public float inc { get; set; }
    public float fuel { get; set; }

    public giftInc(float inc, float fuel)
    {
        this.inc = inc;
        this.fuel = fuel;
    }
}

/// <summary>
/// Self-contained arithmetic over a yearly income figure: incomeMoney, award, transport and
/// calculateGift each derive one part, and Add combines them. The methods share state through the
/// private fields at the end of the class, so some results depend on what earlier calls stored.
/// </summary>
public class expenseVal
{
    public float income { get; set; }
    public float expenses { get; set; }

    /// <summary>
    /// Every instance starts with income 540000, and no method here changes it, so all the methods
    /// below work from that figure unless a caller sets the public property.
    /// </summary>
    public expenseVal()
    {
        this.income = 540000;
        this.expenses = 0;
    }

    /// <summary>
    /// Sums incomeMoney and calculateGift for the stored income and truncates toward zero. With the
    /// default 540000 this is about 673349.2 plus about 23520.08, giving roughly 696869; float
    /// rounding can move the last digit.
    /// </summary>
    public int Add()
    {
        // Also stores the result in the public money field, which incomeMoney itself sets as well.
        money = incomeMoney ();
        float gift = calculateGift(income);
        float result = money + gift;
        return (int)result;
    }
    /// <summary>
    /// Builds a net figure from the gross income. It adds a quarter of the income, the award amount
    /// and the SCHEME A transport amount to the income itself, then subtracts a band-dependent tax
    /// and a fixed 2500. For 540000 that is 135000 + 65000 + 28800 + 540000 − 92950.8 − 2500 ≈
    /// 673349.2.
    /// </summary>
    public float incomeMoney()
    {
        float less_medicare = (float)(this.income / 4.0);
        float less_aspec = this.award(this.income);
        float less_others = 0;
        float sal = this.income;
        // Always SCHEME A here, banded by this.income.
        float less_trans = this.transport("SCHEME A");
        float less_profTax;
        // Both bounds are inclusive. Any income outside 72000–250000, including values below
        // 72000, takes the else branch.
        if ((this.income >= 72000) && (this.income <= 250000))
        {
            float less_grs_sal = this.income - 40000;
            float train = 72000;
            float assis = 9036;
            // Example: income 100000 gives (100000 − 60000 × 0.4) × 0.17 = 76000 × 0.17 = 12920,
            // stored in the public less_tax field.
            this.less_tax = (float)((this.income - ((this.income - 40000) * 0.4)) * 0.17);
            less_profTax = 2500;
        }
        else
        {
            float less_grs_sal = this.income - 250000;
            float train = 7400 * 12;
            float assis = (float)(less_grs_sal * 0.03);
            // Example: income 540000 gives (540000 − 290000 × 0.02) × 0.174 = 534200 × 0.174 =
            // 92950.8. For incomes below 72000, which also reach this branch, the subtracted term
            // is negative and so raises the base.
            this.less_tax = (float)((this.income - ((this.income - 250000) * 0.02)) * 0.174);
            less_profTax = 2500;
        }

        float TArent = 0;
        float TAtravel = 0;
        // TArent and TAtravel here are locals set to 0, not the fields of the same names, so they
        // add nothing to the sum.
        money = less_medicare + less_aspec + less_trans + less_others + TArent + TAtravel + sal - less_tax - less_profTax; //money amount
        return money;
    }
    /// <summary>
    /// Returns a banded amount and also stores it in assisSpecial. The result is 65000 from 285000
    /// upward, (income − 150000) × 0.4476 from 250000 to below 285000, and income × 0.2976 below
    /// 250000. Examples: 260000 gives 49236, and 200000 gives 59520.
    /// </summary>
    public float award(float incomeFromSalary)
    {
        if (incomeFromSalary >= 250000)
        {
            // Dividing by the positive 0.999 keeps the sign, so this test is the same as income ≥
            // 285000.
            if ((incomeFromSalary - 285000) / 0.999 >= 0)
            {
                assisSpecial = 65000;
            }
            else
            {
                assisSpecial = (float)((incomeFromSalary - 150000) * 0.4476);
            }

        }
        else
        {
            assisSpecial = (float)(incomeFromSalary * 0.2976);
        }

        return assisSpecial;
    }

    /// <summary>
    /// From 460000 upward, returns a fixed 168000 × 0.14 = 23520 plus a small annuity-style term.
    /// Below that, it zeroes giftAmount and returns giftAmount plus whatever giftExp already holds,
    /// which is 0 on a new instance.
    /// </summary>
    public float calculateGift(float incomeFromSalary)
    {


        float loan;
        if (incomeFromSalary >= 460000)
        {
            loan = 168000;
            int period = 10;
            int rate = 1;
            // The 100.0 literal keeps this a floating-point division, giving 0.01 rather than the
            // integer 0.
            double mini = rate / 100.0;
            double a = loan * mini;
            double b = 1 + mini;
            double val = Math.Pow(b, period);

            // c is the present-value factor (1 − 1.01^−10) / 0.01, about 9.4713, written without a
            // negative power.
            double c = ((Math.Pow(b, period) - 1) / (mini * Math.Pow(b, period)));

            // With val ≈ 1.104622 this is 0.672 × 1.104622 / 9.4713 ≈ 0.0784. It does not depend
            // on the loan amount.
            giftExp = (float)((0.056 * 12 * val) / c);

            giftAmount = (float)(loan * 0.14);
            fuel = 900 * 12;
        }
        else
        {
            giftAmount = 0;
            fuel = 0;
            maint = 0;
            interest = 0;
        }
        return giftExp + giftAmount;
    }


    /// <summary>
    /// Looks up a yearly amount for a scheme by income band and returns it without the
    /// 900-per-month fuel part; transWithFuel is only stored. Bands use this.income rather than an
    /// argument, with each lower bound inclusive and each upper bound exclusive. Example: SCHEME B
    /// at 300000 falls in 283000–378000 and returns 1500 × 12 = 18000. An unknown category leaves
    /// both fields as they were, which is 0 on a new instance.
    /// </summary>
    public float transport(string category)
    {
        if (category == "SCHEME A")
        {
            if (this.income >= 540000)
            {
                transWithFuel = 2400 * 12 + 900 * 12;
                transWithoutFuel = 2400 * 12;
            }
            else if ((this.income >= 460000) && (this.income < 540000))
            {

                transWithFuel = 2300 * 12 + 900 * 12;
                transWithoutFuel = 2300 * 12;
            }
            else if ((this.income >= 378000) && (this.income < 460000))
            {

                transWithFuel = 2100 * 12 + 900 * 12;
                transWithoutFuel = 2100 * 12;

            }
            else if ((this.income >= 283000) && (this.income < 378000))
            {

                transWithFuel = 2000 * 12 + 900 * 12;
                transWithoutFuel = 2000 * 12;

            }
            else if ((this.income >= 216000) && (this.income < 283000))
            {

                transWithFuel = 1800 * 12 + 900 * 12;
                transWithoutFuel = 1800 * 12;

            }
            else if ((this.income >= 79000) && (this.income < 216000))
            {

                transWithFuel = 1400 * 12 + 900 * 12;
                transWithoutFuel = 1400 * 12;

            }
            else if (this.income < 79000)
            {

                transWithFuel = 900 * 12;
                transWithoutFuel = 0;

            }
        }
        else if (category == "SCHEME B")
        {
            if (this.income >= 540000)
            {
                transWithFuel = 2000 * 12 + 900 * 12;
                transWithoutFuel = 2000 * 12;
            }
            else if ((this.income >= 460000) && (this.income < 540000))
            {

                transWithFuel = 1900 * 12 + 900 * 12;
                transWithoutFuel = 1900 * 12;
            }
            else if ((this.income >= 378000) && (this.income < 460000))
            {

                transWithFuel = 1800 * 12 + 900 * 12;
                transWithoutFuel = 1800 * 12;

            }
            else if ((this.income >= 283000) && (this.income < 378000))
            {

                transWithFuel = 1500 * 12 + 900 * 12;
                transWithoutFuel = 1500 * 12;

            }
            else if ((this.income >= 216000) && (this.income < 283000))
            {

                transWithFuel = 1350 * 12 + 900 * 12;
                transWithoutFuel = 1350 * 12;

            }
            else if ((this.income >= 79000) && (this.income < 216000))
            {

                transWithFuel = 1000 * 12 + 900 * 12;
                transWithoutFuel = 1000 * 12;

            }
            else if (this.income < 79000)
            {

                transWithFuel = 900 * 12;
                transWithoutFuel = 0;

            }
        }
        else if (category == "SCHEME C")
        {
            if (this.income >= 540000)
            {
                transWithFuel = 1800 * 12 + 900 * 12;
                transWithoutFuel = 1800 * 12;
            }
            else if ((this.income >= 460000) && (this.income < 540000))
            {

                transWithFuel = 1600 * 12 + 900 * 12;
                transWithoutFuel = 1600 * 12;
            }
            else if ((this.income >= 378000) && (this.income < 460000))
            {

                transWithFuel = 1400 * 12 + 900 * 12;
                transWithoutFuel = 1400 * 12;

            }
            else if ((this.income >= 283000) && (this.income < 378000))
            {

                transWithFuel = 1300 * 12 + 900 * 12;
                transWithoutFuel = 1300 * 12;

            }
            else if ((this.income >= 216000) && (this.income < 283000))
            {

                transWithFuel = 1100 * 12 + 900 * 12;
                transWithoutFuel = 1100 * 12;

            }
            else if ((this.income >= 79000) && (this.income < 216000))
            {

                transWithFuel = 900 * 12 + 900 * 12;
                transWithoutFuel = 900 * 12;

            }
            else if (this.income < 79000)
            {

                // Unlike SCHEME A and B, whose lowest band returns 0, the lowest SCHEME C band
                // returns 900 × 12 = 10800 without fuel.
                transWithFuel = 900 * 12;
                transWithoutFuel = 900 * 12;

            }
        }

        return transWithoutFuel;


    }
    /// <summary>
    /// State written by the methods above. money and less_tax are public, so callers can read the
    /// last incomeMoney results.
    /// </summary>
    float assisSpecial;
    public float money;
    public float less_tax;
    float TAtravel;
    float TArent;
    float fuel, maint, payment, interest, giftAmount, giftExp;

    float transWithoutFuel, transWithFuel;


}
#endregion
public partial class ReimDetails : System.Web.UI.Page
{
    /// <summary>
    /// Vehicle rows (trancode VehRPH) for the logged-in user and employee whose To_Date falls in
    /// the requested range. The table names come from GlobalVariables.np when the page object is
    /// created.
    /// </summary>
    string sqlGrid1 = "SELECT SRNo, trancode, amt_paid as amt, amt_bal from " + GlobalVariables.np.Get_SalData_TableName() + " WHERE (login_name = @login_name) AND (empcode = @empcode) AND (Trancode='VehRPH') AND (To_Date BETWEEN @From_Date AND @To_Date)";

    //Reim Amenities drop down
    string sqlGrid2 = "SELECT Trancode, convert(varchar,srno) + ' - ' + s_description as s_description, SRno from " + GlobalVariables.np.Get_SalMast_TableName() + " where ((Type = 'Reimbursement' OR type = 'Loans') AND col_code = '02' AND isNull(Arc_Flag,'') != 'Y' AND PF = 0 AND ESI = 0) OR ((sp_flg = '1' OR trancode = '1E40' OR trancode = '2C30') AND col_code = '02' AND IsNull(arc_flag,'') != 'Y') Order By CompanyCode";

    //Reim Tax Deduction drop down
    string sqlGrid3 = "SELECT Trancode, convert(varchar,srno) + ' - ' + s_description as s_description FROM " + GlobalVariables.np.Get_SalMast_TableName() + " WHERE ((Type = 'Reimbursement' or Type = 'Loans') AND (Col_code <> '02') AND isNull(Arc_Flag,'') <> 'Y' AND Taxable = 0) or  ((sp_flg = '1') AND Tran_Indicator in ('P','R') AND (Col_code <> '02') AND isNull(Arc_Flag,'') <> 'Y' AND Taxable = 0) or ((company = 'EN') AND arc_flag = 'Y' AND Tran_Indicator in ('P','R') AND isNull(Taxable,'0') = 0) ORDER BY s_description";

    /// <summary>
    /// Same shape as sqlGrid1, but for trancode REB.
    /// </summary>
    string sqlGrid4 = "SELECT SRNo, trancode, amt_paid as amt, amt_bal from " + GlobalVariables.np.Get_SalData_TableName() + " WHERE (login_name = @login_name) AND (empcode = @empcode) AND (Trancode='REB') AND (To_Date BETWEEN @From_Date AND @To_Date)";

    /// <summary>
    /// Paid and balance rows whose trancode belongs to a set of non-'02' reimbursement codes,
    /// filtered on gift flags and archive status, within the requested range.
    /// </summary>
    string sqlGrid5 = "SELECT SRNo, trancode, amt_paid as amt, amt_bal from " + GlobalVariables.np.Get_SalData_TableName() + " WHERE (login_name = @login_name) AND (empcode = @empcode) AND (Trancode In (SELECT Trancode FROM " + GlobalVariables.np.Get_SalMast_TableName() + " WHERE (Type = 'Reimbursement') and  (Col_code <> '02')  and taxable = 0 and ((sp_gift = '1' and sp_col = '7') or (sp_gift = '' ) or (sp_gift = '0' )) and isNull(Arc_Flag,'') <> 'Y' )) and (To_Date BETWEEN @From_Date AND @To_Date)";

    /// <summary>
    /// Per-trancode flags read by Display and GridView2_RowDataBound to decide which drop-downs and
    /// rows to show.
    /// </summary>
    string sqlLoanType1 = "SELECT DataShowAmenties, DataShowFare, EDType from Spine_Loan_Type WHERE trancode = @trancode";
    string MaxLmt;

    #region PAGE CONTROLS (EXCEPT GRIDVIEWS)

    /// <summary>
    /// Runs only on the first load. It finds the latest pay period for the user, works out the
    /// period to show and fills drpPeriod. If no usable period exists, it shows a message and stops
    /// before the drop-down and the grids are touched.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //Calculating Latest Period to show Reimbursements of
            DateTime dtMaxPayPeriod, P1;
            // Year 1900 serves as the "no period" marker. It survives when the query returns no
            // row or a null value.
            DateTime Max1 = new DateTime(1900, 1, 1);
            string sqlPayPeriod = "SELECT Max(Payperiod) FROM " + GlobalVariables.np.Get_SalProcess_TableName() + " WHERE login_name = @login_name";
            SqlConnection con = general.GetSqlConn(sqlPayPeriod);

            SqlCommand cmd = new SqlCommand(sqlPayPeriod, con);

            cmd.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }

            cmd.Connection = con;

            DataSet temp = new DataSet();

            // The dataset used below comes from this helper, read under the table name Payperiod.
            temp = general.getDSWithOpenCls(sqlPayPeriod, "Payperiod");

            lblCaption.Text = "Reimbursements";

            if (temp.Tables["Payperiod"].Rows.Count > 0)
            {
                if (!Convert.IsDBNull(temp.Tables["Payperiod"].Rows[0].ItemArray[0]))
                {
                    dtMaxPayPeriod = Convert.ToDateTime(temp.Tables["Payperiod"].Rows[0].ItemArray[0]);
                    Max1 = dtMaxPayPeriod;
                    int LPpYr = Convert.ToDateTime(Max1.ToString()).Year;

                    // A stored year of 1900 or 1901 counts as undefined, like the marker above.
                    if ((LPpYr != 1900) && (LPpYr != 1901))
                    {
                        // A latest period before the 15th moves to the first day of the next
                        // month, and the caption says so; for example, a period on day 10 becomes
                        // day 1 of the following month. From the 15th on, the period date itself
                        // is used.
                        if (dtMaxPayPeriod.Day < 15)
                        {
                            DateTime dt = Convert.ToDateTime(dtMaxPayPeriod.ToString(general.GetDateFormat()));
                            dt = dt.AddMonths(1);
                            // The month abbreviation comes from the current culture, so
                            // Convert.ToDateTime has to parse it back under that same culture.
                            P1 = Convert.ToDateTime("01" + '/' + dt.ToString("MMM") + '/' + dt.ToString("yyyy"));
                            Max1 = P1;

                            lblCaption.Text = "Reimbursements (Drawn in the period below)";
                        }
                    }
                }
            }

            // Returns early, leaving drpPeriod empty and the grid columns untouched.
            if ((Max1.Year == 1900) || (Max1.Year == 1901))
            {
                general.AlertMessage(lblMsg, "Payperiod not yet defined. Become Reduntant.");
                con.Close();
                return;
            }

            // Produces thirteen items: the period itself at index 0 and each of the next twelve
            // months, all in dd-MMM-yyyy form, which btnRefresh_Click later splits on '-'.
            drpPeriod.Items.Insert(0, Convert.ToDateTime(Max1.ToString()).ToString("dd-MMM-yyyy"));
            for (int i = 1; i <= 12; i++)
            {
                DateTime P2 = Convert.ToDateTime(Max1);
                P2 = P2.AddMonths(i);
                drpPeriod.Items.Insert(i, P2.ToString("dd-MMM-yyyy"));
            }
            // Hides the first column of both grids on first load. Their DataBound and selection
            // handlers hide it again.
            GridView1.Columns[0].Visible = false; // Loan Type
            GridView2.Columns[0].Visible = false; // Loan Type

            lblUsedAmount.Visible = false;
            lblVouch.Visible = false;
        }
    }

    /// <summary>
    /// Turns the chosen period into a date range, then totals paid and balance amounts for five
    /// groups of transaction codes into amt. It also reads the maximum limit into MaxLmt and greys
    /// out GridView1's action links. Each group runs its list query on its own connection, while
    /// the per-row follow-up queries all use the first connection, con.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        string period = drpPeriod.SelectedValue;
        int p = drpPeriod.SelectedIndex;
        // Relies on the dd-MMM-yyyy item format: parts 0, 1 and 2 are the day, the month
        // abbreviation and the year.
        string[] p2 = drpPeriod.SelectedValue.Split('-');

        string[] mname = p2[1].Split(' ');
        // Rebuilds the date with the full month name before parsing, so 01-Apr-yyyy becomes
        // 01-April-yyyy.
        DateTime mno = Convert.ToDateTime(p2[0] + '-' + Convert.ToDateTime(mname[0] + "/01/" + p2[2]).ToString("MMMM") + '-' + p2[2]);

        string nmon = mno.ToString("d MMM yyyy");

        DateTime dt = Convert.ToDateTime(mno.ToString());
        // dd1 is the first day of the selected month.
        string dd = Convert.ToDateTime(dt.ToString()).ToString("MMM") + '/' + "1" + "/" + Convert.ToDateTime(dt.ToString()).ToString("yyyy");
        DateTime dd1 = Convert.ToDateTime(dd);

        DateTime dt2 = Convert.ToDateTime(mno.ToString());
        // For a day-1 item, AddDays adds nothing, and one month on less one day gives the month's
        // last day, so 1 Apr runs to 30 Apr. A later day first pushes the start forward by day − 1
        // days, which moves the end into a later month.
        dt2 = dt2.AddDays(dt2.Day - 1);
        dt2 = dt2.AddMonths(1).AddDays(-1);
        // Shows the chosen date in d MMM yyyy form.
        lblMsg.Text = nmon;

        ////Vehicle Maintenance
        decimal amt3, amt4;
        SqlConnection con = general.GetSqlConn(sqlGrid1);

        SqlCommand cmd = new SqlCommand(sqlGrid1, con);

        cmd.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
        cmd.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
        cmd.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
        cmd.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;

        DataSet ds1 = new DataSet();
        SqlDataAdapter da = new SqlDataAdapter(cmd);

        if (con.State == ConnectionState.Closed)
        {
            con.Open();
        }

        da.Fill(ds1);

        // Running total across all five groups. Each row or trancode adds its paid amount plus its
        // balance amount.
        decimal amt = 0;
        if (ds1.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i <= ds1.Tables[0].Rows.Count - 1; i++)
            {
                releaseobject(cmd);
                // Expects an active description row for each trancode, because Rows[0] is read
                // without a count check.
                SqlDataAdapter daDesc = new SqlDataAdapter("Select s_description from " + GlobalVariables.np.Get_SalMast_TableName() + " where trancode = @trancode and col_code <> '02' AND Arc_Flag = 'N'", con);
                daDesc.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds1.Tables[0].Rows[i].ItemArray[1].ToString();
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet dsDesc = new DataSet();
                daDesc.Fill(dsDesc);

                ds1.Tables[0].Rows[i].ItemArray[1] = dsDesc.Tables[0].Rows[0].ItemArray[0];

                releaseobject(daDesc);
                releaseobject(dsDesc);

                // Columns 2 and 3 of sqlGrid1 are amt (the paid amount) and amt_bal.
                amt3 = Convert.ToDecimal(ds1.Tables[0].Rows[i].ItemArray[2]);
                amt4 = Convert.ToDecimal(ds1.Tables[0].Rows[i].ItemArray[3]);

                amt += amt3 + amt4;
            }
        }

        //Reimbursements - Amenities
        decimal cbdamt1, cbdamt2;
        // sqlGrid2 lists candidate amenity trancodes. Each one is then summed for this user and
        // range.
        SqlConnection con2 = general.GetSqlConn(sqlGrid2);

        SqlCommand cmd2 = new SqlCommand(sqlGrid2, con2);

        DataSet ds2 = new DataSet();
        SqlDataAdapter da2 = new SqlDataAdapter(cmd2);

        if (con2.State == ConnectionState.Closed)
        {
            con2.Open();
        }

        cmd2.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
        cmd2.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
        cmd2.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
        cmd2.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
        da2.Fill(ds2);

        if (ds2.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i <= ds2.Tables[0].Rows.Count - 1; i++)
            {
                releaseobject(cmd);
                String ch = ds2.Tables[0].Rows[i].ItemArray[0].ToString();
                // Because of GROUP BY, a trancode with no rows in range yields no result row
                // rather than a null sum, so the count check below supplies 0.
                SqlDataAdapter daPaid = new SqlDataAdapter("SELECT Sum(Amt_Paid) As Amt, login_name, EmpCode FROM " + GlobalVariables.np.Get_SalData_TableName() + " where (login_name = @login_name) AND (EmpCode = @empcode) AND (To_Date BETWEEN @From_Date AND @To_Date) AND Trancode = @trancode GROUP BY login_name, EmpCode", con);
                daPaid.SelectCommand.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
                daPaid.SelectCommand.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
                daPaid.SelectCommand.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
                daPaid.SelectCommand.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
                daPaid.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i].ItemArray[0].ToString();
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet dsPaid = new DataSet();
                daPaid.Fill(dsPaid);

                if (dsPaid.Tables[0].Rows.Count > 0)
                {
                    // Column 0 of this query is the paid sum. The balance query below returns its
                    // sum in column 2 instead, matching its different column order.
                    cbdamt1 = Convert.ToDecimal(dsPaid.Tables[0].Rows[0].ItemArray[0]);
                }
                else
                {
                    cbdamt1 = 0;
                }

                releaseobject(da2);
                releaseobject(dsPaid);


                SqlDataAdapter da2a = new SqlDataAdapter("SELECT login_name, EmpCode, Sum(Amt_Bal) As Amt FROM " + GlobalVariables.np.Get_SalData_TableName() + " where (login_name = @login_name) AND (EmpCode = @empcode) AND (To_Date BETWEEN @From_Date AND @To_Date) AND Trancode = @trancode GROUP BY login_name, EmpCode", con);
                da2a.SelectCommand.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
                da2a.SelectCommand.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
                da2a.SelectCommand.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
                da2a.SelectCommand.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
                da2a.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds2.Tables[0].Rows[i].ItemArray[0].ToString();
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet ds3a = new DataSet();
                da2a.Fill(ds3a);

                if (ds3a.Tables[0].Rows.Count > 0)
                {
                    cbdamt2 = Convert.ToDecimal(ds3a.Tables[0].Rows[0].ItemArray[2]);
                }
                else
                {
                    cbdamt2 = 0;
                }

                releaseobject(da2a);
                releaseobject(ds3a);

                amt += cbdamt1 + cbdamt2;
            }
        }

        //Reimbursements - Tax Deductions
        decimal cbdamt3, cbdamt4;
        // Same two-query pattern as the amenities block, over the trancodes listed by sqlGrid3.
        SqlConnection con4 = general.GetSqlConn(sqlGrid3);

        SqlCommand cmd4 = new SqlCommand(sqlGrid3, con4);

        DataSet ds4 = new DataSet();
        SqlDataAdapter da4 = new SqlDataAdapter(cmd4);

        if (con4.State == ConnectionState.Closed)
        {
            con4.Open();
        }

        cmd4.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
        cmd4.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
        cmd4.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
        cmd4.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
        da4.Fill(ds4);

        if (ds4.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i <= ds4.Tables[0].Rows.Count - 1; i++)
            {
                releaseobject(cmd);

                SqlDataAdapter daTaxPaid = new SqlDataAdapter("Select SUM(Amt_Paid) As Amt, login_name, empcode FROM " + GlobalVariables.np.Get_SalData_TableName() + " WHERE (login_name = @login_name) AND (empcode = @empcode) AND (To_Date BETWEEN @From_Date AND @To_Date) AND (Trancode = @trancode) GROUP BY login_name, empcode", con);
                daTaxPaid.SelectCommand.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
                daTaxPaid.SelectCommand.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
                daTaxPaid.SelectCommand.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
                daTaxPaid.SelectCommand.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
                daTaxPaid.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds4.Tables[0].Rows[i].ItemArray[0].ToString();
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet dsTaxPaid = new DataSet();
                daTaxPaid.Fill(dsTaxPaid);

                if (dsTaxPaid.Tables[0].Rows.Count > 0)
                {
                    cbdamt3 = Convert.ToDecimal(dsTaxPaid.Tables[0].Rows[0].ItemArray[0]);
                }
                else
                {
                    cbdamt3 = 0;
                }

                releaseobject(daTaxPaid);
                releaseobject(dsTaxPaid);

                SqlDataAdapter da5a = new SqlDataAdapter("Select login_name, empcode, Sum(Amt_Bal) As Amt FROM " + GlobalVariables.np.Get_SalData_TableName() + " WHERE (login_name = @login_name) AND (empcode = @empcode) AND (To_Date BETWEEN @From_Date AND @To_Date) AND (Trancode = @trancode) GROUP BY login_name, empcode", con);
                da5a.SelectCommand.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
                da5a.SelectCommand.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
                da5a.SelectCommand.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
                da5a.SelectCommand.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
                da5a.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds4.Tables[0].Rows[i].ItemArray[0].ToString();
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet ds5a = new DataSet();
                da5a.Fill(ds5a);

                if (ds5a.Tables[0].Rows.Count > 0)
                {
                    cbdamt4 = Convert.ToDecimal(ds5a.Tables[0].Rows[0].ItemArray[2]);
                }
                else
                {
                    cbdamt4 = 0;
                }

                releaseobject(da5a);
                releaseobject(ds5a);

                amt += cbdamt3 + cbdamt4;
            }
        }

        //Reimbursements - Rebates
        decimal amt1, amt2, amt5, amt6;
        // Same as the vehicle block, but for REB rows from sqlGrid4, again looking up a
        // description for each row.
        SqlConnection con3 = general.GetSqlConn(sqlGrid4);

        SqlCommand cmd3 = new SqlCommand(sqlGrid4, con3);

        cmd3.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
        cmd3.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
        cmd3.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
        cmd3.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;

        DataSet ds3 = new DataSet();
        SqlDataAdapter da3 = new SqlDataAdapter(cmd3);

        if (con3.State == ConnectionState.Closed)
        {
            con3.Open();
        }

        da3.Fill(ds3);

        if (ds3.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i <= ds3.Tables[0].Rows.Count - 1; i++)
            {
                releaseobject(cmd);
                SqlDataAdapter daDesc = new SqlDataAdapter("Select s_description from " + GlobalVariables.np.Get_SalMast_TableName() + " where trancode = @trancode and col_code <> '02' AND Arc_Flag = 'N'", con);
                daDesc.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds3.Tables[0].Rows[i].ItemArray[1].ToString();
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet dsDesc = new DataSet();
                daDesc.Fill(dsDesc);

                ds3.Tables[0].Rows[i].ItemArray[1] = dsDesc.Tables[0].Rows[0].ItemArray[0];

                releaseobject(daDesc);
                releaseobject(dsDesc);

                amt5 = Convert.ToDecimal(ds3.Tables[0].Rows[i].ItemArray[2]);
                amt6 = Convert.ToDecimal(ds3.Tables[0].Rows[i].ItemArray[3]);

                amt += amt5 + amt6;
            }
        }

        //Reimbursement - Other than Tax Deduction & Rebate & Vehicle Maint
        decimal cbdamt5, cbdamt6;
        // sqlGrid5 returns data rows, so the trancode is read from column 1 here rather than
        // column 0, and the two sums run once per returned row.
        SqlConnection con5 = general.GetSqlConn(sqlGrid5);

        SqlCommand cmd5 = new SqlCommand(sqlGrid5, con5);

        DataSet ds5 = new DataSet();
        SqlDataAdapter da5 = new SqlDataAdapter(cmd5);

        if (con5.State == ConnectionState.Closed)
        {
            con5.Open();
        }

        cmd5.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
        cmd5.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
        cmd5.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
        cmd5.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
        da5.Fill(ds5);

        if (ds5.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i <= ds5.Tables[0].Rows.Count - 1; i++)
            {
                releaseobject(cmd);
                SqlDataAdapter da5a = new SqlDataAdapter("Select SUM(amt_paid) As Amt, login_name, empcode FROM " + GlobalVariables.np.Get_SalData_TableName() + " WHERE login_name = @login_name AND empcode = @empcode AND trancode = @trancode AND To_Date BETWEEN @From_Date AND @To_Date GROUP BY login_name, empcode", con);
                da5a.SelectCommand.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
                da5a.SelectCommand.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
                da5a.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds5.Tables[0].Rows[i].ItemArray[1].ToString();
                da5a.SelectCommand.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
                da5a.SelectCommand.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet ds5a = new DataSet();
                da5a.Fill(ds5a);

                if (ds5a.Tables[0].Rows.Count > 0)
                {
                    cbdamt5 = Convert.ToDecimal(ds5a.Tables[0].Rows[0].ItemArray[0]);
                }
                else
                {
                    cbdamt5 = 0;
                }

                releaseobject(da5);
                releaseobject(ds5a);

                SqlDataAdapter da6 = new SqlDataAdapter("Select login_name, empcode, Sum(amt_Bal) As Amt from " + GlobalVariables.np.Get_SalData_TableName() + " where login_name = @login_name AND empcode = @empcode AND trancode = @trancode AND To_Date BETWEEN @From_Date AND @To_Date GROUP BY login_name, empcode", con);
                da6.SelectCommand.Parameters.Add("@login_name", SqlDbType.VarChar).Value = GlobalVariables.LoginName;
                da6.SelectCommand.Parameters.Add("@empcode", SqlDbType.VarChar).Value = GlobalVariables.EmpCode;
                da6.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = ds5.Tables[0].Rows[i].ItemArray[1].ToString();
                da6.SelectCommand.Parameters.Add("@From_Date", SqlDbType.DateTime).Value = dd1;
                da6.SelectCommand.Parameters.Add("@To_Date", SqlDbType.DateTime).Value = dt2;
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                DataSet ds6 = new DataSet();
                da6.Fill(ds6);

                if (ds6.Tables[0].Rows.Count > 0)
                {
                    cbdamt6 = Convert.ToDecimal(ds6.Tables[0].Rows[0].ItemArray[2]);
                }
                else
                {
                    cbdamt6 = 0;
                }

                releaseobject(da6);
                releaseobject(ds6);

                amt += cbdamt5 + cbdamt6;
            }
        }

        DataSet ds7 = new DataSet();
        // Column 1 of the first row holds the limit, and a null value becomes "0". With no table
        // or no row, MaxLmt keeps its earlier value.
        ds7 = general.getMaximumAmount(GlobalVariables.LoginName, GlobalVariables.EmpCode);

        if (ds7.Tables.Count > 0)
        {
            if (ds7.Tables[0].Rows.Count > 0)
            {
                if (Convert.IsDBNull(ds7.Tables[0].Rows[0].ItemArray[1]))
                {
                    MaxLmt = "0";
                }
                else
                {
                    MaxLmt = Convert.ToString(ds7.Tables[0].Rows[0].ItemArray[1]);
                }
            }
        }

        // Only adjusts GridView1's existing rows; it does not bind any data.
        Bind_GridView();
    }

    #endregion

    #region GRIDVIEW 1 (VEHICLE RUNNING/MAINTENANCE)

    /// <summary>
    /// Disables every GridView1 action link, greys it and sets its text to "Processed.", whatever
    /// the status in cell 8.
    /// </summary>
    protected void Bind_GridView()
    {
        foreach (GridViewRow r in GridView1.Rows)
        {
            LinkButton ltn = ((LinkButton)r.FindControl("LinkButton1"));
            ltn.Enabled = false;
            ltn.ForeColor = System.Drawing.Color.Gray;
            ltn.Text = "Processed.";

            if (r.Cells[8].Text == "P")
            {
                ltn.Enabled = false;
            }
        }
    }

    /// <summary>
    /// A non-empty cell 7 marks a row as processed and disables its link; GridView renders empty
    /// cells as &amp;nbsp;. It then compares GlobalVariables.SelectedPeriod with the row's second
    /// data key by calendar day and greys the link on a mismatch.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        #region Msg
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton lnk = ((LinkButton)e.Row.FindControl("LinkButton1"));

            if (e.Row.Cells[7].Text != "&nbsp;")
            {
                lnk.Enabled = false;
                lnk.ForeColor = System.Drawing.Color.Gray;
                lnk.Text = "Processed.";

                DateTime lv = Convert.ToDateTime(GlobalVariables.SelectedPeriod);
                DateTime lv2 = Convert.ToDateTime(GridView1.DataKeys[e.Row.RowIndex].Values[1]);

                // Formatting both values as d MMM yyyy and parsing them back drops the time of
                // day, so only the date decides equality.
                int res = DateTime.Compare(DateTime.Parse(lv.ToString("d MMM yyyy")), DateTime.Parse(Convert.ToDateTime(lv2.ToString()).ToString("d MMM yyyy")));
                if (res != 0)
                {
                    lnk.Enabled = false;
                    lnk.ForeColor = System.Drawing.Color.Gray;
                }
            }

            if (GridView1.Rows.Count <= 0)
            {
                general.AlertMessage(lblMsg, "No Reimbursements to be Applied for this Period.");
            }
        }
        #endregion
    }
    /// <summary>
    /// Rows with seven or fewer cells also hide cells 5 and 6. With no rows, it shows a red
    /// no-claim message and narrows the grid; otherwise it clears the message and passes the empty
    /// text to MsgS.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        GridView1.Columns[0].Visible = false; // Loan Type

        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            if (GridView1.Rows[i].Cells.Count <= 7)
            {
                GridView1.Rows[i].Cells[6].Visible = false;
                GridView1.Rows[i].Cells[5].Visible = false;
            }
        }

        if (GridView1.Rows.Count <= 0)
        {
            lblMsg.Text = "No Vehicle Claim for this Period.";
            MsgS(lblMsg.Text);
            general.AlertMessage(lblMsg, "No Vehicle Claim for this Period.");
            lblMsg.ForeColor = System.Drawing.Color.Red;
            GridView1.Width = 100;
        }
        else
        {
            lblMsg.Text = "";
            MsgS(lblMsg.Text);
        }
    }
    /// <summary>
    /// Works out how much of the vehicle allowance can still be drawn, shows it in lblUsedAmount,
    /// then calls Display. The expenseVal figures are fixed: obj keeps its default income of 540000
    /// whatever category is chosen, so transport returns its top band, which is 28800, 24000 or
    /// 21600 per year for SCHEME A, B or C.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        float income = 540001;
        float totalIncome = 540001;
        string category = "";
        expenseVal obj = new expenseVal();

        // calculateGift(540001) takes the ≥ 460000 path, about 23520.08, and that value is passed
        // to general.getCalculatedGiftTotal.
        double dtd = general.getCalculatedGiftTotal(obj.calculateGift(income));
        float f = Convert.ToSingle(dtd);

        double income1 = general.getIncomeAmount(totalIncome) - dtd;

        // There are only three outcomes: 378000 and above gives SCHEME A, 283000 up to below
        // 378000 gives SCHEME B, and anything lower gives SCHEME C.
        if (income1 >= 540000)
        {
            category = "SCHEME A";
        }
        else if ((income1 >= 460000) && (income1 < 540000))
        {
            category = "SCHEME A";
        }
        else if ((income1 >= 378000) && (income1 < 460000))
        {
            category = "SCHEME A";
        }
        else if ((income1 >= 283000) && (income1 < 378000))
        {
            category = "SCHEME B";
        }
        else if ((income1 >= 216000) && (income1 < 283000))
        {
            category = "SCHEME C";
        }
        else if ((income1 >= 79000) && (income1 < 216000))
        {
            category = "SCHEME C";
        }
        else if (income1 < 79000)
        {
            category = "SCHEME C";
        }
        income = obj.transport(category);
        expenseVal obj1 = new expenseVal();
        // obj1.Add() is about 696869 for the default income. It is passed, along with the
        // transport amount, to general.getUnclaimedAmount, and the result is added to that
        // transport amount.
        income = income + general.getUnclaimedAmount(obj1.Add(), income, "VehRPH", "03");
        int claimableAmount = Convert.ToInt32(general.getClaimableAmount(income, "VehRPH", "03"));

        double testAmount = 0;
        double diff;
        diff = claimableAmount;

        lblUsedAmount.Visible = false;

        GridView1.Columns[0].Visible = false; // Loan Type
        GridView2.Columns[0].Visible = false; // Loan Type

        // Cell 2 holds the entry type. ADD rows go through the full used-amount calculation, while
        // SUB rows skip it. The Substring(0, 3) in the else-if needs at least three characters of
        // cell text.
        if (Convert.ToString(GridView1.SelectedRow.Cells[2].Text) == "ADD")
        {
            string tc_tablename = GlobalVariables.np.Get_SalData_TableName();
            string tc_login = GlobalVariables.LoginName;
            string tc_empcode = GlobalVariables.EmpCode;
            // Limits the sum to the single day of SelectedPeriod: the upper bound is built in SQL
            // by appending 23:59:59.999 to the same date text. Single quotes in the login name and
            // employee code are doubled.
            string tc_where = "(login_name = '" + Convert.ToString(tc_login).Replace("'", "''") + "') AND (empcode = '" + Convert.ToString(tc_empcode).Replace("'", "''") + "') AND (To_Date BETWEEN '" + GlobalVariables.SelectedPeriod + "' AND ('" + GlobalVariables.SelectedPeriod + "' + '23:59:59.999'))";
            string tc_column = "amt";
            testAmount = Convert.ToDouble(general.getSumValueFromTable(tc_tablename, tc_column, tc_where));

            string str_vouch, str_vouch1;
            Decimal voucherAmt;

            // Sums approved REB amounts from the transaction table, filtered on the year, month
            // and day of frmDate. A null sum reads back as an empty string and gives 0.
            str_vouch = "select sum(amt) from SparkDB.dbo.HROPTransactions where login_name = '" + Convert.ToString(Session["login_name"]).Replace("'", "''") + "' and empcode = '" + Convert.ToString(Session["empcode"]).Replace("'", "''") + "' and trancode = 'REB' and (( year(frmDate) = '" + drpPeriod.SelectedValue.ToString().Split('-')[0] + "' and month(frmDate) = '" + drpPeriod.SelectedValue.ToString().Split('-')[0] + "' and day(frmDate) >= '13'  ) or  ( year(frmDate) = '" + drpPeriod.SelectedValue.ToString().Split('-')[0] + "' and month(frmDate) = '" + (Convert.ToDateTime(drpPeriod.SelectedValue.ToString().Split('-')[0]).AddMonths(-1).Month) + "' and day(frmDate) <= '12')) and status = 'Approved' ";
            DataSet ds22 = new DataSet();
            ds22 = general.getDataSetForStoredProc(str_vouch);
            if (Convert.ToString(ds22.Tables[0].Rows[0].ItemArray[0]) != "")
            {
                voucherAmt = Convert.ToDecimal(ds22.Tables[0].Rows[0].ItemArray[0]);

            }
            else
            {
                voucherAmt = 0;

            }

            // Repeats the sum with pending and in-process entries included. Its result replaces
            // the voucherAmt from the approved-only query.
            str_vouch1 = "select sum(amt) from SparkDB.dbo.HROPTransactions where login_name = '" + Convert.ToString(Session["login_name"]).Replace("'", "''") + "' and empcode = '" + Convert.ToString(Session["empcode"]).Replace("'", "''") + "' and trancode = 'REB' and (( year(frmDate) = '" + drpPeriod.SelectedValue.ToString().Split('-')[0] + "' and month(frmDate) = '" + drpPeriod.SelectedValue.ToString().Split('-')[0] + "' and day(frmDate) >= '13'  ) or  ( year(frmDate) = '" + drpPeriod.SelectedValue.ToString().Split('-')[0] + "' and month(frmDate) = '" + (Convert.ToDateTime(drpPeriod.SelectedValue.ToString().Split('-')[0]).AddMonths(-1).Month) + "' and day(frmDate) <= '12')) and (status = 'Approved' or status = 'Pending' or status = 'In Process')";
            ds22 = general.getDataSetForStoredProc(str_vouch1);
            if (Convert.ToString(ds22.Tables[0].Rows[0].ItemArray[0]) != "")
            {
                voucherAmt = Convert.ToDecimal(ds22.Tables[0].Rows[0].ItemArray[0]);
            }
            else
            {
                voucherAmt = 0;
            }

            // Example: a claimable 28800 with 5000 already in the table leaves diff at 23800,
            // which is then compared with the selected row's amount in cell 3.
            diff = diff - Convert.ToDouble(testAmount);

            // Convert.ToInt32 throws if cell 3 is not a whole number once (Rs.) is removed.
            if (diff < Convert.ToInt32(GridView1.SelectedRow.Cells[3].Text.Replace("(Rs.)", "")))
            {
                // The allowed amount is shown only when MaxLmt is non-zero, which needs MaxLmt to
                // have been set during this same request.
                if (Convert.ToDouble(MaxLmt) != 0)
                {
                    GridView2.Columns[0].Visible = false;
                    lblUsedAmount.Visible = true;
                    lblUsedAmount.Text = "Allowed Amount (" + Convert.ToString(diff) + ")";
                }
                Display();
            }
            else
            {
                // The text is set, but lblUsedAmount stays hidden from the earlier line.
                lblUsedAmount.Text = "Allowed Amount (" + Convert.ToString(diff) + ")";
                Display();
            }

        }
        else if (Convert.ToString(GridView1.SelectedRow.Cells[2].Text).Substring(0, 3) == "SUB")
        {
            // testAmount is filled only on the ADD path, so here it is 0. diff stays at the
            // claimable amount, the if fails, and the else sets the text while the label stays
            // hidden.
            diff = diff - Convert.ToDouble(testAmount);
            if (testAmount > 0 && testAmount < diff)
            {
                if (testAmount != 0)
                {
                    GridView2.Columns[0].Visible = false;
                    lblUsedAmount.Visible = true;
                    lblUsedAmount.Text = "Remaining Amount to be Drawn is Rs " + Convert.ToString(diff);
                }
                Display();
            }
            else
            {
                lblUsedAmount.Text = "Remaining Amount to be Drawn is Rs " + Convert.ToString(diff);
                Display();
            }
        }
    }

    /// <summary>
    /// Reads the loan-type flags for the selected GridView1 row. For each flag that is True, it
    /// shows the matching drop-down and label, fills the list through utility.GetDropDownItem, and
    /// records the returned code with mandatory flag "1". A False flag hides the pair and records
    /// "" and "0". All codes and flags, the row's cell 5 and the company are then written to
    /// Session. With no loan-type row, nothing is shown, hidden or stored.
    /// </summary>
    protected void Display()
    {
        // Vehicle Maintenance
        SqlConnection con11 = general.GetSqlConn(sqlLoanType1);
        SqlDataAdapter da11 = new SqlDataAdapter(sqlLoanType1, con11);
        da11.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = GridView1.SelectedRow.Cells[0].Text;

        DataSet ds11 = new DataSet();
        da11.Fill(ds11);

        decimal dsAm;
        int z;

        string BrCode, BrMandatory;
        string drCode, drMandatory;
        string tpCode, tpMandatory;
        string mmCode, mmMandatory;

        // These defaults stand for hidden and not mandatory.
        BrCode = "";
        BrMandatory = "0";
        drCode = "";
        drMandatory = "0";
        tpCode = "";
        tpMandatory = "0";
        mmCode = "";
        mmMandatory = "0";

        // Flags are compared with the string "True", which is how a boolean column value prints.
        if (ds11.Tables[0].Rows.Count > 0)
        {
            if (ds11.Tables[0].Rows[0].ItemArray[1].ToString() == "True")
            {
                drpBrand.Visible = true;
                lblBrand.Visible = true;
                // The brand list is limited to trancodes named in the loan-type table for the
                // selected row.
                BrCode = utility.GetDropDownItem("EName", "SPINE_AMENIFUEL_NAME2", "COL_CODE='03' AND ARC_FLAG != 'Y' AND TRANCODE IN (SELECT DATASHOWAMENTIES FROM SPINE_LOAN_TYPE WHERE trancode = '" + GridView1.SelectedRow.Cells[0].Text + "')", drpBrand, "Brand");
                BrMandatory = "1";
            }
            else
            {
                drpBrand.Visible = false;
                lblBrand.Visible = false;
                BrCode = "";
                BrMandatory = "0";
            }
            if (ds11.Tables[0].Rows[0].ItemArray[2].ToString() == "True")
            {
                drpDriver.Visible = true;
                lblDriver.Visible = true;
                drCode = utility.GetDropDownItem("EName", "SPINE_AMENIFUEL_NAME2", "COL_CODE='04' AND ARC_FLAG != 'Y' AND TRANCODE IN ('NSD', 'SC', 'WDR') AND PURPOSE = '" + GridView1.SelectedRow.Cells[0].Text + "'", drpDriver, "Driver");
                drMandatory = "1";
            }
            else
            {
                drpDriver.Visible = false;
                lblDriver.Visible = false;
                drCode = "";
                drMandatory = "0";
            }
            if (ds11.Tables[0].Rows[0].ItemArray[3].ToString() == "True")
            {
                drpTravelPur.Visible = true;
                lblTravelPur.Visible = true;
                tpCode = utility.GetDropDownItem("EName", "SPINE_AMENIFUEL_NAME2", "COL_CODE='05' AND ARC_FLAG != 'Y' AND TRANCODE IN ('PER', 'OFF') ", drpTravelPur, "Travel_Purpose");
                tpMandatory = "1";
            }
            else
            {
                drpTravelPur.Visible = false;
                lblTravelPur.Visible = false;
                tpCode = "";
                tpMandatory = "0";
            }
            if (ds11.Tables[0].Rows[0].ItemArray[4].ToString() == "True")
            {
                drpMeetMon.Visible = true;
                lblMeetMon.Visible = true;
                mmCode = utility.GetDropDownItem("EName", "SPINE_AMENIFUEL_NAME2", "COL_CODE='06' AND ARC_FLAG != 'Y' AND TRANCODE IN ('FEB', 'MAR', 'DIV', 'AOA') ", drpMeetMon, "Meet_Month");
                mmMandatory = "1";
            }
            else
            {
                drpMeetMon.Visible = false;
                lblMeetMon.Visible = false;
                mmCode = "";
                mmMandatory = "0";
            }

            // Stored in Session, where the values outlive this page instance.
            Session["BrCode"] = BrCode;
            Session["BrMandatory"] = BrMandatory;

            Session["drCode"] = drCode;
            Session["drMandatory"] = drMandatory;

            Session["tpCode"] = tpCode;
            Session["tpMandatory"] = tpMandatory;

            Session["mmCode"] = mmCode;
            Session["mmMandatory"] = mmMandatory;

            Session["myData"] = GridView1.SelectedRow.Cells[5].Text;

            RaiseCallbackEvent();
            Session["Company"] = GlobalVariables.Company;
        }

        releaseobject(da11);
        releaseobject(ds11);
        releaseobject(con11);
    }

    #endregion

    #region GRIDVIEW 2 (REIM AMENITIES)

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        GridView2.Columns[0].Visible = false; // Loan Type

        for (int i = 0; i <= GridView2.Rows.Count - 1; i++)
        {
            if (GridView2.Rows[i].Cells.Count <= 6)
            {
                GridView2.Rows[i].Cells[6].Visible = false;
            }
        }
    }
    /// <summary>
    /// Reads GridView1.SelectedRow, so a GridView1 row has to be selected. For ADD and SUB
    /// selections, every row is hidden, header and footer included. Otherwise, data rows are
    /// filtered by company, loan-type flags and description prefix.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string res1 = GridView1.SelectedRow.Cells[2].Text;

        int z, dscode, decode;

        #region SPECIAL
        if ((GridView1.SelectedRow.Cells[2].Text == "ADD") || (GridView1.SelectedRow.Cells[2].Text.Substring(0, 3) == "SUB"))
        {
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Visible = false;
        }
        else
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // OTHERS rows stay visible only when their column 2 value equals
                // GlobalVariables.Company and that company is neither EN nor HAGD/BRDINC.
                if (Convert.ToString(e.Row.Cells[4].Text) == "OTHERS")
                {
                    DataRowView drv2 = (DataRowView)e.Row.DataItem;
                    string tran1 = drv2.Row.ItemArray[2].ToString();

                    if (tran1 != GlobalVariables.Company)
                    {
                        e.Row.Visible = false;
                    }
                    else if (tran1 == "EN")
                    {
                        e.Row.Visible = false;
                    }
                    else
                    {
                        if (tran1 == "HAGD/BRDINC")
                        {
                            e.Row.Visible = false;
                        }
                    }
                }
                else
                {
                    DataRowView drv2 = (DataRowView)e.Row.DataItem;
                    string tran2 = drv2.Row.ItemArray[2].ToString();
                    string airlines1 = drv2.Row.ItemArray[0].ToString();
                    // Runs the loan-type query once per data row, with the same selected trancode
                    // each time.
                    SqlConnection con4 = general.GetSqlConn(sqlLoanType1);
                    SqlDataAdapter da4 = new SqlDataAdapter(sqlLoanType1, con4);
                    da4.SelectCommand.Parameters.Add("@trancode", SqlDbType.VarChar).Value = GridView1.SelectedRow.Cells[0].Text;

                    DataSet ds4 = new DataSet();
                    da4.Fill(ds4);

                    decimal dsAm;
                    int z1;

                    if (ds4.Tables[0].Rows.Count > 0)
                    {
                        // Flag 0 hides only cell 2. Flag 1 hides the whole row unless its column 2
                        // value is REBFA.
                        if (ds4.Tables[0].Rows[0].ItemArray[0].ToString() == "True")
                        {
                            e.Row.Cells[2].Visible = false;
                        }

                        if (ds4.Tables[0].Rows[0].ItemArray[1].ToString() == "True")
                        {
                            if (tran2 != "REBFA")
                            {
                                e.Row.Visible = false;
                            }

                        }
                    }

                    releaseobject(da4);
                    releaseobject(ds4);
                    releaseobject(drv2);
                    releaseobject(con4);

                    // The length checks keep Substring in range. Descriptions starting with
                    // Airlines or Train are always hidden.
                    if (airlines1.Length >= 8)
                    {
                        if (airlines1.Substring(0, 8) == "Airlines")
                        {
                            e.Row.Visible = false;
                        }
                    }

                    if (airlines1.Length >= 5)
                    {
                        if (airlines1.Substring(0, 5) == "Train")
                        {
                            e.Row.Visible = false;
                        }
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Copies the selected row's cell 6 into three places: the hidden field, a client-side array
    /// named HdnColCode, and Session for later requests.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        HdnColCode.Value = GridView2.SelectedRow.Cells[6].Text;
        Page.ClientScript.RegisterArrayDeclaration("HdnColCode", GridView2.SelectedRow.Cells[6].Text);
        Session["HdnColCode"] = GridView2.SelectedRow.Cells[6].Text;
    }

    #endregion

    #region GRIDVIEW 3 (REIM TAX DEDUCTION)

    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        GridView3.Columns[0].Visible = false; //Loan Type
    }
    /// <summary>
    /// Shows rows only for ADD or SUB selections, the opposite of GridView2's rule, so at most one
    /// of the two grids shows rows. Like the handlers above, it needs a selected GridView1 row.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if ((GridView1.SelectedRow.Cells[2].Text != "ADD") && (GridView1.SelectedRow.Cells[2].Text.Substring(0, 3) != "SUB"))
        {
            e.Row.Visible = false;
        }
    }

    protected void GridView3_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same three-way copy as in GridView2, but taken from cell 0.
        HdnColCode.Value = GridView3.SelectedRow.Cells[0].Text;
        Page.ClientScript.RegisterArrayDeclaration("HdnColCode", GridView3.SelectedRow.Cells[0].Text);
        Session["HdnColCode"] = GridView3.SelectedRow.Cells[0].Text;
    }

    #endregion
}
