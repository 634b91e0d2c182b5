/*
 * Checks LoanTransactionManager.Save's rules on loan ledger entries in process, with the same
 * cleared log and Manager.Wrote check as the other manager tests. The Save helper stores the
 * enum's StringValue code in the entry's EntryType field and passes a fresh copy of the caption
 * list. The expected messages are worded from those captions. Each test expects only a message
 * back and no write.
 */
using System;
using System.Collections.Generic;
using DraroTro.BLL.Loan;
using DraroTro.BO.Loan;
using SoldaFen.BO;
using Tests.DataLayer;
using Xunit;
using static DraroTro.BO.StrEnum.StringValueAttribute;

namespace Tests.BusinessLayer
{
    /// <summary>Entries of a loan's ledger: which amount an entry type may carry, and which types may be keyed by hand.</summary>
    [Collection("in-process database")]
    public class LoanTransactionManagerTests
    {
        /// <summary>
        /// Captions keyed by property name; the expected messages use the captions "Amount",
        /// "Interest Amount" and "Entry Type" instead of the field names.
        /// </summary>
        static readonly List<PageField> Captions = new List<PageField>
        {
            new PageField { FieldName = "Amt", FieldCaption = "Amount" },
            new PageField { FieldName = "ItIntAmt", FieldCaption = "Interest Amount" },
            new PageField { FieldName = "EntryType", FieldCaption = "Entry Type" },
            new PageField { FieldName = "Loan_No", FieldCaption = "Loan No" },
        };

        static string Save(EntryType type, double amt, double intAmt, int srNo = 0)
        {
            var entry = new LoanTransaction { SrNo = srNo, Loan_No = 5, Dt = new DateTime(2024, 1, 15), EntryType = GetStringValue(type), Amt = amt, ItIntAmt = intAmt };
            // A new list on every call, so nothing the manager does to the list carries over into
            // the next Save.
            return new LoanTransactionManager(Manager.User).Save(entry, new List<PageField>(Captions));
        }

        [Fact]
        public void The_entry_type_decides_whether_the_amount_or_the_interest_amount_is_given()
        {
            InProcessLog.Clear();

            // A repayment carries Amt, not ItIntAmt (the message as the code gives it).
            Assert.Equal("You can not provide Interest Amount with given Entry Type as , please provide Interest Amount", Save(EntryType.Repaid_Loan, 100, 50));
            // An interest-only entry carries ItIntAmt, not Amt.
            Assert.Equal("You can not provide Amount with given Entry Type as , please provide Interest Amount", Save(EntryType.InterestOnly, 100, 50));
            Assert.False(Manager.Wrote);
        }

        [Fact]
        public void Salary_deduction_entries_cannot_be_added_or_edited_by_hand()
        {
            InProcessLog.Clear();

            Assert.Equal("You can not Add/Edit data with type Salary Deduction", Save(EntryType.Salary_Deduction, 100, 0));
            // A non-zero SrNo makes the entry an edit of an existing one, which draws its own
            // message (ending in a space) instead of the Add/Edit one.
            Assert.Equal("You can not Edit data with type Salary Deduction ", Save(EntryType.Salary_Deduction, 100, 0, srNo: 9));
            Assert.False(Manager.Wrote);
        }
    }
}
