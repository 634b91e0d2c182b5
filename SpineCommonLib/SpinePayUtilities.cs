namespace SpineCommonLib
{
    /// <summary>Payroll utilities' shared values.</summary>
    public class SpinePayUtilities
    {
        /// <summary>
        /// What a leave utility works on, numbered as the leave utility page posts it (hdnUtilFor):
        /// LeavePL is the reset of leave records (8), which runs for all years, without the attendance/year filter.
        /// </summary>
        public enum tblDataFor
        {
            LeavePL = 8
        }
    }
}
