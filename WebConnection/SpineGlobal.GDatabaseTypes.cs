namespace WebConnection
{
    public partial class SpineGlobal
    {
        /// <summary>Database kinds as the workflow rules switch on GDatabaseType (the numbers of DatabaseType).</summary>
        public enum GDatabaseTypes
        {
            SqlServer = (int)DatabaseType.SqlServer,
            Oracle = (int)DatabaseType.Oracle,
            MySql = (int)DatabaseType.MySql
        }
    }
}
