namespace PelriZa
{
    /// <summary>Database dialects by the numbers GlobalFunctions.SetDatabaseType returns, for the dialect factories.</summary>
    public enum WelteLinNamesType
    {
        MS_SQL = 2,
        ORACLE = 3
    }
}
