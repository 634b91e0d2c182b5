/*
 * Builds SQL Server script text from a MasterCreator description: a CREATE TABLE statement for its
 * field list, and one INSERT into UA_PageFieldMaster per field. Each part is produced only when
 * its flag is set. SqlScriptGenerator stores the MasterCreator and table name in fields and calls
 * the two builders. When a connection string and provider are present, it also hands both scripts
 * to MasterCreatorDB to run. Every builder reassigns the shared StringBuilder field, so they must
 * finish before SqlScriptGenerator resets it for its status note.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DraroTro.BO.DesignFirst;
using DraroTro.DAL.DesignFirst;

namespace DraroTro.BLL.DesignFirst
{
    public class DBTableCreator
    {
        private const string tab1 = "\t";
        /// <summary>
        /// Shared buffer that each builder replaces with a new one; its contents hold only until
        /// the next builder call.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Set by SqlScriptGenerator before either builder runs; the builders and
        /// GetFieldTypeSubQuery read it instead of taking a parameter.
        /// </summary>
        private MasterCreator objMasterCreator = null;
        private string tabName = "";

        public DBTableCreator()
        {
        }

        /// <summary>
        /// Returns the table script, a newline, the page-field script and an optional failure note,
        /// in that order; a part whose flag is off contributes an empty string.
        /// </summary>
        public string SqlScriptGenerator(MasterCreator obj)
        {
            objMasterCreator = obj;
            tabName = objMasterCreator.TabName;

            string tblSqlScriptStr = "";
            string pageFieldSqlScriptStr = "";
            if (objMasterCreator.CreateTable)
            {
                tblSqlScriptStr = TableScriptBuilder();
            }
            if (objMasterCreator.CreatePageField)
            {
                pageFieldSqlScriptStr = UA_PageFieldScriptBuilder();
            }

            // Reset only after both builders have returned, because each of them overwrites sb
            // with its own buffer.
            sb = new StringBuilder();

            // Execution is attempted only when both the connection string and the provider are
            // non-empty; otherwise the script text is just returned.
            if (!string.IsNullOrEmpty(objMasterCreator.ConnectionString) && !string.IsNullOrEmpty(objMasterCreator.Provider))
            {
                MasterCreatorDB objMasterCreatorDB = new MasterCreatorDB();
                if (!objMasterCreatorDB.ExecuteSQLScripts(tblSqlScriptStr, pageFieldSqlScriptStr, objMasterCreator.ConnectionString))
                {
                    // The failure note is written as a SQL comment, so the returned text can still
                    // be run as a script.
                    sb.Append(Environment.NewLine);
                    sb.Append("--Table script and UA_pagefield script not executed in table");
                }
            }

            return tblSqlScriptStr + Environment.NewLine + pageFieldSqlScriptStr + sb.ToString();
        }

        /// <summary>
        /// Emits one column line per MasterProperty in list order. The type name goes through
        /// QuoteIdentifier, so nvarchar becomes [nvarchar], and only nvarchar gets a length suffix.
        /// Constraint codes P, F and U add PRIMARY KEY, an inline FOREIGN KEY REFERENCES clause and
        /// UNIQUE; any other code adds nothing.
        /// </summary>
        private string TableScriptBuilder()
        {
            sb = new StringBuilder();
            sb.Append(" CREATE TABLE " + QuoteIdentifier(tabName) + " ( ").Append(Environment.NewLine);
            foreach (MasterProperty field in objMasterCreator.lstMasterProperty)
            {
                sb.Append(tab1).Append(QuoteIdentifier(field.FieldName) + " " + QuoteIdentifier(field.FieldType));
                if (field.FieldType == "nvarchar")
                {
                    sb.Append("(" + SizeLiteral(field.FieldSize) + ")");
                }

                if (field.DBConstraint == "P")
                {
                    sb.Append(" PRIMARY KEY ");
                }
                else if (field.DBConstraint == "F")
                {
                    sb.Append(" FOREIGN KEY REFERENCES " + QuoteIdentifier(field.RefTableName) + "(" + QuoteIdentifier(field.RefFieldName) + ") ");
                }
                else if (field.DBConstraint == "U")
                {
                    sb.Append(" UNIQUE");
                }

                // Comma after every column except the last: with three fields, indexes 0 and 1 get
                // a comma and index 2 does not, so the column list closes cleanly.
                if (!(objMasterCreator.lstMasterProperty.IndexOf(field) == objMasterCreator.lstMasterProperty.Count - 1))
                {
                    sb.Append(",");
                }

                sb.Append(Environment.NewLine);
            }
            sb.Append(")").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// Repeats the full column list for every field, giving one standalone INSERT per field
        /// rather than one multi-row VALUES list. LabelName fills both FieldCaption and
        /// DefaultCaption, while ControlName, PageId and the last four columns are written as NULL.
        /// </summary>
        private string UA_PageFieldScriptBuilder()
        {
            sb = new StringBuilder();
            StringBuilder sbInsertIntoPageField = new StringBuilder();
            sbInsertIntoPageField.Append("INSERT INTO UA_PageFieldMaster (");
            sbInsertIntoPageField.Append("FieldID, FieldName, FieldCaption, IsMendatory, FieldTypeId, ");
            sbInsertIntoPageField.Append("ControlName, PageId, TabName, DefaultCaption, IsActive, ");
            sbInsertIntoPageField.Append("FieldSize, KeyInfo, RefFieldId, GridDisp, GridOrder, ");
            sbInsertIntoPageField.Append("ImportOrder, IsInsert, IsUpdate, VTabName) ");
            sbInsertIntoPageField.Append("VALUES ");

            foreach (MasterProperty field in objMasterCreator.lstMasterProperty)
            {
                sb.Append(sbInsertIntoPageField);
                sb.Append("(");
                // FieldID is computed by the server as each statement runs, so consecutive INSERTs
                // see the previous row and get increasing IDs; on an empty UA_PageFieldMaster, MAX
                // returns NULL and so does the sum.
                sb.Append("(SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), ");
                // A null value comes back from EscapeSqlLiteral as null, which concatenates as
                // nothing and yields an empty '' literal.
                sb.Append("'" + EscapeSqlLiteral(field.FieldName) + "', ");
                sb.Append("'" + EscapeSqlLiteral(field.LabelName) + "', ");
                sb.Append((field.Mandatory ? "1, " : "0, "));
                sb.Append(GetFieldTypeSubQuery(field.FieldType) + ", ");
                sb.Append("NULL, ");
                sb.Append("NULL, ");
                sb.Append("'" + EscapeSqlLiteral(tabName) + "', ");
                sb.Append("'" + EscapeSqlLiteral(field.LabelName) + "', ");
                sb.Append((field.Active ? "1, " : "0, "));
                // A null or empty size becomes NULL; otherwise SizeLiteral normalises it, so MAX
                // stays max and 050 becomes 50.
                sb.Append(string.IsNullOrEmpty(field.FieldSize) ? "NULL, " : SizeLiteral(field.FieldSize) + ", ");
                sb.Append("'" + EscapeSqlLiteral(field.DBConstraint) + "', ");
                sb.Append(GetRefFieldSubQuery(field) + ", ");
                sb.Append((field.GridDisp ? "1, " : "0, "));
                sb.Append(string.Format("{0}, ", field.GridDispOrder));
                sb.Append("NULL, ");
                sb.Append("NULL, ");
                sb.Append("NULL, ");
                sb.Append("NULL) ");
                sb.Append(Environment.NewLine);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Returns the literal NULL unless the constraint is F and both reference names are set. In
        /// that case it returns a subquery that looks up the FieldId of the referenced table and
        /// field in UA_PageFieldMaster.
        /// </summary>
        private string GetRefFieldSubQuery(MasterProperty field)
        {
            string strSubQuery = "NULL";
            if (field.DBConstraint != "F")
            {
                return strSubQuery;
            }

            if (!string.IsNullOrEmpty(field.RefTableName) && !string.IsNullOrEmpty(field.RefFieldName))
            {
                strSubQuery = "(SELECT FieldId FROM UA_PageFieldMaster ";
                strSubQuery = strSubQuery + "WHERE TabName = '" + EscapeSqlLiteral(field.RefTableName) + "' AND FieldName = '" + EscapeSqlLiteral(field.RefFieldName) + "')";
            }
            return strSubQuery;
        }

        /// <summary>
        /// Doubles single quotes so it's becomes it''s inside a quoted literal; null passes through
        /// unchanged.
        /// </summary>
        private string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket, so a]b becomes [a]]b]; null
        /// becomes [].
        /// </summary>
        private string QuoteIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Accepts max in any case, with surrounding spaces, and returns lowercase max. Any other
        /// text is parsed as an Int32 with the invariant culture and printed again, so non-numeric
        /// text throws FormatException and null yields 0.
        /// </summary>
        private string SizeLiteral(string fieldSize)
        {
            if (string.Equals((fieldSize ?? string.Empty).Trim(), "max", StringComparison.OrdinalIgnoreCase))
            {
                return "max";
            }
            return Convert.ToInt32(fieldSize, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Maps a SQL type name to the .NET type name looked up in UA_FieldTypeMaster; money maps
        /// to System.Double, and any unlisted name, including null, falls back to System.String.
        /// </summary>
        private string GetFieldType(string fieldType)
        {
            string strFieldType = "";
            switch (fieldType)
            {
                case "bit":
                    strFieldType = "System.Boolean";
                    break;
                case "int":
                    strFieldType = "System.Int32";
                    break;
                case "money":
                    strFieldType = "System.Double";
                    break;
                case "nvarchar":
                    strFieldType = "System.String";
                    break;
                case "tinyint":
                    strFieldType = "System.Byte";
                    break;
                case "datetime":
                    strFieldType = "System.DateTime";
                    break;
                default:
                    strFieldType = "System.String";
                    break;
            }

            return strFieldType;
        }

        /// <summary>
        /// Selects the FieldTypeId matching the mapped .NET type name and provider id; Provider
        /// must be non-null here because ToLower is called on it.
        /// </summary>
        private string GetFieldTypeSubQuery(string fieldType)
        {
            string strSubQuery = "(SELECT FieldTypeId FROM UA_FieldTypeMaster ";
            strSubQuery = strSubQuery + " WHERE FieldTypeName = '" + GetFieldType(fieldType) + "' AND ";
            strSubQuery = strSubQuery + "DbId = " + GetProviderId(objMasterCreator.Provider.ToLower()) + " )";
            return strSubQuery;
        }

        /// <summary>
        /// The sqlserver case and the default both return 1, so every provider name yields id 1.
        /// </summary>
        private string GetProviderId(string providerName)
        {
            string providerId = "1";
            switch (providerName)
            {
                case "sqlserver":
                    providerId = "1";
                    break;
                default:
                    providerId = "1";
                    break;
            }

            return providerId;
        }
    }
}
