// Written for the build (SpineAttendance was not shipped): the day (attendance) types, the members its callers use.
// Types stand in AttenTypeMaster (AttenTypeId, UserAttenType, SpineType, TypeDesc, Remark, DefaultFlag Y / N,
// ColourValue): each user type maps to one of the program's own types (SpineTypeMaster.SpineType), and one user
// type of each program type is its default. The database is the session's company (Session["Provider"]).
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI.WebControls;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    /// <summary>
    /// Holds one day type's fields plus error state. Each method catches its own exception into ex
    /// rather than throwing, so a caller has to check ex, and pErrMsg where one is passed, after
    /// each call. The properties set by CallfillDayTypeMaster or by the page feed both
    /// CheckUpdateDefaultVal and SaveDayTypeMaster.
    /// </summary>
    public class TypeMast
    {
        /// <summary>
        /// Each method fetches this command anew from SpineGlobal.GetCommand, but only as a holder
        /// for SQL text and OLE DB parameters handed to objDB; it is never executed itself.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Last exception caught by any method. It is never reset to null, so a value from an
        /// earlier call stays until another failure overwrites it.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// The session's Provider value, used both to build objDB and as the SqlDataSource
        /// connection string in FillSource.
        /// </summary>
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public int AttenTypeId { get; set; }
        public string UserAttenType { get; set; }
        public string SpineType { get; set; }
        public string TypeDesc { get; set; }
        public string Remark { get; set; }
        public string DefaultFlag { get; set; }
        public string ColourValue { get; set; }
        /// <summary>The page's add / edit flag: value "0" adds a type, "1" edits AttenTypeId.</summary>
        public HiddenField AddEditFlag { get; set; }
        /// <summary>How many user types map to the program type given to GetCountSpineType.</summary>
        public int Count { get; set; }

        public TypeMast()
        {
            HttpContext context = HttpContext.Current;
            // With no current request or no session, the factory gets an empty string instead of a
            // session value.
            mProvider = context == null || context.Session == null ? "" : Convert.ToString(context.Session["Provider"]);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        /// <summary>The day types for the list.</summary>
        public void FillTypeMasterList(ref SqlDataSource pSqlDataSource)
        {
            // Sorting by program type first keeps each program type's user types together in the
            // list.
            FillSource(ref pSqlDataSource, " SELECT AttenTypeId, UserAttenType, SpineType, TypeDesc, Remark, DefaultFlag, ColourValue FROM AttenTypeMaster ORDER BY SpineType, UserAttenType ");
        }

        /// <summary>The program's own types a user type can map to.</summary>
        public void FillSpineType(ref SqlDataSource pSqlDataSource)
        {
            FillSource(ref pSqlDataSource, " SELECT SpineType FROM SpineTypeMaster ORDER BY SpineType ");
        }

        private void FillSource(ref SqlDataSource pSqlDataSource, string pSql)
        {
            try
            {
                // Parameters left from an earlier fill of the same data source are dropped,
                // because these queries have no placeholders to take them.
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = pSql;
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                // objDB completes the data source setup; if it throws, ex is set and the source
                // keeps whatever was assigned before the failure.
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Loads the type pAttenTypeId into the properties.</summary>
        public void CallfillDayTypeMaster(int pAttenTypeId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT AttenTypeId, UserAttenType, SpineType, TypeDesc, Remark, DefaultFlag, ColourValue FROM AttenTypeMaster WHERE AttenTypeId = ? ";
                // OLE DB "?" placeholders are positional, so parameters must be added in the order
                // the placeholders appear; the names are only labels.
                mCmd1.Parameters.Add("@AttenTypeId", OleDbType.Integer).Value = pAttenTypeId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // When no row matches, every property keeps its earlier value, and nothing flags
                // that the id was not found.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    AttenTypeId = Convert.ToInt32(dr["AttenTypeId"]);
                    // Convert.ToString turns a DBNull column into an empty string, so null columns
                    // load as "" and Trim does not fail on them.
                    UserAttenType = Convert.ToString(dr["UserAttenType"]).Trim();
                    SpineType = Convert.ToString(dr["SpineType"]).Trim();
                    TypeDesc = Convert.ToString(dr["TypeDesc"]).Trim();
                    Remark = Convert.ToString(dr["Remark"]).Trim();
                    DefaultFlag = Convert.ToString(dr["DefaultFlag"]).Trim();
                    ColourValue = Convert.ToString(dr["ColourValue"]).Trim();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Sets Count: the user types mapped to the program type pSpineType.</summary>
        public void GetCountSpineType(string pSpineType)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT COUNT(*) FROM AttenTypeMaster WHERE SpineType = ? ";
                mCmd1.Parameters.Add("@SpineType", OleDbType.VarChar).Value = Convert.ToString(pSpineType).Trim();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Count becomes 0 when no table or row comes back, but an exception leaves Count
                // at its previous value.
                Count = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? Convert.ToInt32(ds.Tables[0].Rows[0][0]) : 0;
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Before a save: pErrorMsg when another type already has the user type name; pOldDefaultVal names the
        /// type that stops being the default of the program type when this one is saved as its default.
        /// </summary>
        public void CheckUpdateDefaultVal(ref string pErrorMsg, ref string pOldDefaultVal)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // Leaving out the type's own id lets an edit keep its unchanged name, while any
                // other row with that name counts as a clash.
                mCmd1.CommandText = " SELECT COUNT(*) FROM AttenTypeMaster WHERE UserAttenType = ? AND AttenTypeId <> ? ";
                mCmd1.Parameters.Add("@UserAttenType", OleDbType.VarChar).Value = Convert.ToString(UserAttenType).Trim();
                mCmd1.Parameters.Add("@AttenTypeId", OleDbType.Integer).Value = AttenTypeId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                {
                    pErrorMsg = "User Atten Type " + Convert.ToString(UserAttenType).Trim() + " already exists.";
                    // A name clash returns before the default check, so pOldDefaultVal is left
                    // untouched in that case.
                    return;
                }
                // Only an exact, case-sensitive "Y" triggers the default check; any other flag
                // value skips it.
                if (DefaultFlag == "Y")
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " SELECT UserAttenType FROM AttenTypeMaster WHERE SpineType = ? AND DefaultFlag = 'Y' AND AttenTypeId <> ? ";
                    mCmd1.Parameters.Add("@SpineType", OleDbType.VarChar).Value = Convert.ToString(SpineType).Trim();
                    mCmd1.Parameters.Add("@AttenTypeId", OleDbType.Integer).Value = AttenTypeId;
                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    // Only the first returned row is named. For example, SpineType "P" with old
                    // default "PR" and new type "PRX" gives "Default of P changed from PR to PRX."
                    // This method only reports the change; SaveDayTypeMaster makes it.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        pOldDefaultVal = "Default of " + Convert.ToString(SpineType).Trim() + " changed from " + Convert.ToString(ds.Tables[0].Rows[0][0]).Trim() + " to " + Convert.ToString(UserAttenType).Trim() + ".";
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Adds (AddEditFlag "0") or updates the type; as the default of its program type it takes that place from the others.</summary>
        public void SaveDayTypeMaster(ref string pErrMsg)
        {
            try
            {
                // Resetting the other defaults and the insert or update run in one transaction, so
                // a failed save rolls back the reset too.
                objDB.BeginTrans();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                if (DefaultFlag == "Y")
                {
                    mCmd1.Parameters.Clear();
                    // This runs first and skips this type's id, so once the save succeeds this
                    // type is the program type's only "Y" row.
                    mCmd1.CommandText = " UPDATE AttenTypeMaster SET DefaultFlag = 'N' WHERE SpineType = ? AND AttenTypeId <> ? ";
                    mCmd1.Parameters.Add("@SpineType", OleDbType.VarChar).Value = Convert.ToString(SpineType).Trim();
                    mCmd1.Parameters.Add("@AttenTypeId", OleDbType.Integer).Value = AttenTypeId;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                mCmd1.Parameters.Clear();
                // With no AddEditFlag control attached, the save is an insert. When one is
                // attached, only "0" inserts and any other value updates.
                bool add = AddEditFlag == null || AddEditFlag.Value == "0";
                // The insert sets no AttenTypeId column, and the property is not refreshed with
                // the new row's id afterwards.
                mCmd1.CommandText = add
                    ? " INSERT INTO AttenTypeMaster (UserAttenType, SpineType, TypeDesc, Remark, DefaultFlag, ColourValue) VALUES (?, ?, ?, ?, ?, ?) "
                    : " UPDATE AttenTypeMaster SET UserAttenType = ?, SpineType = ?, TypeDesc = ?, Remark = ?, DefaultFlag = ?, ColourValue = ? WHERE AttenTypeId = ? ";
                // Parameters follow the column order shared by both statements; the update's WHERE
                // id is added last.
                mCmd1.Parameters.Add("@UserAttenType", OleDbType.VarChar).Value = Convert.ToString(UserAttenType).Trim();
                mCmd1.Parameters.Add("@SpineType", OleDbType.VarChar).Value = Convert.ToString(SpineType).Trim();
                // Unlike the name and program type, these four values are stored untrimmed.
                mCmd1.Parameters.Add("@TypeDesc", OleDbType.VarChar).Value = Convert.ToString(TypeDesc);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(Remark);
                mCmd1.Parameters.Add("@DefaultFlag", OleDbType.VarChar).Value = Convert.ToString(DefaultFlag);
                mCmd1.Parameters.Add("@ColourValue", OleDbType.VarChar).Value = Convert.ToString(ColourValue);
                if (!add) mCmd1.Parameters.Add("@AttenTypeId", OleDbType.Integer).Value = AttenTypeId;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                pErrMsg = ex.Message;
                // Rollback errors are swallowed, so pErrMsg and ex keep the original save failure.
                try { objDB.RollbackTrans(); } catch { }
            }
        }

        /// <summary>Deletes the type, unless the attendance already uses its name (pErrMsg says so).</summary>
        public void DeleteAttenTypeMaster(int pAttenTypeId, string pUserAttenType, ref string pErrMsg)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The in-use check matches the name in DAType1 or DAType2, not the id.
                // pUserAttenType therefore has to be the stored name of pAttenTypeId; the method
                // does not check that they belong together.
                mCmd1.CommandText = " SELECT COUNT(*) FROM DailyAtten WHERE DAType1 = ? OR DAType2 = ? ";
                mCmd1.Parameters.Add("@DAType1", OleDbType.VarChar).Value = Convert.ToString(pUserAttenType).Trim();
                mCmd1.Parameters.Add("@DAType2", OleDbType.VarChar).Value = Convert.ToString(pUserAttenType).Trim();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                {
                    pErrMsg = "Atten Type " + Convert.ToString(pUserAttenType).Trim() + " is in use and can not be deleted.";
                    return;
                }
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " DELETE FROM AttenTypeMaster WHERE AttenTypeId = ? ";
                mCmd1.Parameters.Add("@AttenTypeId", OleDbType.Integer).Value = pAttenTypeId;
                // The delete runs outside any transaction, and an id with no row deletes nothing
                // without setting an error.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // A failure sets pErrMsg the same way the in-use refusal does, with the exception
                // message in place of the refusal text.
                pErrMsg = ex.Message;
            }
        }
    }
}
