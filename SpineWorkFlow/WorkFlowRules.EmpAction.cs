// Written for the build: the WorkFlow_Log action an HR revoke stores (not shipped). Actions 0-4 are those of
// WorkFlowRules.ActionID (waiting, pending, approved, rejected, lapsed); no shipped file gives the revoke's
// number, so it takes the next one.
namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>WorkFlow_Log.Action_ID set on an employee's pending entries when HR revokes the application.</summary>
        public enum Workflow_EmpAction
        {
            REVOKED_BY_HR = 5
        }
    }
}
