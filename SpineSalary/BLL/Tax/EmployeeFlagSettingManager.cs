/*
 * Reads and writes per-employee tax and statutory flags stored in two tables, EmpInfo and
 * EmpUserLogin, which are joined on emp_code. Three static arrays of column names drive the work.
 * BuildSelect lists those columns, and GetList copies each one into the EmployeeFlagSetting
 * property of the same name by reflection. Save writes them back with one UPDATE per table per
 * employee, all inside a single transaction. GetReportData builds on GetList, so a new flag needs
 * a table column and a property of exactly that name, or GetProperty returns null and the
 * reflection call throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The employee-wise tax and statutory flags: the 80D/80DD, NRI, disability, professional, LWF and
    /// director flags kept on EmpInfo, and the senior-citizen, 80G cap, Aadhaar-PAN and new tax regime
    /// flags kept on EmpUserLogin, for the employees the standard filters choose.
    /// </summary>
    public class EmployeeFlagSettingManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.EmployeeFlagSettingManager";
        /// <summary>
        /// Numeric flags on EmpInfo; they are read through ToByte and written back as unsigned tiny
        /// integers.
        /// </summary>
        private static readonly string[] EmpInfoFlags = { "Add80D", "Add80D1", "Add80DD", "pf_noncont" };
        /// <summary>
        /// Text columns on EmpInfo; they are copied as strings, and a null property is written as
        /// DBNull.
        /// </summary>
        private static readonly string[] EmpInfoTexts = { "NRIFlag", "IsProfessional", "IsLwfManager", "IsSupervisor", "stayingin", "IsDirector" };
        /// <summary>
        /// Numeric flags on EmpUserLogin; Sec80GCapPer sits on the same table but is read and
        /// written separately as a double.
        /// </summary>
        private static readonly string[] UserLoginFlags = { "Add80DSSR", "SpouseSrCitizen", "IsAdharPanLink", "Taxregime_2021", "Taxregime_2122", "Taxregime_2223", "Taxregime_2324", "Taxregime_2425", "Taxregime_2526" };
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public EmployeeFlagSettingManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The database connection is chosen by the company code, which is decrypted here
            // before it is passed to the factory.
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>The flags of the filtered employees, by employee code; null when none.</summary>
        public List<EmployeeFlagSetting> GetList(StandardFilters objStandardFilters)
        {
            List<EmployeeFlagSetting> lst = new List<EmployeeFlagSetting>();
            OleDbCommand cmd = BuildSelect(objStandardFilters);
            DbDataReader dr = null;
            try
            {
                // The reader stays open while rows are copied; the finally block closes it even
                // when a read or a reflection call throws.
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                while (dr != null && dr.Read())
                {
                    EmployeeFlagSetting obj = new EmployeeFlagSetting();
                    obj.emp_code = Convert.ToString(dr["emp_code"]);
                    obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                    obj.emp_name = Convert.ToString(dr["emp_name"]);
                    obj.desig = Convert.ToString(dr["desig"]);
                    obj.Sec80GCapPer = dr["Sec80GCapPer"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Sec80GCapPer"]);
                    // Each column name doubles as the property name, so the arrays must stay in
                    // step with EmployeeFlagSetting.
                    foreach (string col in EmpInfoFlags)
                        typeof(EmployeeFlagSetting).GetProperty(col).SetValue(obj, ToByte(dr[col]), null);
                    foreach (string col in UserLoginFlags)
                        typeof(EmployeeFlagSetting).GetProperty(col).SetValue(obj, ToByte(dr[col]), null);
                    foreach (string col in EmpInfoTexts)
                        typeof(EmployeeFlagSetting).GetProperty(col).SetValue(obj, Convert.ToString(dr[col]), null);
                    lst.Add(obj);
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            // An empty result becomes null, and GetReportData tests for that null to set its
            // message.
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>Writes the flags of each employee. Empty string on success, else the error.</summary>
        public string Save(List<EmployeeFlagSetting> lstEmployeeFlagSetting)
        {
            if (lstEmployeeFlagSetting == null || lstEmployeeFlagSetting.Count == 0)
                return SpineCommonLib.Properties.Resources.NoRecordToSave;
            try
            {
                objDB.BeginTrans();
                // One transaction covers every employee in the list, so any failing UPDATE rolls
                // back the employees already written as well.
                foreach (EmployeeFlagSetting obj in lstEmployeeFlagSetting)
                {
                    int empCode;
                    // A code that does not parse as an integer skips the row silently; " 45 " is
                    // trimmed and saved as 45, while "E12" is skipped.
                    if (!int.TryParse(Convert.ToString(obj.emp_code).Trim(), out empCode))
                        continue;

                    OleDbCommand cmd = new OleDbCommand();
                    List<string> sets = new List<string>();
                    foreach (string col in EmpInfoFlags)
                    {
                        sets.Add(col + " = ?");
                        cmd.Parameters.Add("@" + col, OleDbType.UnsignedTinyInt).Value = typeof(EmployeeFlagSetting).GetProperty(col).GetValue(obj, null);
                    }
                    foreach (string col in EmpInfoTexts)
                    {
                        sets.Add(col + " = ?");
                        cmd.Parameters.Add("@" + col, OleDbType.VarChar).Value = (object)typeof(EmployeeFlagSetting).GetProperty(col).GetValue(obj, null) ?? DBNull.Value;
                    }
                    // OleDb binds parameters by position, so emp_code has to be added after all
                    // the SET parameters to match the last "?".
                    cmd.CommandText = " UPDATE EmpInfo SET " + string.Join(", ", sets) + " WHERE emp_code = ? ";
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);

                    // A fresh command and set list are built so that the EmpInfo parameters are
                    // not carried into the EmpUserLogin update.
                    cmd = new OleDbCommand();
                    sets = new List<string>();
                    foreach (string col in UserLoginFlags)
                    {
                        sets.Add(col + " = ?");
                        cmd.Parameters.Add("@" + col, OleDbType.UnsignedTinyInt).Value = typeof(EmployeeFlagSetting).GetProperty(col).GetValue(obj, null);
                    }
                    sets.Add("Sec80GCapPer = ?");
                    cmd.Parameters.Add("@Sec80GCapPer", OleDbType.Double).Value = obj.Sec80GCapPer;
                    cmd.CommandText = " UPDATE EmpUserLogin SET " + string.Join(", ", sets) + " WHERE emp_code = ? ";
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans();
                // On failure the raw exception text is returned to the caller, unlike the resource
                // messages used elsewhere.
                return ex.Message;
            }
        }

        /// <summary>
        /// The flag report of the filtered employees, one column per report field (EmployeeCode, EmployeeName and
        /// the flag names, flags as Yes/No); null with the message set when there is nothing to show.
        /// </summary>
        public DataTable GetReportData(StandardFilters objStandardFilters, ref string strMessage)
        {
            List<EmployeeFlagSetting> lst = GetList(objStandardFilters);
            if (lst == null)
            {
                strMessage = SpineCommonLib.Properties.Resources.NoDetails;
                return null;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("EmployeeCode");
            dt.Columns.Add("EmployeeName");
            // This list fixes the report's column order, which differs from the arrays; every name
            // in it must also be a property of EmployeeFlagSetting.
            foreach (string col in new[] { "Add80D1", "Add80D", "Add80DSSR", "Add80DD", "SpouseSrCitizen", "NRIFlag", "pf_noncont", "IsProfessional", "IsLwfManager", "IsSupervisor", "desig", "stayingin", "Sec80GCapPer", "IsDirector", "IsAdharPanLink", "Taxregime_2021", "Taxregime_2122", "Taxregime_2223", "Taxregime_2324", "Taxregime_2425" })
                dt.Columns.Add(col);
            foreach (EmployeeFlagSetting obj in lst)
            {
                DataRow row = dt.NewRow();
                row["EmployeeCode"] = obj.emp_t_code;
                row["EmployeeName"] = obj.emp_name;
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.ColumnName == "EmployeeCode" || col.ColumnName == "EmployeeName")
                        continue;
                    object value = typeof(EmployeeFlagSetting).GetProperty(col.ColumnName).GetValue(obj, null);
                    // Byte flags show "Yes" only for 1, and any other byte such as 0 or 2 shows
                    // "No"; other values keep their text, e.g. Sec80GCapPer 10.5 gives "10.5".
                    row[col] = value is byte ? ((byte)value == 1 ? "Yes" : "No") : Convert.ToString(value);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        private OleDbCommand BuildSelect(StandardFilters objStandardFilters)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.emp_code, EmpInfo.emp_t_code, EmpInfo.emp_name, DesigMaster.DesigName AS desig, ");
            sb.Append(" EmpInfo." + string.Join(", EmpInfo.", EmpInfoFlags) + ", ");
            sb.Append(" EmpInfo." + string.Join(", EmpInfo.", EmpInfoTexts) + ", ");
            sb.Append(" EmpUserLogin." + string.Join(", EmpUserLogin.", UserLoginFlags) + ", EmpUserLogin.Sec80GCapPer ");
            sb.Append(" FROM EmpInfo INNER JOIN EmpUserLogin ON EmpInfo.emp_code = EmpUserLogin.emp_code ");
            sb.Append(" LEFT JOIN DesigMaster ON DesigMaster.DesigId = EmpInfo.DesigId ");
            sb.Append(" WHERE 1 = 1 ");
            // The standard filter condition comes first, then the current-employee condition,
            // which receives cmd by ref so it can add its own parameters in order.
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref cmd, objStandardFilters));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            return cmd;
        }

        private static byte ToByte(object value)
        {
            // Val reads the leading number of the text and Convert.ToByte rounds it: "1" gives 1,
            // "2.6" gives 3, and "True" gives 0; a value outside 0 to 255 throws an
            // OverflowException.
            return value == null || value == DBNull.Value ? (byte)0 : Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(value)));
        }
    }
}
