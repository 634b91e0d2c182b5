namespace SpineSalaryPayGlobalConstants
{
    /// <summary>Action codes written to the user log (UserLog.ActionId) by the payroll pages.</summary>
    public class SpineSalWorkFlowAction
    {
        /// <summary>Actions that are not part of a workflow step.</summary>
        public class MiscAction
        {
            /// <summary>
            /// Record actions; the numbers are the user log's action ids (as SoldaFen.BO.UserLog.UserLogMode:
            /// 1 add, 2 edit, 3 delete, 7 import).
            /// </summary>
            public enum Type : byte
            {
                NewRecord = 1,
                EdtRecord = 2,
                DelRecord = 3,
                BulkImport = 7,
            }
        }
    }
}
