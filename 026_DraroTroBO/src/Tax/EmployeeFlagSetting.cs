/*
 * Holds one employee's tax flag settings as plain properties with no methods: code, name and
 * designation strings, byte switches for deductions and per-year tax regimes, string flags and a
 * percentage cap.
 */
namespace DraroTro.BO.Tax
{
    public class EmployeeFlagSetting
    {
        #region Properties
        public string emp_code { get; set; }
        public string emp_t_code { get; set; }
        public string emp_name { get; set; }
        public byte Add80D { get; set; }
        public byte Add80D1 { get; set; }
        public byte Add80DSSR { get; set; }
        public byte Add80DD { get; set; }
        /// <summary>
        /// NRIFlag, IsDirector and the other string flags have no initializer and start null, so a
        /// reader must handle null as well as their flag text.
        /// </summary>
        public string NRIFlag { get; set; }
        public byte pf_noncont { get; set; }
        public string IsProfessional { get; set; }
        public string IsLwfManager { get; set; }
        public string IsSupervisor { get; set; }
        public string desig { get; set; }
        public string stayingin { get; set; }
        public string IsDirector { get; set; }
        public byte Taxregime_2324 { get; set; }
        public byte SpouseSrCitizen { get; set; }
        public double Sec80GCapPer { get; set; }
        public byte IsAdharPanLink { get; set; }

        //For count of 80D Limit Exceeds 
        public byte IsChecked { get; set; } = 0;

        //For New Tax Regime
        public byte Taxregime_2021 { get; set; } = 0;

        //For New Tax Regime
        public byte Taxregime_2122 { get; set; } = 0;

        /// <summary>
        /// Each tax year has its own byte property, with 2324 declared further up, and nothing here
        /// maps a year to a value, so another year needs another property.
        /// </summary>
        public byte Taxregime_2223 { get; set; } = 0;
        public byte Taxregime_2425 { get; set; } = 0;
        public byte Taxregime_2526 { get; set; } = 0;

        #endregion

    }
}
