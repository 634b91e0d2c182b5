using SpineCommonLib;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Sub Processes
    /// </summary>
    public class SubProcess
    {
		/// <summary>
		/// Property mapped to
		/// </summary>
		public int Id { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string MethodName { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string ProcessName { get; set; } = string.Empty;
    }
}
