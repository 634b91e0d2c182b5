/*
 * Describes a merge of master records. TablesData names a table and lists its ColumnsData, each a
 * column name with a data type string. MergeCcMaster nests lists of TablesData for the tables to
 * touch and to delete from. None of these collections has an initializer, so each is null until
 * assigned.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DraroTro.BO
{
    public class TablesData
    {
        public string TableName { get; set; }
        public List<ColumnsData> Columns { get; set; }
    }

    public class ColumnsData
    {
        public string ColumnsName { get; set; }
       
        public string DataType { get; set; }
    }

    public class MergeCcMaster
    {
        public string MasterName { get; set; }
        public List<TablesData> TableNameList { get; set; }
        /// <summary>
        /// MergableMasters maps string keys to int values, and MergableMasterIds lists int ids
        /// separately.
        /// </summary>
        public Dictionary<string, int> MergableMasters { get; set; }
        public List<int> MergableMasterIds { get; set; }
        public string MergeMasterName { get; set; }

        public string MasterTableName { get; set; }

        public string MasterTableColumn { get; set; }

        public int MergeMasterId { get; set; }
        public List<TablesData> DeleteTableList { get; set; }

        /// <summary>
        /// SlabGroupId maps each string key to a list of int ids.
        /// </summary>
        public Dictionary<string, List<int>> SlabGroupId { get; set; }

    }
}
