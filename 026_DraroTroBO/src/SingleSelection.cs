/*
 * Holds one set of single-choice selections, each stored as a string id and a string name, for
 * grade, branch, department, designation, division, unit, category, group, employee, state, bank,
 * batch, company and sponsor. Every id and name starts as null, meaning nothing is chosen. Only
 * the batch settings have other defaults.
 */
namespace DraroTro.BO
{
    public class SingleSelection
    {
        public string Sngl_GradeID { get; set; } = null;

        public string Sngl_GradeName { get; set; } = null;

        public string Sngl_BranchID { get; set; } = null;

        public string Sngl_BranchName { get; set; } = null;

        public string Sngl_DepartmentID { get; set; } = null;

        public string Sngl_DepartmentName { get; set; } = null;

        public string Sngl_DesignationID { get; set; } = null;

        public string Sngl_DesignationName { get; set; } = null;

        public string Sngl_DivisionID { get; set; } = null;

        public string Sngl_DivisionName { get; set; } = null;

        public string Sngl_UnitID { get; set; } = null;

        public string Sngl_UnitName { get; set; } = null;

        public string Sngl_CategoryID { get; set; } = null;

        public string Sngl_CategoryName { get; set; } = null;

        public string Sngl_GroupID { get; set; } = null;

        public string Sngl_GroupName { get; set; } = null;

        public string Sngl_EmployeeID { get; set; } = null;

        public string Sngl_EmployeeName { get; set; } = null;

        public string Sngl_EmployeeStatus { get; set; } = null;

        public string Sngl_StateID { get; set; } = null;

        public string Sngl_StateName { get; set; } = null;

        public string Sngl_BankID { get; set; } = null;

        public string Sngl_BankName { get; set; } = null;

        public string Sngl_BatchID { get; set; } = null;

        public string Sngl_BatchName { get; set; } = null;

        /// <summary>
        /// Sngl_BatchFor starts as the string "0", not null, and Sngl_Batch_Is_MnthYear starts as
        /// true; StandardFilters uses the same defaults for its batch fields.
        /// </summary>
        public string Sngl_BatchFor { get; set; } = "0";

        public bool Sngl_Batch_Is_MnthYear { get; set; } = true;

        /// <summary>
        /// The batch range bounds are ints starting at 0, so an unset range reads as 0 to 0.
        /// </summary>
        public int Sngl_BatchFromMnthYear { get; set; } = 0;

        public int Sngl_BatchToMnthYear { get; set; } = 0;

        public string Sngl_CompanyID { get; set; } = null;

        public string Sngl_CompanyName { get; set; } = null;

        public string Sngl_SponsorID { get; set; } = null;

        public string Sngl_SponsorName { get; set; } = null;
    }
}
