/*
 * Holds one generated letter: the employee code, category, generation time, file name, user and
 * the email addresses it goes to, plus a web-publish byte.
 */
using System;
using System.ComponentModel;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Letter Info Properties
    /// </summary>
    public class LetterInfo
    {
        public int SrNo { get; set; }
        public int emp_code { get; set; }

        public string Category { get; set; }

        public DateTime GeneratedDT { get; set; }

        public string FileName { get; set; }

        public string Remark { get; set; }

        public int UserID { get; set; }

        /// <summary>
        /// objFileUploader has no initializer, so it is null until a caller assigns one.
        /// </summary>
        public FileUploder objFileUploader { get; set; }

        //add more variable for filter
        public string EmpTCode { get; set; }
        public string EmpName { get; set; }    
        public string UserName { get; set; }
        public string email { get; set; }

        public string CC_Email { get; set; }

        /// <summary>
        /// LetterSourceType is nullable, so a letter can carry no source type.
        /// </summary>
        public int? LetterSourceType { get; set; }

        public string AltEmailID { get; set; }

        public byte isWebPublish { get; set; }
    }
}
