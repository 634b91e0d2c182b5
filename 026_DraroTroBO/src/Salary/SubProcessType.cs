/*
 * Enumerates salary sub-process steps, from attendance uploads to leave transfers and web
 * requests, numbered in declaration order.
 */
namespace DraroTro.BO.Salary
{
    public enum SubProcessType
    {
        /// <summary>
        /// Only this member is numbered explicitly, and the rest follow by position. Inserting a
        /// member in the middle renumbers every member after it: UploadAttendanceFromSQL is
        /// currently 22.
        /// </summary>
        UploadAttendanceFromTextFile = 1,
        UploadFromMonthlySummary,
        CalPaidHolidaysWklyOff_Combined,
        CalPaidHolidaysWklyOff_Seperate,
        UploadExpenseFromExpenseEntry,
        CopyDailyRatesOfPreviousMonth,
        UploadBonus,
        UploadBalPL,
        UploadReimbursementsMonthly,
        TransferExcessUsedLeaveABS,
        TransferExcessWOP_EO,
        PaySalaryDataUpload,
        UploadPayTimeBasket,
        UploadLeaveFromSummary,
        UploadReimbursementsYearly,
        TransferExcessABSToLeaveTypes,
        GetLeaveEncashmentRequestFromWeb,
        GetLeaveAdjustmentRequestFromWeb,
        UpdateAttendanceFlagSummary,
        UploadFromMonthlyOTSummary,
        UploadAttendanceFromAPI,
        UploadAttendanceFromSQL
    }

}
