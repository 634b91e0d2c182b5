namespace SpineSalary.BLL.Attend
{
    /// <summary>
    /// The manager of monthly attendance (DraroTro.BO.Attend.MonthlyAtten) on the payroll side. The leave
    /// utility only declares a field of this type and calls nothing on it, so it has no members yet.
    /// </summary>
    public class MonthlyAttenManager
    {
    }
}
