/*
 * Checks that EvalPMSNormForm turns the short codes of a normalisation formula into appraisal
 * column names whatever their letter case. Operators and numbers must be left as they are, and a
 * blank formula must give an empty string. The goal-category summary must sum the rounded formula
 * per employee for the period asked.
 */
using SynoDor;
using Tests.DataLayer;
using Xunit;

namespace Tests.Modules
{
    /// <summary>SynoDor (270_SynoDor): the appraisal normalisation formula and the score summed from it.</summary>
    [Collection("in-process database")]
    public class SynoDorTests
    {
        [Fact]
        public void The_normalisation_formula_codes_become_the_appraisal_columns_in_any_letter_case()
        {
            // For example, se, H1 and h2 become the self value and the two head values, and hc
            // becomes the approver count.
            string sql = new AppraisalTrans("C001").EvalPMSNormForm("(se+H1+h2)/hc*ra/100 + gr*hgp");

            Assert.Equal("(AppraisalValues.SelfValue+AppraisalValues.HeadValue1+AppraisalValues.HeadValue2)/PMSApproverCount.PMSAprCount*GoalMast.WtgValue/100 + GoalMast.GraceWtgValue*GoalHeadCategory.WtgPer", sql);
            Assert.Equal("", new AppraisalTrans("C001").EvalPMSNormForm("  "));
        }

        [Fact]
        public void The_goal_category_score_is_the_sum_of_the_rounded_formula_for_the_period()
        {
            InProcessLog.Clear();

            var result = new AppraisalTrans("C001").GoalCategoryWiseSummary_CFReport(5, 0, "", 2, "hr*we/100", "", "1");

            Assert.NotNull(result);
            Assert.Equal(0, result.Rows.Count);
            var log = InProcessLog.Text;
            Assert.Contains(",SUM(round((AppraisalValues.HRValue*GoalMast.CompWtgValue/100),2)) NormFormVal", log);
            Assert.Contains("AND AppraisalMast.PeriodId = ?", log);
            Assert.Contains("@PeriodId = '5'", log);
            Assert.Contains("GROUP BY empinfo.emp_code", log);
        }
    }
}
