using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.Helper.DataUpgrade;
using SoldaFen.BO;

namespace SpineDBHelper
{
    /// <summary>
    /// Filters the data classes add to their queries (the user's grade, branch and company rights, the
    /// standard filter panel, current or left employees) and the product settings they read.
    /// Values that nothing in the code sets or implies are left empty so they match nothing.
    /// </summary>
    public partial class SpinePayFilters
    {
        /// <summary>Current: employees not yet left; Settled: employees who have left; Both and None: no condition.</summary>
        public enum EmpSettleType
        {
            None,
            Current,
            Settled,
            Both,
            /// <summary>Other names callers give: Active, ActiveEmp and empactive are Current; FNF is Settled; All, AllEmployees and AllEmployee are Both.</summary>
            Active = Current,
            empactive = Current,
            All = Both,
            AllEmployees = Both,
            AllEmployee = Both,
            ActiveEmp = Current,
            FNF = Settled
        }

        /// <summary>Id of the built-in super user; no such user is known here, so it equals no user id.</summary>
        public static int UserID = -1;

        /// <summary>Name and password of the built-in super user: not known here, left empty so they match no login.</summary>
        public static string superUserName = null;
        public static string superPassword = null;

        /// <summary>Passwords the super user may not take: none known.</summary>
        public static List<string> lstSuperRestrictedPass = new List<string>();

        /// <summary>Comma-separated ids of the built-in admin users, groups and role: none known, so the NOT IN lists hold an id no row has.</summary>
        public static string AdminUserId = "-1";
        public static string AdminGroupId = "-1";
        public static string AdminRoleId = "-1";

        public static string ProductName = string.Empty;
        public static string ProductSuffixName = string.Empty;
        public static bool UAE_Version = false;
        public static bool International_version = false;
        public static string CountryCode = string.Empty;
        /// <summary>Set at sign-in from the licence data: several groups of companies.</summary>
        public static bool IsMultiGroup = false;
        /// <summary>Set at sign-in: amounts carry a currency (international or UAE version).</summary>
        public static bool currencyRequired = false;

        /// <summary>The upgrade steps: one per VerN_N.. method of DraroTro.DAL.DataUpgradeDB, in version order.</summary>
        public static List<DataBaseVersion> lstDataBaseVersion = BuildDataBaseVersions();

        /// <summary>Country-specific upgrade steps: none are listed with a country code here.</summary>
        public static List<DataBaseVersion> lstCountryWiseDataBaseVersion = new List<DataBaseVersion>();

        /// <summary>The version the upgrade brings a database to: the last step's version.</summary>
        public static string UpgradedNo = lstDataBaseVersion.Count == 0 ? string.Empty : lstDataBaseVersion[lstDataBaseVersion.Count - 1].Version;

        private static List<DataBaseVersion> BuildDataBaseVersions()
        {
            List<DataBaseVersion> list = new List<DataBaseVersion>();
            Type t = typeof(SpinePayFilters).Assembly.GetType("DraroTro.DAL.DataUpgradeDB");
            if (t == null)
                return list;
            var steps = t.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => System.Text.RegularExpressions.Regex.IsMatch(m.Name, @"^Ver\d+(_\d+)+$"))
                .Select(m => m.Name).Distinct()
                .Select(n => new { Name = n, Parts = n.Substring(3).Split('_').Select(int.Parse).ToArray() })
                .OrderBy(s => s.Parts, Comparer<int[]>.Create(CompareParts))
                .ToList();
            int srno = 1;
            foreach (var s in steps)
            {
                list.Add(new DataBaseVersion { Srno = srno++, Function = s.Name, Version = string.Join(".", s.Parts) });
            }
            return list;
        }

        private static int CompareParts(int[] a, int[] b)
        {
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? a[i] : -1;
                int y = i < b.Length ? b[i] : -1;
                if (x != y)
                    return x.CompareTo(y);
            }
            return 0;
        }

        /// <summary>The settle type for the filter panel's employee status: "Current", "Left", anything else both.</summary>
        public static EmpSettleType GetEmpSettleType(string employeeStatus)
        {
            string s = (employeeStatus ?? "").Trim().ToUpperInvariant();
            if (s == "CURRENT")
                return EmpSettleType.Current;
            if (s == "LEFT")
                return EmpSettleType.Settled;
            return EmpSettleType.Both;
        }

        /// <summary>
        /// Condition on EmpInfo for current or left employees over a period; the dates go in as
        /// parameters added to the command in the order of their markers. The undo-resignation flags and
        /// setQueryType, which some callers pass, change nothing in the condition.
        /// </summary>
        public static string BuildCurrentEmpCond(ref OleDbCommand cmd, DateTime fromDate, DateTime toDate, EmpSettleType settleType, string paramSuffix = "", bool mUndoResigFromDate = false, bool mUndoResigToDate = false, string setQueryType = "")
        {
            StringBuilder sb = new StringBuilder();
            if (settleType == EmpSettleType.Current)
            {
                sb.Append(" AND EmpInfo.DoJoin <= ? AND (EmpInfo.DoLeft IS NULL OR EmpInfo.DoLeft >= ?) ");
                cmd.Parameters.Add("@DoJoin" + paramSuffix, OleDbType.Date).Value = toDate;
                cmd.Parameters.Add("@DoLeft" + paramSuffix, OleDbType.Date).Value = fromDate;
            }
            else if (settleType == EmpSettleType.Settled)
            {
                sb.Append(" AND EmpInfo.DoLeft IS NOT NULL AND EmpInfo.DoLeft < ? ");
                cmd.Parameters.Add("@DoLeft" + paramSuffix, OleDbType.Date).Value = fromDate;
            }
            return sb.ToString();
        }

        /// <summary>Condition for the filter panel's employee status over the panel's dates.</summary>
        public static string BuildCurrentEmpCond(ref OleDbCommand cmd, StandardFilters objStandardFilters, string paramSuffix = "")
        {
            if (objStandardFilters == null)
                return string.Empty;
            DateTime from = objStandardFilters.EmpFromDate == DateTime.MinValue ? DateTime.Now : objStandardFilters.EmpFromDate;
            DateTime to = objStandardFilters.EmpToDate == DateTime.MinValue ? DateTime.Now : objStandardFilters.EmpToDate;
            return BuildCurrentEmpCond(ref cmd, from, to, GetEmpSettleType(objStandardFilters.EmployeeStatus), paramSuffix);
        }

        /// <summary>
        /// The standard filter panel's choices and the user's grade, branch and company rights as a
        /// condition on the table (alias) given. Id lists are taken as integers only.
        /// </summary>
        public static string BuildStdCondition(StandardFilters objStandardFilters, DalriTra mUserIdentity, string mEmpAliace)
        {
            StringBuilder sb = new StringBuilder();
            if (objStandardFilters != null)
            {
                AppendIn(sb, mEmpAliace, "GradeId", objStandardFilters.GradeID, true);
                AppendIn(sb, mEmpAliace, "BranchId", objStandardFilters.BranchID, true);
                AppendIn(sb, mEmpAliace, "DeptId", objStandardFilters.DepartmentID, true);
                AppendIn(sb, mEmpAliace, "DesigId", objStandardFilters.DesignationID, true);
                AppendIn(sb, mEmpAliace, "DivisionId", objStandardFilters.DivisionID, true);
                AppendIn(sb, mEmpAliace, "UnitId", objStandardFilters.UnitID, true);
                AppendIn(sb, mEmpAliace, "CategoryId", objStandardFilters.CategoryID, true);
                AppendIn(sb, mEmpAliace, "GroupId", objStandardFilters.GroupID, true);
                AppendIn(sb, mEmpAliace, "emp_code", objStandardFilters.EmployeeID, true);
                AppendIn(sb, mEmpAliace, "BankId", objStandardFilters.BankID, true);
                AppendIn(sb, mEmpAliace, "CompId", objStandardFilters.CompId, true);
            }
            sb.Append(GetGradeFilter(mUserIdentity, mEmpAliace));
            sb.Append(GetBranchFilter(mUserIdentity, mEmpAliace));
            sb.Append(GetCompanyFilter(mUserIdentity, mEmpAliace));
            return sb.ToString();
        }

        /// <summary>The user's allowed and denied grades as a condition on table.GradeId.</summary>
        public static string GetGradeFilter(DalriTra objDalriTra, string table)
        {
            if (objDalriTra == null)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            AppendIn(sb, table, "GradeId", objDalriTra.GradeAllowList, true);
            AppendIn(sb, table, "GradeId", objDalriTra.GradeDenyList, false);
            return sb.ToString();
        }

        /// <summary>The user's allowed and denied branches as a condition on table.BranchId.</summary>
        public static string GetBranchFilter(DalriTra objDalriTra, string table)
        {
            if (objDalriTra == null)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            AppendIn(sb, table, "BranchId", objDalriTra.BranchAllowList, true);
            AppendIn(sb, table, "BranchId", objDalriTra.BranchDenyList, false);
            return sb.ToString();
        }

        /// <summary>The user's allowed and denied companies as a condition on table.CompId.</summary>
        public static string GetCompanyFilter(DalriTra objDalriTra, string table)
        {
            if (objDalriTra == null)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            AppendIn(sb, table, "CompId", objDalriTra.CompanyAllowList, true);
            AppendIn(sb, table, "CompId", objDalriTra.CompanyDenyList, false);
            return sb.ToString();
        }

        /// <summary>Appends " AND table.column [NOT] IN (ids)" for the integer ids of a comma-separated list; nothing for an empty list.</summary>
        private static void AppendIn(StringBuilder sb, string table, string column, string idList, bool include)
        {
            if (string.IsNullOrWhiteSpace(idList))
                return;
            List<long> ids = new List<long>();
            foreach (string part in idList.Split(','))
            {
                long v;
                if (long.TryParse(part.Trim(), out v))
                    ids.Add(v);
            }
            if (ids.Count == 0)
                return;
            sb.Append(" AND ");
            if (!string.IsNullOrEmpty(table))
                sb.Append(table).Append('.');
            sb.Append(column).Append(include ? " IN (" : " NOT IN (").Append(string.Join(",", ids)).Append(") ");
        }
    }
}
