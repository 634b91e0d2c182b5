/*
 * Holds one employee's milestone row: milestone id and name, document name, completion value and
 * flag, plus the filter and upload state used with it.
 */
namespace DraroTro.BO.ListView
{
    /// <summary>
    /// This class contains properties which are used to display MileStone details.
    /// </summary>
    public class MileStoneListView
    {
        #region [Model Properties]

        public int emp_code { get; set; }

        public string emp_t_code { get; set; }

        public string emp_name { get; set; }

        public string grade { get; set; }

        public string branch { get; set; }

        public string dept { get; set; }

        public int MM_ID { get; set; }

        public string MM_NAME { get; set; }

        public string ME_DOCNAME { get; set; }

        public string ME_COMPLETED { get; set; }

        public byte ME_FLAG { get; set; }

        public string CustomFieldUpload { get; set; }

        /// <summary>
        /// The filter and uploader objects are created with each instance, so callers can set their
        /// members without a null check.
        /// </summary>
        public StandardFilters objStandardFilters { get; set; } = new StandardFilters();

        public byte IsChecked { get; set; }

        public FileUploder objFileUploder { get; set; } = new FileUploder();

        public string MM_DOCFLAG { get; set; }

        public bool DeleteFileFromPath { get; set; } = false;

        /// <summary>
        /// ValueType is nullable but starts at 1, so it reads 1 unless a caller sets null or
        /// another value.
        /// </summary>
        public byte? ValueType { get; set; } = 1;

        #endregion [Model Properties]
    }
}
