/*
 * Carries one reminder record as plain properties with no behavior; only Day has an initializer,
 * so unset strings read null and unset dates read DateTime.MinValue.
 */
using System;

namespace DraroTro.BO.Helper.Dashboard
{
    public class DashBoardReminder
    {
        public int ReminderID {get; set;}
        public string Reminder {get; set;}
        public int UserID { get; set; }
        public int Day { get; set; } = 0;
        public byte Priority { get; set; }
        public byte ShowOnly { get; set; }
        public string UserGroupIDs {get; set;}
        public byte Occurance {get; set;}
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime CreatedDate { get; set; }
       
    }
}
