using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;


namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Salary Column
    /// </summary>
    public class SalaryColumn
    {
		/// <summary>
		/// Property mapped to
		/// </summary>
		public string uniqMaster { get; set; }

		/// <summary>
		/// Property mapped to
		/// </summary>
		[th_CssClass("colcodeSorting")]
		public string col_code { get; set; }= string.Empty;

        /// <summary>
        /// Salary column types
        /// </summary>
        public enum SalaryColumnType
        {
            /// <summary>
            /// Each member's string value is the stored code for that column type. Codes must stay
            /// unique, because reading a code back to a member depends on it. Note the codes differ
            /// in length: "F", "XD" and "F1" are all valid codes.
            /// </summary>
            [StrEnum.StringValue("F")]
            Formula = 0,

            /// <summary>
            /// The stored code is "P", but the numeric value is 1. Code that saves the string and
            /// code that saves the number must not be mixed up.
            /// </summary>
            [StrEnum.StringValue("P")]
            AtPayTime = 1,

            [StrEnum.StringValue("S")]
            Slab = 2,

            /// <summary>
            /// The code "XD" has two characters. Any storage field or comparison that assumes a
            /// one-character code will break on this member.
            /// </summary>
            [StrEnum.StringValue("XD")]
            Fixed = 3,

            [StrEnum.StringValue("R")]
            Reimbursement = 4,

            [StrEnum.StringValue("K")]
            Periodic = 5,

            [StrEnum.StringValue("XG")]
            Flag = 6,

            [StrEnum.StringValue("XR")]
            FixedReimbursement = 7,

            /// <summary>
            /// "F1" shares its first letter with Formula's "F". Matching on the first character
            /// alone cannot tell these two types apart.
            /// </summary>
            [StrEnum.StringValue("F1")]
            FormulaReimbursement = 8,

            // Column kinds callers also name; their stored codes were not given anywhere, so these codes are new and unique.
            [StrEnum.StringValue("V")]
            Variables = 9,
            [StrEnum.StringValue("L")]
            Lumpsum = 10,
            [StrEnum.StringValue("A")]
            Arrears = 11,
            [StrEnum.StringValue("RD")]
            Record = 12,
            [StrEnum.StringValue("E")]
            Earning = 13,
            // Named by the gratuity column setup; no stored code was given, so it takes a new value.
            PayrollComponents = 14,
            // Reimbursement column kinds named by the reimbursement screens; no stored code was given, so these codes are new and unique.
            [StrEnum.StringValue("RI")]
            Integer = 15,
            [StrEnum.StringValue("RA")]
            Amount = 16,
            [StrEnum.StringValue("RM")]
            Master = 17,
            [StrEnum.StringValue("GA")]
            GradeAllowance = 18,
            [StrEnum.StringValue("CA")]
            CompensatoryAllowance = 19,
            [StrEnum.StringValue("LE")]
            LeaveEncashmentAmount = 20,
            [StrEnum.StringValue("TX")]
            Tax = 21,
            [StrEnum.StringValue("NR")]
            NonReimbursement = 22,
            // The branch master's column-code list offers the generic and net salary columns; no stored code was given, so these codes are new and unique.
            [StrEnum.StringValue("G")]
            generic = 23,
            [StrEnum.StringValue("N")]
            net = 24,
            // The TDS adjustment screen lists the normal salary columns by this type; no stored code was given, so this value and code are new and unique (s4m5).
            [StrEnum.StringValue("NC")]
            NormalColumn = 25,
            // The LTA exemption screen lists the LTA and HRA columns by these types; no stored code was given, so these values and codes are new and unique (s4m5).
            [StrEnum.StringValue("LT")]
            LTA = 26,
            [StrEnum.StringValue("HR")]
            HRA = 27,
            // The branch export shows the number columns (flag values) by these types; no stored code was given, so these values and codes are new and unique (s4m5).
            [StrEnum.StringValue("NU")]
            Number = 28,
            [StrEnum.StringValue("NO")]
            NumberOther = 29,
        }


		/// <summary>
		/// Property mapped to
		/// </summary>
		public string col_name { get; set; } =string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double col_amt { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// Obj Grade
		/// </summary>
		public Grade objGrade { get; set; } = new Grade();

		/// <summary>
		/// Property mapped to
		///government tax percentage
		/// </summary>
		public double tax_percent { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte perk { get; set; } = 0;
		/// <summary>
		/// Property mapped to
		/// exemption limit of the component
		/// </summary>
		public double ex_limit { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// figurres whether CTC or Deduction
		/// </summary>
		public string sal_reg { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string AccountCode { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte LoanInt { get; set; }=0;

        /// <summary>
        /// Mirrors the byte LoanInt property: 0 means No and 1 means Yes. Any other byte value has
        /// no named member here.
        /// </summary>
        public enum enLoanInt
        {
            No = 0,

            Yes =1,
            Loan_Interest = Yes,
            // Named by the gratuity column setup; it takes a new value.
            Debit = 2,
            // The loan master's interest-code list names the interest flag this way.
            enLoanInt = Yes
        }
        /// <summary>
        /// The values are not continuous: 5 is skipped, and LoanInterest jumps to 1000. Code that
        /// loops from the lowest to the highest value, or indexes an array by value, will hit
        /// undefined members.
        /// </summary>
        public enum AttachAs
        {
            Nothing = 0,

            TaxFreeLoan = 1,

            CED = 2,

            HouseOrVehicleLoan = 3,

            OtherLoans = 4,

            MonthlyExemption = 6,

            LICPremium = 7,

            Mediclaim = 8,

            CTCYearly = 9,

            BasicPayment = 10,

            /// <summary>
            /// Values 11 to 20 form one run of Ench members, and 21 to 30 form a run of Increment
            /// members. The two runs list their leave types in different orders, so one run cannot
            /// be mapped to the other by a fixed offset.
            /// </summary>
            PLEnch = 11,
            CLEnch = 12,
            SLEnch = 13,
            OTEnch = 14,
            COEnch = 15,
            L1Ench = 16,
            L2Ench = 17,
            L3Ench = 18,
            L4Ench = 19,
            L5Ench = 20,
            SLIncrement = 21,
            CLIncrement = 22,
            PLIncrement = 23,
            COIncrement=24,
            OTIncrement=25,
            L1Increment = 26,
            L2Increment = 27,
            L3Increment = 28,
            L4Increment = 29,
            L5Increment = 30,

            /// <summary>
            /// 1000 sits well outside the 0 to 30 range, so code can separate the interest column
            /// from the ordinary attach types by a range check.
            /// </summary>
            LoanInterest = 1000, // To handle Interest column

            // Insurance policies (the ForParents split of PoliciesDB): the Mediclaim attachment.
            Insurance = Mediclaim,
            // Other kinds callers name: Policies_Self is the mediclaim column; the others had no given code, so they take new values.
            Policies_Self = Mediclaim,
            Loan = 31,
            LoanManual = 32,
            Salary = 33,
            OtherTax = 34,
            ManualRulebase = 35,
            LoanTDS = 36,
            LoanAdvance = 37,
            Policies_Parent = 38,
            System = 39,
            // Loan screens' attachments (loan adjustment, loan codes); no stored value was given, so they take new values.
            AdvanceWages = 40,
            LoanWages = 41,
            LoanAmt = 42,
            OTAmt = 43,
            Recovery = 44,
            RDAgainstOB = 45,
            // The loan report's loan type choices; no stored value was given, so they take new values.
            Addition = 46,
            Deduction = 47,
            Misc = 48

        }
        /// <summary>
        /// Defaults to "N", like HugLoan below. The other string flags on this class default to
        /// empty, so an unset value here reads as "N" rather than blank.
        /// </summary>
        public string ActualBasis { get; set; } = "N";

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string frmla { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public Double ItIntRate { get; set; } = 0;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string HugLoan { get; set; } = "N";

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string TlyColName { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string OppAccountCode { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public SalaryColumnType f_slab { get; set; } 

        /// <summary>
        /// Property mapped to
        /// </summary>
        public PrintInPayslip  slip { get; set; }

        /// <summary>
        /// slip, FBTFlag, LIBFlag, p_day and w_day have no initializer. New instances therefore
        /// start at the member whose value is 0, which is No in each enum.
        /// </summary>
        public enum PrintInPayslip
        {
            No = 0,

            Yes=1

        }
        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Alias { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public AttachAs loan_part { get; set; }
		/// <summary>
		/// Property mapped to
		/// </summary>
		public int PrintOrder { get; set; } =0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte AllowDecimal { get; set; } = 0;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public byte IsExclCTC { get; set; } = 0;



        /// <summary>
        /// Property mapped to
        /// </summary>
        public Taxable taxable { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double Val { get; set; } = 0;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double ExemptAmt { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double MonthlyExempt { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte IsMatrix { get; set; } = 0;

        public enum Taxable
        {
            No = 0,

            UnderSection10 = 1,

            UnderSection17 = 2
        }

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string Matrix_Combination { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte IsAtpaytime { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte SaveEmppayHis { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public FBTFlagType FBTFlag { get; set; }

		public enum FBTFlagType
		{
			No = 0,

			Yes = 1

		}

		public enum enDontOverride
		{
			No=0,
			Yes=1		
		}

		/// <summary>
		/// Property mapped to
		/// </summary>
		public LiabilityFlagType LIBFlag { get; set; }

		public enum LiabilityFlagType
		{
			No = 0,

			Yes = 1

		}

		/// <summary>
		/// Property mapped to
		/// </summary>
		public RoundOff round_to { get; set; }

		/// <summary>
		/// The values are codes, not amounts. RoundUpto5Paise is 2 and RoundUpto10Paise is 3, so
		/// the number itself must never be used as a rounding step.
		/// </summary>
		public enum RoundOff
		{
			No = 0,

			Yes = 1,

			RoundUpto5Paise = 2,

			RoundUpto10Paise=3

		}


		/// <summary>
		/// Property mapped to
		/// </summary>
		public string ColNarr { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double MonthlyMax { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public double MonthlyMin { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string MonthlySelAmt { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte IsFlexi { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public CalcOnPresentDay p_day { get; set; }

		public enum CalcOnPresentDay
		{
			No = 0,

			Yes = 1,

		}
	

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte DontOverride { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public byte ForMacro { get; set; } = 0;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public ConsiderWeeklyOff w_day { get; set; } 
        /// <summary>
        /// OnlyWklyOff (2) is a third state beyond Yes and No. A simple true/false check on this
        /// value would treat it the same as Yes.
        /// </summary>
        public enum ConsiderWeeklyOff
        {
            No = 0,

            Yes = 1,

            OnlyWklyOff=2

        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public SalaryColumnType f_slab_Arrears { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public SalaryColumnType Actual_f_slab { get; set; }

        

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int dedPriOrder { get; set; } = 0;
	}

	/// <summary>
	/// Class for Salary Column List
	/// </summary>
	public class SalaryColumnList : List<SalaryColumn>
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SalaryColumnList()
		{
		}
	}
}
