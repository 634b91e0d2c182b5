/*
 * One income band with its rate, surcharge and cess values for a year span. IncomeFrom and
 * IncomeTo are not checked for order here.
 */
namespace DraroTro.BO.Tax
{
    public class TaxSlab
    {
        public int SrNo { get; set; }
        public double IncomeFrom { get; set; }
        public double IncomeTo { get; set; }
        public double Rate { get; set; }
        public double Surcharge { get; set; }
        public int f_year { get; set; }
        public int t_year { get; set; }
        public double Cess { get; set; }
        public double HCess { get; set; }
    }
}
