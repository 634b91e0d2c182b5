/*
 * Keeps an employee's tax declaration and proof entries in expenses, and builds every query over
 * them through one provider-specific database object created in the constructor. A static table
 * maps each investment type's code pair to its display name and yearly limit; pages pass display
 * names, and GetInvestmentCodes turns them back into the type/type_of_payment pair used in SQL.
 * Lists for grids only set a SqlDataSource's command and parameters, while reports, totals and
 * checks run their query at once through Table and Scalar. The public properties carry state
 * between calls: one entry (AddPerks/ViewPerks), the employee loaded by PerksListReport, and the
 * flags written by UpdateEmpFlag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;
using System.Text;
using System.Web.UI.WebControls;

namespace BridaFen
{
    /// <summary>
    /// An employee's tax declarations and proofs (the investment entries, table expenses: one row a
    /// declared or made amount of one investment type, type + type_of_payment), the checks on them
    /// (section limits, Form 16 already issued), the Form 12BB tables, the LTA claim years
    /// (EmpLTA) and the employees' tax flags (empinfo).
    /// Web entries are kept in WebDecAmt (declared) / WebMadeAmt (made) until approved into
    /// decamt / amt.
    /// </summary>
    public partial class TaxProjection
    {
        private string mProvider;
        /// <summary>
        /// Created once per instance and used by every instance method that reaches the database,
        /// including the transaction that SaveEmpLTA begins and ends on it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB;

        public TaxProjection(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #region Investment types

        // type, type_of_payment, display name, yearly limit (0: none).
        private static readonly object[][] InvestmentTypes = new object[][]
        {
            new object[] { "M", "I", "Investment U/S 80C", 150000d },
            new object[] { "P", "R", "Rent paid ( For HRA Exemption )", 0d },
            new object[] { "P", "T", "P.T Paid Directly by You", 2500d },
            new object[] { "M", "K", "Housing loan repayment ( Principle Amount Only. )", 0d },
            new object[] { "H", "L", "Housing loan interest payment ( as Loss )", 200000d },
            new object[] { "M", "D", "Deduction U/S 80D", 25000d },
            new object[] { "M", "N", "Deduction U/S 80D-Paid For Parents", 50000d },
            new object[] { "M", "H", "Deduction U/S 80DD", 125000d },
            new object[] { "M", "M", "Deduction U/S 80DDB", 100000d },
            new object[] { "M", "E", "Deduction U/S 80E", 0d },
            new object[] { "M", "G", "Deduction U/S 80G", 0d },
            new object[] { "M", "R", "Deduction U/S 80GG", 60000d },
            new object[] { "M", "U", "Deduction U/S 80U", 125000d },
            new object[] { "O", "I", "Other Income reported by employee", 0d },
            new object[] { "M", "Q", "Rajiv Gandhi Equity Saving Scheme 80CCG", 25000d },
            new object[] { "M", "S", "Deduction U/S 80CCD(2)", 0d },
            new object[] { "M", "L", "First HSG Loan Interest Ded.(80EE)", 50000d },
            new object[] { "M", "Z", "Deduction U/S 80CCD(1B)", 50000d },
            new object[] { "M", "C", "Deduction U/S 80CCC", 150000d },
            new object[] { "F", "U", "Exemption", 0d },
            new object[] { "M", "A", "Tax Incentive for Affordable Housing for Ded U/S 80EEA", 150000d },
            new object[] { "M", "B", "Tax incentives for electric vehicles for Ded U/S 80EEB", 150000d },
            new object[] { "M", "V", "Interest on deposits in saving account for Ded U/S 80TTA", 10000d },
            new object[] { "M", "P", "Donations/contribution made to a political party or an electoral trust", 0d },
            new object[] { "M", "W", "Interest on deposits in saving account for Ded U/S 80TTB", 50000d },
        };

        /// <summary>
        /// The display name of an investment type (type + type_of_payment); housing loan interest of
        /// a let-out house (pIsHouseLetOut "Y") says so. Unknown codes give the codes themselves.
        /// </summary>
        public static string GetInvestmentName(string pType, string pTypeOfPayment, string pIsHouseLetOut)
        {
            // Both codes are trimmed and then compared case-insensitively with the table, so " m"
            // and "i " still find "Investment U/S 80C".
            string type = Convert.ToString(pType ?? "").Trim();
            string typeOfPayment = Convert.ToString(pTypeOfPayment ?? "").Trim();
            foreach (object[] inv in InvestmentTypes)
            {
                if (string.Equals((string)inv[0], type, StringComparison.OrdinalIgnoreCase) && string.Equals((string)inv[1], typeOfPayment, StringComparison.OrdinalIgnoreCase))
                {
                    string name = (string)inv[2];
                    // The suffix is added only when the trimmed type is exactly upper-case "H" and
                    // the flag is "Y" after trim and upper-casing, so "y" counts;
                    // GetInvestmentCodes strips the same suffix off again.
                    if (type == "H" && Convert.ToString(pIsHouseLetOut ?? "").Trim().ToUpper() == "Y")
                        name += " - Let Out";
                    return name;
                }
            }
            // An unknown pair falls back to the codes joined by a space, e.g. "X" and "Q" give "X
            // Q". GetInvestmentCodes does not find such a name again, so AppendTypeCond turns it
            // into a condition that matches nothing.
            return (type + " " + typeOfPayment).Trim();
        }

        /// <summary>
        /// The display names of the investment types, in entry order. pFor "InvList" (the entry page)
        /// leaves out the types that are not entered by the employee (Exemption, Other Income).
        /// </summary>
        public static List<string> GetInvNameList_TypeOfPayment(string pFor)
        {
            List<string> names = new List<string>();
            foreach (object[] inv in InvestmentTypes)
            {
                // Only the exact text "InvList" filters: it drops the F (Exemption) and O (Other
                // Income) rows, leaving 23 of the 25 names. Any other value, null included, lists
                // all 25.
                if (Convert.ToString(pFor ?? "") == "InvList" && ((string)inv[0] == "F" || (string)inv[0] == "O"))
                    continue;
                names.Add((string)inv[2]);
            }
            return names;
        }

        // The codes of a display name (a let-out suffix is dropped); false when the name is unknown.
        private static bool GetInvestmentCodes(string pName, out string pType, out string pTypeOfPayment, out double pLimit)
        {
            string name = Convert.ToString(pName ?? "").Trim();
            // Names shown for a let-out house carry the suffix added by GetInvestmentName;
            // removing it maps both forms of the name to the same codes.
            if (name.EndsWith(" - Let Out"))
                name = name.Substring(0, name.Length - " - Let Out".Length);
            foreach (object[] inv in InvestmentTypes)
            {
                // The match is exact and case-sensitive on the trimmed name; every display name in
                // the table is distinct, so at most one row matches.
                if ((string)inv[2] == name)
                {
                    pType = (string)inv[0];
                    pTypeOfPayment = (string)inv[1];
                    pLimit = (double)inv[3];
                    return true;
                }
            }
            // The out values must be set on the failure path as well: unknown names give empty
            // codes and a limit of 0.
            pType = pTypeOfPayment = "";
            pLimit = 0;
            return false;
        }

        // Appends " AND expenses.type = ? AND expenses.type_of_payment = ?" for a display name other than "All"/"".
        private static void AppendTypeCond(string pName, StringBuilder sb, Parameters prm)
        {
            string type, typeOfPayment;
            double limit;
            // An empty name or exactly "All" adds no condition, so every type is listed.
            if (Convert.ToString(pName ?? "").Trim() == "" || pName == "All")
                return;
            if (!GetInvestmentCodes(pName, out type, out typeOfPayment, out limit))
            {
                // An unknown name must still narrow the query; " AND 1 = 0 " makes it return no
                // rows instead of every type.
                sb.Append(" AND 1 = 0 ");
                return;
            }
            // The two markers are appended and their values added right after, so the parameter
            // order follows the text; callers must have added the values of all earlier markers
            // before this call.
            sb.Append(" AND expenses.type = ? AND expenses.type_of_payment = ? ");
            prm.Add("@type", type);
            prm.Add("@type_of_payment", typeOfPayment);
        }

        #endregion

        #region Entry fields (AddPerks / ViewPerks)

        /// <summary>
        /// Set by ViewPerks from the loaded row; AddPerks does not read it and takes the row number
        /// as pSrNo instead.
        /// </summary>
        public int SrNo { get; set; }
        public string Narr { get; set; }
        public string InvestmentType { get; set; }
        /// <summary>
        /// Saved as expenses.dt, the date that the lists, limits and Form 12BB queries filter on.
        /// </summary>
        public DateTime WebInvestDate { get; set; }
        /// <summary>
        /// Stored in WebDecAmt, the declared amount awaiting approval; WebMadeAmt goes to the
        /// column of the same name.
        /// </summary>
        public double WebInvestAmt { get; set; }
        public double WebMadeAmt { get; set; }
        public string Driver { get; set; }
        public string DocName { get; set; }
        public string HOwnerName { get; set; }
        public string HOwnerAdd1 { get; set; }
        public string HOwnerAdd2 { get; set; }
        public string HOwnerAdd3 { get; set; }
        public string HOwnerAdd4 { get; set; }
        public string HOwnerPan { get; set; }
        /// <summary>
        /// Stored in the stayingin column of the entry.
        /// </summary>
        public string TSheet_StayingIn { get; set; }
        public string LenderType { get; set; }
        public string IsHouseLetOut { get; set; }
        public int IsProjOnly { get; set; }
        /// <summary>The declaration a made entry is copied from (CopyInvestmentEntries); 0 for none.</summary>
        public int PreviousDecSrNo { get; set; }
        /// <summary>Set when AddPerks saves a copy of a declaration as a made entry.</summary>
        public bool CallFromInvCopy { get; set; }

        /// <summary>
        /// Saves the entry fields for the employee: a new row when pSrNo is 0, else updates row pSrNo
        /// of that employee. A copied declaration (CallFromInvCopy) keeps its sr_no in RefSr_no.
        /// </summary>
        public void AddPerks(int pEmpCode, int pSrNo)
        {
            string type, typeOfPayment;
            double limit;
            // The result is not checked, so an InvestmentType that is not in the table saves empty
            // type codes.
            GetInvestmentCodes(InvestmentType, out type, out typeOfPayment, out limit);
            OleDbCommand cmd = new OleDbCommand();
            // pSrNo 0 inserts a new row with the approved amounts amt and decamt at 0 and WebFlag
            // at 1, so only the web amounts hold the employee's figures until approval.
            if (pSrNo == 0)
            {
                cmd.CommandText = " INSERT INTO expenses (emp_code, dt, type, type_of_payment, nar, WebDecAmt, WebMadeAmt, amt, decamt, driver, DocName, HOwnerName, HOwnerAdd1, HOwnerAdd2, HOwnerAdd3, HOwnerAdd4, HOwnerPan, stayingin, LenderType, IsHouseLetOut, IsProjOnly, RefSr_no, WebFlag) VALUES (?, ?, ?, ?, ?, ?, ?, 0, 0, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 1) ";
                // In the insert, emp_code is the first marker, so its value is added before the
                // shared parameters; in the update it is the last marker and is added after them.
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            }
            else
            {
                // The update changes the web fields only: amt, decamt and WebFlag keep their
                // values. Because the WHERE includes emp_code as well as sr_no, a row number
                // belonging to another employee changes nothing.
                cmd.CommandText = " UPDATE expenses SET dt = ?, type = ?, type_of_payment = ?, nar = ?, WebDecAmt = ?, WebMadeAmt = ?, driver = ?, DocName = ?, HOwnerName = ?, HOwnerAdd1 = ?, HOwnerAdd2 = ?, HOwnerAdd3 = ?, HOwnerAdd4 = ?, HOwnerPan = ?, stayingin = ?, LenderType = ?, IsHouseLetOut = ?, IsProjOnly = ?, RefSr_no = ? WHERE sr_no = ? AND emp_code = ? ";
            }
            // From here on the parameters serve both statements; they follow the column order that
            // both texts share, from dt through RefSr_no, so a new column must be added at the
            // same place in both texts and here.
            cmd.Parameters.Add("@dt", OleDbType.Date).Value = WebInvestDate;
            cmd.Parameters.Add("@type", OleDbType.VarChar).Value = type;
            cmd.Parameters.Add("@type_of_payment", OleDbType.VarChar).Value = typeOfPayment;
            // Unset text fields are saved as "" rather than NULL.
            cmd.Parameters.Add("@nar", OleDbType.VarChar).Value = Convert.ToString(Narr ?? "");
            cmd.Parameters.Add("@WebDecAmt", OleDbType.Double).Value = WebInvestAmt;
            cmd.Parameters.Add("@WebMadeAmt", OleDbType.Double).Value = WebMadeAmt;
            cmd.Parameters.Add("@driver", OleDbType.VarChar).Value = Convert.ToString(Driver ?? "");
            cmd.Parameters.Add("@DocName", OleDbType.VarChar).Value = Convert.ToString(DocName ?? "");
            cmd.Parameters.Add("@HOwnerName", OleDbType.VarChar).Value = Convert.ToString(HOwnerName ?? "");
            cmd.Parameters.Add("@HOwnerAdd1", OleDbType.VarChar).Value = Convert.ToString(HOwnerAdd1 ?? "");
            cmd.Parameters.Add("@HOwnerAdd2", OleDbType.VarChar).Value = Convert.ToString(HOwnerAdd2 ?? "");
            cmd.Parameters.Add("@HOwnerAdd3", OleDbType.VarChar).Value = Convert.ToString(HOwnerAdd3 ?? "");
            cmd.Parameters.Add("@HOwnerAdd4", OleDbType.VarChar).Value = Convert.ToString(HOwnerAdd4 ?? "");
            cmd.Parameters.Add("@HOwnerPan", OleDbType.VarChar).Value = Convert.ToString(HOwnerPan ?? "");
            cmd.Parameters.Add("@stayingin", OleDbType.VarChar).Value = Convert.ToString(TSheet_StayingIn ?? "");
            cmd.Parameters.Add("@LenderType", OleDbType.VarChar).Value = Convert.ToString(LenderType ?? "");
            cmd.Parameters.Add("@IsHouseLetOut", OleDbType.VarChar).Value = Convert.ToString(IsHouseLetOut ?? "");
            cmd.Parameters.Add("@IsProjOnly", OleDbType.Integer).Value = IsProjOnly;
            // An ordinary save stores 0, and the update also overwrites RefSr_no, so saving a
            // copied entry again without CallFromInvCopy set clears its link to the declaration.
            cmd.Parameters.Add("@RefSr_no", OleDbType.Integer).Value = CallFromInvCopy ? PreviousDecSrNo : 0;
            if (pSrNo != 0)
            {
                cmd.Parameters.Add("@sr_no", OleDbType.Integer).Value = pSrNo;
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            }
            objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
        }

        /// <summary>Loads entry pSrNo into the entry fields (left empty when there is no such row).</summary>
        public void ViewPerks(int pSrNo)
        {
            // Every field is reset before the read, so a missing row leaves the entry empty rather
            // than holding the previous one; WebInvestDate, PreviousDecSrNo and CallFromInvCopy
            // are not reset and keep their earlier values.
            SrNo = 0;
            Narr = InvestmentType = Driver = DocName = HOwnerName = HOwnerAdd1 = HOwnerAdd2 = HOwnerAdd3 = HOwnerAdd4 = HOwnerPan = TSheet_StayingIn = LenderType = IsHouseLetOut = "";
            WebInvestAmt = WebMadeAmt = 0;
            IsProjOnly = 0;
            OleDbCommand cmd = new OleDbCommand();
            // The row is selected by sr_no only, with no employee condition.
            cmd.CommandText = " SELECT * FROM expenses WHERE sr_no = ? ";
            cmd.Parameters.Add("@sr_no", OleDbType.Integer).Value = pSrNo;
            DataTable dt = Table(cmd);
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            // Value and Text read a column only if the row has it, so a missing column gives 0 or
            // "" instead of an error.
            SrNo = ToInt(Value(dr, "sr_no"));
            Narr = Text(dr, "nar");
            // The stored codes become the display name that the entry page lists. No let-out
            // suffix is added here (empty third argument), so the name maps straight back to the
            // same codes when AddPerks saves it.
            InvestmentType = GetInvestmentName(Text(dr, "type"), Text(dr, "type_of_payment"), "");
            if (Value(dr, "dt") != DBNull.Value)
                WebInvestDate = Convert.ToDateTime(Value(dr, "dt"));
            WebInvestAmt = ToDouble(Value(dr, "WebDecAmt"));
            WebMadeAmt = ToDouble(Value(dr, "WebMadeAmt"));
            Driver = Text(dr, "driver");
            DocName = Text(dr, "DocName");
            HOwnerName = Text(dr, "HOwnerName");
            HOwnerAdd1 = Text(dr, "HOwnerAdd1");
            HOwnerAdd2 = Text(dr, "HOwnerAdd2");
            HOwnerAdd3 = Text(dr, "HOwnerAdd3");
            HOwnerAdd4 = Text(dr, "HOwnerAdd4");
            HOwnerPan = Text(dr, "HOwnerPan");
            TSheet_StayingIn = Text(dr, "stayingin");
            LenderType = Text(dr, "LenderType");
            IsHouseLetOut = Text(dr, "IsHouseLetOut");
            IsProjOnly = ToInt(Value(dr, "IsProjOnly"));
        }

        /// <summary>Deletes the entries whose sr_no stand in the comma separated list (nothing for an empty list).</summary>
        public void RemovePerks(string pSrNos)
        {
            List<int> srNos = new List<int>();
            // Empty pieces are dropped and pieces that are not integers are skipped; e.g. "12,
            // x,,15" deletes entries 12 and 15 only.
            foreach (string s in Convert.ToString(pSrNos ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int srNo;
                if (int.TryParse(s.Trim(), out srNo))
                    srNos.Add(srNo);
            }
            if (srNos.Count == 0)
                return;
            OleDbCommand cmd = new OleDbCommand();
            // One "?" per number keeps the values out of the text: "12,15" gives "sr_no IN (?,?)".
            // No employee condition is applied.
            cmd.CommandText = " DELETE FROM expenses WHERE sr_no IN (" + string.Join(",", srNos.ConvertAll(x => "?")) + ") ";
            foreach (int srNo in srNos)
                cmd.Parameters.Add("@sr_no", OleDbType.Integer).Value = srNo;
            objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
        }

        #endregion

        #region Entry lists

        /// <summary>
        /// Shared by PerksList and PerksListReport, so both return the same columns in the same
        /// order.
        /// </summary>
        private const string EntryColumns = " expenses.sr_no, expenses.emp_code, expenses.dt, expenses.type, expenses.type_of_payment, expenses.nar, expenses.WebDecAmt, expenses.decamt, expenses.WebMadeAmt, expenses.amt, expenses.IsHouseLetOut, expenses.DocName, expenses.stayingin ";

        /// <summary>
        /// The employee's entries dated pFromDate..pToDate (pType: a display name, "All" or empty for
        /// every type), columns sr_no, emp_code, dt, type, type_of_payment, nar, WebDecAmt, decamt,
        /// WebMadeAmt, amt, IsHouseLetOut, DocName, stayingin.
        /// </summary>
        public void PerksList(ref SqlDataSource pSqlDataSource, int pEmpCode, string pFromDate, string pToDate, string pType)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            // Wrapping the data source turns its view state off and adds typed select parameters
            // in the order of the markers.
            Parameters prm = new Parameters(pSqlDataSource);
            StringBuilder sb = new StringBuilder();
            // Both date bounds are inclusive; because ToDate gives midnight, a dt on pToDate with
            // a later time of day falls outside the range.
            sb.Append(" SELECT " + EntryColumns + " FROM expenses WHERE expenses.emp_code = ? AND expenses.dt >= ? AND expenses.dt <= ? ");
            prm.Add("@emp_code", pEmpCode);
            // The dates are parsed here, so a text that parses in neither the invariant nor the
            // current culture throws before the command is set.
            prm.Add("@FromDate", ToDate(pFromDate));
            prm.Add("@ToDate", ToDate(pToDate));
            // Must come after the three parameters above, because its markers follow theirs in the
            // text.
            AppendTypeCond(pType, sb, prm);
            sb.Append(" ORDER BY expenses.dt, expenses.sr_no ");
            pSqlDataSource.SelectCommand = sb.ToString();
        }

        /// <summary>
        /// As PerksList, for the printed report: the employee's entries (pCallFrom "mde" keeps the
        /// made entries, "dec" the declared ones) and the employee's details in the properties.
        /// </summary>
        public DataTable PerksListReport(int pEmpCode, string pFromDate, string pToDate, string pType, string pCallFrom)
        {
            // Loads the employee into the properties first, so the report reads EmpName, PanNo and
            // the rest after this call; IsSeniorCitizen relies on the same load.
            FillEmployee(pEmpCode);
            OleDbCommand cmd = new OleDbCommand();
            Parameters prm = new Parameters(cmd);
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT " + EntryColumns + " FROM expenses WHERE expenses.emp_code = ? AND expenses.dt >= ? AND expenses.dt <= ? ");
            prm.Add("@emp_code", pEmpCode);
            prm.Add("@FromDate", ToDate(pFromDate));
            prm.Add("@ToDate", ToDate(pToDate));
            AppendTypeCond(pType, sb, prm);
            // "mde" keeps rows with a made amount, proposed or approved; "dec" keeps rows with a
            // declared amount; any other value keeps every row.
            if (pCallFrom == "mde")
                sb.Append(" AND (expenses.WebMadeAmt <> 0 OR expenses.amt <> 0) ");
            else if (pCallFrom == "dec")
                sb.Append(" AND (expenses.WebDecAmt <> 0 OR expenses.decamt <> 0) ");
            sb.Append(" ORDER BY expenses.dt, expenses.sr_no ");
            cmd.CommandText = sb.ToString();
            // Runs at once and returns a table detached from its DataSet, which is empty when the
            // query gives no table.
            return Table(cmd);
        }

        /// <summary>The employee's declarations (WebDecAmt or decamt not 0) dated pFromDate..pToDate, to copy as made entries.</summary>
        public void FillCopyInvestmentEntries(int pEmpCode, string pFromDate, string pToDate, ref SqlDataSource pSqlDataSource)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            Parameters prm = new Parameters(pSqlDataSource);
            // A row counts as a declaration when either the proposed or the approved declared
            // amount is not 0. The three values below are added after the text, in marker order:
            // emp_code, from date, to date.
            pSqlDataSource.SelectCommand = " SELECT expenses.sr_no, expenses.emp_code, expenses.dt, expenses.type, expenses.type_of_payment, expenses.IsHouseLetOut, expenses.decamt, expenses.stayingin, expenses.nar, expenses.WebMadeAmt, expenses.DocName, expenses.HOwnerName, expenses.HOwnerPan, expenses.LenderType, expenses.WebDecAmt FROM expenses WHERE expenses.emp_code = ? AND expenses.dt >= ? AND expenses.dt <= ? AND (expenses.WebDecAmt <> 0 OR expenses.decamt <> 0) ORDER BY expenses.dt, expenses.sr_no ";
            prm.Add("@emp_code", pEmpCode);
            prm.Add("@FromDate", ToDate(pFromDate));
            prm.Add("@ToDate", ToDate(pToDate));
        }

        // pPropAmt "Made": the made amounts, else the declared ones.
        private static string WebAmtColumn(string pPropAmt)
        {
            // Any value other than exactly "Made", null included, selects the declared column.
            return pPropAmt == "Made" ? "expenses.WebMadeAmt" : "expenses.WebDecAmt";
        }

        /// <summary>
        /// The web entries awaiting approval (the proposed made or declared amount not 0) dated
        /// pStDt..pEnDt of the filtered employees (pFilterCond: conditions on empinfo beginning
        /// " and "), of one type or all; pDocCond "Y"/"N" keeps the entries with/without a document.
        /// pTypeList loads the distinct types only (type, type_of_payment).
        /// </summary>
        public void PerksListAdmin(ref SqlDataSource pSqlDataSource, string pStDt, string pEnDt, string pType, string pPropAmt, string pFilterCond, string pDocCond, string pEmpStatus, bool pTypeList)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            // A reused data source may still carry parameters, and Parameters only adds, so they
            // are cleared first.
            pSqlDataSource.SelectParameters.Clear();
            Parameters prm = new Parameters(pSqlDataSource);
            StringBuilder sb = new StringBuilder();
            // With pTypeList the same filters apply, but only one row per type pair that has
            // pending entries comes back.
            if (pTypeList)
                sb.Append(" SELECT DISTINCT expenses.type, expenses.type_of_payment ");
            else
            {
                sb.Append(" SELECT expenses.sr_no, expenses.emp_code, empinfo.emp_t_code, empinfo.emp_name, expenses.dt, expenses.type, expenses.type_of_payment, ");
                // txtAmt is the proposed amount the approver acts on, made or declared according
                // to pPropAmt; both web amounts and both approved amounts are returned as well.
                sb.Append(WebAmtColumn(pPropAmt) + " AS txtAmt, expenses.WebDecAmt, expenses.WebMadeAmt, expenses.DocName, expenses.decamt, expenses.amt, expenses.nar, expenses.stayingin, expenses.HOwnerPan, expenses.ApproverRemark, expenses.IsHouseLetOut ");
            }
            sb.Append(" FROM expenses INNER JOIN empinfo ON empinfo.emp_code = expenses.emp_code ");
            // Only entries whose chosen proposed amount is not 0 are listed; the column name comes
            // from WebAmtColumn and never from caller text.
            sb.Append(" WHERE expenses.dt >= ? AND expenses.dt <= ? AND " + WebAmtColumn(pPropAmt) + " <> 0 ");
            prm.Add("@StDt", ToDate(pStDt));
            prm.Add("@EnDt", ToDate(pEnDt));
            AppendTypeCond(pType, sb, prm);
            // IsNull treats a NULL DocName like ""; a pDocCond other than "Y" or "N" ignores
            // documents.
            if (pDocCond == "Y")
                sb.Append(" AND IsNull(expenses.DocName, '') <> '' ");
            else if (pDocCond == "N")
                sb.Append(" AND IsNull(expenses.DocName, '') = '' ");
            // pFilterCond is appended as raw SQL, so it must start with " and " and carry no "?"
            // markers, since no values would be added for them.
            sb.Append(pFilterCond ?? "");
            // Called after every other condition, so whatever it appends ends the WHERE before the
            // ORDER BY.
            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref sb, pEmpStatus);
            sb.Append(pTypeList ? " ORDER BY expenses.type, expenses.type_of_payment " : " ORDER BY empinfo.emp_t_code, expenses.dt ");
            pSqlDataSource.SelectCommand = sb.ToString();
        }

        /// <summary>The approved or rejected entries of one employee dated pStDt..pEnDt (the popup of the approval page).</summary>
        public void PerksEmpWiseList(ref SqlDataSource pSqlDataSource, string pStDt, string pEnDt, string pPropAmt, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            Parameters prm = new Parameters(pSqlDataSource);
            // The approved amount decides the status: 0 shows Rejected, any other value shows
            // Approved.
            string approved = pPropAmt == "Made" ? "expenses.amt" : "expenses.decamt";
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT expenses.sr_no, expenses.emp_code, empinfo.emp_t_code, empinfo.emp_name, expenses.dt, expenses.type, expenses.type_of_payment, ");
            sb.Append(" CASE WHEN " + approved + " = 0 THEN 'Rejected' ELSE 'Approved' END AS Status, ");
            sb.Append(" expenses.decamt, expenses.WebDecAmt, expenses.amt, expenses.WebMadeAmt, expenses.DocName, expenses.nar, expenses.stayingin, expenses.HOwnerPan, expenses.ApproverRemark, expenses.IsHouseLetOut ");
            sb.Append(" FROM expenses INNER JOIN empinfo ON empinfo.emp_code = expenses.emp_code ");
            // Only entries with a non-empty ApproverRemark are listed, whatever their amounts.
            sb.Append(" WHERE expenses.emp_code = ? AND expenses.dt >= ? AND expenses.dt <= ? AND IsNull(expenses.ApproverRemark, '') <> '' ");
            prm.Add("@emp_code", pEmpCode);
            prm.Add("@StDt", ToDate(pStDt));
            prm.Add("@EnDt", ToDate(pEnDt));
            sb.Append(" ORDER BY expenses.dt ");
            pSqlDataSource.SelectCommand = sb.ToString();
        }

        /// <summary>
        /// The rejected entries (proposed amount kept, approved amount 0, remark given) dated
        /// pStDt..pEnDt of the filtered employees; columns by position: 5 type, 6 type_of_payment,
        /// 14 stayingin, 16 IsHouseLetOut. Null when the query fails.
        /// </summary>
        public DataSet PerksListRejectReport(string pStDt, string pEnDt, string pType, string pPropAmt, string pFilterCond, string pDocCond, string pEmpStatus)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                Parameters prm = new Parameters(cmd);
                // A rejected entry has an approved amount of 0, a proposed amount that is not 0,
                // and a remark; e.g. WebDecAmt 5000, decamt 0 and a remark is listed when
                // declarations are asked for.
                string approved = pPropAmt == "Made" ? "expenses.amt" : "expenses.decamt";
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT expenses.sr_no, expenses.emp_code, empinfo.emp_t_code, empinfo.emp_name, expenses.dt, expenses.type, expenses.type_of_payment, ");
                // Positions count from 0 (0 sr_no … 5 type, 6 type_of_payment, 14 stayingin, 16
                // IsHouseLetOut, 17 ApproverRemark); callers read by position, so new columns
                // belong at the end.
                sb.Append(" 'Rejected' AS Status, expenses.decamt, expenses.WebDecAmt, expenses.amt, expenses.WebMadeAmt, expenses.DocName, expenses.nar, expenses.stayingin, expenses.HOwnerPan, expenses.IsHouseLetOut, expenses.ApproverRemark ");
                sb.Append(" FROM expenses INNER JOIN empinfo ON empinfo.emp_code = expenses.emp_code ");
                sb.Append(" WHERE expenses.dt >= ? AND expenses.dt <= ? AND " + approved + " = 0 AND " + WebAmtColumn(pPropAmt) + " <> 0 AND IsNull(expenses.ApproverRemark, '') <> '' ");
                prm.Add("@StDt", ToDate(pStDt));
                prm.Add("@EnDt", ToDate(pEnDt));
                AppendTypeCond(pType, sb, prm);
                if (pDocCond == "Y")
                    sb.Append(" AND IsNull(expenses.DocName, '') <> '' ");
                else if (pDocCond == "N")
                    sb.Append(" AND IsNull(expenses.DocName, '') = '' ");
                sb.Append(pFilterCond ?? "");
                // The status condition goes to the command here, not to a data source, because
                // this query runs at once.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref cmd, ref sb, pEmpStatus);
                sb.Append(" ORDER BY empinfo.emp_t_code, expenses.dt ");
                cmd.CommandText = sb.ToString();
                return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            }
            catch (Exception)
            {
                // Any failure, whether parsing a date or running the query, returns null, so
                // callers must check before reading Tables.
                return null;
            }
        }

        #endregion

        #region Limits and totals

        /// <summary>
        /// The yearly limit of an investment type (pType: display name), the amount the employee has
        /// used in the year pFrom..pTo (pDecOrMade "mde": made amounts, else declared; approved or
        /// awaiting approval) and the balance, as texts with two decimals. A type without a limit
        /// gives empty limit and balance. pFinYear (e.g. "2425") is not needed: the dates bound the year.
        /// </summary>
        public void GetPaymentLimit(int pEmpCode, string pFinYear, DateTime pFrom, DateTime pTo, string pDecOrMade, string pType, ref string pLimit, ref string pUsed, ref string pBal)
        {
            string type, typeOfPayment;
            double limit;
            // Cleared first, so every early return, e.g. for an unknown type name, leaves all
            // three empty.
            pLimit = pUsed = pBal = "";
            if (!GetInvestmentCodes(pType, out type, out typeOfPayment, out limit))
                return;
            // For each row the approved amount counts when it is not 0, otherwise the proposed web
            // amount: amt 0 with WebMadeAmt 3000 counts 3000, while amt 2500 with WebMadeAmt 3000
            // counts 2500.
            string amount = pDecOrMade == "mde" ? "CASE WHEN amt <> 0 THEN amt ELSE WebMadeAmt END" : "CASE WHEN decamt <> 0 THEN decamt ELSE WebDecAmt END";
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT SUM(" + amount + ") FROM expenses WHERE emp_code = ? AND type = ? AND type_of_payment = ? AND dt >= ? AND dt <= ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@type", OleDbType.VarChar).Value = type;
            cmd.Parameters.Add("@type_of_payment", OleDbType.VarChar).Value = typeOfPayment;
            cmd.Parameters.Add("@FromDate", OleDbType.Date).Value = pFrom;
            cmd.Parameters.Add("@ToDate", OleDbType.Date).Value = pTo;
            double used = ToDouble(Scalar(cmd));
            pUsed = used.ToString("0.00");
            // A table limit of 0 means no limit, so only pUsed is filled.
            if (limit > 0)
            {
                pLimit = limit.ToString("0.00");
                // The balance does not go below 0: a limit of 150000 with 160000 used gives
                // -10000, shown as "0.00".
                pBal = Math.Max(limit - used, 0).ToString("0.00");
            }
        }

        /// <summary>
        /// The rent the employee entered for pFrom..pTo (pCallFrom "mde": made amounts, else
        /// declared; approved or awaiting approval).
        /// </summary>
        public double GetRentPaidAmt(int pEmpCode, string pCallFrom, DateTime pFrom, DateTime pTo)
        {
            string amount = pCallFrom == "mde" ? "CASE WHEN amt <> 0 THEN amt ELSE WebMadeAmt END" : "CASE WHEN decamt <> 0 THEN decamt ELSE WebDecAmt END";
            OleDbCommand cmd = new OleDbCommand();
            // Rent is the P/R pair, the same as the table's rent row. Amounts are chosen per row
            // as in GetPaymentLimit, and a range with no entries gives 0.
            cmd.CommandText = " SELECT SUM(" + amount + ") FROM expenses WHERE emp_code = ? AND type = 'P' AND type_of_payment = 'R' AND dt >= ? AND dt <= ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@FromDate", OleDbType.Date).Value = pFrom;
            cmd.Parameters.Add("@ToDate", OleDbType.Date).Value = pTo;
            return ToDouble(Scalar(cmd));
        }

        /// <summary>The provident fund deducted from the employee's processed salary (DAYSSAL.PF) in months pFromMnthYr..pToMnthYr (yyyyMM).</summary>
        public void ReturnPFTotal(int pEmpCode, int pFromMnthYr, int pToMnthYr, ref decimal pPFSum)
        {
            OleDbCommand cmd = new OleDbCommand();
            // mnth_year is compared as a yyyyMM number with both bounds inclusive. The sum passes
            // through double before decimal, and no rows give 0.
            cmd.CommandText = " SELECT SUM(PF) FROM DAYSSAL WHERE emp_code = ? AND mnth_year >= ? AND mnth_year <= ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@FromMnthYr", OleDbType.Integer).Value = pFromMnthYr;
            cmd.Parameters.Add("@ToMnthYr", OleDbType.Integer).Value = pToMnthYr;
            pPFSum = Convert.ToDecimal(ToDouble(Scalar(cmd)));
        }

        /// <summary>Whether a Form 16 is issued to the employee for the financial year starting in pYear (then the entries are locked).</summary>
        public bool CheckIsForm16Exist(int pEmpCode, int pYear)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT COUNT(1) FROM form16 WHERE emp_code = ? AND ForYear = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@ForYear", OleDbType.Integer).Value = pYear;
            // Any form16 row for the employee and year counts; a count that ToInt cannot read
            // becomes 0, giving false.
            return ToInt(Scalar(cmd)) > 0;
        }

        #endregion

        #region Employee

        /// <summary>
        /// Filled only by FillEmployee, i.e. by PerksListReport, and they keep the last employee
        /// loaded.
        /// </summary>
        public string EmpTCode { get; set; }
        public string EmpName { get; set; }
        public DateTime? DoBirth { get; set; }
        public DateTime? DoJoin { get; set; }
        public string Grade { get; set; }
        public string Branch { get; set; }
        public string Dept { get; set; }
        public string DesigName { get; set; }
        public string PanNo { get; set; }
        public bool Woman { get; set; }

        /// <summary>
        /// Resets every employee property, then fills them from empinfo with the designation name
        /// joined from DesigMaster; an unknown employee leaves them empty. Grade, Branch and Dept
        /// hold gr_code, br_code and dept as stored.
        /// </summary>
        private void FillEmployee(int pEmpCode)
        {
            EmpTCode = EmpName = Grade = Branch = Dept = DesigName = PanNo = "";
            DoBirth = DoJoin = null;
            Woman = false;
            OleDbCommand cmd = new OleDbCommand();
            // The LEFT JOIN keeps the employee when the designation id has no DesigMaster row;
            // DesigName is then "".
            cmd.CommandText = " SELECT empinfo.emp_t_code, empinfo.emp_name, empinfo.do_birth, empinfo.do_join, empinfo.gr_code, empinfo.br_code, empinfo.dept, DesigMaster.DesigName, empinfo.pan_no, empinfo.sex FROM empinfo LEFT JOIN DesigMaster ON DesigMaster.DesigId = empinfo.DesigId WHERE empinfo.emp_code = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DataTable dt = Table(cmd);
            if (dt.Rows.Count == 0)
                return;
            DataRow dr = dt.Rows[0];
            EmpTCode = Text(dr, "emp_t_code");
            EmpName = Text(dr, "emp_name");
            DoBirth = Value(dr, "do_birth") == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Value(dr, "do_birth"));
            DoJoin = Value(dr, "do_join") == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(Value(dr, "do_join"));
            Grade = Text(dr, "gr_code");
            Branch = Text(dr, "br_code");
            Dept = Text(dr, "dept");
            DesigName = Text(dr, "DesigName");
            PanNo = Text(dr, "pan_no");
            // Woman is true only for a sex value of "F" after trim and upper-casing; any other
            // value, empty included, gives false.
            Woman = Text(dr, "sex").Trim().ToUpper() == "F";
        }

        /// <summary>Whether the loaded employee (PerksListReport) is 60 or older at the start of month pMnthYr (yyyyMM).</summary>
        public bool IsSeniorCitizen(int pMnthYr)
        {
            // Depends on FillEmployee having run; without a birth date the answer is false.
            if (DoBirth == null)
                return false;
            // The month part is clamped to 1..12 so a malformed value does not throw: a month part
            // of 13 is read as 12, and 0 as 1. The year part must still be a valid DateTime year.
            DateTime start = new DateTime(pMnthYr / 100, Math.Max(1, Math.Min(12, pMnthYr % 100)), 1);
            // 60 years are added to the birth date and compared with the first of the month: a
            // 60th birthday on the 1st counts for that month, one on the 2nd only from the next
            // month.
            return DoBirth.Value.AddYears(60) <= start;
        }

        #endregion

        #region Form 12BB

        /// <summary>
        /// Runs one query for a Form 12BB section. pSelect is a column list in which {amount}
        /// becomes the approved-or-proposed amount of made ("mde") or declared entries, and pWhere
        /// is a fixed condition. The rows are then copied into a new table whose columns are named
        /// after pSelect.
        /// </summary>
        private DataTable Form12BBTable(string pSelect, string pWhere, int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            string amount = pCallFrom == "mde" ? "CASE WHEN expenses.amt <> 0 THEN expenses.amt ELSE expenses.WebMadeAmt END" : "CASE WHEN expenses.decamt <> 0 THEN expenses.decamt ELSE expenses.WebDecAmt END";
            OleDbCommand cmd = new OleDbCommand();
            // pWhere is inserted between AND and ORDER BY, so it must be a complete condition; the
            // callers here pass fixed text only.
            cmd.CommandText = " SELECT " + pSelect.Replace("{amount}", amount) + " FROM expenses WHERE expenses.emp_code = ? AND expenses.dt >= ? AND expenses.dt <= ? AND " + pWhere + " ORDER BY expenses.dt, expenses.sr_no ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@FromDate", OleDbType.Date).Value = ToDate(pFromDate);
            cmd.Parameters.Add("@ToDate", OleDbType.Date).Value = ToDate(pToDate);
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            // Returns null here, unlike Table, which returns an empty table; the public reports
            // pass the null on, and Form12BBAmount counts it as 0.
            if (ds == null || ds.Tables.Count == 0)
                return null;

            // The report's table always has the selected columns (text, Amount a number), in order,
            // whatever the provider returns for an empty result.
            DataTable dt = new DataTable();
            // Each name is the alias after the last " AS ", otherwise the part after the last dot:
            // "expenses.HOwnerPan" gives HOwnerPan, "{amount} AS Amount" gives Amount. Splitting
            // on commas relies on no part containing a comma, and two parts giving the same name
            // would make Columns.Add throw.
            foreach (string part in pSelect.Split(','))
            {
                string col = part.Trim();
                int asAt = col.LastIndexOf(" AS ", StringComparison.OrdinalIgnoreCase);
                col = asAt >= 0 ? col.Substring(asAt + 4).Trim() : col.Substring(col.LastIndexOf('.') + 1).Trim();
                dt.Columns.Add(col, col == "Amount" ? typeof(double) : typeof(string));
            }
            foreach (DataRow src in ds.Tables[0].Rows)
            {
                DataRow dr = dt.NewRow();
                // Values are copied by position, not by name: only Amount becomes a number, every
                // other column text. A source with fewer columns leaves the rest null.
                for (int i = 0; i < dt.Columns.Count && i < src.Table.Columns.Count; i++)
                    dr[i] = src[i] == DBNull.Value ? (object)DBNull.Value : (dt.Columns[i].DataType == typeof(double) ? (object)ToDouble(src[i]) : Convert.ToString(src[i]));
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>Rent paid (Form 12BB item 1): landlord name, PAN, address and amount.</summary>
        public DataTable HRAReport(int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            // Only rent rows (P/R); the landlord details are the HOwner fields stored with each
            // entry.
            return Form12BBTable(" expenses.HOwnerName, expenses.HOwnerPan, expenses.HOwnerAdd1, expenses.HOwnerAdd2, expenses.HOwnerAdd3, expenses.HOwnerAdd4, {amount} AS Amount ", " expenses.type = 'P' AND expenses.type_of_payment = 'R' ", pEmpCode, pFromDate, pToDate, pCallFrom);
        }

        /// <summary>Housing loan interest (Form 12BB item 3): lender name, PAN, address, lender type and amount.</summary>
        public DataTable LenderReport(int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            // LenderType is the only column added compared with HRAReport; housing loan interest
            // is the H/L pair whether or not the house is let out.
            return Form12BBTable(" expenses.HOwnerName, expenses.HOwnerPan, expenses.HOwnerAdd1, expenses.HOwnerAdd2, expenses.HOwnerAdd3, expenses.HOwnerAdd4, expenses.LenderType, {amount} AS Amount ", " expenses.type = 'H' AND expenses.type_of_payment = 'L' ", pEmpCode, pFromDate, pToDate, pCallFrom);
        }

        /// <summary>Investments under 80C: sr_no, amount, narration (column 2, numbered by the page).</summary>
        public DataTable Section80CReport(int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            return Form12BBTable(" expenses.sr_no, {amount} AS Amount, expenses.nar ", " expenses.type = 'M' AND expenses.type_of_payment IN ('I', 'K') ", pEmpCode, pFromDate, pToDate, pCallFrom);
        }

        /// <summary>The other chapter VI-A deductions: sr_no, amount, section code (column 2), narration, section label (column 4, set by the page).</summary>
        public DataTable OtherSectionsReport(int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            // Every other M type except I, K and C, which Section80CCCReport totals. nar is
            // selected twice so the second copy, named Section by the alias rule, can take the
            // page's label.
            return Form12BBTable(" expenses.sr_no, {amount} AS Amount, expenses.type_of_payment, expenses.nar, expenses.nar AS Section ", " expenses.type = 'M' AND expenses.type_of_payment NOT IN ('I', 'K', 'C') ", pEmpCode, pFromDate, pToDate, pCallFrom);
        }

        private string Form12BBAmount(string pWhere, int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            // Totals the Amount column; a null table or no rows gives "0.00", and the sum prints
            // with two decimals, e.g. 1500 and 2500.5 give "4000.50".
            DataTable dt = Form12BBTable(" {amount} AS Amount ", pWhere, pEmpCode, pFromDate, pToDate, pCallFrom);
            double total = 0;
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    total += ToDouble(dr[0]);
            return total.ToString("0.00");
        }

        /// <summary>The total under 80CCC.</summary>
        public string Section80CCCReport(int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            return Form12BBAmount(" expenses.type = 'M' AND expenses.type_of_payment = 'C' ", pEmpCode, pFromDate, pToDate, pCallFrom);
        }

        /// <summary>The total under 80CCD (2) and (1B).</summary>
        public string Section80CCDReport(int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            return Form12BBAmount(" expenses.type = 'M' AND expenses.type_of_payment IN ('S', 'Z') ", pEmpCode, pFromDate, pToDate, pCallFrom);
        }

        /// <summary>The leave travel concession claimed (exemptions whose narration names LTA).</summary>
        public string LTAAmountReport(int pEmpCode, string pFromDate, string pToDate, string pCallFrom)
        {
            // Exemptions count as LTA only when the narration contains "LTA"; whether LIKE ignores
            // case depends on the database's collation.
            return Form12BBAmount(" expenses.type = 'F' AND expenses.type_of_payment = 'U' AND expenses.nar LIKE '%LTA%' ", pEmpCode, pFromDate, pToDate, pCallFrom);
        }

        #endregion

        #region LTA claims (EmpLTA: emp_code, col_code, LtaYear)

        // A salary column code goes into the SQL as a name: letters, digits and '_' only.
        private static string ColumnName(string pColumn)
        {
            // The column code becomes part of the SQL as a name and cannot be a parameter, so
            // anything but letters, digits and "_" throws ArgumentException: "Col_1" passes,
            // "Col;1" and "" throw. char.IsLetterOrDigit also accepts non-ASCII letters and
            // digits.
            string col = Convert.ToString(pColumn ?? "").Trim();
            if (col.Length == 0)
                throw new ArgumentException("Salary column not given.");
            foreach (char c in col)
                if (!char.IsLetterOrDigit(c) && c != '_')
                    throw new ArgumentException("Invalid salary column: " + col);
            return col;
        }

        /// <summary>
        /// The filtered employees (pFilter: conditions on empinfo beginning " and ") with, for each
        /// year pYear1..pYear1+3 of the block, whether LTA of column pColumn is claimed in it
        /// (Year1..Year4: 1/0); Amount1..4 and Form161..4 are filled by the page.
        /// </summary>
        public void GetLTAEmpList(ref SqlDataSource pSqlDataSource, string pColumn, int pYear1, int pYear2, string pFilter)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            Parameters prm = new Parameters(pSqlDataSource);
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name ");
            // There are always four year columns, for pYear1 through pYear1 + 3; pYear2 is not
            // used. Each subquery has its own two markers, so the column and year values are added
            // inside the loop in the order the text uses them.
            for (int i = 0; i < 4; i++)
            {
                // Each year column is a count, not a flag: a year stored twice for the same column
                // shows 2.
                sb.Append(", (SELECT COUNT(1) FROM EmpLTA WHERE EmpLTA.emp_code = empinfo.emp_code AND EmpLTA.col_code = ? AND EmpLTA.LtaYear = ?) AS Year" + (i + 1));
                sb.Append(", 0 AS Amount" + (i + 1) + ", 0 AS Form16" + (i + 1));
                // Here pColumn is a parameter value, not a name in the text, so it does not pass
                // through ColumnName.
                prm.Add("@col_code" + i, Convert.ToString(pColumn ?? ""));
                prm.Add("@LtaYear" + i, pYear1 + i);
            }
            sb.Append(" FROM empinfo WHERE 1 = 1 ");
            // pFilter is raw SQL placed after WHERE 1 = 1 and before ORDER BY; it must add no "?"
            // markers.
            sb.Append(pFilter ?? "");
            sb.Append(" ORDER BY empinfo.emp_t_code ");
            pSqlDataSource.SelectCommand = sb.ToString();
        }

        /// <summary>Replaces the employee's LTA claim years of column pColumn within pYear1..pYear2 by pYears.</summary>
        public bool SaveEmpLTA(int pEmpCode, string pColumn, int pYear1, int pYear2, List<string> pYears)
        {
            try
            {
                // The delete and the inserts share one transaction on the instance's objDB, so a
                // failing insert also undoes the delete and the old years stay.
                objDB.BeginTrans();
                // Each year text goes through Convert.ToInt32; a non-numeric text throws inside
                // the try, so everything rolls back and false is returned. A null list only
                // deletes.
                ReplaceLTAYears(objDB, pEmpCode, Convert.ToString(pColumn ?? ""), pYear1, pYear2,
                    pYears == null ? new List<int>() : pYears.ConvertAll(Convert.ToInt32));
                objDB.CommitTrans();
                return true;
            }
            catch (Exception)
            {
                objDB.RollbackTrans();
                // The exception is not kept anywhere; false is all the caller learns.
                return false;
            }
        }

        /// <summary>
        /// Inside the open transaction of pDB: deletes the employee's LTA claim years of column pColumn within
        /// pYear1..pYear2 and inserts pYears (also the LTA exemption of the payroll area, EmpLTAManager).
        /// </summary>
        public static void ReplaceLTAYears(SpineDBCommon.Interface.IDatabase pDB, int pEmpCode, string pColumn, int pYear1, int pYear2, IEnumerable<int> pYears)
        {
            // Begins and commits nothing itself; the caller owns the transaction, as SaveEmpLTA
            // does.
            OleDbCommand cmd = new OleDbCommand();
            // Both ends of the range are inclusive; a year in pYears outside pYear1..pYear2 is
            // still inserted, but a later save of that same range will not remove it.
            cmd.CommandText = " DELETE FROM EmpLTA WHERE emp_code = ? AND col_code = ? AND LtaYear >= ? AND LtaYear <= ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@col_code", OleDbType.VarChar).Value = pColumn;
            cmd.Parameters.Add("@Year1", OleDbType.Integer).Value = pYear1;
            cmd.Parameters.Add("@Year4", OleDbType.Integer).Value = pYear2;
            pDB.ExecTrans(cmd.CommandText, cmd.Parameters);
            foreach (int year in pYears)
            {
                // A new command for each year keeps the three parameters of each insert separate.
                cmd = new OleDbCommand();
                cmd.CommandText = " INSERT INTO EmpLTA (emp_code, col_code, LtaYear) VALUES (?, ?, ?) ";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@col_code", OleDbType.VarChar).Value = pColumn;
                cmd.Parameters.Add("@LtaYear", OleDbType.Integer).Value = year;
                pDB.ExecTrans(cmd.CommandText, cmd.Parameters);
            }
        }

        /// <summary>
        /// Per filtered employee (pFilter on empinfo), the salary paid in column pColumn (DAYSSAL) in
        /// each calendar year pYear1..pYear2: columns emp_code, "{year}Amount".
        /// </summary>
        public DataTable GetLTAEmpAmt(string pColumn, int pYear1, int pYear2, string pFilter)
        {
            // Checked first, because the column name is joined into each SUM.
            string col = ColumnName(pColumn);
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT empinfo.emp_code ");
            for (int year = pYear1; year <= pYear2; year++)
            {
                // Year Y sums months Y*100+1 to Y*100+12, i.e. Y01..Y12 in yyyyMM. The two markers
                // of each year are added right after its text to keep their positions, and pYear1
                // greater than pYear2 gives no year columns.
                sb.Append(", SUM(CASE WHEN DAYSSAL.mnth_year >= ? AND DAYSSAL.mnth_year <= ? THEN DAYSSAL." + col + " ELSE 0 END) AS [" + year + "Amount]");
                cmd.Parameters.Add("@From" + year, OleDbType.Integer).Value = year * 100 + 1;
                cmd.Parameters.Add("@To" + year, OleDbType.Integer).Value = year * 100 + 12;
            }
            // The INNER JOIN drops employees with no DAYSSAL rows at all, so they are missing from
            // the result instead of showing zeros.
            sb.Append(" FROM empinfo INNER JOIN DAYSSAL ON DAYSSAL.emp_code = empinfo.emp_code WHERE 1 = 1 ");
            sb.Append(pFilter ?? "");
            // Grouping by emp_code turns one row per salary month into one row per employee.
            sb.Append(" GROUP BY empinfo.emp_code ");
            cmd.CommandText = sb.ToString();
            return Table(cmd);
        }

        /// <summary>Per filtered employee, whether a Form 16 is issued for each year pYear1..pYear2: columns emp_code, "{year}Form16" (1/0).</summary>
        public DataTable GetForm16EmpList(int pYear1, int pYear2, string pFilter)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" SELECT empinfo.emp_code ");
            for (int year = pYear1; year <= pYear2; year++)
            {
                // As with the LTA years, each column is a count of form16 rows; the year serves
                // both as the alias and as the parameter value.
                sb.Append(", (SELECT COUNT(1) FROM form16 WHERE form16.emp_code = empinfo.emp_code AND form16.ForYear = ?) AS [" + year + "Form16]");
                cmd.Parameters.Add("@ForYear" + year, OleDbType.Integer).Value = year;
            }
            sb.Append(" FROM empinfo WHERE 1 = 1 ");
            // pFilter is raw SQL with no markers of its own; there is no ORDER BY, so the row
            // order is left to the database.
            sb.Append(pFilter ?? "");
            cmd.CommandText = sb.ToString();
            return Table(cmd);
        }

        #endregion

        #region Employee tax flags (empinfo)

        /// <summary>
        /// The EmpFlag_ properties mirror the empinfo columns of the same names; UpdateEmpFlag
        /// writes every one, so all of them must be set before it is called.
        /// </summary>
        public int EmpFlag_emp_code { get; set; }
        public int EmpFlag_Add80D1 { get; set; }
        public int EmpFlag_Add80D { get; set; }
        public int EmpFlag_Add80DD { get; set; }
        public string EmpFlag_NRIFlag { get; set; }
        public int EmpFlag_pf_noncont { get; set; }
        public string EmpFlag_IsProfessional { get; set; }
        public string EmpFlag_IsLwfManager { get; set; }
        public string EmpFlag_IsSupervisor { get; set; }
        public string EmpFlag_desig { get; set; }
        public string EmpFlag_stayingin { get; set; }
        public string EmpFlag_IsDirector { get; set; }
        public int EmpFlag_lab_flag { get; set; }
        public int EmpFlag_pf_flag { get; set; }
        public int EmpFlag_esic_flag { get; set; }
        public string EmpFlag_SurchargeApp { get; set; }

        /// <summary>The filtered employees (pFilter on empinfo, pEmpStatus as the status filter) with their tax flags (empinfo columns).</summary>
        public void GetEmpFlagList(ref SqlDataSource pSqlDataSource, string pFilter, string pEmpStatus)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.Add80D1, empinfo.Add80D, empinfo.Add80DD, empinfo.NRIFlag, ");
            sb.Append(" empinfo.pf_noncont, empinfo.IsProfessional, empinfo.IsLwfManager, empinfo.IsSupervisor, empinfo.desig, empinfo.stayingin, ");
            sb.Append(" empinfo.IsDirector, empinfo.lab_flag, empinfo.pf_flag, empinfo.esic_flag, empinfo.SurchargeApp ");
            sb.Append(" FROM empinfo WHERE 1 = 1 ");
            sb.Append(pFilter ?? "");
            // The status condition comes after pFilter and before the ORDER BY, as in
            // PerksListAdmin.
            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref sb, pEmpStatus);
            sb.Append(" ORDER BY empinfo.emp_t_code ");
            pSqlDataSource.SelectCommand = sb.ToString();
        }

        /// <summary>Saves the EmpFlag_ fields into the employee record EmpFlag_emp_code; false when it fails.</summary>
        public bool UpdateEmpFlag()
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                // Every flag column is written at once: unset integers save 0, null texts save
                // "N", and desig and stayingin save "".
                cmd.CommandText = " UPDATE empinfo SET Add80D1 = ?, Add80D = ?, Add80DD = ?, NRIFlag = ?, pf_noncont = ?, IsProfessional = ?, IsLwfManager = ?, IsSupervisor = ?, desig = ?, stayingin = ?, IsDirector = ?, lab_flag = ?, pf_flag = ?, esic_flag = ?, SurchargeApp = ? WHERE emp_code = ? ";
                cmd.Parameters.Add("@Add80D1", OleDbType.Integer).Value = EmpFlag_Add80D1;
                cmd.Parameters.Add("@Add80D", OleDbType.Integer).Value = EmpFlag_Add80D;
                cmd.Parameters.Add("@Add80DD", OleDbType.Integer).Value = EmpFlag_Add80DD;
                cmd.Parameters.Add("@NRIFlag", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_NRIFlag ?? "N");
                cmd.Parameters.Add("@pf_noncont", OleDbType.Integer).Value = EmpFlag_pf_noncont;
                cmd.Parameters.Add("@IsProfessional", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_IsProfessional ?? "N");
                cmd.Parameters.Add("@IsLwfManager", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_IsLwfManager ?? "N");
                cmd.Parameters.Add("@IsSupervisor", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_IsSupervisor ?? "N");
                cmd.Parameters.Add("@desig", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_desig ?? "");
                cmd.Parameters.Add("@stayingin", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_stayingin ?? "");
                cmd.Parameters.Add("@IsDirector", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_IsDirector ?? "N");
                cmd.Parameters.Add("@lab_flag", OleDbType.Integer).Value = EmpFlag_lab_flag;
                cmd.Parameters.Add("@pf_flag", OleDbType.Integer).Value = EmpFlag_pf_flag;
                cmd.Parameters.Add("@esic_flag", OleDbType.Integer).Value = EmpFlag_esic_flag;
                cmd.Parameters.Add("@SurchargeApp", OleDbType.VarChar).Value = Convert.ToString(EmpFlag_SurchargeApp ?? "N");
                // emp_code is the last marker (the WHERE), so its value is added last; the default
                // 0 updates only an employee whose code is 0.
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpFlag_emp_code;
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return true;
            }
            catch (Exception)
            {
                // A failure gives false without keeping the exception.
                return false;
            }
        }

        #endregion

        #region Helpers

        // Collects "?" parameters for a command or a SqlDataSource's select parameters, in order.
        private class Parameters
        {
            /// <summary>
            /// Exactly one of mCmd and mSource is set, according to the constructor used, and Add
            /// tests mCmd to choose between them.
            /// </summary>
            private readonly OleDbCommand mCmd;
            private readonly SqlDataSource mSource;
            public Parameters(OleDbCommand pCmd) { mCmd = pCmd; }
            public Parameters(SqlDataSource pSource)
            {
                mSource = pSource;
                // The parameters are set again on every load; kept out of view state, as Mono's
                // SqlDataSourceView fails to load added select parameters back on a postback.
                mSource.EnableViewState = false;
            }

            public void Add(string pName, object pValue)
            {
                if (mCmd != null)
                {
                    // The .NET type picks the OleDb type: int, DateTime, double, and everything
                    // else, null included, as VarChar.
                    OleDbType type = pValue is int ? OleDbType.Integer : pValue is DateTime ? OleDbType.Date : pValue is double ? OleDbType.Double : OleDbType.VarChar;
                    mCmd.Parameters.Add(pName, type).Value = pValue;
                }
                else
                {
                    TypeCode type = pValue is int ? TypeCode.Int32 : pValue is DateTime ? TypeCode.DateTime : pValue is double ? TypeCode.Double : TypeCode.String;
                    // Select parameters hold text, so dates and numbers are written in the
                    // invariant culture to be read back the same way; a double 1234.5 becomes
                    // "1234.5" whatever the page's culture.
                    string text = pValue is DateTime ? ((DateTime)pValue).ToString(CultureInfo.InvariantCulture) : Convert.ToString(pValue, CultureInfo.InvariantCulture);
                    mSource.SelectParameters.Add(pName, type, text);
                }
            }
        }

        // Dates come as the pages write them (e.g. "04/01/2024", or the culture's own form).
        private static DateTime ToDate(string pDate)
        {
            DateTime date;
            // Tried first in the invariant culture, then in the current culture through
            // Convert.ToDateTime, which throws FormatException when that fails too; "" throws,
            // while a null text gives DateTime.MinValue.
            if (DateTime.TryParse(Convert.ToString(pDate ?? ""), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return Convert.ToDateTime(pDate);
        }

        private DataTable Table(OleDbCommand cmd)
        {
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            // A null result or one without tables becomes an empty table, so callers can read
            // Rows.Count without a null check.
            if (ds == null || ds.Tables.Count == 0)
                return new DataTable();
            // Detached from its DataSet, so the caller may add it to a DataSet of its own.
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);
            return dt;
        }

        private object Scalar(OleDbCommand cmd)
        {
            DataTable dt = Table(cmd);
            // Returns the first cell of the first row, or null when there is none; a DBNull from
            // SUM over no rows passes through, and the To helpers read both as 0.
            return dt.Rows.Count > 0 && dt.Columns.Count > 0 ? dt.Rows[0][0] : null;
        }

        private static object Value(DataRow dr, string pColumn)
        {
            // A missing column reads as DBNull, the same as a NULL value.
            return dr.Table.Columns.Contains(pColumn) ? dr[pColumn] : DBNull.Value;
        }

        private static string Text(DataRow dr, string pColumn)
        {
            object value = Value(dr, pColumn);
            return value == DBNull.Value ? "" : Convert.ToString(value);
        }

        private static int ToInt(object pValue)
        {
            if (pValue == null || pValue == DBNull.Value)
                return 0;
            int i;
            return int.TryParse(Convert.ToString(pValue, CultureInfo.InvariantCulture), out i) ? i : Convert.ToInt32(ToDouble(pValue));
        }

        private static double ToDouble(object pValue)
        {
            if (pValue == null || pValue == DBNull.Value)
                return 0;
            double d;
            // Any number style in the invariant culture, e.g. "1,500.75" gives 1500.75; text that
            // does not parse gives 0 instead of throwing.
            return double.TryParse(Convert.ToString(pValue, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        #endregion
    }
}
