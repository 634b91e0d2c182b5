/*
 * Holds one insurance policy type: its id, name, two column strings, a nested SingleSelection and
 * audit and retire fields. The audit strings and dates have no initializers and start as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO
{
    /// <summary>
    /// Description : Page For policy Type Properties
    /// </summary>
    public class InsurancePolicyType
    {
        public int PolicyTypeId { get; set; } = 0;

        public string PolicyTypeName { get; set; } = string.Empty;

        public string col_name { get; set; } = string.Empty;

        public string col_code { get; set; } = string.Empty;

        /// <summary>
        /// Created with the instance, so objSingleSelection is not null; its own id and name
        /// strings start as null.
        /// </summary>
        public SingleSelection objSingleSelection { get; set; } = new SingleSelection();

        public string uniqMaster { get; set; }
        public DateTime? CreatedOn { get; set; }

        public int? CreatedBy { get; set; }

        public string CreatedByName { get; set; }

        public DateTime? LastModifyOn { get; set; }

        public int? LastModifyBy { get; set; }

        public string LastModifyByName { get; set; }

        public string Remark { get; set; }

        public byte IsRetire { get; set; }

        public string RetireRemark { get; set; }

    }
}
