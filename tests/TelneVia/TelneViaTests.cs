/*
 * Runs three jobs of the desktop tool without its window. It builds the greeting mail HTML from a
 * DataSet and runs the timesheet defaulter job for code C001. It also saves an OT approval the way
 * the escalation step does. The form's methods are private, so they are reached by reflection on
 * an object created without its constructor. Results are read from the returned HTML, from
 * InProcessLog and from the count of files in the mail folder.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Tests.DataLayer;
using Xunit;

namespace Tests.TelneVia
{
    /// <summary>
    /// The desktop tool (TelneVia/bin/TelneVia.exe). Its button's handler stops at the licence check (no licence on this
    /// machine), so the tests call the job methods behind it directly, on a form made without its window, against the
    /// database stand-in (which answers every query with no rows and logs each command).
    /// </summary>
    [Collection("in-process database")]
    public class TelneViaTests
    {
        /// <summary>
        /// GetUninitializedObject runs no constructor, so every field keeps its default value and
        /// no window is made; only methods that don't depend on constructor-set state work on it.
        /// </summary>
        static object NewForm() => FormatterServices.GetUninitializedObject(typeof(global::TelneVia.Form1));

        static object Call(object form, string method, params object[] args)
        {
            // Only non-public instance methods are searched; any other name makes GetMethod return
            // null, and Invoke then throws NullReferenceException.
            MethodInfo m = typeof(global::TelneVia.Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // An exception thrown inside the method arrives wrapped in TargetInvocationException.
            return m.Invoke(form, args);
        }

        [Fact]
        public void Greeting_mail_lists_each_employee_with_the_occasion_and_sends_nothing_for_no_one()
        {
            var form = NewForm();
            var people = new DataTable();
            // Column names are the ones the formatter reads; untyped columns default to string, so
            // every row value is passed as text.
            foreach (var c in new[] { "emp_t_code", "emp_name", "MemName", "br_code", "dept", "DesigName", "DispDate", "mType" })
                people.Columns.Add(c);
            people.Rows.Add("E01", "Asha Rao", "", "Pune", "Accounts", "Officer", "13-Dec", "Birthday");
            people.Rows.Add("E02", "Ravi Nair", "", "Goa", "Sales", "Manager", "13-Dec", "Work Anniversary");
            var ds = new DataSet(); ds.Tables.Add(people);

            var html = (string)Call(form, "FormatToEmailMsg", ds, "Birthday / Anniversary", "List of employee(s) whose Birthday is today", true, false);
            Assert.Contains("Birthday / Anniversary", html);
            Assert.Contains("List of employee(s) whose Birthday is today", html);
            Assert.Contains("Asha Rao", html);
            Assert.Contains("Ravi Nair", html);
            Assert.Contains("Work Anniversary", html);
            Assert.Contains("<th style='text-align: left;'>Day</th>", html);

            // Clone copies the columns but no rows, so this call shows that an empty table yields
            // a null or empty result rather than a mail with only headings.
            var none = new DataSet(); none.Tables.Add(people.Clone());
            Assert.True(string.IsNullOrEmpty((string)Call(form, "FormatToEmailMsg", none, "t", "n", true, false)));
        }

        [Fact]
        public void Timesheet_defaulter_job_looks_for_unsubmitted_sheets_of_ended_periods_and_mails_no_one_without_them()
        {
            // Clearing first keeps commands from earlier tests out of the assertions.
            InProcessLog.Clear();
            // With no defaulters found no mail file may be written, so the count must match this
            // one afterwards.
            var before = MailCount();

            Call(NewForm(), "SendDefaulterListEmailForEmployee", "C001");

            var log = InProcessLog.Text;
            Assert.Contains("FROM TimeSheetMast INNER JOIN empinfo", log);
            Assert.Contains("'NotSubmitted' AS TStatus", log);
            // The trailing space only checks that the end date parameter was bound, not its value.
            Assert.Contains("@ToDt = " , log);
            Assert.Equal(before, MailCount());
        }

        [Fact]
        public void Escalation_of_a_pending_OT_request_logs_the_utility_approval_and_closes_the_request()
        {
            InProcessLog.Clear();
            // As the handler's OT step does for each pending request once the wait has run out (ActionOnLapse: approve).
            var ot = new SpineAttendance.OT("C001");
            ot.ResetFields();
            ot.FillOTApproval(41);
            ot.SrNo = 41;
            ot.OTHrsByEMP = 3; ot.OTHrsActual = 2;
            // As in the handler, the HOD hours are set only when the employee claimed hours: here
            // 3 > 0, so OtHrsByHOD becomes 2.
            if (ot.OTHrsByEMP > 0) ot.OtHrsByHOD = ot.OTHrsActual;
            ot.IsCallfromUtility = true;
            ot.AppStatus = "A";
            ot.Appr_Remark = "[auto escalated]";
            ot.EmpCode = 7;
            ot.ActualApproverCode = 9;
            ot.ActionEmpcode = -1;
            ot.ActionEmpRole = "Utility";

            // The object's ex text becomes the failure message, so a failed save shows its cause.
            Assert.True(ot.SaveOTApproval(true, false, false), ot.ex?.ToString());

            var log = InProcessLog.Text;
            Assert.Contains("UPDATE Workflow_Log SET Action_ID = ?", log);
            Assert.Contains("@Action_ID = '2'", log);
            Assert.Contains("[auto escalated]", log);
            Assert.Contains("UPDATE Ssotapproval SET AppStatus = ?", log);
            Assert.Contains("@ActionEmpRole = 'Utility'", log);
            // COMMIT in the log shows that the approval updates ran in a transaction that was
            // committed.
            Assert.Contains("COMMIT", log);
        }

        /// <summary>
        /// A missing folder counts as zero files, so the first run needs no setup.
        /// </summary>
        static int MailCount() => Directory.Exists("/tmp/telnevia-mail") ? Directory.GetFiles("/tmp/telnevia-mail").Length : 0;
    }
}
