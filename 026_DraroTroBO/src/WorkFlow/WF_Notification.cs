/*
 * Holds one workflow notification setting: the WFId, manager type, action id, and email, SMS and
 * reminder switches with their templates and timing.
 */
namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For WF Notification Properties
    /// </summary>
    public class WF_Notification
    {
        public int WFId { get; set; }

        public int Manager_TypeId { get; set; }
        
        /// <summary>
        /// Manager_JobIdList is a single string, starting as empty, not a collection.
        /// </summary>
        public string Manager_JobIdList { get; set; } = string.Empty;

        public int ManagerNotifyTo { get; set; }

        public int ActionId { get; set; }

        public int IsEmail { get; set; }

        public string EmailTemplate { get; set; } = string.Empty;

        public int IsSMS { get; set; }

        public string SMSTemplate { get; set; } = string.Empty;

        public int IsReminder { get; set; }

        public int ReminderFreq { get; set; }

        /// <summary>
        /// ReminderUnitDetail is a double, while ReminderFreq is an int.
        /// </summary>
        public double ReminderUnitDetail { get; set; }
    }
}
