/*
 * Holds one slab row: the sal_from and sal_to bounds, several numeric frmla values and context
 * members, with a State and a Grade object created for every instance. The twelve frmla_01 to
 * frmla_12 members and the twelve frmla_W_01 to frmla_W_12 members are separate properties, not
 * arrays, so code that picks one by number has to map that number to a name. The class holds no
 * checks, so nothing here keeps sal_from at or below sal_to.
 */
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO.Salary
{
    public class SlabMast
    {
        /// <summary>
        /// mnth is a byte while year_1 and mnth_yr are ints. The three members are set
        /// independently, and nothing keeps mnth_yr in step with the other two.
        /// </summary>
        public byte mnth { get; set; } = 0;
        public int year_1 { get; set; } = 0;
        public string for_col { get; set; } = string.Empty;
        public double frmla { get; set; } = 0; 
        public double sal_from { get; set; } = 0;
        public double sal_to { get; set; } = 0;
        public string calc_on { get; set; } = string.Empty;
        public int mnth_yr { get; set; } = 0;
        public string branch { get; set; } = string.Empty;
        public double febfrmla { get; set; } = 0;
        public State objState { get; set; } = new State();
        public string MnthList { get; set; } = string.Empty;
        public double frmla_W { get; set; } = 0;
        /// <summary>
        /// To pick a member by month, pad the number to two digits: month 3 maps to frmla_03, for
        /// example "frmla_" + 3.ToString("00"). All twelve start at 0.
        /// </summary>
        public double frmla_01 { get; set; } = 0;
        public double frmla_02 { get; set; } = 0;
        public double frmla_03 { get; set; } = 0;
        public double frmla_04 { get; set; } = 0;
        public double frmla_05 { get; set; } = 0;
        public double frmla_06 { get; set; } = 0;
        public double frmla_07 { get; set; } = 0;
        public double frmla_08 { get; set; } = 0;
        public double frmla_09 { get; set; } = 0;
        public double frmla_10 { get; set; } = 0;
        public double frmla_11 { get; set; } = 0;
        public double frmla_12 { get; set; } = 0;

        /// <summary>
        /// The W series follows the same two-digit naming, so month 11 maps to frmla_W_11. These
        /// members are separate from frmla_W above and from the unsuffixed series.
        /// </summary>
        public double frmla_W_01 { get; set; } = 0;
        public double frmla_W_02 { get; set; } = 0;
        public double frmla_W_03 { get; set; } = 0;
        public double frmla_W_04 { get; set; } = 0;
        public double frmla_W_05 { get; set; } = 0;
        public double frmla_W_06 { get; set; } = 0;
        public double frmla_W_07 { get; set; } = 0;
        public double frmla_W_08 { get; set; } = 0;
        public double frmla_W_09 { get; set; } = 0;
        public double frmla_W_10 { get; set; } = 0;
        public double frmla_W_11 { get; set; } = 0;
        public double frmla_W_12 { get; set; } = 0;

        public Grade objGrade { get; set; } = new Grade();
    }
}
