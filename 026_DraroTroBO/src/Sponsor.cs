/*
 * Holds one sponsor: its id, name and codes, payer identifiers, bank details, two expiry dates and
 * a document string. No member has an initializer, so every string starts as null and the id at 0.
 */
using System;

namespace DraroTro.BO
{
    public class Sponsor
    {
        public int SponsorId_UAE { get; set; }

        public string SponsorName { get; set; }
        
        public string UnifiedNo { get; set; }

        public string SponsorTypeCode { get; set; }

        public string uniqMaster { get; set; }

        public string PayerEID { get; set; }

        public string PayerQID { get; set; }

        public string PayerBankShortName { get; set; }

        public string PayerIBAN { get; set; }

        /// <summary>
        /// SponsorIDExpiry and CRNExpiry are nullable, so a missing expiry stays null.
        /// </summary>
        public DateTime? SponsorIDExpiry {  get; set; }

        public DateTime? CRNExpiry { get; set; }

        public string PayerBankName { get; set; }

        public string PayerAccountNo { get; set; }

        public string PayerBankEmailID { get; set; }

        public string PayerBankAddress { get; set; }

        public string PayerSwiftCode { get; set; }

        public string Sponsor_Doc { get; set; }


    }
}
