/*
 * Builds one insert on a fresh command and hands its text and parameters to a database object for
 * the default (empty-name) provider. The new row's NoteId comes from GetMaxID, and all flag
 * columns start at 0.
 */
using System;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace WebConnection
{
    public partial class DbCommon
    {
        /// <summary>
        /// Adds a web alert (a NotificationMast row) for the approver aprEmpCode about employee empCode, unviewed,
        /// entered from the web; ipAdd empty is stored as "N.A". Reached through the site's default connection.
        /// </summary>
        public static bool AddWebAlert(int empCode, string aprEmpCode, string onAction, string alertNote, string ipAdd, int userId)
        {
            IDatabase objDB = SpineDatabaseFactory.CreateFactory("");
            OleDbCommand cmd = null;
            SpineDBCommon.DBCommon.GetCommand(ref cmd);
            // The placeholders are positional (?), so the Parameters.Add calls below must follow
            // this column list in order; moving either one puts values in the wrong columns.
            cmd.CommandText = " INSERT INTO NotificationMast (NoteId, Apr_Emp_code, OnAction, AlertNote, IsViewed, AddedDate, "
                + " smsflag, EntryFrom, Ipadd, UserId, emp_code, emailflag) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
            // The empty provider name points GetMaxID at the same default database that objDB
            // writes to.
            cmd.Parameters.Add("@NoteId", OleDbType.Integer).Value = SpineDBCommon.DBCommon.GetMaxID("NotificationMast", "NoteId", "");
            // Convert.ToInt32 gives 0 for a null aprEmpCode and throws on non-numeric text such as
            // "E12", so bad input ends in an exception, not false.
            cmd.Parameters.Add("@Apr_Emp_code", OleDbType.Integer).Value = Convert.ToInt32(aprEmpCode);
            cmd.Parameters.Add("@OnAction", OleDbType.VarChar).Value = onAction;
            cmd.Parameters.Add("@AlertNote", OleDbType.VarChar).Value = alertNote;
            cmd.Parameters.Add("@IsViewed", OleDbType.TinyInt).Value = 0;
            cmd.Parameters.Add("@AddedDate", OleDbType.DBTimeStamp).Value = DateTime.Now;
            cmd.Parameters.Add("@smsflag", OleDbType.TinyInt).Value = 0;
            cmd.Parameters.Add("@EntryFrom", OleDbType.VarChar).Value = "W";
            cmd.Parameters.Add("@Ipadd", OleDbType.VarChar).Value = string.IsNullOrEmpty(ipAdd) ? "N.A" : ipAdd;
            cmd.Parameters.Add("@UserId", OleDbType.Integer).Value = userId;
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
            cmd.Parameters.Add("@emailflag", OleDbType.TinyInt).Value = 0;
            // True when the insert reports at least one affected row.
            return objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters) > 0;
        }
    }
}
