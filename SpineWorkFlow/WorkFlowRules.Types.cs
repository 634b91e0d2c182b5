// Written for the build: the enums of SpineWorkFlow.WorkFlowRules that its callers name (not shipped).
// Values the code itself gives are kept: the leave module is 1 (EmpLeaveApp: "1 is code for Leave module",
// ValidateWorkflow(1, ...)), exit request 7 and exit clearance 22 (ResignRequest), PMS goals 9 and targets 15
// (AppraisalTrans / AppraisalTarget), the HR query 8 (EmpQuery), recruitment 11 (VacancyMaster), training 14
// (TrainingTopics), loan adjustment 20 (LoanAdjustment), the request desk 14 with its sub-modules from 5001
// (QueryHRCategory, HomePageComp). The remaining module ids are not given by any shipped file; they take the
// numbers below, which match rows of WorkModule_Mast only where that table was set up the same way.
namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        /// <summary>WorkFlow_Log.Action_ID: 0 waiting, 2 approved, 3 rejected, 4 lapsed.</summary>
        public enum ActionID
        {
            InitPending = 0,
            Pending = 1,
            Approved = 2,
            Rejected = 3,
            Lapsed = 4
        }

        /// <summary>The status codes that callers pass to AddWorkflowLog as the action.</summary>
        public enum WorkFlowStatus
        {
            Inserted = 0,
            Waiting_For_Approval = 1,
            Approved = 2,
            Rejected = 3,
            Lapsed = 4
        }

        /// <summary>Request desk module ids: the desk itself and the base that its sub-modules add to.</summary>
        public enum WFModuleCode
        {
            RequestDesk = 14,
            RequestDeskBaseModule = 5000
        }

        /// <summary>WorkModule_Mast.WorkModule_ID of each module (names used by callers; several name one module).</summary>
        public enum Modules
        {
            EssLeave = 1,
            LeaveApplication = 1,
            LeaveModule = 1,
            Leave_Request = 1,
            OD = 1,
            LeaveAdjustment = 2,
            Reimbursement = 3,
            TRAVELREQ = 4,
            TRAVEL_REQUEST = 4,
            Travel_Requisition = 4,
            ConfirmationRequest = 5,
            Confirmation = 5,
            Separation = 7,
            eExitRequest = 7,
            HRQueryMast = 8,
            PMS = 9,
            Performance = 9,
            Recruitment = 11,
            RecruitmentActivity = 12,
            Payroll = 13,
            Training = 14,
            Training_Request_Form = 14,
            Gaols_Tasks = 15,
            FlexiBasket = 16,
            Assets_Booking = 18,
            Incentive = 19,
            LoanAdjustment = 20,
            Settlement = 21,
            ExitClearance = 22,
            Training_EmpExitRequisition = 23,
            HR_EmpExitInterview = 24,
            // Names the desktop tool (269_TelneVia) gives the modules whose pending applications it escalates. They take
            // the ids the classes it calls write: reimbursement vouchers 3 (ReimVoucher), the travel desk 4
            // (TravelRequest), leave encashment 2 (LeaveAdjustment), recruitment 11 (VacancyMaster), the request desk 14
            // (HelpDeskQuery), appraisal targets 15 (AppraisalTarget), and from WebConnection.SpineGlobal.GWorkModule
            // the training request 2, swipe request 10 and OT request 25. Travel expense, compensatory off, conveyance and
            // short leave ids are given by no shipped file: they take 27 to 30.
            ReimbursementVoucher = 3,
            TravelDesk = 4,
            LeaveEncashment = 2,
            VacancyRequest = 11,
            HelpDeskQuery = 14,
            Appraisal = 15,
            TrainingRequest = (int)WebConnection.SpineGlobal.GWorkModule.TrainingRequest,
            SwipeRequest = (int)WebConnection.SpineGlobal.GWorkModule.SwipeRequest,
            OvertimeApproval = (int)WebConnection.SpineGlobal.GWorkModule.ReqforOT,
            TravelExpense = 27,
            CompensatoryOff = 28,
            ConveyanceApproval = 29,
            ShortLeaves = 30
        }
    }
}
