/*
 * Reads salary column definitions from col_mast, filtered by any mix of code, name, alias, grade
 * and column type or attachment, and ordered by PrintOrder then col_code. The shorter GetList
 * overloads and GetVariables all call the five-argument generic GetList. That method builds the
 * WHERE clause and its parameters together and hands them to Read, which maps each row. Column
 * types are stored as text codes: CodeOf turns an enum value into its code for queries, and TypeOf
 * maps stored codes back while reading.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using DraroTro.BO.Salary;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.DAL
{
    /// <summary>
    /// Data access for the salary columns (table col_mast: one row per grade and column code).
    /// </summary>
    public class SalaryColumnDB
    {
        private const string MYNAMESPACE = "SpineSalary.DAL.SalaryColumnDB";
        private readonly IDatabase objDB;
        private SoldaFen.BO.DalriTra objDalriTra;
        private string mCompanyCode = string.Empty;

        /// <summary>
        /// This constructor keeps the company code, while the provider constructor leaves it empty.
        /// </summary>
        public SalaryColumnDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        public SalaryColumnDB(string mProvider, SoldaFen.BO.DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>All salary columns of all grades.</summary>
        public List<SalaryColumn> GetList()
        {
            // object as the type argument is only a placeholder, since a null value list adds no
            // type filter.
            return GetList<object>(null, null, null, 0, null);
        }

        /// <summary>The salary columns of one grade (0: all grades).</summary>
        public List<SalaryColumn> GetList(int gradeId)
        {
            return GetList<object>(null, null, null, gradeId, null);
        }

        /// <summary>
        /// The salary columns of one grade (0: all grades) whose type (SalaryColumnType values,
        /// stored in f_slab) or attachment (AttachAs values, stored in loan_part) is one of lstValues.
        /// </summary>
        public List<SalaryColumn> GetList<T>(int gradeId, List<T> lstValues)
        {
            return GetList<T>(null, null, null, gradeId, lstValues);
        }

        /// <summary>
        /// The salary columns matching the given code, name and alias (null: any), grade (0: any)
        /// and type/attachment values (null or empty: any).
        /// </summary>
        public List<SalaryColumn> GetList<T>(string col_code, string col_name, string alias, int gradeId, List<T> lstValues)
        {
            OleDbCommand cmd = new OleDbCommand();
            // Each optional filter appends one condition and adds its parameter at once, so the
            // parameter order matches the order of the "?" marks.
            StringBuilder sb = new StringBuilder(" SELECT * FROM col_mast WHERE 1 = 1 ");
            if (col_code != null)
            {
                sb.Append(" AND col_code = ? ");
                cmd.Parameters.Add("@col_code", OleDbType.VarChar).Value = col_code;
            }
            if (col_name != null)
            {
                sb.Append(" AND col_name = ? ");
                cmd.Parameters.Add("@col_name", OleDbType.VarChar).Value = col_name;
            }
            if (alias != null)
            {
                sb.Append(" AND Alias = ? ");
                cmd.Parameters.Add("@Alias", OleDbType.VarChar).Value = alias;
            }
            // Grade 0 means no grade filter, so it cannot be used to select only columns stored
            // with GradeId 0.
            if (gradeId != 0)
            {
                sb.Append(" AND GradeId = ? ");
                cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = gradeId;
            }
            // The values are ORed: one SalaryColumnType and one AttachAs give "AND ( f_slab = ? OR
            // loan_part = ? )". Values of any other type add nothing. If none match, no condition
            // is added and every column passes.
            if (lstValues != null && lstValues.Count > 0)
            {
                List<string> conds = new List<string>();
                foreach (object value in lstValues)
                {
                    if (value is SalaryColumn.SalaryColumnType)
                    {
                        conds.Add(" f_slab = ? ");
                        cmd.Parameters.Add("@f_slab", OleDbType.VarChar).Value = CodeOf((SalaryColumn.SalaryColumnType)value);
                    }
                    else if (value is SalaryColumn.AttachAs)
                    {
                        conds.Add(" loan_part = ? ");
                        // Attachments are stored as their integer value, whereas types are stored
                        // as their text code.
                        cmd.Parameters.Add("@loan_part", OleDbType.Integer).Value = (int)(SalaryColumn.AttachAs)value;
                    }
                }
                if (conds.Count > 0)
                    sb.Append(" AND (" + string.Join(" OR ", conds) + ") ");
            }
            sb.Append(" ORDER BY PrintOrder, col_code ");
            return Read(sb.ToString(), cmd);
        }

        /// <summary>The variable salary columns (type Variables) of all grades.</summary>
        public List<SalaryColumn> GetVariables()
        {
            return GetList<SalaryColumn.SalaryColumnType>(0, new List<SalaryColumn.SalaryColumnType> { SalaryColumn.SalaryColumnType.Variables });
        }

        /// <summary>The stored code of a column type: its StringValue attribute, else its name.</summary>
        private static string CodeOf(SalaryColumn.SalaryColumnType type)
        {
            // Looks up the enum member by name. An undefined numeric value has no field, so its
            // numeric text becomes the code.
            FieldInfo fi = typeof(SalaryColumn.SalaryColumnType).GetField(type.ToString());
            if (fi != null)
            {
                foreach (object attr in fi.GetCustomAttributes(false))
                {
                    // The attribute is matched by a type name prefix and its first string property
                    // is read. So any attribute class whose name starts with "StringValue"
                    // supplies the code.
                    if (!attr.GetType().Name.StartsWith("StringValue"))
                        continue;
                    PropertyInfo pi = attr.GetType().GetProperties().FirstOrDefault(p => p.PropertyType == typeof(string));
                    if (pi != null)
                        return Convert.ToString(pi.GetValue(attr, null));
                }
            }
            return type.ToString();
        }

        private static SalaryColumn.SalaryColumnType TypeOf(string code)
        {
            // Scans every member and compares codes without regard to case, running the reflection
            // in CodeOf for each member. A code that matches no member yields
            // default(SalaryColumnType), the zero value.
            foreach (SalaryColumn.SalaryColumnType type in Enum.GetValues(typeof(SalaryColumn.SalaryColumnType)))
            {
                if (string.Equals(CodeOf(type), code, StringComparison.OrdinalIgnoreCase))
                    return type;
            }
            return default(SalaryColumn.SalaryColumnType);
        }

        private List<SalaryColumn> Read(string sql, OleDbCommand cmd)
        {
            List<SalaryColumn> lst = new List<SalaryColumn>();
            DbDataReader dr = null;
            try
            {
                // The reader is closed in finally even if a conversion on some row throws.
                dr = objDB.ExecReader(sql, cmd.Parameters);
                while (dr != null && dr.Read())
                {
                    SalaryColumn obj = new SalaryColumn();
                    obj.col_code = Convert.ToString(dr["col_code"]);
                    obj.col_name = Convert.ToString(dr["col_name"]);
                    obj.f_slab = TypeOf(Convert.ToString(dr["f_slab"]));
                    // Val reads the leading number of the text and gives 0 for an empty string. So
                    // a DBNull, which Convert.ToString turns into "", becomes 0 instead of
                    // throwing.
                    obj.loan_part = (SalaryColumn.AttachAs)Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["loan_part"])));
                    obj.objGrade.grade = Convert.ToString(dr["gr_code"]);
                    obj.objGrade.GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["GradeId"])));
                    obj.Alias = Convert.ToString(dr["Alias"]);
                    obj.AccountCode = Convert.ToString(dr["AccountCode"]);
                    obj.frmla = Convert.ToString(dr["frmla"]);
                    obj.PrintOrder = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["PrintOrder"])));
                    lst.Add(obj);
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            return lst;
        }
    }
}
