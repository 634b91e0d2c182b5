using System;
using System.Globalization;

namespace SpineSalary.DAL
{
    /// <summary>Formatting of salary slip / letter values.</summary>
    public class SalarySlipDB
    {
        private string mCompanyCode = string.Empty;

        public SalarySlipDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
        }

        /// <summary>
        /// Text of a value for a slip or letter: empty for null; dates as dd/MM/yyyy; numbers with
        /// two decimals (no grouping when forExport); anything else as its text.
        /// </summary>
        public string formatData(object value, int fieldTypeId, string fieldName, bool forExport, int width)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            if (value is DateTime)
                return ((DateTime)value).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            if (value is double || value is decimal || value is float)
                return Convert.ToDouble(value).ToString(forExport ? "0.00" : "#,##0.00", CultureInfo.InvariantCulture);
            return Convert.ToString(value);
        }
    }
}
