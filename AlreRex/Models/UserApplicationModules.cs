namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) of application modules, as MenuWelvoVoter checks them.
    /// LetterWriting 75: the letter menu that DataUpgradeDB renames 'Generate Letter'.
    /// </summary>
    public enum UserApplicationModules
    {
        LetterWriting = 75
    }
}
