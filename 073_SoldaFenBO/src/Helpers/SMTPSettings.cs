/*
 * Holds mail server settings, where strings start empty and Port starts at 0 until a caller
 * replaces them.
 */
namespace SoldaFen.BO.Helpers
{
    public class SMTPSettings
    {
        public string Host { get; set; } = "";
        public int Port { get; set; } = 0;
        public bool EnableSsl { get; set; }
        public string UserName { get; set; } = "";
        public string DummyPassword { get; set; } = "<DUMMY_PASSWORD>";
        public string Password { get; set; } = "";
        public string FromAddress { get; set; } = "";
    }
}
