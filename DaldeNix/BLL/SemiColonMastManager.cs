/*
 * Keeps the per-grade sum-variable rows of SemiColonMast: it reads them, saves them as a delete
 * followed by an insert, deletes them, and copies one grade's rows to other grades. Every read
 * goes through GetList, which turns the rows into SemiColonMast objects through Read, Fill and
 * Value. GetItem, IsSemiColonMastExist and GetListData are built on GetList. CopySumVariable reads
 * the source grade once and sends each copy through Save, so it follows the same add-or-replace
 * rule. All queries run on the one objDB made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using DraroTro.BO;
using DraroTro.BO.Salary;
using DraroTro.BO.Salary.ListView;
using FarPoint.Mvc.Spread;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace DaldeNix.BLL
{
    /// <summary>
    /// The sum variables of each grade (table SemiColonMast, keyed by grade and sum code): a sum code
    /// adds up a salary column (col_code) with a function over current and past months, grouped by an
    /// employee field. Listing, saving, deleting and copying them from one grade to others.
    /// </summary>
    public class SemiColonMastManager
    {
        private const string MYNAMESPACE = "DaldeNix.BLL.SemiColonMastManager";
        /// <summary>
        /// The INSERT in Save lists these columns in this order, and OleDb fills ? placeholders by
        /// position, so the parameters Save adds must follow the same order right after GradeId.
        /// </summary>
        private static readonly string[] Columns = { "SumCode", "col_code", "AppFunc", "AppCurrMonths", "AppPastMonths", "ExecMonths", "PrevMonthFlag", "ExecCurrentMnth", "GroupSum" };
        public static string MODULENAME = "Sum Variable";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public SemiColonMastManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // The company code held by objDalriTra goes through SpineDecrypt with the key from
            // getHashKey, and the result is what CreateFactory receives.
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>The sum variables of a grade (0: all grades), by grade and sum code.</summary>
        public List<SemiColonMast> GetList(int gradeId)
        {
            OleDbCommand cmd = new OleDbCommand();
            // A gradeId of 0 leaves out the WHERE clause and the parameter together, so the
            // placeholder count always matches. The LEFT JOIN keeps rows whose grade has no
            // GradeMaster row; for those, GradeName is DBNull and gr_code becomes an empty string.
            cmd.CommandText = " SELECT SemiColonMast.*, GradeMaster.GradeName FROM SemiColonMast LEFT JOIN GradeMaster ON GradeMaster.GradeId = SemiColonMast.GradeId " + (gradeId != 0 ? " WHERE SemiColonMast.GradeId = ? " : "") + " ORDER BY SemiColonMast.GradeId, SemiColonMast.SumCode ";
            if (gradeId != 0)
                cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = gradeId;
            List<SemiColonMast> lst = new List<SemiColonMast>();
            foreach (DataRow dr in Read(cmd).Rows)
            {
                SemiColonMast obj = new SemiColonMast();
                Fill(dr, obj);
                // gr_code and objGrade.grade both get the grade name, and objGrade.GradeId gets
                // the row's own GradeId.
                obj.gr_code = Convert.ToString(Value(dr, "GradeName"));
                obj.objGrade.GradeId = ToInt(Value(dr, "GradeId"));
                obj.objGrade.grade = obj.gr_code;
                lst.Add(obj);
            }
            return lst;
        }

        /// <summary>Every sum variable for the list screen.</summary>
        public List<SemiColonMastListView> GetListData()
        {
            List<SemiColonMastListView> lst = new List<SemiColonMastListView>();
            // Passing 0 lists every grade. Each object is copied field by field into the flat view
            // the list screen binds to.
            foreach (SemiColonMast obj in GetList(0))
            {
                SemiColonMastListView view = new SemiColonMastListView();
                view.SumCode = obj.SumCode;
                view.gr_code = obj.gr_code;
                view.col_code = obj.col_code;
                view.AppFunc = obj.AppFunc;
                view.AppCurrMonths = obj.AppCurrMonths;
                view.AppPastMonths = obj.AppPastMonths;
                view.ExecMonths = obj.ExecMonths;
                view.PrevMonthFlag = obj.PrevMonthFlag;
                view.ExecCurrentMnth = obj.ExecCurrentMnth;
                view.GroupSum = obj.GroupSum;
                view.grade = obj.objGrade.grade;
                view.GradeId = obj.objGrade.GradeId;
                lst.Add(view);
            }
            return lst;
        }

        /// <summary>One sum variable of a grade; null when not found.</summary>
        public SemiColonMast GetItem(string sumCode, int gradeId)
        {
            // Reads every row of the grade and matches SumCode exactly and case-sensitively. With
            // gradeId 0 it returns the first match in grade order.
            return GetList(gradeId).Find(x => x.SumCode == sumCode);
        }

        public bool IsSemiColonMastExist(int gradeId, string sumCode)
        {
            return GetItem(sumCode, gradeId) != null;
        }

        /// <summary>
        /// Adds or replaces the sum variable of its grade (objGrade.GradeId, else the selected grade).
        /// Empty string on success, else the reason.
        /// </summary>
        public string Save(FpSpread sp, SemiColonMast obj, List<PageField> ctrlList, bool isImport = false)
        {
            // A nonzero objGrade.GradeId wins; otherwise Sngl_GradeID is used. For example, with
            // objGrade null and Sngl_GradeID "12", gradeId is 12. With objGrade.GradeId 5, it is 5
            // whatever is selected.
            int gradeId = obj.objGrade != null && obj.objGrade.GradeId != 0 ? obj.objGrade.GradeId : ToInt(obj.objSingleSelection != null ? obj.objSingleSelection.Sngl_GradeID : null);
            if (string.IsNullOrWhiteSpace(obj.SumCode))
                return "Sum code is required.";
            if (gradeId == 0)
                return "Grade is required.";
            try
            {
                objDB.BeginTrans();
                // Removing any row with the same grade and sum code first makes Save an
                // add-or-replace. Because the delete runs in the same transaction as the insert, a
                // failed insert rolls it back and the old row stays.
                objDB.ExecTrans(DeleteCommand(gradeId, obj.SumCode).CommandText, DeleteCommand(gradeId, obj.SumCode).Parameters);
                OleDbCommand cmd = new OleDbCommand();
                // With the nine Columns this gives ten column names and ten placeholders, GradeId
                // first.
                cmd.CommandText = " INSERT INTO SemiColonMast (GradeId, " + string.Join(", ", Columns) + ") VALUES (?, " + string.Join(", ", Array.ConvertAll(Columns, c => "?")) + ") ";
                cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = gradeId;
                cmd.Parameters.Add("@SumCode", OleDbType.VarChar).Value = obj.SumCode;
                cmd.Parameters.Add("@col_code", OleDbType.VarChar).Value = obj.col_code ?? string.Empty;
                cmd.Parameters.Add("@AppFunc", OleDbType.VarChar).Value = obj.AppFunc ?? string.Empty;
                cmd.Parameters.Add("@AppCurrMonths", OleDbType.VarChar).Value = obj.AppCurrMonths ?? string.Empty;
                cmd.Parameters.Add("@AppPastMonths", OleDbType.VarChar).Value = obj.AppPastMonths ?? string.Empty;
                cmd.Parameters.Add("@ExecMonths", OleDbType.VarChar).Value = obj.ExecMonths ?? string.Empty;
                cmd.Parameters.Add("@PrevMonthFlag", OleDbType.UnsignedTinyInt).Value = obj.PrevMonthFlag;
                cmd.Parameters.Add("@ExecCurrentMnth", OleDbType.UnsignedTinyInt).Value = obj.ExecCurrentMnth;
                cmd.Parameters.Add("@GroupSum", OleDbType.VarChar).Value = obj.GroupSum ?? string.Empty;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Both the delete and the insert are undone, and the caller receives the exception
                // text in place of an empty string.
                objDB.RollbackTrans();
                return ex.Message;
            }
        }

        /// <summary>Deletes the sum variable of its grade. Empty string on success, else the reason.</summary>
        public string Delete(SemiColonMast obj)
        {
            try
            {
                // Uses obj.objGrade.GradeId, so objGrade must be set. The delete runs alone,
                // outside any transaction, and deleting a row that is not there still returns
                // success.
                OleDbCommand cmd = DeleteCommand(obj.objGrade.GradeId, obj.SumCode);
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Copies the sum variables of the selected grade (Sngl_GradeID) to each grade of the filters
        /// (GradeID, comma separated); deleteExists first removes the target grades' own. Sum codes the
        /// target already has are kept. Empty string on success, else the reason.
        /// </summary>
        public string CopySumVariable(SingleSelection objSingleSelection, StandardFilters objStandardFilters, bool deleteExists)
        {
            int fromGrade = ToInt(objSingleSelection != null ? objSingleSelection.Sngl_GradeID : null);
            if (fromGrade == 0)
                return "Please select the grade to copy from.";
            List<int> toGrades = new List<int>();
            // Each entry goes through ToInt, and zeros, the source grade and repeats are dropped.
            // For example, "3,5,,3,7" with source 5 gives [3, 7]. A null GradeID becomes "", which
            // splits to one empty entry, so the list ends up empty.
            foreach (string id in Convert.ToString(objStandardFilters != null ? objStandardFilters.GradeID : null).Split(','))
            {
                int gradeId = ToInt(id);
                if (gradeId != 0 && gradeId != fromGrade && !toGrades.Contains(gradeId))
                    toGrades.Add(gradeId);
            }
            if (toGrades.Count == 0)
                return "Please select the grades to copy to.";
            // The source rows are read once, before any target is changed.
            List<SemiColonMast> lstFrom = GetList(fromGrade);
            foreach (int gradeId in toGrades)
            {
                // This removes all rows of the target grade, not just the sum codes being copied.
                // It commits at once, apart from the Saves that follow.
                if (deleteExists)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.CommandText = " DELETE FROM SemiColonMast WHERE GradeId = ? ";
                    cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = gradeId;
                    objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                }
                foreach (SemiColonMast obj in lstFrom)
                {
                    // Without deleteExists, sum codes the target already has keep their own
                    // settings.
                    if (!deleteExists && IsSemiColonMastExist(gradeId, obj.SumCode))
                        continue;
                    // This reassigns objGrade on the objects in lstFrom themselves, so Save takes
                    // this target grade rather than the selection.
                    obj.objGrade = new Grade { GradeId = gradeId };
                    string msg = Save(null, obj, null, true);
                    // Stops at the first failure. Each Save commits its own transaction, so copies
                    // made for earlier grades and codes stay in place.
                    if (msg != string.Empty)
                        return msg;
                }
            }
            return string.Empty;
        }

        /// <summary>The employee fields (EmpInfo page fields) whose captions the grouping options show.</summary>
        public List<PageField> GetFieldCaption()
        {
            // Returns the page fields of the empinfo page, which FieldCaption then searches.
            return new PageFieldManager(objDalriTra).GetList("empinfo");
        }

        /// <summary>The caption of a field among the page fields; the field name when none is set.</summary>
        public string FieldCaption(List<PageField> captions, string fieldName)
        {
            // Field names are matched ignoring case. A null list, a missing field or an empty
            // caption all fall back to the field name.
            PageField field = captions == null ? null : captions.Find(x => string.Equals(x.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
            return field != null && !string.IsNullOrEmpty(field.FieldCaption) ? field.FieldCaption : fieldName;
        }

        private static OleDbCommand DeleteCommand(int gradeId, string sumCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " DELETE FROM SemiColonMast WHERE GradeId = ? AND SumCode = ? ";
            cmd.Parameters.Add("@GradeId", OleDbType.Integer).Value = gradeId;
            cmd.Parameters.Add("@SumCode", OleDbType.VarChar).Value = sumCode ?? string.Empty;
            return cmd;
        }

        private static void Fill(DataRow dr, SemiColonMast obj)
        {
            obj.SumCode = Convert.ToString(Value(dr, "SumCode"));
            obj.col_code = Convert.ToString(Value(dr, "col_code"));
            obj.AppFunc = Convert.ToString(Value(dr, "AppFunc"));
            obj.AppCurrMonths = Convert.ToString(Value(dr, "AppCurrMonths"));
            obj.AppPastMonths = Convert.ToString(Value(dr, "AppPastMonths"));
            obj.ExecMonths = Convert.ToString(Value(dr, "ExecMonths"));
            obj.PrevMonthFlag = (byte)ToInt(Value(dr, "PrevMonthFlag"));
            obj.ExecCurrentMnth = (byte)ToInt(Value(dr, "ExecCurrentMnth"));
            obj.GroupSum = Convert.ToString(Value(dr, "GroupSum"));
        }

        /// <summary>
        /// Loads the reader into a DataTable so the caller does not hold it open. The finally block
        /// closes the reader even when loading throws, and a null reader gives an empty table.
        /// </summary>
        private DataTable Read(OleDbCommand cmd)
        {
            DataTable dt = new DataTable();
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                if (dr != null)
                    dt.Load(dr);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            return dt;
        }

        private static object Value(DataRow dr, string column)
        {
            // A column that is missing gives null instead of throwing, so Fill still works when
            // SELECT * lacks a column.
            return dr.Table.Columns.Contains(column) ? dr[column] : null;
        }

        private static int ToInt(object value)
        {
            // Val reads the leading number of the text, so "12abc" gives 12, and "abc" or "" gives
            // 0. Null and DBNull also give 0, which the callers treat as no grade.
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(value)));
        }
    }
}
