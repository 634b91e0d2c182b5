namespace SpineCommonLib
{
    public static partial class SpineConstants
    {
        /// <summary>
        /// Menu ids (UA_MenuInfo.MenuId) of modules, as MenuWelvoVoter checks them.
        /// MILESTONE 38: the milestone / custom document master menu, the id CustomField_DocMasterController
        /// (same MILESTONEMAST page) checks.
        /// </summary>
        public static class ModuleCode
        {
            public const int MILESTONE = 38;
        }
    }
}
