using System.Data;

namespace TorriTix
{
    /// <summary>
    /// Shared helper functions. Partial so that the members each caller needs can stand in their
    /// own files (GlobalFunctions.*.cs).
    /// </summary>
    public static partial class GlobalFunctions
    {
        /// <summary>The first table of the set, or an empty table when there is none.</summary>
        public static DataTable getDataTable(DataSet ds)
        {
            return SpineCommon.GlobalFunctions.getDataTable(ds);
        }
    }
}
