using DraroTro.BO.Loan;
using DraroTro.BO.Reim;
using Xunit;
using static DraroTro.BO.StrEnum.StringValueAttribute;
using ColumnType = DraroTro.BO.Salary.SalaryColumn.SalaryColumnType;

namespace Tests.BusinessObjects
{
    /// <summary>The StringValue codes and labels that the business objects map their enums to.</summary>
    public class StringValueTests
    {
        [Fact]
        public void Salary_column_types_are_stored_as_their_codes_and_read_back_from_them()
        {
            // The reimbursement master reads a column's f_slab code back with GetEnumFromAttribute.
            Assert.Equal("XD", GetStringValue(ColumnType.Fixed));
            Assert.Equal("F1", GetStringValue(ColumnType.FormulaReimbursement));
            Assert.Equal(ColumnType.Fixed, GetEnumFromAttribute<ColumnType>("XD"));
            Assert.Equal(ColumnType.AtPayTime, GetEnumFromAttribute<ColumnType>("P"));
            Assert.Equal(ColumnType.FixedReimbursement, GetEnumFromAttribute<ColumnType>("XR"));
        }

        [Fact]
        public void Loan_entry_types_keep_their_one_letter_ledger_codes()
        {
            Assert.Equal("G", GetStringValue(EntryType.Given_Loan));
            Assert.Equal("S", GetStringValue(EntryType.Salary_Deduction));
            Assert.Equal(EntryType.Repaid_Loan, GetEnumFromAttribute<EntryType>("R"));
            Assert.Equal(EntryType.Int_Charged, GetEnumFromAttribute<EntryType>("C"));
        }

        [Fact]
        public void Reimbursement_report_types_show_their_labels()
        {
            // The reimbursement report screen lists types 1, 2, 3 and 7 by these labels and titles the report with them.
            Assert.Equal("Ledger (Yearly)", GetStringValue((RptType)1));
            Assert.Equal("Ledger (Monthly)", GetStringValue((RptType)2));
            Assert.Equal("Detailed", GetStringValue((RptType)3));
            Assert.Equal("List", GetStringValue((RptType)7));
        }
    }
}
