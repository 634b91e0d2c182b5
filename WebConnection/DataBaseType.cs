namespace WebConnection
{
    /// <summary>The database kinds as numbers, for switching on SpineGlobal.GDatabaseType (an int): the numbers of SpineGlobal.DatabaseType.</summary>
    public static class DataBaseType
    {
        public const int Access = (int)SpineGlobal.DatabaseType.Access;
        public const int SqlServer = (int)SpineGlobal.DatabaseType.SqlServer;
        public const int Oracle = (int)SpineGlobal.DatabaseType.Oracle;
        public const int MySql = (int)SpineGlobal.DatabaseType.MySql;
    }
}
