/*
 * Holds one branch's master record: name, address lines, registration and local-office codes, bank
 * and accounting codes, budget limits, flags, audit fields and a State object. Most strings start
 * empty and most nullable numbers start at 0. The audit fields, uniqMaster, State_name and the
 * nullable company and prefix codes stay null until set.
 */
using System;
using System.ComponentModel;
using SoldaFen.BO;
namespace DraroTro.BO
{
    public class Branch
    {
        
        public string branch { get; set; } = "";
        /// <summary>
        /// These budget limits have no initializer, so they start at 0 and 0.0.
        /// </summary>
        public int MaxBudCount { get; set; }
        public double MaxBudAmt { get; set; }
        public string uniqMaster { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? LastModifyOn { get; set; }
        public int? LastModifyBy { get; set; }
        public int? pf_compcode { get; set; }
        public int? MakerCode { get; set; } = 0;
        public string Checker { get; set; } = "";
        public int? CheckerCode { get; set; } = 0;
        public string Add1 { get; set; } = "";
        public string Add2 { get; set; } = "";
        public string Add3 { get; set; } = "";
        public string pf_no { get; set; } = "";
        public string esic_no { get; set; } = "";
        public string PTRegNo { get; set; } = "";
        public string PFlocaloff { get; set; } = "";
        public string ESIClocaloff { get; set; } = "";
        public string PTlocaloff { get; set; } = "";
        public string City { get; set; } = "";
        public string Pin_Code { get; set; } = "";
        public string pf_prefix { get; set; } = "";
        public int? esic_prefix { get; set; }
        public int? esic_compcode { get; set; }
        public string esic_subcode { get; set; } = "";
        public int? esic_genevacode { get; set; }
        /// <summary>
        /// This is the only numeric member here with a non-zero default, so a new Branch starts
        /// with esic_flag at 1.
        /// </summary>
        public byte? esic_flag { get; set; } = 1;
        public string PFAccCode { get; set; } = "";
        public int? BankID { get; set; } = 0;
        public string BankACCNo { get; set; } = "";
        /// <summary>
        /// State_ID, State_name and objState are separate members, and nothing here keeps them in
        /// step when one of them changes.
        /// </summary>
        public int? State_ID { get; set; } = 0;
        public string JVAccCode { get; set; } = "";
        public string JVOppAccCode { get; set; } = "";
        public string BranchEmail { get; set; } = "";
        /// <summary>
        /// DefaultValue only records metadata for designers and serializers. The = 0 initializer is
        /// what actually sets the value.
        /// </summary>
        [DefaultValue(0)]
        public int BrFlagVal { get; set; } = 0;
        public string PFBranchExtn { get; set; } = "";
        [DefaultValue(0)]
        public int BranchId { get; set; } = 0;
        public string BrAlias { get; set; } = "";
        public string State_name { get; set; }
        [DefaultValue(0)]
        public byte SalStructFlagVal { get; set; } = 0;
        public string ColCodeFlagVal { get; set; } = "";
        /// <summary>
        /// Because of this initializer, objState is non-null on a fresh Branch, unlike
        /// Address.objState.
        /// </summary>
        public State objState { get; set; } = new State();
        public byte? IsRetire { get; set; } = 0;
        public string RetireRemark { get; set; } = string.Empty;
        public string Remark { get; set; } = string.Empty;
        public string CreatedByName { get; set; } = string.Empty;
        public string LastModifyByName { get; set; } = string.Empty;
    }
}
