using SpineCommonLib;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Constant Master
    /// </summary>
    public class ConstantMaster
    {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ConstantMaster()
		{
		}

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string TabName { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string FieldName { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string ItemText { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string ItemVal { get; set; } = string.Empty;
    }
}
