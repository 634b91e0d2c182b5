/*
 * Holds one workflow definition: its id, name and description, and ten byte switches for email and
 * SMS notices. Every switch starts at 0.
 */
namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For WF Rule Master Properties
    /// </summary>    
    public class WF_RuleMaster
    {
        public int WFId { get; set; } = 0;

        public string WF_Name { get; set; } = string.Empty;

        public string WF_Desc { get; set; } = string.Empty;

        /// <summary>
        /// The switches come in email and SMS pairs for HR, all managers and the employee.
        /// </summary>
        public byte NotifyHR_FinalAction_Email { get; set; } = 0;

        public byte NotifyHR_FinalAction_Sms { get; set; } = 0;

        public byte NotifyBack_AllMgr_Email { get; set; } = 0;

        public byte NotifyBack_AllMgr_Sms { get; set; } = 0;

        public byte NotifyFor_AllMgr_Email { get; set; } = 0;

        public byte NotifyFor_AllMgr_Sms { get; set; } = 0;

        public byte NotifyBack_Emp_Email { get; set; } = 0;

        public byte NotifyBack_Emp_Sms { get; set; } = 0;

        public byte NotifyFor_Emp_Email { get; set; } = 0;
        
        public byte NotifyFor_Emp_Sms { get; set; } = 0;

    }
}
