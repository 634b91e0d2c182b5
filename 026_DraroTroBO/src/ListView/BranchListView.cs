namespace DraroTro.BO.ListView
{
    /// <summary>
    /// This class contains properties which get the Branch
    /// </summary>
    public class BranchListView
    {
        /// <summary>
        /// BranchId to hold the primary key value of the table
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// Name of the Branch.
        /// </summary>
        public string branch { get; set; }

        /// <summary>
        /// JVAccCode of the Branch.
        /// </summary>
        public string JVAccCode { get; set; }

        /// <summary>
        /// JVOppAccCode of the Branch.
        /// </summary>
        public string JVOppAccCode { get; set; }

        /// <summary>
        /// Name of the State.
        /// </summary>
        public string State_name { get; set; }

        /// <summary>
        /// MakerCode of the Branch.
        /// </summary>
        public int MakerCode { get; set; }

        /// <summary>
        /// Checker of the Branch.
        /// </summary>
        public string Checker { get; set; } = "Y";

        /// <summary>
        /// CheckerCode of the Branch.
        /// </summary>
        public int CheckerCode { get; set; }

        /// <summary>
        /// Add1 field for Branch.
        /// </summary>
        public string Add1 { get; set; }

        /// <summary>
        /// Add2 field for Branch.
        /// </summary>
        public string Add2 { get; set; }

        /// <summary>
        /// Add3 field for Branch.
        /// </summary>
        public string Add3 { get; set; }

        /// <summary>
        /// City of the Branch.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// PinCode of the Branch.
        /// </summary>
        public string Pin_Code { get; set; }

        /// <summary>
        /// PinCompCode of the Branch.
        /// </summary>
        public int? pf_compcode { get; set; }

        /// <summary>
        /// PinNo of the Branch.
        /// </summary>
        public string pf_no { get; set; }

        /// <summary>
        /// PFlocaloff of the Branch.
        /// </summary>
        public string PFlocaloff { get; set; }

        /// <summary>
        /// PinPrefix of the Branch.
        /// </summary>
        public string pf_prefix { get; set; }

        /// <summary>
        /// PFAccCode of the Branch.
        /// </summary>
        public string PFAccCode { get; set; }

        /// <summary>
        /// esic_no of the Branch.
        /// </summary>
        public string esic_no { get; set; }

        /// <summary>
        /// esic_flag of the Branch.
        /// </summary>
        public byte esic_flag { get; set; }

        /// <summary>
        /// esic_genevacode of the Branch.
        /// </summary>
        public int? esic_genevacode { get; set; }

        /// <summary>
        /// ESIClocaloff of the Branch.
        /// </summary>
        public string ESIClocaloff { get; set; }

        /// <summary>
        /// esic_subcode of the Branch.
        /// </summary>
        public string esic_subcode { get; set; }

        /// <summary>
        /// esic_compcode of the Branch.
        /// </summary>
        public int? esic_compcode { get; set; }

        /// <summary>
        /// esic_prefix of the Branch.
        /// </summary>
        public int? esic_prefix { get; set; }

        /// <summary>
        /// PTRegNo of the Branch.
        /// </summary>
        public string PTRegNo { get; set; }

        /// <summary>
        /// PTlocaloff of the Branch.
        /// </summary>
        public string PTlocaloff { get; set; }

        /// <summary>
        /// BankId of the Branch.
        /// </summary>
        public int? BankId { get; set; }

        /// <summary>
        /// BankACCNo of the Branch.
        /// </summary>
        public string BankACCNo { get; set; }

        /// <summary>
        /// BrFlagVal of the Branch.
        /// </summary>
        public int? BrFlagVal { get; set; }

        /// <summary>
        /// BranchEmail of the Branch.
        /// </summary>
        public string BranchEmail { get; set; }
    }
}
