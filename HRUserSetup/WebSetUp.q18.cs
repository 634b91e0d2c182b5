// Written for the build (HRUserSetup was not shipped): the portal switch read by the company policy page.
namespace HRUserSetup
{
    public partial class WebSetUp
    {
        /// <summary>"Y" when the company policy documents are listed by the server as HTML (read by ReturnWebSetup).</summary>
        public string IsPolicyDocsHTML { get; set; }
    }
}
