/*
 * Reads, searches, saves and deletes statutory tracking entries through one database connection
 * that the constructor opens. Every read goes through Read, which maps reader columns onto
 * StatutoryTracking objects and then has FillNames attach display names from the constant lists
 * and the user list. GetList builds its WHERE clause from the search object with helpers that
 * append each condition together with its positional parameter. Save takes its INSERT or UPDATE
 * column list from Columns, and AddValues supplies the values in that same order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The statutory payment tracking entries (table StatutoryTracking, keyed by SrNo): what was due to which
    /// government department, when it was paid and the documents kept for it. The names of PayType, AppStatus
    /// and GovDept come from constmast (TabName StatutoryTracking), the user's name from the users list.
    /// </summary>
    public class StatutoryTrackingManager
    {
        public static string MODULENAME = "Statutory Tracking";
        private const string MYNAMESPACE = "SpineSalary.BLL.StatutoryTrackingManager";
        /// <summary>
        /// The stored columns, in the order used both for the SQL text in Save and for the
        /// parameters in AddValues. Each name must also be a property of StatutoryTracking, because
        /// AddValues reads it by reflection. SrNo is absent: inserts leave it out, and updates bind
        /// it last for the WHERE clause.
        /// </summary>
        private static readonly string[] Columns = { "PayType", "AppStatus", "GovDept", "AmtDue", "AmtInterest", "AmtPenalty", "DueDt", "ExecDt", "DelayDays", "RespPer", "Doc1", "Doc2", "Doc3", "Doc4", "Doc5", "UserId", "CreatedDt", "Remark" };
        /// <summary>
        /// The only comparisons GetList accepts from AmtCond. Any other text drops the amount
        /// condition.
        /// </summary>
        private static readonly string[] AmtOperators = { "=", ">", ">=", "<", "<=", "!=" };
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public StatutoryTrackingManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code held by objDalriTra is decrypted before the factory opens that
            // company's database. Every method then uses this single objDB.
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>One entry; null when not found.</summary>
        public StatutoryTracking GetItem(int SrNo)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM StatutoryTracking WHERE SrNo = ? ";
            cmd.Parameters.Add("@SrNo", OleDbType.Integer).Value = SrNo;
            List<StatutoryTracking> lst = Read(cmd);
            // Read returns an empty list, never null, when no row matches, so the count check is
            // what yields null here.
            return lst.Count > 0 ? lst[0] : null;
        }

        /// <summary>
        /// The entries, newest first; a search object (null: all) narrows them by the types, status, department,
        /// responsible person and user it names, the amount due compared by AmtCond, and the date ranges.
        /// Null when none.
        /// </summary>
        public List<StatutoryTracking> GetList(StatutoryTracking objSearch)
        {
            OleDbCommand cmd = new OleDbCommand();
            // The always-true "1 = 1" lets every optional filter begin with " AND ", whichever of
            // them are present.
            StringBuilder sb = new StringBuilder(" SELECT * FROM StatutoryTracking WHERE 1 = 1 ");
            if (objSearch != null)
            {
                // OleDb binds "?" markers by position, not by name, so conditions and their
                // parameters must be appended in the same order, as each helper does.
                AddEquals(sb, cmd, "PayType", objSearch.PayType);
                AddEquals(sb, cmd, "AppStatus", objSearch.AppStatus);
                AddEquals(sb, cmd, "GovDept", objSearch.GovDept);
                AddEquals(sb, cmd, "UserId", objSearch.UserId);
                if (!string.IsNullOrWhiteSpace(objSearch.RespPer))
                {
                    sb.Append(" AND RespPer = ? ");
                    cmd.Parameters.Add("@RespPer", OleDbType.VarChar).Value = objSearch.RespPer.Trim();
                }
                string op = Convert.ToString(objSearch.AmtCond ?? "").Trim();
                // The operator is concatenated into the SQL only after it matches an entry in
                // AmtOperators, and the amount stays a parameter. For example, AmtCond "!=" with
                // AmtDue 500 gives "AND AmtDue <> ?" bound to 500.
                if (AmtOperators.Contains(op))
                {
                    sb.Append(" AND AmtDue " + (op == "!=" ? "<>" : op) + " ? ");
                    cmd.Parameters.Add("@AmtDue", OleDbType.Double).Value = objSearch.AmtDue;
                }
                // Either end of each range may be missing, giving an open-ended range.
                AddRange(sb, cmd, "DueDt", objSearch.FrmDueDt, objSearch.ToDueDt);
                AddRange(sb, cmd, "ExecDt", objSearch.FrmExeDt, objSearch.ToExeDt);
                AddRange(sb, cmd, "CreatedDt", objSearch.FrmCreatedDt, objSearch.ToCreatedDt);
            }
            sb.Append(" ORDER BY SrNo DESC ");
            cmd.CommandText = sb.ToString();
            List<StatutoryTracking> lst = Read(cmd);
            // Callers get null rather than an empty list when nothing matches.
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>Adds (SrNo 0) or updates an entry. Empty string on success, else the error.</summary>
        public string Save(StatutoryTracking obj, List<PageField> lstPageField)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                // SrNo 0 marks a new entry, and any other value is updated in place.
                if (obj.SrNo == 0)
                {
                    // The creation time defaults to now only on insert; updates leave CreatedDt
                    // out, so editing an entry never changes it.
                    if (obj.CreatedDt == DateTime.MinValue)
                        obj.CreatedDt = DateTime.Now;
                    // One "?" is generated per column, so 18 columns give 18 markers, matching the
                    // 18 values that AddValues adds.
                    cmd.CommandText = " INSERT INTO StatutoryTracking (" + string.Join(", ", Columns) + ") VALUES (" + string.Join(", ", Columns.Select(c => "?")) + ") ";
                    AddValues(cmd, obj);
                }
                else
                {
                    // CreatedDt is skipped here and in AddValues alike, keeping the markers and
                    // values equal in number. The SrNo parameter is added last because its marker
                    // comes last, in the WHERE clause.
                    cmd.CommandText = " UPDATE StatutoryTracking SET " + string.Join(", ", Columns.Where(c => c != "CreatedDt").Select(c => c + " = ?")) + " WHERE SrNo = ? ";
                    AddValues(cmd, obj, "CreatedDt");
                    cmd.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                }
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Failures come back as the exception message instead of being thrown, so callers
                // must treat any non-empty result as an error.
                return ex.Message;
            }
        }

        /// <summary>Deletes an entry. Empty string on success, else the error.</summary>
        public string Delete(StatutoryTracking obj)
        {
            // A null entry yields a resource message rather than an empty string, which callers
            // read as failure.
            if (obj == null)
                return SpineCommonLib.Properties.Resources.NoRecordsForDelete;
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " DELETE FROM StatutoryTracking WHERE SrNo = ? ";
                cmd.Parameters.Add("@SrNo", OleDbType.Integer).Value = obj.SrNo;
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static void AddEquals(StringBuilder sb, OleDbCommand cmd, string column, int value)
        {
            // Zero means "any", so a search object left at its defaults adds no condition for
            // these fields.
            if (value == 0)
                return;
            sb.Append(" AND " + column + " = ? ");
            cmd.Parameters.Add("@" + column, OleDbType.Integer).Value = value;
        }

        private static void AddRange(StringBuilder sb, OleDbCommand cmd, string column, DateTime? from, DateTime? to)
        {
            if (from.HasValue)
            {
                sb.Append(" AND " + column + " >= ? ");
                // The start date is cut to midnight, so any time on the first day is included.
                cmd.Parameters.Add("@From" + column, OleDbType.Date).Value = from.Value.Date;
            }
            if (to.HasValue)
            {
                sb.Append(" AND " + column + " < ? ");
                // The end becomes an exclusive bound at the following midnight. A to value of day
                // D at 14:30 gives "< D+1 00:00", which keeps every time on day D.
                cmd.Parameters.Add("@To" + column, OleDbType.Date).Value = to.Value.Date.AddDays(1);
            }
        }

        private static void AddValues(OleDbCommand cmd, StatutoryTracking obj, string skip = null)
        {
            foreach (string col in Columns)
            {
                if (col == skip)
                    continue;
                // GetProperty needs an exact property name for each entry in Columns.
                object value = typeof(StatutoryTracking).GetProperty(col).GetValue(obj, null);
                // DateTime.MinValue stands for "no date" and is written as DBNull. Read maps
                // DBNull back to MinValue, so an empty date survives the round trip.
                if (value is DateTime && (DateTime)value == DateTime.MinValue)
                    value = null;
                // The OleDb type follows the runtime value. A null, such as an unset string, falls
                // through to VarWChar and is sent as DBNull.
                OleDbType type = value is DateTime ? OleDbType.Date : value is double ? OleDbType.Double : value is int ? OleDbType.Integer : OleDbType.VarWChar;
                cmd.Parameters.Add("@" + col, type).Value = value ?? DBNull.Value;
            }
        }

        private List<StatutoryTracking> Read(OleDbCommand cmd)
        {
            List<StatutoryTracking> lst = new List<StatutoryTracking>();
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                // A null reader is treated as no rows.
                while (dr != null && dr.Read())
                {
                    StatutoryTracking obj = new StatutoryTracking();
                    obj.SrNo = Convert.ToInt32(dr["SrNo"]);
                    // ToInt reads the leading number of the text, so "12abc" becomes 12 and DBNull
                    // becomes 0.
                    obj.PayType = ToInt(dr["PayType"]);
                    obj.AppStatus = ToInt(dr["AppStatus"]);
                    obj.GovDept = ToInt(dr["GovDept"]);
                    obj.AmtDue = ToDouble(dr["AmtDue"]);
                    obj.AmtInterest = ToDouble(dr["AmtInterest"]);
                    obj.AmtPenalty = ToDouble(dr["AmtPenalty"]);
                    obj.DueDt = dr["DueDt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["DueDt"]);
                    obj.ExecDt = dr["ExecDt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["ExecDt"]);
                    obj.CreatedDt = dr["CreatedDt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["CreatedDt"]);
                    obj.DelayDays = ToInt(dr["DelayDays"]);
                    obj.RespPer = Convert.ToString(dr["RespPer"]);
                    obj.Doc1 = Convert.ToString(dr["Doc1"]);
                    obj.Doc2 = Convert.ToString(dr["Doc2"]);
                    obj.Doc3 = Convert.ToString(dr["Doc3"]);
                    obj.Doc4 = Convert.ToString(dr["Doc4"]);
                    obj.Doc5 = Convert.ToString(dr["Doc5"]);
                    obj.UserId = ToInt(dr["UserId"]);
                    obj.Remark = Convert.ToString(dr["Remark"]);
                    lst.Add(obj);
                }
            }
            finally
            {
                // The finally block closes the reader even when mapping a row throws, and the
                // exception still propagates.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            // Skipping FillNames for an empty result avoids loading the constant and user lists.
            if (lst.Count > 0)
                FillNames(lst);
            return lst;
        }

        /// <summary>The names of the types, status and department (constmast) and of the user who made each entry.</summary>
        private void FillNames(List<StatutoryTracking> lst)
        {
            ConstantMasterManager objConstantMasterManager = new ConstantMasterManager(objDalriTra);
            // A null list becomes empty, so entries whose codes are unknown get empty names
            // instead of failing.
            List<ConstantMaster> lstPayType = objConstantMasterManager.GetList("StatutoryTracking", "PayType") ?? new List<ConstantMaster>();
            List<ConstantMaster> lstAppStatus = objConstantMasterManager.GetList("StatutoryTracking", "AppStatus") ?? new List<ConstantMaster>();
            List<ConstantMaster> lstGovDept = objConstantMasterManager.GetList("StatutoryTracking", "GovDept") ?? new List<ConstantMaster>();
            List<UserSpine> lstUser = new SoldaFen.BLL.UserSpineManager(objDalriTra).GetList() ?? new List<UserSpine>();
            foreach (StatutoryTracking obj in lst)
            {
                obj.PayTypeName = NameOf(lstPayType, obj.PayType);
                obj.AppStatusName = NameOf(lstAppStatus, obj.AppStatus);
                obj.GovDeptName = NameOf(lstGovDept, obj.GovDept);
                // Users are matched by UserId. An entry with no matching user gets an empty
                // UserName.
                UserSpine user = lstUser.FirstOrDefault(u => u.UserId == obj.UserId);
                obj.UserName = user == null ? string.Empty : user.UserName;
            }
        }

        private static string NameOf(List<ConstantMaster> lst, int value)
        {
            // ItemVal is compared as trimmed text against the integer's digits, so " 3" matches 3
            // while "03" does not.
            ConstantMaster item = lst.FirstOrDefault(x => Convert.ToString(x.ItemVal).Trim() == value.ToString());
            return item == null ? string.Empty : item.ItemText;
        }

        private static int ToInt(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(value)));
        }

        private static double ToDouble(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }
    }
}
