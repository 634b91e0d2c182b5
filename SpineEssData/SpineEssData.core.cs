namespace SpineEssData
{
    /// <summary>The licence member the master page (408_ASP MasterPg.master.cs) reads.</summary>
    public partial class SpineEssData
    {
        /// <summary>
        /// The partner's support note of the licence (shown as "Support By : ..."); filled from a validated licence only.
        /// No licence can be read here, so it stays empty and the master page shows no support note.
        /// </summary>
        public string PartnerNote = string.Empty;
    }
}
