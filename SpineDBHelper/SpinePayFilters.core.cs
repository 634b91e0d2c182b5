using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using SoldaFen.BO;

namespace SpineDBHelper
{
    public partial class SpinePayFilters
    {
        /// <summary>The operators the field filter panel offers (FieldFilterConditionController.FillOperators); "|" marks where the value goes.</summary>
        private static readonly string[] FilterOperators = { "=", "!=", "<>", ">", ">=", "<", "<=", "LIKE '%|%'", "NOT LIKE '%|%'" };

        private static readonly Regex FilterIdentifier = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

        /// <summary>
        /// The field filter panel's conditions as text the data classes append to their WHERE clause:
        /// " AND table.field operator 'value' " for every field that has an operator and a value
        /// (table = the field's TabName, left out when empty). A "|" operator (Contains / Not Contains)
        /// takes the value in place of "|". Quotes in values are doubled; fields whose name or operator
        /// is not one the panel gives add nothing.
        /// </summary>
        public string BuildFilterCond(List<PageField> lstPageField)
        {
            StringBuilder sb = new StringBuilder();
            if (lstPageField == null)
                return sb.ToString();
            foreach (PageField field in lstPageField)
            {
                if (field == null || string.IsNullOrWhiteSpace(field.Operator) || string.IsNullOrWhiteSpace(field.FieldValue))
                    continue;
                string op = null;
                foreach (string known in FilterOperators)
                {
                    if (string.Equals(known, field.Operator.Trim(), System.StringComparison.OrdinalIgnoreCase))
                        op = known;
                }
                if (op == null || !FilterIdentifier.IsMatch(field.FieldName ?? ""))
                    continue;
                string table = (field.TabName ?? "").Trim();
                if (table != "" && !FilterIdentifier.IsMatch(table))
                    continue;
                string value = field.FieldValue.Trim().Replace("'", "''");
                sb.Append(" AND ");
                if (table != "")
                    sb.Append(table).Append('.');
                sb.Append(field.FieldName).Append(' ');
                if (op.Contains("|"))
                    sb.Append(op.Replace("|", value));
                else
                    sb.Append(op).Append(" '").Append(value).Append('\'');
                sb.Append(' ');
            }
            return sb.ToString();
        }
    }
}
