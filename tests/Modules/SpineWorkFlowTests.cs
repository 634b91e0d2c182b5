/*
 * Exercises workflow classes against the in-process database, or against a bare SqlDataSource, and
 * inspects the SQL they build. Question modules are deleted only after a check that no question
 * sheet uses them. Absentee lists are filtered on the swipe-request work module and the date
 * range. The HR pending list for OD is limited to leave rows of type O that have not been
 * rejected.
 */
using System.Web.UI.WebControls;
using SpineWorkFlow;
using Tests.DataLayer;
using WebConnection;
using Xunit;

namespace Tests.Modules
{
    /// <summary>SpineWorkFlow (208_SpineWorkFlow): workflow rules.</summary>
    [Collection("in-process database")]
    public class SpineWorkFlowTests
    {
        [Fact]
        public void Each_question_module_of_the_list_that_no_question_sheet_uses_is_deleted()
        {
            InProcessLog.Clear();
            string msg = "";

            // The list "3,,5" has an empty entry between its ids. Only 3 and 5 lead to deletes, so
            // the empty entry is skipped.
            bool ok = new QuestionModule("C001").DeleteQuestionModule("3,,5", ref msg);

            Assert.True(ok);
            Assert.Equal("", msg);
            var log = InProcessLog.Text;
            Assert.Contains("from QuestionSheet Where QueModuleId=?", log);
            // Splitting on "NonQuery:" and subtracting one counts the statements marked with it in
            // the log.
            int deletes = log.Split(new[] { "NonQuery:" }, System.StringSplitOptions.None).Length - 1;
            Assert.Equal(2, deletes);
            // Carriage returns are removed, so the match works whatever line ending the log uses.
            Assert.Contains("Delete from QuestionModule Where QueModuleId = ? \n    @QueModuleId = '3'", log.Replace("\r", ""));
            Assert.Contains("Delete from QuestionModule Where QueModuleId = ? \n    @QueModuleId = '5'", log.Replace("\r", ""));
        }

        [Fact]
        public void Absentees_for_approvers_are_those_under_the_swipe_request_workflow_in_the_dates()
        {
            InProcessLog.Clear();

            var table = new WorkFlowRules("C001").GetPreviousDayABSEmpList("01-Mar-2024", "03-Mar-2024", 1, "HOD");

            Assert.NotNull(table);
            var log = InProcessLog.Text;
            Assert.Contains("WHERE (DailyAttenView.DAType = 'ABS')", log);
            Assert.Contains("WorkFlow_Rule.WorkModule_ID = ?", log);
            Assert.Contains("@WorkModule_ID = '" + (int)SpineGlobal.GWorkModule.SwipeRequest + "'", log);
            Assert.Contains("@FromDt = 2024-03-01 00:00:00", log);
            Assert.Contains("@ToDt = 2024-03-03 00:00:00", log);
        }

        [Fact]
        public void Pending_OD_applications_for_HR_are_leave_module_rows_of_leave_type_O_not_rejected()
        {
            // The method writes its query into the SqlDataSource passed by ref, and the test then
            // checks that source's SelectCommand.
            var source = new SqlDataSource();

            new WorkFlowRules("C001").GetPendingAppsForHR(ref source, (int)SpineGlobal.GWorkModule.Leave, "", "", "", "", "1", "", "", "", "OD");

            string sql = source.SelectCommand;
            Assert.Contains("INNER JOIN LeaveTrans ON workflow_log.app_id = LeaveTrans.Transno", sql);
            Assert.Contains("And Leavetrans.leaveType='O'", sql);
            Assert.Contains("WorkflowMaxStageList.workmodule_id =  1", sql);
            Assert.Contains("workflow_log.Action_id = 0", sql);
            Assert.Contains("RejLog.action_id IN (3, 4)", sql);
        }
    }
}
