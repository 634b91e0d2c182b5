using SpineCommonLib;
using System;

namespace DraroTro.BO.Salary
{
    /// <summary>
    /// Class for Salary Progress
    /// </summary>
    public class SalaryProgress
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SalaryProgress()
        {
        }



        /// <summary>
        /// Property mapped to 
        /// </summary>
        public int BatchId { get; set; } = 0;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public int ProcessStage { get; set; } = 0;


        /// <summary>
        /// Property mapped to 
        /// </summary>
        public string ProcessName { get; set; } = string.Empty;

        /// <summary>
        /// Property mapped to 
        /// </summary>
        public byte ProcessStatus { get; set; } = 0;

        /// <summary>
        /// Property mapped to
        /// </summary>
        public DateTime LastModified { get; set; }

        /// <summary>
        /// Property mapped to
        /// </summary>
        public int UserId { get; set; } = 0;



    }
}
