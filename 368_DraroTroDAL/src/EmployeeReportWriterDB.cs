/*
 * Builds and runs T-SQL report-writer queries over employee data from a caller's FilterAndFields
 * selection of page fields, then decodes some identity-number columns in the result.
 * GetDataForReport and EmployeeList both go through BuildReportWriterQuery. That method writes the
 * select list, joins, WHERE conditions, ORDER BY and OFFSET/FETCH paging into the shared sb
 * builder and fills the mCmd1 command. ReportWriterCCMaster builds a simpler, unpaged query over a
 * named master table. The join helpers read and append to that same sb, so they only work while a
 * builder is partway through a query. Both builders rewrite parts of the FilterAndFields object
 * they receive, and the three query methods log and return null when an exception escapes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineDBHelper;
using DraroTro.BO;

namespace DraroTro.DAL
{
    /// <summary>
    /// Each instance holds one database handle (objDB) and builds its queries in instance fields,
    /// so one instance handles one query build at a time. The DalriTra object supplies the current
    /// user's UserMapId and is passed on to the standard filter builders.
    /// </summary>
    public class EmployeeReportWriterDB
    {
        /// <summary>
        /// Resolved with Type.GetType in every catch block and handed to the exception logger as
        /// the type context of the failure.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.EmployeeReportWriterDB";
        /// <summary>
        /// Holds the query text being built. Each builder replaces it with a new StringBuilder. The
        /// join helpers both append to it and search it for joins already written, so its contents
        /// at any moment decide whether a join is written again.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        /// <summary>
        /// The builders fill this command's CommandText and its positional OleDb parameters.
        /// DBCommon.GetCommand is called on it at the start of each build, and
        /// BuildReportWriterQuery returns this same instance to its callers.
        /// </summary>
        private System.Data.OleDb.OleDbCommand mCmd1 = null;

        private DalriTra objDalriTra = null;
        /// <summary>
        /// Connection-string key set by the first constructor. It is also passed to AppSetUpDB,
        /// DataUpgradeDB and PageFieldDB while queries are built; the second constructor never
        /// assigns it.
        /// </summary>
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Reads everything from the application configuration. Both the connection string and the
        /// provider name come from the ConnectionStrings entry named by mCompanyCode, so a missing
        /// entry makes the indexer return null and the property access throw here. The provider
        /// name picks the database type through GlobalFunctions.SetDatabaseType. The connection
        /// string passes through GlobalFunctions.EncodeData before the factory builds objDB from
        /// the two values.
        /// </summary>
        public EmployeeReportWriterDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;

            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;

            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Takes an already prepared connection string and database type and hands them straight to
        /// the factory. mCompanyCode, mProvider and mGDatabaseType keep their initial values, and
        /// the setup, upgrade and page-field helpers created later during query building receive
        /// that initial mCompanyCode.
        /// </summary>
        public EmployeeReportWriterDB(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// Runs the report-writer query in report mode (bDataForReport true). In this mode maker
        /// and checker codes are shown as employee names, the caller's Filters go to
        /// BuildStdCondition, and no free-text search clause is added. The query runs only when the
        /// built text is non-blank; the builder leaves it blank when no page field produced a
        /// select column, and null is then returned. A batchId above zero limits the rows to that
        /// batch.
        /// </summary>
        public System.Data.DataTable GetDataForReport(FilterAndFields filterAndFields, int batchId = 0)
        {
            try
            {
                // If building fails, the builder logs and returns null; reading CommandText on the
                // next line then throws, and the catch below also returns null.
                OleDbCommand mCmd = BuildReportWriterQuery(filterAndFields, batchId, true);

                System.Data.DataTable dt = null;
                if (!String.IsNullOrEmpty(mCmd.CommandText.Trim()))
                {
                    // The command's parameters travel with the text because the search and batch
                    // conditions use positional ? placeholders. Only the first table of the
                    // returned DataSet is used, and its identity-number columns are then decoded
                    // in place.
                    dt = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters).Tables[0];
                    dt = DecodeAadhar_Pan(filterAndFields, dt);
                }

                return dt;
            }
            catch (Exception ex)
            {
                // The logger gets the exception and this class's type, while the caller sees only
                // null, so a null result can mean a failure as well as an empty selection.
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to featch records.", ex, MethodBase, SpineCommonLib.SpineException.SpineExceptionType.ERROR);
                return null;
            }
        }

        /// <summary>
        /// Uses the same pipeline as GetDataForReport, with the mode flags open to the caller. With
        /// bDataForReport false, the builder can add a free-text search over all selected columns
        /// and calls BuildStdCondition without the caller's filters. forStandardFilter adds the
        /// employee exclusion list and skips the DAYSSAL batch join, and filterQuery is appended
        /// verbatim to the WHERE clause. Unlike GetDataForReport, this method runs the command
        /// without checking for blank text.
        /// </summary>
        public System.Data.DataTable EmployeeList(FilterAndFields filterAndFields, bool forStandardFilter, bool bDataForReport, int batchId, string filterQuery = "")
        {
            try
            {
                OleDbCommand mCmd = BuildReportWriterQuery(filterAndFields, batchId, bDataForReport, forStandardFilter, filterQuery);
                System.Data.DataTable dt = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters).Tables[0];
                dt = DecodeAadhar_Pan(filterAndFields, dt);
                return dt;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to featch records.", ex, MethodBase, SpineCommonLib.SpineException.SpineExceptionType.ERROR);
                return null;
            }
        }

        /// <summary>
        /// Builds and runs an unpaged query that selects the page fields from the master table
        /// TabName. It joins the other tables those fields come from, plus one constmast lookup per
        /// code field. For empinfo and emploan, a type of 'c', 'm' or 'r' in any case limits rows
        /// to those the current user checks, made or reviews. It returns null when PageFieldList is
        /// null or yields no columns, or after a logged exception.
        /// </summary>
        public System.Data.DataTable ReportWriterCCMaster(FilterAndFields filterAndFields, string TabName, string type = null)
        {
            try
            {
                System.Data.DataTable dt = null;
                // mCmd1 is prepared and sb replaced before any text is written, so the join checks
                // below only see text from this build.
                DBCommon.GetCommand(ref mCmd1);
                var sFields = new StringBuilder();
                sb = new StringBuilder();
                StringBuilder sConstMastJoins = new StringBuilder();
                StringBuilder sConstMastCond = new StringBuilder();
                var setMakerChecker = false;
                // The FROM clause and the base-table side of every join use this lower-cased name,
                // and the master-specific filters further down compare against it.
                var TabNameLower = TabName.ToLower();
                int constMastCount = 0;

                sb.Clear();
                sb.Append("Select ");
                var appSetUpDB = new AppSetUpDB(mCompanyCode);
                // ReviewerReq is read with Visual Basic Val, which parses the leading number, and
                // any non-zero value turns reviewer mode on. For example '1' gives 1 and true,
                // while a missing setting or blank text gives 0 and false. The flag only changes
                // the checker condition used for type 'c'.
                setMakerChecker = Convert.ToBoolean(Conversion.Val(appSetUpDB.GetItem("Masters", "ReviewerReq")?.SetupValue ?? ""));


                if (filterAndFields.PageFieldList != null)
                {
                    var lstTabsForJoins = new List<PageField>();
                    foreach (var fields in filterAndFields.PageFieldList)
                    {
                        // Fields keyed 'c' hold codes that are shown as text from constmast. Each
                        // such field gets its own alias c1, c2 and so on, numbered by
                        // constMastCount. It also gets a LEFT OUTER JOIN matching the code, cast
                        // to nVarchar, against that alias's ItemVal. For example, a second code
                        // field empbranch.x yields 'LEFT OUTER JOIN constmast c2 on
                        // Cast(empbranch.x as nVarchar) = c2.ItemVal'.
                        if (fields.KeyInfo != null && fields.KeyInfo.ToLower() == "c")
                        {

                            if (!ExceptionConstMastExist(fields.TabName, fields.FieldName))
                            {
                                constMastCount++;

                                sFields.Append("IsNull(c");
                                sFields.Append(constMastCount);
                                sFields.Append(".itemText, '') as [");
                                sFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                                sFields.Append("], ");

                                //On Columns
                                sConstMastJoins.Append(" LEFT OUTER JOIN constmast c");
                                sConstMastJoins.Append(constMastCount);
                                sConstMastJoins.Append(" on Cast(");
                                sConstMastJoins.Append(fields.TabName);
                                sConstMastJoins.Append(".");
                                sConstMastJoins.Append(fields.FieldName);
                                sConstMastJoins.Append(" as nVarchar) = ");
                                sConstMastJoins.Append("c");
                                sConstMastJoins.Append(constMastCount);
                                sConstMastJoins.Append(".ItemVal");

                                //Last
                                sConstMastCond.Append(" AND (( c");
                                // The test that a lookup row belongs to this TabName/FieldName
                                // sits in the WHERE clause, with an ItemVal-is-null alternative.
                                // That alternative keeps rows whose code matched no constmast
                                // entry, and those rows show ''. Unlike the report query, this
                                // version has no fallback to the raw value and no ItemVal = ''
                                // alternative.
                                sConstMastCond.Append(constMastCount);
                                sConstMastCond.Append(".TabName='");
                                sConstMastCond.Append(fields.TabName);
                                sConstMastCond.Append("' AND c");
                                sConstMastCond.Append(constMastCount);
                                sConstMastCond.Append(".FieldName='");
                                sConstMastCond.Append(fields.FieldName);
                                sConstMastCond.Append("') OR c");
                                sConstMastCond.Append(constMastCount);
                                sConstMastCond.Append(".ItemVal is null) ");
                            }
                            else
                            {
                                // Pairs listed by ExceptionConstMastExist are read straight from
                                // their own column, even though they are keyed 'c'.
                                sFields.Append("IsNull(");
                                sFields.Append(fields.TabName);
                                sFields.Append(".[");
                                sFields.Append(fields.FieldName);
                                sFields.Append("] ");
                                sFields.Append(", '') as [");
                                sFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                                sFields.Append("], ");
                            }
                            // Only tables other than the base table need a join. A code field can
                            // add its table to the list more than once, but the join loop's
                            // CheckIfJoinAlreadyExist keeps the SQL from repeating the join.
                            if (fields.TabName.ToLower() != TabNameLower)
                            {
                                lstTabsForJoins.Add(new PageField() { TabName = fields.TabName, ColType = fields.ColType });
                            }
                        }
                        else if (fields.KeyInfo != null && fields.KeyInfo.ToLower() == "g")
                        {
                            // Group fields are read from MultiGroup. The field name is lower-cased
                            // and 'group' is replaced by 'GroupName', so a field named Group2
                            // selects MultiGroup.GroupName2.
                            sFields.Append(" ISNULL(");
                            sFields.Append("MultiGroup.");
                            sFields.Append(fields.FieldName.ToLower().Replace("group", "GroupName"));
                            sFields.Append(", '') as [");
                            sFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                            sFields.Append("], ");

                            lstTabsForJoins.Add(new PageField() { TabName = "MultiGroup" });

                        }
                        else
                        {
                            if (fields.TabName.ToLower() != TabNameLower)
                            {
                                // Plain fields add their table at most once, using an exact-case
                                // comparison of table names. They select the column wrapped in
                                // IsNull(..., '') under its caption, or under the field name when
                                // the caption is empty.
                                if (!lstTabsForJoins.Exists(delegate (PageField a) { return a.TabName.Equals(fields.TabName); }))
                                {
                                    lstTabsForJoins.Add(new PageField() { TabName = fields.TabName, ColType = fields.ColType });
                                }
                            }
                            sFields.Append("IsNull(");
                            sFields.Append(fields.TabName);
                            sFields.Append(".[");
                            sFields.Append(fields.FieldName);
                            sFields.Append("], '') ");
                            sFields.Append("as [");
                            sFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                            sFields.Append("], ");
                        }
                    }


                    // Every select item ends with ', ', so the last two characters are trimmed
                    // before FROM. When no item was produced, nothing runs and dt stays null.
                    if (sFields.Length > 0)
                    {
                        sFields.Remove(sFields.Length - 2, 2);
                        sb.Append(sFields);
                        sb.Append(" from ");
                        sb.Append(TabNameLower);

                        if (lstTabsForJoins.Count() > 0)
                        {
                            foreach (var item in lstTabsForJoins)
                            {
                                // For each table not yet joined, CheckForeignRefRptWriterCCMaster
                                // first handles tables reached through a link table and writes
                                // those joins itself. Otherwise a direct join on the
                                // GetJoinColumnName column is written. For example, with base
                                // table empinfo, empdept gives ' left outer join empdept on
                                // empinfo.deptid = empdept.deptid'.
                                if (!CheckIfJoinAlreadyExist(item.TabName))
                                {
                                    if (CheckForeignRefRptWriterCCMaster(TabNameLower, item.TabName, item.ColType) == false)
                                    {
                                        sb.Append(" left outer join ");
                                        sb.Append(item.TabName);
                                        sb.Append(" on ");
                                        sb.Append(TabNameLower);
                                        sb.Append(".");
                                        sb.Append(GetJoinColumnName(item.TabName));
                                        sb.Append(" = ");
                                        sb.Append(item.TabName);
                                        sb.Append(".");
                                        sb.Append(GetJoinColumnName(item.TabName));
                                    }
                                }
                            }
                        }

                        // The constmast joins come after the table joins because their ON clauses
                        // read columns of those joined tables.
                        sb.Append(sConstMastJoins.ToString());

                        // This method writes no ? placeholders, so the cleared parameter list goes
                        // to ExecDataSet empty.
                        mCmd1.Parameters.Clear();

                        // WHERE 1=1 lets every later condition start with AND, whichever of them
                        // are present.
                        sb.Append(" WHERE 1=1 ");

                        if (TabName.ToLower() == "empgrade")
                        {
                            sb.Append(SpinePayFilters.GetGradeFilter(objDalriTra, "empgrade"));
                        }
                        else if (TabName.ToLower() == "empbranch")
                        {
                            sb.Append(SpinePayFilters.GetBranchFilter(objDalriTra, "empbranch"));
                        }
                        else if (TabName.ToLower() == "empinfo" || TabName.ToLower() == "emploan")
                        {
                            // For empinfo and emploan, the type flag picks a maker/checker
                            // restriction on objDalriTra.UserMapId, formatted into the text.
                            // Checker mode without reviewer mode accepts rows the user checked or
                            // rows still marked Checker = 'N'. With reviewer mode on, those
                            // unchecked rows also need EmpUserLogin.Reviewer = 'Y'. These
                            // conditions name empinfo and EmpUserLogin columns, so those tables
                            // must be the base table or be joined through a page field.
                            if (!string.IsNullOrWhiteSpace(type) && type.ToLower() == "c")
                            {

                                if (!setMakerChecker)
                                {
                                    sb.Append(String.Format(" AND (empinfo.CheckerCode = {0} Or empinfo.Checker = 'N' ) ", objDalriTra.UserMapId));
                                }
                                else
                                {
                                    sb.Append(String.Format(" AND (empinfo.CheckerCode = {0} Or ( empinfo.Checker = 'N' AND EmpUserLogin.Reviewer = 'Y'  )) ", objDalriTra.UserMapId));
                                }
                            }
                            else if (!string.IsNullOrWhiteSpace(type) && type.ToLower() == "m")
                            {
                                sb.Append(String.Format(" AND empinfo.MakerCode = {0} ", objDalriTra.UserMapId));
                            }
                            else if (!string.IsNullOrWhiteSpace(type) && type.ToLower() == "r")
                            {
                                sb.Append(String.Format(" AND ((EmpUserLogin.ReviewerCode = {0}  and EmpUserLogin.Reviewer = 'y') OR (EmpUserLogin.Reviewer = 'N' AND empinfo.Checker = 'N'))", objDalriTra.UserMapId));
                            }

                            // BuildStdCondition gets no filters object here. It is asked for the
                            // empinfo_maker_checker variant exactly when one of the three type
                            // flags was given, and for the plain empinfo variant otherwise.
                            if (!string.IsNullOrWhiteSpace(type) && (type.ToLower() == "c" || type.ToLower() == "m" || type.ToLower() == "r"))
                            {
                                sb.Append(SpinePayFilters.BuildStdCondition(null, objDalriTra, "empinfo_maker_checker"));
                            }
                            else
                            {
                                sb.Append(SpinePayFilters.BuildStdCondition(null, objDalriTra, "empinfo"));
                            }

                        }

                        // The constmast WHERE clauses come last, each carrying its own leading
                        // AND.
                        sb.Append(sConstMastCond.ToString());

                        mCmd1.CommandText = sb.ToString();
                        if (!String.IsNullOrEmpty(mCmd1.CommandText.Trim()))
                        {
                            dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
                        }
                    }
                }

                return dt;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User Page Fields.", ex, MethodBase, SpineCommonLib.SpineException.SpineExceptionType.ERROR);
                return null;
            }
        }

        /// <summary>
        /// Builds the full report-writer query into sb and mCmd1 in one pass. It first normalises
        /// the FilterAndFields input and may recompute previous experience in the database. It then
        /// writes the select list, the free-text search expression and the sort keys, followed by
        /// joins, WHERE conditions, ORDER BY and paging. Several steps rewrite the caller's object
        /// (table names, condition text, ExtraFilterCond and some FieldName values), so a second
        /// call with the same object sees rewritten values. It returns mCmd1, with empty text when
        /// no select column results, or null after a logged exception.
        /// </summary>
        private OleDbCommand BuildReportWriterQuery(FilterAndFields filterAndFields, int batchId, bool bDataForReport = false, bool bDataForStandardFilter = false, string filterQuery = "")
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                StringBuilder sSelectFields = new StringBuilder();
                StringBuilder sOrderBy = new StringBuilder();
                var appSetUpDB = new AppSetUpDB(mCompanyCode);
                var dbUpgrade = new DataUpgradeDB(mCompanyCode);
                var pageFieldDb = new PageFieldDB(mCompanyCode);

                var filterCondition = "";
                // The report query always starts from empinfo, and every join and filter below is
                // written relative to it.
                var TabName = "empinfo";
                sb = new StringBuilder();

                var ltPassComnFields = new Dictionary<string, string>(); ;


                #region created-on date for added-on filter

                // Filters on empinfo.addedon are rewritten to the date part of empinfo.createdon,
                // and createdon is added to the selected fields. Replace runs on the lower-cased
                // text, so the whole condition comes back lower-cased.
                if (!string.IsNullOrWhiteSpace(filterAndFields?.Filters?.ExtraFilterCond)
                    && filterAndFields.Filters.ExtraFilterCond.ToLower().Contains("empinfo.addedon")
                     )
                {
                    filterAndFields.Filters.ExtraFilterCond = filterAndFields.Filters.ExtraFilterCond.ToLower().Replace("empinfo.addedon", "cast (empinfo.createdon as date)");
                    filterAndFields.PageFieldList.Add(new PageField() { FieldName = "createdon", TabName = "empinfo" });
                }
                if (!string.IsNullOrWhiteSpace(filterAndFields?.ExtraFilterCondition?.FilterCondition)
                    && filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains("empinfo.addedon")
                    )
                {
                    filterAndFields.ExtraFilterCondition.FilterCondition = filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("empinfo.addedon", "cast (empinfo.createdon as date)");
                    filterAndFields.PageFieldList.Add(new PageField() { FieldName = "createdon", TabName = "empinfo" });
                }
                #endregion

                #region Self Fam VisaMaster & CovidVacMast
                // VisaMaster fields are read from VisaMaster_Self_FamDetails and CovidVacMast
                // fields from EmpUserLogin. The PageField objects are renamed here, and the
                // extra-condition table list and text are remapped the same way below, so the
                // joins and the WHERE clause name the same tables.
                foreach (var item in filterAndFields.PageFieldList?.Where(x => x.TabName.ToLower() == "VisaMaster".ToLower())?.ToList())
                {
                    item.TabName = "VisaMaster_Self_FamDetails";
                }
                foreach (var item in filterAndFields.PageFieldList?.Where(x => x.TabName.ToLower() == "CovidVacMast".ToLower())?.ToList())
                {
                    item.TabName = "EmpUserLogin";
                }
                var covidVacMastInExtraCond = filterAndFields.ExtraFilterCondition.lstFilterCondTables?.Where(x => x.ToLower() == "CovidVacMast".ToLower())?.FirstOrDefault();
                if (covidVacMastInExtraCond != null)
                {
                    filterAndFields.ExtraFilterCondition.lstFilterCondTables = filterAndFields.ExtraFilterCondition.lstFilterCondTables.Select(s => s.Replace("CovidVacMast", "EmpUserLogin")).ToList();
                }
                #endregion

                #region Self Fam PersonalDetail

                // PersonalDetail fields that show the family column are redirected by the VTabName
                // of their field definition, which is loaded through PageFieldDB.GetItem. Passport
                // fields go to Passport_Self_FamDetails and driving-licence fields to
                // DrivingLic_Self_FamDetails. Each lower-cased field name is recorded once in
                // ltPassComnFields so the extra filter condition can be pointed at the same table.
                foreach (var fields in filterAndFields.PageFieldList?.Where(x => x.TabName.ToLower() == "PersonalDetail".ToLower())?.ToList())
                {
                    if (fields.ShowFamilyColumn)
                    {
                        var objFieldType = pageFieldDb.GetItem(fields.FieldId);

                        if (objFieldType.VTabName.ToLower() == "PersonalDetail_Passport".ToLower())
                        {
                            fields.TabName = "Passport_Self_FamDetails";
                            if (!ltPassComnFields.ContainsKey(objFieldType.FieldName.ToLower()))
                            {
                                ltPassComnFields.Add(objFieldType.FieldName.ToLower(), objFieldType.VTabName);
                            }
                        }
                        else if (objFieldType.VTabName.ToLower() == "PersonalDetail_DrvLicense".ToLower())
                        {
                            fields.TabName = "DrivingLic_Self_FamDetails";
                            if (!ltPassComnFields.ContainsKey(objFieldType.FieldName.ToLower()))
                            {
                                ltPassComnFields.Add(objFieldType.FieldName.ToLower(), objFieldType.VTabName);
                            }
                        }
                    }
                }

                // The text remapping runs only when a condition is present. For example, with
                // ltPassComnFields holding docno → PersonalDetail_Passport, 'personaldetail.docno
                // = 5' becomes 'passport_self_famdetails.docno = 5'.
                if (filterAndFields?.ExtraFilterCondition != null && !string.IsNullOrEmpty(filterAndFields.ExtraFilterCondition.FilterCondition))
                {
                    filterAndFields.ExtraFilterCondition.FilterCondition = filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("visamaster", "visamaster_self_famdetails");
                    filterAndFields.ExtraFilterCondition.FilterCondition = filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("covidvacmast", "empuserlogin");
                    if (ltPassComnFields != null && ltPassComnFields?.Count > 0)
                    {
                        foreach (var items in ltPassComnFields)
                        {
                            if (items.Value.ToLower() == "PersonalDetail_Passport".ToLower())
                            {
                                filterAndFields.ExtraFilterCondition.FilterCondition = filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("personaldetail." + items.Key, "passport_self_famdetails." + items.Key);
                            }
                            else if (items.Value.ToLower() == "PersonalDetail_DrvLicense".ToLower())
                            {
                                filterAndFields.ExtraFilterCondition.FilterCondition = filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("personaldetail." + items.Key, "drivinglic_self_famdetails." + items.Key);
                            }

                        }

                    }
                }
                else
                {
                    // With no condition text, the object is replaced by a fresh
                    // ExtraFilterCondition, dropping any lstFilterCondTables the old one held.
                    // Later steps read ExtraFilterCondition without a null check.
                    var expObj = new ExtraFilterCondition();
                    filterAndFields.ExtraFilterCondition = expObj;
                }

                #endregion

                // When the Reports/CalculateExp setting is exactly '1', EmpUserLogin.TotalPrevExp
                // is recomputed in the database on every build, before the query is assembled. All
                // rows are zeroed first, so employees without pre_exp rows end at 0. Each other
                // employee gets the sum of day spans between join_dt and left_dt, divided by 30
                // with integer division; spans of 200 and 165 days give 365/30 = 12.
                if (appSetUpDB.GetItem("Reports", "CalculateExp")?.SetupValue == "1")
                {

                    sb.Clear();
                    sb.Append(" Update Empuserlogin set TotalPrevExp = 0 ");
                    dbUpgrade.execQuery(sb.ToString(), null);

                    sb.Clear();
                    sb.Append(" update e  set TotalPrevExp=p.TotalExp ");
                    sb.Append(" from EmpUserLogin as e inner join ");
                    sb.Append(" ( ");
                    sb.Append(" select emp_code,(sum(DateDiff(D, join_dt, left_dt)))/30 TotalExp ");
                    sb.Append(" from pre_exp group by emp_code)p ");
                    sb.Append(" on e.emp_code=p.emp_code ");
                    dbUpgrade.execQuery(sb.ToString(), null);
                }

                sb.Clear();
                StringBuilder sCountTemp = new StringBuilder();
                StringBuilder sLftOuterJoinTemp = new StringBuilder();
                StringBuilder sConstMastCond = new StringBuilder();
                int xCountryTemp = 0;

                sb.Append("Select ");

                if (filterAndFields.PageFieldList != null)
                {
                    var lstTabsForJoins = new List<PageField>();

                    // The join to the proposed-pay maker/checker side table goes into
                    // sLftOuterJoinTemp, which is written after the main joins, so emppay_proposed
                    // is already joined when its ON clause is read. The test matches the table
                    // name exactly as 'emppay_proposed'.
                    if (filterAndFields.PageFieldList.Where(a => a.TabName == "emppay_proposed").ToList().Count() > 0)
                    {
                        sLftOuterJoinTemp.Append("  left join Emppay_Proposed_Mkr_Ckr on Emppay_Proposed_Mkr_Ckr.emp_code = emppay_proposed.emp_code and Emppay_Proposed_Mkr_Ckr.SlipSrNo = emppay_proposed.SlipSrNo ");
                    }

                    foreach (var fields in filterAndFields.PageFieldList)
                    {
                        // Code fields keyed 'c' follow the constmast scheme of
                        // ReportWriterCCMaster, with alias numbers taken from xCountryTemp, but
                        // with two differences. The select falls back to the raw value cast to
                        // nVarchar when no lookup text exists. The WHERE clause also accepts
                        // ItemVal = '' alongside the null case.
                        if (fields.KeyInfo != null && fields.KeyInfo.ToLower() == "c")
                        {
                            if (!ExceptionConstMastExist(fields.TabName, fields.FieldName))
                            {
                                xCountryTemp++;

                                sSelectFields.Append("IsNull(c");
                                sSelectFields.Append(xCountryTemp);
                                sSelectFields.Append(".itemText, ISNULL(Cast(");
                                sSelectFields.Append(fields.TabName);
                                sSelectFields.Append(".");
                                sSelectFields.Append(fields.FieldName);
                                sSelectFields.Append(" as nVarchar),'') ) as [");
                                sSelectFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                                sSelectFields.Append("], ");

                                //On Columns
                                sLftOuterJoinTemp.Append(" LEFT OUTER JOIN constmast c");
                                sLftOuterJoinTemp.Append(xCountryTemp);
                                sLftOuterJoinTemp.Append(" on Cast(");
                                sLftOuterJoinTemp.Append(fields.TabName);
                                sLftOuterJoinTemp.Append(".");
                                sLftOuterJoinTemp.Append(fields.FieldName);
                                sLftOuterJoinTemp.Append(" as nVarchar) = ");
                                sLftOuterJoinTemp.Append("c");
                                sLftOuterJoinTemp.Append(xCountryTemp);

                                // Blood group values are matched against the lookup's itemText
                                // instead of its ItemVal.
                                if (fields.TabName.ToLower() == "personaldetail" && fields.FieldName.ToLower() == "bloodgroup")
                                {
                                    sLftOuterJoinTemp.Append(".itemText");
                                }
                                else
                                {
                                    sLftOuterJoinTemp.Append(".ItemVal");
                                }



                                //Last
                                sConstMastCond.Append(" AND (( c");
                                sConstMastCond.Append(xCountryTemp);
                                sConstMastCond.Append(".TabName='");
                                sConstMastCond.Append(fields.TabName);
                                sConstMastCond.Append("' AND c");
                                sConstMastCond.Append(xCountryTemp);
                                sConstMastCond.Append(".FieldName='");
                                sConstMastCond.Append(fields.FieldName);
                                sConstMastCond.Append("') OR c");
                                sConstMastCond.Append(xCountryTemp);
                                sConstMastCond.Append(".ItemVal is null ");

                                sConstMastCond.Append(" OR c");
                                sConstMastCond.Append(xCountryTemp);
                                sConstMastCond.Append(".ItemVal = '') ");
                            }
                            else
                            {
                                sSelectFields.Append("IsNull(");
                                sSelectFields.Append(fields.TabName);
                                sSelectFields.Append(".[");
                                sSelectFields.Append(fields.FieldName);
                                sSelectFields.Append("] ");
                                sSelectFields.Append(", '') as [");
                                sSelectFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                                sSelectFields.Append("], ");
                            }

                            if (fields.TabName != "empinfo")
                            {
                                lstTabsForJoins.Add(new PageField() { TabName = fields.TabName, ColType = fields.ColType });
                            }
                        }
                        else if (fields.KeyInfo != null && fields.KeyInfo.ToLower() == "g")
                        {
                            sSelectFields.Append(" ISNULL(");
                            sSelectFields.Append("MultiGroup.");
                            sSelectFields.Append(fields.FieldName.ToLower().Replace("group", "GroupName"));
                            sSelectFields.Append(", '') as [");
                            sSelectFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                            sSelectFields.Append("], ");
                            lstTabsForJoins.Add(new PageField() { TabName = "MultiGroup" });
                        }
                        else if (fields.FieldName == "totalRecords")
                        {
                            // count(1) over() is evaluated before OFFSET/FETCH, so every returned
                            // row carries the total number of matching rows across all pages.
                            sSelectFields.Append("totalRecords = count(1) over(), ");
                        }
                        else
                        {
                            // A field with no table and the name srno becomes an empty string
                            // column under its caption. This alias is written in single quotes
                            // rather than brackets.
                            if (fields.TabName == "" && fields.FieldName == "srno")
                            {
                                sSelectFields.Append("'' as '"); sSelectFields.Append(fields.FieldCaption);
                                sSelectFields.Append("', ");
                            }
                            else
                            {
                                if (fields.TabName.ToLower() != "empinfo")
                                {
                                    if (!lstTabsForJoins.Exists(delegate (PageField a) { return a.TabName.Equals(fields.TabName); }))
                                    {
                                        lstTabsForJoins.Add(new PageField() { TabName = fields.TabName, ColType = fields.ColType });
                                    }
                                }

                                // Derived year columns divide the stored values by 12 and round to
                                // one decimal; for example, no_years 30 plus TotalPrevExp 18 gives
                                // 48/12 = 4.0. FieldName is then set to the stored column, so the
                                // caption fallback, the search expression and the sort keys below
                                // all use a real column name.
                                if (fields.TabName == "empinfo" && fields.FieldName == "tot_exp_years")
                                {
                                    if (!lstTabsForJoins.Exists(delegate (PageField a) { return a.Equals("Empuserlogin"); }))
                                    {
                                        lstTabsForJoins.Add(new PageField() { TabName = "Empuserlogin", ColType = "empType" });
                                    }
                                    sSelectFields.Append("CAST(Cast(empinfo.no_years + Empuserlogin.TotalPrevExp as decimal)/12 as decimal(18,1))");
                                    fields.FieldName = "no_years";
                                }
                                else if (fields.TabName == "empinfo" && fields.FieldName == "Service_Years")
                                {
                                    sSelectFields.Append(" Cast(Cast(empinfo.no_years as decimal) /12 as decimal(18,1)) ");
                                    fields.FieldName = "no_years";
                                }
                                else if (fields.TabName == "EmpUserLogin" && fields.FieldName == "TotalPrevExpYrs")
                                {
                                    sSelectFields.Append(" Cast(Cast(Empuserlogin.TotalPrevExp as decimal) /12 as decimal(18,1)) ");
                                    fields.FieldName = "TotalPrevExp";
                                }
                                else
                                if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "bankname" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "bankmaster" && Convert.ToString(fields.Desc ?? "").Trim().ToLower() == "bankdetail")
                                {
                                    sSelectFields.Append(" IsNull(BankDetailsPrimary.[BankName], '')");
                                    sLftOuterJoinTemp.Append(" left outer join BankMaster as BankDetailsPrimary  on BankDetail.Bankid = BankDetailsPrimary.BankId ");

                                }
                                else
                                if (Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "categorytrf")
                                {

                                    if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "categoryid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfCurEmpCategory.[CategoryName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join EmpCategory as TrfCurEmpCategory on CategoryTrf.CategoryID = TrfCurEmpCategory.CategoryID ");
                                    }
                                    else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "prevcategoryid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfPrevEmpCategory.[CategoryName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join EmpCategory as TrfPrevEmpCategory on CategoryTrf.PrevCategoryID = TrfPrevEmpCategory.CategoryID ");
                                    }
                                    else
                                    {
                                        sSelectFields.Append("IsNull(");
                                        sSelectFields.Append(fields.TabName);
                                        sSelectFields.Append(".[");
                                        sSelectFields.Append(fields.FieldName);
                                        sSelectFields.Append("], '') ");
                                    }
                                }
                                else
                                if (Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "desigtrf")
                                {

                                    if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "desigid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfCurEmpDesignation.[DesigName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join DesigMaster as TrfCurEmpDesignation on desigtrf.desigid = TrfCurEmpDesignation.desigid ");
                                    }
                                    else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "prevdesigid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfPrevEmpDesignation.[DesigName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join DesigMaster as TrfPrevEmpDesignation on desigtrf.prevdesigid = TrfPrevEmpDesignation.desigid ");
                                    }
                                    else
                                    {
                                        sSelectFields.Append("IsNull(");
                                        sSelectFields.Append(fields.TabName);
                                        sSelectFields.Append(".[");
                                        sSelectFields.Append(fields.FieldName);
                                        sSelectFields.Append("], '') ");
                                    }
                                }

                                else
                                if (Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "divisiontrf")
                                {

                                    if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "divisionid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfCurEmpDivision.[DivisionName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join DivisionMaster as TrfCurEmpDivision on DivisionTrf.DivisionID = TrfCurEmpDivision.DivisionId ");
                                    }
                                    else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "prevdivisionid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfPrevEmpDivision.[DivisionName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join DivisionMaster as TrfPrevEmpDivision on DivisionTrf.PrevDivisionID = TrfPrevEmpDivision.DivisionId ");
                                    }
                                    else
                                    {
                                        sSelectFields.Append("IsNull(");
                                        sSelectFields.Append(fields.TabName);
                                        sSelectFields.Append(".[");
                                        sSelectFields.Append(fields.FieldName);
                                        sSelectFields.Append("], '') ");
                                    }
                                }
                                else
                                if (Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "grouptrf")
                                {

                                    if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "groupid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfCurEmpGroup.[GroupName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join EmpGroup as TrfCurEmpGroup on grouptrf.groupid = TrfCurEmpGroup.groupid ");
                                    }
                                    else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "prevgroupid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfPrevEmpGroup.[GroupName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join EmpGroup as TrfPrevEmpGroup on GroupTrf.prevgroupid = TrfPrevEmpGroup.groupid ");
                                    }
                                    else
                                    {
                                        sSelectFields.Append("IsNull(");
                                        sSelectFields.Append(fields.TabName);
                                        sSelectFields.Append(".[");
                                        sSelectFields.Append(fields.FieldName);
                                        sSelectFields.Append("], '') ");
                                    }
                                }
                                else
                                if (Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "unittrf")
                                {

                                    if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "unitid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfCurEmpUnit.[UnitName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join EmpUnit as TrfCurEmpUnit on unittrf.unitid = TrfCurEmpUnit.unitid ");
                                    }
                                    else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "prevunitid")
                                    {
                                        sSelectFields.Append(" IsNull(TrfPrevEmpUnit.[UnitName], '')");
                                        sLftOuterJoinTemp.Append(" left outer join EmpUnit as TrfPrevEmpUnit on UnitTrf.prevunitid = TrfPrevEmpUnit.unitid ");
                                    }
                                    else
                                    {
                                        sSelectFields.Append("IsNull(");
                                        sSelectFields.Append(fields.TabName);
                                        sSelectFields.Append(".[");
                                        sSelectFields.Append(fields.FieldName);
                                        sSelectFields.Append("], '') ");
                                    }
                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "makercode" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "empinfo" && bDataForReport == true)
                                {

                                    // Only in report mode are empinfo maker and checker codes
                                    // replaced by employee names, through self-joins of empinfo.
                                    // Any extra filter on the code column is rewritten to filter
                                    // on that name instead. Outside report mode the raw code is
                                    // selected by the final else branch.
                                    sSelectFields.Append(" IsNull(empinfoMaker.emp_name, '') ");

                                    sLftOuterJoinTemp.Append(" left join empinfo as empinfoMaker on  empinfoMaker.emp_code =  empinfo.makercode ");

                                    if (!string.IsNullOrWhiteSpace(filterAndFields.ExtraFilterCondition.FilterCondition) && filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains("empinfo.makercode"))
                                    {
                                        filterAndFields.ExtraFilterCondition.FilterCondition = filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("empinfo.makercode", "empinfoMaker.emp_name");
                                    }
                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "checkercode" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "empinfo" && bDataForReport == true)
                                {

                                    sSelectFields.Append(" IsNull(empinfoChecker.emp_name, '') ");

                                    sLftOuterJoinTemp.Append(" left join empinfo as empinfoChecker on  empinfoChecker.emp_code =  empinfo.checkercode ");

                                    if (!string.IsNullOrWhiteSpace(filterAndFields.ExtraFilterCondition.FilterCondition) && filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Contains("empinfo.checkercode"))
                                    {
                                        filterAndFields.ExtraFilterCondition.FilterCondition = filterAndFields.ExtraFilterCondition.FilterCondition.ToLower().Replace("empinfo.checkercode", "empinfochecker.emp_name");
                                    }

                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "makercode" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "emppay_proposed")
                                {
                                    // Proposed-pay maker and checker columns come from the
                                    // Emppay_Proposed_Mkr_Ckr side table. Their codes are turned
                                    // into employee names through the empinfoProposed and
                                    // empinfoApproved aliases of empinfo.
                                    sSelectFields.Append(" IsNull(empinfoProposed.emp_name, '') ");
                                    sLftOuterJoinTemp.Append(" left join empinfo as empinfoProposed on  empinfoProposed.emp_code =  Emppay_Proposed_Mkr_Ckr.MakerCode ");
                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "checkercode" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "emppay_proposed")
                                {
                                    sSelectFields.Append(" IsNull(empinfoApproved.emp_name, '') ");
                                    sLftOuterJoinTemp.Append("    left join empinfo as empinfoApproved on  empinfoApproved.emp_code =  Emppay_Proposed_Mkr_Ckr.CheckerCode ");
                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "empmakerdt" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "emppay_proposed")
                                {
                                    sSelectFields.Append(" IsNull(Emppay_Proposed_Mkr_Ckr.EmpMakerDt, '') ");
                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "empcheckerdt" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "emppay_proposed")
                                {
                                    sSelectFields.Append(" IsNull(Emppay_Proposed_Mkr_Ckr.EmpCheckerDt, '') ");
                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "checker" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "emppay_proposed")
                                {
                                    // The checker status reads Approved for 'Y' and Pending for
                                    // 'N'. It reads Reject for a null flag with a checker code
                                    // set, and is empty in every other case.
                                    sSelectFields.Append(" ISNull (CASE WHEN Emppay_Proposed_Mkr_Ckr.Checker = 'Y' THEN 'Approved' WHEN Emppay_Proposed_Mkr_Ckr.Checker = 'N' THEN 'Pending' WHEN Emppay_Proposed_Mkr_Ckr.Checker Is NULL AND Emppay_Proposed_Mkr_Ckr.checkercode IS NOT NULL  THEN 'Reject' ELSE '' END, '') ");
                                }
                                else if (Convert.ToString(fields.FieldName ?? "").Trim().ToLower() == "isadharpanlink" && Convert.ToString(fields.TabName ?? "").Trim().ToLower() == "empuserlogin")
                                {
                                    // IsAdharPanLink value 1 shows as YES. Any other value, null
                                    // included, falls to the ELSE branch and shows as NO.
                                    sSelectFields.Append(" ISNull ( CASE WHEN EmpUserLogin.IsAdharPanLink = 1 THEN 'YES' ELSE 'NO' END, '') ");
                                }
                                else
                                {
                                    sSelectFields.Append("IsNull(");
                                    sSelectFields.Append(fields.TabName);
                                    sSelectFields.Append(".[");
                                    sSelectFields.Append(fields.FieldName);
                                    sSelectFields.Append("], '') ");

                                }
                                // Every branch above leaves an expression without an alias. The
                                // alias is the caption, or the field name, possibly rewritten
                                // above, when the caption is empty.
                                sSelectFields.Append("as [");
                                sSelectFields.Append(String.IsNullOrEmpty(fields.FieldCaption) ? fields.FieldName : fields.FieldCaption);
                                sSelectFields.Append("], ");
                            }

                        }


                        // Outside report mode, each field adds a text form of its value to
                        // sCountTemp, a single concatenation later searched with LIKE. Fields with
                        // a positive FieldTypeId first add '+', which chains the term onto the
                        // leading '' in the WHERE clause. For example: '' +Cast(empinfo.[x] as
                        // nVarchar)+Replace(Convert(varchar(12),empinfo.[d], 106), ' ', '-').
                        if (!bDataForReport)
                        {

                            if (fields.objFieldType.FieldTypeId > 0)
                            {
                                sCountTemp.Append("+");
                            }

                            // Type 12 values are converted with style 106 (day, abbreviated month,
                            // year), and the spaces are replaced by hyphens in the searchable
                            // text.
                            if (fields.objFieldType.FieldTypeId == 12)
                            {
                                sCountTemp.Append("Replace(Convert(varchar(12),");
                                sCountTemp.Append(fields.TabName);
                                sCountTemp.Append(".[");
                                sCountTemp.Append(fields.FieldName);
                                sCountTemp.Append("]");
                                sCountTemp.Append(", 106), ' ', '-')");
                            }
                            else if (fields.objFieldType.FieldTypeId == 13)
                            {
                            }
                            else if ((fields.objFieldType.FieldTypeId >= 4 && fields.objFieldType.FieldTypeId <= 11) || fields.objFieldType.FieldTypeId == 2)
                            {
                                // Types 2 and 4 through 11 are cast to nVarchar so they can join
                                // the string concatenation.
                                sCountTemp.Append("Cast(");
                                sCountTemp.Append(fields.TabName);
                                sCountTemp.Append(".[");
                                sCountTemp.Append(fields.FieldName);
                                sCountTemp.Append("] as nVarchar)");
                            }
                            else if (fields.objFieldType.FieldTypeId == 14)
                            {

                                // Type 14 uses the lookup text of the current constmast alias
                                // number for code fields and the IsNull-wrapped raw column
                                // otherwise.
                                if (fields.KeyInfo != null && fields.KeyInfo.ToLower() == "c")
                                {
                                    sCountTemp.Append("c");
                                    sCountTemp.Append(xCountryTemp);
                                    sCountTemp.Append(".ItemText");
                                }
                                else
                                {
                                    sCountTemp.Append(" ISNULL(");

                                    sCountTemp.Append(fields.TabName);
                                    sCountTemp.Append(".[");
                                    sCountTemp.Append(fields.FieldName);
                                    sCountTemp.Append("]");
                                    sCountTemp.Append(", '' )");
                                }
                            }
                        }
                    }


                    // The sort keys take group-by fields first, then sorted fields, each as
                    // 'table.[field],'. The trailing comma is removed when ORDER BY is written.
                    foreach (var fields in filterAndFields.PageFieldList.Where(x => x.Groupby).ToList())
                    {

                        sOrderBy.Append(fields.TabName);
                        sOrderBy.Append(".[");
                        sOrderBy.Append(fields.FieldName);
                        sOrderBy.Append("],");
                    }

                    foreach (var fields in filterAndFields.PageFieldList.Where(x => x.Sorting).ToList())
                    {

                        sOrderBy.Append(fields.TabName);
                        sOrderBy.Append(".[");
                        sOrderBy.Append(fields.FieldName);
                        sOrderBy.Append("],");
                    }

                    // Select items end in ', ', so the last two characters are dropped before
                    // FROM. When no item was produced, sb is cleared and the command text becomes
                    // empty, which GetDataForReport treats as nothing to run.
                    if (sSelectFields.Length > 0)
                    {
                        sSelectFields.Remove(sSelectFields.Length - 2, 2);
                        sb.Append(sSelectFields);
                        sb.Append(" from ");

                        // Tables named only in the extra filter condition are joined as well, so
                        // the condition can refer to their columns.
                        if (filterAndFields.ExtraFilterCondition.lstFilterCondTables != null)
                        {
                            foreach (var item in filterAndFields.ExtraFilterCondition.lstFilterCondTables)
                            {
                                if (item != "empinfo" && !string.IsNullOrEmpty(item))
                                    lstTabsForJoins.Add(new PageField() { TabName = item });
                            }
                        }
                        // A BankMaster field of column type othertype also needs BankDetail, which
                        // connects employees to BankMaster.
                        if (filterAndFields.PageFieldList.Exists(a => a.TabName.ToLower() == "bankmaster" && a.ColType.ToLower() == "othertype") && !lstTabsForJoins.Exists(a => a.TabName.ToLower() == "bankdetail"))
                        {
                            lstTabsForJoins.Add(new PageField() { TabName = "BankDetail" });
                        }

                        sb.Append(TabName);

                        if (lstTabsForJoins.Count() > 0)
                        {
                            // Tables with one row per change are joined only on each employee's
                            // latest row, defined by the maximum of the listed column. For promot
                            // the join adds AND promot.effectdt = (Select MAX(effectdt) from
                            // promot as E Where E.emp_code = promot.emp_code).
                            var LastSrNoColNames = new Dictionary<string, string>();
                            LastSrNoColNames.Add("promot", "effectdt");
                            LastSrNoColNames.Add("emptransfer", "transferid");
                            LastSrNoColNames.Add("categorytrf", "transferid");
                            LastSrNoColNames.Add("depttrf", "transferid");
                            LastSrNoColNames.Add("desigtrf", "transferid");
                            LastSrNoColNames.Add("divisiontrf", "transferid");
                            LastSrNoColNames.Add("grouptrf", "transferid");
                            LastSrNoColNames.Add("unittrf", "transferid");

                            // For each table not yet joined, CheckForeignRefrences writes both
                            // joins for tables reached through a link table, such as SkillMast
                            // through EmpSkill. Otherwise a direct LEFT OUTER JOIN on the
                            // GetJoinColumnName column of both sides is written, and the
                            // conditions below may extend its ON clause.
                            foreach (var item in lstTabsForJoins)
                            {
                                if (!CheckIfJoinAlreadyExist(item.TabName))
                                {
                                    if (CheckForeignRefrences(TabName, item.TabName, item.ColType) == false)
                                    {
                                        sb.Append(" left outer join ");
                                        sb.Append(item.TabName);
                                        sb.Append(" on ");
                                        sb.Append(TabName);
                                        sb.Append(".");
                                        sb.Append(GetJoinColumnName(item.TabName));
                                        sb.Append(" = ");
                                        sb.Append(item.TabName);
                                        sb.Append(".");
                                        sb.Append(GetJoinColumnName(item.TabName));

                                        if (item.TabName.ToLower() == "bankdetail")
                                        {
                                            int accBaseType;
                                            // Bank details are limited to one account base type. A
                                            // whole number other than 1 in AccBaseType is used as
                                            // given, while 1, blank or non-numeric text all give
                                            // 1. For example, '2' adds AND BankDetail.AccBaseType
                                            // = 2.
                                            if (int.TryParse(filterAndFields.AccBaseType, out accBaseType) && accBaseType != 1)
                                            {
                                                sb.Append(" AND BankDetail.AccBaseType = " + accBaseType + " ");
                                            }
                                            else
                                            {
                                                sb.Append(" AND BankDetail.AccBaseType = 1 ");
                                            }
                                        }

                                        // m-changes/s-current
                                        if (LastSrNoColNames.ContainsKey(item.TabName.ToLower()))
                                        {
                                            sb.Append(" AND " + item.TabName.ToLower() + "." + LastSrNoColNames[item.TabName.ToLower()] + " = (Select MAX(" + LastSrNoColNames[item.TabName.ToLower()] + ")  from " + item.TabName.ToLower() + " as E  Where E.emp_code = " + item.TabName.ToLower() + ".emp_code )");
                                        }

                                        if (item.TabName == "emppayhis")
                                        {
                                            // The pay-history month filter is kept in
                                            // filterCondition and appended after WHERE rather than
                                            // in the join. It applies only when StdMonthYear is
                                            // positive.
                                            if (filterAndFields.Filters.StdMonthYear > 0)
                                            {
                                                filterCondition = " AND emppayhis.mnth_year = " + filterAndFields.Filters.StdMonthYear + "";
                                            }

                                        }

                                        #region self family fields
                                        // When any field shows the family column without family
                                        // details, the self/family detail tables are limited to
                                        // rows whose memname is 'self'.
                                        if (item.TabName.ToLower() == "DrivingLic_Self_FamDetails".ToLower() && filterAndFields.PageFieldList.Any(x => x.ShowFamilyColumn && !x.ShowFamilyDetails))
                                        {
                                            sb.Append(" and DrivingLic_Self_FamDetails.memname='self' ");

                                        }
                                        else if (item.TabName.ToLower() == "Passport_Self_FamDetails".ToLower() && filterAndFields.PageFieldList.Any(x => x.ShowFamilyColumn && !x.ShowFamilyDetails))
                                        {
                                            sb.Append(" and Passport_Self_FamDetails.memname='self' ");
                                        }
                                        #endregion
                                    }
                                }

                            }
                        }

                        // A positive batchId inner-joins the batch tables and later adds
                        // BatchMast.Batchid = ?, so only employees in that batch remain.
                        // Otherwise, outside standard-filter mode, a BatchID filter with
                        // ExclusiveAmt set inner-joins DAYSSAL and its batch. That join drops
                        // employees who have no DAYSSAL row.
                        if (batchId > 0)
                        {
                            sb.Append(" inner join BatchTrans on empinfo.emp_code = BatchTrans.emp_code ");
                            sb.Append(" inner join BatchMast on BatchTrans.BatchId = BatchMast.BatchId ");
                        }
                        else if (!bDataForStandardFilter && !string.IsNullOrWhiteSpace(filterAndFields.Filters.BatchID) && filterAndFields.ReportFilters.ExclusiveAmt)
                        {
                            sb.Append(" INNER JOIN DAYSSAL ON EMPINFO.EMP_CODE = DAYSSAL.EMP_CODE ");
                            sb.Append(" inner join BatchMast on DAYSSAL.BatchId = BatchMast.BatchId ");
                        }

                        // sponsor detail
                        if (SpinePayFilters.UAE_Version && filterAndFields != null && !String.IsNullOrEmpty(filterAndFields.Filters.SponsorID))
                        {
                            // With UAE_Version on and a SponsorID filter, empinfo_int and
                            // SponsorMaster are joined unless the text already contains their
                            // names. The sponsor ids are filtered further down through ToIdList.
                            if (!sb.ToString().Contains("EmpInfo_Int")) // avoid duplicate join
                            {
                                sb.Append(" left outer join empinfo_int on empinfo_int.emp_code=empinfo.emp_code ");
                            }
                            if (!sb.ToString().Contains("SponsorMaster")) // avoid duplicate join
                            {
                                sb.Append(" left outer join SponsorMaster on SponsorMaster.SponsorId_UAE=empinfo_int.SponsorId_UAE ");
                            }
                        }

                        // The special joins collected while building the select list come after
                        // all table joins, because their ON clauses read those tables.
                        sb.Append(sLftOuterJoinTemp.ToString());

                        // Parameters are cleared just before WHERE because every ? placeholder is
                        // written from here on. OleDb binds parameters by position, in the order
                        // they are added.
                        mCmd1.Parameters.Clear();

                        sb.Append(" WHERE 1=1 ");

                        // The Maker, Checker and Reviewer values are rewritten to M, C or R before
                        // BuildStdCondition reads them through the empinfo_maker_checker variant,
                        // so reusing the same object no longer matches these names. In report mode
                        // the caller's Filters are passed; otherwise null is passed.
                        if (!string.IsNullOrEmpty(filterAndFields.Filters.ExtraFilterCond)
                            && (filterAndFields.Filters.ExtraFilterCond == "Maker"
                            || filterAndFields.Filters.ExtraFilterCond == "Checker"
                            || filterAndFields.Filters.ExtraFilterCond == "Reviewer")
                            )
                        {

                            if (filterAndFields.Filters.ExtraFilterCond == "Maker")
                            {
                                filterAndFields.Filters.ExtraFilterCond = "M";
                            }
                            else if (filterAndFields.Filters.ExtraFilterCond == "Reviewer")
                            {
                                filterAndFields.Filters.ExtraFilterCond = "R";
                            }
                            else
                            {
                                filterAndFields.Filters.ExtraFilterCond = "C";
                            }

                            if (bDataForReport)
                            {
                                sb.Append(SpinePayFilters.BuildStdCondition(filterAndFields.Filters, objDalriTra, "empinfo_maker_checker"));
                            }
                            else
                            {
                                sb.Append(SpinePayFilters.BuildStdCondition(null, objDalriTra, "empinfo_maker_checker"));
                            }
                        }
                        else if (!string.IsNullOrEmpty(filterAndFields.Filters.ExtraFilterCond)
                             && (filterAndFields.Filters.ExtraFilterCond == "GetEmployeeWithoutGrBr" )
                         )
                        { }

                        else
                        {
                            // Any other ExtraFilterCond, or none, gets the plain empinfo standard
                            // condition. GetEmployeeWithoutGrBr falls into the empty branch above
                            // and gets no standard condition.
                            if (bDataForReport)
                            {
                                sb.Append(SpinePayFilters.BuildStdCondition(filterAndFields.Filters, objDalriTra, "empinfo"));
                            }
                            else
                            {
                                sb.Append(SpinePayFilters.BuildStdCondition(null, objDalriTra, "empinfo"));
                            }
                        }

                        // Standard-filter mode excludes the employees already listed in
                        // Filters.EmployeeID, after ToIdList normalises them to integers. An empty
                        // list becomes NOT IN (0), which keeps the SQL valid.
                        if (bDataForStandardFilter)
                        {
                            sb.Append(" AND empinfo.emp_code NOT IN (");
                            var employeeIdList = String.IsNullOrEmpty(filterAndFields.Filters.EmployeeID) ? "" : ToIdList(filterAndFields.Filters.EmployeeID);
                            sb.Append(String.IsNullOrEmpty(employeeIdList) ? "0" : employeeIdList);
                            sb.Append(") ");
                        }
                        // BuildCurrentEmpCond receives mCmd1 by ref, so any parameters it adds
                        // come before the search and batch parameters below. This matches the
                        // order of their placeholders in the text.
                        sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, filterAndFields.Filters, ""));

                        // The extra condition, the month filter and the first field's SearchText
                        // are raw SQL fragments appended verbatim after the conditions above, so
                        // each must begin with its own conjunction. PageFieldList[0] exists here
                        // because a non-empty select list needs at least one field.
                        sb.Append(filterAndFields.ExtraFilterCondition.FilterCondition);

                        sb.Append(filterCondition);

                        sb.Append(filterAndFields.PageFieldList[0].SearchText); 

                        sb.Append(sConstMastCond.ToString());

                        // The free-text search exists only when sCountTemp was built, which
                        // happens only outside report mode. With search text and a non-empty
                        // column choice, the text is split on commas and tabs and each term
                        // becomes its own OR'ed condition. Otherwise a single LIKE runs over the
                        // whole concatenation.
                        if (sCountTemp.Length > 0)
                        {

                            if (!string.IsNullOrEmpty(filterAndFields.Filters.SearchText) && filterAndFields.Filters.SelectColumnFilter != "")
                            {
                                /// For Filtering by a specific column
                                string[] strFilterData = filterAndFields.Filters.SearchText.Split(new char[] { ',', '\t' }, StringSplitOptions.RemoveEmptyEntries);

                                sb.Append(" AND ( ");
                                if (!string.IsNullOrEmpty(filterAndFields.Filters.SelectColumnFilter))
                                {
                                    // A column choice that matches a page field's FieldName is
                                    // qualified as Table.Field. A name that matches none is used
                                    // as given.
                                    var objSelecVal = filterAndFields?.PageFieldList?.Where(a => a.FieldName == filterAndFields.Filters.SelectColumnFilter)?.FirstOrDefault(); // to check in Self and Family Both Columns
                                    if (objSelecVal != null)
                                    {
                                        filterAndFields.Filters.SelectColumnFilter = objSelecVal.TabName + "." + objSelecVal.FieldName;
                                    }

                                    /// if column other than default select columns od report writer page is selected
                                    for (int i = 0; i < strFilterData.Length; i++)
                                    {
                                        // Each term adds one ? and one parameter, in the same
                                        // order. With searchOption 'like' the term is wrapped in
                                        // %…%; otherwise it is compared for equality. For 'ram,
                                        // 12' in like mode the clause is AND ( (ISNULL('' +col ,
                                        // '') Like ?) OR (ISNULL('' +col , '') Like ?) ), with
                                        // '%ram%' and '%12%' bound in that order.
                                        if (i != 0)
                                        {
                                            sb.Append(" OR");
                                        }
                                        sb.Append(" (ISNULL('' +");
                                        sb.Append(filterAndFields.Filters.SelectColumnFilter);
                                        sb.Append(" , '')");

                                        if (!string.IsNullOrEmpty(filterAndFields.Filters.searchOption) && filterAndFields.Filters.searchOption.ToLower() == "like")
                                        {
                                            sb.Append(" Like ?) ");
                                            mCmd1.Parameters.Add("@SearchText" + i, OleDbType.VarWChar).Value = "%" + strFilterData[i].ToString().TrimStart().TrimEnd() + "%";
                                        }
                                        else
                                        {
                                            sb.Append(" = ?) ");
                                            mCmd1.Parameters.Add("@SearchText" + i, OleDbType.VarWChar).Value = strFilterData[i].ToString().TrimStart().TrimEnd();
                                        }
                                    }

                                }
                                else
                                {
                                    ///For default Select columns

                                    for (int i = 0; i < strFilterData.Length; i++)
                                    {
                                        // This branch runs only when SelectColumnFilter is null,
                                        // since the outer test already excluded the empty string.
                                        // Each term then searches the whole concatenation with
                                        // LIKE.
                                        if (i != 0)
                                        {
                                            sb.Append(" OR");
                                        }
                                        sb.Append(" (ISNULL('' ");
                                        sb.Append(sCountTemp.ToString());
                                        sb.Append(" , '')");
                                        sb.Append(" LIKE ? )");
                                        mCmd1.Parameters.Add("@SearchText" + i, OleDbType.VarWChar).Value = "%" + strFilterData[i].ToString().TrimStart().TrimEnd() + "%";
                                    }

                                }
                                sb.Append(")"); ;
                            }
                            else
                            {
                                // Without a column choice the single pattern is '%' + SearchText +
                                // '%'. With no search text the pattern is '%%', which every row
                                // satisfies because ISNULL turns a null concatenation into ''.
                                sb.Append(" AND (ISNULL('' ");
                                sb.Append(sCountTemp.ToString());
                                sb.Append(" , '')");
                                sb.Append(" LIKE ? )");
                                mCmd1.Parameters.Add("@SearchText", OleDbType.VarWChar).Value = "%" + filterAndFields.Filters.SearchText + "%";
                            }

                        }

                        // The batch parameter is added last, matching its placeholder, which is
                        // the last ? in the text.
                        if (batchId > 0)
                        {
                            sb.Append(" AND BatchMast.Batchid = ? ");
                            mCmd1.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
                        }

                        // sponsor detail
                        if (SpinePayFilters.UAE_Version && filterAndFields != null && !String.IsNullOrEmpty(filterAndFields.Filters.SponsorID))
                        {
                            // ToIdList turns the sponsor list into parsed integers before it goes
                            // into the IN list. A non-numeric entry throws, and the build then
                            // logs and returns null.
                            sb.Append(" AND SponsorMaster.SponsorId_UAE IN (");
                            sb.Append(ToIdList(filterAndFields.Filters.SponsorID));
                            sb.Append(") ");
                        }

                        if (!string.IsNullOrEmpty(filterQuery))
                        {
                            sb.Append(filterQuery);
                        }

                        // When emppay_log columns are shown, only employees present in emppay are
                        // kept. The log rows are ordered by employee and entry date after any
                        // other sort keys.
                        if (filterAndFields.PageFieldList.Any(x => x.TabName.ToLower() == "emppay_log"))
                        {
                            sb.Append(" AND empinfo.emp_code IN (SELECT emp_code FROM emppay) ");
                        }

                        // When no group or sort field was set, the caller's orderByColumn is
                        // matched case-insensitively against the page fields' FieldName. It is
                        // used descending only when orderByDirection is 'desc', and ascending
                        // otherwise.
                        if (sOrderBy.Length == 0)
                        {
                            if (!string.IsNullOrEmpty(filterAndFields.Filters.orderByColumn))
                            {
                                var objOrderByVal = filterAndFields.PageFieldList.Where(a => a.FieldName.ToLower() == filterAndFields.Filters.orderByColumn.Trim().ToLower()).FirstOrDefault();
                                if (objOrderByVal != null)
                                {
                                    sOrderBy.Append(objOrderByVal.TabName);
                                    sOrderBy.Append(".");
                                    sOrderBy.Append(objOrderByVal.FieldName);
                                    sOrderBy.Append(" ");
                                    sOrderBy.Append(Convert.ToString(filterAndFields.Filters.orderByDirection).Trim().ToLower() == "desc" ? "desc" : "asc");
                                    sOrderBy.Append(",");
                                }
                            }

                        }
                        if (filterAndFields.PageFieldList.Any(x => x.TabName.ToLower() == "emppay_log"))
                        {
                            sOrderBy.Append(" empinfo.emp_code, emppay_log.entrydate ");
                        }
                        // OFFSET/FETCH needs an ORDER BY, so with no sort key ' 1 asc ' orders by
                        // the first column. Paging skips PageIndex × PageSize rows: PageIndex 2
                        // and PageSize 50 give OFFSET 100 ROWS FETCH NEXT 50 ROWS ONLY. PageSize 0
                        // gives OFFSET 0 ROWS with no FETCH, which returns every row.
                        sb.Append(" order by ");
                        sb.Append(sOrderBy.Length > 0 ? sOrderBy.Remove(sOrderBy.Length - 1, 1).ToString() : " 1 asc ");

                        sb.Append(" OFFSET ");
                        sb.Append(filterAndFields.Filters.PageIndex * filterAndFields.Filters.PageSize);
                        sb.Append(" ROWS ");

                        if (filterAndFields.Filters.PageSize > 0)
                        {
                            sb.Append(" FETCH NEXT ");
                            sb.Append(filterAndFields.Filters.PageSize);
                            sb.Append(" ROWS ONLY ");
                        }


                    }
                    else
                        sb.Clear();

                    // CommandText is set only inside the PageFieldList check. The parameters
                    // gathered above stay on mCmd1 for the caller to pass to ExecDataSet.
                    mCmd1.CommandText = sb.ToString();
                }

                return mCmd1;
            }
            catch (Exception ex)
            {
                Type MethodBase = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch User Page Fields.", ex, MethodBase, SpineCommonLib.SpineException.SpineExceptionType.ERROR);
                return null;
            }
        }

        /// <summary>
        /// Joins lookup tables that are reached through a link table rather than directly,
        /// appending to sb. It returns true when it handled sTableName, so the caller writes no
        /// direct join. The link table is joined to table1 on its GetJoinColumnName column unless
        /// it is table1 itself or already joined; the lookup is then joined to the link on joinCol,
        /// and col_mast also matches table1.gradeId. Table names match in exact case.
        /// </summary>
        private bool CheckForeignRefRptWriterCCMaster(string table1, string sTableName, string colType)
        {
            bool found = false;
            string sRelatedTable = "";
            string joinCol = "";

            if (sTableName == "SkillMast")
            {
                sRelatedTable = "EmpSkill";
                joinCol = "skillId";
                found = true;
            }
            else if (sTableName == "Lang_Mast")
            {
                sRelatedTable = "EmpLang";
                joinCol = "lang_id";
                found = true;
            }
            else if (sTableName == "col_mast")// to hide/show dependent col in report writer
            {
                sRelatedTable = "Policies";
                joinCol = "col_code";
                found = true;
            }
            else if (sTableName == "StateMast")
            {
                sRelatedTable = "EmpBranch";
                joinCol = "State_ID";
                found = true;
            }
            else if (sTableName == "BankMaster" && colType == "otherType")
            {
                sRelatedTable = "BankDetail";
                joinCol = "BankId";
                found = true;
            }
            // sponsor and country detail
            else if (sTableName == "SponsorMaster") 
            {
                sRelatedTable = "EmpInfo_Int";
                joinCol = "SponsorId_UAE";
                found = true;
            }
            else if (sTableName == "CountryMaster")
            {
                sRelatedTable = "EmpInfo_Int";
                joinCol = "CountryId";
                found = true;
            }

            if (found == true)
            {
                // table1 arrives lower-cased, so comparing it with the lower-cased link name lets
                // a master that is itself the link skip joining itself. For StateMast from
                // empbranch, only 'left outer join StateMast on EmpBranch.State_ID =
                // StateMast.State_ID' is written.
                if (sRelatedTable.ToLower() != table1)
                {
                    if (!CheckIfJoinAlreadyExist(sRelatedTable))
                    {
                        sb.Append(" left outer join ");
                        sb.Append(sRelatedTable);
                        sb.Append(" on ");
                        sb.Append(table1);
                        sb.Append(".");
                        sb.Append(GetJoinColumnName(sRelatedTable));
                        sb.Append(" = ");
                        sb.Append(sRelatedTable);
                        sb.Append(".");
                        sb.Append(GetJoinColumnName(sRelatedTable));
                    }
                }

                sb.Append(" left outer join ");
                sb.Append(sTableName);
                sb.Append(" on ");
                sb.Append(sRelatedTable);
                sb.Append(".");
                sb.Append(joinCol);
                sb.Append(" = ");
                sb.Append(sTableName);
                sb.Append(".");
                sb.Append(joinCol);
                if (sTableName == "col_mast")
                {
                    sb.Append(" and ");
                    sb.Append(table1);
                    sb.Append(".gradeId = ");
                    sb.Append(sTableName);
                    sb.Append(".gradeid ");
                }
            }

            return found;
        }

        /// <summary>
        /// Works like CheckForeignRefRptWriterCCMaster for the report query, with one extra
        /// mapping: ua_usermaster through emppay_log on userid. The link table is always joined to
        /// table1 unless already present. For SkillMast it writes ' left outer join EmpSkill on
        /// empinfo.emp_code = EmpSkill.emp_code left outer join SkillMast on EmpSkill.skillId =
        /// SkillMast.skillId'. Table names match in exact case.
        /// </summary>
        private bool CheckForeignRefrences(string table1, string sTableName, string colType)
        {
            bool found = false;
            string sRelatedTable = "";
            string joinCol = "";

            if (sTableName == "SkillMast")
            {
                sRelatedTable = "EmpSkill";
                joinCol = "skillId";
                found = true;
            }
            else if (sTableName == "Lang_Mast")
            {
                sRelatedTable = "EmpLang";
                joinCol = "lang_id";
                found = true;
            }
            else if (sTableName == "col_mast")// to hide/show dependent col in report writer
            {
                sRelatedTable = "Policies";
                joinCol = "col_code";
                found = true;
            }
            else if (sTableName == "StateMast")
            {
                sRelatedTable = "EmpBranch";
                joinCol = "State_ID";
                found = true;
            }
            else if (sTableName == "BankMaster" && colType == "otherType")
            {
                sRelatedTable = "BankDetail";
                joinCol = "BankId";
                found = true;
            }
            // sponsor and country detail
            else if (sTableName == "SponsorMaster")
            {
                sRelatedTable = "EmpInfo_Int";
                joinCol = "SponsorId_UAE";
                found = true;
            }
            else if (sTableName == "CountryMaster")
            {
                sRelatedTable = "EmpInfo_Int";
                joinCol = "CountryId";
                found = true;
            }
            else if (sTableName == "ua_usermaster")
            {
                sRelatedTable = "emppay_log";
                joinCol = "userid";
                found = true;
            }

            if (found == true)
            {
                if (!CheckIfJoinAlreadyExist(sRelatedTable))
                {
                    sb.Append(" left outer join ");
                    sb.Append(sRelatedTable);
                    sb.Append(" on ");
                    sb.Append(table1);
                    sb.Append(".");
                    sb.Append(GetJoinColumnName(sRelatedTable));
                    sb.Append(" = ");
                    sb.Append(sRelatedTable);
                    sb.Append(".");
                    sb.Append(GetJoinColumnName(sRelatedTable));
                }
                sb.Append(" left outer join ");
                sb.Append(sTableName);
                sb.Append(" on ");
                sb.Append(sRelatedTable);
                sb.Append(".");
                sb.Append(joinCol);
                sb.Append(" = ");
                sb.Append(sTableName);
                sb.Append(".");
                sb.Append(joinCol);
                if (sTableName == "col_mast")
                {
                    sb.Append(" and ");
                    sb.Append(table1);
                    sb.Append(".gradeId = ");
                    sb.Append(sTableName);
                    sb.Append(".gradeid ");
                }
            }

            return found;
        }

        /// <summary>
        /// Normalises a comma-separated id list. Entries are trimmed, blanks are dropped, and each
        /// is parsed as a long with the invariant culture and written back, so ' 12, 7,,3' becomes
        /// '12,7,3'. Non-numeric entries throw FormatException and out-of-range ones
        /// OverflowException. An all-blank input gives an empty result.
        /// </summary>
        private static string ToIdList(string values)
        {
            var ids = values.Split(',')
                .Select(v => v.Trim())
                .Where(v => v.Length > 0)
                .Select(v => long.Parse(v, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            return string.Join(",", ids);
        }

        /// <summary>
        /// Tests the text built so far, ignoring case, for ' left outer join ' followed by the
        /// table name. Joins written as 'left join' or as inner joins are not seen by this test.
        /// </summary>
        private bool CheckIfJoinAlreadyExist(string sTableName)
        {
            if (sb.ToString().ToLower().Contains(" left outer join " + sTableName.ToLower()))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the column both sides of a join share, matching the table name in any case.
        /// Master tables use their own id column (empdept → deptid). Employee detail, history and
        /// transfer tables use emp_code. Any other name returns an empty string.
        /// </summary>
        private string GetJoinColumnName(string sTableName)
        {
            string joinCol = "";

            sTableName = sTableName.ToLower();
            if (sTableName == "bankmaster") joinCol = "bankid";

            else if (sTableName == "empgrade") joinCol = "gradeid";
            else if (sTableName == "empbranch") joinCol = "branchid";
            else if (sTableName == "empdept") joinCol = "deptid";
            else if (sTableName == "desigmaster") joinCol = "desigid";
            else if (sTableName == "divisionmaster") joinCol = "divisionid";
            else if (sTableName == "empunit") joinCol = "unitid";
            else if (sTableName == "empcategory") joinCol = "categoryid";
            else if (sTableName == "empgroup") joinCol = "groupid";
            else if (sTableName == "user_info") joinCol = "compid";
            else if (sTableName == "pmscategory") joinCol = "PMSCategoryId";
            else if (sTableName == "familymem" || sTableName == "policies" || sTableName == "liabilities" ||
                sTableName == "sureties" || sTableName == "socialresp" || sTableName == "relinorg" ||
                sTableName == "qualification" || sTableName == "pre_exp" || sTableName == "prevsal" ||
                sTableName == "visamaster" || sTableName == "empskill" || sTableName == "emplang" ||
                sTableName == "personaldetail" || sTableName == "emppay" ||
                sTableName == "empmilestoneslist" || sTableName == "col_mast" || sTableName == "pfnominee" ||
                sTableName == "empuserlogin" || sTableName == "bankdetail" || sTableName == "emppayhis" || sTableName == "empinfo_int"
                || sTableName == "multigroup" || sTableName == "visamaster_self_famdetails" || sTableName == "passport_self_famdetails" ||
                sTableName == "emppay_log" || sTableName == "drivinglic_self_famdetails" || sTableName == "emploan" || sTableName == "empinfo"

                || sTableName == "depttrf" || sTableName == "categorytrf" || sTableName == "desigtrf"
                || sTableName == "divisiontrf" || sTableName == "grouptrf" || sTableName == "unittrf" || sTableName == "promot" || sTableName == "emptransfer"
                || sTableName == "emppay_proposed")
                joinCol = "emp_code";

            return joinCol;
        }

        // exceptions in const mast: these masters are joined by different column names
        private bool ExceptionConstMastExist(string TabName, string FieldName)
        {
            // The list is rebuilt on each call, and matching is exact and case-sensitive on both
            // table and field name.
            var lstTabAndFieldNames = new List<PageField>();
            lstTabAndFieldNames.Add(new PageField() { TabName = "Qualification", FieldName = "Degree" });
            lstTabAndFieldNames.Add(new PageField() { TabName = "Qualification", FieldName = "University" });
            lstTabAndFieldNames.Add(new PageField() { TabName = "Lang_Mast", FieldName = "Lang_Name" });
            lstTabAndFieldNames.Add(new PageField() { TabName = "SkillMast", FieldName = "SkillName" });
            return lstTabAndFieldNames.Exists(a => (a.TabName == TabName && a.FieldName == FieldName));
        }

        // decodes aadhar no and pan no
        #region DecodeAcad_Pan
        public System.Data.DataTable DecodeAadhar_Pan(FilterAndFields objFilterAndFields, System.Data.DataTable dt)
        {
            // Works on dt in place and returns the same table; a null or empty table comes back
            // unchanged. For each of AadharNo_new, Pan_no_new and Aadarno, the column name is the
            // field's caption when the field is selected with one, and the field name itself
            // otherwise. When dt has that column, every row's value is replaced by
            // GlobalFunctions.dCodePwd of its text, with 27 as the second argument.
            if (dt != null && dt.Rows.Count > 0)
            {
                //<----Code to decode aadharno in fixed template report writer(fixed reports)
                var ColumnsName = dt.Columns.Cast<DataColumn>().Select(x => x.ColumnName)?.ToArray();
                string FieldCaption = string.Empty;

                // A selected field whose caption is null or empty falls back to its field name
                // here, as the select aliases do, so the lookup still finds its column.
                FieldCaption = objFilterAndFields?.PageFieldList?.Where(x => x.FieldName == "AadharNo_new")?.FirstOrDefault()?.FieldCaption ?? "";

                if (FieldCaption == string.Empty)
                {
                    FieldCaption = "AadharNo_new";
                }
                if (ColumnsName?.Where(x => x == FieldCaption)?.Count() > 0)
                {
                    // The interpolation turns DBNull cells into an empty string before decoding.
                    // The presence test above compares column names exactly, including case.
                    dt.AsEnumerable().ToList().ForEach(a => a[FieldCaption] = GlobalFunctions.dCodePwd(Convert.ToString($"{a[FieldCaption]}"), 27));
                }

                FieldCaption = objFilterAndFields?.PageFieldList?.Where(x => x.FieldName == "Pan_no_new")?.FirstOrDefault()?.FieldCaption ?? "";

                if (FieldCaption == string.Empty)
                {
                    FieldCaption = "Pan_no_new";
                }
                if (ColumnsName?.Where(x => x == FieldCaption)?.Count() > 0)
                {
                    dt.AsEnumerable().ToList().ForEach(a => a[FieldCaption] = GlobalFunctions.dCodePwd(Convert.ToString($"{a[FieldCaption]}"), 27));
                }

                FieldCaption = objFilterAndFields?.PageFieldList?.Where(x => x.FieldName == "Aadarno")?.FirstOrDefault()?.FieldCaption ?? "";

                if (FieldCaption == string.Empty)
                {
                    FieldCaption = "Aadarno";
                }
                if (ColumnsName?.Where(x => x == FieldCaption)?.Count() > 0)
                {
                    dt.AsEnumerable().ToList().ForEach(a => a[FieldCaption] = GlobalFunctions.dCodePwd(Convert.ToString($"{a[FieldCaption]}"), 27));
                }
            }
            return dt;
        }
        #endregion
    }
}
