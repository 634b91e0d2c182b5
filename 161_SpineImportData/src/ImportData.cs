/*
 * Imports delimited text lines into database tables, steered by a metadata DataTable. Every row of
 * that table describes one field (display name, target table and column, key and lookup flags,
 * type names, length and range limits) and also carries the per-line scratch columns UserValue,
 * UserDBValue and IsValidated. SaveData drives one line at a time: it adjusts goal-related flags,
 * lets ValidateRowData trim, resolve, convert and check each value while writing messages to a
 * StreamWriter log, and applies module-specific checks. It then either hands the table to
 * EmployeeMasterImport or builds a positional-parameter OleDb command with CommandBuilder and runs
 * it through CommandExecuter. Lookup helpers and workflow approver methods all query through the
 * IDatabase object made by the constructor, and many methods share the mCmd1, sb and dr fields, so
 * one instance serves one call at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.IO;
using System.Web;
using System.Text.RegularExpressions;
using WebConnection;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.Conversion;
using SpineCommon;

namespace SpineImportData
{
    /// <summary>
    /// Holds per-instance settings that the import checks read (manager flag, approver code, module
    /// id, allowed past days, goal library option), along with command, reader and builder objects
    /// that are reused across calls.
    /// </summary>
    public class ImportData
    {
        /// <summary>
        /// Command object shared by most helper methods. Each of them refills it through
        /// SpineGlobal.GetCommand before setting new CommandText, and most clear its Parameters
        /// first, because OleDb placeholders are positional and leftover parameters would be bound
        /// to the wrong "?".
        /// </summary>
        OleDbCommand mCmd1 = null;
        public DataTable tableStruct { get; set; }
        public string ModuleName { get; set; }
        public string PrimaryTableName { get; set; }
        public bool isSeperateValidation { get; set; }
        public List<string> lstData { get; set; }
        public char[] Separator { get; set; }
        /// <summary>
        /// Reader field shared by IsForeignKeyYES_InsertInMaster, the workflow approver methods and
        /// CheckPMSCategory; methods that declare their own local dr hide it.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Shared builder for SQL text and log messages. SaveData creates it at the start of every
        /// call, and CommandExecuter and the catch in EmployeeMasterImport write through it without
        /// creating it, so they rely on SaveData having run first.
        /// </summary>
        StringBuilder sb;
        /// <summary>
        /// When this holds "1", SaveData rejects lines whose GoalType is GOAL; any other value
        /// leaves such lines alone.
        /// </summary>
        public string AllowHRSelGoalFrmLib { get; set; }
        /// <summary>
        /// Passed to CommandBuilder, which has branches for INSERT and UPDATE only; with DELETE it
        /// returns the command without setting any text of its own.
        /// </summary>
        public enum ImportMode
        {
            INSERT = 1,
            UPDATE = 2,
            DELETE = 3
        }
        /// <summary>
        /// Provider name handed to SpineDatabaseFactory and to DbCommon.GetMaxID whenever a new id
        /// is generated.
        /// </summary>
        string mProvider = "";

        /// <summary>
        /// fillAppraisalPeriod stores the exception it catches here; no other method in the class
        /// sets it.
        /// </summary>
        public System.Exception ex = null;
        /// <summary>
        /// Rebuilt as an empty list by every SaveApproverInfoExtn call, which then adds an "Added$"
        /// entry followed by the employee code when it inserts a new approver link.
        /// </summary>
        public List<string> EmpAssignApproverList { get; set; }
        /// <summary>
        /// Every query and command this class builds goes through this object. The workflow methods
        /// use its BeginTrans, ExecTrans, TransReader and TransDataSet calls so that their
        /// statements share one transaction.
        /// </summary>
        IDatabase objDB = null;
        /// <summary>
        /// DataRow array used by GenerateDT_GoalMaster and getBIK_ItemRate to hold DataTable.Select
        /// results; several methods declare a local named result that hides it.
        /// </summary>
        private DataRow[] result = null;
        /// <summary>
        /// Set by SaveData to the raw UserValue of the GoalType field. SaveData makes its own
        /// decisions with a local of the same name, which holds the upper-cased value read from the
        /// input line.
        /// </summary>
        private string GoalValue = "";

        /// <summary>
        /// When true, incentive lines are rejected unless isHodForEmployee finds the employee under
        /// approver intApr_Code in module intModuleId.
        /// </summary>
        public bool isManager { get; set; }
        /// <summary>
        /// Approver employee code that isHodForEmployee writes into its query; set it before
        /// importing incentive lines with isManager on.
        /// </summary>
        public int intApr_Code { get; set; }
        /// <summary>
        /// Workflow module id that isHodForEmployee matches against WorkFlow_Rule.WorkModule_ID.
        /// </summary>
        public int intModuleId { get; set; }
        /// <summary>
        /// Number of days back an incentive date may go. With 7 and today T, dates before T minus 7
        /// days are rejected; 0 or less turns the lower bound off.
        /// </summary>
        public int intBIK_PastDaysAllowed { get; set; }
        /// <summary>
        /// Builds the database object for the given provider; all later queries use it.
        /// </summary>
        public ImportData(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);

        }
        /// <summary>
        /// Reads the provider name from session state through a fresh Page instance, so this
        /// overload needs session state from the current request.
        /// </summary>
        public ImportData()
        {
            System.Web.UI.Page page = new System.Web.UI.Page();
            mProvider = Convert.ToString(page.Session["Provider"]);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider);
        }

        #region Functions
        /// <summary>
        /// Fills UserValue, UserDBValue and IsValidated for every metadata row from one split input
        /// line, and writes one log message per problem found. The return value is false only when
        /// the value count differs from the field count, when a Doc1–Doc5 name is too long, or when
        /// an exception occurs. Per-field failures set IsValidated to "N" but leave the return
        /// value at true, so callers must inspect IsValidated, as SaveData does.
        /// </summary>
        private bool ValidateRowData(string[] dataValue, DataTable objTab, StreamWriter sWrite, int lineNo)
        {
            int i = 0;
            // One builder is reused for every message; each failure clears it first so that
            // messages do not run together.
            var stb = new StringBuilder();
            // Reset to true at the top of each field, so it records only failures of the current
            // field. Later steps mark IsValidated "Y" only while it is still true, which keeps an
            // earlier "N" on the same field from being overwritten.
            bool result = true;
            try
            {
                // With 5 metadata rows and a line split into 4 values, the line is logged and
                // rejected before any row is touched.
                if (objTab.Rows.Count != dataValue.Length)
                {
                    stb.Append("Data fields and values are not matching.");
                    stb.Append(" @ Line no : ");
                    stb.Append(lineNo);
                    sWrite.WriteLine(stb.ToString());
                    return false;
                }
                else
                {
                    string cReferedByValue = "";
                    for (i = 0; i < objTab.Rows.Count; i++)
                    {
                        // Clears both scratch values before the new value goes in, so a value
                        // resolved for an earlier line cannot remain; IsValidated is not cleared
                        // here.
                        objTab.Rows[i]["UserValue"] = "";
                        objTab.Rows[i]["UserDBValue"] = "";
                        result = true;
                        objTab.Rows[i]["UserValue"] = Convert.ToString(dataValue[i] ?? "").Trim();
                        // The Referred By value is captured when the loop reaches it, so only
                        // fields placed after "Referred By" in the metadata see it. Fields before
                        // it compare against an empty string.
                        if (Convert.ToString(objTab.Rows[i]["FieldName"]) == "Referred By")
                        {
                            cReferedByValue = Convert.ToString(objTab.Rows[i]["UserValue"]);
                        }
                        // Auto-numbered fields get a fresh id. GetMaxID is called with true when
                        // DataNoTable is blank and with false when it is "datano_webnew". Any
                        // other DataNoTable leaves UserDBValue empty; Val of that is 0, and the
                        // field fails.
                        if (Convert.ToString(objTab.Rows[i]["IsAutoGenerateNo"]) == "Y")
                        {
                            if (Convert.ToString(objTab.Rows[i]["DataNoTable"]).Trim() == "")
                            {
                                // GetMaxID receives the target table and column; the returned
                                // number is stored before the Val test below decides whether it
                                // counts.
                                objTab.Rows[i]["UserDBValue"] = DbCommon.GetMaxID(Convert.ToString(objTab.Rows[i]["PKTable"]), Convert.ToString(objTab.Rows[i]["DBColumnName"]), true, mProvider);
                            }
                            else
                            {
                                if (Convert.ToString(objTab.Rows[i]["DataNoTable"]).ToLower() == "datano_webnew")
                                {
                                    objTab.Rows[i]["UserDBValue"] = DbCommon.GetMaxID(Convert.ToString(objTab.Rows[i]["PKTable"]), Convert.ToString(objTab.Rows[i]["DBColumnName"]), false, mProvider);
                                }
                            }
                            // Val returns 0 for text without a leading number, so an empty or
                            // non-numeric id counts as a failure to generate one.
                            if (Val(objTab.Rows[i]["UserDBValue"]) != 0)
                            {
                                objTab.Rows[i]["IsValidated"] = "Y";
                            }
                            else
                            {
                                objTab.Rows[i]["IsValidated"] = "N";
                                result = false;
                                stb.Remove(0, stb.Length);
                                stb.Append("Data can not be saved as it is failed to create new id.");
                                stb.Append(" for the field ");
                                stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                stb.Append(" @ Line no : ");
                                stb.Append(lineNo);
                                sWrite.WriteLine(stb.ToString());
                            }
                        }
                        else
                        {
                            // Unique fields copy the raw value now, so the length and duplicate
                            // checks further down can work on UserDBValue.
                            if (Convert.ToString(objTab.Rows[i]["IsUnique"]) == "Y")
                            {
                                objTab.Rows[i]["UserDBValue"] = objTab.Rows[i]["UserValue"];
                            }
                        }
                        // These empty branches skip every remaining check for the reference fields
                        // that do not belong to the chosen Referred By source. With "Internal",
                        // for example, the staffing partner and social media reference fields are
                        // neither required nor looked up. Their UserDBValue stays as set above,
                        // and an empty one is left out of the INSERT built later.
                        if (cReferedByValue == "Staffing Partner" && Convert.ToString(objTab.Rows[i]["FieldName"]).Trim() == "Reference Social Media Job Postings")
                        {
                        }
                        else if (cReferedByValue == "Staffing Partner" && Convert.ToString(objTab.Rows[i]["FieldName"]).Trim() == "Reference Employee Code")
                        {
                        }
                        else if (cReferedByValue == "Social Media" && Convert.ToString(objTab.Rows[i]["FieldName"]).Trim() == "Reference Staffing Partner")
                        {
                        }
                        else if (cReferedByValue == "Social Media" && Convert.ToString(objTab.Rows[i]["FieldName"]).Trim() == "Reference Employee Code")
                        {
                        }
                        else if (cReferedByValue == "Internal" && Convert.ToString(objTab.Rows[i]["FieldName"]).Trim() == "Reference Staffing Partner")
                        {
                        }
                        else if (cReferedByValue == "Internal" && Convert.ToString(objTab.Rows[i]["FieldName"]).Trim() == "Reference Social Media Job Postings")
                        {
                        }
                        else
                        {

                            // A blank mandatory value fails, but checking continues, so the same
                            // field can log more than one message.
                            if (Convert.ToString(objTab.Rows[i]["IsMandatory"]) == "Y")
                            {
                                if (Convert.ToString(objTab.Rows[i]["UserValue"]) == "")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Mandatory field can not be blank");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                            }


                            // Only the first matching flag in this chain applies, in the order
                            // IsPK, IsUnique "Y", IsFK "Y", IsConstantVal, IsFK "YES", IsUnique
                            // "Combination". A key field is checked only for having a PKTable and
                            // takes its value from the plain-copy step further down.
                            if (Convert.ToString(objTab.Rows[i]["IsPK"]) == "Y")
                            {
                                if (Convert.ToString(objTab.Rows[i]["PKTable"]) == "")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Internal File structure is not define properly. PK table is missing.");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                            }
                            else if (Convert.ToString(objTab.Rows[i]["IsUnique"]) == "Y")
                            {
                                bool isunique = false;
                                if (Convert.ToString(objTab.Rows[i]["PKTable"]).Trim() == "")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Internal File structure is not define properly. PK table is missing.");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                                else
                                {
                                    // An over-long unique value is cut to FieldLength before the
                                    // duplicate check, so the check runs on the form that will be
                                    // saved. FieldLength 10 turns "ABCDEFGHIJKL" into "ABCDEFGHIJ"
                                    // and logs a warning without failing the field.
                                    if (Convert.ToString(objTab.Rows[i]["FieldLength"]).Trim() != "")
                                    {
                                        if (Convert.ToString(objTab.Rows[i]["UserDBValue"]).Length > Convert.ToInt32(objTab.Rows[i]["FieldLength"]))
                                        {
                                            objTab.Rows[i]["UserDBValue"] = Convert.ToString(objTab.Rows[i]["UserValue"]).Substring(0, Convert.ToInt32(objTab.Rows[i]["FieldLength"]));
                                            stb.Remove(0, stb.Length);
                                            stb.Append("String length is exceeded");
                                            stb.Append(" for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(". It will be truncated and saved.");
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                    }
                                    // IsUnique returns true when no row in PKTable already holds
                                    // the value in DBColumnName.
                                    isunique = IsUnique(Convert.ToString(objTab.Rows[i]["PKTable"]), Convert.ToString(objTab.Rows[i]["DBColumnName"]), Convert.ToString(objTab.Rows[i]["UserDBValue"]), Convert.ToString(objTab.Rows[i]["DotNetType"]), mProvider);
                                    if (isunique)
                                    {
                                        objTab.Rows[i]["IsValidated"] = "Y";
                                    }
                                    else
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append(" Can not assign duplicate value ");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                            }
                            else if (Convert.ToString(objTab.Rows[i]["IsFK"]) == "Y")
                            {
                                // The foreign key is rejected as misconfigured only when FKTable,
                                // FKcolumnId and FKcolumnName are all blank; if any one of them is
                                // filled, the lookup runs.
                                if (Convert.ToString(objTab.Rows[i]["FKTable"]).Trim() == "" && Convert.ToString(objTab.Rows[i]["FKcolumnId"]).Trim() == "" && Convert.ToString(objTab.Rows[i]["FKcolumnName"]).Trim() == "")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Internal File structure is not define properly for FK.");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                                else
                                {
                                    object dbValue = null;

                                    // Asset codes are resolved together with the article name,
                                    // which is taken from the UserValue of the field immediately
                                    // before this one. The metadata must therefore place the
                                    // article name field directly ahead of the asset code field.
                                    if (Convert.ToString(objTab.Rows[i]["FKTable"]).ToLower() == "articles" && Convert.ToString(objTab.Rows[i]["FKcolumnName"]).ToLower() == "assetcode")
                                    {
                                        dbValue = IsForeignKey_forAssets(Convert.ToString(objTab.Rows[i]["UserValue"]), Convert.ToString(objTab.Rows[i - 1]["UserValue"]), mProvider);

                                        if (dbValue != null)
                                        {
                                            // The looked-up ArticleId replaces the typed asset
                                            // code as the value to store.
                                            objTab.Rows[i]["UserDBValue"] = dbValue;
                                            objTab.Rows[i]["IsValidated"] = "Y";
                                        }
                                        else
                                        {
                                            objTab.Rows[i]["UserDBValue"] = "";
                                            objTab.Rows[i]["IsValidated"] = "N";
                                            result = false;
                                            stb.Remove(0, stb.Length);
                                            stb.Append(" Master value is not define OR No Assets available to allocate in the system ");
                                            stb.Append(" for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                    }
                                    else
                                    {
                                        // The generic lookup returns the FKcolumnId value of the
                                        // first FKTable row whose FKcolumnName equals the typed
                                        // text, and that id becomes the stored value. No match, or
                                        // an error, gives null and the field fails.
                                        dbValue = IsForeignKey(Convert.ToString(objTab.Rows[i]["FKTable"]), Convert.ToString(objTab.Rows[i]["FKcolumnId"]), Convert.ToString(objTab.Rows[i]["FKcolumnName"]), Convert.ToString(objTab.Rows[i]["UserValue"]), mProvider);

                                        if (dbValue != null)
                                        {
                                            objTab.Rows[i]["UserDBValue"] = dbValue;
                                            objTab.Rows[i]["IsValidated"] = "Y";
                                        }
                                        else
                                        {
                                            objTab.Rows[i]["UserDBValue"] = "";
                                            objTab.Rows[i]["IsValidated"] = "N";
                                            result = false;
                                            stb.Remove(0, stb.Length);
                                            stb.Append("Master value is not define in the system");
                                            stb.Append(" for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                    }
                                }
                            }
                            else if (Convert.ToString(objTab.Rows[i]["IsConstantVal"]) == "Y")
                            {
                                string dbValue = "";
                                if (Convert.ToString(objTab.Rows[i]["PKTable"]).Trim() == "")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Internal File structure is not define properly. PK table is missing.");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                                else
                                {
                                    // Constant-list fields are translated through CONSTMAST: the
                                    // typed text is matched, after upper-casing, against ItemText
                                    // for this table and column, and the matching ItemVal is
                                    // stored.
                                    dbValue = IsConstrant(Convert.ToString(objTab.Rows[i]["PKTable"]), Convert.ToString(objTab.Rows[i]["DBColumnName"]), Convert.ToString(objTab.Rows[i]["UserValue"]), mProvider);
                                    if (dbValue != null)
                                    {
                                        objTab.Rows[i]["UserDBValue"] = dbValue;
                                        objTab.Rows[i]["IsValidated"] = "Y";
                                    }
                                    else
                                    {
                                        objTab.Rows[i]["UserDBValue"] = "";
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append(" Value does not match with the given constant list ");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                            }
                            else if (Convert.ToString(objTab.Rows[i]["IsFK"]) == "YES")
                            {
                                if (Convert.ToString(objTab.Rows[i]["FKTable"]).Trim() == "" && Convert.ToString(objTab.Rows[i]["FKcolumnId"]).Trim() == "" && Convert.ToString(objTab.Rows[i]["FKcolumnName"]).Trim() == "")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Internal File structure is not define properly for FK.");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                                else
                                {
                                    // Unlike "Y", the "YES" flag inserts a name that is missing
                                    // from the master table and uses the new id, so the field
                                    // fails only when this method returns null. Because it can
                                    // write during validation, a master row may be created even
                                    // when another field of the same line fails and the line is
                                    // not saved.
                                    object dbValue = IsForeignKeyYES_InsertInMaster(Convert.ToString(objTab.Rows[i]["FKTable"]), Convert.ToString(objTab.Rows[i]["FKcolumnId"]), Convert.ToString(objTab.Rows[i]["FKcolumnName"]), Convert.ToString(objTab.Rows[i]["UserValue"]));
                                    if (dbValue != null)
                                    {
                                        objTab.Rows[i]["UserDBValue"] = dbValue;
                                        objTab.Rows[i]["IsValidated"] = "Y";
                                    }
                                    else
                                    {
                                        objTab.Rows[i]["UserDBValue"] = "";
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Master value is not define in the system.");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                            }
                            else if (Convert.ToString(objTab.Rows[i]["IsUnique"]) == "Combination" && result == true)
                            {


                                // CheckUniqueCandInfo runs only when this field has not already
                                // failed. It builds its own query from the table's UniqueInfo1–3
                                // values, and a matching candidate fails this field.
                                if (!CheckUniqueCandInfo(objTab))
                                {
                                    objTab.Rows[i]["UserDBValue"] = "";
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("A record already Exists with unique info combination.");
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                            }
                            // CanNotice accepts at most 3 characters. That limit is fixed here,
                            // while the message text quotes FieldLength.
                            if (Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "CanNotice")
                            {
                                if (Convert.ToString(objTab.Rows[i]["UserValue"]).Length > 3)
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Length is exceeded for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" ( Only ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldLength"]).Trim());
                                    stb.Append(" digits are allowed ) @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                            }

                            // Any exception from the GoalDef check is swallowed, so it cannot
                            // abort validation of the line.
                            try
                            {
                                if (Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "GoalDef")
                                {
                                    // A hyphen anywhere in the goal definition fails the field.
                                    if (Convert.ToString(objTab.Rows[i]["UserValue"]).Contains("-"))
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append(" * Invalid character (-) specified in goal.  @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                            }
                            catch 
                            {
                                
                            }

                            // Title must be one of six values, compared case-insensitively. "MR."
                            // passes, "Mr" without the dot fails, and a blank title also fails
                            // because "" is not in the list.
                            if (Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "CanTitle")
                            {
                                if (Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower() != "mr." &&
                                    Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower() != "mrs." &&
                                    Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower() != "ms." &&
                                    Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower() != "shri" &&
                                    Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower() != "smt." &&
                                    Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower() != "dr.")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Invalid Value");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                            }

                            // Mobile numbers may be blank; otherwise only digits and spaces are
                            // allowed, so "98 765" passes and "+98765" fails.
                            if (Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "CanMobile1" ||
                            Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "CanMobile2")
                            {
                                if (!string.IsNullOrEmpty(objTab.Rows[i]["UserValue"].ToString()))
                                {
                                    if (!Regex.IsMatch(Convert.ToString(objTab.Rows[i]["UserValue"]), "^[0-9 ]+$"))
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Invalid "); 
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                            }
                            // Both branches run the same IsLinkedInUrlValid test, so every
                            // Canli_link value, blank or not, goes through that pattern whether or
                            // not it begins with "http".
                            if (Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "Canli_link")
                            {
                                if (Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower().StartsWith("http"))
                                {
                                    if (!IsLinkedInUrlValid(Convert.ToString(objTab.Rows[i]["UserValue"])))
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Invalid Url");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                                else if (!Convert.ToString(objTab.Rows[i]["UserValue"]).ToLower().StartsWith("http"))
                                {
                                    if (!IsLinkedInUrlValid(Convert.ToString(objTab.Rows[i]["UserValue"])))
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Invalid Url");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                            }
                            // With AllowBlank "N", a blank value fails even when IsMandatory is
                            // not set. Otherwise a blank value is marked "Y" if nothing has failed
                            // for this field yet.
                            if (Convert.ToString(objTab.Rows[i]["AllowBlank"]) == "N")
                            {
                                if (Convert.ToString(objTab.Rows[i]["UserValue"]).Trim() == "")
                                {
                                    objTab.Rows[i]["IsValidated"] = "N";
                                    result = false;
                                    stb.Remove(0, stb.Length);
                                    stb.Append("Value can not be blank");
                                    stb.Append(" for the field ");
                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                    stb.Append(" @ Line no : ");
                                    stb.Append(lineNo);
                                    sWrite.WriteLine(stb.ToString());
                                }
                            }
                            else
                            {
                                if (Convert.ToString(objTab.Rows[i]["UserValue"]).Trim() == "")
                                {
                                    if (result == true)
                                    {
                                        objTab.Rows[i]["IsValidated"] = "Y";
                                    }
                                }
                            }
                            // Fields with none of the special flags store their text as is.
                            // IsUnique "Combination" is not "Y", so such fields are copied here
                            // too.
                            if (Convert.ToString(objTab.Rows[i]["IsAutoGenerateNo"]) != "Y" &&
                                Convert.ToString(objTab.Rows[i]["IsFK"]) != "Y" &&
                                Convert.ToString(objTab.Rows[i]["IsConstantVal"]) != "Y" &&
                                Convert.ToString(objTab.Rows[i]["IsUnique"]) != "Y" &&
                                Convert.ToString(objTab.Rows[i]["IsFK"]) != "YES")
                            {
                                if (Convert.ToString(objTab.Rows[i]["UserValue"]).Trim() != "")
                                {
                                    // The copied value keeps the trimming done when UserValue was
                                    // filled, so "  abc " is stored as "abc".
                                    objTab.Rows[i]["UserDBValue"] = objTab.Rows[i]["UserValue"];
                                    if (result == true)
                                    {
                                        objTab.Rows[i]["IsValidated"] = "Y";
                                    }
                                }
                            }
                            // Type conversion and range checks run only on a non-blank stored
                            // value. Blank values stay empty strings and are left out of the
                            // commands built later.
                            if (Convert.ToString(objTab.Rows[i]["UserDBValue"]).Trim() != "")
                            {
                                if (Convert.ToString(objTab.Rows[i]["DotNetType"]) == "System.DateTime")
                                {
                                    DateTime dt1;
                                    // DateTime.TryParse follows the current thread culture, so
                                    // which day/month order is accepted depends on the server
                                    // culture, not on the format named in the message. A parsed
                                    // value replaces the text with a DateTime.
                                    if (DateTime.TryParse(Convert.ToString(objTab.Rows[i]["UserDBValue"]),out dt1))
                                    {
                                        objTab.Rows[i]["UserDBValue"] = dt1;
                                        if (result == true)
                                        {
                                            objTab.Rows[i]["IsValidated"] = "Y";
                                        }

                                        // The age test subtracts calendar years only. Someone born
                                        // in December of year Y and imported in January of year
                                        // Y+18 counts as 18 and passes.
                                        if (Convert.ToString(objTab.Rows[i]["DBColumnName"]).ToLower() == "do_birth")
                                        {
                                            if ((DateTime.Today.Year - dt1.Year) < 18)
                                            {
                                                objTab.Rows[i]["IsValidated"] = "N";
                                                result = false;
                                                stb.Remove(0, stb.Length);
                                                stb.Append("Age can not be less than 18.");
                                                stb.Append(" Invalid ");
                                                stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                                stb.Append(" @ Line no : ");
                                                stb.Append(lineNo);
                                                sWrite.WriteLine(stb.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Invalid date format. Please enter date in MM/dd/yyyy format.");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                                else if (Convert.ToString(objTab.Rows[i]["DotNetType"]) == "System.Int32")
                                {
                                    // Int32 foreign keys hold the looked-up id. A numeric id is
                                    // stored as Int32; a non-numeric one is left as it came back,
                                    // without an error.
                                    if (Convert.ToString(objTab.Rows[i]["IsFK"]) == "Y")
                                    {
                                        if (Information.IsNumeric(Convert.ToString(objTab.Rows[i]["UserDBValue"])))
                                        {
                                            // The id comes back from the lookup as an object;
                                            // going through text and Convert.ToInt32 stores a real
                                            // Int32 in UserDBValue.
                                            Int32 i1 = Convert.ToInt32(Convert.ToString(objTab.Rows[i]["UserDBValue"]));
                                            objTab.Rows[i]["UserDBValue"] = i1;
                                            if (result == true)
                                            {
                                                objTab.Rows[i]["IsValidated"] = "Y";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Information.IsNumeric(Convert.ToString(objTab.Rows[i]["UserDBValue"])))
                                        {
                                            // Values above 999999999 or below -999999999 fail here
                                            // only when no MaxRange or MinRange is configured.
                                            // When a range is configured, the range checks further
                                            // down decide instead, and the value is left as text.
                                            if ((Val(objTab.Rows[i]["UserDBValue"]) > 999999999.0))
                                            {
                                                if (Convert.ToString(objTab.Rows[i]["MaxRange"]).Trim() == "")
                                                {
                                                    objTab.Rows[i]["IsValidated"] = "N";
                                                    result = false;
                                                    stb.Remove(0, stb.Length);
                                                    stb.Append(" Please enter number less than 999999999 ");
                                                    stb.Append(" for the field ");
                                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                                    stb.Append(" @ Line no : ");
                                                    stb.Append(lineNo);
                                                    sWrite.WriteLine(stb.ToString());
                                                }
                                            }
                                            else if ((Val(objTab.Rows[i]["UserDBValue"]) < -999999999.0))
                                            {
                                                if (Convert.ToString(objTab.Rows[i]["MinRange"]).Trim() == "")
                                                {
                                                    objTab.Rows[i]["IsValidated"] = "N";
                                                    result = false;
                                                    stb.Remove(0, stb.Length);
                                                    stb.Append(" Please enter number more than -999999999 ");
                                                    stb.Append(" for the field ");
                                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                                    stb.Append(" @ Line no : ");
                                                    stb.Append(lineNo);
                                                    sWrite.WriteLine(stb.ToString());
                                                }
                                            }
                                            else
                                            {
                                                // Information.IsNumeric accepts forms such as "12.5"
                                                // that Convert.ToInt32 rejects. Convert.ToInt32 then
                                                // throws, the outer catch logs the exception, and
                                                // the whole line returns false.
                                                Int32 i1 = Convert.ToInt32(Convert.ToString(objTab.Rows[i]["UserDBValue"]));
                                                objTab.Rows[i]["UserDBValue"] = i1;
                                                if (result == true)
                                                {
                                                    objTab.Rows[i]["IsValidated"] = "Y";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            objTab.Rows[i]["IsValidated"] = "N";
                                            result = false;
                                            stb.Remove(0, stb.Length);
                                            stb.Append("Invalid Number format. Please enter a valid numeric value.");
                                            stb.Append(" for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                    }
                                }
                                else if (Convert.ToString(objTab.Rows[i]["DotNetType"]) == "System.Int64")
                                {
                                    // Int64 values are converted to long. An over-long number is
                                    // only warned about and is still stored, unlike the two id
                                    // columns in the string branch, where the same condition fails
                                    // the field.
                                    if (Information.IsNumeric(Convert.ToString(objTab.Rows[i]["UserDBValue"])))
                                    {
                                        Int64 lg = Convert.ToInt64(Convert.ToString(objTab.Rows[i]["UserDBValue"]));
                                        objTab.Rows[i]["UserDBValue"] = lg;
                                        if (result == true)
                                        {
                                            objTab.Rows[i]["IsValidated"] = "Y";
                                        }
                                    }
                                    else
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Invalid Number format. Please enter a valid numeric value.");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                    if (Convert.ToString(objTab.Rows[i]["FieldLength"]).Trim() != "")
                                    {
                                        if (Convert.ToString(objTab.Rows[i]["UserDBValue"]).Length > Convert.ToInt32(objTab.Rows[i]["FieldLength"]))
                                        {
                                            stb.Remove(0, stb.Length);
                                            stb.Append("Length is exceeded for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(" ( Only ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldLength"]).Trim());
                                            stb.Append(" digits are allowed ) @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                    }
                                }
                                else if (Convert.ToString(objTab.Rows[i]["DotNetType"]) == "System.Double")
                                {
                                    if (Information.IsNumeric(Convert.ToString(objTab.Rows[i]["UserDBValue"])))
                                    {
                                        Double dl = Convert.ToDouble(Convert.ToString(objTab.Rows[i]["UserDBValue"]));
                                        objTab.Rows[i]["UserDBValue"] = dl;
                                        if (result == true)
                                        {
                                            objTab.Rows[i]["IsValidated"] = "Y";
                                        }
                                    }
                                    else
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Invalid Number format. Please enter a valid numeric value.");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                                else if (Convert.ToString(objTab.Rows[i]["DotNetType"]) == "System.Byte")
                                {
                                    // Byte fields act as flags: only 0 or 1 pass, and "2" fails
                                    // with a message. A value outside the byte range, such as
                                    // "300", makes Convert.ToByte throw into the outer catch.
                                    if (Information.IsNumeric(Convert.ToString(objTab.Rows[i]["UserDBValue"])))
                                    {
                                        byte bt = Convert.ToByte(Convert.ToString(objTab.Rows[i]["UserDBValue"]));
                                        if (bt == 1 || bt == 0)
                                        {
                                            objTab.Rows[i]["UserDBValue"] = bt;
                                            if (result == true)
                                            {
                                                objTab.Rows[i]["IsValidated"] = "Y";
                                            }
                                        }
                                        else
                                        {
                                            objTab.Rows[i]["IsValidated"] = "N";
                                            result = false;
                                            stb.Remove(0, stb.Length);
                                            stb.Append("Invalid value. Please enter a valid numeric value. it can be 0 OR 1.");
                                            stb.Append(" for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                    }
                                    else
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Invalid Number format. Please enter a valid numeric value.");
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                                else if (Convert.ToString(objTab.Rows[i]["DotNetType"]) == "System.String")
                                {
                                    // The two id-number columns must be numeric and within
                                    // FieldLength; breaking either rule fails the field rather
                                    // than truncating it.
                                    if (Convert.ToString(objTab.Rows[i]["DBColumnName"]).ToLower() == "uanno" || Convert.ToString(objTab.Rows[i]["DBColumnName"]).ToLower()== "aadharno_new")
                                    {
                                        if (Information.IsNumeric(Convert.ToString(objTab.Rows[i]["UserDBValue"])))
                                        {
                                            objTab.Rows[i]["UserDBValue"] = Convert.ToString(objTab.Rows[i]["UserDBValue"]);
                                            if (result == true)
                                            {
                                                objTab.Rows[i]["IsValidated"] = "Y";
                                            }
                                        }
                                        else
                                        {
                                            objTab.Rows[i]["IsValidated"] = "N";
                                            result = false;
                                            stb.Remove(0, stb.Length);
                                            stb.Append("Invalid Number format. Please enter a valid numeric value.");
                                            stb.Append(" for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                        if (Convert.ToString(objTab.Rows[i]["FieldLength"]).Trim() != "")
                                        {
                                            if (Convert.ToString(objTab.Rows[i]["UserDBValue"]).Length > Convert.ToInt32(objTab.Rows[i]["FieldLength"]))
                                            {
                                                objTab.Rows[i]["IsValidated"] = "N";
                                                result = false;
                                                stb.Clear();
                                                stb.Append("Length is exceeded for the field ");
                                                stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                                stb.Append(" ( Only ");
                                                stb.Append(Convert.ToString(objTab.Rows[i]["FieldLength"]).Trim());
                                                stb.Append(" digits are allowed ) @ Line no : ");
                                                stb.Append(lineNo);
                                                sWrite.WriteLine(stb.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other strings read FieldLength without a blank check, so
                                        // every such field needs a numeric FieldLength in the
                                        // metadata. An over-long value is cut and accepted with a
                                        // warning (FieldLength 5 turns "ABCDEFG" into "ABCDE"),
                                        // and a cut value skips the special-character test below.
                                        if (Convert.ToString(objTab.Rows[i]["UserDBValue"]).Length > Convert.ToInt32(objTab.Rows[i]["FieldLength"]))
                                        {
                                            objTab.Rows[i]["UserDBValue"] = Convert.ToString(objTab.Rows[i]["UserDBValue"]).Substring(0, Convert.ToInt32(objTab.Rows[i]["FieldLength"]));
                                            if (result == true)
                                            {
                                                objTab.Rows[i]["IsValidated"] = "Y";
                                            }
                                            stb.Remove(0, stb.Length);
                                            stb.Append("String length is exceeded");
                                            stb.Append(" for the field ");
                                            stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                            stb.Append(". It will be truncated and saved.");
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                        else if (Convert.ToString(objTab.Rows[i]["AllowSplChar"]) == "N")
                                        {
                                            // "AlphaNumeric" allows only letters, digits and
                                            // whitespace; any other setting is read as a
                                            // comma-separated list of forbidden strings.
                                            if (Convert.ToString(objTab.Rows[i]["SplCharList"]) == "AlphaNumeric")
                                            {
                                                Regex rgx = new Regex("[^a-zA-Z0-9\\s]");
                                                var inputText = Convert.ToString(objTab.Rows[i]["UserDBValue"]);
                                                if (inputText.Trim() != "" && rgx.IsMatch(inputText))
                                                {
                                                    objTab.Rows[i]["IsValidated"] = "N";
                                                    result = false;
                                                    stb.Remove(0, stb.Length);
                                                    stb.Append(" * Special characters are not allowed");
                                                    stb.Append(" for the field ");
                                                    stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                                    stb.Append(" @ Line no : ");
                                                    stb.Append(lineNo);
                                                    sWrite.WriteLine(stb.ToString());
                                                }
                                            }
                                            else
                                            {
                                                // The first forbidden string found logs the whole
                                                // list and stops the scan; for the list "#,$" and
                                                // the value "A$B", the message names "# $".
                                                string[] arrSplChar = Convert.ToString(objTab.Rows[i]["SplCharList"]).Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                                for (int j = 0; j < arrSplChar.Length; j++)
                                                {
                                                    if (Convert.ToString(objTab.Rows[i]["UserDBValue"]).Contains(arrSplChar[j]))
                                                    {
                                                        objTab.Rows[i]["IsValidated"] = "N";
                                                        result = false;
                                                        stb.Remove(0, stb.Length);
                                                        stb.Append("Following ");
                                                        stb.Append(string.Join(" ", arrSplChar));
                                                        stb.Append(" special characters are not allowed");
                                                        stb.Append(" for the field ");
                                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                                        stb.Append(" @ Line no : ");
                                                        stb.Append(lineNo);
                                                        sWrite.WriteLine(stb.ToString());
                                                        break;
                                                    }
                                                    if (result == true)
                                                    {
                                                        objTab.Rows[i]["IsValidated"] = "Y";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // PAN numbers go through SpineValidators.ValidatePANNo after
                                    // any truncation above.
                                    if (Convert.ToString(objTab.Rows[i]["DBColumnName"]).ToLower() == "pan_no_new")
                                    {
                                        if (!SpineValidators.ValidatePANNo(Convert.ToString(objTab.Rows[i]["UserDBValue"])))
                                        {
                                            objTab.Rows[i]["IsValidated"] = "N";
                                            result = false;
                                            stb.Remove(0, stb.Length);
                                            stb.Append("Pan No is not in correct format.");
                                            stb.Append(" @ Line no : ");
                                            stb.Append(lineNo);
                                            sWrite.WriteLine(stb.ToString());
                                        }
                                    }
                                }

                                // Range limits compare with Val, which reads only a leading
                                // number, so text without one counts as 0. With MinRange 1, a
                                // value "abc" fails; with MaxRange 100, a value "150" fails.
                                if (Convert.ToString(objTab.Rows[i]["MinRange"]).Trim() != "")
                                {
                                    if (Convert.ToDouble(Val(objTab.Rows[i]["MinRange"])) > Convert.ToDouble(Val(objTab.Rows[i]["UserDBValue"])))
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Value should be greater than or equal to ");
                                        stb.Append(Convert.ToDouble(Val(objTab.Rows[i]["MinRange"])));
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }
                                if (Convert.ToString(objTab.Rows[i]["MaxRange"]).Trim() != "")
                                {
                                    if (Convert.ToDouble(Val(objTab.Rows[i]["MaxRange"])) < Convert.ToDouble(Val(objTab.Rows[i]["UserDBValue"])))
                                    {
                                        objTab.Rows[i]["IsValidated"] = "N";
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append("Value should be Less than or equal to ");
                                        stb.Append(Convert.ToDouble(Val(objTab.Rows[i]["MaxRange"])));
                                        stb.Append(" for the field ");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                    }
                                }

                                // A document file name over 50 characters stops validation at once
                                // and returns false, leaving the later fields of the line
                                // unfilled.
                                if (Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "Doc1" ||
                                Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "Doc2" ||
                                Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "Doc3" ||
                                Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "Doc4" ||
                                Convert.ToString(objTab.Rows[i]["DBColumnName"]) == "Doc5")
                                {
                                    // The length test uses the raw UserValue, not any truncated
                                    // stored value.
                                    if (Convert.ToString(objTab.Rows[i]["UserValue"]).Length > 50)
                                    {
                                        result = false;
                                        stb.Remove(0, stb.Length);
                                        stb.Append(" File Name length should not be greater than 50 characters.");
                                        stb.Append(Convert.ToString(objTab.Rows[i]["FieldName"]));
                                        stb.Append(" @ Line no : ");
                                        stb.Append(lineNo);
                                        sWrite.WriteLine(stb.ToString());
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // Reaching here returns true even if some fields failed; those failures are
                    // recorded only in IsValidated.
                    return true;
                }

            }
            catch (Exception exp)
            {
                // Any exception ends validation of the line, logs the message with the line number
                // and returns false.
                sWrite.WriteLine("Exception in Validateing Data Row at line no." + lineNo);
                sWrite.WriteLine(" Error Desc " + exp.Message);
                return false;
            }
        }
        /// <summary>
        /// Sets both IsMandatory and IsFK on the emp_code and PeriodId fields to the given flag, so
        /// "Y" makes them required foreign-key lookups and "N" turns both off. The change stays in
        /// the metadata table for later lines until the next call, and the incoming result array is
        /// replaced before it is used.
        /// </summary>
        private void MandatoryForGoalMast(DataTable objTab, DataRow[] result, string IsMandatory)
        {
            result = objTab.Select("DBColumnName = 'emp_code'");
            if (result.Length > 0)
            {
                objTab.Rows[objTab.Rows.IndexOf(result[0])]["IsMandatory"] = IsMandatory;
                objTab.Rows[objTab.Rows.IndexOf(result[0])]["IsFK"] = IsMandatory;
            }
            result = objTab.Select("DBColumnName = 'PeriodId'");
            if (result.Length > 0)
            {
                objTab.Rows[objTab.Rows.IndexOf(result[0])]["IsMandatory"] = IsMandatory;
                objTab.Rows[objTab.Rows.IndexOf(result[0])]["IsFK"] = IsMandatory;
            }
        }
        /// <summary>
        /// Runs a built command and returns the affected row count from ExecNonQuery, or the
        /// incoming rec when the command is null or has no text. After a successful run, it
        /// shortlists a candidate when a CandidateMaster insert contains a JobCode. For FEEDBACK
        /// goals it zeroes the competency weight of the goal whose id sits in the first table row.
        /// Failures of those follow-up steps are swallowed.
        /// </summary>
        private int CommandExecuter(DataTable objTab, StreamWriter sWrite, int lineNo, OleDbCommand mCmd, int rec, string GoalType = "")
        {
            if (mCmd != null)
            {
                if (mCmd.CommandText != "")
                {
                    try
                    {
                        rec = objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                        try
                        {
                            // SaveData's cleanup passes a null table; the resulting exception is
                            // absorbed by this catch, and the empty GoalType skips the feedback
                            // step.
                            if (Convert.ToString(objTab.Rows[0]["PKTable"]) == "CandidateMaster")
                            {
                                if (mCmd.CommandText.ToLower().Contains("jobcode"))
                                {
                                    // The values are read back from the named parameters
                                    // CommandBuilder created, so the insert must include both
                                    // JobCode and CanCode.
                                    SaveSortListedCan(Convert.ToString(mCmd.Parameters["@JobCode"].Value), Convert.ToString(mCmd.Parameters["@CanCode"].Value));
                                }
                            }
                        }
                        catch (Exception e1)
                        {

                        }
                        if (GoalType == "FEEDBACK" && Convert.ToString(objTab.Rows[0]["PKTable"]) == "GoalMast")
                        {
                            try
                            {
                                // In the goal table built by GenerateDT_GoalMaster, the first row
                                // is GoalId when that field is present, since GoalId is the first
                                // name in GoalMastCols; this therefore passes the goal's id.
                                UpdateCompWtgForFeedBackImport(Convert.ToInt32(Val(objTab.Rows[0]["UserDBValue"])));
                            }
                            catch (Exception e1)
                            {

                            }
                        }
                    }
                    catch (OleDbException oleDbEx1)
                    {
                        // Only OleDbException is caught and logged here, with the line number and
                        // the message; other exception types propagate to SaveData.
                        sb.Remove(0, sb.Length);
                        sb.Append("Data can not be saved : Exception Occurred ");
                        sb.Append(" @ Line no : ");
                        sb.Append(lineNo);
                        sWrite.WriteLine(sb.ToString());
                        sb.Remove(0, sb.Length);
                        sb.Append("Error Details : ");
                        sb.Append(oleDbEx1.Message);
                        sWrite.WriteLine(sb.ToString());
                        sWrite.WriteLine(" ");
                    }
                }
            }
            return rec;
        }
        /// <summary>
        /// Column lists chosen by SaveData for each goal type; GenerateDT_GoalMaster reads them, so
        /// they must be set before it runs.
        /// </summary>
        private string[] AppMastCols = null;
        private string[] GoalMastCols = null;
        /// <summary>
        /// Hold the two halves last produced by GenerateDT_GoalMaster; SaveData works on copies of
        /// them.
        /// </summary>
        private DataTable dtAppraisalMast = null;
        private DataTable dtGoalMast = null;
        private string GoalID = "";

        /// <summary>
        /// Splits the field table into a goal part and an appraisal part. Each part is a schema
        /// clone filled with the rows named in GoalMastCols or AppMastCols, in list order. Names
        /// missing from the table are skipped, and names in both lists, such as GoalId, go to both
        /// parts. In the result, Key is the goal part and Value is the appraisal part; the i
        /// argument is overwritten by the loops.
        /// </summary>
        private KeyValuePair<DataTable, DataTable> GenerateDT_GoalMaster(DataTable objTab, int i)
        {
            // Clone copies the column schema only, so both parts start empty and ImportRow brings
            // over each selected row with its UserDBValue.
            dtAppraisalMast = objTab.Clone();
            dtGoalMast = objTab.Clone();
            for (i = 0; i < AppMastCols.Length; i++)
            {
                // The filter text is built by concatenation, so the names in the column lists must
                // not contain quotes.
                result = objTab.Select("DBColumnName = '" + AppMastCols[i] + "'");
                if (result.Length > 0)
                {
                    dtAppraisalMast.ImportRow(objTab.Rows[objTab.Rows.IndexOf(result[0])]);
                    if (AppMastCols[i] == "CompWtgValue")
                    {
                        // The rename happens on the copied row only, so the goal part keeps
                        // CompWtgValue while the appraisal part gets CompValue.
                        result = dtAppraisalMast.Select("DBColumnName = '" + AppMastCols[i] + "'");
                        dtAppraisalMast.Rows[dtAppraisalMast.Rows.IndexOf(result[0])]["DBColumnName"] = "CompValue";
                    }
                }
            }
            for (i = 0; i < GoalMastCols.Length; i++)
            {
                result = objTab.Select("DBColumnName = '" + GoalMastCols[i] + "'");
                if (result.Length > 0)
                {
                    dtGoalMast.ImportRow(objTab.Rows[objTab.Rows.IndexOf(result[0])]);
                }
            }
            return new KeyValuePair<DataTable, DataTable>(dtGoalMast, dtAppraisalMast);
        }
        /// <summary>
        /// Builds a positional-parameter command from the field table. Rows[0].PKTable names the
        /// target table, so all fields of one table must go together. Any exception gives null,
        /// which CommandExecuter treats as nothing to run.
        /// </summary>
        private OleDbCommand CommandBuilder(DataTable tableStruct, ImportMode mImportMode)
        {
            int i = 0;
            OleDbCommand mCmd = null;
            StringBuilder sbCmdText = new StringBuilder();
            OleDbParameter sqlPara = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd);
                if (mImportMode == ImportMode.INSERT)
                {
                    if (tableStruct.Rows.Count > 0)
                    {
                        // INSERT lists every field with a non-blank UserDBValue except
                        // Avoid_ArticleId, and the VALUES loop uses the same test, so placeholders
                        // and parameters line up. Fields A=5, B blank and C="x" give "INSERT INTO
                        // T ( A, C ) VALUES ( ?, ? )" with two parameters.
                        sbCmdText.Append(" INSERT INTO ");
                        sbCmdText.Append(Convert.ToString(tableStruct.Rows[0]["PKTable"]));
                        sbCmdText.Append(" ( ");
                        for (i = 0; i < tableStruct.Rows.Count; i++)
                        {
                            // Avoid_ArticleId is never written to the table, even when it holds a
                            // value.
                            if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]) == "Avoid_ArticleId")
                            {

                            }
                            else if (Convert.ToString(tableStruct.Rows[i]["UserDBValue"]) != "")
                            {
                                sbCmdText.Append(Convert.ToString(tableStruct.Rows[i]["DBColumnName"]));
                                sbCmdText.Append(", ");
                                sqlPara = new OleDbParameter();
                                sqlPara.ParameterName = "@" + Convert.ToString(tableStruct.Rows[i]["DBColumnName"]);
                                if (Convert.ToString(tableStruct.Rows[i]["AllowBlank"]) == "Y")
                                {
                                    sqlPara.IsNullable = true;
                                }
                                SetOLEDBType_Value(sqlPara, Convert.ToString(tableStruct.Rows[i]["OleDBType"]), Convert.ToString(tableStruct.Rows[i]["DotNetType"]), Convert.ToString(tableStruct.Rows[i]["UserDBValue"]));
                                mCmd.Parameters.Add(sqlPara);
                            }
                        }

                        if (sbCmdText.Length >= 2)
                        {
                            // Drops the trailing ", " left by the loop before the list is closed.
                            sbCmdText.Remove(sbCmdText.Length - 2, 2);
                            sbCmdText.Append(" ) ");
                            sbCmdText.Append(" VALUES  ");
                            sbCmdText.Append(" ( ");
                            for (i = 0; i < tableStruct.Rows.Count; i++)
                            {
                                if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]) == "Avoid_ArticleId")
                                {
                                }
                                else if (Convert.ToString(tableStruct.Rows[i]["UserDBValue"]) != "")
                                {
                                    sbCmdText.Append("?");
                                    sbCmdText.Append(", ");
                                }
                            }
                            sbCmdText.Remove(sbCmdText.Length - 2, 2);
                            sbCmdText.Append(" ) ");
                        }
                        mCmd.CommandText = sbCmdText.ToString();
                    }

                }
                else if (mImportMode == ImportMode.UPDATE)
                {
                    // UPDATE puts the fields matching the IsPK='N' view filter in the SET part and
                    // the fields matching IsPK='Y' in the WHERE part. The RowFilter set here stays
                    // on the table's DefaultView after the method returns.
                    sbCmdText.Append(" UPDATE ");
                    sbCmdText.Append(Convert.ToString(tableStruct.Rows[0]["PKTable"]));
                    sbCmdText.Append(" SET ");
                    tableStruct.DefaultView.RowFilter = "IsPK='N'";
                    tableStruct.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                    if (tableStruct.DefaultView.Count > 0)
                    {
                        for (i = 0; i < tableStruct.DefaultView.Count; i++)
                        {
                            if (Convert.ToString(tableStruct.Rows[i]["UserDBValue"]) != "")
                            {
                                sbCmdText.Append(Convert.ToString(tableStruct.DefaultView[i]["DBColumnName"]));
                                sbCmdText.Append(" = ? ");
                                sbCmdText.Append(", ");
                                sqlPara = new OleDbParameter();
                                sqlPara.ParameterName = "@" + Convert.ToString(tableStruct.Rows[i]["DBColumnName"]);
                                if (Convert.ToString(tableStruct.Rows[i]["AllowBlank"]) == "Y")
                                {
                                    sqlPara.IsNullable = true;
                                }
                                SetOLEDBType_Value(sqlPara, Convert.ToString(tableStruct.Rows[i]["OleDBType"]), Convert.ToString(tableStruct.Rows[i]["DotNetType"]), Convert.ToString(tableStruct.Rows[i]["UserDBValue"]));
                                mCmd.Parameters.Add(sqlPara);
                            }
                        }
                        if (sbCmdText.Length >= 2)
                        {
                            sbCmdText.Remove(sbCmdText.Length - 2, 2);
                        }
                    }

                    tableStruct.DefaultView.RowFilter = "IsPK='Y'";
                    tableStruct.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                    if (tableStruct.DefaultView.Count > 0)
                    {
                        sbCmdText.Append(" WHERE ");
                        for (i = 0; i < tableStruct.DefaultView.Count; i++)
                        {
                            sbCmdText.Append(Convert.ToString(tableStruct.DefaultView[i]["DBColumnName"]));
                            sbCmdText.Append(" AND ");
                            sqlPara = new OleDbParameter();
                            sqlPara.ParameterName = "@" + Convert.ToString(tableStruct.Rows[i]["DBColumnName"]);
                            if (Convert.ToString(tableStruct.Rows[i]["AllowBlank"]) == "Y")
                            {
                                sqlPara.IsNullable = true;
                            }
                            SetOLEDBType_Value(sqlPara, Convert.ToString(tableStruct.Rows[i]["OleDBType"]), Convert.ToString(tableStruct.Rows[i]["DotNetType"]), Convert.ToString(tableStruct.Rows[i]["UserDBValue"]));
                            mCmd.Parameters.Add(sqlPara);
                        }
                        if (sbCmdText.Length >= 4)
                        {
                            sbCmdText.Remove(sbCmdText.Length - 4, 4);
                        }
                    }
                    mCmd.CommandText = sbCmdText.ToString();
                }
                return mCmd;

            }
            catch (Exception ex)
            {
                mCmd = null;
                return null;
            }
        }

        /// <summary>
        /// Returns true when no row of the table already holds the value. A blank value for empinfo
        /// or empuserlogin counts as unique without a query, so several employees may leave such a
        /// field empty.
        /// </summary>
        private bool IsUnique(string mTableName, string mFieldName, string mValue, string valueDataType, string mProvider)
        {
            if ((mTableName.ToLower() == "empinfo" || mTableName.ToLower() == "empuserlogin") && mValue.Trim() == "")
            {
                return true;
            }

            StringBuilder sbs;
            DbDataReader dr;
            OleDbCommand mCmd = null;
            bool result = false;

            SpineGlobal.GetCommand(ref mCmd);
            try
            {
                // Table and column names are lower-cased and pasted into the SQL text; only the
                // value is a parameter.
                mTableName = mTableName.ToLower();
                mFieldName = mFieldName.ToLower();

                sbs = new StringBuilder();
                sbs.Append("SELECT ");
                sbs.Append(mFieldName);
                sbs.Append(" FROM ");
                sbs.Append(mTableName);
                sbs.Append(" WHERE ");
                sbs.Append(mFieldName);
                sbs.Append(" = ? ");
                mCmd.CommandText = sbs.ToString();

                mCmd.Parameters.Clear();
                // The parameter type follows the .NET type name; other type names add no
                // parameter.
                if (valueDataType == "System.String")
                {
                    mCmd.Parameters.Add("@" + mFieldName, OleDbType.VarChar);
                    mCmd.Parameters["@" + mFieldName].Value = mValue;
                }
                else if (valueDataType == "System.Int32")
                {
                    mCmd.Parameters.Add("@" + mFieldName, OleDbType.Integer);
                    mCmd.Parameters["@" + mFieldName].Value = Convert.ToInt32(mValue);
                }
                else if (valueDataType == "System.Int64")
                {
                    mCmd.Parameters.Add("@" + mFieldName, OleDbType.BigInt);
                    mCmd.Parameters["@" + mFieldName].Value = Convert.ToInt64(mValue);
                }
                else if (valueDataType == "System.DateTime")
                {
                    mCmd.Parameters.Add("@" + mFieldName, OleDbType.DBDate);
                    mCmd.Parameters["@" + mFieldName].Value = Convert.ToDateTime(mValue);
                }

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                // Only whether a row exists matters; the reader is closed before the answer is
                // returned.
                if (dr.HasRows)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                dr.Close();
                // A row found means a duplicate, so the method returns false.
                if (result)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                // Returns the flag as it stood. It starts false, so an error before the reader
                // answers counts as not unique.
                return result;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the mFieldId column of the first row whose mFieldName column equals mValue, or
        /// null when nothing matches or the query fails. The table and name column are lower-cased;
        /// the id column is used as given.
        /// </summary>
        private object IsForeignKey(string mTableName, string mFieldId, string mFieldName, string mValue, string mProvider)
        {
            StringBuilder sbs;
            DbDataReader dr = null;
            OleDbCommand mCmd = null;
            object result = null;

            SpineGlobal.GetCommand(ref mCmd);
            try
            {
                mTableName = mTableName.ToLower();
                mFieldName = mFieldName.ToLower();

                sbs = new StringBuilder();
                sbs.Append("SELECT ");
                sbs.Append(mFieldId);
                sbs.Append(" FROM ");
                sbs.Append(mTableName);
                sbs.Append(" WHERE ");
                sbs.Append(mFieldName);
                sbs.Append(" = ? ");
                mCmd.CommandText = sbs.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@" + mFieldName, OleDbType.VarChar);
                mCmd.Parameters["@" + mFieldName].Value = mValue;
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    result = dr[0];
                }
                else
                {
                    result = null;
                }
                dr.Close();
                return result;

            }
            catch (Exception ex)
            {
                result = null;
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Looks up ItemVal in CONSTMAST for a table, column and item text, all upper-cased first.
        /// On MS Access and SQL Server the stored columns are compared directly, while on MySQL
        /// they are upper-cased too. Returns null when nothing matches or on error.
        /// </summary>
        private string IsConstrant(string mTableName, string mFieldName, string mItemText, string mProvider)
        {
            StringBuilder sbs;
            DbDataReader dr = null;
            OleDbCommand mCmd = null;
            string result = null;
            SpineGlobal.GetCommand(ref mCmd);
            try
            {
                mTableName = mTableName.ToUpper();
                mFieldName = mFieldName.ToUpper();
                mItemText = mItemText.ToUpper();
                sbs = new StringBuilder();
                sbs.Append("SELECT ItemVal FROM CONSTMAST ");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.GetDatabaseType.MSAccess:
                    case (int)SpineGlobal.GetDatabaseType.SQLServer:
                        sbs.Append(" WHERE TABNAME = ? AND FIELDNAME = ? AND ItemText = ? ");
                        break;
                    case (int)SpineGlobal.GetDatabaseType.MYSql:
                        sbs.Append(" WHERE UPPER(TABNAME) = ? AND UPPER(FIELDNAME) = ? AND UPPER(ItemText) = ? ");
                        break;
                }
                mCmd.CommandText = sbs.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@TabName", OleDbType.VarChar);
                mCmd.Parameters.Add("@FieldName", OleDbType.VarChar);
                mCmd.Parameters.Add("@ItemText", OleDbType.VarChar);
                mCmd.Parameters["@TabName"].Value = mTableName;
                mCmd.Parameters["@FieldName"].Value = mFieldName;
                mCmd.Parameters["@ItemText"].Value = mItemText;

                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // ItemVal is returned as text; a DBNull ItemVal becomes "" and still counts as
                    // found.
                    result = Convert.ToString(dr[0]);
                }
                else
                {
                    result = null;
                }
                dr.Close();
                return result;

            }
            catch (Exception ex)
            {
                result = null;
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        private void SetOLEDBType(OleDbParameter para, string dbType)
        {
            switch (dbType)
            {
                case "OleDbType.Integer":
                    para.OleDbType = OleDbType.Integer;
                    break;
                case "OleDbType.VarChar":
                    para.OleDbType = OleDbType.VarChar;
                    break;
                case "OleDbType.DBDate":
                    para.OleDbType = OleDbType.DBDate;
                    break;
            }
        }
        /// <summary>
        /// Returns the FromDate of the LeaveTrans row whose Transno equals the smallest App_ID
        /// logged for the given work module, or null when there is none or the query fails. The
        /// module id is an int appended to the SQL text.
        /// </summary>
        public DateTime? getLeaveTransDate(int pWorkmodule_Id)
        {
            DbDataReader dr = null;
            try
            {
                DateTime? dt;
                dt = null;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT Transno, FromDate, ToDate FROM LeaveTrans ");
                sb.Append(" WHERE Transno = (SELECT MIN(App_ID) FROM WorkFlow_Log WHERE WorkModule_ID = ");
                sb.Append(pWorkmodule_Id);
                sb.Append(") ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // Only the first row is read; a null FromDate makes Convert.ToDateTime throw,
                    // and the method returns null.
                    dt = Convert.ToDateTime(dr["FromDate"]);
                }
                dr.Close();
                return dt;
            }
            catch (Exception exp)
            {
                DateTime? dt;
                dt = null;
                return dt;
            }
            finally { if (dr != null) { if (!dr.IsClosed) { dr.Close(); } } }
        }

        /// <summary>
        /// Inserts one employee from validated fields into empinfo and empuserlogin. It first scans
        /// the fields to fill a DraroTro.empinfo object, encode the aadharno_new and pan_no_new
        /// values and note which fields are present. It then appends derived rows (ticket number, T
        /// code, leaving, resignation and promotion dates, age, title, checker flag, status),
        /// builds both INSERTs, runs the employee object's follow-up routines and strips the
        /// appended rows. It returns the empuserlogin insert count, or 0 after logging an
        /// exception.
        /// </summary>
        private int EmployeeMasterImport(DataTable tableStruct, StreamWriter sWrite, int lineNo)
        {
            try
            {
                int i = 0;
                int rec = 0;
                bool isEmpTCode = false;
                bool isTicketNo = false;
                bool isdodonotset = false;
                bool isnametitle = false;
                bool ismalefemale = false;
                StringBuilder sbCmdText = new StringBuilder();
                OleDbParameter sqlPara = null;
                DraroTro.empinfo objEmp = new DraroTro.empinfo(mProvider);

                DataRow dr = null;
                string cipherText = "";

                for (i = 0; i < tableStruct.Rows.Count; i++)
                {
                    if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "emp_t_code")
                    {
                        isEmpTCode = true;
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "ticket_no")
                    {
                        isTicketNo = true;
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "do_left")
                    {
                        isdodonotset = true;
                        // The supplied leaving date is also kept on the object, because do_resign
                        // and empstatus are derived from it below.
                        objEmp.do_left = Convert.ToDateTime(tableStruct.Rows[i]["UserDBValue"]);
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "nametitle")
                    {
                        isnametitle = true;
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "emp_code")
                    {
                        // emp_code, Compid and the dates are converted from the stored values
                        // again to fill the employee object, which assumes validation has already
                        // given them the right types.
                        objEmp.emp_code = Convert.ToInt32(Convert.ToString(tableStruct.Rows[i]["UserDBValue"]));
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "emp_name")
                    {
                        // The name is upper-cased only on the object used for the alert text; the
                        // inserted emp_name column takes its value from the table, which is not
                        // upper-cased here.
                        objEmp.emp_name = Convert.ToString(tableStruct.Rows[i]["UserDBValue"]).ToUpper();
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "compid")
                    {
                        objEmp.Compid = Convert.ToInt32(Convert.ToString(tableStruct.Rows[i]["UserDBValue"]));
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "do_birth")
                    {
                        objEmp.do_birth = Convert.ToDateTime(tableStruct.Rows[i]["UserDBValue"]);
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "do_join")
                    {
                        objEmp.do_join = Convert.ToDateTime(tableStruct.Rows[i]["UserDBValue"]);
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "gr_code")
                    {
                        objEmp.gr_code = Convert.ToString(tableStruct.Rows[i]["UserDBValue"]);
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "sex" && Convert.ToString(tableStruct.Rows[i]["IsAutoGenerateText"]) == "Y")
                    {
                        // Sex sets a default title only when the field is flagged
                        // IsAutoGenerateText: "M" gives "Mr." and "F" gives "Ms."; any other value
                        // leaves NameTitle as the object had it.
                        ismalefemale = true;
                        objEmp.sex = Convert.ToString(tableStruct.Rows[i]["UserDBValue"]);
                        if (objEmp.sex == "M")
                        { objEmp.NameTitle = "Mr."; }
                        else if (objEmp.sex == "F")
                        { objEmp.NameTitle = "Ms."; }
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "mode")
                    {
                        // On MySQL the column is renamed to mode_pay in the shared metadata row
                        // itself.
                        if (SpineGlobal.GDatabaseType == (int)SpineGlobal.GetDatabaseType.MYSql)
                        {
                            tableStruct.Rows[i]["DBColumnName"] = "mode_pay";
                        }
                    }
                    else if (Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "aadharno_new" ||
                        Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "pan_no_new")
                    {                       
                        // Encoded after validation, so the numeric, length and PAN-format checks
                        // saw the plain value, while the stored value is the output of EnCodePwd.
                        cipherText = Convert.ToString(tableStruct.Rows[i]["UserDBValue"]);                        
                        cipherText = SpineCommonLib.GlobalFunctions.EnCodePwd(cipherText, 27);
                        tableStruct.Rows[i]["UserDBValue"] = cipherText ;
                    }
                }

                // A missing ticket_no or emp_t_code is filled from the employee object's
                // next-number methods. Appended rows have no PKTable, which routes them into the
                // empinfo insert below.
                if (!isTicketNo)
                {
                    dr = tableStruct.NewRow();
                    dr["DBColumnName"] = "ticket_no";
                    dr["UserDBValue"] = objEmp.GetMaxTicketNo();
                    dr["OleDBType"] = "OleDbType.Integer";
                    tableStruct.Rows.Add(dr);
                }

                if (!isEmpTCode)
                {
                    dr = tableStruct.NewRow();
                    dr["DBColumnName"] = "emp_t_code";
                    dr["UserDBValue"] = objEmp.GetMaxEmpTCode();
                    dr["OleDBType"] = "OleDbType.VarChar";
                    tableStruct.Rows.Add(dr);
                }
                // Without a supplied leaving date, do_left becomes do_birth plus the "Age" setup
                // value for the employee's grade. With 58 and a birthday on day D of year Y, the
                // result is day D of year Y+58.
                if (!isdodonotset)
                {
                    int intAge = 0;
                    // The setup value is converted through decimal to int, so 58.0 becomes 58, and
                    // 58.5 also becomes 58 by round-half-to-even.
                    intAge = Convert.ToInt32(Convert.ToDecimal(objEmp.GetSetupValue(objEmp.gr_code, "Age", false)));
                    objEmp.do_left = objEmp.do_birth.AddYears(intAge);
                    dr = tableStruct.NewRow();
                    dr["DBColumnName"] = "do_left";
                    dr["UserDBValue"] = objEmp.do_left;
                    dr["OleDBType"] = "OleDbType.DBDate";
                    tableStruct.Rows.Add(dr);
                }
                // do_resign copies the leaving date, and dt_promot copies the joining date.
                dr = tableStruct.NewRow();
                dr["DBColumnName"] = "do_resign";
                dr["UserDBValue"] = objEmp.do_left;
                dr["OleDBType"] = "OleDbType.DBDate";
                tableStruct.Rows.Add(dr);

                dr = tableStruct.NewRow();
                dr["DBColumnName"] = "dt_promot";
                dr["UserDBValue"] = objEmp.do_join;
                dr["OleDBType"] = "OleDbType.DBDate";
                tableStruct.Rows.Add(dr);

                dr = tableStruct.NewRow();
                dr["DBColumnName"] = "age";
                // Age is the year difference only, like the birth-date check in ValidateRowData.
                dr["UserDBValue"] = DateTime.Today.Year - objEmp.do_birth.Year;
                dr["OleDBType"] = "OleDbType.Integer";
                tableStruct.Rows.Add(dr);

                // A title row is added only when none was supplied and the sex field set one.
                if (!isnametitle && ismalefemale)
                {
                    dr = tableStruct.NewRow();
                    dr["DBColumnName"] = "nametitle";
                    dr["UserDBValue"] = objEmp.NameTitle;
                    dr["OleDBType"] = "OleDbType.VarChar";
                    tableStruct.Rows.Add(dr);
                }

                dr = tableStruct.NewRow();
                dr["DBColumnName"] = "checker";
                dr["UserDBValue"] = "Y";
                dr["OleDBType"] = "OleDbType.VarChar";
                tableStruct.Rows.Add(dr);

                // Status is "E" when the leaving date is already past, otherwise "A"; a leaving
                // date of today still gives "A".
                dr = tableStruct.NewRow();
                dr["DBColumnName"] = "empstatus";
                if (objEmp.do_left < DateTime.Today.Date)
                {
                    dr["UserDBValue"] = "E";
                }
                else
                {
                    dr["UserDBValue"] = "A";
                }
                dr["OleDBType"] = "OleDbType.VarChar";
                tableStruct.Rows.Add(dr);


                // mCmd1 is refreshed once and reused for both inserts; its parameters are cleared
                // between them.
                SpineGlobal.GetCommand(ref mCmd1);
                if (tableStruct.Rows.Count > 0)
                {
                    sbCmdText.Append(" INSERT INTO empinfo ( ");

                    for (i = 0; i < tableStruct.Rows.Count; i++)
                    {
                        // Rows with PKTable empinfo or no PKTable, including all rows appended
                        // above, go into the empinfo insert. Blank values are skipped in both
                        // loops, so columns and placeholders stay aligned.
                        if (Convert.ToString(tableStruct.Rows[i]["PKTable"]).ToLower() == "empinfo" || Convert.ToString(tableStruct.Rows[i]["PKTable"]).Trim() == "")
                        {
                            if (Convert.ToString(tableStruct.Rows[i]["UserDBValue"]).Trim() != "")
                            {
                                sbCmdText.Append(Convert.ToString(tableStruct.Rows[i]["DBColumnName"]));
                                sbCmdText.Append(", ");
                                sqlPara = new OleDbParameter();
                                sqlPara.ParameterName = "@" + Convert.ToString(tableStruct.Rows[i]["DBColumnName"]);
                                if (Convert.ToString(tableStruct.Rows[i]["AllowBlank"]) == "Y")
                                {
                                    sqlPara.IsNullable = true;
                                }
                                SetOLEDBType_Value(sqlPara, Convert.ToString(tableStruct.Rows[i]["OleDBType"]), Convert.ToString(tableStruct.Rows[i]["DotNetType"]), Convert.ToString(tableStruct.Rows[i]["UserDBValue"]));
                                mCmd1.Parameters.Add(sqlPara);
                            }
                        }
                    }

                    if (sbCmdText.Length >= 2)
                    {
                        // Same trim-and-close pattern as CommandBuilder: the trailing ", " is
                        // removed, then a matching "?" list follows.
                        sbCmdText.Remove(sbCmdText.Length - 2, 2);
                        sbCmdText.Append(" ) ");
                        sbCmdText.Append(" VALUES  ");
                        sbCmdText.Append(" ( ");
                        for (i = 0; i < tableStruct.Rows.Count; i++)
                        {
                            if (Convert.ToString(tableStruct.Rows[i]["PKTable"]).ToLower() == "empinfo" || Convert.ToString(tableStruct.Rows[i]["PKTable"]).Trim() == "")
                            {
                                if (Convert.ToString(tableStruct.Rows[i]["UserDBValue"]).Trim() != "")
                                {
                                    sbCmdText.Append("?");
                                    sbCmdText.Append(", ");
                                }
                            }
                        }
                        sbCmdText.Remove(sbCmdText.Length - 2, 2);
                        sbCmdText.Append(" ) ");
                    }
                    mCmd1.CommandText = sbCmdText.ToString();
                    // The empinfo row count is not used; rec holds only the empuserlogin result.
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    mCmd1.Parameters.Clear();

                    sbCmdText.Clear();
                    sbCmdText.Append(" INSERT INTO empuserlogin ( ");

                    for (i = 0; i < tableStruct.Rows.Count; i++)
                    {
                        // empuserlogin gets its own fields plus emp_code, which ties the login row
                        // to the employee just inserted.
                        if (Convert.ToString(tableStruct.Rows[i]["PKTable"]).ToLower() == "empuserlogin" ||
                            Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "emp_code")
                        {
                            if (Convert.ToString(tableStruct.Rows[i]["UserDBValue"]).Trim() != "")
                            {
                                sbCmdText.Append(Convert.ToString(tableStruct.Rows[i]["DBColumnName"]));
                                sbCmdText.Append(", ");
                                sqlPara = new OleDbParameter();
                                sqlPara.ParameterName = "@" + Convert.ToString(tableStruct.Rows[i]["DBColumnName"]);
                                if (Convert.ToString(tableStruct.Rows[i]["AllowBlank"]) == "Y")
                                {
                                    sqlPara.IsNullable = true;
                                }
                                SetOLEDBType_Value(sqlPara, Convert.ToString(tableStruct.Rows[i]["OleDBType"]), Convert.ToString(tableStruct.Rows[i]["DotNetType"]), Convert.ToString(tableStruct.Rows[i]["UserDBValue"]));
                                mCmd1.Parameters.Add(sqlPara);
                            }
                        }
                    }

                    if (sbCmdText.Length >= 2)
                    {
                        sbCmdText.Remove(sbCmdText.Length - 2, 2);
                        sbCmdText.Append(" ) ");
                        sbCmdText.Append(" VALUES  ");
                        sbCmdText.Append(" ( ");
                        for (i = 0; i < tableStruct.Rows.Count; i++)
                        {
                            if (Convert.ToString(tableStruct.Rows[i]["PKTable"]).ToLower() == "empuserlogin" ||
                                Convert.ToString(tableStruct.Rows[i]["DBColumnName"]).ToLower() == "emp_code")
                            {
                                if (Convert.ToString(tableStruct.Rows[i]["UserDBValue"]).Trim() != "")
                                {
                                    sbCmdText.Append("?");
                                    sbCmdText.Append(", ");
                                }
                            }
                        }
                        sbCmdText.Remove(sbCmdText.Length - 2, 2);
                        sbCmdText.Append(" ) ");
                    }
                    mCmd1.CommandText = sbCmdText.ToString();
                    // This count is the method's return value.
                    rec = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    // The follow-up routines run in this order once the login row is in. A
                    // new-joinee alert is posted only when the WebSetting value "AddNotiNewEmp" is
                    // "1".
                    objEmp.CallFillempinfo(objEmp.emp_code);

                    objEmp.AddRowInPersonalDetails();
                    objEmp.default_empsettings();
                    objEmp.SalSaveFill();
                    objEmp.STDLeaveSave();
                    objEmp.AssignMilestone();

                    if (objEmp.GetUserSetupValue("AddNotiNewEmp", "WebSetting") == "1")
                    {
                        objEmp.AddWebAlert("NEW JOINEE", objEmp.emp_name + " is Newly Joined Employee", 0, false);
                    }
                }
                //Remove if validateion is failed
                for (i = 0; i < tableStruct.Rows.Count; i++)
                {
                    // Rows with an empty IsValidated, which includes every row appended above, are
                    // deleted so the metadata table returns to its original rows for the next
                    // line. AcceptChanges removes each row at once, and i-- keeps the loop on the
                    // row that slid into its place.
                    DataRow drow = tableStruct.Rows[i];
                    if (Convert.ToString(tableStruct.Rows[i]["IsValidated"]) == "")
                    {
                        drow.Delete();
                        tableStruct.AcceptChanges();
                        i--;
                    }
                }
                return rec;
            }
            catch (Exception exp)
            {
                // Reports the exception with the line number through the shared builder and
                // returns 0.
                sb.Clear();
                sb.Append("Data can not be saved : Exception Occurred ");
                sb.Append(" @ Line no : ");
                sb.Append(lineNo);
                sWrite.WriteLine(sb.ToString());
                sb.Clear();
                sb.Append("Error Details : ");
                sb.Append(exp.Message);
                sWrite.WriteLine(sb.ToString());
                sWrite.WriteLine(" ");
                return 0;
            }
        }

        /// <summary>
        /// Resolves a master value to its id, inserting it into the master table when it is
        /// missing. Names and value are trimmed, names are lower-cased, and any blank argument
        /// returns null. An existing row returns its id. "branch" masters are saved through
        /// DraroTro.empbranch and return the name itself. "dept" inserts into the deptid column and
        /// also returns the name. Every other master gets a GetMaxID id, is inserted as (id, name)
        /// and returns that id. Errors return null.
        /// </summary>
        private object IsForeignKeyYES_InsertInMaster(string mTableName, string mFieldId, string mFieldName, string mValue)
        {
            try
            {
                object dbValue = null;
                int newId;
                SpineGlobal.GetCommand(ref mCmd1);
                mTableName = mTableName.ToLower().Trim();
                mFieldName = mFieldName.ToLower().Trim();
                mFieldId = mFieldId.ToLower().Trim();
                mValue = mValue.Trim();
                // Trimming happens before the blank test, so a value made only of spaces returns
                // null, and the calling field fails.
                if (mTableName == string.Empty || mFieldName == string.Empty || mFieldId == string.Empty || mValue == string.Empty)
                {
                    return null;
                }

                sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append(mFieldId);
                sb.Append(" FROM ");
                sb.Append(mTableName);
                sb.Append(" WHERE ");
                sb.Append(mFieldName);
                sb.Append(" = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@" + mFieldName, OleDbType.VarChar);
                mCmd1.Parameters["@" + mFieldName].Value = mValue;

                // Uses the shared dr field, which the finally block closes if it is still open.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        dbValue = dr[0];
                    }
                    dr.Close();
                }
                if (dbValue != null)
                {
                    return dbValue;
                }

                // The branch case is chosen by the id column name "branch", compared after
                // lower-casing.
                if (mFieldId == "branch")
                {
                    DraroTro.empbranch objBranch = new DraroTro.empbranch(mProvider);
                    if (objBranch.SaveBranch_StateMaster(mValue))
                    {
                        return mValue;
                    }
                    return null;
                }
                if (mFieldId == "dept")
                {
                    mFieldId = "deptid";
                }

                sb.Clear();
                sb.Append(" INSERT INTO ");
                sb.Append(mTableName);
                sb.Append(" ( ");
                sb.Append(mFieldId);
                sb.Append(" , ");
                sb.Append(mFieldName);
                sb.Append(" ) ");
                sb.Append(" VALUES (?, ?) ");
                mCmd1.CommandText = sb.ToString();
                // The id is taken before the insert, with true passed to GetMaxID, as for fields
                // with a blank DataNoTable in ValidateRowData.
                newId = DbCommon.GetMaxID(mTableName, mFieldId, true, mProvider);
                mCmd1.Parameters.Clear();
                // Placeholders are positional, so the id parameter is added before the name
                // parameter to match "( id , name )".
                mCmd1.Parameters.Add("@para1", OleDbType.Integer).Value = newId;
                mCmd1.Parameters.Add("@para2", OleDbType.VarChar).Value = mValue;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                // For departments the name is returned, so the stored foreign key value is the
                // name rather than the numeric deptid just generated.
                if (mFieldId == "deptid")
                {
                    return mValue;
                }
                return newId;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Validates and saves one input line. It returns the affected row count, 0 when validation
        /// fails, or the EmployeeMasterImport result for EmpInfo tables. Goal lines (GOAL,
        /// OBJECTIVES, FEEDBACK) are split into a GoalMast part and an AppraisalMast part, which
        /// are inserted one after the other; both are deleted again if either insert affects no
        /// row. Exceptions return the count reached so far, without logging.
        /// </summary>
        public int SaveData(string[] dataValue, DataTable objTab, StreamWriter sWrite, ImportMode mImportMode, int lineNo)
        {
            OleDbCommand mCmd = null;
            int result = 0;
            int rec = 0;
            bool isFailedToSave = false;
            sb = new StringBuilder();
            bool isGoalMast = false;
            DataRow[] result1 = null;
            int GoalId = 0;
            int AppId = 0;
            string GoalValue = "";
            int GoalrecCnt = 0;
            string mGoalper = "";
            string AvlableHODs = "";
            try
            {
                // The GoalType check runs only when the line has at least three values. It reads
                // the GoalType value from the raw line by the field's position in the metadata,
                // then upper-cases and trims it.
                if ((dataValue.ElementAtOrDefault(2) != null))
                {
                    result1 = objTab.Select("DBColumnName = 'GoalType'");
                    if (result1.Length > 0)
                    {
                        GoalrecCnt = objTab.Rows.IndexOf(result1[0]);
                        GoalValue = dataValue[GoalrecCnt].ToUpper().Trim();
                        // Goal types make emp_code and PeriodId required lookups, and any other
                        // GoalType clears those flags; either setting persists in the metadata for
                        // later lines.
                        if (GoalValue == "GOAL" || GoalValue == "OBJECTIVES" || GoalValue == "FEEDBACK")
                        {
                            MandatoryForGoalMast(objTab, result1, "Y");
                            isGoalMast = true;
                        }
                        else
                        {
                            MandatoryForGoalMast(objTab, result1, "N");
                        }
                    }
                }

                if (ValidateRowData(dataValue, objTab, sWrite, lineNo))
                {
                    result1 = objTab.Select("DBColumnName = 'PeriodId'");
                    if (result1.Length > 0)
                    {
                        // Val reads the resolved period id, so a blank one gives 0.
                        int mperiod = Convert.ToInt32(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                        // Only IsActive values 0 and 3 are accepted. fillAppraisalPeriod also
                        // returns 0 for an unknown period or a failed query, so those cases pass
                        // this check.
                        int rt = fillAppraisalPeriod(mperiod);
                        if (rt != 0 && rt != 3)
                        {
                            sWrite.WriteLine("Appraisal Period status should be 'Open for Goal' or 'Yet to Start' @ Line no " + lineNo);
                            objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                        }
                    }
                    result1 = objTab.Select("DBColumnName = 'ForHodonly'");
                    if (result1.Length > 0)
                    {
                        // "Y" and "N" are turned into "1" and "0" for ForHodonly before saving.
                        if (Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]) == "N")
                        {
                            objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"] = "0";
                        }
                        else if (Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]) == "Y")
                        {
                            objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"] = "1";
                        }
                        mGoalper = Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]);
                        if (mGoalper == "1")
                        {
                            result1 = objTab.Select("DBColumnName = 'avlbhodlist'");
                            if (result1.Length > 0)
                            {
                                // With ForHodonly on, avlbhodlist must be a comma list of at most
                                // five single characters from 1 to 5, after quotes are removed.
                                // "1,3,5" passes, "1,12" fails on the two-character entry, six
                                // entries fail, and an empty list fails because "" is not in the
                                // allowed set.
                                string[] Arr = { "1", "2", "3", "4", "5" };
                                objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"] = Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]).Trim().Replace("\"", "");
                                AvlableHODs = Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]);
                                string[] splt = AvlableHODs.Split(',');
                                // Entries are checked left to right, and the first bad one stops
                                // the scan.
                                if (splt.Length <= 5)
                                {
                                    for (int i = 0; i < splt.Length; i++)
                                    {
                                        if (splt[i].Length > 1)
                                        {
                                            sWrite.WriteLine("Invalid HOD Option in @ Line no " + lineNo);
                                            objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                            break;
                                        }
                                        else if (!(Arr.Contains(Convert.ToString(splt[i]))))
                                        {
                                            sWrite.WriteLine("Invalid HOD Option in @ Line no " + lineNo);
                                            objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    sWrite.WriteLine("Invalid HOD Option in @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }
                            }
                        }
                    }


                    if (GoalValue == "GOAL" || GoalValue == "OBJECTIVES" || GoalValue == "FEEDBACK")
                    {
                        result1 = objTab.Select("DBColumnName = 'emp_code'");
                        if (result1.Length > 0)
                        {
                            int mEmployeeCode = Convert.ToInt32(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                            result1 = objTab.Select("DBColumnName = 'PMSCategoryId'");
                            if (result1.Length > 0)
                            {
                                int mCategoryID = Convert.ToInt32(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                                // For goal lines, the employee's PMSCategoryId must equal the
                                // category given on the line.
                                if (!CheckPMSCategory(mEmployeeCode, mCategoryID))
                                {
                                    sWrite.WriteLine("Pms Category Not Matched With Employee code @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }
                            }
                        }

                        // Goal lines with GoalType GOAL are rejected outright when the library
                        // option is "1".
                        if (AllowHRSelGoalFrmLib == "1")
                        {
                            if (GoalValue == "GOAL")
                            {
                                sWrite.WriteLine("Cannot Import goal @ Line no " + lineNo + " as Allow HR to Select Goal From Library is Opted");
                                objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                            }
                        }
                    }

                    // For asset issue lines, a missing IssueDt or DueDt field leaves that date at
                    // DateTime's default, and comparisons against a default due date are skipped.
                    result1 = objTab.Select("DBColumnName = 'ArticleId'");
                    if (result1.Length > 0)
                    {
                        DateTime IssueDate, DueDate, RecdDate, MinDate;
                        IssueDate = new DateTime();
                        DueDate = new DateTime();
                        RecdDate = new DateTime();
                        MinDate = new DateTime();

                        result1 = objTab.Select("DBColumnName = 'IssueDt'");
                        if (result1.Length > 0)
                        {
                            IssueDate = Convert.ToDateTime(Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                        }

                        result1 = objTab.Select("DBColumnName = 'DueDt'");
                        if (result1.Length > 0)
                        {
                            DueDate = Convert.ToDateTime(Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                        }


                        if ((IssueDate > DueDate) && (DueDate != MinDate))
                        {
                            sWrite.WriteLine(" Issue date can not be greater than Due date. @ Line no " + lineNo);
                            objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                        }

                        result1 = objTab.Select("DBColumnName = 'RecdDT'");
                        if (result1.Length > 0)
                        {
                            if (Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]) != "")
                            {
                                RecdDate = Convert.ToDateTime(Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                                // The received date must lie between the issue and due dates:
                                // issue on day 10, due on day 20 and received on day 25 fails.
                                // With no due date, only a received date before the issue date
                                // fails.
                                if ((IssueDate > RecdDate) || (DueDate < RecdDate && DueDate != MinDate))
                                {
                                    sWrite.WriteLine(" Received date should be between Issue date and Due date. @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }
                            }
                        }


                        result1 = objTab.Select("DBColumnName = 'ArticleId' and DBColumnName='RecdDT'");
                        if (result1.Length > 0)
                        {
                            DataTable dtAsset = AssetList();
                            DataTable dtAssetPurchaseDt = AssetListMaxDate();
                            int intArticleId = Convert.ToInt32(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                            if (dtAsset?.Rows.Count > 0)
                            {
                                if (!dtAsset.Select().ToList().Exists(x => Convert.ToInt32(x["ArticleId"]) == intArticleId))
                                {
                                    sWrite.WriteLine(" Asset is not available for allocation. @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }

                                if (dtAssetPurchaseDt.Select().ToList().Exists(x => Convert.ToInt32(x["ArticleId"]) == intArticleId && Convert.ToDateTime(x["AssetPurchaseDt"]) > IssueDate))
                                {
                                    sWrite.WriteLine(" Issue date can not be less than purchase date. @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }

                                if (dtAssetPurchaseDt.Select().ToList().Exists(x => Convert.ToInt32(x["ArticleId"]) == intArticleId && Convert.ToString(x["MaxRecdDt"]).Trim() != "" && Convert.ToDateTime(Convert.ToString(x["MaxRecdDt"])) > IssueDate))
                                {
                                    sWrite.WriteLine(" Issue date can not be less than last received date. @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }
                            }
                            else
                            {
                                sWrite.WriteLine(" Asset is not available for allocation. @ Line no " + lineNo);
                                objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                            }
                        }
                    }


                    // Incentive checks run only when no field has failed so far; each problem
                    // marks a row "N", which blocks the save below.
                    result1 = objTab.Select("DBColumnName = 'IncentiveDate'");
                    if (result1.Length > 0)
                    {
                        // Select returns an empty array rather than null, so this test amounts to
                        // a count of zero.
                        if (objTab.Select("IsValidated = 'N'")?.Length == 0)
                        {
                            int intEmpCode = 0; int intItemId = 0;
                            decimal decItemQty = 0;
                            DateTime dtIncentiveDate = DateTime.MinValue;
                            DateTime dtToday = DateTime.Now.Date;
                            string strItemRate = "";
                            string strEmployeecode = "";
                            string strItemName = "";
                            bool boolProcess = false;

                            result1 = objTab.Select("DBColumnName = 'IncentiveDate'");
                            if (result1.Length > 0)
                            {
                                dtIncentiveDate = Convert.ToDateTime(Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                            }

                            result1 = objTab.Select("DBColumnName = 'ItemId'");
                            if (result1.Length > 0)
                            {
                                intItemId = Convert.ToInt32(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                                strItemName = Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserValue"]);
                            }

                            result1 = objTab.Select("DBColumnName = 'emp_code'");
                            if (result1.Length > 0)
                            {
                                intEmpCode = Convert.ToInt32(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                                strEmployeecode = Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserValue"]);

                                // The employee must have EmpStatus 'A'.
                                if (!isEmployeeWebActive(intEmpCode))
                                {
                                    sWrite.WriteLine(" Employee status is not active for Emp code " + strEmployeecode + ". @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }

                                result1 = objTab.Select("DBColumnName = 'Item_Qty'");
                                if (result1.Length > 0)
                                {
                                    decItemQty = Convert.ToDecimal(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                                }
                            }

                            if (isManager && !isHodForEmployee(intEmpCode))
                            {
                                sWrite.WriteLine(" You are not a approver for Emp code " + strEmployeecode + ". @ Line no " + lineNo);
                                objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                            }

                            // Future dates fail. With intBIK_PastDaysAllowed 7 and today T, a date
                            // of T minus 8 days fails, while T minus 7 passes.
                            if (dtToday < dtIncentiveDate)
                            {
                                sWrite.WriteLine(" Future date entries not allowed. @ Line no " + lineNo);
                                objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                            }
                            else if (intBIK_PastDaysAllowed > 0)
                            {
                                // The window is measured from today's date without time, minus the
                                // allowed days.
                                dtToday = dtToday.AddDays(intBIK_PastDaysAllowed * -1);
                                if (dtToday > dtIncentiveDate)
                                {
                                    sWrite.WriteLine(" Can not add transaction entry before " + GlobalFunctions.FormatDate(dtToday, 6) + " @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }
                            }

                            // A month already present in atten for the employee blocks the entry.
                            boolProcess = isDataProcessed(intEmpCode, dtIncentiveDate);
                            if (boolProcess)
                            {
                                sWrite.WriteLine(" Month is processed, does't allow to add Item for Emp code " + strEmployeecode + " Date : " + GlobalFunctions.FormatDate(dtIncentiveDate, 6) + ". @ Line no " + lineNo);
                                objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                            }

                            // The quantity is rounded with Math.Round, which rounds halves to
                            // even, so 2.5 is looked up as 2 and 3.5 as 4.
                            strItemRate = getBIK_ItemRate(intEmpCode, dtIncentiveDate, intItemId, Math.Round(decItemQty));
                            if (strItemRate.Trim() != string.Empty)
                            {
                                // "-1" means no slab covers the quantity, and a zero or negative
                                // rate is refused; otherwise the looked-up rate replaces whatever
                                // the line gave for ItemRate.
                                if (strItemRate == "-1")
                                {
                                    sWrite.WriteLine("  Slab not defined for entered quantity. @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }
                                else if (Convert.ToDecimal(Val(strItemRate)) <= 0)
                                {
                                    sWrite.WriteLine(" Can not save record as Item Rate (" + strItemName + ") is zero . @ Line no " + lineNo);
                                    objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                                }
                                else
                                {
                                    result1 = objTab.Select("DBColumnName = 'ItemRate'");
                                    if (result1.Length > 0)
                                    {
                                        // The rate is stored as a decimal, overriding the ItemRate
                                        // value from the line.
                                        objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"] = Convert.ToDecimal(strItemRate);
                                    }
                                }
                            }
                            else
                            {
                                // An empty rate string means neither the slabs nor the item master
                                // gave a rate, or the lookup failed.
                                sWrite.WriteLine(" Item Rate not found. @ Line no " + lineNo);
                                objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                            }
                        }
                    }

                    // A LateItemRate above ItemRate fails; this reads the ItemRate field, so the
                    // metadata needs one.
                    result1 = objTab.Select("DBColumnName = 'LateItemRate'");
                    if (result1.Length > 0)
                    {
                        double dbllateitemrate = Convert.ToDouble(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                        result1 = objTab.Select("DBColumnName = 'ItemRate'");
                        double dblitemrate = Convert.ToDouble(Val(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]));
                        if (dbllateitemrate > dblitemrate)
                        {
                            sWrite.WriteLine(" Rate cannot be less than Late Item Rate. @ Line no " + lineNo);
                            objTab.Rows[objTab.Rows.IndexOf(result1[0])]["IsValidated"] = "N";
                        }
                    }

                    for (int i = 0; i < objTab.Rows.Count; i++)
                    {
                        // A blank IsValidated counts as "Y", so only rows explicitly marked with
                        // another value block the save.
                        string isValidated = Convert.ToString(objTab.Rows[i]["IsValidated"]).Trim() == "" ? "Y" : Convert.ToString(objTab.Rows[i]["IsValidated"]).Trim();
                        if (isValidated != "Y")
                        {
                            isFailedToSave = true;
                        }
                    }

                    // The employee path is taken only when every field passed and the table has
                    // rows.
                    if (!isFailedToSave && objTab.Rows.Count > 0)
                    {
                        // The PKTable name is compared case-sensitively, so only "EmpInfo" takes
                        // the employee path.
                        if (Convert.ToString(objTab.Rows[0]["PKTable"]) == "EmpInfo")
                        {                            
                            return EmployeeMasterImport(objTab, sWrite, lineNo);
                        }
                       
                    }
                       

                    //Save the Row Values
                    if (!isFailedToSave)
                    {
                        // Any table with a GoalType field goes through the split. For GoalType
                        // values other than the three goal types, the GOAL column lists apply and
                        // only the goal part is saved, since isGoalMast stays false.
                        result1 = objTab.Select("DBColumnName = 'GoalType'");
                        if (result1.Length > 0)
                        {
                            // this.GoalValue keeps the raw text, while the comparisons below use
                            // the upper-cased local.
                            this.GoalValue = Convert.ToString(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserValue"]);
                            AppMastCols = new string[] { "AppId", "PeriodId", "GoalId", "CompWtgValue", "IsActive", "emp_code", "empValue", "targetDt" };
                            GoalMastCols = new string[] { "GoalId", "GoalDef", "GoalType", "PMSCategoryid", "WtgValue", "GoalDesc", "ForHodonly", "GraceWtgValue", "CompWtgValue", "goalCategoryId", "goalprintorder", "avlbhodlist", "measureval", "measurefreq","qualirating" };
                            if (GoalValue == "OBJECTIVES")
                            {
                                GoalMastCols = new string[] { "GoalId", "GoalDef", "GoalType", "PMSCategoryid", "GoalDesc", "goalCategoryId", "goalprintorder", "measureval", "measurefreq", "qualirating" };
                                AppMastCols = new string[] { "AppId", "PeriodId", "GoalId", "IsActive", "emp_code", "empValue", "targetDt" };
                            }
                            else if (GoalValue == "FEEDBACK")
                            {
                                GoalMastCols = new string[] { "GoalId", "GoalDef", "GoalType", "PMSCategoryid", "GoalDesc", "ForHodonly", "goalCategoryId", "goalprintorder", "avlbhodlist", "measureval", "measurefreq", "qualirating" };
                                AppMastCols = new string[] { "AppId", "PeriodId", "GoalId", "IsActive", "emp_code", "empValue", "targetDt" };
                            }

                            KeyValuePair<DataTable, DataTable> dtCP = GenerateDT_GoalMaster(objTab, GoalrecCnt);
                            // From here on objTab is a copy holding only the goal fields; the
                            // caller's table is not changed by the rest of the method.
                            objTab = dtCP.Key.Copy();

                            result1 = objTab.Select("DBColumnName = 'GoalId'");
                            if (result1.Length > 0)
                            {
                                // GoalId must hold an integer value here, or Convert.ToInt32
                                // throws and the line returns 0.
                                GoalId = Convert.ToInt32(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]);
                            }

                            if (isGoalMast)
                            {
                                // The goal row is inserted first and its count is kept in rec;
                                // objTab then switches to the appraisal part for the common insert
                                // below.
                                mCmd = CommandBuilder(objTab, mImportMode);
                                rec = CommandExecuter(objTab, sWrite, lineNo, mCmd, result, GoalValue);

                                objTab = dtCP.Value.Copy();

                                result1 = objTab.Select("DBColumnName = 'AppId'");
                                if (result1.Length > 0)
                                {
                                    AppId = Convert.ToInt32(objTab.Rows[objTab.Rows.IndexOf(result1[0])]["UserDBValue"]);
                                }
                            }
                        }
                        // Runs the appraisal part for goal lines, the goal part for other GoalType
                        // values, and the whole field table otherwise.
                        mCmd = CommandBuilder(objTab, mImportMode);
                        result = CommandExecuter(objTab, sWrite, lineNo, mCmd, result);
                        if (isGoalMast)
                        {
                            // If either goal insert affected no row, both rows are deleted by
                            // their ids and the line counts as 0, so no half-saved goal remains.
                            if (result == 0 || rec == 0)
                            {
                                // The ids are integers from the stored values, so plain
                                // concatenation yields, for example, "Delete from AppraisalMast
                                // where AppId = 15".
                                mCmd.CommandText = "Delete from AppraisalMast where AppId = " + AppId;
                                mCmd.Parameters.Clear();
                                // Passing a null table makes CommandExecuter skip its follow-up
                                // steps, and a lineNo of 0 is used in any log message.
                                CommandExecuter(null, sWrite, 0, mCmd, result);

                                mCmd.CommandText = " Delete from goalMast where GoalId = " + GoalId;
                                CommandExecuter(null, sWrite, 0, mCmd, result);
                                result = 0;
                            }
                        }
                    }
                    isFailedToSave = false;
                }

                return result;
            }
            catch (Exception exp)
            {
                return result;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the integer in column mFieldName of the first row whose mFieldName2 equals
        /// mFieldValue. It returns 0 when any argument is empty, nothing matches or the query
        /// fails. Table and column names go into the SQL text; the value is a parameter.
        /// </summary>
        public int GetCode(string mtableName, string mFieldName, string mFieldName2,
              string mFieldValue)
        {
            DbDataReader dr = null;
            try
            {
                int mCode = 0;
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // All four arguments must be non-empty; otherwise no query runs.
                if ((mFieldName != string.Empty) && (mtableName != string.Empty) && (mFieldName2 != string.Empty) && (mFieldValue != string.Empty))
                {
                    sb.Append(" SELECT ");
                    sb.Append(mFieldName);
                    sb.Append(" from ");
                    sb.Append(mtableName);
                    sb.Append(" where ");
                    sb.Append(mFieldName2);
                    sb.Append("=?");
                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@code", OleDbType.VarChar);
                    mCmd1.Parameters["@code"].Value = mFieldValue;

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            // The column is read by name, so mFieldName must be a plain column
                            // name that the reader exposes under that name.
                            mCode = Convert.ToInt32(dr[mFieldName]);
                        }
                        dr.Close();
                    }
                }
                else
                {
                    mCode = 0;
                }
                return mCode;
            }
            catch (Exception ex)
            {
                return 0;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Moves workflow approval at one level from an employee's current approver to
        /// NewApr_EmpCode. It reads the current approver for EmpCode. Unless the level is 1, it
        /// then reassigns, within one transaction, every row at that level whose approver was the
        /// old one (except the new approver's own row) and rewrites pending (action_id 0)
        /// WorkFlow_Log entries for each work module. Level 1 changes nothing and returns true;
        /// errors roll back and return false with the exception text in ErrorMsg.
        /// </summary>
        public bool UpdateWorkFlowEmpInfoForWorkTransfer(int EmpCode, int NewApr_EmpCode, int Apr_Level_Id, ref string ErrorMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int apr_emp_code = 0;
                DataSet dsActions = new DataSet();
                sb.Append(" Select Emp_Code,Apr_Emp_Code from Workflow_Empinfo");
                sb.Append(" Where Apr_Level_Id=? and Emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer);
                mCmd1.Parameters["@Apr_Level_Id"].Value = Apr_Level_Id;
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@EmpCode"].Value = EmpCode;

                // Uses the shared dr field; with no matching row, apr_emp_code stays 0.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        apr_emp_code = Convert.ToInt32(dr["Apr_Emp_Code"]);
                    }
                    dr.Close();
                }
                // Matching codes set the message but do not stop the update below.
                if (NewApr_EmpCode == apr_emp_code && Apr_Level_Id != 1)
                {
                    ErrorMsg = "Approver not found";
                }

                if (Apr_Level_Id != 1)
                {
                    sb.Clear();
                    sb.Append("  Update Workflow_empinfo set apr_emp_code=? ");
                    sb.Append(" where apr_level_id=? and apr_emp_code=? and emp_code <> ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Apr_EmpCode", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_EmpCode"].Value = NewApr_EmpCode;
                    mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Level_Id"].Value = Apr_Level_Id;
                    mCmd1.Parameters.Add("@Apr_EmpCode1", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_EmpCode1"].Value = apr_emp_code;
                    mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                    // The excluded emp_code is the new approver, so the new approver's own row at
                    // this level keeps its approver.
                    mCmd1.Parameters["@EmpCode"].Value = NewApr_EmpCode;
                   
                    // The transaction starts only after the current approver has been read outside
                    // it.
                    objDB.BeginTrans();

                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                    sb.Remove(0, sb.Length);
                    sb.Append(" select distinct workmodule_id from workflow_log order by workmodule_id ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    dsActions = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    if (dsActions != null)
                    {
                        sb.Remove(0, sb.Length);
                        // Commas around both codes make Replace touch whole entries only: with old
                        // 12 and new 30, ",12,45," becomes ",30,45," while ",112," is left alone.
                        // Entries without commas on both sides are not replaced.
                        sb.Append(" Update Workflow_Log Set Apr_Emp_Code = ?, Apr_Emp_Code_Actual= ?,  AvlbApproverList = Replace(AvlbApproverList, ? , ?) ");
                        sb.Append(" Where WorkFlow_Log.workmodule_id = ? And action_id=0 And APP_ID IN ( ");
                        // On SQL Server the app_id subquery is wrapped as a derived table named
                        // app_id; other database types use the bare subquery.
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)SpineGlobal.GetDatabaseType.SQLServer:
                                sb.Append(" SELECT * FROM (");
                                break;
                        }
                        sb.Append(" SELECT DISTINCT app_id ");
                        sb.Append(" FROM WorkFlow_Log ,WorkFlow_Rule ");
                        sb.Append(" Where WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                        sb.Append(" AND WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                        sb.Append(" And Apr_Emp_Code = ? ");
                        sb.Append(" AND Apr_level_id = ? ");
                        sb.Append(" AND action_id = 0 AND WorkFlow_Log.emp_code <> ? AND WorkFlow_Log.workmodule_id = ? ) ");                    
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case (int)SpineGlobal.GetDatabaseType.SQLServer:                           
                                sb.Append("  AS app_id) ");
                                break;                           
                        }
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        // Parameters are added in the order their "?" placeholders appear: the new
                        // approver twice, the old and new list entries, the module id, the old
                        // approver, the level, the excluded employee, and the module id again.
                        mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@Apr_Emp_Code_Actual", OleDbType.Integer);
                        mCmd1.Parameters.Add("@existingApprover", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@RepalceApprover", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@workmodule_id", OleDbType.Integer);
                        mCmd1.Parameters.Add("@OldApprover", OleDbType.Integer);
                        mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer);
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@workmodule_id1", OleDbType.Integer);

                        // One update runs per distinct work module found in WorkFlow_Log, all
                        // inside the same transaction.
                        for (int i = 0; i < dsActions.Tables[0].Rows.Count; i++)
                        {
                            mCmd1.Parameters["@Apr_Emp_Code"].Value = NewApr_EmpCode;
                            mCmd1.Parameters["@Apr_Emp_Code_Actual"].Value = NewApr_EmpCode;
                            mCmd1.Parameters["@existingApprover"].Value = "," + Convert.ToString(apr_emp_code) + ",";
                            mCmd1.Parameters["@RepalceApprover"].Value = "," + Convert.ToString(NewApr_EmpCode) + ",";
                            mCmd1.Parameters["@workmodule_id"].Value = Convert.ToInt32(dsActions.Tables[0].Rows[i]["workmodule_id"]);
                            mCmd1.Parameters["@OldApprover"].Value = apr_emp_code;
                            mCmd1.Parameters["@Apr_Level_Id"].Value = Apr_Level_Id;
                            mCmd1.Parameters["@emp_code"].Value = NewApr_EmpCode;
                            mCmd1.Parameters["@workmodule_id1"].Value = Convert.ToInt32(dsActions.Tables[0].Rows[i]["workmodule_id"]);

                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        }
                    }
                    // The commit covers the reassignment and every WorkFlow_Log update.
                    objDB.CommitTrans(true);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.ToString();
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Records Apr_EmpCode as a secondary approver of EmpCode at a level. A match in
        /// WorkFlow_EmpInfo puts a warning in ErrorMsg without stopping. Inside a transaction, it
        /// optionally clears the employee's existing secondary approvers at that level, then calls
        /// SaveApproverInfoExtn and commits only if that succeeds. It returns true either way, and
        /// false only when an exception is caught, with its text in ErrorMsg.
        /// </summary>
        public bool CheckSecondaryApprover(int EmpCode, int Apr_EmpCode, int Apr_Level_Id, bool IsSecApprReplaced, ref string ErrorMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int apr_emp_code = 0;
                sb.Append(" select * from WorkFlow_EmpInfo where Apr_Level_Id=? and Emp_Code=? ");
                sb.Append(" and Apr_emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer);
                mCmd1.Parameters["@Apr_Level_Id"].Value = Apr_Level_Id;
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters["@Emp_Code"].Value = EmpCode;
                mCmd1.Parameters.Add("@Apr_emp_code", OleDbType.Integer);
                mCmd1.Parameters["@Apr_emp_code"].Value = Apr_EmpCode;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        ErrorMsg = "Selected approver is already assigned as a primary approver.";
                    }
                    dr.Close();
                }

                // The transaction opens after the primary-approver check, which runs outside it.
                objDB.BeginTrans();
                if (IsSecApprReplaced)
                {
                    // apr_emp_code is still 0 at this point, so the delete runs for any non-zero
                    // EmpCode.
                    if (EmpCode != apr_emp_code)
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append(" Delete from WorkFlow_EmpInfo_extn where Apr_Level_Id=? ");
                        sb.Append(" and Emp_Code=? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Apr_Level_Id1", OleDbType.Integer);
                        mCmd1.Parameters["@Apr_Level_Id1"].Value = Apr_Level_Id;
                        mCmd1.Parameters.Add("@Emp_Code1", OleDbType.Integer);
                        mCmd1.Parameters["@Emp_Code1"].Value = EmpCode;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        apr_emp_code = EmpCode;
                    }
                }
                // SaveApproverInfoExtn receives mCmd1 by reference and uses the transactional
                // calls, so its statements join this transaction.
                if (SaveApproverInfoExtn(EmpCode, Apr_EmpCode, Apr_Level_Id, ref mCmd1))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMsg = ex.ToString();

                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Adds an employee-approver-level link to WorkFlow_EmpInfo_Extn if it is not already
        /// there. It uses the transactional calls on objDB, so it runs inside the transaction the
        /// caller opened, as in CheckSecondaryApprover. A new link adds an "Added$" entry to
        /// EmpAssignApproverList and posts an "EMP ADDED" web alert with the employee's name, T
        /// code and today's date. Returns false only on an exception.
        /// </summary>
        public bool SaveApproverInfoExtn(Int32 EmpCode, Int32 Apr_EmpCode, Int32 Apr_Level_Id, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                DataSet dsEmpExtn = new DataSet();
                DataView dvEmpExtn = new DataView();
                bool blFound = false;

                EmpAssignApproverList = new List<string>();

                sb.Remove(0, sb.Length);
                // Loads every employee together with any extension rows, so the name and T code
                // can be looked up for the alert without another query.
                sb.Append(" SELECT WorkFlow_EmpInfo_Extn.Emp_Code as wEmpCode, WorkFlow_EmpInfo_Extn.Apr_Level_Id, ");
                sb.Append(" WorkFlow_EmpInfo_Extn.Apr_Emp_Code, empinfo.emp_name, empinfo.emp_code, ");
                sb.Append(" empinfo.emp_t_code FROM WorkFlow_EmpInfo_Extn RIGHT JOIN empinfo ");
                sb.Append(" ON WorkFlow_EmpInfo_Extn.Emp_Code = empinfo.emp_code ");
                mCmd1.CommandText = sb.ToString();
                // TransDataSet runs on the transaction's connection.
                dsEmpExtn = objDB.TransDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (dsEmpExtn != null)
                {
                    dvEmpExtn.Table = dsEmpExtn.Tables[0];
                }

                sb.Remove(0, sb.Length);
                sb.Append(" Select * from WorkFlow_EmpInfo_Extn Where Emp_Code=? and ");
                sb.Append(" Apr_level_Id=? and Apr_Emp_Code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters["@Emp_Code"].Value = EmpCode;
                mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer);
                mCmd1.Parameters["@Apr_Level_Id"].Value = Apr_Level_Id;
                mCmd1.Parameters.Add("@Apr_emp_code", OleDbType.Integer);
                mCmd1.Parameters["@Apr_emp_code"].Value = Apr_EmpCode;

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {

                        dr.Read();
                        blFound = true;
                    }
                    dr.Close();
                }

                if (!blFound)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" Insert into WorkFlow_EmpInfo_Extn (Apr_Emp_Code, Emp_Code, ");
                    sb.Append(" Apr_level_Id) Values (?, ?, ?) ");
                    EmpAssignApproverList.Add("Added$" + EmpCode);

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Apr_emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_emp_code"].Value = Apr_EmpCode;
                    mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters["@Emp_Code"].Value = EmpCode;
                    mCmd1.Parameters.Add("@Apr_Level_Id", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Level_Id"].Value = Apr_Level_Id;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // Several view rows can exist for one employee, one per extension row; the
                    // first supplies the name and code.
                    dvEmpExtn.RowFilter = "emp_code=" + EmpCode;
                    dvEmpExtn.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dvEmpExtn.Count > 0)
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append(dvEmpExtn[0]["emp_name"]);
                        sb.Append("-");
                        sb.Append(dvEmpExtn[0]["emp_t_code"]);
                        sb.Append(" Added in your team.");
                        sb.Append(" [");
                        sb.Append(GlobalFunctions.FormatDate(DateTime.Now.Date, 6));
                        sb.Append("]");
                        // The employee code goes in as an int and the approver code as text, with
                        // the type "EMP ADDED" and the built message.
                        DbCommon.AddWebAlert(Convert.ToInt32(EmpCode), Convert.ToString(Apr_EmpCode), "EMP ADDED", sb.ToString(), "",0);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when no CandidateMaster row has the same UniqueInfo1–3 combination, taken
        /// from the table's UserValue columns. Blank parts match only NULL columns; filled parts
        /// are bound as parameters in placeholder order. For "A", blank, "C" the query ends "AND
        /// UniqueInfo1=? AND UniqueInfo2 IS NULL AND UniqueInfo3=?" with two parameters. Errors
        /// return false, which ValidateRowData reports as a duplicate.
        /// </summary>
        private bool CheckUniqueCandInfo(DataTable dtTemp)
        {
            string UniqueInfo1 = string.Empty;
            string UniqueInfo2 = string.Empty;
            string UniqueInfo3 = string.Empty;
            DbDataReader dr = null;
            bool result = true;
            try
            {
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    switch (dtTemp.Rows[i]["DBColumnName"].ToString().ToLower())
                    {
                        case "uniqueinfo1":
                            UniqueInfo1 = Convert.ToString(dtTemp.Rows[i]["UserValue"]);
                            break;
                        case "uniqueinfo2":
                            UniqueInfo2 = Convert.ToString(dtTemp.Rows[i]["UserValue"]);
                            break;
                        case "uniqueinfo3":
                            UniqueInfo3 = Convert.ToString(dtTemp.Rows[i]["UserValue"]);
                            break;
                    }
                }
                // mCmd1 is refreshed and its parameters cleared before placeholders are added one
                // by one as each part is appended.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT CandidateID FROM CandidateMaster ");
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                if (UniqueInfo1.Trim() == string.Empty)
                {
                    sb.Append(" AND UniqueInfo1 IS NULL ");
                }
                else
                {
                    sb.Append(" AND UniqueInfo1=? ");
                    mCmd1.Parameters.Add("@UniqueInfo1", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo1"].Value = UniqueInfo1.Trim();
                }
                if (UniqueInfo2.Trim() == string.Empty)
                {
                    sb.Append(" AND UniqueInfo2 IS NULL ");
                }
                else
                {
                    sb.Append(" AND UniqueInfo2=? ");
                    mCmd1.Parameters.Add("@UniqueInfo2", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo2"].Value = UniqueInfo2.Trim();
                }
                if (UniqueInfo3.Trim() == string.Empty)
                {
                    sb.Append(" AND UniqueInfo3 IS NULL ");
                }
                else
                {
                    sb.Append(" AND UniqueInfo3=? ");
                    mCmd1.Parameters.Add("@UniqueInfo3", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo3"].Value = UniqueInfo3.Trim();
                }

                mCmd1.CommandText = sb.ToString();


                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        result = false;
                    }
                    dr.Close();
                }
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Links a vacancy and a candidate in SortListedCan unless the pair is already there,
        /// looking up both ids by JobCode and CanCode. A lookup that finds nothing yields null,
        /// which Convert.ToInt32 turns into 0. The insert reuses the two parameters bound for the
        /// existence check, in the same order as its placeholders. Returns false only on an
        /// exception.
        /// </summary>
        private bool SaveSortListedCan(string JobCode, string CanCode)
        {
            DbDataReader dr = null;
            try
            {
                object VacId = IsForeignKey("VacancyMaster", "VacancyId", "JobCode", JobCode, mProvider);
                object CanId = IsForeignKey("CandidateMaster", "CandidateId", "CanCode", CanCode, mProvider);
                bool isData = false;
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Clear();
                sb.Append(" SELECT CandidateID FROM SortListedCan ");
                sb.Append(" WHERE VacancyId = ? AND CandidateID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer).Value = Convert.ToInt32(VacId);
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = Convert.ToInt32(CanId);
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        isData = true;
                    }
                    dr.Close();
                }

                if (!isData)
                {
                    sb.Clear();
                    sb.Append(" Insert into SortListedCan (VacancyId,CandidateID)");
                    sb.Append(" Values (?, ?) ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the IsActive value of an appraisal period, or 0 when the period does not exist
        /// or the query fails; in the failure case the exception is kept in the ex field. Only
        /// IsActive is read from the selected columns.
        /// </summary>
        public int fillAppraisalPeriod(int PeriodId)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                int IsActive = 0;
                sb.Append(" SELECT PeriodAlias, FromDt, ToDt, Remarks, ");
                sb.Append(" IsActive, ActivationDt, CloseDt, IsAutoAppraisal, ");
                sb.Append(" TRReqAllow, PromoGatInfo, OpenComp, AvlbMasters, PMSCategoryIds, ");
                sb.Append(" AllowAppraisal ");
                sb.Append(" FROM AppraisalPeriod WHERE PeriodId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = PeriodId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // Only the first matching period row is read.
                    IsActive = Convert.ToInt16(dr["IsActive"]);
                }
                dr.Close();
                return IsActive;
            }
            catch (Exception exp)
            {
                this.ex = exp;
                return 0;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the employee's empinfo row carries the given PMSCategoryId, and false
        /// otherwise or on error; it uses the shared dr field.
        /// </summary>
        private bool CheckPMSCategory(int EmployeeCode, int PMSCATID)
        {
            try
            {
                bool checknoticeperiod = false;
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT PMSCategoryId,emp_code FROM empinfo");
                sb.Append(" where emp_code=? AND PMSCategoryId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmployeeCode", OleDbType.Integer);
                mCmd1.Parameters["@EmployeeCode"].Value = EmployeeCode;
                mCmd1.Parameters.Add("@PMSCATID", OleDbType.Integer);
                mCmd1.Parameters["@PMSCATID"].Value = PMSCATID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    checknoticeperiod = true;
                }
                return checknoticeperiod;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists articles that have no ArticlesTrans row with an empty RecdDT, newest purchase
        /// first; returns null on error.
        /// </summary>
        public DataTable AssetList()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("SELECT ArticleName as Asset, ArticleId, AssetSrNo as Serial_no,");
                sb.Append(" AssetCode as Code, AssetPurchaseDt as Purchase_date, ");
                sb.Append(" AssetCost as Cost, AssetMktVal as Mkt_value, ");
                sb.Append(" AssetDesc as Description FROM Articles ");
                sb.Append(" WHERE ArticleId NOT IN (SELECT ArticleId FROM ArticlesTrans ");
                sb.Append(" WHERE RecdDT IS NULL)");
                sb.Append(" Order by AssetPurchaseDt desc");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception something)
            {
                return null;
            }
        }
        /// <summary>
        /// Gives, for every article, its purchase date and the latest non-empty RecdDT among its
        /// transactions; because of the LEFT JOIN, that date is null when no such transaction
        /// exists.
        /// </summary>
        public DataTable AssetListMaxDate()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("SELECT Articles.ArticleId, Articles.AssetPurchaseDt, ");
                sb.Append(" MAX(ArticlesTrans.RecdDT) AS MaxRecdDt FROM Articles LEFT JOIN ArticlesTrans ");
                sb.Append(" ON ArticlesTrans.ArticleId = Articles.ArticleId AND ArticlesTrans.RecdDT IS NOT NULL ");
                sb.Append(" GROUP BY Articles.ArticleId, Articles.AssetPurchaseDt");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an item rate as text. If DailyAtten shows late or early hours for the employee
        /// on that date, the late rate columns are used. Items with slabs take the first slab whose
        /// Qty_From ≤ qty ≤ Qty_To, or "-1" when none covers qty; items without slabs take their
        /// rate from BIK_ItemMaster. An empty string means no rate was found or an error occurred.
        /// With slabs 1–10 at 50 and 11–20 at 45, qty 12 gives "45".
        /// </summary>
        public string getBIK_ItemRate(int intEmpCode, DateTime dtIncentiveDate, int ItemId, decimal qty)
        {
            DataSet dsTmp = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            DataTable dt = null;
            bool boolLateMinus = false;
            String itemRate = "";

            try
            {
                mCmd1.Parameters.Clear();
                sb.Clear();
                sb.Append(" SELECT UDAType1, UDAType2, LateHrs, EarlyHrs ");
                sb.Append(" FROM DailyAtten WHERE (LateHrs > 0 or EarlyHrs > 0 ) ");
                sb.Append(" AND emp_code=? AND dt=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = intEmpCode;
                mCmd1.Parameters.Add("@dt", OleDbType.DBDate).Value = dtIncentiveDate;

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dt?.Rows.Count > 0)
                {
                    boolLateMinus = true;
                }
                
                mCmd1.Parameters.Clear();
                sb.Clear();
                sb.Append("Select ");
                // The column chosen here is the one later read as column 0 of the matched slab
                // row.
                sb.Append(boolLateMinus ? "laterate" : "rate");
                sb.Append(" , Qty_From,Qty_To ");
                sb.Append(" From BIK_ItemSlab where ItemId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dt?.Rows.Count > 0)
                {
                    // The quantity is pasted into the DataTable filter expression, and the first
                    // matching slab in table order wins.
                    result = dt.Select(" Qty_From <= "+qty+" And Qty_To >="+qty);
                    if (result.Length > 0)
                    {
                        itemRate = Convert.ToString(dt.Rows[dt.Rows.IndexOf(result[0])][0]);
                    }
                    else
                    {
                        itemRate = "-1";
                    }                   
                }
                else
                {
                    // Only items with no slab rows at all fall back to BIK_ItemMaster; an item
                    // whose slabs do not cover qty gets "-1".
                    mCmd1.Parameters.Clear();
                    sb.Clear();
                    sb.Append(" Select ");
                    sb.Append(boolLateMinus ? "lateitemrate" : "itemrate");
                    sb.Append(" FROM BIK_ItemMaster WHERE ItemId = ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Add("@ItemId", OleDbType.Integer).Value = ItemId;

                    dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                    if (dt?.Rows.Count > 0)
                    {
                        itemRate= Convert.ToString(dt.Rows[0][0]);
                    }
                }
                return itemRate;
            }
            catch (Exception ex)
            {
                return "";
            }
        }


        /// <summary>
        /// Returns true when the employee already has an atten row for the Month row whose
        /// DtFrom1–DtTo1 range contains the date. Returns false when no month covers the date, no
        /// row exists or the query fails.
        /// </summary>
        public bool isDataProcessed(int emp_code, DateTime IncentiveDate)
        {
            DataSet dsTmp = new DataSet();
            DataSet dsTmp2 = new DataSet();
            DbDataReader dr = null;
            DbDataReader dr2 = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            try
            {
                bool isProcessed = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Clear();
                sb.Append(" Select Year,mnth From  Month Where DtFrom1<=? ");
                sb.Append(" And DtTo1 >= ? ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@DtFrom1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@DtTo1", OleDbType.DBDate);
                mCmd1.Parameters["@DtFrom1"].Value = IncentiveDate;
                mCmd1.Parameters["@DtTo1"].Value = IncentiveDate;
              
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first Month row covering the date is used.
                if (dr.HasRows)
                {
                    dr.Read();
                    sb.Clear();
                    sb.Append(" Select emp_code From  atten Where emp_code =?");
                    sb.Append(" And year = ? And mnth = ? ");

                    int year = Convert.ToInt32(dr["Year"]);
                    int month = Convert.ToInt32(dr["mnth"]);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@year", OleDbType.Integer);
                    mCmd1.Parameters.Add("@mnth", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = emp_code;
                    mCmd1.Parameters["@year"].Value =year;
                    mCmd1.Parameters["@mnth"].Value =month;

                    dr2 = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr2.HasRows)
                    {
                        dr2.Read();
                        isProcessed = true;
                    }
                }
                return isProcessed;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true when the employee is assigned to approver intApr_Code at a level belonging
        /// to module intModuleId, so both properties must be set first. All three values are
        /// integers written into the SQL text. Returns false on error.
        /// </summary>
        public bool isHodForEmployee(int intEmpCode)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                DataTable dt = new DataTable();
                bool boolChk = false;
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" Select WorkFlow_EmpInfo.Emp_Code FROM WorkFlow_EmpInfo, WorkFlow_Rule ");
                sb.Append(" Where WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=");
                sb.Append(intApr_Code);
                sb.Append(" And WorkFlow_Rule.WorkModule_ID=");
                sb.Append(intModuleId);
                sb.Append(" AND  WorkFlow_EmpInfo.Emp_Code = ");
                sb.Append(intEmpCode);

                mCmd1.CommandText = sb.ToString();

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dt?.Rows.Count > 0)
                {
                    boolChk = true;
                }
                return boolChk;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true when EmpInfo has the employee with EmpStatus 'A', and false otherwise or on
        /// error.
        /// </summary>
        public bool isEmployeeWebActive(int intEmpCode)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                DataTable dt = new DataTable();
                bool boolChk = false;
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Append(" Select Emp_code FROM EmpInfo");
                sb.Append(" Where EmpStatus = 'A' and Emp_code = ");
                sb.Append(intEmpCode);

                mCmd1.CommandText = sb.ToString();

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dt?.Rows.Count > 0)
                {
                    boolChk = true;
                }
                return boolChk;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Case-insensitive pattern test used for the Canli_link field; a new compiled Regex is
        /// created on every call.
        /// </summary>
        bool IsLinkedInUrlValid(string url)
        {
            string pattern = @"^(https|)\://|[a-zA-Z0-9\-\.]+\.[a-zA-Z](:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*[^\.\,\)\(\s]$";

            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            return reg.IsMatch(url);
        }

        /// <summary>
        /// Returns the ArticleId of the article whose asset code and name match the given values,
        /// among articles with no ArticlesTrans row left open by an empty RecdDT. Returns null when
        /// nothing matches or on error.
        /// </summary>
        private object IsForeignKey_forAssets(string mAssetsCode, string mAssetsName, string mProvider)
        {
            StringBuilder sbs;
            DbDataReader dr = null;
            OleDbCommand mCmd = null;
            object result = null;

            SpineGlobal.GetCommand(ref mCmd);
            try
            {               
                sbs = new StringBuilder();
                // Both sides are compared upper-cased: the values are trimmed and upper-cased in
                // code, and the columns with UPPER in SQL.
                sbs.Append("SELECT ArticleId FROM Articles WHERE UPPER(AssetCode)= ?");
                sbs.Append(" And UPPER(ArticleName)= ? ");
                sbs.Append(" And ArticleId NOT IN (SELECT ArticleId FROM ArticlesTrans WHERE RecdDT IS NULL) ");
                mCmd.CommandText = sbs.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@AssetCode", OleDbType.VarChar);
                mCmd.Parameters["@AssetCode"].Value = mAssetsCode.Trim().ToUpper();
                mCmd.Parameters.Add("@ArticleName", OleDbType.VarChar);
                mCmd.Parameters["@ArticleName"].Value = mAssetsName.Trim().ToUpper();
                dr = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    result = dr[0];
                }
                else
                {
                    result = null;
                }
                dr.Close();
                return result;

            }
            catch (Exception ex)
            {
                result = null;
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Sets CompWtgValue to 0 for the given goal when its GoalType is 4. Exceptions propagate
        /// to CommandExecuter, which swallows them.
        /// </summary>
        private void UpdateCompWtgForFeedBackImport(int pGoalId)
        {
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            sb.Append(" update GoalMast set CompWtgValue=0 where GoalType=4 and GoalId =? ");
            mCmd1.CommandText = sb.ToString();
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
            mCmd1.Parameters["@GoalId"].Value = pGoalId;
            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

        }


        /// <summary>
        /// Returns true when a GoalCategory with that name has IsRetire 1, and false otherwise or
        /// on error.
        /// </summary>
        public bool checkGoalCatIsRetire(string Goalcat)
        {
            bool IsRetired = false;
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select * from GoalCategory where GoalCategoryName=? And IsRetire=1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@GoalCategoryName", OleDbType.VarChar);
                mCmd1.Parameters["@GoalCategoryName"].Value = Goalcat;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    IsRetired = true;
                }
                dr.Close();

                return IsRetired;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }


        #region "Common Functions"
        /// <summary>
        /// Sets a parameter's OleDbType from the metadata type name, compared case-insensitively,
        /// and converts the text value to match; an Integer type whose .NET type is System.Int64
        /// becomes BigInt. For example, ("OleDbType.Integer", "System.Int32", "42") binds Integer
        /// 42. Dates arrive as text produced by Convert.ToString of the stored DateTime and are
        /// parsed back in the same current culture. Type names outside the four cases leave the
        /// parameter's type unchanged.
        /// </summary>
        private void SetOLEDBType_Value(OleDbParameter para, string dbType, string dotNetType, string Value)
        {
            switch (dbType.ToLower())
            {
                case "oledbtype.integer":
                    if (dotNetType == "System.Int64")
                    {
                        para.OleDbType = OleDbType.BigInt;
                        // Conversion exceptions here, for example "abc" with an Integer type,
                        // propagate to the caller.
                        if (Convert.ToString(Value ?? "").Trim() != string.Empty) { para.Value = Convert.ToInt64(Value); }
                    }
                    else
                    {
                        para.OleDbType = OleDbType.Integer;
                        if (Convert.ToString(Value ?? "").Trim() != string.Empty) { para.Value = Convert.ToInt32(Value); }
                    }
                    break;
                case "oledbtype.double":
                    para.OleDbType = OleDbType.Double;
                    if (Convert.ToString(Value ?? "").Trim() != string.Empty) { para.Value = Convert.ToDouble(Value); }
                    break;
                case "oledbtype.varchar":
                    para.OleDbType = OleDbType.VarChar;
                    if (Convert.ToString(Value ?? "").Trim() != string.Empty) { para.Value = Convert.ToString(Value); }
                    break;
                case "oledbtype.dbdate":
                    para.OleDbType = OleDbType.DBDate;
                    if (Convert.ToString(Value ?? "").Trim() != string.Empty) { para.Value = Convert.ToDateTime(Value); }
                    break;                    
            }
            // The blank check runs after the switch, so a blank value ends as DBNull whatever type
            // was chosen; ("OleDbType.DBDate", "", " ") binds DBNull.
            if (Convert.ToString(Value ?? "").Trim() == string.Empty) { para.Value = DBNull.Value; }
        }
        #endregion

        #endregion
    }

}
