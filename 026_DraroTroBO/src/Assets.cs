/*
 * Describes one asset record with identifying strings that start empty, and a purchase date, cost
 * and market value that are nullable.
 */
using System;
namespace DraroTro.BO 
{
    public class Assets
    {
        public int ArticleId { get; set; } = 0;
        public string ArticleName { get; set; } = string.Empty;
        public string AssetSrNo { get; set; } = string.Empty;
        /// <summary>
        /// Because these are nullable, an unrecorded value stays null instead of reading as zero or
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? AssetPurchaseDt { get; set; }
        public string AssetDesc { get; set; } = string.Empty;
        public decimal? AssetCost { get; set; }
        public decimal? AssetMktVal { get; set; }
        public string AssetCode { get; set; } = string.Empty;
    }
}
