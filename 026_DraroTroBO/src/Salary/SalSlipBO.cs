using SpineCommonLib;



namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Salary Amount
    /// </summary>
    public class SalaryAmount
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SalaryAmount()
        {
        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Col_Code { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Col_name { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double NormalAmount { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double GrossAmount { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double CumuAmount { get; set; }
    }

    /// <summary>
    /// Class for Monthwise Salary Amount
    /// </summary>
    public class MonthwiseSalaryAmount
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public MonthwiseSalaryAmount()
        {
        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string mnth { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string year { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Col_Code { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Col_name { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double PaidAmount { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double PayableAmount { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public double DiffrenceAmount { get; set; }
    }

    /// <summary>
    /// Class for Monthwise Salary Heading
    /// </summary>
    public class MonthwiseSalaryHeading
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public MonthwiseSalaryHeading()
        {
        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Month_Head { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Year_Head { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string ParticularsHead { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string PaidHead { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string payableHead { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string DiffrenceHead { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int SalaryCols { get; set; }
    }

    /// <summary>
    /// Class for Salary Heading
    /// </summary>
    public class SalaryHeading
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SalaryHeading()
        {
        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Col_Head { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string NormalHead { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string GrossHead { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string CumuHead { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int SalaryCols { get; set; }
    }

    /// <summary>
    /// Class for Salary Slip
    /// </summary>
    public class SalarySlip
    {

        /// <summary>
        /// Has no members, so an instance carries no salary data. Slip figures are held in
        /// SalaryAmount and SalaryHeading.
        /// </summary>
        public SalarySlip()
        {
        }
    }
    
}
