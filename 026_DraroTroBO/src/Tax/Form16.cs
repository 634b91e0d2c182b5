/*
 * Holds the figures for one employee's Form 16 for a year as a flat set of settable properties
 * with no logic. These cover salary, exemption and balance amounts, and numbered deduction slots
 * that each pair a name with three amounts. They also cover tax, surcharge, cess, relief and TDS
 * totals, exemption name/amount pairs, authorisation text, and nested employee and upload data.
 * Each slot is its own property rather than a list item, so the declarations fix how many
 * deductions fit.
 */
using System;
using System.Collections.Generic;

namespace DraroTro.BO.Tax
{
    public class Form16
    {
        #region Properties bal3
        /// <summary>
        /// dt, FromDate and ToDate have no initializer, so an unfilled certificate carries
        /// DateTime.MinValue in all three. SignId likewise starts at 0.
        /// </summary>
        public DateTime dt { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int sr_no { get; set; } = 0;
        public int emp_code { get; set; } = 0;
        public int ForYear { get; set; } = 0;
        public int SignId { get; set; }
        /// <summary>
        /// The amounts are independent doubles, and nothing here derives bal1 or any later balance
        /// from the figures before it. Whoever fills the object must keep them consistent.
        /// </summary>
        public double gross_sal { get; set; } = 0;
        public double sec10 { get; set; } = 0;
        public double bal1 { get; set; } = 0;
        public double std_ded { get; set; } = 0;
        public double Ea { get; set; } = 0;
        public double Pt { get; set; } = 0;
        public double bal2 { get; set; } = 0;
        public double bal3 { get; set; } = 0;
        public double IncomeReported { get; set; } = 0;
        public double bal4 { get; set; } = 0;
        /// <summary>
        /// Deduction slots 1 to 7 each span four properties sharing a number: a name, then AGramt,
        /// AQuamt and Addamt. An unset slot keeps an empty name and zeros.
        /// </summary>
        public string DedVI_Aname1 { get; set; } = string.Empty;
        public string DedVI_Aname2 { get; set; } = string.Empty;
        public string DedVI_Aname3 { get; set; } = string.Empty;
        public string DedVI_Aname4 { get; set; } = string.Empty;
        public string DedVI_Aname5 { get; set; } = string.Empty;
        public string DedVI_Aname6 { get; set; } = string.Empty;
        public string DedVI_Aname7 { get; set; } = string.Empty;
        public double DedVI_AGramt1 { get; set; } = 0;
        public double DedVI_AGramt2 { get; set; } = 0;
        public double DedVI_AGramt3 { get; set; } = 0;
        public double DedVI_AGramt4 { get; set; } = 0;
        public double DedVI_AGramt5 { get; set; } = 0;
        public double DedVI_AGramt6 { get; set; } = 0;
        public double DedVI_AGramt7 { get; set; } = 0;
        public double DedVI_AQuamt1 { get; set; } = 0;
        public double DedVI_AQuamt2 { get; set; } = 0;
        public double DedVI_AQuamt3 { get; set; } = 0;
        public double DedVI_AQuamt4 { get; set; } = 0;
        public double DedVI_AQuamt5 { get; set; } = 0;
        public double DedVI_AQuamt6 { get; set; } = 0;
        public double DedVI_AQuamt7 { get; set; } = 0;
        public double DedVI_Addamt1 { get; set; } = 0;
        public double DedVI_Addamt2 { get; set; } = 0;
        public double DedVI_Addamt3 { get; set; } = 0;
        public double DedVI_Addamt4 { get; set; } = 0;
        public double DedVI_Addamt5 { get; set; } = 0;
        public double DedVI_Addamt6 { get; set; } = 0;
        public double DedVI_Addamt7 { get; set; } = 0;
        public double bal5 { get; set; } = 0;
        public double TotalIncome { get; set; } = 0;
        public double Tax { get; set; } = 0;
        /// <summary>
        /// A second group of five name and two-amount slots comes with its own gross, qualifying
        /// and third total. These totals are stored values, not sums the class takes.
        /// </summary>
        public string viiianame1 { get; set; } = string.Empty;
        public string viiianame2 { get; set; } = string.Empty;
        public string viiianame3 { get; set; } = string.Empty;
        public string viiianame4 { get; set; } = string.Empty;
        public string viiianame5 { get; set; } = string.Empty;
        public double viiigramt1 { get; set; } = 0;
        public double viiigramt2 { get; set; } = 0;
        public double viiigramt3 { get; set; } = 0;
        public double viiigramt4 { get; set; } = 0;
        public double viiigramt5 { get; set; } = 0;
        public double viiigrtot { get; set; } = 0;
        public double viiiquamt1 { get; set; } = 0;
        public double viiiquamt2 { get; set; } = 0;
        public double viiiquamt3 { get; set; } = 0;
        public double viiiquamt4 { get; set; } = 0;
        public double viiiquamt5 { get; set; } = 0;
        public double viiiqutot { get; set; } = 0;
        public double viiiretot { get; set; } = 0;
        /// <summary>
        /// Two more name and amount slots follow, again with stored rather than computed totals.
        /// </summary>
        public string sec88aname1 { get; set; } = string.Empty;
        public string sec88aname2 { get; set; } = string.Empty;
        public double sec88gramt1 { get; set; } = 0;
        public double sec88gramt2 { get; set; } = 0;
        public double sec88grtot { get; set; } = 0;
        public double sec88quamt1 { get; set; } = 0;
        public double sec88quamt2 { get; set; } = 0;
        public double sec88qutot { get; set; } = 0;
        public double sec88retot { get; set; } = 0;
        public double sec89 { get; set; } = 0;
        public double agg_reb_ref { get; set; } = 0;
        public double tax_payable { get; set; } = 0;
        public double tds { get; set; } = 0;
        public double tax_pay_refund { get; set; } = 0;
        public string place { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty list, not null, so items can be added or counted on a fresh
        /// certificate.
        /// </summary>
        public List<FileUploder> lstFileUploader { get; set; } = new List<FileUploder>();

        public double B88 { get; set; } = 0;
        public double C88 { get; set; } = 0;

        public double GrossEarning { get; set; } = 0;
        public double Perks { get; set; } = 0;
        public double ProfitInLieu { get; set; } = 0;
        public double Loss { get; set; } = 0;
        public double prk_loan_int { get; set; } = 0;
        public double prk_accomodation { get; set; } = 0;
        public double prk_car { get; set; } = 0;
        public string Authorised { get; set; } = string.Empty;
        public string Designation { get; set; } = string.Empty;
        /// <summary>
        /// TotalTDS is a string defaulting to empty, while tds and TdsReported are doubles, so it
        /// has to be parsed before it can be summed with them.
        /// </summary>
        public string TotalTDS { get; set; } = String.Empty;
        /// <summary>
        /// Slot 8 is spelled Dedvi_ and slots 9 onward dedvi_, unlike the DedVI_ of slots 1 to 7.
        /// C# names are case-sensitive, so code that reaches these by name must match each slot's
        /// own casing.
        /// </summary>
        public string Dedvi_Aname8 { get; set; } = string.Empty;
        public double Dedvi_Agramt8 { get; set; } = 0;
        public double Dedvi_Aquamt8 { get; set; } = 0;
        public double Dedvi_AddAmt8 { get; set; } = 0;

        public double TdsReported { get; set; } = 0;

        public double TdsPaidByEmpr {get;set;}=0;

        public double SurCharge { get; set; } = 0;

        /// <summary>
        /// Starts as a new Employee, so its members can be set on a fresh certificate without a
        /// null check.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();
        /// <summary>
        /// form16aa is a byte switch defaulting to 0, and nothing here limits it to 0 or 1.
        /// </summary>
        public byte form16aa { get; set; } = 0;
        public double excemptamt { get; set; } = 0;
        public double Cess { get; set; } = 0;
        public double D88 { get; set; } = 0;

        /// <summary>
        /// Five exemption name and amount pairs follow. An unset pair holds an empty name and 0.
        /// </summary>
        public string Exe_Name1 { get; set; } = string.Empty;
        public double Exe_Amt1 { get; set; } = 0;
        public string Exe_Name2 { get; set; } = string.Empty;
        public double Exe_Amt2 { get; set; } = 0;
        public string Exe_Name3 { get; set; } = string.Empty;
        public double Exe_Amt3 { get; set; } = 0;
        public string Exe_Name4 { get; set; } = string.Empty;
        public double Exe_Amt4 { get; set; } = 0;
        public string Exe_Name5 { get; set; } = string.Empty;
        public double Exe_Amt5 { get; set; } = 0;
        public string Empdesig { get; set; } = string.Empty;

        public double TaxableMed { get; set; } = 0;

        public double TaxableLTA { get; set; } = 0;
        public double AccomodationSalary { get; set; } = 0;

        public int CertNo { get; set; } = 0;

        public string dedvi_aname9 { get; set; } = string.Empty;
        public double dedvi_agramt9 { get; set; } = 0;
        public double dedvi_aquamt9 { get; set; } = 0;
        public double dedvi_addamt9 { get; set; } = 0;

        // Form16A Filling
        public double TaxWithPrev { get; set; } = 0;
        public double SurchargeWithPrev { get; set; } = 0;
        public double CessWithPrev { get; set; } = 0;
        /// <summary>
        /// PrevSal and PrevTds sit beside the WithPrev tax figures, but nothing here adds them in.
        /// The combined values are whatever the filler stores.
        /// </summary>
        public double PrevSal { get; set; } = 0;
        public double PrevTds { get; set; } = 0;
        public double amt_allowance { get; set; } = 0;

        public string dedvi_aname10 { get; set; } = string.Empty;
        public double dedvi_agramt10 { get; set; } = 0;
        public double dedvi_aquamt10 { get; set; } = 0;
        public double dedvi_addamt10 { get; set; } = 0;

        public string dedvi_aname11 { get; set; } = string.Empty;
        public double dedvi_agramt11 { get; set; } = 0;
        public double dedvi_aquamt11 { get; set; } = 0;
        public double dedvi_addamt11 { get; set; } = 0;

        public string dedvi_aname12 { get; set; } = string.Empty;
        public double dedvi_agramt12 { get; set; } = 0;
        public double dedvi_aquamt12 { get; set; } = 0;
        public double dedvi_addamt12 { get; set; } = 0;

        /// <summary>
        /// Exemption amounts are split by kind here. Nothing ties their sum to sec10 or excemptamt,
        /// so the caller must fill both consistently.
        /// </summary>
        public double LTA_Exem { get; set; } = 0;
        public double Gratuity_Exem { get; set; } = 0;
        public double Pension_Exem { get; set; } = 0;
        public double LeaveEnch_Exem { get; set; } = 0;
        public double HRA_Exem { get; set; } = 0;
        public double sec10_OtherExem { get; set; } = 0;

        public string dedvi_aname13 { get; set; } = string.Empty;
        public double dedvi_agramt13 { get; set; } = 0;
        public double dedvi_aquamt13 { get; set; } = 0;
        public double dedvi_addamt13 { get; set; } = 0;

        public string dedvi_aname14 { get; set; } = string.Empty;
        public double dedvi_agramt14 { get; set; } = 0;
        public double dedvi_aquamt14 { get; set; } = 0;
        public double dedvi_addamt14 { get; set; } = 0;

        public string dedvi_aname15 { get; set; } = string.Empty;
        public double dedvi_agramt15 { get; set; } = 0;
        public double dedvi_aquamt15 { get; set; } = 0;
        public double dedvi_addamt15 { get; set; } = 0;

        public double sec80CTotal { get; set; } = 0;
        public double OthIncomeTotal { get; set; } = 0;

        /// <summary>
        /// These three amounts follow the gross, qualifying and deductible pattern of the numbered
        /// slots but carry no name.
        /// </summary>
        public double bal5_OtherGra { get; set; } = 0;
        public double bal5_OtherQua { get; set; } = 0;
        public double bal5_OtherDed { get; set; } = 0;

        //For New Tax Regim 
        public byte IsNew { get; set; } = 0;
        /// <summary>
        /// IsNew is a byte while the two citizen flags are bools. The class does not tie the
        /// citizen flags together, so each is set on its own.
        /// </summary>
        public bool IsSeniorCitizen { get; set; } = false;
        public bool IsSuperSeniorCitizen { get; set; } = false;

        //Sec80CCD1B
        public double prk_NPSPF { get; set; } = 0;

        //Sec80CCH
        public string dedvi_aname16 { get; set; } = string.Empty;
        public double dedvi_agramt16 { get; set; } = 0;
        public double dedvi_aquamt16 { get; set; } = 0;
        public double dedvi_addamt16 { get; set; } = 0;

        //80EEA
        public string dedvi_aname17 { get; set; } = string.Empty;
        public double dedvi_agramt17 { get; set; } = 0;
        public double dedvi_aquamt17 { get; set; } = 0;
        public double dedvi_addamt17 { get; set; } = 0;


        //For Tan deductor wise
        public string Tan { get; set; } = string.Empty;
        /// <summary>
        /// The TCS amount is kept apart from tds and TdsReported, and no property here totals them.
        /// </summary>
        public double TaxCollectedAtSourceTCS { get; set; } = 0;
        #endregion
    }
}
