using SpineCommonLib;
using System.Collections.Generic;
using System.Runtime;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Slab Group
    /// </summary>
    public class SlabGroupMaster
    {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SlabGroupMaster()
		{
		}

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int SlabGroupId { get; set; }=0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string SlabGroupName { get; set; }=string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string SlabGroupDesc { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string StateIds { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string GradeIds { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string OldStateIds { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string OldGradeIds { get; set; } = string.Empty;

		/// <summary>
		/// Property mapped to
		/// </summary>
		[th_CssClass("frmtMonthYear")]
		public int mnth_year { get; set; } = 0;

		/// <summary>
		/// Holds the previous month key, next to OldStateIds and OldGradeIds. It lets the old and
		/// new group settings both be known when the group is changed.
		/// </summary>
		public int Oldmnth_year { get; set; } = 0;
		/// <summary>
		/// Property mapped to
		/// </summary>
		public int mnth { get; set; } = 0;

		/// <summary>
		/// Property mapped to
		/// </summary>
		public int year { get; set; } = 0;



		/// <summary>
		/// Property mapped to
		/// </summary>
		public List<Grade> lstGrade { get; set; } = new List<Grade>();

		/// <summary>
		/// Property mapped to
		/// </summary>
		public List<State> lstState { get; set; } = new List<State>();

		/// <summary>
		/// Property mapped to
		/// </summary>
		public List<SlabMast> lstSlabMast { get; set; } = new List<SlabMast>();

		/// <summary>
		/// Property mapped to
		/// </summary>
		public SingleSelection objSingleSelection { get; set; } = new SingleSelection();

		/// <summary>
		/// Property mapped to
		/// </summary>
		public string for_col { get; set; } = string.Empty;

        /// <summary>
		/// Property mapped to
		/// </summary>
		public string uniqMaster { get; set; }
    }
    
}
