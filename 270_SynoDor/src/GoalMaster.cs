/*
 * Reads and writes goals, goal categories, head categories, library entries and per-employee
 * appraisal rows through a database object built from a connection string. One instance carries a
 * goal's fields as properties. Save and fill methods move those properties to and from GoalMast
 * and related tables. List methods build SELECT text with positional ? markers and either hand it
 * to an ASP.NET SqlDataSource or return a DataTable. A shared StringBuilder and a shared
 * OleDbCommand are rebuilt by each method, and most failures are caught and stored in the public
 * ex field or turned into a fixed return value. Two copy routines run many inserts inside one
 * database transaction.
 */
using System;
using SpineDBCommon;
using System.Data.OleDb;
using System.Text;
using System.Data;
using System.Web.UI;
using System.Data.SqlClient;
using System.Collections;
using System.Web.UI.WebControls;
using System.Data.Common;
using SpineCommon;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SynoDor;
using WebConnection;
using Microsoft.VisualBasic.CompilerServices;
using BridaFen;


namespace SynoDor
{
    /// <summary>
    /// Holds one goal's data in properties and runs every goal, category, library and appraisal
    /// query of the class through objDB. Instance state such as sb, mCmd1 and ex is shared by all
    /// methods, so each call on an object overwrites what the previous call left in them, except
    /// ex, which is only ever assigned.
    /// </summary>
    public class GoalMaster
    {
        OleDbConnection mCon;
        /// <summary>
        /// Command filled through SpineGlobal.GetCommand and reused by nearly every method. Each
        /// method resets its CommandText and Parameters before passing both to objDB.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbDataAdapter da;

        /// <summary>
        /// Shared query builder. Public methods assign a new StringBuilder to it. The private
        /// command builders only call Clear on it, so sb must already be non-null when they run;
        /// the copy routines create it first for that reason.
        /// </summary>
        StringBuilder sb;
        /// <summary>
        /// Receives the exception caught by many methods instead of rethrowing it. Nothing in the
        /// class sets it back to null, so a caller testing it after a call also sees an error left
        /// by an earlier failing call on the same object. Some catch blocks return a fixed value
        /// without touching it.
        /// </summary>
        public System.Exception ex = null;
        /// <summary>
        /// Fixed indexes paired with goal fields. The nineteen constants from here to cQualiRating
        /// take each value from 2 to 20 exactly once, with cPMSCategoryId holding 11 and
        /// cPMSCategoryName 12.
        /// </summary>
        public const int cGoalDef = 2;
        public const int cWtgValue = 3;
        public const int cGoalDesc = 4;
        public const int cGraceWtgValue = 5;
        public const int cCompWtgValue = 6;
        public const int cempValue = 7;
        public const int ctargetDt = 8;

        public const int cGoalType = 9;
        public const int cForHODOnly = 10;
        public const int cPMSCategoryName = 12;
        public const int cGoalId = 13;
        public const int cPMSCategoryId = 11;
        public const int cAppId = 14;

        public const int cGoalCategoryId = 15;

        public const int cGoalPrintOrder = 16;

        public const int cAvlbHODlist = 17;
        public const int cMeasureVal = 18;
        public const int cMeasureFreq = 19;
        public const int cQualiRating = 20;

        /// <summary>
        /// Numeric goal type codes. Queries below test GoalType against the raw numbers, where 0
        /// and 1 form one group and 2, 3 and 4 the other. The enum names are used only when a
        /// caller passes a type as the text "Goal" or "Objectives".
        /// </summary>
        public enum GoalTypes
        {
            KRA = 0,
            KSA = 1,
            Goal = 2,
            Objectives = 3,
            FEEDBACK = 4

        }

        /// <summary>
        /// Backed by _CompWtgValue, which starts at 1 while the other float fields start at 0.
        /// SaveGoalMaster writes it and fillGoalMaster reloads it.
        /// </summary>
        public float CompWtgValue
        {
            get
            {
                return _CompWtgValue;
            }
            set
            {
                _CompWtgValue = value;
            }
        }
        public string PMSCategoryName
        {
            get
            {
                return _PMSCategoryName;
            }
            set
            {
                _PMSCategoryName = value;
            }
        }
        public int PMSCategoryId
        {
            get
            {
                return _PMSCategoryId;
            }
            set
            {
                _PMSCategoryId = value;
            }
        }

        /// <summary>
        /// Text list of category ids stored with a library entry by SaveGoalMastLib. A value that
        /// is blank after HTML decoding and trimming is saved as NULL.
        /// </summary>
        public string PMSCategoryIds
        {
            get
            {
                return _PMSCategoryIds;
            }
            set
            {
                _PMSCategoryIds = value;
            }
        }
        public int GoalId
        {
            get
            {
                return _GoalId;
            }
            set
            {
                _GoalId = value;
            }
        }
        public string GoalDef
        {
            get
            {
                return _GoalDef;
            }
            set
            {
                _GoalDef = value;
            }
        }
        /// <summary>
        /// Held as a byte. fillGoalMaster and FillGoalMastLib read the column back with
        /// Convert.ToByte, so a stored value above 255 or a NULL makes the load stop with the error
        /// in ex.
        /// </summary>
        public byte GoalType
        {
            get
            {
                return _GoalType;
            }
            set
            {
                _GoalType = value;
            }
        }
        public float WtgValue
        {
            get
            {
                return _WtgValue;
            }
            set
            {
                _WtgValue = value;
            }
        }
        /// <summary>
        /// Reads and writes _GraceWtgValue, the value SaveGoalMaster sends as GraceWtgValue.
        /// </summary>
        public float GranceWtgValue
        {
            get
            {
                return _GraceWtgValue;
            }
            set
            {
                _GraceWtgValue = value;
            }
        }
        public string GoalDesc
        {
            get
            {
                return _GoalDesc;
            }
            set
            {
                _GoalDesc = value;
            }
        }
        /// <summary>
        /// Byte flag sent as a TinyInt parameter by SaveGoalMaster. FillDefaultGoals writes 0 for
        /// it on every seeded row.
        /// </summary>
        public byte ForHODOnly
        {
            get
            {
                return _ForHODOnly;
            }
            set
            {
                _ForHODOnly = value;
            }
        }

        /// <summary>
        /// These three texts are passed to the database as given by SaveGoalMaster, with no
        /// trimming or length limit applied here.
        /// </summary>
        public string AvlbHODlist { get; set; }
        public string MeasureVal { get; set; }
        public string MeasureFreq { get; set; }

        /// <summary>
        /// Nullable so that an absent rating is written as DBNull rather than 0.
        /// </summary>
        public double? QualiRating { get; set; }

        /// <summary>
        /// A value of 0 makes SaveGoalCategory insert a new category and store its fresh key here;
        /// any other value makes it update that row. SaveGoalMaster and SaveGoalMastLib also send
        /// it, in a Single-typed parameter.
        /// </summary>
        public int GoalCategoryId { get; set; }

        public string GoalCategoryName { get; set; }

        /// <summary>
        /// Print order saved with a category by SaveGoalCategory. GetMaxCatPrintOrder suggests the
        /// next value as text.
        /// </summary>
        public int CatPrintOrder { get; set; }

        public int GoalPrintOrder { get; set; }

        public double? empValue { get; set; }

        public int? TargetTransNo { get; set; }

        public double? AprValue { get; set; }

        /// <summary>
        /// A value of 0 marks a library entry not yet saved: SaveGoalMastLib then inserts and
        /// stores the new key here. SaveGoalMaster writes DBNull instead of 0 for the goal's
        /// library link.
        /// </summary>
        public int GoalLibId { get; set; }

        /// <summary>
        /// SaveGoalMaster and SaveGoalMastLib HTML-decode and trim this value, and an empty result
        /// is written as NULL. A null value makes the Trim call throw, so the save ends in the
        /// catch with the error in ex.
        /// </summary>
        public string GoalCode { get; set; }

        /// <summary>
        /// A value of 0 makes SaveGoalHeadCategory insert and store the new key here; any other
        /// value makes it update that row.
        /// </summary>
        public int GoalHeadCategoryId { get; set; }

        public string GoalHeadCategoryName { get; set; }

        /// <summary>
        /// Saved and loaded as the WtgPer column of GoalHeadCategory.
        /// </summary>
        public double GoalHeadWtgPer { get; set; }

        /// <summary>
        /// Sent as a TinyInt with the category's other fields by SaveGoalCategory.
        /// </summary>
        public int IsRetire { get; set; }

        /// <summary>
        /// Connection text handed to the database factory. The list methods also copy it into each
        /// SqlDataSource's ConnectionString.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Database object created from mProvider in the constructors. Every query in the class
        /// runs through it.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;


        /// <summary>
        /// Builds the database object from the given connection text. Unlike the parameterless
        /// constructor, it needs no session.
        /// </summary>
        public GoalMaster(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        /// <summary>
        /// Takes the connection text from the Session["Provider"] value reached through a new Page.
        /// A missing entry converts to an empty string, and that empty string is what the factory
        /// receives.
        /// </summary>
        public GoalMaster()
        {
            Page p = new Page();
            mProvider = Convert.ToString(p.Session["Provider"]);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }


        /// <summary>
        /// Backing fields for the older properties. They start at 0 or empty text, so a new object
        /// saves zeros and empty strings unless its properties are set, except _CompWtgValue, which
        /// starts at 1.
        /// </summary>
        int _GoalId = 0;
        string _GoalDef = "";
        byte _GoalType = 0;
        float _WtgValue = 0;
        string _GoalDesc = "";
        int _PMSCategoryId = 0;
        string _PMSCategoryName = "";
        byte _ForHODOnly = 0;
        float _GraceWtgValue = 0;
        float _CompWtgValue = 1;
        string _PMSCategoryIds = "";



        /// <summary>
        /// Inserts a new GoalMast row when the argument is 0, taking its key from
        /// DbCommon.GetMaxID, and otherwise updates the row with that key. All column values come
        /// from the object's properties, not from arguments, and errors are stored in ex rather
        /// than thrown.
        /// </summary>
        public void SaveGoalMaster(int GoalId)
        {
            try
            {
                DataSet ds = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                // Both statements put GoalId last: last in the insert's column list and in the
                // update's WHERE clause. One parameter list in one order therefore serves either
                // statement.
                if ((GoalId == 0))
                {
                    sb.Append(" Insert into GoalMast( GoalDef, GoalType, WtgValue, ");
                    sb.Append(" GoalDesc, PMSCategoryId, ForHODOnly, GraceWtgValue, ");
                    sb.Append(" CompWtgValue, GoalCategoryId, GoalPrintOrder, AvlbHODlist, MeasureVal, MeasureFreq, QualiRating, ");
                    sb.Append(" GoalLibId, GoalCode, GoalId )");
                    sb.Append(" Values ");
                    sb.Append("(?, ?, ?,");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )");

                    // The new key replaces the argument and is later written back to _GoalId, so
                    // after an insert the GoalId property holds the key that was used.
                    GoalId = DbCommon.GetMaxID("GoalMast", "GoalId", mProvider);
                }
                else
                {
                    sb.Append(" Update GoalMast Set GoalDef=?, GoalType=?, WtgValue=?, ");
                    sb.Append(" GoalDesc=?, PMSCategoryId=?, ForHODOnly=?, GraceWtgValue=?, ");
                    sb.Append(" CompWtgValue=?, GoalCategoryId=?, GoalPrintOrder=?, AvlbHODlist=?, ");
                    sb.Append(" MeasureVal=?, MeasureFreq=?, QualiRating=?,");
                    sb.Append(" GoalLibId=? , GoalCode=? Where GoalId=? ");
                }

                // OLE DB binds ? markers by position, not by name. These Add calls must stay in
                // the order of the markers in both statements; the names only let the code look
                // parameters up below.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalDef", OleDbType.VarChar);        //cGoalDef, Data.DataRowVersion.Current "GoalDef"
                mCmd1.Parameters.Add("@GoalType", OleDbType.VarChar);       //cGoalType   GoalType
                mCmd1.Parameters.Add("@WtgValue", OleDbType.Single);        //cWtgValue    WtgValue
                mCmd1.Parameters.Add("@GoalDesc", OleDbType.VarChar);       //cGoalDesc    GoalDesc
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);  //cPMSCategoryId   PMSCategoryId
                mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);     //cForHODOnly  ForHODOnly
                mCmd1.Parameters.Add("@GraceWtgValue", OleDbType.Single);   //cGraceWtgValue    GraceWtgValue
                mCmd1.Parameters.Add("@CompWtgValue", OleDbType.Single);    //cCompWtgValue   CompWtgValue
                mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Single);  //cGoalCategoryId    GoalCategoryId
                mCmd1.Parameters.Add("@GoalPrintOrder", OleDbType.Single); //cGoalPrintOrder    GoalPrintOrder

                mCmd1.Parameters.Add("@AvlbHODlist", OleDbType.VarChar);    //cAvlbHODlist    AvlbHODlist
                mCmd1.Parameters.Add("@MeasureVal", OleDbType.VarChar);    //cMeasureVal    MeasureVal
                mCmd1.Parameters.Add("@MeasureFreq", OleDbType.VarChar);    //cMeasureFreq    MeasureFreq

                mCmd1.Parameters.Add("@QualiRating", OleDbType.Double);    //cQualiRating    QualiRating
                // Allows the DBNull written below when QualiRating has no value.
                mCmd1.Parameters["@QualiRating"].IsNullable = true;

                mCmd1.Parameters.Add("@GoalLibId", OleDbType.Integer);  //gGoalLibId    GoalLibId
                mCmd1.Parameters.Add("@GoalCode", OleDbType.VarChar);  //GoalCode    GoalCode
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);        //cGoalId    GoalId
                
                // GoalDef is cut to its first 300 characters. For example, a 350-character
                // definition is saved as characters 0 to 299.
                mCmd1.Parameters["@GoalDef"].Value = _GoalDef.Length > 300 ? _GoalDef.Substring(0, 300) : _GoalDef;
                mCmd1.Parameters["@GoalType"].Value = _GoalType;
                mCmd1.Parameters["@WtgValue"].Value = _WtgValue;
                // GoalDesc keeps up to 2500 characters when SpineGlobal.GDatabaseType is 2 or 3,
                // and up to 255 for any other value. A 1000-character description is saved whole
                // in the first case and cut to 255 characters in the second.
                if (SpineGlobal.GDatabaseType == 2)
                {
                    mCmd1.Parameters["@GoalDesc"].Value = _GoalDesc.Length > 2500 ? _GoalDesc.Substring(0, 2500) : _GoalDesc;
                }
                else if (SpineGlobal.GDatabaseType == 3)
                {
                    mCmd1.Parameters["@GoalDesc"].Value = _GoalDesc.Length > 2500 ? _GoalDesc.Substring(0, 2500) : _GoalDesc;
                }
                else
                {
                    mCmd1.Parameters["@GoalDesc"].Value = _GoalDesc.Length > 255 ? _GoalDesc.Substring(0, 255) : _GoalDesc;
                }

                mCmd1.Parameters["@PMSCategoryId"].Value = _PMSCategoryId;
                mCmd1.Parameters["@ForHODOnly"].Value = _ForHODOnly;
                mCmd1.Parameters["@GraceWtgValue"].Value = _GraceWtgValue;
                mCmd1.Parameters["@CompWtgValue"].Value = _CompWtgValue;
                mCmd1.Parameters["@GoalCategoryId"].Value = GoalCategoryId;
                mCmd1.Parameters["@GoalPrintOrder"].Value = GoalPrintOrder;

                mCmd1.Parameters["@AvlbHODlist"].Value = AvlbHODlist;
                mCmd1.Parameters["@MeasureVal"].Value = MeasureVal;
                mCmd1.Parameters["@MeasureFreq"].Value = MeasureFreq;

                // A null rating becomes DBNull, so the column is left empty rather than set to 0.
                if (!QualiRating.HasValue)
                {
                    mCmd1.Parameters["@QualiRating"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@QualiRating"].Value = QualiRating;
                }

                // These flags let the GoalLibId and GoalCode parameters carry the DBNull values
                // chosen below.
                mCmd1.Parameters["@GoalLibId"].IsNullable = true;
                mCmd1.Parameters["@GoalCode"].IsNullable = true;

                // A library id of 0 means the goal has no library link and is stored as NULL.
                if ((GoalLibId == 0))
                {
                    mCmd1.Parameters["@GoalLibId"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@GoalLibId"].Value = GoalLibId;
                }

                // The code is HTML-decoded before the blank test. Text such as "&nbsp;" decodes to
                // a non-breaking space, which Trim removes, so it is stored as NULL. Any other
                // value is saved as the undecoded GoalCode.
                if ((HttpContext.Current.Server.HtmlDecode(GoalCode).Trim() != ""))
                {
                    mCmd1.Parameters["@GoalCode"].Value = GoalCode;
                }
                else
                {
                    mCmd1.Parameters["@GoalCode"].Value = DBNull.Value;
                }

                // The same value fills the insert's GoalId column or the update's WHERE clause.
                mCmd1.Parameters["@GoalId"].Value = GoalId;
                _GoalId = GoalId; // For tracking Log
                mCmd1.Parameters["@GoalId"].IsNullable = true;
                mCmd1.CommandText = sb.ToString();
                // ExecNonQuery receives the text and the positional parameter list. Any failure
                // lands in the catch below and is stored in ex.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Deletes a goal, either after checking that no appraisal row uses it or after first
        /// removing one given appraisal row. Allowdel tells the caller whether the goal delete was
        /// reached; errors go to ex.
        /// </summary>
        public void DeleteGoalMaster(int GoalId, int mAppId, ref bool Allowdel)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // With mAppId 0, any AppraisalMast row that refers to the goal blocks the delete
                // and sets Allowdel to false. With no such row, Allowdel is set to true.
                if ((mAppId == 0))
                {
                    mCmd1.CommandText = "Select GoalId from AppraisalMast Where GoalId = ? ";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                    mCmd1.Parameters["@GoalId"].Value = GoalId; ;
                    DbDataReader dr;
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows)
                    {
                        Allowdel = false;
                    }
                    else
                    {
                        Allowdel = true;
                    }
                    dr.Close();
                }
                else
                {
                    // A non-zero mAppId removes that single appraisal row and then allows the goal
                    // delete, without checking for other appraisal rows that use the goal.
                    mCmd1.CommandText = "Delete from AppraisalMast Where AppId = ? ";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                    mCmd1.Parameters["@AppId"].Value = mAppId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    Allowdel = true;
                }

                // Runs only when one of the branches set Allowdel to true. An exception before
                // this point leaves Allowdel as the caller passed it and the error in ex.
                if (Allowdel == true)
                {
                    mCmd1.CommandText = "Delete from GoalMast Where GoalId = ? ";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                    mCmd1.Parameters["@GoalId"].Value = GoalId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                }
            }
            catch (Exception exc)
            {
                ex = exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the TargetTransNo of every target header for the period and employee whose
        /// submitToHod is 1. An empty table means none are submitted, and null means the query
        /// failed.
        /// </summary>
        public DataTable ChkGoalsIsSubmited(int mPeriodId, int EmpCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select TargetTransNo from AppraisalTargetMast where PeriodId =? and emp_code=? and submitToHod=1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.Parameters["@empcode"].Value = EmpCode;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception exc)
            {
                // The exception is dropped without being stored in ex, so a null return is the
                // only sign of failure.
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// Loads one goal's fields into the backing fields by key, joined to PMSCategory for the
        /// category name. If the goal is missing or its PMSCategoryId has no category row, nothing
        /// is read and the fields keep their earlier values.
        /// </summary>
        public void fillGoalMaster(int GoalId)
        {
            DbDataReader dr = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT GoalDef, GoalType, WtgValue, GoalDesc,");
                sb.Append(" PMSCategory.PMSCategoryId,PMSCategoryName,ForHODOnly,GraceWtgValue,CompWtgValue,GoalCode ");
                sb.Append(" from GoalMast,PMSCategory ");
                sb.Append(" Where GoalMast.PMSCategoryId=PMSCategory.PMSCategoryId and GoalId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                mCmd1.Parameters["@GoalId"].Value = GoalId; ;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr.HasRows == true))
                {
                    // Only the first returned row is read.
                    dr.Read();
                    _GoalDef = Convert.ToString(dr["GoalDef"]);
                    // The numeric conversions throw on a NULL column. That ends the load with the
                    // error in ex, and the fields assigned before the failing column stay changed.
                    _GoalType = Convert.ToByte(dr["GoalType"]);
                    _WtgValue = Convert.ToSingle(dr["WtgValue"]);
                    _GoalDesc = Convert.ToString(dr["GoalDesc"]);
                    _PMSCategoryName = Convert.ToString(dr["PMSCategoryName"]);
                    _PMSCategoryId = Convert.ToInt32(dr["PMSCategoryId"]);
                    _ForHODOnly = Convert.ToByte(dr["ForHODOnly"]);
                    _GraceWtgValue = Convert.ToSingle(dr["GraceWtgValue"]);
                    _CompWtgValue = Convert.ToSingle(dr["CompWtgValue"]);
                    GoalCode = Convert.ToString(dr["GoalCode"]);
                }
                dr.Close();
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
                // Closes the reader when an exception skipped the Close above, such as a
                // conversion error on a NULL column.
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Binds a SqlDataSource to every goal with its PMS category, ordered by type, weight and
        /// description. The type and category filters are skipped when their argument is an empty
        /// string.
        /// </summary>
        public void GoalMasterList(ref SqlDataSource mSqlDataSource1, string mGoalType, string mPMSId)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT GoalType, GoalDef, WtgValue, GoalDesc,");
                sb.Append(" PMSCategory.PMSCategoryId,PMSCategoryName,");
                sb.Append(" GoalMast.GoalId, ForHODOnly,GraceWtgValue,CompWtgValue ");
                sb.Append(" from GoalMast,PMSCategory ");
                sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                // Clearing first keeps parameters left from an earlier use of the same data source
                // from shifting the positional ? markers.
                mSqlDataSource1.SelectParameters.Clear();
                if (mGoalType != "")
                {
                    sb.Append(" And GoalType=? ");
                    // Parameters are added in the same order as the ? markers appended to the
                    // text, type before category.
                    mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.String, mGoalType);
                }
                if (mPMSId != "")
                {
                    sb.Append(" And GoalMast.PMSCategoryId =? ");
                    mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", TypeCode.Int32, mPMSId);
                }
                sb.Append(" Order by GoalType,WtgValue,GoalDesc ");
                // The data source gets objDB's provider name and this object's connection string
                // before objDB.GetSqlDataSource receives it by reference.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Binds a goal list in one of two shapes. With both period and employee codes, it lists
        /// that employee's appraisal rows for the period. Otherwise it lists goal master rows,
        /// joined to appraisal rows only when pDisplayFro is "goal_feedback_objective". Type,
        /// category and HOD filters follow.
        /// </summary>
        public void GoalMasterList_OLD(ref SqlDataSource mSqlDataSource1, string mGoalType,
            string mPMSId, string mPeriod, string mEmpCode, string pDisplayFro, bool IsHod, string HodCode)
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();
                if (mPeriod != "" && mEmpCode != "")
                {
                    sb.Append(" SELECT  GoalCategory.GoalCategoryName,GoalDef,WtgValue,GoalDesc,");
                    sb.Append(" GraceWtgValue,AppraisalMast.CompValue as CompWtgValue,AppraisalMast.empValue,");
                    sb.Append(" AppraisalMast.targetDt,GoalType,GoalMast.ForHODOnly,PMSCategory.PMSCategoryId,PMSCategoryName,");
                    sb.Append(" GoalMast.GoalId, ");
                    sb.Append(" AppraisalMast.AppId, ");
                    sb.Append(" GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder, AvlbHODlist, ");
                    sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq, ");
                    sb.Append(" GoalMast.QualiRating ");
                    // The LEFT JOIN keeps appraisal rows with no TargetTransNo. The later test
                    // then admits only those rows, or rows whose header has AppStatus 'A'.
                    sb.Append(" from AppraisalMast LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" on AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo , ");
                    sb.Append(" GoalMast, PMSCategory, GoalCategory, AppraisalPeriod ");
                    sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    sb.Append(" And GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId");
                    sb.Append(" And GoalMast.GoalId=AppraisalMast.GoalId ");
                    sb.Append(" AND AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                    // Rows in periods whose IsActive is 4 are left out.
                    sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                    sb.Append(" And (AppraisalTargetMast.AppStatus='A' OR AppraisalMast.TargetTransNo IS NULL ) ");
                    sb.Append(" And AppraisalMast.PeriodId=? and AppraisalMast.emp_code=? ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriod);
                    mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmpCode);
                }
                else
                {
                    sb.Append(" SELECT  GoalCategory.GoalCategoryName, GoalDef, WtgValue, GoalDesc,");
                    sb.Append(" GraceWtgValue,CompWtgValue");
                    if ((pDisplayFro == "goal_feedback_objective"))
                    {
                        sb.Append(" ,AppraisalMast.empValue,AppraisalMast.targetDt");
                    }
                    else
                    {
                        // Literal columns give this branch the same column names as the period
                        // branch, so both shapes return an identical column set.
                        sb.Append(" ,0 as empValue,'' as targetDt");
                    }
                    sb.Append(" ,GoalType,ForHODOnly,");
                    sb.Append(" PMSCategory.PMSCategoryId,PMSCategoryName,");
                    sb.Append(" GoalMast.GoalId,0 as AppId, ");
                    sb.Append(" GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder, AvlbHODlist, ");
                    sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq,");
                    sb.Append(" GoalMast.QualiRating ");
                    sb.Append(" from GoalMast,PMSCategory,GoalCategory ");
                    if ((pDisplayFro == "goal_feedback_objective"))
                    {
                        sb.Append(" , AppraisalPeriod , AppraisalMast ");
                    }
                    sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    sb.Append(" And GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId");
                    if ((pDisplayFro == "goal_feedback_objective"))
                    {
                        sb.Append(" AND AppraisalMast.GoalId = GoalMast.GoalId AND AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                        sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                    }
                }

                if (mGoalType != "")
                {
                    sb.Append(" And GoalType=? ");
                    // When the period or employee is empty and the type arrives as the enum name
                    // "Goal" or "Objectives", it is replaced by "0". For example, mGoalType
                    // "Objectives" with an empty mPeriod binds 0, while numeric text such as "2"
                    // is left as it is and binds 2.
                    if ((mPeriod == "" || mEmpCode == "") && (mGoalType == GoalTypes.Goal.ToString() || mGoalType == GoalTypes.Objectives.ToString()))
                    {
                        mGoalType = "0";
                    }
                    mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.Int16, mGoalType);
                }
                if (mPMSId != "")
                {
                    sb.Append(" And GoalMast.PMSCategoryId =? ");
                    mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", TypeCode.Int32, mPMSId);
                }
                // For a HOD, keeps only rows whose employee appears in WorkFlowEmpInfo with
                // HodCode as Apr_Emp_Code, at an Apr_Level_Id above 1, for workflow module 9.
                if (IsHod)
                {
                    sb.Append("and AppraisalMast.emp_code ");
                    sb.Append("in (SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append("FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ");
                    sb.Append("ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  ");
                    sb.Append("Where WorkFlow_Rule.WorkModule_ID = 9 ");
                    sb.Append("And WorkFlowEmpInfo.Apr_Emp_Code = ? ");
                    sb.Append("and WorkFlowEmpInfo.Apr_Level_Id > 1 ) ");
                    mSqlDataSource1.SelectParameters.Add("@AprEmp_code", TypeCode.Int32, HodCode);
                }
                // Sorted by goal category and then print order within it.
                sb.Append(" Order by GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds goal rows in one of three shapes, chosen by mPeriod and pDisplayFro, and then adds
        /// optional type, category and HOD filters. Every shape returns the same column names, with
        /// literals standing in where no appraisal data is joined.
        /// </summary>
        public void GoalMasterList(ref SqlDataSource mSqlDataSource1, string mGoalType,
            string mPMSId, string mPeriod, string mEmpCode, string pDisplayFro, bool IsHod, string HodCode, string ModuleId = "")
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();
                // A period selects that period's appraisal rows, in periods whose IsActive is not
                // 4, whose target header has AppStatus 'I' or 'A' or which have no header at all.
                if (mPeriod != "")
                {
                    sb.Append(" SELECT GoalCategory.GoalCategoryName, GoalDef, WtgValue, GoalDesc, GraceWtgValue, ");
                    sb.Append(" AppraisalMast.CompValue AS CompWtgValue, ");
                    sb.Append(" AppraisalMast.empValue, ");
                    sb.Append(" AppraisalMast.targetDt, GoalType, GoalMast.ForHODOnly, PMSCategory.PMSCategoryId, PMSCategoryName, ");
                    sb.Append(" GoalMast.GoalId, AppraisalMast.AppId, GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder, AvlbHODlist, ");
                    sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq, GoalMast.QualiRating, ");
                    sb.Append(" AppraisalMast.TargetTransNo, AppraisalTargetMast.AppStatus ");
                    sb.Append(" FROM AppraisalMast INNER JOIN AppraisalPeriod ");
                    sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId INNER JOIN GoalMast ");
                    sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN PMSCategory ");
                    sb.Append(" ON GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId INNER JOIN GoalCategory ");
                    sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" ON AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo ");
                    sb.Append(" WHERE 1=1 ");
                    sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                    sb.Append(" AND (AppraisalTargetMast.AppStatus IN ('I','A') OR AppraisalMast.TargetTransNo IS NULL) ");
                    sb.Append(" AND AppraisalMast.PeriodId = ? ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriod);

                    if (mEmpCode != "")
                    {
                        // Rows stored with emp_code 0 are returned along with the given employee's
                        // rows. For example, employee 15 sees rows for 15 and for 0.
                        sb.Append(" AND (AppraisalMast.emp_code = ? OR AppraisalMast.emp_code = 0) ");
                        mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmpCode);
                    }
                    // With a period, "ksa_kra" narrows the rows to goal types 0 and 1.
                    if (pDisplayFro == "ksa_kra")
                    {
                        sb.Append(" AND GoalType IN (0,1) ");
                    }
                }
                else if (pDisplayFro == "goal_feedback_objective")
                {
                    // Without a period, "goal_feedback_objective" lists appraisal rows of types 2,
                    // 3 and 4 across every period whose IsActive is not 4, under the same header
                    // status test.
                    sb.Append(" SELECT GoalCategory.GoalCategoryName, GoalDef, WtgValue, GoalDesc, ");
                    sb.Append(" GraceWtgValue, CompWtgValue, AppraisalMast.empValue, AppraisalMast.targetDt, ");
                    sb.Append(" GoalType, ForHODOnly, PMSCategory.PMSCategoryId, PMSCategoryName, ");
                    sb.Append(" GoalMast.GoalId, 0 as AppId, GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder, AvlbHODlist, ");
                    sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq, GoalMast.QualiRating, ");
                    sb.Append(" AppraisalMast.TargetTransNo, Appraisaltargetmast.AppStatus ");
                    sb.Append(" FROM GoalMast INNER JOIN PMSCategory ");
                    sb.Append(" ON GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId INNER JOIN GoalCategory ");
                    sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
                    sb.Append(" INNER JOIN AppraisalMast ");
                    sb.Append(" ON GoalMast.GoalId = AppraisalMast.GoalId INNER JOIN AppraisalPeriod ");
                    sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" ON AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo ");
                    sb.Append(" WHERE 1 = 1 ");
                    sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                    sb.Append(" AND (AppraisalTargetMast.AppStatus IN ('I','A') OR AppraisalMast.TargetTransNo IS NULL) ");
                    sb.Append(" AND GoalType IN (2,3,4) ");
                }
                else if (pDisplayFro == "ksa_kra")
                {
                    // Without a period, "ksa_kra" lists goal master rows of types 0 and 1 with no
                    // appraisal join. Zero and empty literals stand in for the appraisal columns.
                    sb.Append(" SELECT GoalCategory.GoalCategoryName, GoalDef, WtgValue, GoalDesc, ");
                    sb.Append(" GraceWtgValue, CompWtgValue, 0 as empValue, '' as targetDt, ");
                    sb.Append(" GoalType, ForHODOnly, PMSCategory.PMSCategoryId, PMSCategoryName, ");
                    sb.Append(" GoalMast.GoalId, 0 as AppId, GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder, AvlbHODlist, ");
                    sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq, GoalMast.QualiRating, ");
                    sb.Append(" 0 as TargetTransNo, '' as AppStatus ");
                    sb.Append(" FROM GoalMast INNER JOIN PMSCategory ");
                    sb.Append(" ON GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId INNER JOIN GoalCategory ");
                    sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
                    sb.Append(" WHERE 1 = 1 ");
                    sb.Append(" AND GoalType IN (0,1) ");
                }

                if (mGoalType != "")
                {
                    sb.Append(" AND GoalType = ? ");
                    // Same rewrite as in the other list builders: type text "Goal" or "Objectives"
                    // binds 0 whenever the period or the employee code is empty.
                    if ((mPeriod == "" || mEmpCode == "") && (mGoalType == GoalTypes.Goal.ToString() || mGoalType == GoalTypes.Objectives.ToString()))
                    {
                        mGoalType = "0";
                    }
                    mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.Int16, mGoalType);
                }
                if (mPMSId != "")
                {
                    sb.Append(" AND GoalMast.PMSCategoryId = ? ");
                    mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", TypeCode.Int32, mPMSId);
                }
                // The HOD filter admits rows of employees under this HodCode at an approval level
                // above 1, plus rows stored with emp_code 0.
                if (IsHod)
                {
                    sb.Append(" AND ( AppraisalMast.emp_code ");
                    sb.Append(" in (SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  ");
                    // An empty ModuleId keeps module 9. Any other text goes through SafeIdList, so
                    // "12" yields WorkModule_ID = 12 and non-numeric parts are dropped.
                    if (ModuleId == string.Empty)
                    {
                        sb.Append(" Where WorkFlow_Rule.WorkModule_ID = 9 ");
                    }
                    else
                    {
                        sb.Append(" Where WorkFlow_Rule.WorkModule_ID = ").Append(SafeIdList(ModuleId));
                    }
                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 ) ");
                    sb.Append(" OR AppraisalMast.emp_code= 0 ) ");
                    // HodCode is added after the type and category parameters because its ? marker
                    // comes after theirs in the text.
                    mSqlDataSource1.SelectParameters.Add("@AprEmp_code", TypeCode.Int32, HodCode);
                }

                // Rows come out by goal type and then by the goal master's CompWtgValue.
                sb.Append(" Order by GoalMast.GoalType, GoalMast.CompWtgValue ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the sum of CompValue over a period's appraisal rows, or of CompWtgValue over all
        /// goal master rows when no period is given. Optional employee, type list and category
        /// filters narrow it. It returns 0 when no row matches, when the sum is NULL, or when
        /// anything fails.
        /// </summary>
        public double GetCompWtgTotalNew(string mGoalType, string mPMSId, string mPeriod, string mEmpCode)
        {
            double functionReturnValue = 0;
            DbDataReader dr = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                if (mPeriod != "")
                {
                    sb.Append(" SELECT  ");
                    sb.Append(" sum(AppraisalMast.CompValue) AS CompWtgTotal ");
                    sb.Append(" FROM  AppraisalMast INNER JOIN GoalMast ");
                    sb.Append(" ON GoalMast.GoalId=AppraisalMast.GoalId  INNER JOIN PMSCategory  ");
                    sb.Append(" ON GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId  LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" ON AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo ");
                    sb.Append(" Where  1=1 ");
                    // Rows count when they have no target header, or when their header's AppStatus
                    // is 'A' or 'I'.
                    sb.Append(" And (AppraisalMast.TargetTransNo IS NULL OR AppraisalTargetMast.AppStatus IN ('A','I')) ");
                    sb.Append(" And AppraisalMast.PeriodId=? ");
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    // Convert.ToInt32 throws on non-numeric period text, which ends the method
                    // through the catch with a result of 0.
                    mCmd1.Parameters["@PeriodId"].Value = Convert.ToInt32(mPeriod);
                    if (mEmpCode != "")
                    {
                        sb.Append(" AND (AppraisalMast.emp_code=? OR AppraisalMast.emp_code=0) ");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(mEmpCode);
                    }
                }
                else
                {
                    sb.Append(" SELECT sum(CompWtgValue) as CompWtgTotal ");
                    sb.Append(" from GoalMast INNER JOIN PMSCategory ");
                    sb.Append(" ON GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    sb.Append(" WHERE 1=1 ");

                }
                // mGoalType may hold several codes. SafeIdList keeps only the parts that parse as
                // integers, so "0, 1,x" becomes IN (0,1), and no parameter is added for them.
                if ((mGoalType != ""))
                {
                    sb.Append(" And GoalType IN (");
                    sb.Append(SafeIdList(mGoalType));
                    sb.Append(")");
                    
                }
                if (mPMSId != "")
                {
                    // The category parameter is added last, matching the position of its ? marker
                    // after the period and employee markers.
                    sb.Append(" And GoalMast.PMSCategoryId=? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = Convert.ToInt32(mPMSId);
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if ((dr.HasRows == true))
                    {
                        dr.Read();
                        // A SUM over no rows comes back as NULL, which Convert.ToString turns into
                        // an empty string and Conversion.Val into 0. A sum of 40 reads back as 40.
                        functionReturnValue = Convert.ToDouble(Conversion.Val(Convert.ToString(dr[0])));
                    }
                    dr.Close();
                }



                return functionReturnValue;
            }
            catch (Exception exc)
            {
                // Any exception returns the value as it stood, which is 0 unless the sum had
                // already been read.
                return functionReturnValue;
            }
            finally
            {
                // Closes the reader if an exception occurred between opening and closing it.
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Binds appraisal rows joined with their goals, using one SELECT whose weight, value and
        /// date columns depend on whether both period and employee codes are given. With both, only
        /// that employee's rows for the period whose header has AppStatus 'A', or that have no
        /// header, are listed. Otherwise rows in every period whose IsActive is not 4, with header
        /// status 'A' or 'I' or no header, are listed.
        /// </summary>
        public void GoalMasterList_MR(ref SqlDataSource mSqlDataSource1, string mGoalType,
            string mPMSId, string mPeriod, string mEmpCode, string pDisplayFro, bool IsHod, string HodCode)
        {
            try
            {
                sb = new StringBuilder();

                // True only when both period and employee codes are non-empty. It selects the
                // weight source, the empValue and targetDt columns, and the FROM and WHERE text.
                bool Period_Br_Emp = mPeriod != "" && mEmpCode != "";
                mSqlDataSource1.SelectParameters.Clear();

                sb.Append(" Select GoalCategory.GoalCategoryName,GoalDef,WtgValue,GoalDesc,GraceWtgValue, ");
                // With both codes, the weight shown is the appraisal row's CompValue; otherwise it
                // is the goal master's CompWtgValue column.
                sb.Append(Period_Br_Emp ? " AppraisalMast.CompValue as CompWtgValue, " : " CompWtgValue, ");
                if (Period_Br_Emp)
                {
                    sb.Append(" AppraisalMast.empValue,AppraisalMast.targetDt, ");
                }
                else
                {
                    // Outside the period-and-employee case, "goal_feedback_objective" shows the
                    // appraisal values. Any other display mode shows 0 and an empty date.
                    sb.Append(pDisplayFro == "goal_feedback_objective" ? " AppraisalMast.empValue,AppraisalMast.targetDt, " : " 0 as empValue,'' as targetDt, ");
                }
                sb.Append(" GoalType,ForHODOnly,PMSCategory.PMSCategoryId,PMSCategoryName,GoalMast.GoalId, ");
                sb.Append(" AppraisalMast.AppId, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder, AvlbHODlist, ");
                sb.Append(" GoalMast.MeasureVal, GoalMast.MeasureFreq, GoalMast.QualiRating , AppraisalMast.TargetTransNo,  ");
                sb.Append(" Appraisaltargetmast.AppStatus ");
                if(Period_Br_Emp)
                {
                    sb.Append(" from AppraisalMast LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" on AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo , ");
                    sb.Append(" GoalMast, PMSCategory, GoalCategory, AppraisalPeriod ");
                    sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    sb.Append(" And GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId");
                    sb.Append(" And GoalMast.GoalId=AppraisalMast.GoalId ");
                    sb.Append(" AND AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                    sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                    sb.Append(" And (AppraisalTargetMast.AppStatus='A' OR AppraisalMast.TargetTransNo IS NULL ) ");
                    sb.Append(" And AppraisalMast.PeriodId=? and AppraisalMast.emp_code=? ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriod);
                    mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmpCode);
                }
                else
                {
                    // Without both codes, no period or employee parameter is bound, and rows of
                    // every employee and period pass this WHERE text.
                    sb.Append(" from AppraisalMast LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" on AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo , ");
                    sb.Append(" GoalMast,PMSCategory,GoalCategory ");
                    sb.Append(" , AppraisalPeriod ");
                    sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    sb.Append(" And GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId");
                    sb.Append(" AND AppraisalMast.GoalId = GoalMast.GoalId AND AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                    sb.Append(" And (AppraisalTargetMast.AppStatus in ('A','I') OR AppraisalMast.TargetTransNo IS NULL ) ");
                    sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                }

                if (mGoalType != "")
                {
                    sb.Append(" And GoalType=? ");
                    // Binds 0 for the type names "Goal" or "Objectives" when either code is empty.
                    if ((mPeriod == "" || mEmpCode == "") && (mGoalType == GoalTypes.Goal.ToString() || mGoalType == GoalTypes.Objectives.ToString()))
                    {
                        mGoalType = "0";
                    }
                    mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.Int16, mGoalType);
                }
                if (mPMSId != "")
                {
                    sb.Append(" And GoalMast.PMSCategoryId =? ");
                    mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", TypeCode.Int32, mPMSId);
                }
                // HOD filter for module 9, with rows stored under emp_code 0 kept as well.
                if (IsHod)
                {
                    sb.Append("and ( AppraisalMast.emp_code ");
                    sb.Append("in (SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append("FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ");
                    sb.Append("ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  ");
                    sb.Append("Where WorkFlow_Rule.WorkModule_ID = 9 ");
                    sb.Append("And WorkFlowEmpInfo.Apr_Emp_Code = ? ");
                    sb.Append("and WorkFlowEmpInfo.Apr_Level_Id > 1 ) ");
                    sb.Append(" OR AppraisalMast.emp_code= 0 ) ");
                    mSqlDataSource1.SelectParameters.Add("@AprEmp_code", TypeCode.Int32, HodCode);
                }

                sb.Append(" Order by GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sums weights below 100. With both codes, it sums appraisal CompValue for that employee's
        /// types 2, 3 and 4 in the period. Otherwise it sums goal master CompWtgValue for types 0
        /// and 1. A weight of 100 or more is left out of either sum; an exception returns 0 unless
        /// the sum was already read.
        /// </summary>
        public double GetCompWtgTotal(string mGoalType, string mPMSId, string mPeriod, string mEmpCode)
        {
            double functionReturnValue = 0;

            try
            {
                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                if (mPeriod != "" && mEmpCode != "")
                {
                    sb.Append(" SELECT sum(AppraisalMast.CompValue) as CompWtgTotal ");
                    sb.Append(" from  AppraisalMast LEFT JOIN AppraisalTargetMast ");
                    sb.Append(" ON AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo ");
                    sb.Append(" , GoalMast, PMSCategory ");
                    sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    sb.Append(" And GoalMast.GoalId=AppraisalMast.GoalId ");
                    // Only rows whose header has AppStatus 'A', or that have no header, count
                    // here, unlike the 'A' or 'I' test in GetCompWtgTotalNew.
                    sb.Append(" And (AppraisalMast.TargetTransNo IS NULL OR AppraisalTargetMast.AppStatus ='A') ");
                    sb.Append(" and GoalMast.GoalType IN (2,3,4) ");
                    sb.Append(" And AppraisalMast.PeriodId=? and AppraisalMast.emp_code=? ");
                    sb.Append(" and AppraisalMast.CompValue<100 ");

                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = Convert.ToInt32(mPeriod);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(mEmpCode);
                }
                else
                {
                    sb.Append(" SELECT sum(CompWtgValue) as CompWtgTotal ");
                    sb.Append(" from GoalMast,PMSCategory ");
                    sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    sb.Append(" and GoalMast.GoalType IN (0,1) and CompWtgValue<100 ");
                }
                if (mGoalType != "")
                {
                    sb.Append(" And GoalType=? ");
                    // The "Goal"/"Objectives" to "0" rewrite applies here too. Any other text must
                    // parse as a 16-bit integer, or Convert.ToInt16 throws; "KRA", for instance,
                    // makes the method return 0.
                    if ((mPeriod == "" || mEmpCode == "") && (mGoalType == GoalTypes.Goal.ToString() || mGoalType == GoalTypes.Objectives.ToString()))
                    {
                        mGoalType = "0";
                    }
                    // Added after the period and employee parameters, in line with its marker
                    // position in the text.
                    mCmd1.Parameters.Add("@GoalType", OleDbType.TinyInt);
                    mCmd1.Parameters["@GoalType"].Value = Convert.ToInt16(mGoalType);
                }
                if (mPMSId != "")
                {
                    sb.Append(" And GoalMast.PMSCategoryId=? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = Convert.ToInt32(mPMSId);
                }
                mCmd1.CommandText = sb.ToString();
                DbDataReader dr;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows == true))
                    {
                        dr.Read();
                        // Conversion.Val turns a NULL sum, read as an empty string, into 0.
                        functionReturnValue = Convert.ToDouble(Conversion.Val(Convert.ToString(dr[0])));
                    }
                    dr.Close();
                }

                return functionReturnValue;
            }
            catch (Exception exc)
            {
                return functionReturnValue;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Binds one employee's appraisal rows for a period, showing the appraisal CompValue as
        /// CompWtgValue, optionally narrowed by goal type. Rows are ordered by type, definition and
        /// description; period and employee are always bound.
        /// </summary>
        public void MyObjectiveList(ref SqlDataSource mSqlDataSource1, string mGoalType, string mPeriod, string mEmpCode)
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();

                sb.Append(" SELECT GoalType, GoalDef, WtgValue, GoalDesc,");
                sb.Append(" PMSCategory.PMSCategoryId,PMSCategoryName,");
                sb.Append(" GoalMast.GoalId, GoalMast.ForHODOnly,GraceWtgValue,AppraisalMast.CompValue as CompWtgValue,AppraisalMast.AppId ");
                sb.Append(" from GoalMast,PMSCategory,AppraisalMast ");
                sb.Append(" Where GoalMast.PMSCategoryId = PMSCategory.PMSCategoryId ");
                sb.Append(" And GoalMast.GoalId=AppraisalMast.GoalId ");
                sb.Append(" And AppraisalMast.PeriodId=? and AppraisalMast.emp_code=? ");
                mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriod);
                mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, mEmpCode);

                if (mGoalType != "")
                {
                    sb.Append(" And GoalType=? ");
                    mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.String, mGoalType);
                }
                sb.Append(" Order by GoalType, GoalDef, GoalDesc ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the built-in list of 38 default goal texts, sorted with ArrayList.Sort under the
        /// default string comparer. FillDefaultGoals therefore inserts or updates them in that
        /// sorted order.
        /// </summary>
        private ArrayList GetDefaultGoalList()
        {
            ArrayList arrResult = new ArrayList();

            arrResult.Add("Understands job duties and responsibilities");
            arrResult.Add("Has necessary job skills and knowledge");
            arrResult.Add("Develops and implements new solutions and concepts");
            arrResult.Add("Demonstrates accuracy, thoroughness, and reliability");
            arrResult.Add("Consistently delivers what is required, When required");
            arrResult.Add("Accomplishes assigned work in am organized, timely manner");
            arrResult.Add("Produces necessary results in spite of unforeseen changes");
            arrResult.Add("Manages multiple tasks with accuracy and efficiency");
            arrResult.Add("Demonstrates effective time management skills");
            arrResult.Add("Keeps updated with new developments");
            arrResult.Add("Works independently within established guidelines");
            arrResult.Add("Accepts responsibility and accountability");
            arrResult.Add("Anticipates and prevents problems and generates solutions");
            arrResult.Add("Keeps his workplace clean and neat at all times");
            arrResult.Add("Meets attendance and punctuality requirements");
            arrResult.Add("Seeks to clarify the accuracy of communication received and is clear and concise when communicating");
            arrResult.Add("Assures that high standards of performance are met");
            arrResult.Add("Displays professionalism when dealing with customers");
            arrResult.Add("Effectively learns new skills");
            arrResult.Add("Maintains and observes security and safety standards");
            arrResult.Add("Interacts positively with a variety of people in different and difficult situations");
            arrResult.Add("Maintains appropriate response and outcomes during encounters or periods of high levels of pressure.");
            arrResult.Add("Inspires others to be responsive, service-oriented and to achieve positive results");
            arrResult.Add("Builds trust and adds to the positive image of the company");
            arrResult.Add("Takes responsibility for personal development");
            arrResult.Add("Treats individuals with respect, dignity, openness, honesty and fairness.");
            arrResult.Add("Always displays a positive attitude, converting problems into opportunities.");
            arrResult.Add("Maintains highest standard of personal hygiene and cleanliness");
            arrResult.Add("Wears and maintains uniform / dress properly");
            arrResult.Add("Demonstrates integrity of the highest order both inside and Outside the workplace");
            arrResult.Add("Shows understanding and sensitivity to needs and Problems of others");
            arrResult.Add("Actively involves in resolving inter personal disputes and conflicts");
            arrResult.Add("Interacts proactively and positively with other departments/ Divisions/teams");
            arrResult.Add("Willingly assists co-workers and helps in building cohesive teams");
            arrResult.Add("Exchanges ideas and opinions");
            arrResult.Add("Supports organizational goals and endeavors");
            arrResult.Add("Works fairly and attempts to share an equals work-load with others");
            arrResult.Add("Assures that high standards of performance are consistently met");

            arrResult.Sort();

            return arrResult;
        }
        /// <summary>
        /// Seeds a PMS category with the default goal texts. If the category has no goals yet, it
        /// inserts one GoalMast row per text and returns true. Otherwise it sets category and print
        /// order to 1 on rows of the given type whose description matches a default text and whose
        /// GoalCategoryId is NULL. Errors return false with the exception in ex.
        /// </summary>
        public bool FillDefaultGoals(int mGoalTypeId, int mPMSCategoryId)
        {
            bool mFlag = false;
            DbDataReader dr = null;
            bool functionReturnValue = false;

            try
            {

                SpineGlobal.GetCommand(ref mCmd1);

                ArrayList arrDefaultGoalDesc = null;

                arrDefaultGoalDesc = GetDefaultGoalList();

                sb = new StringBuilder();
                sb.Append(" SELECT GoalId From GoalMast ");
                sb.Append(" where PMSCategoryId =? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Any goal already in the category, of any type, switches the method from
                // inserting to updating.
                if ((!dr.HasRows))
                {
                    mFlag = true;
                }
                else
                {
                    mFlag = false;
                }
                dr.Close();

                if ((mFlag == true))
                {
                    // The builder is emptied in place before the insert text is written.
                    sb.Remove(0, sb.Length);
                    sb.Append(" Insert into GoalMast ( ");
                    sb.Append(" GoalDef, GoalType, PMSCategoryId, ");
                    sb.Append(" WtgValue, GoalDesc, GoalId, ForHODOnly, ");
                    sb.Append(" GraceWtgValue, CompWtgValue, GoalCategoryId, GoalPrintOrder)");
                    sb.Append(" Values ( ");
                    sb.Append(" ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ? )");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GoalDef", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@GoalType", OleDbType.Integer);
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@WtgValue", OleDbType.Single);
                    mCmd1.Parameters.Add("@GoalDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@GraceWtgValue", OleDbType.Single);
                    mCmd1.Parameters.Add("@CompWtgValue", OleDbType.Single);
                    mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@GoalPrintOrder", OleDbType.Integer);

                    // Each text fills both GoalDef and GoalDesc. DbCommon.GetMaxID is called once
                    // per row, after the previous row's insert has run, to get that row's key.
                    for (int arrI = 0; arrI < arrDefaultGoalDesc.Count; arrI++)
                    {
                        mCmd1.Parameters["@GoalDef"].Value = arrDefaultGoalDesc[arrI];
                        mCmd1.Parameters["@GoalType"].Value = mGoalTypeId;
                        mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                        // Weight 1, grace weight 0, comparison weight 1, category 1 and print
                        // order 1 are the same for every seeded row.
                        mCmd1.Parameters["@WtgValue"].Value = 1;
                        mCmd1.Parameters["@GoalDesc"].Value = arrDefaultGoalDesc[arrI];
                        mCmd1.Parameters["@GoalId"].Value = DbCommon.GetMaxID("GoalMast", "GoalId", mProvider);		// GoalId
                        mCmd1.Parameters["@ForHODOnly"].Value = 0;
                        mCmd1.Parameters["@GraceWtgValue"].Value = 0;
                        mCmd1.Parameters["@CompWtgValue"].Value = 1;
                        mCmd1.Parameters["@GoalCategoryId"].Value = 1;                      // GoalCategoryId
                        mCmd1.Parameters["@GoalPrintOrder"].Value = 1;                      // GoalPrintOrder
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    functionReturnValue = true;
                }
                else
                {
                    int Ret = 0;

                    sb.Remove(0, sb.Length);
                    sb.Append(" UPDATE GoalMast SET ");
                    sb.Append(" GoalCategoryId = ?, GoalPrintOrder = ? ");
                    sb.Append(" WHERE GoalType = ? AND PMSCategoryId = ? ");
                    // Only rows whose category is still NULL are touched, so rows already placed
                    // in a category keep it.
                    sb.Append(" AND GoalDesc = ? AND GoalCategoryId IS NULL ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@GoalPrintOrder", OleDbType.Integer);
                    mCmd1.Parameters.Add("@GoalType", OleDbType.Integer);
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@GoalDesc", OleDbType.VarChar);

                    for (int arrI = 0; arrI < arrDefaultGoalDesc.Count; arrI++)
                    {
                        mCmd1.Parameters["@GoalCategoryId"].Value = 1;                      // GoalCategoryId
                        mCmd1.Parameters["@GoalPrintOrder"].Value = 1;                      // GoalPrintOrder
                        mCmd1.Parameters["@GoalType"].Value = mGoalTypeId;
                        mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                        mCmd1.Parameters["@GoalDesc"].Value = arrDefaultGoalDesc[arrI];

                        Ret = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    // Ret holds only the count from the last update in the loop. The result is
                    // true when the last default text matched a row, whatever the earlier updates
                    // did.
                    if (Ret > 0)
                    {
                        functionReturnValue = true;
                    }
                    else
                    {
                        functionReturnValue = false;
                    }
                }

                return functionReturnValue;
            }
            catch (Exception exc)
            {
                ex = exc;
                return false;
            }
            finally
            {
                // Closes the existence-check reader if an exception skipped its Close.
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Binds goal categories with their head category name and retire flag, ordered by print
        /// order and then name. The mProvider argument, not the field of the same name, becomes the
        /// connection string. A head category id of 0 or less lists every category, and no catch is
        /// present, so errors reach the caller.
        /// </summary>
        public void FillGoalCategory(ref SqlDataSource mSqlDataSource1, string mProvider, int pGoalHeadCategoryId = 0)
        {
            mSqlDataSource1.SelectParameters.Clear();
            sb = new StringBuilder();
            sb.Append(" SELECT GoalCategory.GoalCategoryId, GoalCategory.GoalCategoryName, ");
            sb.Append(" GoalCategory.CatPrintOrder, GoalHeadCategory.GoalHeadCategoryName, GoalCategory.GoalHeadCategoryId ");
            sb.Append(" ,GoalCategory.IsRetire ");
            // The LEFT JOIN keeps categories with no head category, showing NULL for its name.
            sb.Append(" FROM GoalCategory LEFT JOIN GoalHeadCategory ");
            sb.Append(" ON goalcategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");

            if (pGoalHeadCategoryId > 0)
            {
                sb.Append(" where GoalCategory.GoalHeadCategoryId= ? ");
                mSqlDataSource1.SelectParameters.Add("@GoalHeadCategoryId", TypeCode.Int32, Convert.ToString(pGoalHeadCategoryId));
            }

            sb.Append(" ORDER BY CatPrintOrder, GoalCategoryName ");
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            mSqlDataSource1.SelectCommand = sb.ToString();
            objDB.GetSqlDataSource(ref mSqlDataSource1);

        }
        /// <summary>
        /// Suggests the next category print order as text. It gives one more than the highest
        /// CatPrintOrder, "1" when the table is empty or the maximum is NULL, and "0" on any error;
        /// a maximum of 7 gives "8".
        /// </summary>
        public string GetMaxCatPrintOrder()
        {
            string functionReturnValue = "";

            DbDataReader dr = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Select MAX(CatPrintOrder) from GoalCategory";
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.Read())
                {
                    // MAX over an empty table returns one row holding NULL, which converts to an
                    // empty string and yields "1".
                    if ((Convert.ToString(dr[0]) != ""))
                    {
                        functionReturnValue = (Convert.ToInt32(Convert.ToString(dr[0])) + 1).ToString();
                    }
                    else
                    {
                        functionReturnValue = "1";
                    }
                }
                dr.Close();
                // Covers a reader that returns no row at all.
                if (functionReturnValue == "")
                {
                    functionReturnValue = "1";
                }
                return functionReturnValue;
            }
            catch (Exception exc)
            {
                return functionReturnValue = "0";
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes each category in a comma-separated id list that no goal refers to, logging each
        /// deletion. It stops at the first id still used by GoalMast and returns false with a
        /// message. Categories deleted before that id stay deleted, since no transaction wraps the
        /// loop.
        /// </summary>
        public bool DeleteGoalCategory(string mIDs, ref string returnMsg)
        {
            try
            {
                sb = new StringBuilder();
                DbDataReader dr;
                string[] mArrId = new string[] { "," };
                string[] iArrId;
                bool mFlag = false;
                // RemoveEmptyEntries drops empty pieces, so "3,,5," yields the ids 3 and 5. A
                // piece that is not an integer makes Convert.ToInt32 throw, which returns false
                // with the generic message.
                iArrId = mIDs.Split(mArrId, StringSplitOptions.RemoveEmptyEntries);

                SpineGlobal.GetCommand(ref mCmd1);

                foreach (string i in iArrId)
                {

                    mCmd1.CommandText = " Select GoalCategoryId from GoalMast Where GoalCategoryId=? ";
                    mCmd1.Parameters.Clear();
                    // The parameter's name differs from the column, which does not matter because
                    // OLE DB binds by position. The list is not cleared again below, so the same
                    // id also feeds the name lookup and the delete.
                    mCmd1.Parameters.Add("@QueCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@QueCategoryId"].Value = Convert.ToInt32(i);
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    // mFlag becomes true only when no goal uses the id, and it is reset after the
                    // delete, so each id is judged by its own check.
                    if ((!dr.HasRows))
                    {
                        mFlag = true;
                    }
                    dr.Close();

                    if ((mFlag == true))
                    {
                        string mGoalCatName = "";

                        // The name is read before the delete so the log entry can include it. An
                        // id with no category row gives an empty name and a delete that removes
                        // nothing.
                        mCmd1.CommandText = " select GoalCategoryName from GoalCategory Where GoalCategoryId =? ";

                        dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                        if ((dr.HasRows == true))
                        {
                            dr.Read();
                            mGoalCatName = dr["GoalCategoryName"].ToString();
                        }
                        dr.Close();

                        mCmd1.CommandText = " Delete from GoalCategory Where GoalCategoryId =? ";
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        mFlag = false;

                        StringBuilder mStr = new StringBuilder();
                        mStr.Clear();
                        mStr.Append("Goal Category : ");
                        mStr.Append(mGoalCatName);
                        mStr.Append(", Deleted ");
                        // Writes one log line per deleted category. Logging errors are swallowed
                        // inside saveSettingsLog.
                        saveSettingsLog(mStr.ToString());
                    }
                    else
                    {
                        // Returning here leaves the remaining ids in the list unprocessed.
                        returnMsg = "* Can not delete data, as it is reference to another entry.";
                        return false;
                    }
                }


                return true;
            }
            catch (Exception exc)
            {
                returnMsg = "Can not delete data.";
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts a category when GoalCategoryId is 0, storing the key from DbCommon.GetMaxID back
        /// in the property, or updates the row with that key otherwise. Both statements end with
        /// the key marker, so one parameter list serves either. Errors go to ex.
        /// </summary>
        public void SaveGoalCategory()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                if ((GoalCategoryId == 0))
                {
                    sb.Append(" Insert into GoalCategory (GoalCategoryName, CatPrintOrder, GoalHeadCategoryId, IsRetire, GoalCategoryId)");
                    sb.Append(" Values (?, ?, ?, ?, ?) ");
                    GoalCategoryId = DbCommon.GetMaxID("GoalCategory", "GoalCategoryId", mProvider);
                }
                else
                {
                    sb.Append(" Update GoalCategory Set GoalCategoryName=?, CatPrintOrder=?, GoalHeadCategoryId=? ");
                    sb.Append(" ,IsRetire=? ");
                    sb.Append(" Where GoalCategoryId=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CatPrintOrder", OleDbType.Integer);
                mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);

                mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@GoalCategoryName"].Value = GoalCategoryName;
                mCmd1.Parameters["@CatPrintOrder"].Value = CatPrintOrder;
                mCmd1.Parameters["@GoalHeadCategoryId"].Value = GoalHeadCategoryId;
                mCmd1.Parameters["@IsRetire"].Value = IsRetire;

                mCmd1.Parameters["@GoalCategoryId"].Value = GoalCategoryId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns every appraisal row of a period joined with its goal and its optional target
        /// header. Rows can be filtered by category, goal type list and a caller-supplied
        /// condition, and come in category and print order. Null means the query failed.
        /// </summary>
        public DataTable GetCopyGoalsList(int mPeriodId, string mGoalType, int mPMSCategoryId, string mFilterCond)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT GoalMast.GoalDef, GoalMast.GoalType, GoalMast.PMSCategoryId, GoalMast.WtgValue, ");
                sb.Append(" GoalMast.GoalDesc, GoalMast.ForHODOnly, GoalMast.GraceWtgValue, GoalMast.CompWtgValue, ");
                sb.Append(" GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder, GoalMast.AvlbHODlist, GoalMast.MeasureVal, ");
                sb.Append(" GoalMast.MeasureFreq, AppraisalMast.PeriodId, AppraisalMast.GoalId, AppraisalMast.CompValue, ");
                sb.Append(" AppraisalMast.emp_code, AppraisalMast.empValue, AppraisalMast.targetDt, ");
                sb.Append(" AppraisalMast.Appr_feedback, AppraisalMast.AprValue, ");
                sb.Append(" AppraisalMast.TargetTransNo, AppraisalTargetMast.submissionDt, AppraisalTargetMast.submitToHod, ");
                sb.Append(" AppraisalTargetMast.AppStatus, AppraisalTargetMast.IsEditable, AppraisalTargetMast.Appr_remark, ");
                sb.Append(" AppraisalTargetMast.Appr_Date, AppraisalTargetMast.hod_empCode, AppraisalTargetMast.Remark ");
                sb.Append(" , GoalMast.GoalCode, GoalMast.GoalLibId ");
                sb.Append(" FROM GoalMast INNER JOIN AppraisalMast ");
                sb.Append(" ON GoalMast.GoalId = AppraisalMast.GoalId LEFT JOIN empinfo ");
                sb.Append(" ON AppraisalMast.emp_code = empinfo.emp_code LEFT JOIN AppraisalTargetMast ");
                sb.Append(" ON AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo ");
                sb.Append(" WHERE AppraisalMast.PeriodId = ? ");
                // A category of 0 leaves out both the condition and its parameter, so the marker
                // count and the parameter list stay matched.
                if (mPMSCategoryId != 0)
                    sb.Append(" AND GoalMast.PMSCategoryId = ? ");
                if (mGoalType != "")
                {
                    sb.Append(" AND GoalType in (");
                    sb.Append(SafeIdList(mGoalType));
                    sb.Append(")");
                }
                // mFilterCond is appended as SQL text after the other conditions and before ORDER
                // BY, so it must start with its own connector such as AND.
                // ProcessCopyGoalsEmployeeWise passes an emp_code condition this way.
                sb.Append(mFilterCond);
                sb.Append(" ORDER BY GoalMast.GoalCategoryId, GoalMast.GoalPrintOrder ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                if (mPMSCategoryId != 0)
                {
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                }
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception exc)
            {
                dt = null;
                return null;
            }
        }


        /// <summary>
        /// Overwritten by the copy routines with each AppraisalMast key they generate or find.
        /// </summary>
        public int AppId
        {
            get
            {
                return _AppId;
            }
            set
            {
                _AppId = value;
            }
        }
        /// <summary>
        /// Read by CheckGoalExist together with Emp_code and GoalDef.
        /// </summary>
        public int PeriodId
        {
            get
            {
                return _PeriodId;
            }
            set
            {
                _PeriodId = value;
            }
        }
        public float CompValue
        {
            get
            {
                return _CompValue;
            }
            set
            {
                _CompValue = value;
            }
        }
        public short IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                _IsActive = value;
            }
        }
        /// <summary>
        /// Employee code read by CheckGoalExist.
        /// </summary>
        public int Emp_code
        {
            get
            {
                return _emp_code;
            }
            set
            {
                _emp_code = value;
            }
        }

        /// <summary>
        /// Backing fields for the appraisal properties above; all start at 0.
        /// </summary>
        int _AppId = 0, _PeriodId = 0;
        float _CompValue = 0;
        short _IsActive = 0;
        int _emp_code = 0;

        /// <summary>
        /// Copies one period's appraisal goals into another period inside a single transaction.
        /// Rows of types 2, 3 and 4 each get a new GoalMast copy and a new AppraisalMast row. Rows
        /// of types 0 and 1 keep their goal and only get an AppraisalMast row in the target period,
        /// inserted or overwritten. It returns a status message, and any exception rolls the
        /// transaction back.
        /// </summary>
        public string ProcessCopyGoals(int mFromPeriodId, int mToPeriodId, string mGoalTypes, int mPMSCategoryId, string mFilterCond)
        {
            string returnMsg = string.Empty;
            DataTable dt = null, dt1=null, dt2=null;
            OleDbCommand mGoalMastCmd_Insert = null, mAppraisalMastCmd_Select = null, mAppraisalMastCmd_Insert = null, mAppraisalMastCmd_Update=null;
            OleDbCommand mAppraisalTargetMastCmd_Select = null, mAppraisalTargetMastCmd_Insert = null;
            DbDataReader dr = null;
            AppraisalPeriod objtemp = null;
            try
            {
                // The target period is loaded first because its ToDt replaces the target date of
                // every copied row that had one.
                objtemp = new AppraisalPeriod(mProvider);
                objtemp.fillAppraisalPeriod(mToPeriodId);
                DateTime dtTarget = objtemp.ToDt;
                dt = new DataTable();
                dt = GetCopyGoalsList(mFromPeriodId, mGoalTypes, mPMSCategoryId, mFilterCond);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        dt.DefaultView.RowFilter = "";
                        // The view filter splits the fetched rows into dt2, holding types 2, 3 and
                        // 4, and dt1, holding types 0 and 1. Each is copied out with ToTable.
                        dt.DefaultView.RowFilter = "GoalType in (2,3,4)";
                        dt2 = dt.DefaultView.ToTable();

                        dt.DefaultView.RowFilter = "";
                        dt.DefaultView.RowFilter = "GoalType in (0,1)";
                        dt1 = dt.DefaultView.ToTable();

                        // sb must exist before the command builders below run, because they clear
                        // and reuse it.
                        sb = new StringBuilder();

                        // All six commands are prepared once; only their parameter values change
                        // per row.
                        mGoalMastCmd_Insert = new OleDbCommand();
                        GoalMastTransCmd(mGoalMastCmd_Insert);

                        mAppraisalMastCmd_Select = new OleDbCommand();
                        AppraisalMastSelectCmd(mAppraisalMastCmd_Select);

                        mAppraisalMastCmd_Insert = new OleDbCommand();
                        AppraisalMastTransCmd(mAppraisalMastCmd_Insert, "insert");

                        mAppraisalMastCmd_Update = new OleDbCommand();
                        AppraisalMastTransCmd(mAppraisalMastCmd_Update, "update");

                        int TargetTransNo = 0;

                        mAppraisalTargetMastCmd_Select = new OleDbCommand();
                        AppraisalTargetMastSelectCmd(mAppraisalTargetMastCmd_Select);

                        mAppraisalTargetMastCmd_Insert = new OleDbCommand();
                        AppraisalTargetMastTransCmd(mAppraisalTargetMastCmd_Insert);


                        // Everything from here to CommitTrans runs between BeginTrans and
                        // CommitTrans; an exception anywhere jumps to RollbackTrans.
                        objDB.BeginTrans();

                        if (dt2 != null)
                        {
                            for (int i = 0; i < dt2.Rows.Count; i++)
                            {
                                // Rows whose header status is anything other than 'A' or blank are
                                // skipped. A row with no header has a NULL AppStatus, which
                                // converts to an empty string and is copied. For example, 'A' and
                                // NULL rows are copied, while 'I' rows are not.
                                if (Convert.ToString(dt2.Rows[i]["AppStatus"]) != "A" && Convert.ToString(dt2.Rows[i]["AppStatus"]).Trim() != "")
                                {
                                    continue;
                                }
                                // Each copied goal is cut to the same limits as SaveGoalMaster:
                                // 300 characters for GoalDef, and 2500 or 255 for GoalDesc
                                // depending on GDatabaseType.
                                mGoalMastCmd_Insert.Parameters["@GoalDef"].Value = (Convert.ToString(dt2.Rows[i]["GoalDef"])).Length > 300 ? Convert.ToString(dt2.Rows[i]["GoalDef"]).Substring(0, 300) : Convert.ToString(dt2.Rows[i]["GoalDef"]);
                                mGoalMastCmd_Insert.Parameters["@GoalType"].Value = Convert.ToByte(Conversion.Val(Convert.ToString(dt2.Rows[i]["GoalType"])));
                                mGoalMastCmd_Insert.Parameters["@WtgValue"].Value = Convert.ToSingle(Conversion.Val(Convert.ToString(dt2.Rows[i]["WtgValue"])));

                                if (SpineGlobal.GDatabaseType == 2)
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalDesc"].Value = (Convert.ToString(dt2.Rows[i]["GoalDesc"])).Length > 2500 ? Convert.ToString(dt2.Rows[i]["GoalDesc"]).Substring(0, 2500) : Convert.ToString(dt2.Rows[i]["GoalDesc"]);
                                }
                                else if (SpineGlobal.GDatabaseType == 3)
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalDesc"].Value = (Convert.ToString(dt2.Rows[i]["GoalDesc"])).Length > 2500 ? Convert.ToString(dt2.Rows[i]["GoalDesc"]).Substring(0, 2500) : Convert.ToString(dt2.Rows[i]["GoalDesc"]);
                                }
                                else
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalDesc"].Value = (Convert.ToString(dt2.Rows[i]["GoalDesc"])).Length > 255 ? Convert.ToString(dt2.Rows[i]["GoalDesc"]).Substring(0, 255) : Convert.ToString(dt2.Rows[i]["GoalDesc"]);
                                }

                                mGoalMastCmd_Insert.Parameters["@PMSCategoryId"].Value = Convert.ToInt32(Conversion.Val(dt2.Rows[i]["PMSCategoryId"]));
                                mGoalMastCmd_Insert.Parameters["@ForHODOnly"].Value = Convert.ToByte(Conversion.Val(Convert.ToString(dt2.Rows[i]["ForHODOnly"])));
                                mGoalMastCmd_Insert.Parameters["@GraceWtgValue"].Value = Convert.ToSingle(Conversion.Val(Convert.ToString(dt2.Rows[i]["GraceWtgValue"])));
                                mGoalMastCmd_Insert.Parameters["@CompWtgValue"].Value = Convert.ToSingle(Conversion.Val(dt2.Rows[i]["CompWtgValue"]));
                                mGoalMastCmd_Insert.Parameters["@GoalCategoryId"].Value = Convert.ToInt32(Conversion.Val(Convert.ToString(dt2.Rows[i]["GoalCategoryId"])));
                                mGoalMastCmd_Insert.Parameters["@GoalPrintOrder"].Value = Convert.ToInt32(Conversion.Val(Convert.ToString(dt2.Rows[i]["GoalPrintOrder"])));

                                mGoalMastCmd_Insert.Parameters["@AvlbHODlist"].Value = Convert.ToString(dt2.Rows[i]["AvlbHODlist"]);
                                mGoalMastCmd_Insert.Parameters["@MeasureVal"].Value = Convert.ToString(dt2.Rows[i]["MeasureVal"]);
                                mGoalMastCmd_Insert.Parameters["@MeasureFreq"].Value = Convert.ToString(dt2.Rows[i]["MeasureFreq"]);

                                // A blank code is written as NULL, as in SaveGoalMaster.
                                if ((Convert.ToString(dt2.Rows[i]["GoalCode"])).Trim() == "")
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalCode"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalCode"].Value = Convert.ToString(dt2.Rows[i]["GoalCode"]);
                                }

                                // A library id of 0 or blank is written as NULL.
                                if ((Convert.ToInt32(Conversion.Val(Convert.ToString(dt2.Rows[i]["GoalLibId"]))) == 0))
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalLibId"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalLibId"].Value = Convert.ToString(dt2.Rows[i]["GoalLibId"]);
                                }

                                // Each copied goal gets a new key, which links the new
                                // AppraisalMast row below to the copy rather than to the source
                                // goal.
                                GoalId = DbCommon.GetMaxID("GoalMast", "GoalId", mProvider);
                                mGoalMastCmd_Insert.Parameters["@GoalId"].Value = GoalId;
                                objDB.ExecTrans(mGoalMastCmd_Insert.CommandText, mGoalMastCmd_Insert.Parameters);

                                mAppraisalMastCmd_Insert.Parameters["@PeriodId"].Value = Convert.ToInt32(mToPeriodId);
                                mAppraisalMastCmd_Insert.Parameters["@GoalId"].Value = GoalId;
                                CompValue = CompWtgValue;
                                // The weight comes from the source appraisal row's CompValue, not
                                // from the goal's CompWtgValue.
                                mAppraisalMastCmd_Insert.Parameters["@CompValue"].Value = Convert.ToSingle(Conversion.Val(dt2.Rows[i]["CompValue"]));
                                mAppraisalMastCmd_Insert.Parameters["@IsActive"].Value = 1;
                                mAppraisalMastCmd_Insert.Parameters["@emp_code"].Value = Convert.ToInt32(dt2.Rows[i]["emp_code"]);
                                // An empValue of 0 or blank is written as NULL; any other number
                                // is copied.
                                if (Conversion.Val(Convert.ToString(dt2.Rows[i]["empValue"])) == 0)
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@empValue"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@empValue"].Value = Conversion.Val(Convert.ToString(dt2.Rows[i]["empValue"]));
                                }
                                // A source row with any target date gets the target period's ToDt
                                // instead of its own date. A blank date stays NULL.
                                if (Convert.ToString(dt2.Rows[i]["targetDt"]).Trim() != "")
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@targetDt"].Value = dtTarget;
                                }
                                else
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@targetDt"].Value = DBNull.Value;
                                }
                                mAppraisalMastCmd_Insert.Parameters["@Appr_feedback"].Value = DBNull.Value;

                                // A row without a header stays without one. Otherwise the target
                                // period's header for the employee is looked up and, if none is
                                // found, created with submitToHod 0, AppStatus 'I' and IsEditable
                                // 'Y'.
                                if (Conversion.Val(Convert.ToString(dt2.Rows[i]["TargetTransNo"])) == 0)
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@TargetTransNo"].Value = DBNull.Value;
                                }
                                else
                                {
                                    TargetTransNo = 0;
                                    mAppraisalTargetMastCmd_Select.Parameters["@PeriodId"].Value = Convert.ToInt32(mToPeriodId);
                                    mAppraisalTargetMastCmd_Select.Parameters["@emp_code"].Value = Convert.ToInt32(dt2.Rows[i]["emp_code"]);
                                    dr = objDB.TransReader(mAppraisalTargetMastCmd_Select.CommandText, mAppraisalTargetMastCmd_Select.Parameters);
                                    if ((dr.HasRows == true))
                                    {
                                        dr.Read();
                                        TargetTransNo = Convert.ToInt32(dr["TargetTransNo"]);
                                    }
                                    dr.Close();
                                    if (TargetTransNo == 0)
                                    {
                                        mAppraisalTargetMastCmd_Insert.Parameters["@PeriodId"].Value = Convert.ToInt32(mToPeriodId);
                                        mAppraisalTargetMastCmd_Insert.Parameters["@emp_code"].Value = Convert.ToInt32(dt2.Rows[i]["emp_code"]);
                                        TargetTransNo = DbCommon.GetMaxID("AppraisalTargetMast", "TargetTransNo", mProvider);
                                        mAppraisalTargetMastCmd_Insert.Parameters["@TargetTransNo"].Value = TargetTransNo;
                                        objDB.ExecTrans(mAppraisalTargetMastCmd_Insert.CommandText, mAppraisalTargetMastCmd_Insert.Parameters);
                                    }
                                    mAppraisalMastCmd_Insert.Parameters["@TargetTransNo"].Value = TargetTransNo;
                                }
                                // A zero or blank AprValue becomes NULL.
                                if (Conversion.Val(Convert.ToString(dt2.Rows[i]["AprValue"])) == 0)
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@AprValue"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@AprValue"].Value = Conversion.Val(Convert.ToString(dt2.Rows[i]["AprValue"]));
                                }
                                // The new AppraisalMast key is taken per row and kept in the AppId
                                // property.
                                AppId = DbCommon.GetMaxID("AppraisalMast", "AppId", mProvider);
                                mAppraisalMastCmd_Insert.Parameters["@AppId"].Value = AppId;
                                objDB.ExecTrans(mAppraisalMastCmd_Insert.CommandText, mAppraisalMastCmd_Insert.Parameters);
                            }
                        }

                        if (dt1 != null)
                        {
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                // Reset so that a lookup finding nothing leaves 0 and leads to an
                                // insert.
                                AppId = 0;
                                mAppraisalMastCmd_Select.Parameters["@PeriodId"].Value = Convert.ToInt32(mToPeriodId);
                                mAppraisalMastCmd_Select.Parameters["@GoalId"].Value = Convert.ToInt32(Conversion.Val(Convert.ToString(dt1.Rows[i]["GoalId"])));
                                mAppraisalMastCmd_Select.Parameters["@emp_code"].Value = Convert.ToInt32(dt1.Rows[i]["emp_code"]);
                                // Looks for an existing row for the target period, the same goal
                                // and the same employee.
                                dr = objDB.TransReader(mAppraisalMastCmd_Select.CommandText, mAppraisalMastCmd_Select.Parameters);
                                if ((dr.HasRows == true))
                                {
                                    dr.Read();
                                    AppId = Convert.ToInt32(dr["appId"]);
                                }
                                dr.Close();
                                // Insert and update set the same values: the source CompValue,
                                // IsActive 1, and NULL for empValue, target date, feedback, header
                                // and AprValue. An existing row is therefore reset to these
                                // values.
                                if (AppId == 0)
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@PeriodId"].Value = Convert.ToInt32(mToPeriodId);
                                    mAppraisalMastCmd_Insert.Parameters["@GoalId"].Value = Convert.ToInt32(Conversion.Val(Convert.ToString(dt1.Rows[i]["GoalId"])));
                                    mAppraisalMastCmd_Insert.Parameters["@CompValue"].Value = Convert.ToSingle(Conversion.Val(dt1.Rows[i]["CompValue"]));
                                    mAppraisalMastCmd_Insert.Parameters["@IsActive"].Value = 1;
                                    mAppraisalMastCmd_Insert.Parameters["@emp_code"].Value = Convert.ToInt32(dt1.Rows[i]["emp_code"]);
                                    mAppraisalMastCmd_Insert.Parameters["@empValue"].Value = DBNull.Value;
                                    mAppraisalMastCmd_Insert.Parameters["@targetDt"].Value = DBNull.Value;
                                    mAppraisalMastCmd_Insert.Parameters["@Appr_feedback"].Value = DBNull.Value;

                                    mAppraisalMastCmd_Insert.Parameters["@TargetTransNo"].Value = DBNull.Value;

                                    mAppraisalMastCmd_Insert.Parameters["@AprValue"].Value = DBNull.Value;

                                    AppId = DbCommon.GetMaxID("AppraisalMast", "AppId", mProvider);
                                    mAppraisalMastCmd_Insert.Parameters["@AppId"].Value = AppId;
                                    objDB.ExecTrans(mAppraisalMastCmd_Insert.CommandText, mAppraisalMastCmd_Insert.Parameters);
                                }
                                else
                                {
                                    mAppraisalMastCmd_Update.Parameters["@PeriodId"].Value = Convert.ToInt32(mToPeriodId);
                                    mAppraisalMastCmd_Update.Parameters["@GoalId"].Value = Convert.ToInt32(Conversion.Val(Convert.ToString(dt1.Rows[i]["GoalId"])));
                                    mAppraisalMastCmd_Update.Parameters["@CompValue"].Value = Convert.ToSingle(Conversion.Val(dt1.Rows[i]["CompValue"]));
                                    mAppraisalMastCmd_Update.Parameters["@IsActive"].Value = 1;
                                    mAppraisalMastCmd_Update.Parameters["@emp_code"].Value = Convert.ToInt32(dt1.Rows[i]["emp_code"]);
                                    mAppraisalMastCmd_Update.Parameters["@empValue"].Value = DBNull.Value;
                                    mAppraisalMastCmd_Update.Parameters["@targetDt"].Value = DBNull.Value;
                                    mAppraisalMastCmd_Update.Parameters["@Appr_feedback"].Value = DBNull.Value;
                                    mAppraisalMastCmd_Update.Parameters["@TargetTransNo"].Value = DBNull.Value;
                                    mAppraisalMastCmd_Update.Parameters["@AprValue"].Value = DBNull.Value;
                                    mAppraisalMastCmd_Update.Parameters["@AppId"].Value = AppId;
                                    objDB.ExecTrans(mAppraisalMastCmd_Update.CommandText, mAppraisalMastCmd_Update.Parameters);
                                }
                            }
                        }
                        // The commit comes only after both loops, so a failure on any row is
                        // followed by the rollback in the catch.
                        objDB.CommitTrans(true);
                        returnMsg = "Process completed successfully.";
                    }
                    else
                    {
                        // A source period with no rows returns this message without opening a
                        // transaction.
                        returnMsg = "No record found.";
                    }
                }
                else
                {
                    // A null table, meaning GetCopyGoalsList failed, gives this message.
                    returnMsg = "Details not available.";
                }
                return returnMsg;

            }
            catch (Exception exc)
            {
                // Rolls back and returns a fixed failure message. The exception itself is not kept
                // in ex.
                objDB.RollbackTrans(true);
                return returnMsg = "Process not completed, some error occurred.";
            }
            finally
            {

            }
        }

        /// <summary>
        /// Prepares the lookup of an AppraisalMast key by period, goal and employee, with its three
        /// markers in that order. It uses the shared sb, which must already exist.
        /// </summary>
        private void AppraisalMastSelectCmd(OleDbCommand mAppraisalMastCmd_Select)
        {
            sb.Clear();
            sb.Append(" Select appId from AppraisalMast ");
            sb.Append(" where PeriodId = ? and GoalId = ? and emp_code = ? ");
            mAppraisalMastCmd_Select.CommandText = sb.ToString();
            mAppraisalMastCmd_Select.Parameters.Clear();
            mAppraisalMastCmd_Select.Parameters.Add("@PeriodId", OleDbType.Integer);
            mAppraisalMastCmd_Select.Parameters.Add("@GoalId", OleDbType.Integer);
            mAppraisalMastCmd_Select.Parameters.Add("@emp_code", OleDbType.Integer);
        }

        /// <summary>
        /// Prepares either the AppraisalMast insert or the update on the given command, chosen by
        /// mAction "insert" or "update". The insert lists AppId last and the update ends with WHERE
        /// AppId=?, so the same eleven parameters in the same order fit both. Any other mAction
        /// leaves empty command text with the parameters still added.
        /// </summary>
        private void AppraisalMastTransCmd(OleDbCommand mAppraisalMastCmd_Insert, string mAction)
        {
            sb.Clear();
            if (mAction == "insert")
            {
                sb.Append("Insert into AppraisalMast(");
                sb.Append(" PeriodId, GoalId, CompValue, IsActive, ");
                sb.Append(" emp_code, empValue, targetDt, Appr_feedback, ");
                sb.Append(" TargetTransNo, AprValue,  AppId) ");
                sb.Append(" Values ");
                sb.Append("(?, ?, ?, ?, ");
                sb.Append(" ?, ?, ?, ?, ");
                sb.Append(" ?, ?, ?)");
            }
            else if(mAction == "update")
            {
                sb.Append("UPDATE AppraisalMast SET ");
                sb.Append(" PeriodId=?, GoalId=?, CompValue=?, IsActive=?, ");
                sb.Append(" emp_code=?, empValue=?, targetDt=?, Appr_feedback=?, ");
                sb.Append(" TargetTransNo=?, AprValue=? WHERE AppId=? ");
            }
            mAppraisalMastCmd_Insert.CommandText = sb.ToString();
            mAppraisalMastCmd_Insert.Parameters.Clear();
            mAppraisalMastCmd_Insert.Parameters.Add("@PeriodId", OleDbType.Integer);
            mAppraisalMastCmd_Insert.Parameters.Add("@GoalId", OleDbType.Integer);
            mAppraisalMastCmd_Insert.Parameters.Add("@CompValue", OleDbType.Single);
            mAppraisalMastCmd_Insert.Parameters.Add("@IsActive", OleDbType.TinyInt);
            mAppraisalMastCmd_Insert.Parameters.Add("@emp_code", OleDbType.Integer);
            // The five nullable parameters accept DBNull for values the copy routines leave empty.
            mAppraisalMastCmd_Insert.Parameters.Add("@empValue", OleDbType.Double);
            mAppraisalMastCmd_Insert.Parameters["@empValue"].IsNullable = true;
            mAppraisalMastCmd_Insert.Parameters.Add("@targetDt", OleDbType.Date);
            mAppraisalMastCmd_Insert.Parameters["@targetDt"].IsNullable = true;
            mAppraisalMastCmd_Insert.Parameters.Add("@Appr_feedback", OleDbType.VarChar);
            mAppraisalMastCmd_Insert.Parameters["@Appr_feedback"].IsNullable = true;
            mAppraisalMastCmd_Insert.Parameters.Add("@TargetTransNo", OleDbType.Integer);
            mAppraisalMastCmd_Insert.Parameters["@TargetTransNo"].IsNullable = true;
            mAppraisalMastCmd_Insert.Parameters.Add("@AprValue", OleDbType.Double);
            mAppraisalMastCmd_Insert.Parameters["@AprValue"].IsNullable = true;
            mAppraisalMastCmd_Insert.Parameters.Add("@AppId", OleDbType.Integer);
        }

        /// <summary>
        /// Prepares the lookup of a target header by period and employee, markers in that order.
        /// </summary>
        private void AppraisalTargetMastSelectCmd(OleDbCommand mAppraisalTargetMastCmd_Select)
        {
            sb.Clear();
            sb.Append(" Select TargetTransNo from AppraisalTargetMast ");
            sb.Append(" where PeriodId = ? and emp_code = ? ");
            mAppraisalTargetMastCmd_Select.CommandText = sb.ToString();
            mAppraisalTargetMastCmd_Select.Parameters.Clear();
            mAppraisalTargetMastCmd_Select.Parameters.Add("@PeriodId", OleDbType.Integer);
            mAppraisalTargetMastCmd_Select.Parameters.Add("@emp_code", OleDbType.Integer);
        }

        /// <summary>
        /// Prepares the header insert. submitToHod, AppStatus and IsEditable are fixed literals in
        /// the text, leaving three markers for period, employee and key.
        /// </summary>
        private void AppraisalTargetMastTransCmd(OleDbCommand mAppraisalTargetMastCmd_Insert)
        {
            sb.Clear();
            sb.Append("INSERT into AppraisalTargetMast( PeriodId, emp_code, submitToHod, AppStatus, IsEditable, TargetTransNo ) ");
            sb.Append(" values(?,?,0,'I','Y',?) ");
            mAppraisalTargetMastCmd_Insert.CommandText = sb.ToString();
            mAppraisalTargetMastCmd_Insert.Parameters.Clear();
            mAppraisalTargetMastCmd_Insert.Parameters.Add("@PeriodId", OleDbType.Integer);
            mAppraisalTargetMastCmd_Insert.Parameters.Add("@emp_code", OleDbType.Integer);
            mAppraisalTargetMastCmd_Insert.Parameters.Add("@TargetTransNo", OleDbType.Integer);
        }

        /// <summary>
        /// Prepares the GoalMast insert used by both copy routines. Unlike SaveGoalMaster it has no
        /// QualiRating column, and GoalCode comes before GoalLibId. The parameter order here must
        /// therefore follow this column list, not SaveGoalMaster's.
        /// </summary>
        private void GoalMastTransCmd(OleDbCommand mGoalMastCmd_Insert)
        {
            sb.Clear();
            sb.Append(" Insert into GoalMast(GoalDef, GoalType, WtgValue, GoalDesc, ");
            sb.Append(" PMSCategoryId, ForHODOnly, GraceWtgValue, CompWtgValue, ");
            sb.Append(" GoalCategoryId, GoalPrintOrder, AvlbHODlist, MeasureVal, MeasureFreq, GoalCode, GoalLibId, GoalId)");
            sb.Append(" Values (?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?)");
            mGoalMastCmd_Insert.CommandText = sb.ToString();
            mGoalMastCmd_Insert.Parameters.Clear();
            mGoalMastCmd_Insert.Parameters.Add("@GoalDef", OleDbType.VarChar);        //cGoalDef, Data.DataRowVersion.Current "GoalDef"
            mGoalMastCmd_Insert.Parameters.Add("@GoalType", OleDbType.VarChar);       //cGoalType   GoalType
            mGoalMastCmd_Insert.Parameters.Add("@WtgValue", OleDbType.Single);        //cWtgValue    WtgValue
            mGoalMastCmd_Insert.Parameters.Add("@GoalDesc", OleDbType.VarChar);       //cGoalDesc    GoalDesc
            mGoalMastCmd_Insert.Parameters.Add("@PMSCategoryId", OleDbType.Integer);  //cPMSCategoryId   PMSCategoryId
            mGoalMastCmd_Insert.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);     //cForHODOnly  ForHODOnly
            mGoalMastCmd_Insert.Parameters.Add("@GraceWtgValue", OleDbType.Single);   //cGraceWtgValue    GraceWtgValue
            mGoalMastCmd_Insert.Parameters.Add("@CompWtgValue", OleDbType.Single);    //cCompWtgValue   CompWtgValue
            mGoalMastCmd_Insert.Parameters.Add("@GoalCategoryId", OleDbType.Single);  //cGoalCategoryId    GoalCategoryId
            mGoalMastCmd_Insert.Parameters.Add("@GoalPrintOrder", OleDbType.Single); //cGoalPrintOrder    GoalPrintOrder

            mGoalMastCmd_Insert.Parameters.Add("@AvlbHODlist", OleDbType.VarChar);    //cAvlbHODlist    AvlbHODlist
            mGoalMastCmd_Insert.Parameters.Add("@MeasureVal", OleDbType.VarChar);    //cMeasureVal    MeasureVal
            mGoalMastCmd_Insert.Parameters.Add("@MeasureFreq", OleDbType.VarChar);    //cMeasureFreq    MeasureFreq

            mGoalMastCmd_Insert.Parameters.Add("@GoalCode", OleDbType.VarChar);    //GoalCode    GoalCode
            mGoalMastCmd_Insert.Parameters["@GoalCode"].IsNullable = true;

            mGoalMastCmd_Insert.Parameters.Add("@GoalLibId", OleDbType.Integer);    //GoalLibId    GoalLibId
            mGoalMastCmd_Insert.Parameters["@GoalLibId"].IsNullable = true;
            mGoalMastCmd_Insert.Parameters.Add("@GoalId", OleDbType.Integer);        //cGoalId    GoalId
        }
        /// <summary>
        /// Returns report rows joining appraisal rows to goals, periods, employees and their
        /// category, head category and organisation details, for rows whose header has AppStatus
        /// 'A' or that have no header. Zero or empty arguments skip their filters. StdFilter and
        /// GrpFilter are appended as SQL text, and the result is null on any error.
        /// </summary>
        public DataTable GetGoalsListReportDT(int mPMSCategoryId, string mGoalType, int mPeriodId, string StdFilter,
            string GrpFilter, string strEmpStatus, int pGoalHeadCategoryID, int pGoalCategoryID)
        {
            try
            {

                DataTable dt = new DataTable();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, GoalMast.GoalDef,  ");
                sb.Append(" GoalMast.GoalType, PMSCategory.PMSCategoryName, GoalMast.WtgValue, ");
                sb.Append(" GoalMast.GoalDesc, GoalMast.ForHODOnly, GoalMast.GraceWtgValue, ");
                sb.Append(" GoalMast.CompWtgValue, GoalCategory.GoalCategoryName, ");
                sb.Append(" GoalMast.GoalPrintOrder, GoalMast.AvlbHODlist, AppraisalPeriod.PeriodAlias, ");
                sb.Append(" AppraisalMast.empValue, AppraisalMast.targetDt, GoalMast.MeasureVal, ");
                sb.Append(" GoalMast.MeasureFreq, GoalMast.QualiRating ");
                sb.Append(",AppraisalTargetMast.submissionDt  ");
                sb.Append(" ,GoalHeadCategory.GoalHeadCategoryName");
                sb.Append(",empinfo.gr_code as grade, empinfo.br_code as branch, empinfo.dept as deptName, DesigMaster.DesigName, ");
                sb.Append(" EmpCategory.CategoryName, DivisionMaster.DivisionName,EmpUnit.UnitName, EmpGroup.GroupName ");
                sb.Append(" From AppraisalMast LEFT JOIN AppraisalTargetMast ");
                sb.Append(" ON AppraisalMast.TargetTransNo = AppraisalTargetMast.TargetTransNo INNER JOIN GoalMast ");
                sb.Append(" ON GoalMast.GoalId = AppraisalMast.GoalId INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId INNER JOIN empinfo ");
                sb.Append(" ON empinfo.emp_code = AppraisalMast.emp_code INNER JOIN PMSCategory ");
                sb.Append(" ON PMSCategory.PMSCategoryId = GoalMast.PMSCategoryID INNER JOIN GoalCategory ");
                sb.Append(" ON GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId ");
                // This is an INNER JOIN, so goals whose category has no head category are left out
                // of the report.
                sb.Append(" INNER JOIN GoalHeadCategory on GoalCategory.GoalHeadCategoryID=GoalHeadCategory.GoalHeadCategoryID");
                sb.Append(" LEFT JOIN DivisionMaster ");
                sb.Append(" ON empinfo.DivisionId = DivisionMaster.DivisionId LEFT JOIN EmpGroup ");
                sb.Append(" ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN EmpCategory ");
                sb.Append(" ON empinfo.CategoryID = EmpCategory.CategoryID LEFT JOIN EmpUnit ");
                sb.Append(" ON empinfo.UnitID = EmpUnit.UnitID LEFT JOIN DesigMaster ");
                sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId  ");
                sb.Append(" WHERE (AppraisalTargetMast.AppStatus='A' OR AppraisalMast.TargetTransNo IS NULL) ");
                // Parameters are added in the order their markers are appended: category, period,
                // head category, category id. The type list uses no parameter.
                mCmd1.Parameters.Clear();
                if ((mPMSCategoryId != 0))
                {
                    sb.Append(" AND GoalMast.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                }
                if ((mGoalType != ""))
                {
                    sb.Append(" AND GoalType in (");
                    sb.Append(SafeIdList(mGoalType));
                    sb.Append(")");
                }
                if ((mPeriodId != 0))
                {
                    sb.Append(" And AppraisalMast.PeriodId = ? ");
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                }

                if ((pGoalHeadCategoryID != 0))
                {
                    sb.Append(" AND GoalCategory.GoalHeadCategoryId = ? ");
                    mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@GoalHeadCategoryId"].Value = pGoalHeadCategoryID;
                }

                if ((pGoalCategoryID != 0))
                {
                    sb.Append(" AND GoalCategory.GoalCategoryId = ? ");
                    mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@GoalCategoryId"].Value = pGoalCategoryID;
                }

                sb.Append(StdFilter);
                sb.Append(GrpFilter);

                // Called after the appended filters and before ORDER BY, with the command and
                // builder passed by reference, so any text and parameters it adds land between
                // them.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" ORDER BY AppraisalPeriod.PeriodAlias,empinfo.emp_t_code,GoalMast.GoalType  ");

                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception Exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the GoalId of an appraisal row matching the period, employee and exact goal
        /// definition with an empValue above 0. When several rows match, the last one read is
        /// returned; no match or an error gives 0.
        /// </summary>
        public int GetGoalId(string pGoalDef, int pPeriodId, int pemp_code)
        {
            DbDataReader dr = null;
           try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                int retValue = 0;

                sb = new StringBuilder();
                sb.Append(" SELECT GoalMast.GoalId ");
                sb.Append(" FROM GoalMast INNER JOIN AppraisalMast ");
                sb.Append(" ON GoalMast.GoalId=AppraisalMast.GoalId ");
                sb.Append(" WHERE AppraisalMast.PeriodId=? AND emp_code=? ");
                sb.Append(" AND GoalDef=? AND empValue IS NOT NULL AND EmpValue>0 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pemp_code;
                mCmd1.Parameters.Add("@GoalDef", OleDbType.VarChar).Value = pGoalDef;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        // Each Read overwrites retValue, which is why the last matching row wins.
                        while (dr.Read())
                        {
                            retValue = Convert.ToInt32(dr["GoalId"]);
                        }
                    }
                    dr.Close();
                }

                return retValue;
            }
            catch (Exception exc)
            {
                return 0;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the AppID for a period, goal and employee. With several matches the last one
        /// read wins, and no match or an error gives 0.
        /// </summary>
        public int GetApprasialID(int pPeriodId, int pGoalId, int pEmp_Code)
        {
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                int retValue = 0;

                sb = new StringBuilder();
                sb.Append(" SELECT AppID  ");
                sb.Append(" FROM AppraisalMast ");
                sb.Append(" WHERE PeriodId=? AND GoalID=? AND Emp_Code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@GoalID", OleDbType.Integer).Value = pGoalId;
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmp_Code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        while (dr.Read())
                        {
                            retValue = Convert.ToInt32(dr["AppID"]);
                        }
                    }
                    dr.Close();
                }

                return retValue;
            }
            catch (Exception exc)
            {
                return 0;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Copies one employee's goals in a period to each employee in a comma-separated list,
        /// within the same period, inside one transaction. Each target employee gets a new GoalMast
        /// copy of every eligible source row, stamped with that employee's PMSCategoryId, plus a
        /// new AppraisalMast row. Unlike ProcessCopyGoals, no goal types are shared and target
        /// dates are copied as they are.
        /// </summary>
        public string ProcessCopyGoalsEmployeeWise(int mFromPeriodId, string mGoalTypes, string mFromEmp, string mToEmpList)
        {
            string returnMsg = string.Empty;
            DataTable dt = null, dtEmpCat = null;
            OleDbCommand mGoalMastCmd_Insert = null, mAppraisalMastCmd_Insert = null;
            OleDbCommand mAppraisalTargetMastCmd_Select = null, mAppraisalTargetMastCmd_Insert = null;
            try
            {
                // Returns null for an empty list, which leads to the "Details not available."
                // message.
                dtEmpCat = GetEmpPMSCategoryIDs(mToEmpList);// get employeeid with pmscategoryid for which has to be copied.
                // The source employee text goes through SafeIdList before being appended as an
                // extra condition.
                dt = GetCopyGoalsList(mFromPeriodId, mGoalTypes, 0, " AND AppraisalMast.emp_code = " + SafeIdList(mFromEmp));// Getting Goal List of From Employee and From Period
                if (dt != null && dtEmpCat != null)
                {
                    if (dt.Rows.Count > 0 && dtEmpCat.Rows.Count > 0)
                    {
                        sb = new StringBuilder();
                        mGoalMastCmd_Insert = new OleDbCommand();
                        GoalMastTransCmd(mGoalMastCmd_Insert);
                        mAppraisalMastCmd_Insert = new OleDbCommand();
                        AppraisalMastTransCmd(mAppraisalMastCmd_Insert, "insert");
                        int TargetTransNo = 0;

                        mAppraisalTargetMastCmd_Select = new OleDbCommand();
                        AppraisalTargetMastSelectCmd(mAppraisalTargetMastCmd_Select);

                        mAppraisalTargetMastCmd_Insert = new OleDbCommand();
                        AppraisalTargetMastTransCmd(mAppraisalTargetMastCmd_Insert);

                        objDB.BeginTrans();
                        // The outer loop runs over target employees and the inner loop over source
                        // rows. Three employees and ten eligible rows produce 30 goal copies and
                        // 30 appraisal rows.
                        for (int i = 0; i < dtEmpCat.Rows.Count; i++)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                // Same status rule as in ProcessCopyGoals: only 'A' or a missing
                                // header is copied.
                                if (Convert.ToString(dt.Rows[j]["AppStatus"]) != "A" && Convert.ToString(dt.Rows[j]["AppStatus"]).Trim() != "")
                                {
                                    continue;
                                }
                                mGoalMastCmd_Insert.Parameters["@GoalDef"].Value = (Convert.ToString(dt.Rows[j]["GoalDef"])).Length > 300 ? Convert.ToString(dt.Rows[j]["GoalDef"]).Substring(0, 300) : Convert.ToString(dt.Rows[j]["GoalDef"]);
                                mGoalMastCmd_Insert.Parameters["@GoalType"].Value = Convert.ToByte(Conversion.Val(Convert.ToString(dt.Rows[j]["GoalType"])));
                                mGoalMastCmd_Insert.Parameters["@WtgValue"].Value = Convert.ToSingle(Conversion.Val(Convert.ToString(dt.Rows[j]["WtgValue"])));

                                if (SpineGlobal.GDatabaseType == 2)
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalDesc"].Value = (Convert.ToString(dt.Rows[j]["GoalDesc"])).Length > 2500 ? Convert.ToString(dt.Rows[j]["GoalDesc"]).Substring(0, 2500) : Convert.ToString(dt.Rows[j]["GoalDesc"]);
                                }
                                else if (SpineGlobal.GDatabaseType == 3)
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalDesc"].Value = (Convert.ToString(dt.Rows[j]["GoalDesc"])).Length > 2500 ? Convert.ToString(dt.Rows[j]["GoalDesc"]).Substring(0, 2500) : Convert.ToString(dt.Rows[j]["GoalDesc"]);
                                }
                                else
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalDesc"].Value = (Convert.ToString(dt.Rows[j]["GoalDesc"])).Length > 255 ? Convert.ToString(dt.Rows[j]["GoalDesc"]).Substring(0, 255) : Convert.ToString(dt.Rows[j]["GoalDesc"]);
                                }

                                // The category comes from the target employee's empinfo row, not
                                // from the source goal.
                                mGoalMastCmd_Insert.Parameters["@PMSCategoryId"].Value = Convert.ToInt32(Conversion.Val(dtEmpCat.Rows[i]["PMSCategoryId"]));
                                mGoalMastCmd_Insert.Parameters["@ForHODOnly"].Value = Convert.ToByte(Conversion.Val(Convert.ToString(dt.Rows[j]["ForHODOnly"])));
                                mGoalMastCmd_Insert.Parameters["@GraceWtgValue"].Value = Convert.ToSingle(Conversion.Val(Convert.ToString(dt.Rows[j]["GraceWtgValue"])));
                                mGoalMastCmd_Insert.Parameters["@CompWtgValue"].Value = Convert.ToSingle(Conversion.Val(dt.Rows[j]["CompWtgValue"]));
                                mGoalMastCmd_Insert.Parameters["@GoalCategoryId"].Value = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[j]["GoalCategoryId"])));
                                mGoalMastCmd_Insert.Parameters["@GoalPrintOrder"].Value = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[j]["GoalPrintOrder"])));
                                mGoalMastCmd_Insert.Parameters["@AvlbHODlist"].Value = Convert.ToString(dt.Rows[j]["AvlbHODlist"]);
                                mGoalMastCmd_Insert.Parameters["@MeasureVal"].Value = Convert.ToString(dt.Rows[j]["MeasureVal"]);
                                mGoalMastCmd_Insert.Parameters["@MeasureFreq"].Value = Convert.ToString(dt.Rows[j]["MeasureFreq"]);

                                if ((Convert.ToString(dt.Rows[j]["GoalCode"])).Trim() == "")
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalCode"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalCode"].Value = Convert.ToString(dt.Rows[j]["GoalCode"]);
                                }

                                if ((Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[j]["GoalLibId"]))) == 0))
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalLibId"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mGoalMastCmd_Insert.Parameters["@GoalLibId"].Value = Convert.ToString(dt.Rows[j]["GoalLibId"]);
                                }

                                GoalId = DbCommon.GetMaxID("GoalMast", "GoalId", mProvider);
                                mGoalMastCmd_Insert.Parameters["@GoalId"].Value = GoalId;
                                objDB.ExecTrans(mGoalMastCmd_Insert.CommandText, mGoalMastCmd_Insert.Parameters);
                                // Rows are written into the source period; only the employee
                                // changes.
                                mAppraisalMastCmd_Insert.Parameters["@PeriodId"].Value = Convert.ToInt32(mFromPeriodId);
                                mAppraisalMastCmd_Insert.Parameters["@GoalId"].Value = GoalId;
                                mAppraisalMastCmd_Insert.Parameters["@CompValue"].Value = Convert.ToSingle(Conversion.Val(dt.Rows[j]["CompValue"]));
                                mAppraisalMastCmd_Insert.Parameters["@IsActive"].Value = 1;
                                // Emp_Code is read from the target employee row, so each copy
                                // belongs to that employee.
                                mAppraisalMastCmd_Insert.Parameters["@emp_code"].Value = Convert.ToInt32(dtEmpCat.Rows[i]["Emp_Code"]);
                                if (Conversion.Val(Convert.ToString(dt.Rows[j]["empValue"])) == 0)
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@empValue"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@empValue"].Value = Conversion.Val(Convert.ToString(dt.Rows[j]["empValue"]));
                                }
                                // The source date is turned into text and parsed back with
                                // Convert.ToDateTime under the current culture. Text it cannot
                                // parse throws, and the whole copy is rolled back.
                                if (Convert.ToString(dt.Rows[j]["targetDt"]).Trim() != "")
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@targetDt"].Value = Convert.ToDateTime(Convert.ToString(dt.Rows[j]["targetDt"]));
                                }
                                else
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@targetDt"].Value = DBNull.Value;
                                }
                                mAppraisalMastCmd_Insert.Parameters["@Appr_feedback"].Value = DBNull.Value;
                                // A source row with a header gets the target employee's header for
                                // the same period, found or created as in ProcessCopyGoals.
                                if (Conversion.Val(Convert.ToString(dt.Rows[j]["TargetTransNo"])) == 0)
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@TargetTransNo"].Value = DBNull.Value;
                                }
                                else
                                {
                                    TargetTransNo = 0;
                                    mAppraisalTargetMastCmd_Select.Parameters["@PeriodId"].Value = Convert.ToInt32(mFromPeriodId);
                                    mAppraisalTargetMastCmd_Select.Parameters["@emp_code"].Value = Convert.ToInt32(dtEmpCat.Rows[i]["Emp_Code"]);
                                    DbDataReader dr = null;
                                    dr = objDB.TransReader(mAppraisalTargetMastCmd_Select.CommandText, mAppraisalTargetMastCmd_Select.Parameters);
                                    if ((dr.HasRows) == true)
                                    {
                                        dr.Read();
                                        TargetTransNo = Convert.ToInt32(dr["TargetTransNo"]);
                                    }
                                    dr.Close();
                                    if (TargetTransNo == 0)
                                    {
                                        mAppraisalTargetMastCmd_Insert.Parameters["@PeriodId"].Value = Convert.ToInt32(mFromPeriodId);
                                        mAppraisalTargetMastCmd_Insert.Parameters["@emp_code"].Value = Convert.ToInt32(dtEmpCat.Rows[i]["Emp_Code"]);
                                        TargetTransNo = DbCommon.GetMaxID("AppraisalTargetMast", "TargetTransNo", mProvider);
                                        mAppraisalTargetMastCmd_Insert.Parameters["@TargetTransNo"].Value = TargetTransNo;
                                        objDB.ExecTrans(mAppraisalTargetMastCmd_Insert.CommandText, mAppraisalTargetMastCmd_Insert.Parameters);
                                    }
                                    mAppraisalMastCmd_Insert.Parameters["@TargetTransNo"].Value = TargetTransNo;
                                }
                                if (Conversion.Val(Convert.ToString(dt.Rows[j]["AprValue"])) == 0)
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@AprValue"].Value = DBNull.Value;
                                }
                                else
                                {
                                    mAppraisalMastCmd_Insert.Parameters["@AprValue"].Value = Conversion.Val(Convert.ToString(dt.Rows[j]["AprValue"]));
                                }
                                AppId = DbCommon.GetMaxID("AppraisalMast", "AppId", mProvider);
                                mAppraisalMastCmd_Insert.Parameters["@AppId"].Value = AppId;
                                objDB.ExecTrans(mAppraisalMastCmd_Insert.CommandText, mAppraisalMastCmd_Insert.Parameters);
                            }
                        }
                        objDB.CommitTrans(true);
                        returnMsg = "Process completed successfully.";
                    }
                    else//No data found goal or Emp 
                    {
                        returnMsg = "No record found.";
                    }
                }
                else
                {
                    returnMsg = "Details not available.";
                }
                return returnMsg;

            }
            catch (Exception exc)
            {
                // Any failure rolls back and returns a fixed message without setting ex.
                objDB.RollbackTrans(true);
                return returnMsg = "Process not completed, some error occurred.";
            }
        }
        /// <summary>
        /// Returns each listed employee's code and PMSCategoryID. An empty list or an error returns
        /// null, and ids are filtered through SafeIdList, so "4, 8,abc" queries employees 4 and 8.
        /// </summary>
        private DataTable GetEmpPMSCategoryIDs(string mEmpIds)
        {
            try
            {
                if (mEmpIds != "")
                {
                    DataTable dt = new DataTable();
                    SpineGlobal.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" SELECT Emp_Code, PMSCategoryID ");
                    sb.Append(" FROM EmpInfo ");
                    sb.Append(" Where Emp_Code IN(");
                    sb.Append(SafeIdList(mEmpIds));
                    sb.Append(" ) ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                    return dt;
                }
                return null;
            }
            catch (Exception Exc)
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds a comma-separated list from only the parts that parse as 32-bit integers after
        /// trimming, so the result holds only integers and commas. For example, " 3, x
        /// ,-2,,99999999999" gives "3,-2": x and the empty part fail to parse and the last value
        /// overflows int. Null, or a list with no valid part, gives an empty string.
        /// </summary>
        private static string SafeIdList(string mIds)
        {
            StringBuilder mResult = new StringBuilder();
            if (mIds == null)
            {
                return "";
            }
            foreach (string mItem in mIds.Split(','))
            {
                int mValue;
                if (int.TryParse(mItem.Trim(), out mValue))
                {
                    if (mResult.Length > 0)
                    {
                        mResult.Append(",");
                    }
                    mResult.Append(mValue);
                }
            }
            return mResult.ToString();
        }

        /// <summary>
        /// Binds employees with checker 'Y' and EmpStatus 'A' and a matching PMS category who have
        /// appraisal rows, optionally for one period, in employee code order. For users whose
        /// PayrollUser session value is 0 or absent, the RestrictALL and AllowALL session texts are
        /// appended as extra conditions when both exist.
        /// </summary>
        public void AprPeriodEmpList(ref SqlDataSource mSqlDataSource1, string mAprPeriod)
        {
            try
            {
                sb = new StringBuilder();
                // DISTINCT collapses the several appraisal rows each employee has into one line.
                sb.Append(" SELECT DISTINCT empinfo.emp_name as Employee_Name,empinfo.emp_code as id, empinfo.ticket_no as Ticket_Num,");
                sb.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,empinfo.dept as Department,");
                sb.Append(" empinfo.gr_code as Grade, PMSCategoryName AS PMS_Category_Name  ");
                sb.Append(" FROM empinfo INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalMast.emp_code = empinfo.emp_code  INNER JOIN pmscategory ");
                sb.Append(" ON empinfo.pmscategoryid = pmscategory.pmscategoryid ");
                sb.Append(" WHERE empinfo.checker='Y' and empinfo.EmpStatus='A' ");
                mSqlDataSource1.SelectParameters.Clear();
                if (mAprPeriod != "")
                {
                    sb.Append(" And AppraisalMast.PeriodId =? ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mAprPeriod);
                }
                Page mPage = new Page();
                // Val of a missing session value is 0, so users without a PayrollUser entry get
                // the restrictions too.
                if (Conversion.Val(Convert.ToString(mPage.Session["PayrollUser"])) == 0)
                {
                    if (mPage.Session["RestrictALL"] != null && mPage.Session["AllowALL"] != null)
                    {
                        sb.Append(" And ");
                        sb.Append(Convert.ToString(mPage.Session["RestrictALL"]));
                        sb.Append(" And ");
                        sb.Append(Convert.ToString(mPage.Session["AllowALL"]));
                    }
                }
                sb.Append(" ORDER BY empinfo.emp_code asc");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lists employees with checker 'Y', EmpStatus 'A' and a PMS category who have no
        /// AppraisalMast row in the given period. With an empty period every such employee is
        /// listed, and the same session restrictions apply as in AprPeriodEmpList.
        /// </summary>
        public void AprPeriodEmpListWithoutGoal(ref SqlDataSource mSqlDataSource1, string mAprPeriod)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT empinfo.emp_name as Employee_Name,empinfo.emp_code as Emp_id, empinfo.ticket_no as Ticket_Num,");
                sb.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,empinfo.dept as Department,");
                sb.Append(" empinfo.gr_code as Grade, PMSCategoryName AS PMS_Category_Name ");
                sb.Append(" FROM empinfo INNER JOIN pmscategory ");
                sb.Append(" ON empinfo.pmscategoryid = pmscategory.pmscategoryid ");
                sb.Append(" WHERE empinfo.checker='Y' and empinfo.EmpStatus='A' AND empinfo.PMSCategoryId IS NOT NULL ");
                mSqlDataSource1.SelectParameters.Clear();
                if (mAprPeriod != "")
                {
                    // The NOT IN subquery excludes employees who already have any goal row in the
                    // period.
                    sb.Append(" AND empinfo.emp_code NOT IN ");
                    sb.Append("(SELECT DISTINCT emp_code FROM AppraisalMast  ");
                    sb.Append(" WHERE AppraisalMast.PeriodId =? ) ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mAprPeriod);
                }
                Page mPage = new Page();
                if (Conversion.Val(Convert.ToString(mPage.Session["PayrollUser"])) == 0)
                {
                    if (mPage.Session["RestrictALL"] != null && mPage.Session["AllowALL"] != null)
                    {
                        sb.Append(" And ");
                        sb.Append(Convert.ToString(mPage.Session["RestrictALL"]));
                        sb.Append(" And ");
                        sb.Append(Convert.ToString(mPage.Session["AllowALL"]));
                    }
                }
                sb.Append(" ORDER BY empinfo.emp_code asc");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts a goal library entry when GoalLibId is 0, storing the new key back in the
        /// property, or updates that entry otherwise. It returns true on success and false with the
        /// error in ex. Unlike SaveGoalMaster, text fields are sent without truncation.
        /// </summary>
        public Boolean SaveGoalMastLib()
        {
            try
            {
                DataSet ds = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                if ((GoalLibId == 0))
                {
                    sb.Append(" Insert into GoalMastLib(GoalDef, GoalType, PMSCategoryId, GoalDesc,  ");
                    sb.Append(" GoalCategoryId, MeasureVal, MeasureFreq,GoalCode, PMSCategoryIds, GoalLibId )");
                    sb.Append(" Values ");
                    sb.Append("(?, ?, ?, ?,");
                    sb.Append(" ?, ?, ?, ? , ?, ? )");

                    GoalLibId = DbCommon.GetMaxID("GoalMastLib", "GoalLibId", mProvider);
                }
                else
                {
                    sb.Append(" Update GoalMastLib Set GoalDef=?, GoalType=?,  PMSCategoryId=?, GoalDesc=?, ");
                    sb.Append(" GoalCategoryId=?, MeasureVal=?, MeasureFreq=?, GoalCode=?, PMSCategoryIds=? Where GoalLibId=? ");
                }

                // Both statements end with the GoalLibId marker, so this one parameter order fits
                // either of them.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalDef", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoalType", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                mCmd1.Parameters.Add("@GoalDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoalCategoryId", OleDbType.Single);
                mCmd1.Parameters.Add("@MeasureVal", OleDbType.VarChar);
                mCmd1.Parameters.Add("@MeasureFreq", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoalCode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PMSCategoryIds", OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoalLibId", OleDbType.Integer);
                mCmd1.Parameters["@GoalDef"].Value = _GoalDef;
                mCmd1.Parameters["@GoalType"].Value = _GoalType;
                mCmd1.Parameters["@PMSCategoryId"].Value = _PMSCategoryId;
                mCmd1.Parameters["@GoalDesc"].Value = _GoalDesc;
                mCmd1.Parameters["@GoalCategoryId"].Value = GoalCategoryId;
                mCmd1.Parameters["@MeasureVal"].Value = MeasureVal;
                mCmd1.Parameters["@MeasureFreq"].Value = MeasureFreq;
                mCmd1.Parameters["@GoalCode"].IsNullable = true;
                // A code or category list that is blank after HTML decoding is stored as NULL.
                // Both values must be non-null for the decode and Trim to succeed.
                if ((HttpContext.Current.Server.HtmlDecode(GoalCode).Trim() != ""))
                {
                    mCmd1.Parameters["@GoalCode"].Value = GoalCode;
                }
                else
                {
                    mCmd1.Parameters["@GoalCode"].Value = DBNull.Value;
                }
                if ((HttpContext.Current.Server.HtmlDecode(_PMSCategoryIds).Trim() != ""))
                {
                    mCmd1.Parameters["@PMSCategoryIds"].Value = _PMSCategoryIds;
                }
                else
                {
                    mCmd1.Parameters["@PMSCategoryIds"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@GoalLibId"].Value = GoalLibId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception Exc)
            {
                ex = Exc;
                return false;
            }
        }

        /// <summary>
        /// Binds library entries of one goal type for one PMS category through GoalMastLibView,
        /// excluding rows whose IsRetire is set. When an employee code is given, only coded entries
        /// in that employee's PMS category are kept.
        /// </summary>
        public void FillGoalMastLib(ref SqlDataSource mSqlDataSource1, string mEmpCode, string strPMSCategoryId, string strGoalType)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT  GoalMastLib.GoalLibId, GoalDef, GoalDesc,GoalType, MeasureVal, MeasureFreq, ");
                sb.Append(" PMSCategory.PMSCategoryId,PMSCategoryName,GoalCategory.GoalCategoryID,GoalCategoryName, ");
                sb.Append(" GoalMastLib.GoalCode ");
                sb.Append(" FROM GoalMastLib  ");
                sb.Append(" INNER JOIN Goalmastlibview  ON GoalMastLib.GoalLibId = Goalmastlibview.GoalLibId ");
                sb.Append(" INNER JOIN PMSCategory ON Goalmastlibview.PMSCategoryId = PMSCategory.PMSCategoryId ");
                sb.Append(" INNER JOIN GoalCategory  ON GoalCategory.GoalCategoryID=GoalMastLib.GoalCategoryID ");
                mSqlDataSource1.SelectParameters.Clear();
                // IIf turns an empty string into null, and Convert.ToString turns null back into
                // an empty string. A null or an empty mEmpCode therefore both skip the employee
                // join.
                if ((Convert.ToString(Interaction.IIf(string.IsNullOrEmpty(mEmpCode), null, mEmpCode)) != ""))
                {
                    sb.Append(" INNER JOIN EmpInfo ON Goalmastlibview.PMSCategoryID=EmpInfo.PMSCategoryID ");
                    sb.Append(" AND EmpInfo.Emp_Code =? AND (GoalMastLib.GoalCode IS NOT NULL ) ");
                    // The employee marker sits in the JOIN, ahead of the WHERE markers, so its
                    // parameter is added first; type and category follow in text order.
                    mSqlDataSource1.SelectParameters.Add("@Emp_Code", TypeCode.Int32, mEmpCode);
                }
                sb.Append(" Where GoalType=? ");
                mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.Int32, strGoalType);
                sb.Append(" and Goalmastlibview.PMSCategoryId=? ");
                // isnull(IsRetire,0)=0 treats a NULL retire flag as not retired.
                sb.Append(" and isnull(IsRetire,0)=0 ");
                mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", TypeCode.Int32, strPMSCategoryId);
                sb.Append(" Order by GoalMastLib.GoalCategoryID ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads one library entry into the object's properties by key, with its category name
        /// through GoalMastLibView. A missing key leaves the properties unchanged. A conversion
        /// error stops midway with the error in ex and the earlier properties already set.
        /// </summary>
        public void FillGoalMastLib(int pGoalLibId)
        {
            DbDataReader dr = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" select GoalMastLib.GoalLibId, GoalDef, GoalDesc,GoalType, MeasureVal, MeasureFreq,  PMSCategory.PMSCategoryId, ");
                sb.Append(" PMSCategoryName,GoalCategory.GoalCategoryID,GoalCategoryName,GoalMastLib.GoalCode  ,GoalMastLib.PMSCategoryIds  ");
                sb.Append(" from GoalMastLib INNER JOIN GoalMastLibView ");
                sb.Append(" ON GoalMastLib.GoalLibId = GoalMastLibView.GoalLibId INNER JOIN PMSCategory ");
                sb.Append(" ON GoalMastLibView.PMSCategoryId = PMSCategory.PMSCategoryId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalCategory.GoalCategoryID=GoalMastLib.GoalCategoryID  ");
                sb.Append(" WHERE GoalMastLib.GoalLibId =? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalLibId", OleDbType.Integer);
                mCmd1.Parameters["@GoalLibId"].Value = pGoalLibId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if ((dr.HasRows == true))
                    {
                        dr.Read();
                        GoalDef = Convert.ToString(dr["GoalDef"]);
                        GoalType = Convert.ToByte(dr["GoalType"]);
                        GoalDesc = Convert.ToString(dr["GoalDesc"]);
                        MeasureVal = Convert.ToString(dr["MeasureVal"]);
                        MeasureFreq = Convert.ToString(dr["MeasureFreq"]);
                        PMSCategoryName = Convert.ToString(dr["PMSCategoryName"]);
                        PMSCategoryId = Convert.ToInt32(dr["PMSCategoryId"]);
                        // Convert.ToInt16 limits the category id to 32767; a larger value throws
                        // here.
                        GoalCategoryId = Convert.ToInt16(dr["GoalCategoryId"]);
                        GoalLibId = Convert.ToInt32(dr["GoalLibId"]);
                        GoalCode = Convert.ToString(dr["GoalCode"]);
                        PMSCategoryIds = Convert.ToString(dr["PMSCategoryIds"]);

                    }
                    dr.Close();
                }
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one library entry by key, or every entry when DeleteAll is true, in which case
        /// pGoalLibId is ignored. It returns true when the statement ran, whether or not a row
        /// matched.
        /// </summary>
        public Boolean DeleteGoalMastLib(int pGoalLibId, Boolean DeleteAll)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Delete From GoalMastLib ");
                mCmd1.Parameters.Clear();
                if (DeleteAll == false)
                {
                    sb.Append(" WHERE GoalLibId = ? ");
                    mCmd1.Parameters.Add("@GoalLibId", OleDbType.Integer);
                    mCmd1.Parameters["@GoalLibId"].Value = pGoalLibId;
                }
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception Exc)
            {
                ex = Exc;
                return false;
            }
        }

        /// <summary>
        /// Tells whether the employee already has an appraisal row in the period whose goal has
        /// exactly this definition. It reads PeriodId, Emp_code and GoalDef from the properties, so
        /// they must be set first. An error returns false with ex set.
        /// </summary>
        public bool CheckGoalExist()
        {
            DbDataReader dr = null;
            bool functionReturnValue = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select AppId  ");
                sb.Append(" From AppraisalMast INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId=GoalMast.GoalId ");
                sb.Append(" Where PeriodId=? AND Emp_Code=? AND GoalDef=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = PeriodId;
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = Emp_code;
                mCmd1.Parameters.Add("@GoalDef", OleDbType.VarChar).Value = GoalDef;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        functionReturnValue = true;
                    }
                    dr.Close();
                }
                return functionReturnValue;
            }
            catch (Exception Exc)
            {
                ex = Exc;
                return false;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether another library entry already uses GoalCode. The current GoalLibId is
        /// excluded, so an entry being edited does not match itself, while a new entry with id 0 is
        /// checked against every entry with a non-zero key. For example, editing entry 5 with code
        /// "S1" is reported only if an entry other than 5 has "S1".
        /// </summary>
        public bool CheckGoalCodeExist()
        {
            DbDataReader dr = null;
            bool functionReturnValue = false;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT GoalMastLib.GoalCode ");
                sb.Append(" FROM GoalMastLib ");
                sb.Append(" Where GoalLibId<>? AND GoalCode=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalLibId", OleDbType.Integer).Value = GoalLibId;
                mCmd1.Parameters.Add("@GoalCode", OleDbType.VarChar).Value = GoalCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        functionReturnValue = true;
                    }
                    dr.Close();
                }
                return functionReturnValue;
            }
            catch (Exception Exc)
            {
                ex = Exc;
                return false;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a head category when GoalHeadCategoryId is 0, storing the new key back, or
        /// updates name and weight percentage otherwise. Both statements end with the key marker,
        /// and errors go to ex.
        /// </summary>
        public void SaveGoalHeadCategory()
        {
            try
            {
                DataSet ds = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                if ((GoalHeadCategoryId == 0))
                {
                    sb.Append(" Insert into GoalHeadCategory(GoalHeadCategoryName, WtgPer, GoalHeadCategoryId )");
                    sb.Append(" Values (?, ?, ? )");
                    GoalHeadCategoryId = DbCommon.GetMaxID("GoalHeadCategory", "GoalHeadCategoryId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE GoalHeadCategory SET GoalHeadCategoryName=?, WtgPer=? ");
                    sb.Append(" WHERE GoalHeadCategoryId=? ");
                }

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalHeadCategoryName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@WtgPer", OleDbType.Double);
                mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer);

                mCmd1.Parameters["@GoalHeadCategoryName"].Value = GoalHeadCategoryName;
                mCmd1.Parameters["@WtgPer"].Value = GoalHeadWtgPer;
                mCmd1.Parameters["@GoalHeadCategoryId"].Value = GoalHeadCategoryId;

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds every head category, newest key first. The provider name is fixed to
        /// System.Data.OleDb here rather than taken from objDB, and with no catch present, errors
        /// reach the caller.
        /// </summary>
        public void GetGoalHeadCategoryList(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT GoalHeadCategoryId, GoalHeadCategoryName, WtgPer ");
            sb.Append(" FROM GoalHeadCategory ");
            sb.Append(" ORDER BY GoalHeadCategoryId desc ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        public void GetGoalHeadCategoryDetails(int mGoalHeadCategoryId)
        {
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT GoalHeadCategoryName, WtgPer ");
                sb.Append(" FROM GoalHeadCategory WHERE GoalHeadCategoryId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@GoalHeadCategoryId"].Value = mGoalHeadCategoryId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if ((dr.HasRows == true))
                    {
                        if (dr.Read())
                        {
                            GoalHeadCategoryName = Convert.ToString(dr["GoalHeadCategoryName"]);
                            GoalHeadWtgPer = Convert.ToDouble(dr["WtgPer"]);
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a head category by key without checking for categories that refer to it. True
        /// means the statement ran; false means it failed, with the error in ex.
        /// </summary>
        public bool DeleteGoalHeadCategory(int pGoalHeadCategoryId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" DELETE FROM GoalHeadCategory WHERE GoalHeadCategoryId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer).Value = pGoalHeadCategoryId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;

            }
            catch (Exception Exc)
            {
                ex = Exc;
                return false;
            }
        }

        /// <summary>
        /// Tells whether any head category already has exactly the value of the
        /// GoalHeadCategoryName property. An error returns false and is not stored in ex.
        /// </summary>
        public bool CheckGoalHeadCategoryExist()
        {
            DbDataReader dr = null;
            try
            {

                bool functionReturnValue = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT GoalHeadCategoryId, GoalHeadCategoryName, WtgPer FROM GoalHeadCategory ");
                sb.Append(" WHERE GoalHeadCategoryName=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalHeadCategoryName", OleDbType.VarChar).Value = GoalHeadCategoryName;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        functionReturnValue = true;
                    }
                    dr.Close();
                }
                return functionReturnValue;
            }
            catch (Exception exc)
            {
                return false;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns each distinct name and key pair from GoalHeadCategory, with no ordering, or null
        /// on error.
        /// </summary>
        public DataTable GetGoalHeadCategoryName()
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT GoalHeadCategoryName, GoalHeadCategoryId FROM GoalHeadCategory ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception exc)
            {
                dt = null;
                return null;
            }
        }
        /// <summary>
        /// Returns the distinct goal and CompValue pairs stored with emp_code 0 in a period,
        /// limited to CompValue 0 when CompZeroVal is true; null on error. A goal stored with two
        /// different CompValues yields two rows.
        /// </summary>
        public DataTable GetGoalIDsForCopy(int PeriodId, bool CompZeroVal)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT GoalId,CompValue FROM AppraisalMast WHERE periodID = ? AND emp_code = 0 ");
                if (CompZeroVal)
                    sb.Append(" AND CompValue = 0 ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = PeriodId;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception exc)
            {
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// Tells whether any employee in the period has an AppraisalSubmit row with SubmitHRFlag 1.
        /// A failed query returns true, so callers see an error the same way as a submitted period.
        /// </summary>
        public bool CheckSubmitToHrFlagForPeriod(int periodID)
        {
            DbDataReader dr = null;
            bool functionReturnValue = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code,Periodid FROM AppraisalSubmit WHERE Periodid = ? and SubmitHRFlag = 1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Periodid", OleDbType.Integer).Value = periodID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        dr.Read();
                        functionReturnValue = true;
                    }
                    else
                    {
                        functionReturnValue = false;
                    }

                    dr.Close();
                }
                return functionReturnValue;
            }
            catch (Exception Exc)
            {
                return true;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Copies a goal's CompWtgValue into the CompValue of every AppraisalMast row for that goal
        /// and period, for goals of type 0 or 1 only. For another type or a missing goal nothing
        /// changes and true is still returned; false means an exception.
        /// </summary>
        public bool UpdateAppraisalCompValue(int GoalId, int PeriodId)
        {
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                double CompVal = 0;
                sb.Append(" SELECT CompWtgValue FROM GoalMast WHERE GoalId = ? AND goalType IN (0,1) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer).Value = GoalId;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        dr.Read();
                        // Val turns a NULL weight into 0, which is then written to the appraisal
                        // rows.
                        CompVal = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["CompWtgValue"])));

                        sb = new StringBuilder();
                        // The update is not limited by employee, so every employee's row for the
                        // goal in the period receives the value.
                        sb.Append(" UPDATE AppraisalMast SET CompValue = ? WHERE GoalId = ? AND Periodid = ? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@CompVal", OleDbType.Double).Value = CompVal;
                        mCmd1.Parameters.Add("@GoalId", OleDbType.Integer).Value = GoalId;
                        mCmd1.Parameters.Add("@Periodid", OleDbType.Integer).Value = PeriodId;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    dr.Close();
                }
                return true;
            }
            catch (Exception Exc)
            {
                return false;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the name and key of every goal category under one head category, or null on
        /// error with ex set.
        /// </summary>
        public DataTable FillGoalCategoryName(int mGoalHeadCategoryId)
        {
            try
            {
                DataTable dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT GoalCategoryName, GoalCategoryID ");
                sb.Append(" FROM GoalCategory WHERE GoalHeadCategoryId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalHeadCategoryId", OleDbType.Integer);
                mCmd1.Parameters["@GoalHeadCategoryId"].Value = mGoalHeadCategoryId;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception Exc)
            {
                ex = Exc;
                return null;
            }
        }

        /// <summary>
        /// Binds every PMS category name and key in name order; the query reads PMSCategory, not
        /// GoalCategory. Returns true unless the binding throws.
        /// </summary>
        public bool FillGoalCategoryList(ref SqlDataSource mSqlDataSource)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT PMSCategoryName, PMSCategoryId  FROM PMSCategory ");
                sb.Append(" ORDER BY PMSCategoryName ");
                mSqlDataSource.SelectCommand = sb.ToString();
                mSqlDataSource.ProviderName = objDB.ProviderName;
                mSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource);
                return true;
            }
            catch (Exception Exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Binds distinct library entries with their goal category, optionally limited by type and
        /// by a category listed in GoalMastLibView. No PMS category column is selected, so an entry
        /// the view lists under several categories collapses to one line under DISTINCT. The
        /// DISTINCT select sits in the derived table t, and the ordering by GoalCategoryID is
        /// applied outside it.
        /// </summary>
        public void FillGoalMastLibList(ref SqlDataSource mSqlDataSource1, string mType, string mPMSCategory)
        {
            try
            {
                sb = new StringBuilder();
                mSqlDataSource1.SelectParameters.Clear();

                sb.Append(" select * from ( ");
                sb.Append(" SELECT distinct GoalMastLib.GoalLibId, GoalType, GoalMastLib.GoalCode, GoalDef, GoalDesc, MeasureVal, MeasureFreq, ");
                sb.Append(" GoalCategory.GoalCategoryID,GoalCategoryName ");
                sb.Append(" FROM GoalMastLib INNER JOIN GoalMastLibView ");
                sb.Append(" ON GoalMastLib.GoalLibId = GoalMastLibView.GoalLibId INNER JOIN PMSCategory ");
                sb.Append(" ON GoalMastLibView.PMSCategoryId = PMSCategory.PMSCategoryId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalCategory.GoalCategoryID=GoalMastLib.GoalCategoryID ");

                sb.Append(" where 1=1 ");
                if (mType != string.Empty)
                {
                    sb.Append(" and GoalMastLib.GoalType=? ");
                    mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.String, mType);
                }
                if (mPMSCategory != string.Empty)
                {
                    sb.Append(" and GoalMastLibView.PMSCategoryId =? ");
                    mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", TypeCode.String, mPMSCategory);
                }
                sb.Append(" )t ");
                sb.Append(" Order by GoalCategoryID ");
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception Exc)
            {
                ex = Exc;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns each distinct PMS category that has at least one library entry through
        /// GoalMastLibView, in name order, or null on error.
        /// </summary>
        public DataTable GetPMSCateegorys()
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT distinct PMSCategory.PMSCategoryId, PMSCategoryName ");
                sb.Append(" FROM GoalMastLib INNER JOIN GoalMastLibView ");
                sb.Append(" ON GoalMastLib.GoalLibId = GoalMastLibView.GoalLibId INNER JOIN PMSCategory ");
                sb.Append(" ON GoalMastLibView.PMSCategoryId = PMSCategory.PMSCategoryId ");
                sb.Append(" order by PMSCategoryName ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = PeriodId;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception exc)
            {
                dt = null;
                return null;
            }
        }

        /// <summary>
        /// Same lookup as the three-argument GetGoalId, also returning the matched goal's
        /// ForHODOnly through the ref argument. With no match, ForHODOnly keeps the value the
        /// caller passed in.
        /// </summary>
        public int GetGoalId(string pGoalDef, int pPeriodId, int pemp_code, ref int ForHODOnly)
        {
            DbDataReader dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                int retValue = 0;

                sb = new StringBuilder();
                sb.Append(" SELECT GoalMast.GoalId,GoalMast.ForHODOnly ");
                sb.Append(" FROM GoalMast INNER JOIN AppraisalMast ");
                sb.Append(" ON GoalMast.GoalId=AppraisalMast.GoalId ");
                sb.Append(" WHERE AppraisalMast.PeriodId=? AND emp_code=? ");
                sb.Append(" AND GoalDef=? AND empValue IS NOT NULL AND EmpValue>0 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pemp_code;
                mCmd1.Parameters.Add("@GoalDef", OleDbType.VarChar).Value = pGoalDef;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        while (dr.Read())
                        {
                            retValue = Convert.ToInt32(dr["GoalId"]);
                            ForHODOnly = Convert.ToInt32(dr["ForHODOnly"]);
                        }
                    }
                    dr.Close();
                }

                return retValue;
            }
            catch (Exception exc)
            {
                return 0;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether any GoalMast row carries the given GoalCode; an error returns false.
        /// </summary>
        public bool CheckIsGoalLibraryReferenced(string pGoalCode)
        {
            DbDataReader dr = null;
            bool functionReturnValue = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT GoalCode FROM GoalMast ");
                sb.Append(" where GoalCode= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalCode", OleDbType.VarChar).Value = pGoalCode;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if ((dr != null))
                {
                    if ((dr.HasRows))
                    {
                        functionReturnValue = true;
                    }
                    dr.Close();
                }
                return functionReturnValue;
            }
            catch (Exception exc1)
            {
                return functionReturnValue;
            }
            finally
            {
                if ((dr != null))
                {
                    if ((dr.IsClosed == false))
                    {
                        dr.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Writes a web log entry for a goal category change, under the PMS menu and the goal
        /// category configuration module, with the session's EmpCode and the request's client
        /// address. A missing EmpCode converts to 0, and any exception is swallowed so the calling
        /// deletion carries on.
        /// </summary>
        private static void saveSettingsLog(string strLogDesc)
        {
            try
            {
                Page p = new Page();
                UserWebLog objUsrLog = new UserWebLog();
                HomePageComp objHome = new HomePageComp();
                objUsrLog.LogDesc = strLogDesc;
                objUsrLog.TopMenuName = "PMS";
                objUsrLog.ModuleName = "Configuration -> Goal Category";
                objUsrLog.Emp_code = Convert.ToInt32(p.Session["EmpCode"]);
                objUsrLog.UserType = 2;
                // The timestamp is rebuilt from its parts to drop the fractional seconds of
                // DateTime.Now.
                objUsrLog.LogDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                objUsrLog.ActionId = 3;
                objUsrLog.UserIP = HttpContext.Current.Request.UserHostAddress;
                objUsrLog.saveUserWebLog(false);
            }
            catch (Exception exc)
            {

            }
        }
    }
}
