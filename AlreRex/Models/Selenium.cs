namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of pages that MenuWelvoVoter checks through SelModule.
    /// </summary>
    public class Selenium
    {
        /// <summary>
        /// The leave pages' menus run 47 (leave info), 49 (leave utility), 50 (leave report); the
        /// employee-wise leave settings page is the one left between them, 48.
        /// </summary>
        public enum SelModule : byte
        {
            EmpWiseLeaveSett = 48
        }
    }
}
