/*
 * Shared helpers for date validation, taking the first table of a DataSet, a character-shift
 * encoding of passwords with its inverse, incrementing the trailing number of a code, and writing
 * rows to the UserLog table. The static helpers keep no state. An instance holds the session's
 * provider string plus an OleDb command and connection. UserLogEntry either opens that connection
 * itself or runs on a command the caller has already connected, and it records any failure in ex.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Text;
using System.Data;
using Microsoft.VisualBasic;
using System.Web.UI.WebControls.Expressions;
using WebConnection;

namespace CyleZa
{
    public class General
    {
        private string mProvider = "";
        private OleDbConnection mCon = null;
        private OleDbCommand mCmd1 = null;
        private OleDbDataReader dr = null;
        private OleDbTransaction trans = null;
        private StringBuilder sb = null;
        public Exception ex = null;

        /// <summary>
        /// The provider string is read from the session key Provider through a new Page instance.
        /// </summary>
        public General()
        {
            Page pg = new Page();
            this.mProvider = Convert.ToString(pg.Session["Provider"]);
        }

        public enum Mode : int { Add = 1, Subtract = 2 };
        public enum TransTableName : int { BookPeriod = 0, MncPeriod = 1, TaxPeriod = 2 };
        /// <summary>
        /// UserLogEntry stores the member name rather than the number in ModuleId, so renaming a
        /// member changes what gets logged.
        /// </summary>
        public enum ModuleCode : int { PurchaseInvoice = 0, SalesInvoice = 1, CashBankVoucher = 2, GeneralLedger = 3, JournalVoucher = 4 , PettyCash = 5, PettyCashSummary = 6, WebUpgrade = 7, StandardSetup =8 , UserMaster = 9, TDS_ChallanMaster = 10, FixedDepositRegister=11}
        /// <summary>
        /// These numbers are written into UserLog.ActionId, so changing them alters the meaning of
        /// stored log rows.
        /// </summary>
        public enum EntryMode : int { Add = 1, Edit = 2, Delete = 3, Update = 4, Transferred = 5 }

        /// <summary>
        /// True only for a non-blank string that DateTime.TryParse accepts under the current
        /// culture; the parsed value is discarded.
        /// </summary>
        public static bool ValidateDate(string DateValue)
        {
            bool flg = false;
            if (!string.IsNullOrWhiteSpace(DateValue)) {
                DateTime x;
                if (DateTime.TryParse(DateValue, out x)) {
                    flg = true;
                }
            }
            return flg;
        }

        /// <summary>
        /// Returns the first table, or null when the DataSet is null or has no tables.
        /// </summary>
        public static DataTable getDataTable(DataSet dsSource)
        {
            try {
                DataTable dtFromMstLocation = new DataTable();
                if (dsSource != null) {
                    if (dsSource.Tables.Count > 0)
                        dtFromMstLocation = dsSource.Tables[0];
                    else
                        dtFromMstLocation = null;
                } else {
                    dtFromMstLocation = null;
                }

                return dtFromMstLocation;
            } catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Reverses EnCodePwd when uCode is 27; any other code returns the text unchanged. The
        /// rounded expression evaluates to 21, and the two parity factors give the opposite sign to
        /// the one EnCodePwd used for the same position and length, so each character shifts back.
        /// </summary>
        public static string dCodePwd(string mPwd, byte uCode)
        {
            string dCodePwd = "";
            byte ASC = 0;
            int L = 1;
            if (uCode == 27) {
                if (mPwd.Length > 0) {
                    while ((L <= mPwd.Length)) {
                        ASC = Convert.ToByte(Strings.Asc(Strings.Mid(mPwd, L, 1)) - (Math.Round(Convert.ToDouble(527) * 4 / 100, 0) * ((L / (double)2) == Convert.ToInt32((int)L / (double)2) ? 1 : -1)) * (((Strings.Len(mPwd)) / (double)2) == Convert.ToInt32((int)Strings.Len(mPwd) / (double)2) ? -1 : 1));
                        dCodePwd = dCodePwd + Strings.Chr(ASC);
                        L = L + 1;
                    }
                }
            } else {
                dCodePwd = mPwd;
            }
            return dCodePwd;
        }

        /// <summary>
        /// When uCode is 27, shifts each character by 21. For an even-length text it adds on odd
        /// positions and subtracts on even ones; for an odd length the signs are reversed. Example:
        /// "ab" becomes 'a'+21 followed by 'b'-21. Convert.ToByte throws if a shifted code falls
        /// outside 0 to 255.
        /// </summary>
        public static string EnCodePwd(string mPwd, byte uCode)
        {
            string EnCodePwd = "";
            byte ASC = 0;
            int L = 1;
            if (uCode == 27) {
                if (mPwd.Length > 0) {
                    while ((L <= mPwd.Length)) {
                        ASC = Convert.ToByte(Strings.Asc(Strings.Mid(mPwd, L, 1)) + (Math.Round(Convert.ToDouble(21), 0) * ((L / (double)2) == Convert.ToInt32((int)L / (double)2) ? -1 : 1) * (((Strings.Len(mPwd)) / (double)2) == Convert.ToInt32((int)Strings.Len(mPwd) / (double)2) ? 1 : -1)));
                        EnCodePwd = EnCodePwd + Strings.Chr(ASC);
                        L = L + 1;
                    }
                }
            } else {
                EnCodePwd = mPwd;
            }
            return EnCodePwd;
        }

        /// <summary>
        /// Increments the trailing digits of ms_max and pads them back to their original width.
        /// Example: "INV0099" splits into "INV" and "0099", 99+1 gives 100, and the last 4
        /// characters of "0000000000100" give "INV0100". A code with no trailing digits comes back
        /// unchanged, and an exception returns an empty string.
        /// </summary>
        public String Max_vouch(string ms_max)
        {
            try { 
            //returns the maximum number
            String LEFT_PART = "";
            String NUMERIC_RIGHT_PART = "";
            String CH_ROW;

            for (int rind = ms_max.Length - 1; !(rind < 0); rind--)
            {
                CH_ROW = ms_max.Substring(rind, 1);
                if (Information.IsNumeric(CH_ROW))
                    NUMERIC_RIGHT_PART = CH_ROW + NUMERIC_RIGHT_PART.Trim();
                else
                    break;
            }
            LEFT_PART = Strings.Left(ms_max, ms_max.Length - (NUMERIC_RIGHT_PART.Trim().Length));
            return (LEFT_PART + Strings.Right("0000000000" + Convert.ToString(Conversion.Val(NUMERIC_RIGHT_PART) + 1), (ms_max.Length - LEFT_PART.Trim().Length)));
            }
            catch (Exception e)
            {
                return "";
            }
        }
        
        /// <summary>
        /// Increments the trailing digits of ms_max while keeping their zero padding, and widens
        /// the number only when no leading zero is left to absorb a carry. Examples: "C000000009"
        /// becomes "C000000010", "C000000001" becomes "C000000002", "A99" becomes "A100" and "ABC"
        /// becomes "ABC1".
        /// </summary>
        public String max_vouch(string ms_max)
        {
            try {
                string rms;
            string LEFT_PART = "";
            string strz = "";
            string NUMERIC_RIGHT_PART = "";
            rms = ms_max;
            for (int rind = Strings.Len(ms_max); !(rind < 1); rind += -1) {
                string CH_ROW = Strings.Mid(ms_max, rind, 1);
                if (Information.IsNumeric(CH_ROW))
                    NUMERIC_RIGHT_PART = CH_ROW + Strings.Trim(NUMERIC_RIGHT_PART);
                else
                    break;
            }

            if ((NUMERIC_RIGHT_PART != "")) {
                // This branch handles a carry into an extra digit, such as 9 to 10, where one
                // fewer padding zero is needed.
                if (Strings.Len(Convert.ToString(Convert.ToDouble(NUMERIC_RIGHT_PART))) < Strings.Len(Convert.ToString((Convert.ToDouble(NUMERIC_RIGHT_PART) + 1)))) {
                    if (Strings.Len(NUMERIC_RIGHT_PART) == Strings.Len(Convert.ToString(Convert.ToDouble(NUMERIC_RIGHT_PART)))) {
                    } else {
                        strz = Strings.StrDup(Strings.Len(NUMERIC_RIGHT_PART) - Strings.Len(Strings.Trim(Convert.ToString(Convert.ToDouble(NUMERIC_RIGHT_PART)))) - 1, "0");
                    }
                } else if ((NUMERIC_RIGHT_PART != "")) {
                    strz = Strings.StrDup(Strings.Len(NUMERIC_RIGHT_PART) - Strings.Len(Strings.Trim(Convert.ToString(Convert.ToDouble(NUMERIC_RIGHT_PART)))), "0");
                }
            }
            LEFT_PART = Strings.Left(ms_max, Strings.Len(ms_max) - Strings.Len(Strings.Trim(NUMERIC_RIGHT_PART)));
            if ((NUMERIC_RIGHT_PART != "")) {
                return LEFT_PART + strz + Convert.ToString(Convert.ToDouble(NUMERIC_RIGHT_PART) + 1);
            } else {
                return LEFT_PART + strz + Convert.ToString(1);
            }
            }
            catch (Exception e)
            {
                return "";
            }
        }

        //For logging the activity
        public void UserLogEntry(ModuleCode pModuleCode, EntryMode pAction, long pEntryId = 0, string pRemark = "")
        {
            // Opens the instance connection around the insert done by the command-taking overload,
            // and closes it in the finally block if it is still open; failures are kept in ex.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Connection = mCon;
                mCon.Open();

                UserLogEntry(ref mCmd1, pModuleCode, pAction, pEntryId, pRemark);

                mCon.Close();
            }
            catch(Exception e1)
            {
                ex = e1;
            }
            finally
            {
                if (mCmd1.Connection.State == System.Data.ConnectionState.Open) mCmd1.Connection.Close();
            }
        }

        /// <summary>
        /// Inserts one UserLog row on the command the caller supplies, which must already have an
        /// open connection. User id and name come from the session keys UserCode and UserName, the
        /// time is cut to whole seconds, and LogId is always 1.
        /// </summary>
        public void UserLogEntry(ref OleDbCommand pCmd, ModuleCode pModuleCode, EntryMode pAction, long pEntryId = 0, string pRemark = "")
        {
            try
            {
                sb = new System.Text.StringBuilder();
                sb.Append(" Insert into UserLog( ");
                sb.Append(" UserId, UserName, EntryTime, ModuleId, ActionId");
                sb.Append(" , TransNo, Remarks, LogId ) ");
                sb.Append(" values ( ");
                sb.Append(" ?, ?, ?, ?,");
                sb.Append(" ?, ?, ?, ? ) ");
                pCmd.CommandText = sb.ToString();
                pCmd.Parameters.Clear();
                // The user code is converted to a signed byte for the TinyInt column, so a value
                // outside -128 to 127 throws and no row is written.
                pCmd.Parameters.Add("@UserId", OleDbType.TinyInt).Value = Convert.ToSByte(new Page().Session["UserCode"]);
                pCmd.Parameters.Add("@UserName", OleDbType.VarChar).Value = Convert.ToString(new Page().Session["UserName"]);
                pCmd.Parameters.Add("@EntryTime", OleDbType.DBTimeStamp).Value = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);

                // Example: ModuleCode.SalesInvoice is stored as "SalesInvoice", while
                // EntryMode.Edit goes into ActionId as 2.
                pCmd.Parameters.Add("@ModuleId", OleDbType.VarChar).Value = pModuleCode.ToString();

                pCmd.Parameters.Add("@ActionId", OleDbType.TinyInt).Value = (byte)pAction;
                pCmd.Parameters.Add("@TransNo", OleDbType.Integer).Value = pEntryId;
                pCmd.Parameters.Add("@Remarks", OleDbType.VarChar).Value = pRemark;
                pCmd.Parameters.Add("@LogId", OleDbType.Integer).Value = "1";
                pCmd.ExecuteNonQuery();
            }
            catch (Exception e1)
            {
                ex = e1;
            }
        }
        
    }
}
