/*
 * Reads and writes each tax section's exemption limit for one financial year, where every year has
 * its own column pair in TaxSectionMaster. GetList and Save both parse the year as a number from
 * 1900 to 9999 and call HasYearColumns before building SQL that puts the year into the column
 * names. GetList also adds the previous year's pair when those columns exist. Save updates the
 * sections one statement at a time and returns an error text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The exemption limits of the tax sections (table TaxSectionMaster: one row per section, and a pair of
    /// columns ExeptionLimit_YYYY / IsActive_YYYY per financial year, the year being the one the year starts in).
    /// </summary>
    public class TaxSectionManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.TaxSectionManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public TaxSectionManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code held in objDalriTra is decrypted, and the result selects the
            // database the factory opens for every query of this class.
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>
        /// The sections with the limits of year FromFy (and of the year before, as OldExeptionLimit / oldIsActive);
        /// null when FromFy is not a year or the table has no columns for it.
        /// </summary>
        public List<TaxSection> GetList(string FromFy)
        {
            int year;
            // Surrounding spaces are trimmed: " 2023 " gives 2023, so the columns read are
            // ExeptionLimit_2023 and IsActive_2023. A value such as "2023-24" fails TryParse, and
            // GetList returns null.
            if (!int.TryParse(Convert.ToString(FromFy).Trim(), out year) || year < 1900 || year > 9999)
                return null;
            // Only ExeptionLimit_<year> is checked. IsActive_<year> is taken to exist with it.
            if (!HasYearColumns(year))
                return null;
            // For 2023 the 2022 columns are selected only if ExeptionLimit_2022 exists. Otherwise
            // OldExeptionLimit and oldIsActive keep their default values.
            bool hasOld = HasYearColumns(year - 1);
            // The year is a parsed number, so the column names built from it hold digits only.
            string sql = " SELECT SectionId, SectionHead, SectionDetails, ExeptionLimit_" + year + " AS ExeptionLimit, IsActive_" + year + " AS IsActive"
                + (hasOld ? ", ExeptionLimit_" + (year - 1) + " AS OldExeptionLimit, IsActive_" + (year - 1) + " AS oldIsActive" : "")
                + " FROM TaxSectionMaster ORDER BY SectionId ";
            List<TaxSection> lst = new List<TaxSection>();
            DbDataReader dr = null;
            try
            {
                // The statement has no placeholders, so an empty parameter collection is passed.
                dr = objDB.ExecReader(sql, new OleDbCommand().Parameters);
                while (dr != null && dr.Read())
                {
                    TaxSection obj = new TaxSection();
                    obj.SectionId = Convert.ToInt32(dr["SectionId"]);
                    obj.SectionHead = Convert.ToString(dr["SectionHead"]);
                    obj.SectionDetails = Convert.ToString(dr["SectionDetails"]);
                    // A NULL limit is read as 0, and a NULL active flag also becomes 0.
                    obj.ExeptionLimit = dr["ExeptionLimit"] == DBNull.Value ? 0 : Convert.ToDouble(dr["ExeptionLimit"]);
                    obj.IsActive = dr["IsActive"] == DBNull.Value ? (byte)0 : Convert.ToByte(dr["IsActive"]);
                    if (hasOld)
                    {
                        obj.OldExeptionLimit = dr["OldExeptionLimit"] == DBNull.Value ? 0 : Convert.ToDouble(dr["OldExeptionLimit"]);
                        obj.oldIsActive = dr["oldIsActive"] == DBNull.Value ? (byte)0 : Convert.ToByte(dr["oldIsActive"]);
                    }
                    obj.FromFy = year.ToString();
                    lst.Add(obj);
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            // A table with no rows also gives null, the same result as a year with no columns.
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>Stores the limits of year FromFy of each section. Empty string on success, else the error.</summary>
        public string Save(List<TaxSection> lstTaxSection, string FromFy)
        {
            int year;
            if (!int.TryParse(Convert.ToString(FromFy).Trim(), out year) || year < 1900 || year > 9999)
                return "Invalid financial year.";
            // An empty or null list counts as success, and nothing is written.
            if (lstTaxSection == null || lstTaxSection.Count == 0)
                return string.Empty;
            try
            {
                // The column check is inside the try block, so a database error here is returned
                // as a message too.
                if (!HasYearColumns(year))
                    return "No tax limits are kept for the year " + year + ".";
                foreach (TaxSection obj in lstTaxSection)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    // OleDb placeholders are positional, so the three parameters must be added in
                    // the order of the ? marks.
                    cmd.CommandText = " UPDATE TaxSectionMaster SET ExeptionLimit_" + year + " = ?, IsActive_" + year + " = ? WHERE SectionId = ? ";
                    cmd.Parameters.Add("@ExeptionLimit", OleDbType.Double).Value = obj.ExeptionLimit;
                    cmd.Parameters.Add("@IsActive", OleDbType.UnsignedTinyInt).Value = obj.IsActive;
                    cmd.Parameters.Add("@SectionId", OleDbType.Integer).Value = obj.SectionId;
                    // Each section is its own statement. If one throws, the rows updated before it
                    // stay changed. A SectionId with no matching row updates nothing and raises no
                    // error.
                    objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private bool HasYearColumns(int year)
        {
            OleDbCommand cmd = new OleDbCommand();
            // Counts the columns of dbo.TaxSectionMaster with the given name in the SQL Server
            // catalog view sys.columns. The result is 1 when the column exists and 0 when it does
            // not.
            cmd.CommandText = " SELECT COUNT(1) FROM sys.columns WHERE Name = ? AND Object_ID = Object_ID('dbo.TaxSectionMaster') ";
            cmd.Parameters.Add("@Name", OleDbType.VarChar).Value = "ExeptionLimit_" + year;
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                return dr != null && dr.Read() && dr[0] != DBNull.Value && Convert.ToInt32(dr[0]) > 0;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }
    }
}
