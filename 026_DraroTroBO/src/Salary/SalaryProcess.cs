/*
 * Lists the salary processing steps, with StringValue labels, and the four statuses a step can be
 * in.
 */
using DraroTro.BO.StrEnum;

namespace DraroTro.BO.Salary
{
    public enum SalaryProcessName
    {
        [StringValue("Pay Time Basket")]
        AtPayTimeBasket = 1,
        [StringValue("Salary Days")]
        SalaryDays = 2,
        [StringValue("Generate Salary Slip")]
        GenerateSalarySlip = 3,
        [StringValue("Save Salary Slip")]
        SaveSalarySlip = 4,
        /// <summary>
        /// Revoke alone has no StringValue attribute, so any lookup of its text finds none.
        /// </summary>
        Revoke = 5,
        [StringValue("Reprocess")]
        Reprocess = 6,
        [StringValue("Modify Pay Time Basket")]
        ModifyAtPayTimeBasket = 7,
        [StringValue("Regenerate Salary Slip")]
        ReGenerateSalarySlip = 8
    }

    public enum SalProcStatus
    {
        NotStarted = 1,
        InProgress = 2,
        Completed = 3,
        View = 4,
    }
}
