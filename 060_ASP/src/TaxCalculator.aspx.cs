/*
 * Drives an income tax calculator page that shows deduction limits for an employee and works out
 * tax on a salary entered in the browser. On the first request, after an access check,
 * SetValuesAsPerRegimeType loads the employee record and the tax setup for the current financial
 * year, then fills the limit labels, the standard deduction and tooltip attributes for the
 * selected regime. The static CalculateTax web method is called separately with a salary and
 * regime; it rebuilds the same financial-year window and returns tax, rebate, cess and surcharge
 * as an anonymous object. Changing the regime or pressing the compare button reruns
 * SetValuesAsPerRegimeType, and the compare button also flips the regime and adjusts the entered
 * earnings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using Microsoft.VisualBasic;

using SpineCommon;
using SpineCommonLib;
using SoldaFen.BO;
using SpineSalary.BLL.Compliences.ESI;
using SpineSalary.BLL.Compliences.LWF;
using SpineSalary.BLL.Compliences.PF;
using SpineSalary.BLL.Compliences.PT;
using SpineSalary.BLL.Employee;
using SpineSalary.BLL.Tax;
using SpineSalary.DAL.Employee;
using SpineSalary.DAL.Tax;



using HRUserSetup;


public partial class TaxCalculator : System.Web.UI.Page
{

    #region Handler Methods

    /// <summary>
    /// The theme is assigned here because ASP.NET only accepts Page.Theme changes during PreInit;
    /// setting it in Load would throw.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first GET, so labels filled here rely on view state across later
        // postbacks instead of being rebuilt.
        if (!IsPostBack)
        {
            try
            {
                // A zero result skips all setup, leaving the page's labels at their markup
                // defaults.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
                {
                    // The menu title comes from the mnusr request value; a missing value is passed
                    // on as an empty string.
                    Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

                    // Passing true lets the dropdown be set from the employee's stored regime,
                    // unless a session regime overrides it.
                    SetValuesAsPerRegimeType(fromPostback: true);

                }
            }
            catch (Exception)
            {
                // Any failure in the access check or setup shows one generic message and leaves
                // the page partly filled.
                Message.ShowError(this, "* Something Went Wrong!");
            }
        }
    }
    /// <summary>
    /// Fills every limit label and hidden field for the regime currently in ddlRegimeType, so
    /// callers must set the dropdown first. When fromPostback is true, the dropdown is reset to the
    /// employee's stored TaxRegime_2526 before the limits are chosen.
    /// </summary>
    private void SetValuesAsPerRegimeType(bool fromPostback = false)
    {
        byte bytTaxRegime = 0;
        BridaFen.TaxProjection objTax = null;
        HRUserSetup.TaxSetUp objTaxSetUp = null;
        DateTime date = DateTime.Now.Date;
        DateTime dt4 = DateTime.Now.Date;

        string finyear = "";
        string strStartMnthYr = "";
        string strEndMnthYr = "";

        // Running total for the 80D parent limit, built up below. For example, a senior employee
        // with Add80d1 "1" and Add80d "1" gives 25000 + 25000 + 25000 + 50000 = 125000.
        decimal _80dTotal = 25000;

        BridaFen.EmpInfo _objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        _objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());

        // Only "M" shows Metro; null, empty or any other code shows Non-Metro.
        lblResiStatus.Text = Convert.ToString(_objEmpInfo.StayingIn ?? "") == "M" ? "Metro" : "Non-Metro";

        // A session regime wins over the dropdown. Clearing fromPostback stops the later step from
        // overwriting that choice with the employee's stored regime.
        if (Convert.ToString(Session["hdnRegime"]) != "")
        {
            ddlRegimeType.SelectedValue = Convert.ToString(Session["hdnRegime"]);
            fromPostback = false;
        }

        //Current Fin Year Alias
        if (DateTime.Today.Month >= 4 && DateTime.Today.Month <= 12)
        {
            // Builds yyyyMM bounds for an April-to-March year. In May 2024 this gives "202404" and
            // "202503"; in February 2025 the else branch gives the same pair.
            strStartMnthYr = DateTime.Today.Year + "04";
            strEndMnthYr = (DateTime.Today.Year + 1) + "03";
        }
        else
        {
            strStartMnthYr = (DateTime.Today.Year - 1) + "04";
            strEndMnthYr = DateTime.Today.Year + "03";
        }

        objTax = new BridaFen.TaxProjection(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));

        // The alias is compared numerically further down, so its form matters to the standard
        // deduction tests.
        finyear = objTax.FinYearAlias(strStartMnthYr, strEndMnthYr);

        objTaxSetUp = new HRUserSetup.TaxSetUp(Convert.ToString(Session["Provider"]));
        objTaxSetUp.ReturnTaxSetup(finyear);

        // The tests run in order, so any alias with a numeric value of at least 1920 ends at
        // 50000. A non-numeric alias makes Val return 0 and leaves the label unchanged.
        if (Conversion.Val(finyear) >= Conversion.Val(1819))
        {
            lblStdDeduction.Text = "40000";
        }
        if (Conversion.Val(finyear) >= Conversion.Val(1920))
        {
            lblStdDeduction.Text = "50000";
        }

        // These two setup values are shown only briefly, because the fixed block further down
        // overwrites both labels.
        lblLimit80CCG.Text = Convert.ToString(objTaxSetUp.E80CCG ?? "");
        lblLimit80GG.Text = Convert.ToString(objTaxSetUp.M80GG ?? "");


        // Age is judged at the year-end month here, while the 80D total below is judged at the
        // current month.
        if (_objEmpInfo.IsSeniorCitizen(Convert.ToInt32(strEndMnthYr)))
        {
            lblLimit80DDB.Text = "100000";
        }

        if (Convert.ToString(_objEmpInfo.Add80DSSR ?? "") == "1")
        {
            lblLimit80DDB.Text = "100000";
        }

        if (Convert.ToString(_objEmpInfo.Add80dd ?? "") == "1")
        {
            lblLimit80DD.Text = "125000";
        }

        if (Convert.ToString(_objEmpInfo.Handicap) == "True")
        {
            lblLimit80U.Text = "125000";
        }

        if (Convert.ToString(_objEmpInfo.Add80d ?? "") == "1")
        {
            lblLimit80DDB.Text = "100000";
        }

        // Hides the form and buttons for NRI or professional employees, but the method keeps going
        // and still fills the labels.
        if (Convert.ToString(_objEmpInfo.NRIFlag ?? "") == "Y" || Convert.ToString(_objEmpInfo.isprofessional ?? "") == "Y")
        {
            TABLE1.Visible = false;
            btnSave.Visible = false;
            btnReset2.Visible = false;
            btnCancel.Visible = false;

            Message.ShowError(this, "This feature is not Available for you!");
            annualSal.Visible = false;
            invTable.Visible = false;
            btncal2.Visible = false;
        }


        // The current month is passed as a yyyyMM integer, for example 202411 for November 2024.
        if (_objEmpInfo.IsSeniorCitizen(Convert.ToInt32(dt4.Year + string.Format("{0:00}", dt4.Month))) || Convert.ToBoolean(_objEmpInfo.SpouseSrCitizen))
        {
            _80dTotal = _80dTotal + 25000;
        }
        if (_objEmpInfo.Add80d1 == "1")
        {
            _80dTotal = _80dTotal + 25000;
        }
        if (_objEmpInfo.Add80d == "1" || _objEmpInfo.Add80DSSR == "1")
        {
            _80dTotal = _80dTotal + 50000;
        }


        // Codes other than M, F or O leave lblGender at whatever it held before.
        if (Convert.ToString(_objEmpInfo.Sex ?? "") != "")
        {
            if (_objEmpInfo.Sex.ToUpper() == "M")
            {
                lblGender.Text = "Male";
            }
            else if (_objEmpInfo.Sex.ToUpper() == "F")
            {
                lblGender.Text = "Female";
            }
            else if (_objEmpInfo.Sex.ToUpper() == "O")
            {
                lblGender.Text = "Other";
            }
        }
        // Written before the tooltip step so that data-OldRegime carries the computed total, even
        // though the new-regime branch later shows 0.
        lblLimit80DPaidParent.Text = Convert.ToString(_80dTotal);

        if (DateTime.Today.Month >= 4 && DateTime.Today.Month <= 12)
        {
            // Shows the same April-to-March span as the month bounds, for example "2024 - 2025" in
            // May 2024.
            Label5.Text = DateTime.Today.Year.ToString() + " - " + Convert.ToString(DateTime.Today.Year + 1) + "";
        }
        else
        {
            Label5.Text = Convert.ToString(DateTime.Today.Year - 1) + " - " + Convert.ToString(DateTime.Today.Year) + "";
        }

        bytTaxRegime = _objEmpInfo.TaxRegime_2526;
        // Only the first-load path copies the stored regime into the dropdown. Regime changes and
        // compare keep the user's selection.
        if (fromPostback)
        {
            ddlRegimeType.SelectedValue = Convert.ToString(_objEmpInfo.TaxRegime_2526);
        }

        // Always holds the employee's stored regime, whatever the dropdown currently shows.
        hdnRegime.Value = Convert.ToString(_objEmpInfo.TaxRegime_2526);

        // Value "1" is treated as the new regime on this page; 75000 replaces the earlier figure
        // only when the alias also reaches 1920.
        if (ddlRegimeType.SelectedValue == "1")
        {
            if (Conversion.Val(finyear) >= Conversion.Val(1920))
            {
                lblStdDeduction.Text = "75000";

            }
        }


        //Old
        hdnLimit80C.Value = "150000";

        // Sets fixed old-regime figures, replacing the employee-specific 80DD, 80DDB, 80U, 80CCG
        // and 80GG values assigned above.
        hdnNewLimit80C.Value = "0";
        spnLimitInterestPaidOnHSGLoan.InnerText = "200000";
        spnLimitHouseBeenLetOut.InnerText = "200000";
        spnLimitHSGExempt.InnerText = "50000";
        spnLimitHRAExemption.InnerText = "-";
        lblLimit80DD.Text = "75000";
        lblLimit80DDB.Text = "40000";
        spnLimit80E.InnerText = "-";
        lblLimit80U.Text = "75000";
        spnLimit80G.InnerText = "-";
        spnLimit80EE.InnerText = "50000";
        spnLimit80CCD1B.InnerText = "50000";
        lblLimit80CCG.Text = "25000";
        lblLimit80GG.Text = "60000";

        //For tooltip

        spnLimitInterestPaidOnHSGLoan.Attributes.Add("data-OldRegime", spnLimitInterestPaidOnHSGLoan.InnerText);
        // These attributes must be added after the old-regime figures are set and before the
        // new-regime branch zeroes the labels. Otherwise the old values would be lost on the
        // client whenever the new regime is selected.
        spnLimitHouseBeenLetOut.Attributes.Add("data-OldRegime", spnLimitHouseBeenLetOut.InnerText);
        spnLimitHSGExempt.Attributes.Add("data-OldRegime", spnLimitHSGExempt.InnerText);
        lblLimit80DPaidParent.Attributes.Add("data-OldRegime", lblLimit80DPaidParent.Text);
        spnLimitHRAExemption.Attributes.Add("data-OldRegime", spnLimitHRAExemption.InnerText);
        lblLimit80DD.Attributes.Add("data-OldRegime", lblLimit80DD.Text);
        lblLimit80DDB.Attributes.Add("data-OldRegime", lblLimit80DDB.Text);
        spnLimit80E.Attributes.Add("data-OldRegime", spnLimit80E.InnerText);
        lblLimit80U.Attributes.Add("data-OldRegime", lblLimit80U.Text);
        spnLimit80G.Attributes.Add("data-OldRegime", spnLimit80G.InnerText);
        spnLimit80EE.Attributes.Add("data-OldRegime", spnLimit80EE.InnerText);
        spnLimit80CCD1B.Attributes.Add("data-OldRegime", spnLimit80CCD1B.InnerText);
        lblLimit80CCG.Attributes.Add("data-OldRegime", lblLimit80CCG.Text);
        lblLimit80GG.Attributes.Add("data-OldRegime", lblLimit80GG.Text);




        // Gives the client a zero to show for each limit under the new regime, whichever regime is
        // selected.
        spnLimitInterestPaidOnHSGLoan.Attributes.Add("data-NewRegime", "0");
        spnLimitHouseBeenLetOut.Attributes.Add("data-NewRegime", "0");
        spnLimitHSGExempt.Attributes.Add("data-NewRegime", "0");
        lblLimit80DPaidParent.Attributes.Add("data-NewRegime", "0");
        spnLimitHRAExemption.Attributes.Add("data-NewRegime", "0");
        lblLimit80DD.Attributes.Add("data-NewRegime", "0");
        lblLimit80DDB.Attributes.Add("data-NewRegime", "0");
        spnLimit80E.Attributes.Add("data-NewRegime", "0");
        lblLimit80U.Attributes.Add("data-NewRegime", "0");
        spnLimit80G.Attributes.Add("data-NewRegime", "0");
        spnLimit80EE.Attributes.Add("data-NewRegime", "0");
        spnLimit80CCD1B.Attributes.Add("data-NewRegime", "0");
        lblLimit80CCG.Attributes.Add("data-NewRegime", "0");
        lblLimit80GG.Attributes.Add("data-NewRegime", "0");

        // The old-regime caption is the default and is replaced only when value "1" is selected.
        pnlStdDeduction.Visible = true;
        btnSave.Text = btncal2.Text = "Calculate TDS as per Old Regime";
        if (ddlRegimeType.SelectedValue == "1")
        {
            btnSave.Text = btncal2.Text = "Calculate TDS as per New Regime";

            hdnLimit80C.Value = "0";
            spnLimitInterestPaidOnHSGLoan.InnerText = "0";
            spnLimitHouseBeenLetOut.InnerText = "0";
            spnLimitHSGExempt.InnerText = "0";
            lblLimit80DPaidParent.Text = "0";
            spnLimitHRAExemption.InnerText = "0";
            // The maxlimit class is added only to the three limits that had no numeric cap ("-")
            // under the old regime.
            spnLimitHRAExemption.Attributes.Add("class", "maxlimit");
            lblLimit80DD.Text = "0";
            lblLimit80DDB.Text = "0";
            spnLimit80E.InnerText = "0";
            spnLimit80E.Attributes.Add("class", "maxlimit");
            lblLimit80U.Text = "0";
            spnLimit80G.InnerText = "0";
            spnLimit80G.Attributes.Add("class", "maxlimit");
            spnLimit80EE.InnerText = "0";
            spnLimit80CCD1B.InnerText = "0";
            lblLimit80CCG.Text = "0";
            lblLimit80GG.Text = "0";

        }
    }
    /// <summary>
    /// Called from client script. Because the method is static, it reaches the session through
    /// HttpContext.Current rather than the page. It returns status false on any exception, so
    /// callers must check status before reading the amounts.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static Object CalculateTax(double Salary, byte userTaxRegime)
    {
        try
        {
            byte taxRegime = 0; byte empRegime = 0;
            double rebateAmt = 0; double incTo = 0;
            string finYear = ""; string strStartMnthYr = ""; string strEndMnthYr = "";
            string tax = "0"; string rebate = "0"; string cess = "0"; string surcharge = "0";

            BridaFen.TaxProjection objTax = null;
            HRUserSetup.TaxSetUp objTaxSetUp = null;
            Hashtable hshTax = null;
            BridaFen.EmpInfo objEmpInfo = null;
            DraroTro.BO.Tax.TaxProjection objTaxProjection;
            TaxProjectionManager objTaxMgr;
            SoldaFen.BO.DalriTra objUser;
            TaxSlabDB objTaxSlabDB;
            int empCode;
            List<DraroTro.BO.Tax.TaxSlab> objTaxSlabList;
            DraroTro.BO.Tax.TaxInfo objTaxInfo;

            // Recomputes the same April-to-March yyyyMM bounds as SetValuesAsPerRegimeType,
            // because no page state is available here.
            if (DateTime.Today.Month >= 4 && DateTime.Today.Month <= 12)
            {
                strStartMnthYr = DateTime.Today.Year + "04";
                strEndMnthYr = (DateTime.Today.Year + 1) + "03";
            }
            else
            {
                strStartMnthYr = (DateTime.Today.Year - 1) + "04";
                strEndMnthYr = DateTime.Today.Year + "03";
            }

            objTax = new BridaFen.TaxProjection(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            objTaxSetUp = new HRUserSetup.TaxSetUp(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));

            finYear = objTax.FinYearAlias(strStartMnthYr, strEndMnthYr);

            objTaxSetUp.ReturnTaxSetup(finYear);

            // Salary is used as the taxable income without further deductions.
            incTo = Salary;

            // The employee is taken from Session["EmpCode"]; a missing or non-numeric value makes
            // Val return 0.
            objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(Convert.ToString(System.Web.HttpContext.Current.Session["EmpCode"]))));

            ((BridaFen.EmpInfo)objTax).SeniorCitizen = objEmpInfo.IsSeniorCitizen(Convert.ToInt32(strEndMnthYr));
            ((BridaFen.EmpInfo)objTax).SuperSeniorCitizen = objEmpInfo.IsSuperSeniorCitizen(Convert.ToInt32(strEndMnthYr));

            if (userTaxRegime == 2)
            {
                taxRegime = objEmpInfo.TaxRegime_2021;
            }
            else
            {
                taxRegime = userTaxRegime;
            }

            // A regime of 2 means use the employee's stored TaxRegime_2526. Any other value is
            // used as sent, so 0 and 1 pick a regime directly.
            if (userTaxRegime == 2)
            {
                empRegime = objEmpInfo.TaxRegime_2526;
            }
            else
            {
                empRegime = userTaxRegime;
            }

            if (SpineCommon.GlobalFunctions.IsWebPayrollDB())
            {
                // In the web payroll database the rebate is looked up by the start year, for
                // example "2024" from "202404".
                rebateAmt = objTaxSetUp.ReturnTaxRebateNX(Convert.ToString(strStartMnthYr).Substring(0, 4));
            }
            else
            {
                if (empRegime == 1)
                {
                    // Zeroes the setup limits before the rebate is read, so the new regime's
                    // rebate is taken from the zeroed setup.
                    objTaxSetUp.SetTaxLimitZero();
                }
                rebateAmt = Conversion.Val(Convert.ToString(objTaxSetUp.Rebate));
            }

            // Start years before 2023 always use the hashtable calculators, chosen by year: 2014
            // and later, 2012 to 2013, exactly 2011, or the base method for anything earlier.
            if (Convert.ToInt32(Convert.ToString(strStartMnthYr).Substring(0, 4)) < 2023)
            {
                if (Convert.ToInt32(Convert.ToString(strStartMnthYr).Substring(0, 4)) >= 2014)
                {
                    // rebateAmt is passed by reference, so the calculator may change it. In this
                    // branch, however, only tax, cess and surcharge are read back.
                    hshTax = objTax.CalculateIncomeTax_1415(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr), finYear, empRegime, ref rebateAmt);
                }
                else if (Convert.ToInt32(Convert.ToString(strStartMnthYr).Substring(0, 4)) >= 2012)
                {
                    hshTax = objTax.CalculateIncomeTax_1213(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr), finYear, ref rebateAmt);
                }
                else if (Convert.ToInt32(Convert.ToString(strStartMnthYr).Substring(0, 4)) == 2011)
                {
                    hshTax = objTax.CalculateIncomeTax_1112(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr));
                }
                else
                {
                    hshTax = objTax.CalculateIncomeTax(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr));
                }

                // Val turns a missing hashtable key into 0, so absent amounts come back as "0"
                // rather than failing.
                tax = Convert.ToString(Conversion.Val(Convert.ToString(hshTax["TaxAmt"])));

                cess = Convert.ToString(Conversion.Val(Convert.ToString(hshTax["CessAmt"])));

                surcharge = Convert.ToString(Conversion.Val(Convert.ToString(hshTax["SurchargeAmt"])));
            }
            else
            {
                if (SpineCommon.GlobalFunctions.IsWebPayrollDB())
                {
                    objTaxProjection = new DraroTro.BO.Tax.TaxProjection();
                    objUser = null;
                    objTaxMgr = new TaxProjectionManager(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]), objUser, 0);

                    empCode = 0;
                    objTaxSlabDB = new TaxSlabDB(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]), empCode);
                    // Slabs are fetched for the year taken from the start month and for the
                    // resolved regime.
                    objTaxSlabList = objTaxSlabDB.GetList(SpineStdFunctions.GetYearFromMnthYear(Convert.ToInt32(strStartMnthYr)), empRegime);

                    objTaxInfo = new DraroTro.BO.Tax.TaxInfo();
                    objTaxInfo.IsSeniorCitizen = objEmpInfo.IsSeniorCitizen(Convert.ToInt32(strEndMnthYr));
                    objTaxInfo.IsSuperSeniorCitizen = objEmpInfo.IsSuperSeniorCitizen(Convert.ToInt32(strEndMnthYr));

                    // Gender, disability and NRI status are copied into TaxInfo so the slab
                    // calculator can apply category rules.
                    objTaxInfo.IsWoman = objEmpInfo.Sex.ToUpper() == "F" ? true : false;
                    objTaxInfo.IsHandicaped = objEmpInfo.Handicap;
                    objTaxInfo.IsNRI = objEmpInfo.NRIFlag == "Y" ? true : false;

                    objTaxProjection.TaxableIncome = incTo;
                    // Only the April 2025 start uses the 2025_26 calculator, which takes the whole
                    // TaxInfo. Other years from 2023 pass the flags one by one.
                    if (strStartMnthYr == "202504")
                    {
                        objTaxProjection.objIncomeTaxComp = objTaxMgr.CalculateIncomeTax_2025_26(objTaxProjection.TaxableIncome, objTaxSlabList, objTaxInfo, Convert.ToInt32(strStartMnthYr), objTaxProjection.TDSOnOtherIncome, objTaxProjection.TDSByEmployer, rebateAmt, empRegime);
                    }
                    else
                    {
                        objTaxProjection.objIncomeTaxComp = objTaxMgr.CalculateIncomeTax(objTaxProjection.TaxableIncome, objTaxSlabList, objTaxInfo.IsWoman, objTaxInfo.IsSeniorCitizen, objTaxInfo.IsSuperSeniorCitizen, objTaxInfo.IsNRI, Convert.ToInt32(strStartMnthYr), objTaxProjection.TDSOnOtherIncome, objTaxProjection.TDSByEmployer, rebateAmt, empRegime);
                    }
                    // Each component is passed through Val and converted back to a string, so the
                    // response always carries numeric text.
                    tax = Convert.ToString(Conversion.Val(Convert.ToString(objTaxProjection.objIncomeTaxComp.TaxAmt)));
                    rebate = Convert.ToString(Conversion.Val(Convert.ToString(objTaxProjection.objIncomeTaxComp.RebateAmt)));
                    cess = Convert.ToString(Conversion.Val(Convert.ToString(objTaxProjection.objIncomeTaxComp.TotalCessAmt)));
                    surcharge = Convert.ToString(Conversion.Val(Convert.ToString(objTaxProjection.objIncomeTaxComp.SurchargeAmt)));
                }
                else
                {
                    // Outside the web payroll database, years from 2023 reuse the same year-based
                    // hashtable calculators.
                    if (Convert.ToInt32(strStartMnthYr.ToString().Substring(0, 4)) >= 2014)
                    {
                        hshTax = objTax.CalculateIncomeTax_1415(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr), finYear, empRegime, ref rebateAmt);
                    }
                    else if (Convert.ToInt32(strStartMnthYr.ToString().Substring(0, 4)) >= 2012)
                    {
                        hshTax = objTax.CalculateIncomeTax_1213(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr), finYear, ref rebateAmt);
                    }
                    else if (Convert.ToInt32(strStartMnthYr.ToString().Substring(0, 4)) == 2011)
                    {
                        hshTax = objTax.CalculateIncomeTax_1112(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr));
                    }
                    else
                    {
                        hshTax = objTax.CalculateIncomeTax(incTo, Convert.ToInt32(strStartMnthYr), Convert.ToInt32(strEndMnthYr));
                    }

                    // Here the reported tax is the calculator's TaxAmt plus rebateAmt, with the
                    // rebate reported separately. For example, TaxAmt 10000 and rebate 2500 give
                    // Tax "12500" and Rebate "2500".
                    tax = Convert.ToString(Conversion.Val(Convert.ToString(hshTax["TaxAmt"])) + rebateAmt);
                    rebate = Convert.ToString(Conversion.Val(Convert.ToString(rebateAmt)));
                    cess = Convert.ToString(Conversion.Val(Convert.ToString(hshTax["CessAmt"])));
                    surcharge = Convert.ToString(Conversion.Val(Convert.ToString(hshTax["SurchargeAmt"])));
                }
            }





            // Property names become the JSON fields the client reads; Rebate stays "0" on every
            // pre-2023 path.
            return new { status = true, Tax = tax, Rebate = rebate, Cess = cess, Surcharge = surcharge };
        }
        catch (Exception)
        {
            // Without status true the other fields are absent entirely.
            return new { status = false };

        }
    }

    /// <summary>
    /// Rebuilds the limits for the newly chosen regime, keeping the user's choice unless a session
    /// regime overrides it.
    /// </summary>
    protected void ddlRegimeType_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetValuesAsPerRegimeType(fromPostback: false);

        // Restores the inputs and buttons that compare mode locked.
        ddlRegimeType.Enabled = true;
        txtTotalEarnings.Enabled = true;
        lblCompareNote.Visible = false;

        btnReset2.Enabled = btnCancel.Enabled = true;
    }

    protected void btnCalRegim_Click(object sender, EventArgs e)
    {
        lblCompareNote.Visible = true;

        // Flips between the first two dropdown entries. If Session["hdnRegime"] is set,
        // SetValuesAsPerRegimeType resets the dropdown to it, so the flip only holds when that
        // value is empty.
        ddlRegimeType.SelectedIndex = (ddlRegimeType.SelectedIndex == 0) ? 1 : 0;
        ddlRegimeType.Enabled = false;
        txtTotalEarnings.Enabled = false;

        // These are disabled through the HTML attribute instead of Enabled, so the lock happens in
        // the browser and is undone by the next full rebuild.
        btnCancel.Attributes.Add("disabled", "true");
        btnReset2.Attributes.Add("disabled", "true");

        // Keeps the income from the previous calculation in the tax box so the two regimes can be
        // compared.
        txtTotalTaxAmt.Text = hdnTotalIncome.Value;
        hdnIsCompare.Value = "1";

        SetValuesAsPerRegimeType(fromPostback: false);

        int newTotalIncome = 0;

        // Swaps the 50000 standard deduction used by one regime for the 75000 used by the other.
        // Switching to old, 1000000 becomes 1000000 + 75000 − 50000 = 1025000; switching to new,
        // it becomes 975000. Non-numeric text makes Convert.ToInt32 throw.
        if (Convert.ToString(ddlRegimeType.SelectedValue ?? "") == "0" && txtTotalEarnings.Text != "")
        {
            newTotalIncome = Convert.ToInt32(txtTotalEarnings.Text) + 75000;

            newTotalIncome -= 50000;
        }
        else if (Convert.ToString(ddlRegimeType.SelectedValue ?? "") == "1" && txtTotalEarnings.Text != "")
        {
            newTotalIncome = Convert.ToInt32(txtTotalEarnings.Text) + 50000;

            newTotalIncome -= 75000;
        }

        // An empty earnings box, or a selection other than "0" or "1", leaves newTotalIncome at 0,
        // which is written back.
        txtTotalEarnings.Text = Convert.ToString(newTotalIncome);

        // Locks the result fields so the comparison figures can't be edited.
        txtTotalTaxAmt.Enabled
            = txtTDS.Enabled = txtRebate.Enabled = txtSurCharge.Enabled = txtCess.Enabled = txtTotalTDS.Enabled = false;
    }
    #endregion Handler Methods
}
