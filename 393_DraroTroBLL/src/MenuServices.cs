namespace DraroTro.BLL
{
    /// <summary>Names of the menu pages the managers log under; the name is the page key (UserPage) whose header is read.</summary>
    public static class MenuServices
    {
        /// <summary>Master pages.</summary>
        public enum Masters
        {
            StateMast
        }
    }
}
