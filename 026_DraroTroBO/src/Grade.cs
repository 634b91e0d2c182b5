/*
 * Holds one grade record as plain auto-properties with no behaviour of its own. Most strings start
 * as empty so they can be read without a null check. WklyOffText, uniqMaster, RetireRemark and the
 * audit name and remark fields start as null. The Serializable attribute lets serializers that
 * honour it persist instances.
 */
using System;
using System.ComponentModel;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For Grade Master Properties
    /// </summary>
    [Serializable]
    public class Grade
    {
        public double gr_basic { get; set; }

        /// <summary>
        /// working_hrs and half_day_working_hrs are nullable DateTime values, so an unset time is
        /// null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? working_hrs { get; set; }

        public DateTime? half_day_working_hrs { get; set; }
            
        public int? MakerCode { get; set; }
        
        public int? CheckerCode { get; set; }

        public int GrFlagVal { get; set; }
        
        public int GradeId { get; set; }

        public int NoticePeriod { get; set; }

        public byte NoPrintDP { get; set; }
        
        public int MaxBudCount { get; set; } 

        public double MaxBudAmt { get; set; }
        
        public string grade { get; set; } = string.Empty;

        public string WklyOffText { get; set; }
            
        /// <summary>
        /// WklyOff starts as "N" and IncremBase as "J", not empty, so a new instance carries these
        /// values if no caller sets them.
        /// </summary>
        public string WklyOff { get; set; } = "N";
        
        public string IncremBase { get; set; } = "J";
        
        public string TlyBasicName { get; set; } = string.Empty;

        public string TlyNetSalName { get; set; } = string.Empty;

        public string Checker { get; set; } = string.Empty;

        public string f_slab { get; set; } = string.Empty;

        public string frmla { get; set; } = string.Empty;

        public string FlagColumnList { get; set; } = string.Empty;

        public string PrintNoFieldsList { get; set; } = string.Empty;

        public string JVAccCode { get; set; } = string.Empty;

        public string JVOppAccCode { get; set; } = string.Empty;

        public string GradeEmail { get; set; } = string.Empty;

        /// <summary>
        /// IncrementYear is nullable but starts at 0, so it is null only when a caller assigns null
        /// explicitly.
        /// </summary>
        public int? IncrementYear { get; set; } = 0;

        public string GrAlias { get; set; } = string.Empty;

        public byte FinancialYear { get; set; }
        public string uniqMaster { get; set; }

        public DateTime? CreatedOn { get; set; } = null;

        public int? CreatedBy { get; set; } = null;

        public DateTime? LastModifyOn { get; set; } = null;

        public int? LastModifyBy { get; set; } = null;

        public string Remark { get; set; } = null;

        public string CreatedByName { get; set; } = null;

        public string LastModifyByName { get; set; } = null;
        public byte IsRetire { get; set; }

        public string RetireRemark { get; set; }

    }
}
