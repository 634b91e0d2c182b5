namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Summary
    /// </summary>
    public class PropSummary
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public PropSummary()
        {
        }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int emp_code { get; set; } 

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string emp_t_code { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public int MasterType { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public int MasterVal { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public int mnth_year { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public string mnth_year_name { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public double DayFactor { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public double ReportFactor { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public int UploadID { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public string UploadType { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public int SheetMastId { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public int UserId { get; set; }
		
        /// <summary>
        /// Property mapped to
        /// </summary>
        public int iLineNo { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string MasterText { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public FileUploder objFileUploder { get; set; } = new FileUploder();

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string GroupBy { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public string Date { get; set; }
    }
    
}
