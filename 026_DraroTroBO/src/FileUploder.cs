/*
 * Carries the names, paths and HTML settings for one file upload; Employee embeds three of these
 * for its certificates.
 */
namespace DraroTro.BO
{
    public class FileUploder
    {
        public string UniqueId { get; set; } = string.Empty;
        public string userFileName { get; set; } = string.Empty;
        public string savedFileName { get; set; } = string.Empty;
        public string uploadPath { get; set; } = string.Empty;
        public string RootUploadPath { get; set; } = string.Empty;
        public string fileNameSuffix { get; set; } = string.Empty;
        public string htmlAttributes { get; set; } = string.Empty;
        public string htmlClass { get; set; } = string.Empty;
        public string hdnHtmlAttributes { get; set; } = string.Empty;
        public string AcceptedExtensions { get; set; } = string.Empty;
        /// <summary>
        /// CancelUpload and addPassword start false and every string starts empty, so a new
        /// instance needs no null checks.
        /// </summary>
        public bool CancelUpload { get; set; } = false;
        public bool addPassword { get; set; } = false;
        public string fileDispTxt { get; set; } = string.Empty;
    }
}
