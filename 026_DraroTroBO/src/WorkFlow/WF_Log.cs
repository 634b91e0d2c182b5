/*
 * Records one workflow log entry: the application and workflow ids, the stage, the requesting and
 * acting employee codes, remarks, a JSON string, dates, view status and termination status.
 */
using System;


namespace DraroTro.BO.WorkFlow
{
    /// <summary>
    /// Description : Page For WF Log Properties
    /// </summary>    
    public class WF_Log
    {
        public int WF_logid { get; set; }

        public int AppId { get; set; }

        public int WFId { get; set; }

        public int wStage { get; set; }

        public int Request_emp_code { get; set; }

        public string Remark { get; set; } = string.Empty;

        public string AppJson { get; set; } = string.Empty;

        /// <summary>
        /// LogDate, ExpiryDate, ActionDate and FirstViewedDate are not nullable, so unset dates
        /// hold DateTime.MinValue.
        /// </summary>
        public DateTime LogDate { get; set; }

        public DateTime ExpiryDate { get; set; }

        public int Manager_TypeId { get; set; }

        public int action_emp_code { get; set; }

        public int ActionType { get; set; }

        public DateTime ActionDate { get; set; }

        /// <summary>
        /// IsViewed and IsWorkFlowTerminated are ints, not bools.
        /// </summary>
        public int IsViewed { get; set; }

        public DateTime FirstViewedDate { get; set; }

        public int IsWorkFlowTerminated { get; set; }

        public int QSheetId { get; set; }

    }
}
