/*
 * Holds one setup entry: a type key, display, stored and default values, an ordering byte, an
 * active byte, an int value type, and remark and description text. Every string member starts as
 * an empty string, not null, and the numeric members start at 0.
 */
namespace SoldaFen.BO
{
    using System;

    public class AppSetUp
    {
        #region General
        public string SetupType { get; set; } = "";
        //Eg: TDS_GEN, LEAVE_GEN, WKFL_GEN, UK_GEN, IR_GEN, EARNINGS_GEN, ESIC_GEN, EPF_GEN'

        public string DisplayValue { get; set; } = "";

        public string SetupValue { get; set; } = "";
        public string OldSetupValue { get; set; } = "";

        public string DefaultValue { get; set; } = "";

        public byte DisplayOrder { get; set; }
        public byte IsActive { get; set; }

        public int ValueType { get; set; }
        #endregion

        #region DescRemark
        public string SetupRemark { get; set; } = "";
        public string SetupDesc { get; set; } = "";
        #endregion
    }
}
