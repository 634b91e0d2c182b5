namespace WebConnection
{
    public partial class SpineGlobal
    {
        /// <summary>
        /// WorkModule_Mast.WorkModule_ID of the modules the workflow rules name. Leave 1 (as
        /// SpineWorkFlow.WorkFlowRules.Modules), training request 2 (TrainingRequest writes WorkModule_ID 2),
        /// swipe and shift change requests 10 (both kept in AttenSwipeTrans, told apart by ReqType;
        /// HomePageComp.DeleteforSwipe clears them as module 10). The OT request and the leave cancellation
        /// ids are given by no shipped file: they take numbers of their own, matching WorkModule_Mast only
        /// where that table was set up the same way.
        /// </summary>
        public enum GWorkModule
        {
            Leave = 1,
            TrainingRequest = 2,
            ChangeShift = 10,
            SwipeRequest = 10,
            ReqforOT = 25,
            LeaveCancellation = 26
        }
    }
}
