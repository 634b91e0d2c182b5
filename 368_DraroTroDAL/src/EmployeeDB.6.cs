/*
 * Applies an employee's default settings once the employee row exists, driven by a list of setup
 * rows and a command object passed in by the caller, with each statement sent through objDB's
 * transactional helpers. The one method reads setup values with LINQ lookups, turns display texts
 * into stored codes, then runs a chain of updates and inserts against empinfo, ShiftTrans and
 * workflow_empinfo. It shares class-level state with the rest of the partial class: the sb
 * builder, the dr reader, objDB, mProvider and MYNAMESPACE. Every write checks its result and
 * returns false at the first one reporting zero or less, so later steps never run; exceptions are
 * logged and also yield false.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Linq;

using SoldaFen.BO;
using SoldaFen.DAL;
using SpineDBCommon;
using SpineDBHelper;

using SpineCommonLib;
using DraroTro.BO;
using SpineCommonLib.Interface;

using Microsoft.VisualBasic;
using System.Timers;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : SpineCommonLib.Interface.IMaster<Employee, Int32>
    {
        #region "Helping Functions"

        /// <summary>
        /// Returns true when lstUserSetup is null, because nothing is attempted, or when every step
        /// that runs succeeds. mCmd1 is passed by ref and serves only as a holder: its CommandText
        /// and Parameters are replaced before each statement and handed to objDB, so afterwards the
        /// caller's command holds whatever statement ran last.
        /// </summary>
        private Boolean default_empsettings(Employee obj, ref System.Data.OleDb.OleDbCommand mCmd1, List<UserSetup> lstUserSetup)
        {
            // Numeric switches read from setup text; later branches test them against exactly 1,
            // so any other value, including 0 when nothing is found, disables the step they guard.
            Int32 vConfirmpassword = 0;
            Int32 vConfirmpasswordweb = 0;
            Int32 autoenableweblogin = 0;
            string vshiftdef = string.Empty;
            string vWebRoles = string.Empty;
            string vWeeklyoff = string.Empty;
            string vpassprefix = string.Empty;
            string vpasssuffix = string.Empty;
            string vpasssetting = string.Empty;
            string vwebpassprefix = string.Empty;
            string vwebpasssuffix = string.Empty;
            string vwebpasssetting = string.Empty;
            string altshiftdays = string.Empty;
            string altshiftdef = string.Empty;
            string multicardpunch = string.Empty;
            // Shift ids stay 0 when no Shifts row matches the configured codes, and that 0 is what
            // gets inserted into ShiftTrans.
            long vshiftid = 0;
            long valtshiftid = 0;
            long vMaxIdent = 0;
            int res1;

            try
            {
                // A null list skips every lookup and write but still reaches the final return
                // true.
                if (lstUserSetup != null)
                {
                    #region "UserSetup"

                    // Conversion.Val takes the leading number of the text and Convert.ToInt32
                    // narrows it, so a value such as "1" gives 1 while non-numeric text gives 0.
                    vConfirmpassword = Convert.ToInt32(Conversion.Val(
                                           lstUserSetup.Where(x => (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "defaultpassword") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings")).
                                           Select(x => x.SetupValue).FirstOrDefault()));

                    vConfirmpasswordweb = Convert.ToInt32(Conversion.Val(
                                            lstUserSetup.Where(x => (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "defaultpasswordweb") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings")).
                                            Select(x => x.SetupValue).FirstOrDefault()));

                    // The trailing ?? "" keeps these string settings non-null, so the Trim and
                    // equality checks further down can run on them directly.
                    vshiftdef = Convert.ToString(
                                lstUserSetup.Where(x => (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "shiftdef") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings")).
                                Select(x => x.SetupValue).FirstOrDefault() ?? "");

                    altshiftdays = Convert.ToString(
                                lstUserSetup.Where(x => (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "alternateshiftdays") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings")).
                                Select(x => x.SetupValue).FirstOrDefault() ?? "");

                    altshiftdef = Convert.ToString(
                                lstUserSetup.Where(x => (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "altshiftdef") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings")).
                                Select(x => x.SetupValue).FirstOrDefault() ?? "");

                    multicardpunch = Convert.ToString(
                                lstUserSetup.Where(x => (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "multicardpunch") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings")).
                                Select(x => x.SetupValue).FirstOrDefault() ?? "");

                    // The weekly-off value is assembled from the first two characters of each
                    // matching SetupType, joined into one comma-separated string by the shared
                    // helper.
                    vWeeklyoff = SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(
                                lstUserSetup.Where(x => (Convert.ToString(x.SetupType).Contains("Weeklyoff") && Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings"))
                                .Select(x => Convert.ToString(x.SetupType ?? "").Trim().Substring(0, 2)).ToList()
                                );

                    List<string> vInClause = null;
                    {
                        List<string> setupTypes = null;

                        setupTypes = lstUserSetup.Where(x => Convert.ToString(x.SetupType ?? "").Trim().Contains("WebRole")
                            && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "employee default settings"))
                            .Select(x => Convert.ToString(x.SetupType ?? "").Trim()).ToList();

                        if (setupTypes != null)
                        {
                            foreach (string setupType in setupTypes)
                            {
                                // The role id is taken from the key's prefix: two characters when
                                // both are numeric, otherwise one. For example "12WebRole" yields
                                // "12", while "5WebRole" yields "5" because "5W" is not numeric.
                                if (!Information.IsNumeric(setupType.Substring(0, 2)))
                                {
                                    vInClause.Add(setupType.Substring(0, 1));
                                }
                                else
                                {
                                    vInClause.Add(setupType.Substring(0, 2));
                                }
                            }

                            vWebRoles = SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(vInClause);
                        }
                    }

                    // This switch is matched on DisplayValue "websetting" rather than on a
                    // settings group; its value is written as webflag below and, when it equals 1,
                    // also triggers the workflow insert at the end.
                    autoenableweblogin = Convert.ToInt32(Conversion.Val(
                                            lstUserSetup.Where(x => (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "autoenableweblogin") && (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "websetting")).
                                            Select(x => x.SetupValue).FirstOrDefault())
                                        );
                    // sb is a class field shared with the other methods; it is freshly allocated
                    // here and then cleared and reused for every statement below.
                    sb = new StringBuilder();

                    // Maps the display text of the card-punch choice to a count: "Twice Required"
                    // gives "2", "Once Required" "1" and "Not Required" "0"; any other text is
                    // left unchanged.
                    if (multicardpunch != string.Empty)
                    {
                        if (multicardpunch == "Twice Required")
                        {
                            multicardpunch = "2";
                        }
                        else if (multicardpunch == "Once Required")
                        {
                            multicardpunch = "1";
                        }
                        else if (multicardpunch == "Not Required")
                        {
                            multicardpunch = "0";
                        }
                    }
                    // The empinfo update runs when at least one of the three values is non-empty;
                    // an empty weekly-off or role list is stored as DBNull rather than an empty
                    // string, and webflag always receives autoenableweblogin, which is 0 when no
                    // setting was found.
                    if (vWeeklyoff != string.Empty || vWebRoles != string.Empty || multicardpunch != string.Empty)
                    {
                        sb.Clear();
                        sb.Append(" UPDATE empinfo SET WklyOff = ? , WebUserGroupIds = ? , webflag= ? ");
                        sb.Append(" WHERE emp_code=? ");

                        // OleDb binds ? placeholders by position, not by name, so parameters must
                        // be added in the same order as the placeholders appear: WklyOff,
                        // WebUserGroupIds, webflag, then emp_code. The "@" names only serve to
                        // look the parameters up afterwards.
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();

                        mCmd1.Parameters.Add("@WklyOff", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@WebUserGroupIds", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@webflag", OleDbType.Integer);
                        mCmd1.Parameters.Add("@empcode", OleDbType.Integer);

                        mCmd1.Parameters["@WklyOff"].IsNullable = true;
                        mCmd1.Parameters["@WebUserGroupIds"].IsNullable = true;

                        if (vWeeklyoff != string.Empty)
                        {
                            mCmd1.Parameters["@WklyOff"].Value = vWeeklyoff;
                        }
                        else
                        {
                            mCmd1.Parameters["@WklyOff"].Value = DBNull.Value;
                        }

                        if (vWebRoles != string.Empty)
                        {
                            mCmd1.Parameters["@WebUserGroupIds"].Value = vWebRoles;
                        }
                        else
                        {
                            mCmd1.Parameters["@WebUserGroupIds"].Value = DBNull.Value;
                        }

                        mCmd1.Parameters["@webflag"].Value = autoenableweblogin;
                        mCmd1.Parameters["@empcode"].Value = obj.emp_code;

                        // ExecTrans receives the text and parameter collection rather than the
                        // command itself; a result of zero or less stops the method with false and
                        // leaves every later setting unapplied.
                        res1 = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        if (res1 <= 0)
                        {
                            return false;
                        }
                    }

                    // Everything from here to the end of the region, including the password, shift
                    // and workflow steps, lies inside this block, and the shift and workflow steps
                    // sit inside the nested web-password block, so they run only when both
                    // password switches equal 1.
                    if (vConfirmpassword == 1)
                    {
                        StringBuilder sbpwd = new StringBuilder();
                        vpassprefix = "";
                        vpasssuffix = "";
                        if (lstUserSetup != null)
                        {
                            string vpasssetting1 = string.Empty;

                            // Prefix, suffix and pattern are all rows whose DisplayValue is
                            // "passsetting", told apart by their SetupType.
                            vpassprefix = lstUserSetup.Where(x => (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "passsetting") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "passprefix"))
                                .Select(x => x.SetupValue).FirstOrDefault();

                            vpasssuffix = lstUserSetup.Where(x => (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "passsetting") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "passsuffix"))
                                .Select(x => x.SetupValue).FirstOrDefault();

                            vpasssetting1 = lstUserSetup.Where(x => (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "passsetting") && (Convert.ToString(x.SetupType ?? "").Trim().ToLower() == "passsetting"))
                                                .Select(x => x.SetupValue).FirstOrDefault();

                            // Backticks in the stored pattern are turned into single quotes before
                            // it is split on '?', so the stored text can carry SQL quotes.
                            vpasssetting1 = Convert.ToString(vpasssetting1 ?? "").Replace("`", "'");

                            string[] vAray = vpasssetting1.Split('?');

                            // A non-blank prefix is wrapped in single quotes, making it a SQL
                            // string literal.
                            if (vpassprefix.Trim() != "")
                            {
                                sbpwd.Append("'");
                                sbpwd.Append(vpassprefix.Trim());
                                sbpwd.Append("'");
                            }

                            // Only the first non-blank segment is used, and only when nothing has
                            // been appended yet, so a prefix suppresses the pattern entirely. For
                            // example, with no prefix and the pattern "`emp`?code", the text
                            // becomes "'emp'?code", splits into "'emp'" and "code", and only
                            // "'emp'" is kept.
                            for (int j = 0; j < vAray.Length; j++)
                            {
                                if (vAray[j].Trim() == "")
                                {
                                    continue;
                                }

                                if (sbpwd.Length == 0)
                                {
                                    sbpwd.Append(vAray[j].Trim());
                                }
                            }

                            if (vpasssuffix.Trim() != "")
                            {
                            }

                            // The result is SQL text, such as a quoted literal, not a plain
                            // password value.
                            vpasssetting = sbpwd.ToString();
                        }

                        if (vConfirmpasswordweb == 1)
                        {
                            StringBuilder sbwebpass = new StringBuilder();
                            vwebpassprefix = "";
                            vwebpasssuffix = "";
                            if (lstUserSetup != null)
                            {
                                string vwebpasssetting1 = string.Empty;

                                vwebpassprefix = lstUserSetup.Where(x => (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "webpasssetting") && (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "webpassprefix"))
                                    .Select(x => x.SetupValue).FirstOrDefault();

                                vwebpasssuffix = lstUserSetup.Where(x => (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "webpasssetting") && (Convert.ToString(x.DisplayValue ?? "").Trim().ToLower() == "webpasssuffix"))
                                    .Select(x => x.SetupValue).FirstOrDefault();

                                vwebpasssetting1 = Convert.ToString(vwebpasssetting1 ?? "").Replace("`", "'");

                                string[] vAray1 = vwebpasssetting1.Split('?');

                                if (vwebpassprefix.Trim() != "")
                                {
                                    sbwebpass.Append("'");
                                    // Here single quotes inside the prefix are doubled before
                                    // wrapping, so a prefix O'Neil becomes the literal 'O''Neil'.
                                    sbwebpass.Append(vwebpassprefix.Trim().Replace("'", "''"));
                                    sbwebpass.Append("'");
                                }

                                for (int j = 0; j < vAray1.Length; j++)
                                {
                                    if (vAray1[j].Trim() == "")
                                    {
                                        continue;
                                    }

                                    if (sbwebpass.Length == 0)
                                    {
                                        sbwebpass.Append(vAray1[j].Trim());
                                    }
                                }

                                if (vwebpasssuffix.Trim() != "")
                                {
                                }

                                vwebpasssetting = sbwebpass.ToString();
                            }

                            // When either setting was built, a blank one is replaced with '' so
                            // that text spliced into the statement below stays valid SQL.
                            if (vpasssetting != "" || vwebpasssetting != "")
                            {
                                if (vpasssetting.Trim() == string.Empty)
                                { vpasssetting = "''"; }

                                if (vwebpasssetting.Trim() == string.Empty)
                                { vwebpasssetting = "''"; }

                                sb.Clear();
                                sb.Append(" UPDATE empinfo ");
                                sb.Append(" SET ");
                                // The web password setting is spliced into the statement text and
                                // evaluated by the database, so it has to be a valid SQL
                                // expression such as a quoted literal; emp_code is appended as
                                // plain number text.
                                sb.Append(" WebPass=");
                                sb.Append(vwebpasssetting);
                                sb.Append(" WHERE emp_code= ");
                                sb.Append(obj.emp_code);


                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();
                                // Parameters are cleared so that ExecTrans receives none for this
                                // statement, whose values are all inline.
                                res1 = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                                if (res1 <= 0)
                                {
                                    return false;
                                }

                                // Reads back the stored password and WebPass so that the next
                                // update works with the values as the database now holds them; if
                                // several rows matched, the last one read wins.
                                sb.Clear();
                                sb.Append(" SELECT emp_code , password , WebPass ");
                                sb.Append(" FROM empinfo ");
                                sb.Append(" WHERE emp_code=? ");

                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();

                                mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = obj.emp_code;
                                this.dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                                if (this.dr != null)
                                {
                                    if (this.dr.HasRows == true)
                                    {
                                        while (dr.Read())
                                        {
                                            vpasssetting = Convert.ToString(dr["password"]);
                                            vwebpasssetting = Convert.ToString(dr["WebPass"]);
                                        }
                                    }
                                    // The reader is closed before the next statement reuses the
                                    // connection; the finally block covers the case where an
                                    // exception escapes before this line.
                                    dr.Close();
                                }

                                // The second update binds WebPass as a parameter and marks
                                // PassEncryptFlag 'Y'. When the read-back WebPass is empty, the
                                // login password is copied in instead; for example, WebPass ""
                                // with password "abc" leaves WebPass "abc".
                                if (vpasssetting.Trim() != "" || vwebpasssetting.Trim() != "")
                                {
                                    sb.Clear();
                                    sb.Append(" UPDATE empinfo ");
                                    sb.Append(" SET WebPass=? , PassEncryptFlag='Y'");
                                    sb.Append(" WHERE emp_code=? ");

                                    mCmd1.CommandText = sb.ToString();
                                    mCmd1.Parameters.Clear();

                                    mCmd1.Parameters.Add("@WebPass", System.Data.OleDb.OleDbType.VarChar);
                                    mCmd1.Parameters.Add("@empcode", System.Data.OleDb.OleDbType.Integer);

                                    if (vwebpasssetting != "")
                                    {
                                        mCmd1.Parameters["@WebPass"].Value = vwebpasssetting;
                                    }
                                    else
                                    {
                                        mCmd1.Parameters["@WebPass"].Value = vpasssetting;
                                    }

                                    mCmd1.Parameters["@empcode"].Value = obj.emp_code;

                                    res1 = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                                    if (res1 <= 0)
                                    {
                                        return false;
                                    }
                                }
                            }
                            // Maps the weekday name to its number, counting from Sunday as 1
                            // through Saturday as 7. An empty setting defaults to "7", and any
                            // other text is left unchanged.
                            if (altshiftdays != "")
                            {
                                if (altshiftdays == "Sunday")
                                {
                                    altshiftdays = "1";
                                }
                                else if (altshiftdays == "Monday")
                                {
                                    altshiftdays = "2";
                                }
                                else if (altshiftdays == "Tuesday")
                                {
                                    altshiftdays = "3";
                                }
                                else if (altshiftdays == "Wednesday")
                                {
                                    altshiftdays = "4";
                                }
                                else if (altshiftdays == "Thursday")
                                {
                                    altshiftdays = "5";
                                }
                                else if (altshiftdays == "Friday")
                                {
                                    altshiftdays = "6";
                                }
                                else if (altshiftdays == "Saturday")
                                {
                                    altshiftdays = "7";
                                }
                            }
                            else
                            {
                                altshiftdays = "7";
                            }

                            // Shift assignment happens only when a default shift code is
                            // configured; otherwise no ShiftTrans row is written.
                            if (vshiftdef.Trim() != string.Empty)
                            {
                                sb.Clear();
                                mCmd1.Parameters.Clear();
                                // One query fetches both shift ids and tags each row with a
                                // literal shifttype so the read loop can tell them apart. Because
                                // altshiftdays has already been defaulted to a value, adding the
                                // UNION ALL part in effect depends on altshiftdef alone.
                                sb.Append(" SELECT shiftid, 'shiftdef' AS 'shifttype'  ");
                                sb.Append(" FROM Shifts ");
                                sb.Append(" WHERE ShiftCode = ? ");

                                mCmd1.Parameters.Add("@shiftcode", System.Data.OleDb.OleDbType.VarChar).Value = vshiftdef;

                                if (altshiftdays != string.Empty && altshiftdef != string.Empty)
                                {

                                    sb.Append(" UNION ALL ");
                                    sb.Append(" SELECT shiftid, 'shiftdefalt' AS 'shifttype' ");
                                    sb.Append(" FROM Shifts ");
                                    sb.Append(" WHERE ShiftCode = ? ");
                                    mCmd1.Parameters.Add("@altshiftcode", System.Data.OleDb.OleDbType.VarChar).Value = altshiftdef;

                                }
                                mCmd1.CommandText = sb.ToString();

                                this.dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                                if (this.dr != null)
                                {
                                    if (this.dr.HasRows == true)
                                    {
                                        while (dr.Read())
                                        {
                                            if (Convert.ToString(dr["shifttype"]).ToLower() == "shiftdef")
                                            {
                                                // Ids are parsed through Conversion.Val, so a
                                                // non-numeric value becomes 0, and a code with no
                                                // matching Shifts row leaves its id at 0.
                                                vshiftid = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["shiftid"])));
                                            }
                                            else if (Convert.ToString(dr["shifttype"]).ToLower() == "shiftdefalt")
                                            {
                                                valtshiftid = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["shiftid"])));
                                            }
                                        }
                                    }

                                    dr.Close();
                                }

                                // The new TransId comes from GetMaxID over ShiftTrans.TransId,
                                // using the provider held in mProvider.
                                vMaxIdent = SpineDBCommon.DBCommon.GetMaxID("ShiftTrans", "TransId", mProvider);

                                sb.Clear();
                                sb.Append(" INSERT INTO ShiftTrans ");
                                sb.Append(" (TransId, emp_code, ShiftId, SaturdayShiftId, AltShiftDays, Dt) ");
                                sb.Append(" values(?, ?, ?, ?, ?, ?) ");

                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();

                                mCmd1.Parameters.Add("@TransId", System.Data.OleDb.OleDbType.Integer).Value = vMaxIdent;
                                mCmd1.Parameters.Add("@empcode", System.Data.OleDb.OleDbType.Integer).Value = obj.emp_code;
                                mCmd1.Parameters.Add("@ShiftId", System.Data.OleDb.OleDbType.Integer).Value = vshiftid;

                                // Without an alternate shift, SaturdayShiftId repeats the main
                                // shift id. AltShiftDays is bound as an Integer from the
                                // day-number string in both branches.
                                if (altshiftdays != "" && altshiftdef != "")
                                {
                                    mCmd1.Parameters.Add("@SaturdayShiftId", System.Data.OleDb.OleDbType.Integer).Value = valtshiftid;
                                    mCmd1.Parameters.Add("@AltShiftDays", System.Data.OleDb.OleDbType.Integer).Value = altshiftdays;

                                }
                                else
                                {
                                    mCmd1.Parameters.Add("@SaturdayShiftId", System.Data.OleDb.OleDbType.Integer).Value = vshiftid;
                                    mCmd1.Parameters.Add("@AltShiftDays", System.Data.OleDb.OleDbType.Integer).Value = altshiftdays;
                                }

                                // Dt records today's date with no time part, marking when the
                                // assignment takes effect.
                                mCmd1.Parameters.Add("@Dt", System.Data.OleDb.OleDbType.Date).Value = DateTime.Today.Date;

                                res1 = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                                if (res1 <= 0)
                                {
                                    return false;
                                }
                            }

                            // With auto web login on, a workflow row is added that names the
                            // employee as their own approver at level 1.
                            if (autoenableweblogin == 1)
                            {
                                sb.Clear();
                                sb.Append(" INSERT INTO workflow_empinfo ");
                                sb.Append(" (Emp_Code, Apr_Level_Id, Apr_Emp_Code) ");
                                sb.Append(" VALUES(?, ?, ?) ");

                                mCmd1.CommandText = sb.ToString();
                                mCmd1.Parameters.Clear();

                                mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = obj.emp_code;
                                mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer).Value = 1;
                                mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = obj.emp_code;

                                res1 = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                                if (res1 <= 0)
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    #endregion
                }

                return true;
            }
            catch (Exception ex)
            {
                // The failure is logged against the type resolved from MYNAMESPACE and reported as
                // false instead of being rethrown, so callers see the same result as for a failed
                // write.
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot set employee default settings.", ex, t, SpineException.SpineExceptionType.Error);
                return false;
            }
            finally
            {
                // dr is a class field; this closes it if an exception left it open, for example
                // between TransReader and the Close call after the read loop.
                if (dr != null && !dr.IsClosed) dr.Close();
            }
        }

        #endregion
    }
}
