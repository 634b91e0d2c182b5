/*
 * Defines SalaryStructure, a mutable record made of several hundred auto-properties and ten
 * related-object fields, together with three nested enums and one method that builds column codes.
 * GetColumnList is the only behaviour. On each call it fills a new SalaryColumnList with 60
 * lettered codes for the requested column type, followed by 200 V codes. Nothing in the class
 * links that list to the properties or reads the properties itself, so all record state is set and
 * read by callers. Every property has an initializer, so a new instance needs no further setup
 * before use.
 */
using System;

namespace DraroTro.BO.Salary
{
	/// <summary>
	/// Instances are plain data holders with public setters throughout; nothing in this class
	/// checks ranges or keeps any two values consistent with each other.
	/// </summary>
	public class SalaryStructure
	{
		/// <summary>
		/// Bounds the single first loop in GetColumnList, so changing it changes the A and D lists
		/// together. Because this is a public const, its value is copied into other assemblies when
		/// they compile, so those assemblies must be rebuilt to see a new value.
		/// </summary>
		public const int _MAXCOLUMN = 60;
		/// <summary>
		/// Sets how many V codes follow the lettered codes in every list from GetColumnList,
		/// whatever the column type. The v properties below also run from 1 to 200.
		/// </summary>
		public const int _MAXCOLUMN_VAR = 200;

		/// <summary>
		/// Always returns _MAXCOLUMN + _MAXCOLUMN_VAR entries, which is 260. For ALLOWANCES the
		/// codes are A1 to A60 and then V1 to V200; for DEDUCTIONS they are D1 to D60 and then V1
		/// to V200. A new list is created on each call, so successive calls never hand out the same
		/// list object.
		/// </summary>
		public SalaryColumnList GetColumnList(SalaryColumnType salType)
		{
			int cntr = 0;
			// Assigned only for ALLOWANCES and DEDUCTIONS. For VARIABLES or DAYS the first loop
			// still runs with no letter in front, so those codes are just the numbers 1 to 60.
			string colSuffix = "";
			SalaryColumnList retList = new SalaryColumnList();
			SalaryColumn salCol = null;

			// Runs from 1 up to and including _MAXCOLUMN, so the codes are one-based and the last
			// one carries the number 60.
			for (cntr = 1; cntr <= _MAXCOLUMN; cntr++)
			{
				// A fresh SalaryColumn is made on every pass. Reusing one object would add the
				// same reference 60 times, and every entry would end up holding the last code
				// written.
				salCol = new SalaryColumn();

				// The switch sits inside the loop, so it is re-evaluated for each of the 60
				// columns. It always gives the same result, because salType does not change during
				// the call.
				switch (salType)
				{
					case SalaryColumnType.ALLOWANCES: colSuffix = "A"; break;
					case SalaryColumnType.DEDUCTIONS: colSuffix = "D"; break;
				}

				// Concatenates the letter and the counter, so ALLOWANCES with cntr = 7 gives A7.
				// Numbers are not zero-padded, so a plain string sort puts A10 before A2.
				salCol.col_code = colSuffix + cntr.ToString();
				retList.Add(salCol);
			}

			// Runs for every salType, including ALLOWANCES and DEDUCTIONS, so the V codes always
			// come after the 60 lettered ones. The counter from the first loop is reused here and
			// reset to 1.
			for (cntr = 1; cntr <= _MAXCOLUMN_VAR; cntr++)
			{
				salCol = new SalaryColumn();
				// The letter V is fixed and does not depend on colSuffix, which gives V1 through
				// V200.
				salCol.col_code = "V" + cntr.ToString();
				retList.Add(salCol);
			}

			return retList;
		}

		/// <summary>
		/// Values start at 1. GetColumnList gives a letter only to ALLOWANCES and DEDUCTIONS. C#
		/// also allows casting any int, such as 9, to this type; such a value matches no case and
		/// gets no prefix.
		/// </summary>
		public enum SalaryColumnType
		{
			ALLOWANCES = 1,
			DEDUCTIONS = 2,
			VARIABLES = 3,
			DAYS = 4
		}

		/// <summary>
		/// Starts at 0, unlike the other two enums. That makes SalaryDaysHis the default value of
		/// any SalaryDaysType field or array element that is never assigned.
		/// </summary>
		public enum SalaryDaysType
		{
			SalaryDaysHis = 0,
			SalaryDays = 1,
			ArrearsDays = 2,
		}

		/// <summary>
		/// Aliases share values with earlier members. PayStructure, Monthly and SalaryStructure are
		/// all 1; Regular, Final and SalaryPay are all 3; AtPay equals Atten_Basket, which is 5. As
		/// a result, comparisons treat a name and its alias as equal, and a switch cannot list both
		/// as separate cases. ToString on a shared value may return any of the names that share it,
		/// so code should not depend on which name comes back.
		/// </summary>
		public enum SalaryPayType
		{
			SalaryStructure = 1,
			SalaryPayHistroy = 2,
			SalaryPay = 3,
			ArrearsPay = 4,
			Atten_Basket = 5,
			ProposedStructure = 6,
			ArrearsPayHistory = 7,
			Arrears_Basket = 8,
			/// <summary>
			/// Suplimen_Flag is 9 and CORP is 10. A new distinct member needs a value that no
			/// existing member uses, or it silently becomes an alias.
			/// </summary>
			Suplimen_Flag = 9,
			// Other names callers give: the structure (PayStructure, Monthly) or the paid salary (Regular, Final).
			PayStructure = SalaryStructure,
			Monthly = SalaryStructure,
			Regular = SalaryPay,
			/// <summary>
			/// An alias needs an explicit value. A member added right after this line without one
			/// would take Final's value plus one, which is 4, and would quietly become another name
			/// for ArrearsPay.
			/// </summary>
			Final = SalaryPay,
			// The at-pay salary values are kept in the attendance basket.
			AtPay = Atten_Basket,
			// The priority deduction report's rows; no value was given, so it takes a new one.
			CORP = 10,
		}

		/// <summary>
		/// The body is empty. Property and field initializers run before it, so a new instance
		/// already holds every default and its own ten related objects.
		/// </summary>
		public SalaryStructure()
		{ }

		#region SPSalary_EMPNET_SELECT_Result
		/// <summary>
		/// Strings start as string.Empty rather than null. Callers can read them without a null
		/// check unless some caller has assigned null.
		/// </summary>
		public string month_daily { get; set; } = string.Empty;
		public string Checker { get; set; } = string.Empty;
		public double hr_rate { get; set; } = 0;
		/// <summary>
		/// Amounts are stored as double, so sums of many values can carry binary rounding error;
		/// for example, 0.1 + 0.2 is not exactly 0.3. This class never rounds, and it never derives
		/// net_sal or NetPaid from other properties.
		/// </summary>
		public double net_sal { get; set; } = 0;
		/// <summary>
		/// mnth, year and mnth_year are independent ints. Setting one does not change the others,
		/// and nothing here keeps them in step.
		/// </summary>
		public int mnth { get; set; } = 0;
		public int year { get; set; } = 0;
		public int mnth_year { get; set; } = 0;
		public double basic { get; set; } = 0;
		public double new_basic { get; set; } = 0;
		public double prev_mnth_adj { get; set; } = 0;
		public double amt_bf { get; set; } = 0;
		public double amt_cf { get; set; } = 0;
		public double NetPaid { get; set; } = 0;
		public string dd_no { get; set; } = string.Empty;
		public string Mode_Pay { get; set; } = string.Empty;
		public string SlipType { get; set; } = string.Empty;
		public string Freeze { get; set; } = string.Empty;
		/// <summary>
		/// PaidIn, the three ChallanId properties, AdjustIn and CurrencyId are nullable and start
		/// as null, which keeps "unset" apart from 0. Reading .Value while one of them is null
		/// throws InvalidOperationException, so check HasValue first.
		/// </summary>
		public int? PaidIn { get; set; } = null;
		public int SlipSrNo { get; set; } = 0;
		public string TDSIdNo { get; set; } = string.Empty;
		/// <summary>
		/// Starts as null rather than DateTime.MinValue, so an unset date can be told apart from
		/// any real date.
		/// </summary>
		public DateTime? DDDate { get; set; } = null;
		public double hraexempt { get; set; } = 0;
		public string PFRemarks { get; set; } = string.Empty;
		public int? ESICChallanId { get; set; } = null;
		public int? PTChallanId { get; set; } = null;
		public int? PFChallanId { get; set; } = null;
		public int BkStatId { get; set; } = 0;
		public double dd_com { get; set; } = 0;
		public string ProcessType { get; set; } = string.Empty;
		/// <summary>
		/// This is the only numeric property whose default is 1 rather than 0. Resetting it to 0
		/// therefore does not restore the state of a fresh instance.
		/// </summary>
		public double ConvRate { get; set; } = 1;
		public string Narration { get; set; } = string.Empty;
		public string SupType { get; set; } = string.Empty;
		public string SupSubType { get; set; } = string.Empty;
		public int? AdjustIn { get; set; } = null;
		public int? CurrencyId { get; set; } = null;
		/// <summary>
		/// WebFlag, like P_Count and RedProc below, is a byte with a range of 0 to 255. Assigning a
		/// larger int needs an explicit cast, and in an unchecked context that cast wraps, so 256
		/// becomes 0 and 300 becomes 44.
		/// </summary>
		public byte WebFlag { get; set; } = 0;
		/// <summary>
		/// a1 to a150 are separate double properties, each starting at 0. The class has no array or
		/// indexer over them, so code that selects one by number has to name it directly or look it
		/// up by name. This run reaches 150, while GetColumnList numbers its lettered codes only up
		/// to _MAXCOLUMN, which is 60.
		/// </summary>
		public double a1 { get; set; } = 0;
		public double a2 { get; set; } = 0;
		public double a3 { get; set; } = 0;
		public double a4 { get; set; } = 0;
		public double a5 { get; set; } = 0;
		public double a6 { get; set; } = 0;
		public double a7 { get; set; } = 0;
		public double a8 { get; set; } = 0;
		public double a9 { get; set; } = 0;
		public double a10 { get; set; } = 0;
		public double a11 { get; set; } = 0;
		public double a12 { get; set; } = 0;
		public double a13 { get; set; } = 0;
		public double a14 { get; set; } = 0;
		public double a15 { get; set; } = 0;
		public double a16 { get; set; } = 0;
		public double a17 { get; set; } = 0;
		public double a18 { get; set; } = 0;
		public double a19 { get; set; } = 0;
		public double a20 { get; set; } = 0;
		public double a21 { get; set; } = 0;
		public double a22 { get; set; } = 0;
		public double a23 { get; set; } = 0;
		public double a24 { get; set; } = 0;
		public double a25 { get; set; } = 0;
		public double a26 { get; set; } = 0;
		public double a27 { get; set; } = 0;
		public double a28 { get; set; } = 0;
		public double a29 { get; set; } = 0;
		public double a30 { get; set; } = 0;
		public double a31 { get; set; } = 0;
		public double a32 { get; set; } = 0;
		public double a33 { get; set; } = 0;
		public double a34 { get; set; } = 0;
		public double a35 { get; set; } = 0;
		public double a36 { get; set; } = 0;
		public double a37 { get; set; } = 0;
		public double a38 { get; set; } = 0;
		public double a39 { get; set; } = 0;
		public double a40 { get; set; } = 0;
		public double a41 { get; set; } = 0;
		public double a42 { get; set; } = 0;
		public double a43 { get; set; } = 0;
		public double a44 { get; set; } = 0;
		public double a45 { get; set; } = 0;
		public double a46 { get; set; } = 0;
		public double a47 { get; set; } = 0;
		public double a48 { get; set; } = 0;
		public double a49 { get; set; } = 0;
		public double a50 { get; set; } = 0;
		public double a51 { get; set; } = 0;
		public double a52 { get; set; } = 0;
		public double a53 { get; set; } = 0;
		public double a54 { get; set; } = 0;
		public double a55 { get; set; } = 0;
		public double a56 { get; set; } = 0;
		public double a57 { get; set; } = 0;
		public double a58 { get; set; } = 0;
		public double a59 { get; set; } = 0;
		public double a60 { get; set; } = 0;
		public double a61 { get; set; } = 0;
		public double a62 { get; set; } = 0;
		public double a63 { get; set; } = 0;
		public double a64 { get; set; } = 0;
		public double a65 { get; set; } = 0;
		public double a66 { get; set; } = 0;
		public double a67 { get; set; } = 0;
		public double a68 { get; set; } = 0;
		public double a69 { get; set; } = 0;
		public double a70 { get; set; } = 0;
		public double a71 { get; set; } = 0;
		public double a72 { get; set; } = 0;
		public double a73 { get; set; } = 0;
		public double a74 { get; set; } = 0;
		public double a75 { get; set; } = 0;
		public double a76 { get; set; } = 0;
		public double a77 { get; set; } = 0;
		public double a78 { get; set; } = 0;
		public double a79 { get; set; } = 0;
		public double a80 { get; set; } = 0;
		public double a81 { get; set; } = 0;
		public double a82 { get; set; } = 0;
		public double a83 { get; set; } = 0;
		public double a84 { get; set; } = 0;
		public double a85 { get; set; } = 0;
		public double a86 { get; set; } = 0;
		public double a87 { get; set; } = 0;
		public double a88 { get; set; } = 0;
		public double a89 { get; set; } = 0;
		public double a90 { get; set; } = 0;
		public double a91 { get; set; } = 0;
		public double a92 { get; set; } = 0;
		public double a93 { get; set; } = 0;
		public double a94 { get; set; } = 0;
		public double a95 { get; set; } = 0;
		public double a96 { get; set; } = 0;
		public double a97 { get; set; } = 0;
		public double a98 { get; set; } = 0;
		public double a99 { get; set; } = 0;
		public double a100 { get; set; } = 0;
		public double a101 { get; set; } = 0;
		public double a102 { get; set; } = 0;
		public double a103 { get; set; } = 0;
		public double a104 { get; set; } = 0;
		public double a105 { get; set; } = 0;
		public double a106 { get; set; } = 0;
		public double a107 { get; set; } = 0;
		public double a108 { get; set; } = 0;
		public double a109 { get; set; } = 0;
		public double a110 { get; set; } = 0;
		public double a111 { get; set; } = 0;
		public double a112 { get; set; } = 0;
		public double a113 { get; set; } = 0;
		public double a114 { get; set; } = 0;
		public double a115 { get; set; } = 0;
		public double a116 { get; set; } = 0;
		public double a117 { get; set; } = 0;
		public double a118 { get; set; } = 0;
		public double a119 { get; set; } = 0;
		public double a120 { get; set; } = 0;
		public double a121 { get; set; } = 0;
		public double a122 { get; set; } = 0;
		public double a123 { get; set; } = 0;
		public double a124 { get; set; } = 0;
		public double a125 { get; set; } = 0;
		public double a126 { get; set; } = 0;
		public double a127 { get; set; } = 0;
		public double a128 { get; set; } = 0;
		public double a129 { get; set; } = 0;
		public double a130 { get; set; } = 0;
		public double a131 { get; set; } = 0;
		public double a132 { get; set; } = 0;
		public double a133 { get; set; } = 0;
		public double a134 { get; set; } = 0;
		public double a135 { get; set; } = 0;
		public double a136 { get; set; } = 0;
		public double a137 { get; set; } = 0;
		public double a138 { get; set; } = 0;
		public double a139 { get; set; } = 0;
		public double a140 { get; set; } = 0;
		public double a141 { get; set; } = 0;
		public double a142 { get; set; } = 0;
		public double a143 { get; set; } = 0;
		public double a144 { get; set; } = 0;
		public double a145 { get; set; } = 0;
		public double a146 { get; set; } = 0;
		public double a147 { get; set; } = 0;
		public double a148 { get; set; } = 0;
		public double a149 { get; set; } = 0;
		public double a150 { get; set; } = 0;

		/// <summary>
		/// d1 to d150 follow the same pattern as the a properties: 150 independent doubles, each
		/// defaulting to 0, with no shared storage or indexer.
		/// </summary>
		public double d1 { get; set; } = 0;
		public double d2 { get; set; } = 0;
		public double d3 { get; set; } = 0;
		public double d4 { get; set; } = 0;
		public double d5 { get; set; } = 0;
		public double d6 { get; set; } = 0;
		public double d7 { get; set; } = 0;
		public double d8 { get; set; } = 0;
		public double d9 { get; set; } = 0;
		public double d10 { get; set; } = 0;
		public double d11 { get; set; } = 0;
		public double d12 { get; set; } = 0;
		public double d13 { get; set; } = 0;
		public double d14 { get; set; } = 0;
		public double d15 { get; set; } = 0;
		public double d16 { get; set; } = 0;
		public double d17 { get; set; } = 0;
		public double d18 { get; set; } = 0;
		public double d19 { get; set; } = 0;
		public double d20 { get; set; } = 0;
		public double d21 { get; set; } = 0;
		public double d22 { get; set; } = 0;
		public double d23 { get; set; } = 0;
		public double d24 { get; set; } = 0;
		public double d25 { get; set; } = 0;
		public double d26 { get; set; } = 0;
		public double d27 { get; set; } = 0;
		public double d28 { get; set; } = 0;
		public double d29 { get; set; } = 0;
		public double d30 { get; set; } = 0;
		public double d31 { get; set; } = 0;
		public double d32 { get; set; } = 0;
		public double d33 { get; set; } = 0;
		public double d34 { get; set; } = 0;
		public double d35 { get; set; } = 0;
		public double d36 { get; set; } = 0;
		public double d37 { get; set; } = 0;
		public double d38 { get; set; } = 0;
		public double d39 { get; set; } = 0;
		public double d40 { get; set; } = 0;
		public double d41 { get; set; } = 0;
		public double d42 { get; set; } = 0;
		public double d43 { get; set; } = 0;
		public double d44 { get; set; } = 0;
		public double d45 { get; set; } = 0;
		public double d46 { get; set; } = 0;
		public double d47 { get; set; } = 0;
		public double d48 { get; set; } = 0;
		public double d49 { get; set; } = 0;
		public double d50 { get; set; } = 0;
		public double d51 { get; set; } = 0;
		public double d52 { get; set; } = 0;
		public double d53 { get; set; } = 0;
		public double d54 { get; set; } = 0;
		public double d55 { get; set; } = 0;
		public double d56 { get; set; } = 0;
		public double d57 { get; set; } = 0;
		public double d58 { get; set; } = 0;
		public double d59 { get; set; } = 0;
		public double d60 { get; set; } = 0;
		public double d61 { get; set; } = 0;
		public double d62 { get; set; } = 0;
		public double d63 { get; set; } = 0;
		public double d64 { get; set; } = 0;
		public double d65 { get; set; } = 0;
		public double d66 { get; set; } = 0;
		public double d67 { get; set; } = 0;
		public double d68 { get; set; } = 0;
		public double d69 { get; set; } = 0;
		public double d70 { get; set; } = 0;
		public double d71 { get; set; } = 0;
		public double d72 { get; set; } = 0;
		public double d73 { get; set; } = 0;
		public double d74 { get; set; } = 0;
		public double d75 { get; set; } = 0;
		public double d76 { get; set; } = 0;
		public double d77 { get; set; } = 0;
		public double d78 { get; set; } = 0;
		public double d79 { get; set; } = 0;
		public double d80 { get; set; } = 0;
		public double d81 { get; set; } = 0;
		public double d82 { get; set; } = 0;
		public double d83 { get; set; } = 0;
		public double d84 { get; set; } = 0;
		public double d85 { get; set; } = 0;
		public double d86 { get; set; } = 0;
		public double d87 { get; set; } = 0;
		public double d88 { get; set; } = 0;
		public double d89 { get; set; } = 0;
		public double d90 { get; set; } = 0;
		public double d91 { get; set; } = 0;
		public double d92 { get; set; } = 0;
		public double d93 { get; set; } = 0;
		public double d94 { get; set; } = 0;
		public double d95 { get; set; } = 0;
		public double d96 { get; set; } = 0;
		public double d97 { get; set; } = 0;
		public double d98 { get; set; } = 0;
		public double d99 { get; set; } = 0;
		public double d100 { get; set; } = 0;
		public double d101 { get; set; } = 0;
		public double d102 { get; set; } = 0;
		public double d103 { get; set; } = 0;
		public double d104 { get; set; } = 0;
		public double d105 { get; set; } = 0;
		public double d106 { get; set; } = 0;
		public double d107 { get; set; } = 0;
		public double d108 { get; set; } = 0;
		public double d109 { get; set; } = 0;
		public double d110 { get; set; } = 0;
		public double d111 { get; set; } = 0;
		public double d112 { get; set; } = 0;
		public double d113 { get; set; } = 0;
		public double d114 { get; set; } = 0;
		public double d115 { get; set; } = 0;
		public double d116 { get; set; } = 0;
		public double d117 { get; set; } = 0;
		public double d118 { get; set; } = 0;
		public double d119 { get; set; } = 0;
		public double d120 { get; set; } = 0;
		public double d121 { get; set; } = 0;
		public double d122 { get; set; } = 0;
		public double d123 { get; set; } = 0;
		public double d124 { get; set; } = 0;
		public double d125 { get; set; } = 0;
		public double d126 { get; set; } = 0;
		public double d127 { get; set; } = 0;
		public double d128 { get; set; } = 0;
		public double d129 { get; set; } = 0;
		public double d130 { get; set; } = 0;
		public double d131 { get; set; } = 0;
		public double d132 { get; set; } = 0;
		public double d133 { get; set; } = 0;
		public double d134 { get; set; } = 0;
		public double d135 { get; set; } = 0;
		public double d136 { get; set; } = 0;
		public double d137 { get; set; } = 0;
		public double d138 { get; set; } = 0;
		public double d139 { get; set; } = 0;
		public double d140 { get; set; } = 0;
		public double d141 { get; set; } = 0;
		public double d142 { get; set; } = 0;
		public double d143 { get; set; } = 0;
		public double d144 { get; set; } = 0;
		public double d145 { get; set; } = 0;
		public double d146 { get; set; } = 0;
		public double d147 { get; set; } = 0;
		public double d148 { get; set; } = 0;
		public double d149 { get; set; } = 0;
		public double d150 { get; set; } = 0;

		/// <summary>
		/// v1 to v200 are independent doubles defaulting to 0. Their count matches _MAXCOLUMN_VAR,
		/// the number of V codes that GetColumnList produces.
		/// </summary>
		public double v1 { get; set; } = 0;
		public double v2 { get; set; } = 0;
		public double v3 { get; set; } = 0;
		public double v4 { get; set; } = 0;
		public double v5 { get; set; } = 0;
		public double v6 { get; set; } = 0;
		public double v7 { get; set; } = 0;
		public double v8 { get; set; } = 0;
		public double v9 { get; set; } = 0;
		public double v10 { get; set; } = 0;
		public double v11 { get; set; } = 0;
		public double v12 { get; set; } = 0;
		public double v13 { get; set; } = 0;
		public double v14 { get; set; } = 0;
		public double v15 { get; set; } = 0;
		public double v16 { get; set; } = 0;
		public double v17 { get; set; } = 0;
		public double v18 { get; set; } = 0;
		public double v19 { get; set; } = 0;
		public double v20 { get; set; } = 0;
		public double v21 { get; set; } = 0;
		public double v22 { get; set; } = 0;
		public double v23 { get; set; } = 0;
		public double v24 { get; set; } = 0;
		public double v25 { get; set; } = 0;
		public double v26 { get; set; } = 0;
		public double v27 { get; set; } = 0;
		public double v28 { get; set; } = 0;
		public double v29 { get; set; } = 0;
		public double v30 { get; set; } = 0;
		public double v31 { get; set; } = 0;
		public double v32 { get; set; } = 0;
		public double v33 { get; set; } = 0;
		public double v34 { get; set; } = 0;
		public double v35 { get; set; } = 0;
		public double v36 { get; set; } = 0;
		public double v37 { get; set; } = 0;
		public double v38 { get; set; } = 0;
		public double v39 { get; set; } = 0;
		public double v40 { get; set; } = 0;
		public double v41 { get; set; } = 0;
		public double v42 { get; set; } = 0;
		public double v43 { get; set; } = 0;
		public double v44 { get; set; } = 0;
		public double v45 { get; set; } = 0;
		public double v46 { get; set; } = 0;
		public double v47 { get; set; } = 0;
		public double v48 { get; set; } = 0;
		public double v49 { get; set; } = 0;
		public double v50 { get; set; } = 0;
		public double v51 { get; set; } = 0;
		public double v52 { get; set; } = 0;
		public double v53 { get; set; } = 0;
		public double v54 { get; set; } = 0;
		public double v55 { get; set; } = 0;
		public double v56 { get; set; } = 0;
		public double v57 { get; set; } = 0;
		public double v58 { get; set; } = 0;
		public double v59 { get; set; } = 0;
		public double v60 { get; set; } = 0;
		public double v61 { get; set; } = 0;
		public double v62 { get; set; } = 0;
		public double v63 { get; set; } = 0;
		public double v64 { get; set; } = 0;
		public double v65 { get; set; } = 0;
		public double v66 { get; set; } = 0;
		public double v67 { get; set; } = 0;
		public double v68 { get; set; } = 0;
		public double v69 { get; set; } = 0;
		public double v70 { get; set; } = 0;
		public double v71 { get; set; } = 0;
		public double v72 { get; set; } = 0;
		public double v73 { get; set; } = 0;
		public double v74 { get; set; } = 0;
		public double v75 { get; set; } = 0;
		public double v76 { get; set; } = 0;
		public double v77 { get; set; } = 0;
		public double v78 { get; set; } = 0;
		public double v79 { get; set; } = 0;
		public double v80 { get; set; } = 0;
		public double v81 { get; set; } = 0;
		public double v82 { get; set; } = 0;
		public double v83 { get; set; } = 0;
		public double v84 { get; set; } = 0;
		public double v85 { get; set; } = 0;
		public double v86 { get; set; } = 0;
		public double v87 { get; set; } = 0;
		public double v88 { get; set; } = 0;
		public double v89 { get; set; } = 0;
		public double v90 { get; set; } = 0;
		public double v91 { get; set; } = 0;
		public double v92 { get; set; } = 0;
		public double v93 { get; set; } = 0;
		public double v94 { get; set; } = 0;
		public double v95 { get; set; } = 0;
		public double v96 { get; set; } = 0;
		public double v97 { get; set; } = 0;
		public double v98 { get; set; } = 0;
		public double v99 { get; set; } = 0;
		public double v100 { get; set; } = 0;
		public double v101 { get; set; } = 0;
		public double v102 { get; set; } = 0;
		public double v103 { get; set; } = 0;
		public double v104 { get; set; } = 0;
		public double v105 { get; set; } = 0;
		public double v106 { get; set; } = 0;
		public double v107 { get; set; } = 0;
		public double v108 { get; set; } = 0;
		public double v109 { get; set; } = 0;
		public double v110 { get; set; } = 0;
		public double v111 { get; set; } = 0;
		public double v112 { get; set; } = 0;
		public double v113 { get; set; } = 0;
		public double v114 { get; set; } = 0;
		public double v115 { get; set; } = 0;
		public double v116 { get; set; } = 0;
		public double v117 { get; set; } = 0;
		public double v118 { get; set; } = 0;
		public double v119 { get; set; } = 0;
		public double v120 { get; set; } = 0;
		public double v121 { get; set; } = 0;
		public double v122 { get; set; } = 0;
		public double v123 { get; set; } = 0;
		public double v124 { get; set; } = 0;
		public double v125 { get; set; } = 0;
		public double v126 { get; set; } = 0;
		public double v127 { get; set; } = 0;
		public double v128 { get; set; } = 0;
		public double v129 { get; set; } = 0;
		public double v130 { get; set; } = 0;
		public double v131 { get; set; } = 0;
		public double v132 { get; set; } = 0;
		public double v133 { get; set; } = 0;
		public double v134 { get; set; } = 0;
		public double v135 { get; set; } = 0;
		public double v136 { get; set; } = 0;
		public double v137 { get; set; } = 0;
		public double v138 { get; set; } = 0;
		public double v139 { get; set; } = 0;
		public double v140 { get; set; } = 0;
		public double v141 { get; set; } = 0;
		public double v142 { get; set; } = 0;
		public double v143 { get; set; } = 0;
		public double v144 { get; set; } = 0;
		public double v145 { get; set; } = 0;
		public double v146 { get; set; } = 0;
		public double v147 { get; set; } = 0;
		public double v148 { get; set; } = 0;
		public double v149 { get; set; } = 0;
		public double v150 { get; set; } = 0;
		public double v151 { get; set; } = 0;
		public double v152 { get; set; } = 0;
		public double v153 { get; set; } = 0;
		public double v154 { get; set; } = 0;
		public double v155 { get; set; } = 0;
		public double v156 { get; set; } = 0;
		public double v157 { get; set; } = 0;
		public double v158 { get; set; } = 0;
		public double v159 { get; set; } = 0;
		public double v160 { get; set; } = 0;
		public double v161 { get; set; } = 0;
		public double v162 { get; set; } = 0;
		public double v163 { get; set; } = 0;
		public double v164 { get; set; } = 0;
		public double v165 { get; set; } = 0;
		public double v166 { get; set; } = 0;
		public double v167 { get; set; } = 0;
		public double v168 { get; set; } = 0;
		public double v169 { get; set; } = 0;
		public double v170 { get; set; } = 0;
		public double v171 { get; set; } = 0;
		public double v172 { get; set; } = 0;
		public double v173 { get; set; } = 0;
		public double v174 { get; set; } = 0;
		public double v175 { get; set; } = 0;
		public double v176 { get; set; } = 0;
		public double v177 { get; set; } = 0;
		public double v178 { get; set; } = 0;
		public double v179 { get; set; } = 0;
		public double v180 { get; set; } = 0;
		public double v181 { get; set; } = 0;
		public double v182 { get; set; } = 0;
		public double v183 { get; set; } = 0;
		public double v184 { get; set; } = 0;
		public double v185 { get; set; } = 0;
		public double v186 { get; set; } = 0;
		public double v187 { get; set; } = 0;
		public double v188 { get; set; } = 0;
		public double v189 { get; set; } = 0;
		public double v190 { get; set; } = 0;
		public double v191 { get; set; } = 0;
		public double v192 { get; set; } = 0;
		public double v193 { get; set; } = 0;
		public double v194 { get; set; } = 0;
		public double v195 { get; set; } = 0;
		public double v196 { get; set; } = 0;
		public double v197 { get; set; } = 0;
		public double v198 { get; set; } = 0;
		public double v199 { get; set; } = 0;
		public double v200 { get; set; } = 0;

		/// <summary>
		/// The properties from here down are mostly doubles, so fractional values such as 0.5 can
		/// be stored. Nothing in this class relates one of them to another, for example by summing
		/// some into day_paid.
		/// </summary>
		public double rpe { get; set; } = 0;
		public double wkly_off { get; set; } = 0;
		public double tot_day { get; set; } = 0;
		public double day_present { get; set; } = 0;
		public double ot_hours { get; set; } = 0;
		public double ot_amount { get; set; } = 0;
		public double shift_1 { get; set; } = 0;
		public double shift_2 { get; set; } = 0;
		public double shift_3 { get; set; } = 0;
		public double PLEnch { get; set; } = 0;
		public double CLEnch { get; set; } = 0;
		public double OTEnch { get; set; } = 0;
		public double COEnch { get; set; } = 0;
		public double day_paid { get; set; } = 0;
		/// <summary>
		/// Five parallel sets follow: L1 to L5, each with an _increm and an _ench companion. All
		/// start at 0, and setting one member of a set does not touch the other two.
		/// </summary>
		public double L1 { get; set; } = 0;
		public double L1_increm { get; set; } = 0;
		public double L1_ench { get; set; } = 0;
		public double L2 { get; set; } = 0;
		public double L2_increm { get; set; } = 0;
		public double L2_ench { get; set; } = 0;
		public double L3 { get; set; } = 0;
		public double L3_increm { get; set; } = 0;
		public double L3_ench { get; set; } = 0;
		public double L4 { get; set; } = 0;
		public double L4_increm { get; set; } = 0;
		public double L4_ench { get; set; } = 0;
		public double L5 { get; set; } = 0;
		public double L5_increm { get; set; } = 0;
		public double L5_ench { get; set; } = 0;
		public double sk_leave { get; set; } = 0;
		public double priv_leave { get; set; } = 0;
		public double cas_leave { get; set; } = 0;
		/// <summary>
		/// ticket_no is an int set among doubles. Assigning a double to it needs an explicit cast,
		/// which drops the fraction, so 12.9 becomes 12.
		/// </summary>
		public int ticket_no { get; set; } = 0;
		public double compen_leave_enjoy { get; set; } = 0;
		public double compen_leave_accrued { get; set; } = 0;
		public double leave_wo_pay { get; set; } = 0;
		public double paid_holiday { get; set; } = 0;
		public double day_absent { get; set; } = 0;
		public double sk_increm { get; set; } = 0;
		public double priv_increm { get; set; } = 0;
		public double cas_increm { get; set; } = 0;
		public double compen_increm { get; set; } = 0;
		public double OthLeave { get; set; } = 0;
		public double OthIncrement { get; set; } = 0;
		public double skench { get; set; } = 0;
		public double not_hours { get; set; } = 0;
		/// <summary>
		/// A byte like WebFlag, so the same 0 to 255 range and wrap-on-cast behaviour apply.
		/// </summary>
		public byte P_Count { get; set; } = 0;
		public double mda_point { get; set; } = 0;
		public double plb_point { get; set; } = 0;
		public double cri_point { get; set; } = 0;
		public byte RedProc { get; set; } = 0;
		/// <summary>
		/// processed and lock_st are free strings defaulting to empty. No code here interprets
		/// their content or restricts which values they may take.
		/// </summary>
		public string processed { get; set; } = string.Empty;
		public string lock_st { get; set; } = string.Empty;

		/// <summary>
		/// These are public fields, not properties, and each is initialised with a new object.
		/// Every SalaryStructure therefore allocates ten related objects when it is constructed,
		/// even if a caller replaces them straight away. Two instances share one of these objects
		/// only if a caller assigns the same object to both.
		/// </summary>
		public Employee objEmployee = new Employee();
		public Grade objGrade = new Grade();
		public Branch objBranch = new Branch();
		public Department objDepartment = new Department();
		public BatchMast objBatch = new BatchMast();
		public Division objDivision = new Division();
		public EmpUnit objEmpUnit = new EmpUnit();
		public Category objCategory = new Category();
		public Group objGroup = new Group();
		public Designation objDesignation = new Designation();
		#endregion
	}
}
