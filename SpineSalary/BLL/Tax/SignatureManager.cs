/*
 * Keeps the signing authorities of the tax forms in SignatureMaster: it lists and reads them, adds
 * or updates one, and deletes one only when no FORM16 row refers to its SignId. The writable
 * columns are named once in Columns. The SQL text and the positional parameters are both built
 * from that array, and reflection moves each column to and from the Signature property of the same
 * name. Save reports errors as the returned text, and an empty string means success.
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
    /// The signing authorities of the tax forms (table SignatureMaster, keyed by SignId; Form16 rows
    /// point at one by SignId).
    /// </summary>
    public class SignatureManager
    {
        public static string MODULENAME = "Signature Master";
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.SignatureManager";
        /// <summary>
        /// INSERT, UPDATE, AddValues and Read all use this array, so each name must be both a
        /// SignatureMaster column and a string property of Signature. Its order fixes the order of
        /// the positional ? parameters. SignId is left out because it is the key.
        /// </summary>
        private static readonly string[] Columns = { "SignName", "SignFatherName", "SignRelation", "AuthoName", "SignDesig", "AuthoPlace", "AuthoDesig", "AuthoTDS1", "AuthoTDS2", "AuthoSign", "FlatNo", "Building", "Road", "Area", "City", "State", "Pincode", "STDCode", "Email", "Phone", "Mobile", "Branch", "PanNo", "SignImage" };
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public SignatureManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code carried by objDalriTra is decrypted before it selects the database
            // this manager works on.
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>Every signing authority, by name.</summary>
        public List<Signature> GetList()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM SignatureMaster ORDER BY SignName ";
            return Read(cmd);
        }

        /// <summary>One signing authority; null when not found.</summary>
        public Signature GetItem(int SignId)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM SignatureMaster WHERE SignId = ? ";
            cmd.Parameters.Add("@SignId", OleDbType.Integer).Value = SignId;
            List<Signature> lst = Read(cmd);
            // The query filters on the key, so only the first row is used; an empty result gives
            // null.
            return lst.Count > 0 ? lst[0] : null;
        }

        /// <summary>Adds (SignId 0) or updates a signing authority. Empty string on success, else the error.</summary>
        public string Save(Signature objSignature, List<PageField> lstPageField)
        {
            if (string.IsNullOrWhiteSpace(objSignature.SignName))
                return "Name is required.";
            OleDbCommand cmd = new OleDbCommand();
            if (objSignature.SignId == 0)
            {
                // There is one ? per column, so 24 columns give 24 placeholders, and AddValues
                // fills them in the same order.
                cmd.CommandText = " INSERT INTO SignatureMaster (" + string.Join(", ", Columns) + ") VALUES (" + string.Join(", ", Array.ConvertAll(Columns, c => "?")) + ") ";
                AddValues(cmd, objSignature);
            }
            else
            {
                cmd.CommandText = " UPDATE SignatureMaster SET " + string.Join(", ", Array.ConvertAll(Columns, c => c + " = ?")) + " WHERE SignId = ? ";
                AddValues(cmd, objSignature);
                // OLE DB binds ? by position, so the key is added after the 24 column values to
                // match the final placeholder in WHERE SignId = ?.
                cmd.Parameters.Add("@SignId", OleDbType.Integer).Value = objSignature.SignId;
            }
            try
            {
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Deletes a signing authority no Form16 row uses. Empty string on success, else the reason.</summary>
        public string Delete(Signature objSignature)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT COUNT(1) FROM FORM16 WHERE SignId = ? ";
            cmd.Parameters.Add("@SignId", OleDbType.Integer).Value = objSignature.SignId;
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                // Any positive count blocks the delete; a null or empty result lets it go ahead.
                if (dr != null && dr.Read() && dr[0] != DBNull.Value && Convert.ToInt32(dr[0]) > 0)
                    return objSignature.SignName + " is used in Form 16 and cannot be deleted.";
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            // The check's reader is closed in finally before this second command runs. Errors from
            // the delete itself are not caught here, so they reach the caller.
            cmd = new OleDbCommand();
            cmd.CommandText = " DELETE FROM SignatureMaster WHERE SignId = ? ";
            cmd.Parameters.Add("@SignId", OleDbType.Integer).Value = objSignature.SignId;
            objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
            return string.Empty;
        }

        private static void AddValues(OleDbCommand cmd, Signature obj)
        {
            foreach (string col in Columns)
            {
                // The property is looked up by the column name, so a column with no Signature
                // property of that name makes this call throw. A null value is sent as DBNull so
                // the column is stored as NULL.
                object value = typeof(Signature).GetProperty(col).GetValue(obj, null);
                cmd.Parameters.Add("@" + col, OleDbType.VarChar).Value = value ?? (object)DBNull.Value;
            }
        }

        private List<Signature> Read(OleDbCommand cmd)
        {
            List<Signature> lst = new List<Signature>();
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                while (dr != null && dr.Read())
                {
                    Signature obj = new Signature();
                    obj.SignId = Convert.ToInt32(dr["SignId"]);
                    foreach (string col in Columns)
                        typeof(Signature).GetProperty(col).SetValue(obj, Convert.ToString(dr[col]), null);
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
