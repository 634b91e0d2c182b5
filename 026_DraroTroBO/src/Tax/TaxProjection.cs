/*
 * Holds the data behind an annual income-tax projection for one employee: salary heads, perks,
 * exemptions, section-wise deductions, the resulting tax, monthly breakdowns and the filters that
 * request a projection. HeadList and MonthlyHeadList carry per-head amounts. TaxProjection
 * collects the totals and nests Employee, TaxInfo and IncomeTaxComp objects, while
 * TaxProjectionFilters carries the request. The classes only store values and compute no total
 * from its parts, so whatever fills them must keep the sums and pairs consistent.
 */
using DraroTro.BO.EmployeeInfo;
using System;
using System.Collections.Generic;

namespace DraroTro.BO.Tax
{
    /// <summary>
    /// One salary head with separate actual, projected, previous and total amounts. TotalAmount is
    /// stored rather than derived, so changing one of the parts leaves it unchanged.
    /// </summary>
    public class HeadList
    {
        public string col_code { get; set; }
        public string col_name { get; set; }
        public double ActualAmount { get; set; }
        public double ProjAmount { get; set; }
        public double PrevAmount { get; set; }
        public double TotalAmount { get; set; }
    }

    /// <summary>
    /// Most numeric members start at 0, so a figure that is never filled in reads as zero and
    /// cannot be told apart from a real zero.
    /// </summary>
    public class TaxProjection
    {
        public int emp_code { get; set; } = 0;
        /// <summary>
        /// year1 and year2 are two independent ints. Nothing here links them; for example, year2
        /// may be set lower than year1.
        /// </summary>
        public int year1 { get; set; } = 0;
        public int year2 { get; set; } = 0;
        public double GrossSalary { get; set; } = 0;
        public double PreviousTotalAllow { get; set; } = 0;
        /// <summary>
        /// The previous, actual and projected allowance totals sit side by side, and nothing here
        /// adds them into GrossSalary.
        /// </summary>
        public double ActualTotalAllow { get; set; } = 0;
        public double ProjectedTotalAllow { get; set; } = 0;
        public double ExemptionTotalAllow { get; set; } = 0;
        public double HRAExemption { get; set; } = 0;
        /// <summary>
        /// From here through OtherBenifits each perk is a separate field. TotalPerks, further down,
        /// is its own stored value and is not summed from these.
        /// </summary>
        public double AccommodationPerk { get; set; } = 0;
        public double HotelAccommodationPerk { get; set; } = 0;
        public double VehiclePerk { get; set; } = 0;
        public double Exemption { get; set; } = 0;
        public double LoanPerk { get; set; } = 0;
        public double CarExpenseByEmployer { get; set; } = 0;
        public double CarExpenseByEmployee { get; set; } = 0;
        public double RentPaidByEmployer { get; set; } = 0;
        public double SmallCar { get; set; } = 0;
        public double BigCar { get; set; } = 0;
        public double OtherVehicle { get; set; } = 0;
        public double ConcessionalTravelExpense { get; set; } = 0;
        public double SweeperExpense { get; set; } = 0;
        public double GasExpense { get; set; } = 0;
        public double TaxableLTA { get; set; } = 0;
        public double TaxableMedical { get; set; } = 0;
        public double TourTravelExpense { get; set; } = 0;
        public double TaxableFreeMeal { get; set; } = 0;
        public double CerimonialExpense { get; set; } = 0;
        public double CreditCardExpense { get; set; } = 0;
        public double ClubExpense { get; set; } = 0;
        public double GiftExpense { get; set; } = 0;
        public double MovableAssets { get; set; } = 0;
        public double TransferAssets { get; set; } = 0;
        public double StockOptions { get; set; } = 0;
        public double OtherBenifits { get; set; } = 0;
        public double PaidInLieu { get; set; } = 0;
        public double PTbyEmployer { get; set; } = 0;
        /// <summary>
        /// PT, PF and NPSPF each come as projected, actual and total values. The total is stored
        /// separately: projected 1800 and actual 600 give PTTotal 2400 only if the filler writes
        /// 2400.
        /// </summary>
        public double PTProjected { get; set; } = 0;
        public double PTActual { get; set; } = 0;
        public double PTTotal { get; set; } = 0;
        public double StandardDeduction { get; set; } = 0;
        public double GrossSalaryForNPS { get; set; } = 0;
        public double LossFromHouseProperty { get; set; } = 0;
        public double OtherInvestment { get; set; } = 0;
        public double TotalPerks { get; set; } = 0;
        public double PFProjected { get; set; } = 0;
        public double PFActual { get; set; } = 0;
        public double PFTotal { get; set; } = 0;
        public double NPSPFProjected { get; set; } = 0;
        public double NPSPFActual { get; set; } = 0;
        public double NPSPFTotal { get; set; } = 0;
        public double Investment { get; set; } = 0;
        public double ActualNPSPF { get; set; } = 0;
        /// <summary>
        /// From here, each section has a plain field and an _Invest field. The class treats them as
        /// unrelated numbers, so code that sets one must set the other itself.
        /// </summary>
        public double sec80C { get; set; } = 0;
        public double sec80C_Invest { get; set; } = 0;
        public double sec80CCC { get; set; } = 0;
        public double sec80CCC_Invest { get; set; } = 0;
        public double sec80CCF { get; set; } = 0;
        public double sec80CCF_Invest { get; set; } = 0;
        public double sec80D { get; set; } = 0;
        public double sec80D_Invest { get; set; } = 0;
        public double sec80DD { get; set; } = 0;
        public double sec80DD_Invest { get; set; } = 0;
        public double sec80DDB { get; set; } = 0;
        public double sec80DDB_Invest { get; set; } = 0;
        public double sec80DD1B { get; set; } = 0;
        public double sec80DD1B_Invest { get; set; } = 0;
        /// <summary>
        /// sec80CCD1B_DT and sec80CCD1B are distinct pairs, so writing to one leaves the other at
        /// 0.
        /// </summary>
        public double sec80CCD1B_DT { get; set; } = 0;
        public double sec80CCD1B_DT_Invest { get; set; } = 0;
        public double sec80CCD1B { get; set; } = 0;
        public double sec80CCD1B_Invest { get; set; } = 0;
        public double sec80E { get; set; } = 0;
        public double sec80E_Invest { get; set; } = 0;
        public double sec80GG { get; set; } = 0;
        public double sec80GG_Invest { get; set; } = 0;
        public double sec80U { get; set; } = 0;
        public double sec80U_Invest { get; set; } = 0;
        public double sec80CCG { get; set; } = 0;
        public double sec80CCG_Invest { get; set; } = 0;
        public double sec80CCD2 { get; set; } = 0;
        public double sec80CCD2_Invest { get; set; } = 0;
        public double sec80EE { get; set; } = 0;
        public double sec80EE_Invest { get; set; } = 0;
        public double sec80G { get; set; } = 0;
        public double sec80G_Invest { get; set; } = 0;
        public double Rebate { get; set; } = 0;
        public double TDSOnOtherIncome { get; set; } = 0;
        public double TDSDeducted { get; set; } = 0;
        public double TDSRefund { get; set; } = 0;
        public double TDSByEmployer { get; set; } = 0;
        public double ReliefSec89 { get; set; } = 0;
        /// <summary>
        /// These three objects are created with the instance and are not null at construction.
        /// AllowList, ExemptionList, both PreviousJobSalary slots and the later lists have no
        /// initializer and stay null until assigned, so enumerating them before then throws.
        /// </summary>
        public Employee objEmployee { get; set; } = new Employee();
        public TaxInfo objTaxInfo { get; set; } = new TaxInfo();
        public IncomeTaxComp objIncomeTaxComp { get; set; } = new IncomeTaxComp();
        public List<HeadList> AllowList { get; set; }
        public List<HeadList> ExemptionList { get; set; }
        public PreviousJobSalary objPreviousJobSalary { get; set; }
        public PreviousJobSalary objPreviousJobSalaryForm16 { get; set; }
        /// <summary>
        /// CreatedDt has no initializer, so it reads DateTime.MinValue until set.
        /// </summary>
        public DateTime CreatedDt { get; set; }
        public string TransId { get; set; }
        public List<Expenses> ExpenseList { get; set; }
        /// <summary>
        /// GrossIncome, TaxableIncome, TotalTaxPayableAmt and BalanceTaxAmt are stored results that
        /// default to 0. The class does not derive any one of them from another.
        /// </summary>
        public double GrossIncome { get; set; } = 0;
        public double TaxableIncome { get; set; } = 0;
        public double TotalTaxPayableAmt { get; set; } = 0;
        public double BalanceTaxAmt { get; set; } = 0;
        public double MedicalSSR { get; set; } = 0;
        public double HousingLoan { get; set; } = 0;
        /// <summary>
        /// SalaryMonth also exists on TaxInfo. The two are independent and can disagree if only one
        /// is set.
        /// </summary>
        public int SalaryMonth { get; set; }
        public string PType { get; set; }
        public int GradeId { get; set; }
        public double Deduction6A { get; set; }
        public string FileName { get; set; }
        public FileUploder objFileUploader { get; set; }
        /// <summary>
        /// MadeOrDec also appears on TaxProjectionFilters. This copy has no initializer, so it
        /// starts null there and is empty only on the filters.
        /// </summary>
        public string MadeOrDec { get; set; }
        /// <summary>
        /// The monthly allowance, deduction and HRA lists start null. Each entry carries mnth_year,
        /// so rows for different months can share one list.
        /// </summary>
        public List<MonthlyHeadList> MonthlyAllowList { get; set; }
        public List<MonthlyHeadList> MonthlyDeductList { get; set; }
        public List<MonthlyHRAExemptionList> MonthlyHRAExemptionList { get; set; }
        public double TaxableSalary { get; set; } = 0;     //071206 - For Arrear Processing
        public double AccomodationSalary { get; set; } = 0;     //071206 - For Arrear Processing
        public double MonthlyBalanceTax { get; set; } = 0;     //071206 - For Arrear Processing
        /// <summary>
        /// TaxOnIncome_Old, _New and _Var are three stored figures, and _Var is not computed from
        /// the other two here.
        /// </summary>
        public double TaxOnIncome_Old { get; set; }   // October 13, 2020
        public double TaxOnIncome_New { get; set; }   // October 13, 2020
        public double TaxOnIncome_Var { get; set; }   // October 13, 2020
        /// <summary>
        /// TaxRegimeFY is a byte with no initializer, so it starts at 0, while the text field
        /// Taxregime starts empty. Nothing keeps the two in step.
        /// </summary>
        public byte TaxRegimeFY { get; set; }   // October 13, 2020,Final TaxRegimeFY //2023.03.04 null vs notpicked issue fixed
        public double TDSRate { get; set; } = 0;	// October 13, 2020
        public int LatestMonthYear { get; set; }
        public double LastPaid { get; set; } = 0;		// For 12BB
        public double sec80TTA { get; set; } = 0;   //16093 - //Deduction of interest on deposits in saving account
        public double sec80TTA_Invest { get; set; } = 0;  //Investment values of 80TTA,Tax Dept Tax Code-Stn 16935 - Section 80TTA EMP
        public double sec80EEA { get; set; } = 0;   //16094 - //Deduction of interest on deposits in saving account
        public double sec80EEA_Invest { get; set; } = 0;  //Investment values of 80EEA,Tax Dept Tax Code-Stn 16228 - Section 80EEA EMP
        public double sec80EEB { get; set; } = 0;  //16086 - Deduction of interest on loan taken for certain house property,FCRA & 12AA Org, Donations Receipent, variable Don_Flag check, 10.09.2024
        public double sec80EEB_Invest { get; set; } = 0;  //Investment values of 80EEA,Tax Dept Tax Code-Stn 16086 - Deduction of interest on loan taken for certain house property//FCRA & 12AA Org, Donations Receipent, variable Don_Flag check, 10.09.2024
        public double sec80TTB { get; set; } = 0;  //16138- Deduction of interest income earned from savings account, 50K for Senior Citizen, 15.02.2024
        public double sec80TTB_Invest { get; set; } = 0;  //Investment values of 80TTB,Tax Dept Tax Code-Stn 16138 - Deduction of interest income earned from savings account, 50K for Senior Citizen
        public double sec80GGC { get; set; } = 0; //16153- Section 80GGC contributions, FCRA & 12AA Org, Donations Receipent, variable Don_Flag check, 10.09.2024
        public double sec80GGC_Invest { get; set; } = 0;  // Investment values of 80GGC,Tax Dept Tax Code-Stn 16153- Section 80GGC contributions		//FCRA & 12AA Org, Donations Receipent, variable Don_Flag check, 10.09.2024

        public double AccommodationPerk_Leased { get; set; } = 0;   //161106 - Rules For Minimum Taxes
        public double ActualNPSPF_Cont_Add { get; set; } = 0;   //231106 - Rules For Minimum Taxes
        public double AdditionalAnnualAcce { get; set; } = 0;   //231106 - Rules For Minimum Taxes
        public double StockOptionQualified { get; set; } = 0;   //211107
        public double LastMonthTDS { get; set; } = 0;   //Added 6 April 2008, For Last Month & Balance Tax
        public string Taxregime { get; set; } = string.Empty;    // October 13, 2020

        public string hraNote { get; set; } = string.Empty;  //2021.01.29: HRA note to print on tax proj. ,version 0.4
        /// <summary>
        /// sec80D_self and sec80D_parent are held apart from sec80D, and nothing here makes their
        /// sum equal it.
        /// </summary>
        public double sec80D_self { get; set; }=0;
        public double sec80D_parent { get; set; }=0;
        public double TaxCollectedAtSourceTCS { get; set; } = 0;// TCS on income	17251-Tax Collected at Source (TCS) on income	
        /// <summary>
        /// TdsAsPerSalaryStructure and GrossUp have no initializer but still start at 0 as doubles.
        /// taxProjNotes starts null, unlike hraNote, which starts empty.
        /// </summary>
        public double TdsAsPerSalaryStructure { get; set; }
        public double GrossUp { get; set; }
        public string taxProjNotes { get; set; }
    }

    /// <summary>
    /// One head's amount for one month. PrintOrder is only carried with the row, so sorting by it
    /// is left to the reader, and TotalAmount is stored beside Amount rather than summed.
    /// </summary>
    public class MonthlyHeadList
    {
        public int mnth_year { get; set; }
        public string col_code { get; set; }
        public string col_name { get; set; }
        public double Amount { get; set; }
        public double TotalAmount { get; set; }
        public int PrintOrder { get; set; }
    }
    /// <summary>
    /// Request parameters for a projection. The ints start at 0, the strings start empty and the
    /// three switches start false, so no unset filter reads as null.
    /// </summary>
    public class TaxProjectionFilters
        {
            public int empcode { get; set; } = 0;
            public int FromYear { get; set; } = 0;
            public int ToMonth { get; set; } = 0;
            public int ToYear { get; set; } = 0;
            public string MadeOrDec { get; set; } = string.Empty;
            public string SessionId { get; set; } = string.Empty;

            public bool NegativeTax { get; set; } = false;
            public bool Reimbursement { get; set; } = false;
            public bool ProjectWith { get; set; } = false;
        }

    /// <summary>
    /// Holds the HRA inputs and result for one mnth_year. Every value, HRAExemption included, is
    /// stored as given, and no formula is applied here.
    /// </summary>
    public class MonthlyHRAExemptionList
    {
        public int mnth_year { get; set; }
        public double StayingRate { get; set; }
        public double RentPaid { get; set; }
        public double HraReceived { get; set; }
        public double BasicDA { get; set; }
        public double basicDA_By_StayingRate { get; set; }
        public double rentPaidOfBasic { get; set; }
        public double HRAExemption { get; set; }
    }
    }
