/*
 * Holds one attachment's settings as a plain property bag with no logic; every string starts empty
 * rather than null, and the flag starts false.
 */
namespace DraroTro.BO.Helper
{
    public class Attachment
    {
        public int attachmentType { get; set; } = 0;
        public string userFileName { get; set; } = string.Empty;
        public string savedFileName { get; set; } = string.Empty;
        public string uploadPath { get; set; } = string.Empty;
        public string RootUploadPath { get; set; } = string.Empty;
        public bool addPassword { get; set; } = false;
        public string Password { get; set; } = string.Empty;
    }
}
