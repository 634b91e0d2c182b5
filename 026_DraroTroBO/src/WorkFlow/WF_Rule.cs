/*
 * Holds one workflow rule stage: the WFId and stage number, the manager type and the manager types
 * for accept, reject, rework and lapse, an expiry time and audit fields.
 */
using System;


namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For WF Rules Properties
    /// </summary>
    public class WF_Rule
    {
        public int WFId { get; set; }

        public int wStage { get; set; }
        
        public int Manager_TypeId { get; set; }

        public int Accept_Manager_TypeId { get; set; }

        public int Reject_Manager_TypeId { get; set; }

        public int Rework_Manager_TypeId { get; set; }

        public int Lapse_Manager_TypeId { get; set; }

        /// <summary>
        /// ExpiryTime is a double, and the audit dates are non-nullable, so unset they hold
        /// DateTime.MinValue.
        /// </summary>
        public double ExpiryTime { get; set; }

        public DateTime CreatedOn { get; set; }

        public int CreatedBy_emp_code { get; set; }

        public DateTime LastModifyOn { get; set; }

        public int ModifyBy_emp_code { get; set; }

    }
}
