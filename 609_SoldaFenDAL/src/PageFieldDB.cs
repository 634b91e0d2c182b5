/*
 * Reads and writes page-field metadata rows in UA_PageFieldMaster, builds the field pick lists
 * used by report-writer, grid, filter and payment screens, and reports counts that describe the
 * database structure. Each query method first gets a command through DBCommon.GetCommand into the
 * shared mCmd1. It then composes SQL text in the shared sb, adding positional parameters in the
 * same order as the ? placeholders, and runs the text through objDB. Readers are kept in the
 * shared dr field and closed after reading or in finally blocks, so one instance serves one call
 * at a time. Public methods catch failures, mostly log them through BelvaVik.ExceptionLog, and
 * return -1, null or false instead of throwing. The report-writer methods wrap union queries
 * produced by the private builders over rrstruct and col_mast.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using SoldaFen.BO;

using TorriTixLib;
using static TorriTixLib.BelvaVik;
using FilterExpression = PribeFenHelper.CalriLorFilters;
using PribeFenCommon;
using PribeFenaseCommon = PribeFenCommon;
using SpineCommonLib;
using LanraTixFunctions = SpineCommonLib.SpineStdFunctions;

namespace SoldaFen.DAL
{
    /// <summary>
    /// Implements IMaster for PageField keyed by int. The query methods keep their working state in
    /// the instance fields below (sb, mCmd1, dr, obj, objList) rather than in locals, so each call
    /// overwrites what the previous call left there.
    /// </summary>
    public class PageFieldDB : TorriTixLib.Interface.IMaster<SoldaFen.BO.PageField, int>
	{
		/// <summary>
		/// The logging catch blocks pass this name to Type.GetType, and the resulting Type becomes
		/// the third argument to BelvaVik.ExceptionLog.
		/// </summary>
		private const string MYNAMESPACE = "ZalnoNiaMaster.DAL.PageFieldDB";
		/// <summary>
		/// Shared SQL text builder. Each method that uses it assigns a new StringBuilder or clears
		/// it before composing; several report methods and the private builders declare a local sb
		/// that hides this one.
		/// </summary>
		StringBuilder sb = null;
		/// <summary>
		/// Database gateway created by WelteLinFactory in a constructor. Every query is run by its
		/// ExecNonQuery, ExecReader or ExecDataSet, using the command text and parameter collection
		/// of mCmd1.
		/// </summary>
		PribeFenaseCommon.Interface.IDatabase objDB = null;
		/// <summary>
		/// Command reused across calls. DBCommon.GetCommand(ref mCmd1) runs before the text is set
		/// and may replace the object. Only its CommandText and Parameters are read, and they are
		/// handed to objDB. OLE DB binds parameters by position, so the order of the Parameters.Add
		/// calls must match the order of the ? marks in the text; the names only tell them apart.
		/// </summary>
		OleDbCommand mCmd1 = null;
		/// <summary>
		/// Reader of the most recent query. Methods close it after their reading loop, and most
		/// also close it in finally if an exception left it open. CheckFields and its twins read
		/// its current row.
		/// </summary>
		DbDataReader dr = null;
		/// <summary>
		/// Scratch PageField filled by the reading loops and GetItem. A new instance is created for
		/// every row before it is added, so earlier list entries are not overwritten.
		/// </summary>
		PageField obj = null;
		/// <summary>
		/// List filled by the private GetList, GetMonthlyCompSummaryFields and the structure-count
		/// methods. GetStructureDataBaseList appends to this field directly.
		/// </summary>
		List<PageField> objList = null;
		/// <summary>
		/// Name of the connectionStrings entry. Only the company-code constructor sets it.
		/// </summary>
		string mCompanyCode = "";
		/// <summary>
		/// Connection string after GlobalFunctions.EncodeData. Save passes it to GetMaxID when
		/// inserting. Only the company-code constructor sets it, so with the other constructor it
		/// keeps its empty initial value.
		/// </summary>
		string mProvider = "";
		/// <summary>
		/// Database type that GlobalFunctions.SetDatabaseType derives from the configured provider
		/// name; it is passed on to the factory.
		/// </summary>
		int mGDatabaseType = 0;

		// list of allowed field names for combine count
		public FilterExpression.EssData objEssData = null;

		/// <summary>
		/// Class Constructor
		/// </summary>
		public PageFieldDB(string mCompanyCode)
		{
			// ConfigurationManager.ConnectionStrings returns null for a name it does not hold, so
			// an unknown company code makes the next line throw and the object is never built.
			this.mCompanyCode = mCompanyCode;
			mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
			// The provider name read from the same configuration entry chooses the database type
			// passed to the factory.
			mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
			// The connection string is encoded before it reaches the factory and before it is
			// stored for GetMaxID; the raw string is not kept.
			mProvider = GlobalFunctions.EncodeData(mProvider);
			objDB = PribeFenaseCommon.Factory.WelteLinFactory.CreateFactory(mProvider, mGDatabaseType);
		}

        /// <summary>
        /// Builds the gateway from a provider string and type that the caller has already prepared.
        /// mCompanyCode and mProvider stay empty.
        /// </summary>
        public PageFieldDB(string mProvider, int dbType)
        {
            objDB = PribeFenaseCommon.Factory.WelteLinFactory.CreateFactory(mProvider, dbType);
        }

		/// <summary>
		/// Save and update record in database
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public int Save(PageField obj)
		{
			// Inserts when FieldId is 0 and updates otherwise. Returns the value reported by
			// ExecNonQuery, or -1 after logging if any step throws, including a PageField whose
			// objFieldType or objUserPage is null.
			try
			{
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				// FieldId 0 marks a record that is not yet stored. Any other value is treated as
				// the key of an existing row, and an update that matches no row changes nothing.
				if (obj.FieldId == 0)
				{
					// The insert column list ends with FieldId so that it lines up with the update
					// text, whose last placeholder is the key in the WHERE clause. Both forms
					// therefore take the same 15 parameters in the same order, and the parameters
					// are added only once, below.
					sb.Append(" Insert into UA_PageFieldMaster( ");
					sb.Append(" FieldName, FieldCaption, IsMendatory, FieldTypeId");
					sb.Append(", ControlName, PageId, TabName, DefaultCaption , IsActive");
                    sb.Append(" ,FieldSize, Keyinfo,RefFieldID, GridDisp, ");
                    sb.Append(" GridOrder, FieldId )");
					sb.Append(" values ( ");
					sb.Append(" ? , ? , ? , ? ");
					sb.Append(", ? , ? , ? , ? , ? ");
					sb.Append(" ,?, ?, ?, ?, ");
					sb.Append(" ?, ? )");
					// GetMaxID over UA_PageFieldMaster.FieldId supplies the new key. It is written
					// into the caller's object before the insert runs, so obj.FieldId stays
					// changed even if the insert then fails.
					obj.FieldId = PribeFenCommon.DBCommon.GetMaxID("UA_PageFieldMaster", "FieldId", mProvider);
				}
				else
				{
					// The update sets 14 columns; the 15th placeholder is the key in the WHERE
					// clause.
					sb.Append(" Update UA_PageFieldMaster Set  ");
					sb.Append(" FieldName = ?, FieldCaption = ?, IsMendatory = ?, FieldTypeId = ?");
					sb.Append(", ControlName = ?, PageId = ?, TabName = ?, DefaultCaption = ?");
					sb.Append(", IsActive = ?, FieldSize = ? , KeyInfo = ? , RefFieldID = ? ");
                    sb.Append(" ,GridDisp=?, GridOrder=? ");
					sb.Append(" Where FieldId = ?  ");
				}
				mCmd1.CommandText = sb.ToString();
				// Cleared because the reused command can still carry the parameters of an earlier
				// call.
				mCmd1.Parameters.Clear();
				// FieldName is never sent as DBNull: a null name is stored as an empty string, and
				// surrounding spaces are trimmed.
				mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar).Value = Convert.ToString(obj.FieldName ?? "").Trim();
				mCmd1.Parameters.Add("@FieldCaption", OleDbType.VarChar);
				mCmd1.Parameters["@FieldCaption"].IsNullable = true;
				// Optional text columns follow one rule: null or empty becomes DBNull, and
				// anything else is trimmed. The check runs before trimming, so a caption of three
				// spaces is not treated as empty and is stored as an empty string after Trim.
				if (Convert.ToString(obj.FieldCaption ?? "") == string.Empty)
					mCmd1.Parameters["@FieldCaption"].Value = DBNull.Value;
				else
					mCmd1.Parameters["@FieldCaption"].Value = Convert.ToString(obj.FieldCaption ?? "").Trim();
				mCmd1.Parameters.Add("@IsMendatory", OleDbType.TinyInt).Value = obj.IsMendatory;
				// Reads through objFieldType. A PageField without a FieldType makes this line
				// throw, and Save returns -1.
				mCmd1.Parameters.Add("@FieldTypeId", OleDbType.Integer).Value = obj.objFieldType.FieldTypeId;
				mCmd1.Parameters.Add("@ControlName", OleDbType.VarChar);
				mCmd1.Parameters["@ControlName"].IsNullable = true;
				if (Convert.ToString(obj.ControlName ?? "") == string.Empty)
					mCmd1.Parameters["@ControlName"].Value = DBNull.Value;
				else
					mCmd1.Parameters["@ControlName"].Value = Convert.ToString(obj.ControlName ?? "").Trim();
				// The page key is read through objUserPage, which must likewise be present.
				mCmd1.Parameters.Add("@PageId", OleDbType.Integer).Value = obj.objUserPage.PageId;
				mCmd1.Parameters.Add("@TabName", OleDbType.VarChar);
				mCmd1.Parameters["@TabName"].IsNullable = true;
				if (Convert.ToString(obj.TabName ?? "") == string.Empty)
					mCmd1.Parameters["@TabName"].Value = DBNull.Value;
				else
					mCmd1.Parameters["@TabName"].Value = Convert.ToString(obj.TabName ?? "").Trim();
				mCmd1.Parameters.Add("@DefaultCaption", OleDbType.VarChar);
				mCmd1.Parameters["@DefaultCaption"].IsNullable = true;
				if (Convert.ToString(obj.DefaultCaption ?? "") == string.Empty)
					mCmd1.Parameters["@DefaultCaption"].Value = DBNull.Value;
				else
					mCmd1.Parameters["@DefaultCaption"].Value = Convert.ToString(obj.DefaultCaption ?? "").Trim();
				mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt);
				mCmd1.Parameters["@IsActive"].IsNullable = true;
				// IsActive is nullable on the object. A missing value is written as DBNull rather
				// than 0.
				if (!obj.IsActive.HasValue)
					mCmd1.Parameters["@IsActive"].Value = DBNull.Value;
				else
					mCmd1.Parameters["@IsActive"].Value = obj.IsActive;
				mCmd1.Parameters.Add("@FieldSize", OleDbType.VarChar);
				mCmd1.Parameters["@FieldSize"].IsNullable = true;
				if (Convert.ToString(obj.FieldSize ?? "") == string.Empty)
					mCmd1.Parameters["@FieldSize"].Value = DBNull.Value;
				else
					mCmd1.Parameters["@FieldSize"].Value = Convert.ToString(obj.FieldSize ?? "").Trim();
				mCmd1.Parameters.Add("@KeyInfo", OleDbType.VarChar);
				mCmd1.Parameters["@KeyInfo"].IsNullable = true;
				if (Convert.ToString(obj.KeyInfo ?? "") == string.Empty)
					mCmd1.Parameters["@KeyInfo"].Value = DBNull.Value;
				else
					mCmd1.Parameters["@KeyInfo"].Value = Convert.ToString(obj.KeyInfo ?? "").Trim();
				mCmd1.Parameters.Add("@RefFieldID", OleDbType.VarChar).Value = obj.RefFieldID;
				mCmd1.Parameters.Add("@GridDisp", OleDbType.TinyInt).Value = obj.GridDisp;
				mCmd1.Parameters.Add("@GridOrder", OleDbType.Integer).Value = obj.GridOrder;
				// Added last so it fills the final placeholder: the FieldId column on insert and
				// the WHERE key on update.
				mCmd1.Parameters.Add("@FieldId", OleDbType.Integer).Value = obj.FieldId;
				// objDB runs the text with this parameter collection; mCmd1 itself is not
				// executed.
				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				// Failures are logged, not rethrown; callers see -1.
				BelvaVik.ExceptionLog("Cannot save PageField master.", sqlEx, objType, BelvaVikType.SQL);
				return -1;
			}
		}

		/// <summary>
		/// Delete record from database
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public int Delete(PageField obj)
		{
			// Deletes the row whose FieldId matches the argument's FieldId; no other property is
			// read. Returns the ExecNonQuery result, or -1 after logging.
			try
			{
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" Delete From UA_PageFieldMaster ");
				sb.Append(" Where FieldId= ? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@FieldId", OleDbType.Integer).Value = obj.FieldId;
				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot delete PageField master.", ex, objType, BelvaVikType.SQL);
				return -1;
			}
		}

		/// <summary>
		/// Create list of PageField from data reader
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		private List<PageField> CreateList(DbDataReader dr)
		{
			// Turns every row of a reader into a PageField. The reader must carry the columns of
			// the GetList and GetGridFields selects, including FieldTypeName and DbId. A null
			// reader, or one with no rows, gives an empty list rather than null.
			List<PageField> objList = new List<PageField>();
			
			if (dr != null)
			{
				if (dr.HasRows)
				{
					while (dr.Read() == true)
					{
						obj = new PageField();
						// FieldId is parsed with Convert.ToInt32, so a NULL or non-numeric value
						// throws FormatException out to the caller's catch. The other numeric
						// columns go through Conversion.Val, which turns empty text into 0; a NULL
						// IsMendatory, for example, becomes 0.
						obj.FieldId = Convert.ToInt32(Convert.ToString(dr["FieldId"]));
						obj.FieldName = Convert.ToString(dr["FieldName"]);
						obj.FieldCaption = Convert.ToString(dr["FieldCaption"]);
                        obj.IsMendatory = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsMendatory"])));
						// GetFieldTypeNameAndSizeForUser computes the display name from the type
						// id, KeyInfo and FieldSize. FieldTypeName and DbId are written into the
						// same FieldType further down.
						obj.objFieldType = new FieldType { FieldTypeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldTypeId"]))), UserDisplayName = LanraTixFunctions.GetFieldTypeNameAndSizeForUser(Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldTypeId"]))), Convert.ToString(dr["KeyInfo"]), Convert.ToString(dr["FieldSize"])) };
						obj.ControlName = Convert.ToString(dr["ControlName"]);
						// Writes into the objUserPage that the new PageField already holds instead
						// of creating one.
						obj.objUserPage.PageId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["PageId"])));
						obj.TabName = Convert.ToString(dr["TabName"]);
						obj.DefaultCaption = Convert.ToString(dr["DefaultCaption"]);
						obj.IsActive = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsActive"])));
						obj.FieldSize = Convert.ToString(dr["FieldSize"]);
						obj.KeyInfo = Convert.ToString(dr["KeyInfo"]);
						obj.RefFieldID = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["RefFieldID"])));
						obj.objFieldType.FieldTypeName = Convert.ToString(dr["FieldTypeName"]);
						obj.objFieldType.DbId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["DbId"])));
                        obj.GridDisp = Convert.ToByte(Conversion.Val(Convert.ToString(dr["GridDisp"])));
                        obj.GridOrder = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GridOrder"])));
						objList.Add(obj);
					}
				}
				// Closed here after the last row, so the callers' finally blocks find it already
				// closed.
				dr.Close();
			}
			return objList;
		}

		/// <summary>
		/// Fetch all the records from database
		/// </summary>
		/// <returns></returns>
		public List<PageField> GetList()
		{
			// Returns every page field of every tab with its field-type name, ordered by
			// FieldName. Returns null after logging on failure.
			try
			{
                objList = new List<PageField>();
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" FieldId, ");
				sb.Append(" FieldName,FieldCaption,IsMendatory, ");
				// Qualified because both joined tables have a FieldTypeId column. The inner join
				// drops page fields whose type id has no row in UA_FieldTypeMaster.
				sb.Append(" UA_FieldTypeMaster.FieldTypeId,ControlName,PageId,TabName, ");
				sb.Append(" DefaultCaption,IsActive,FieldSize, ");
				sb.Append(" KeyInfo, RefFieldID , FieldTypeName, DbId ");
                sb.Append(" ,GridDisp, GridOrder ");
                sb.Append(" FROM UA_PageFieldMaster ");
                sb.Append(" inner join UA_FieldTypeMaster ");
                sb.Append(" on UA_PageFieldMaster.FieldTypeId = UA_FieldTypeMaster.FieldTypeId");
				sb.Append(" ORDER BY FieldName ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// The reader is kept in the shared field so the finally block can close it if
				// CreateList throws part way through.
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				return CreateList(dr);
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch PageField list.", sqlEx, objType, BelvaVikType.SQL);
				return null;
			}
			finally
			{
				// Closes the reader only when an exception left it open; on the normal path
				// CreateList has already closed it.
				if (dr != null)
					if (!dr.IsClosed)
						dr.Close();
			}
		}

		/// <summary>
		/// Returns the active fields of one tab together with the fields its foreign-key rows point
		/// to. IsInsert and IsUpdate narrow the result to fields enabled for import insert or
		/// update.
		/// </summary>
		public List<PageField> GetList(string pTabName, bool IsInsert = false, bool IsUpdate = false)
		{
			return GetList(pTabName, null, null, IsInsert, IsUpdate);
		}

		/// <summary>
		/// Restricts by several tabs and, in addition, by several field names. An empty list for
		/// either one returns no rows.
		/// </summary>
		public List<PageField> GetList(List<string> plstTabNames, List<string> plstFieldNames, bool IsInsert = false , bool IsUpdate = false)
		{
			return GetList(null, plstTabNames, plstFieldNames, IsInsert, IsUpdate);
		}

		/// <summary>
		/// Restricts by several tabs, with no field-name filter.
		/// </summary>
		public List<PageField> GetList(List<string> plstTabNames, bool IsInsert = false, bool IsUpdate = false)
		{
			return GetList(null, plstTabNames, null, IsInsert, IsUpdate);
		}

		/// <summary>
		/// Builds one UNION ALL query. The first SELECT returns active fields other than
		/// primary-key rows. The second returns, for each active foreign-key row (KeyInfo 'F'), the
		/// field its RefFieldID points to, carrying the referencing row's mandatory flag, control,
		/// page, grid and import settings. The placeholders appear in this order: tab list and
		/// field list of the first SELECT, then the same two lists of the second. Parameters are
		/// added in exactly that order while the text is built.
		/// </summary>
		private List<PageField> GetList(string pTabName, List<string> plstTabNames, List<string> plstFieldNames, bool IsInsert = false , bool IsUpdate = false)
		{
			try
			{
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				// Cleared before any text is built, because the loops below add parameters at the
				// same time as they add placeholders.
				mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                sb.Append(" FieldId, ");
                sb.Append(" FieldName,FieldCaption,IsMendatory, ");
                sb.Append(" UA_FieldTypeMaster.FieldTypeId,ControlName,PageId,TabName, ");
                sb.Append(" DefaultCaption,IsActive,FieldSize, ");
                sb.Append(" KeyInfo, RefFieldID , FieldTypeName, DbId ");
                sb.Append(" ,GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, ");
				sb.Append(" UA_PageFieldMaster.VTabName, ");
				// Options is filled only for KeyInfo 'C' fields, from the matching ItemText in
				// ConstMasterColumnToCommaSeparated; other fields get NULL.
				sb.Append(" CASE WHEN KeyInfo = 'C' Then ");
				sb.Append(" (select ItemText from ConstMasterColumnToCommaSeparated ");
				sb.Append(" where TabName = UA_PageFieldMaster.TabName AND FieldName = UA_PageFieldMaster.FieldName) ");
				sb.Append(" ELSE NULL END Options ");
                sb.Append(" FROM UA_PageFieldMaster ");
                sb.Append(" inner join UA_FieldTypeMaster ");
                sb.Append(" on UA_PageFieldMaster.FieldTypeId = UA_FieldTypeMaster.FieldTypeId");
                sb.Append(" WHERE IsActive = 1 ");
				// These two flags filter only the first SELECT here; the second SELECT gets its
				// own flag filter near the end.
				if (IsInsert)
					sb.Append(" AND IsInsert = 1 ");
				if (IsUpdate)
					sb.Append(" AND IsUpdate = 1 ");
				
				// A tab list takes precedence over pTabName. Worked example:
				// ["empinfo","bankmaster"] builds "?" and then "?, ?", appends AND TabName IN(?,
				// ?), and binds @InTabName1_0 and @InTabName1_1. An empty list appends AND 1=2, so
				// this SELECT returns nothing.
				if (plstTabNames != null)
				{
					string strtbName = string.Empty;

					for (int i = 0; i < plstTabNames.Count; i++)
					{
						if (strtbName == string.Empty)
							strtbName = "?";
						else
							strtbName = strtbName + ", ?";
						// A null entry is bound as an empty string, so it matches only rows whose
						// TabName is empty.
						mCmd1.Parameters.Add("@InTabName1_" + i, OleDbType.VarChar).Value = plstTabNames[i] ?? "";
					}

					if (strtbName != string.Empty)
					{
						sb.Append(" AND TabName IN(");
						sb.Append(strtbName);
						sb.Append(") ");
					}
					else
					{
						sb.Append(" AND 1=2 ");
					}
				}
				else if(pTabName != null)
				{
					// Used only when no list was given. With neither a list nor a name, no tab
					// condition is added and the fields of every tab come back.
					sb.Append(" AND TabName = ? ");
					mCmd1.Parameters.Add("@TabName1", OleDbType.VarChar).Value = pTabName;
				}

				// Field names follow the same scheme. Their placeholders come after the tab
				// placeholders, and so do their parameters.
				if (plstFieldNames != null)
				{
					string strfName = string.Empty;

					for (int i = 0; i < plstFieldNames.Count; i++)
					{
						if (strfName == string.Empty)
							strfName = "?";
						else
							strfName = strfName + ", ?";
						mCmd1.Parameters.Add("@InFieldName1_" + i, OleDbType.VarChar).Value = plstFieldNames[i] ?? "";
					}

					if (strfName != string.Empty)
					{
						sb.Append(" AND FieldName IN(");
						sb.Append(strfName);
						sb.Append(") ");
					}
					else
					{
						sb.Append(" AND 1=2 ");
					}
				}

				// Drops primary-key rows but keeps rows whose KeyInfo is NULL, which NOT IN alone
				// would reject. Foreign-key rows are not dropped here, so an 'F' row appears
				// itself in this SELECT and its referenced field appears in the next one.
				sb.Append(" AND (keyInfo NOT IN ('P') OR KeyInfo IS NULL)");
				sb.Append(" UNION ALL ");
				sb.Append(" SELECT foreignFields.FieldId,  foreignFields.FieldName,foreignFields.FieldCaption,UA_PageFieldMaster.IsMendatory, ");
				// For import insert or update, the referenced field's own type id is returned;
				// otherwise the referencing row's type id is used. FieldTypeName still comes from
				// the referencing row's type through the join below.
				if (IsInsert | IsUpdate)
					sb.Append(" foreignFields.FieldTypeId, ");
				else
					sb.Append(" UA_PageFieldMaster.FieldTypeId, ");
				sb.Append(" UA_PageFieldMaster.ControlName, UA_PageFieldMaster.PageId, foreignFields.TabName, ");
				sb.Append(" foreignFields.DefaultCaption,UA_PageFieldMaster.IsActive,foreignFields.FieldSize, ");
				sb.Append(" foreignFields.KeyInfo, foreignFields.RefFieldID, UA_FieldTypeMaster.FieldTypeName, UA_FieldTypeMaster.DbId, ");
                sb.Append(" UA_PageFieldMaster.GridDisp, UA_PageFieldMaster.GridOrder, UA_PageFieldMaster.ImportOrder, ");
				sb.Append(" UA_PageFieldMaster.IsInsert, UA_PageFieldMaster.IsUpdate, ");
				sb.Append(" foreignFields.VTabName, ");
				sb.Append(" CASE WHEN UA_PageFieldMaster.KeyInfo = 'C' Then ");
				sb.Append(" (select ItemText from ConstMasterColumnToCommaSeparated ");
				sb.Append(" where TabName = UA_PageFieldMaster.TabName AND FieldName = UA_PageFieldMaster.FieldName) ");
				sb.Append(" ELSE NULL ");
				sb.Append(" END Options ");
				sb.Append(" FROM UA_PageFieldMaster inner join UA_FieldTypeMaster ");
				// Self-join: foreignFields is the row that UA_PageFieldMaster.RefFieldID points
				// to. A RefFieldID with no matching FieldId drops the row.
				sb.Append(" on UA_PageFieldMaster.FieldTypeId = UA_FieldTypeMaster.FieldTypeId INNER JOIN UA_PageFieldMaster foreignFields ");
				sb.Append(" on UA_PageFieldMaster.RefFieldID = foreignFields.FieldId ");
				sb.Append(" WHERE UA_PageFieldMaster.IsActive = 1 AND UA_PageFieldMaster.keyInfo = 'F' ");
				// Binds the same tab list a second time under @InTabName2_ names, because each
				// placeholder needs its own parameter.
				if (plstTabNames != null)
				{
					string strtbName = string.Empty;

					for (int i = 0; i < plstTabNames.Count; i++)
					{
						if (strtbName == string.Empty)
							strtbName = "?";
						else
							strtbName = strtbName + ", ?";
						mCmd1.Parameters.Add("@InTabName2_" + i, OleDbType.VarChar).Value = plstTabNames[i] ?? "";
					}

					if (strtbName != string.Empty)
					{
						sb.Append(" AND UA_PageFieldMaster.TabName IN(");
						sb.Append(strtbName);
						sb.Append(") ");
					}
					else
					{
						sb.Append(" AND 1=2 ");
					}
				}
				else if (pTabName != null)
				{
					sb.Append(" AND UA_PageFieldMaster.TabName = ? ");
					mCmd1.Parameters.Add("@TabName2", OleDbType.VarChar).Value = pTabName;
				}

				if (plstFieldNames != null)
				{
					string strfName = string.Empty;

					for (int i = 0; i < plstFieldNames.Count; i++)
					{
						if (strfName == string.Empty)
							strfName = "?";
						else
							strfName = strfName + ", ?";
						mCmd1.Parameters.Add("@InFieldName2_" + i, OleDbType.VarChar).Value = plstFieldNames[i] ?? "";
					}

					if (strfName != string.Empty)
					{
						sb.Append(" AND UA_PageFieldMaster.FieldName IN(");
						sb.Append(strfName);
						sb.Append(") ");
					}
					else
					{
						sb.Append(" AND 1=2 ");
					}
				}

				// When both flags are set, only IsUpdate is applied to this SELECT, while the
				// first SELECT required both flags. The ORDER BY applies to the whole union:
				// import order and then name for insert or update, mandatory fields first
				// otherwise.
				if (IsInsert | IsUpdate)
				{
					if (IsUpdate)
						sb.Append(" AND UA_PageFieldMaster.IsUpdate = 1 ");
					else
						sb.Append(" AND UA_PageFieldMaster.IsInsert = 1 ");
					sb.Append(" ORDER BY ImportOrder, FieldName ");
				}
				else
				{
					sb.Append(" ORDER BY IsMendatory desc ");
				}
				mCmd1.CommandText = sb.ToString();
				// Runs with every parameter collected above; their count must equal the number of
				// ? marks in the text.
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);              
                  
				if (dr != null)
				{
					if (dr.HasRows)
					{
						objList = new List<PageField>();
						// SrNo numbers the rows from 1 in the order the query returned them.
						int i = 1;
						while (dr.Read())
						{
								obj = new PageField();                               
								obj.FieldName = Convert.ToString(dr["FieldName"]);
								obj.FieldCaption = Convert.ToString(dr["FieldCaption"]);
								obj.IsMendatory = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsMendatory"])));
								obj.objFieldType = new FieldType { FieldTypeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldTypeId"]))), UserDisplayName = LanraTixFunctions.GetFieldTypeNameAndSizeForUser(Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldTypeId"]))), Convert.ToString(dr["KeyInfo"]), Convert.ToString(dr["FieldSize"])), FieldTypeName = Convert.ToString(dr["FieldTypeName"]) };
								obj.ControlName = Convert.ToString(dr["ControlName"]);
								// A new UserPage is created here, whereas CreateList writes into
								// the existing one.
								obj.objUserPage = new UserPage { PageId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["PageId"]))) };
								obj.TabName = Convert.ToString(dr["TabName"]);
								obj.DefaultCaption = Convert.ToString(dr["DefaultCaption"]);
								obj.IsActive = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsActive"])));
								obj.FieldSize = Convert.ToString(dr["FieldSize"]);
								obj.KeyInfo = Convert.ToString(dr["KeyInfo"]);
								obj.RefFieldID = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["RefFieldID"])));
								obj.Options = Convert.ToString(dr["Options"]);
								// FieldId is parsed with Conversion.Val here, so a NULL key reads
								// as 0 instead of throwing.
								obj.FieldId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldID"])));
								obj.GridDisp = Convert.ToByte(Conversion.Val(Convert.ToString(dr["GridDisp"])));
								obj.GridOrder = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GridOrder"])));
								obj.ImportOrder = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["ImportOrder"])));
								obj.IsInsert = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsInsert"])));
								obj.IsUpdate = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsUpdate"])));
								obj.VTabName = Convert.ToString(dr["VTabName"]);
								obj.SrNo = i; i += 1;
								objList.Add(obj);
							}
					}
					dr.Close();
				}
				return objList;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch PageField list.", sqlEx, objType, BelvaVikType.SQL);
				return null;
			}
			finally
			{
				if (dr != null)
					if (!dr.IsClosed)
						dr.Close();
			}
		}

        /// <summary>
        /// Maps FieldName to the caption a grid shows for one tab. It takes active, grid-displayed
        /// fields that are not foreign-key rows, plus the field each such foreign-key row points
        /// to, carrying that row's GridOrder. Returns null after logging on any failure.
        /// </summary>
        public Dictionary<string, string> GetGridFields(string pTabName)
        {
            try
            {
                Dictionary<string, string> objDic = new Dictionary<string, string>();
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("Select * from ( ");
                sb.Append(" SELECT ");
                sb.Append(" FieldName, FieldCaption, IsMendatory, ");
                sb.Append(" FieldTypeId, ControlName, PageId, TabName, ");
                sb.Append(" DefaultCaption, IsActive, FieldSize, GridOrder ");
                sb.Append(" FROM UA_PageFieldMaster ");
                sb.Append(" WHERE TabName = ? AND IsActive = 1 AND GridDisp = 1 ");
                // Foreign-key rows are skipped here because the next SELECT returns the fields
                // they point to. Rows with a NULL KeyInfo are kept explicitly.
                sb.Append(" AND (UA_PageFieldMaster.keyInfo <> 'F' OR UA_PageFieldMaster.keyInfo is null) ");
                sb.Append(" UNION ALL ");
                sb.Append(" SELECT ");
                sb.Append(" foreignFields.FieldName, foreignFields.FieldCaption, foreignFields.IsMendatory, ");
                sb.Append(" foreignFields.FieldTypeId, foreignFields.ControlName, foreignFields.PageId, foreignFields.TabName, ");
                sb.Append(" foreignFields.DefaultCaption, foreignFields.IsActive, foreignFields.FieldSize, UA_PageFieldMaster.GridOrder ");
                sb.Append(" FROM UA_PageFieldMaster INNER JOIN UA_PageFieldMaster foreignFields ");
                sb.Append(" ON UA_PageFieldMaster.RefFieldID = foreignFields.FieldId ");
                sb.Append(" WHERE UA_PageFieldMaster.TabName = ? AND UA_PageFieldMaster.keyInfo = 'F' AND UA_PageFieldMaster.IsActive = 1 AND UA_PageFieldMaster.GridDisp = 1 ");
                // pTabName is compared case-insensitively, so a null name throws and the method
                // returns null. The empinfo branches carry no placeholders, so two parameters
                // still suffice. They filter on tab and field names only, without GridDisp, and
                // the last branch also ignores IsActive.
                if (pTabName.ToLower() == "empinfo") {
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT ");
                    sb.Append(" FieldName, FieldCaption, IsMendatory,  FieldTypeId , ");
                    sb.Append(" ControlName, PageId, TabName,  DefaultCaption, IsActive, FieldSize, GridOrder  FROM UA_PageFieldMaster ");
                    sb.Append(" WHERE TabName = 'EmpUserLogin' AND IsActive = 1 And FieldName In('Pan_no_new','AadharNo_new') ");
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT ");
                    sb.Append(" FieldName, FieldCaption, IsMendatory,  FieldTypeId , ControlName, PageId, TabName,  DefaultCaption, IsActive, FieldSize, ");
                    sb.Append(" GridOrder  FROM UA_PageFieldMaster ");
                    sb.Append(" Where FieldName in ('mob_tel','email') AND (UA_PageFieldMaster.keyInfo <> 'F' OR UA_PageFieldMaster.keyInfo is null) ");
                    sb.Append("  and TabName = 'empinfo' ");
                }
               
                // The union is wrapped in T so that one ORDER BY covers every branch. A NULL
                // GridOrder sorts as 8: orders 3, NULL and 10 come out as 3, NULL, 10.
                sb.Append(" )as T ORDER BY isnull(GridOrder, 8) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();                
                // One value for each ? in the first two SELECTs, in order.
                mCmd1.Parameters.Add("@TabName1", OleDbType.VarChar).Value = pTabName;
                mCmd1.Parameters.Add("@TabName2", OleDbType.VarChar).Value = pTabName;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // The caption is chosen in this order: FieldCaption if not blank, else
                            // DefaultCaption if not blank, else FieldName. For example, caption ''
                            // with default 'Mobile' gives 'Mobile'. Dictionary.Add throws on a
                            // FieldName that is already present, and the catch then returns null
                            // for the whole call.
                            objDic.Add(Convert.ToString(Interaction.IIf(dr["FieldName"] == null, DBNull.Value, dr["FieldName"])),
                                Convert.ToString(dr["FieldCaption"]).Trim() != string.Empty ? Convert.ToString(dr["FieldCaption"])
                                : (Convert.ToString(dr["DefaultCaption"]).Trim() == string.Empty ? Convert.ToString(dr["FieldName"])
                                : Convert.ToString(dr["DefaultCaption"])));
                        }
                    }
                    dr.Close();
                }
                return objDic;
            }
            catch (Exception sqlEx)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot fetch Grid Fields.", sqlEx, objType, BelvaVikType.SQL);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

		/// <summary>
		/// Fetch all the grid fields
		/// </summary>
		/// <returns></returns>
        public List<PageField> GetGridFields(string pTabName, bool IsGridDisp)
		{
			// Returns full PageField objects through CreateList for one tab, keeping rows whose
			// GridDisp equals IsGridDisp as 1 or 0. The layout mirrors the dictionary overload,
			// but the second SELECT joins the referenced field's own type and keeps the
			// referencing row's GridDisp and GridOrder. All branches are sorted together by
			// GridOrder and then FieldName.
			try
			{
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" FieldId, FieldName, FieldCaption, IsMendatory, ");
                sb.Append(" UA_PageFieldMaster.FieldTypeId, ControlName, PageId, TabName, ");
                sb.Append(" DefaultCaption, IsActive, FieldSize, ");
                sb.Append(" KeyInfo, RefFieldID , FieldTypeName, DbId,GridDisp, GridOrder");
                sb.Append(" FROM UA_PageFieldMaster inner join UA_FieldTypeMaster ");
                sb.Append(" on UA_PageFieldMaster.FieldTypeId = UA_FieldTypeMaster.FieldTypeId");
                sb.Append(" WHERE TabName = ? AND IsActive = 1 AND GridDisp = ? ");
                sb.Append(" AND (UA_PageFieldMaster.keyInfo <> 'F' OR UA_PageFieldMaster.keyInfo is null) ");
				sb.Append(" UNION ALL ");
				sb.Append(" SELECT ");
                sb.Append(" foreignFields.FieldId, foreignFields.FieldName, foreignFields.FieldCaption, foreignFields.IsMendatory, ");
                sb.Append(" foreignFields.FieldTypeId, foreignFields.ControlName, foreignFields.PageId, foreignFields.TabName, ");
                sb.Append(" foreignFields.DefaultCaption, foreignFields.IsActive, foreignFields.FieldSize, ");
				sb.Append(" foreignFields.KeyInfo, foreignFields.RefFieldID , FieldTypeName, DbId,UA_PageFieldMaster.GridDisp,UA_PageFieldMaster.GridOrder");
                sb.Append(" FROM UA_PageFieldMaster INNER JOIN UA_PageFieldMaster foreignFields ");
                sb.Append(" ON UA_PageFieldMaster.RefFieldID = foreignFields.FieldId  inner join UA_FieldTypeMaster ");
				sb.Append(" ON foreignFields.FieldTypeId = UA_FieldTypeMaster.FieldTypeId ");
				sb.Append(" WHERE UA_PageFieldMaster.TabName = ? AND UA_PageFieldMaster.keyInfo = 'F' ");
				sb.Append(" AND UA_PageFieldMaster.IsActive = 1 AND UA_PageFieldMaster.GridDisp = ? ");
				// The empinfo branches use literal tab and field names and ignore IsGridDisp. They
				// add no placeholders, so four parameters still suffice.
				if (pTabName.ToLower() == "empinfo")
				{
					sb.Append(" UNION ALL ");
					sb.Append(" SELECT ");
					sb.Append(" FieldId, FieldName, FieldCaption, IsMendatory, ");
					sb.Append(" UA_PageFieldMaster.FieldTypeId, ControlName, PageId, TabName,");
					sb.Append(" DefaultCaption, IsActive, FieldSize,  KeyInfo, RefFieldID , FieldTypeName, DbId,GridDisp, GridOrder ");
					sb.Append(" FROM UA_PageFieldMaster ");
					sb.Append(" inner join UA_FieldTypeMaster  on UA_PageFieldMaster.FieldTypeId = UA_FieldTypeMaster.FieldTypeId ");
					sb.Append(" WHERE TabName = 'EmpUserLogin' AND IsActive = 1 And FieldName In('Pan_no_new','AadharNo_new') ");
					sb.Append(" UNION ALL ");
					sb.Append(" SELECT ");
					sb.Append(" FieldId, FieldName, FieldCaption, IsMendatory, ");
					sb.Append(" UA_PageFieldMaster.FieldTypeId, ControlName, PageId, TabName,");
					sb.Append(" DefaultCaption, IsActive, FieldSize,  KeyInfo, RefFieldID , FieldTypeName, DbId,GridDisp, GridOrder ");
					sb.Append(" FROM UA_PageFieldMaster ");
					sb.Append(" inner join UA_FieldTypeMaster  on UA_PageFieldMaster.FieldTypeId = UA_FieldTypeMaster.FieldTypeId ");
					sb.Append(" Where FieldName in ('mob_tel','email') AND (UA_PageFieldMaster.keyInfo <> 'F' OR UA_PageFieldMaster.keyInfo is null) ");
					sb.Append("  and TabName = 'empinfo' ");
				}
				sb.Append(" ORDER BY GridOrder, FieldName ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// The parameter order follows the placeholders: the tab and flag of the first
				// SELECT, then the tab and flag of the second.
				mCmd1.Parameters.Add("@TabName1", OleDbType.VarChar).Value = pTabName;
				mCmd1.Parameters.Add("@GridDisp1", OleDbType.TinyInt).Value = IsGridDisp ? 1 : 0;
				mCmd1.Parameters.Add("@TabName2", OleDbType.VarChar).Value = pTabName;
				mCmd1.Parameters.Add("@GridDisp2", OleDbType.TinyInt).Value = IsGridDisp ? 1 : 0;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                return CreateList(dr);
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch Grid Fields.", sqlEx, objType, BelvaVikType.SQL);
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
		/// Fetch record by PageField id from database
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public PageField GetItem(int id)
		{
			// Reads one field by key. With no matching row it returns an empty PageField rather
			// than null, so callers test FieldId; on failure it logs and returns null. The select
			// has no field-type join, so FieldTypeName stays unset.
			try
			{
				obj = new PageField();
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" FieldId, ");
                sb.Append(" FieldName,FieldCaption,IsMendatory, ");
                sb.Append(" FieldTypeId,ControlName,PageId,TabName, ");
                sb.Append(" DefaultCaption,IsActive,FieldSize, ");
                sb.Append(" KeyInfo, RefFieldID ");
                sb.Append(" ,GridDisp, GridOrder ");
				sb.Append(" ,VTabName");
                sb.Append(" FROM UA_PageFieldMaster ");
                sb.Append(" WHERE FieldId = ? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@FieldId", OleDbType.Integer).Value = id;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					if (dr.HasRows)
					{
						// Only the first row is read; FieldId is the key, so at most one row is
						// expected.
						dr.Read();
						obj.FieldId = Convert.ToInt32(Convert.ToString(dr["FieldId"]));
						obj.FieldName = Convert.ToString(dr["FieldName"]);
						obj.FieldCaption = Convert.ToString(dr["FieldCaption"]);
                        obj.IsMendatory = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsMendatory"])));
						obj.objFieldType = new FieldType { FieldTypeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldTypeId"]))), UserDisplayName = LanraTixFunctions.GetFieldTypeNameAndSizeForUser(Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldTypeId"]))), Convert.ToString(dr["KeyInfo"]), Convert.ToString(dr["FieldSize"])) };
						obj.ControlName = Convert.ToString(dr["ControlName"]);
						obj.objUserPage.PageId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["PageId"])));
						obj.TabName = Convert.ToString(dr["TabName"]);
						obj.DefaultCaption = Convert.ToString(dr["DefaultCaption"]);
						obj.IsActive = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsActive"])));
						obj.FieldSize = Convert.ToString(dr["FieldSize"]);
						obj.KeyInfo = Convert.ToString(dr["KeyInfo"]);
						obj.RefFieldID = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["RefFieldID"])));
                        obj.GridDisp = Convert.ToByte(Conversion.Val(Convert.ToString(dr["GridDisp"])));
                        obj.GridOrder = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GridOrder"])));
                        obj.VTabName = Convert.ToString(dr["VTabName"]);
					}
					dr.Close();
				}
				return obj;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch PageField details.", sqlEx, objType, BelvaVikType.SQL);
				return null;
			}
			finally
			{
				if (dr != null)
					if (!dr.IsClosed)
						dr.Close();
			}
		}

		/// <summary>
		/// Fetch all the particluar fields for user pages
		/// </summary>
		/// <param name="lsttablefields"></param>
		/// <returns></returns>
		public List<object> GetPageFieldForReport(List<PageField> lsttablefields, ref int totalRecords)
		{
			// Returns a page of selectable report fields from the tabs of lsttablefields, leaving
			// out the fields already chosen. The first element carries the search text, sort, page
			// index and page size for the whole call. Rows come from two sources inside one
			// derived table: active fields with captions in those tabs, and fields referenced by
			// the tabs' foreign-key rows.
			try
			{

				StringBuilder sb = new StringBuilder();
				PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				mCmd1.Parameters.Clear();
				if (lsttablefields.Count > 0)
				{
					foreach (PageField fields in lsttablefields)
					{
						// Collects the chosen keys. For example, ids 12 and 40 give "12,40,"; the
						// trailing comma is removed below, leaving "12,40" for the NOT IN lists.
						sb.Append(fields.FieldId + ",");
					}
					sb.Remove(sb.Length - 1, 1);
					string sb1 = sb.ToString();

					// Tab names come from the chosen fields, with col_mast mapped to policies and
					// duplicates removed. They are then joined into the text of the IN lists
					// below.
					var lstTables = lsttablefields.Select(a => a.TabName.Replace("col_mast", "policies")).Distinct().ToList();
					string TabNames = CsharpHelper.ConvertToSingleQuoteString(lstTables);
					string maxAmountFld = "";

					// When objEssData reports MultiGroup, fields with KeyInfo 'G' are allowed;
					// otherwise they are excluded along with 'F' and 'P'. A null objEssData counts
					// as not multi-group.
					if (this.objEssData != null && this.objEssData.MultiGroup)
					{
						// Starts with %' because it closes the LIKE pattern opened in the WHERE
						// below. like '%' + ? + ' followed by this text yields like '%' + ? + '%'
						// AND (KeyInfo NOT IN(...) OR KEYINFO IS NULL).
						maxAmountFld = "%' AND (KeyInfo NOT IN('F', 'P') OR KEYINFO IS NULL) ";
					}
					else
					{
						maxAmountFld = "%' AND (KeyInfo NOT IN('F', 'P','G') OR KEYINFO IS NULL) ";
					}
		
					// Passport and driving-licence field names. They are used both to exclude
					// these fields for empinfo and to keep them when PersonalDetail fields are
					// filtered.
					List<string> lstPassportField = new List<string> { "memname", "passportno", "issueddate", "issueplace", "emigration", "expirydate", "passport_nationality", "passportdoc" };
					List<string> lstdrvFld = new List<string> { "memname", "drvlicenseno", "licissuedate", "licexpdate", "twowheeler", "threewheeler", "fourwheeler", "vehicledet" };

					sb.Clear();
                    // Parentheses opened here, by WHERE ( and by the FieldName IN list are closed
                    // later. The IN list closes after the exclusions, the WHERE group after the
                    // chosen-id filter, and this derived table just before "as Result".
                    sb.Append(" select * from ( ");
					sb.Append("SELECT ");
					sb.Append(" FieldID,FieldCaption,Fieldname,tabname,KeyInfo,");
					sb.Append(" FieldTypeId , VTabName , TotalRows = Count(1) over() ");
					sb.Append(" from UA_PageFieldMaster ");
					sb.Append(" WHERE (IsActive = 1 ");
					// First search placeholder; its parameter is added right after it so the
					// positions match.
					sb.Append(" AND (FieldCaption !='' OR FieldCaption != NULL) AND FieldCaption + FieldName like '%' + ? + '");
					mCmd1.Parameters.Add("@SearchText1", OleDbType.VarChar).Value = lsttablefields[0].SearchText ?? "";
					sb.Append(maxAmountFld);
					sb.Append(" AND Tabname IN(" + TabNames + ")");
					sb.Append(" AND FieldName NOT IN ('password', 'WebPass', 'LangId', 'Lang_Id', 'Skill_Id', 'SkillId','WebUserGroupIds', 'Bank_Id','CountryId','Vac1Certi' , 'Vac2Certi','RetireRemark','IsRetire','CreatedBy','LastModifyOn','LastModifyBy','BoosterVac1Certi','Empbank_Primary' ");
					// employee fields repeated in previous salary
					if (TabNames.Contains("prevsal"))
						sb.Append(", 'emp_t_code', 'emp_name' ");
					//Code for Emp Info to filter fields
					if (TabNames.ToLower().Contains("empinfo"))
					{
						string lstPassport = "," + CsharpHelper.ConvertToSingleQuoteString(lstPassportField);
						sb.Append(lstPassport);

						string lstdrv = "," + CsharpHelper.ConvertToSingleQuoteString(lstdrvFld);
						sb.Append(lstdrv);
					}
					// Next, the VTabName of every chosen field must be non-null, because ToLower
					// on null throws and the method then returns null. When both a passport field
					// and a licence field are chosen, the passport filter takes precedence.
					sb.Append(")");

					// Filter for Passport 
					if (lsttablefields.Any(x => x.VTabName.ToLower() == ("PersonalDetail_Passport".ToLower())))
					{
						sb.Append(" AND Vtabname = 'PersonalDetail_Passport' ");
					}
					// Filter for Driving Licence 
					else if (lsttablefields.Any(x => x.VTabName.ToLower() == ("PersonalDetail_DrvLicense".ToLower())))
					{
						sb.Append(" AND Vtabname = 'PersonalDetail_DrvLicense' ");
					}

					// Filter out passport and driving fields from personal detail box; the similar fields come from emp info
					if (TabNames.ToLower().IndexOf("personaldetail") > 0 && TabNames.ToLower().IndexOf("empinfo") == -1)
					{
						// Reached when PersonalDetail is among the tabs and empinfo is not.
						// PersonalDetail fields are removed except the passport ones, and the
						// licence ones are also kept when a licence field was chosen.
						sb.Append(" AND FieldName NOT IN ");
						sb.Append(" (SELECT FieldName FROM UA_PageFieldMaster WHERE TabName = 'PersonalDetail' AND FieldName NOT IN( " + CsharpHelper.ConvertToSingleQuoteString(lstPassportField) + " ");
						if (lsttablefields.Any(x => x.VTabName.ToLower() == ("PersonalDetail_DrvLicense".ToLower())))
						{
							sb.Append(" , " + CsharpHelper.ConvertToSingleQuoteString(lstdrvFld) + " ");
						}
						sb.Append(" ))");						 
					}

					// Removes the fields already chosen and then closes the WHERE group.
					sb.Append(" and FieldID NOT IN (");
					sb.Append(sb1);
					sb.Append("))");

					// Alternative branch: fields pointed to by active foreign-key rows of the same
					// tabs, minus the listed reference fields and those already chosen.
					sb.Append(" OR FieldID IN(select RefFieldID from UA_PageFieldMaster ");
					sb.Append(" where IsActive = 1  AND keyInfo like '%F%' ");
					sb.Append(" AND FieldName NOT IN ('emp_code', 'GroupMultiTypeName','GroupFieldCaption','GroupMultiId', 'PolicyTypeId','CountryId','SponsorId_UAE') ");
					sb.Append(" AND Tabname IN (" + TabNames + ") AND RefFieldID NOT IN(");
					sb.Append(sb1);
					sb.Append("))) as Result ");
					// Second search filter, applied over the derived table, so rows from the
					// foreign-key branch must also match the search text. Its parameter follows
					// the first one.
					sb.Append(" where FieldCaption + FieldName like '%' + ? + '%'");
					mCmd1.Parameters.Add("@SearchText2", OleDbType.VarChar).Value = lsttablefields[0].SearchText ?? "";
					sb.Append(" order by ");
					// The sort text is spliced in after GetOrderByClause has validated it; an
					// invalid sort throws into the catch below.
					sb.Append(GetOrderByClause(lsttablefields[0].orderByParameter));
					sb.Append(" OFFSET ");
					// OFFSET is PageIndex*PageSize; page 2 with 25 rows per page skips 50. A
					// PageSize of 0 omits FETCH NEXT and returns every row from the offset onward.
					sb.Append((lsttablefields[0].PageIndex) * (lsttablefields[0].PageSize));
					sb.AppendFormat(" ROWS ");
					if (lsttablefields[0].PageSize > 0)
					{
						sb.AppendFormat(" FETCH NEXT ");
						sb.Append(lsttablefields[0].PageSize);
						sb.AppendFormat(" ROWS ONLY ");
					}
				}
				mCmd1.CommandText = sb.ToString();
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				List<object> plstPages = new List<object>();
				while (dr.Read())
				{
					// StateMast.CreatedOn is dropped from the result, but it is still counted in
					// the TotalRows column.
					if ((Convert.ToString(dr["TabName"]).ToLower() == "StateMast".ToLower()) && Convert.ToString(dr["FieldName"]).ToLower() == "CreatedOn".ToLower())
					{
						// excluded from the user combination fields
					}
					else
					{
						// Each row becomes an anonymous object for the UI. Chkbox and AtRow start
						// empty and IsSelected is false. IsVirtulField is true for the passport
						// and licence virtual tabs.
						plstPages.Add(new
						{
							Chkbox = "",
							FieldID = dr["FieldID"],
							FieldCaption = ChangeFieldCaption(dr),
							FieldName = dr["FieldName"],
							TabName = dr["TabName"],
							KeyInfo = dr["KeyInfo"],
							AtRow = "",
							FieldTypeId = dr["FieldTypeId"],
							IsSelected = false,
							IsVirtulField = Convert.ToString(dr["VTabName"]).ToLower() == ("PersonalDetail_Passport").ToLower() || Convert.ToString(dr["VTabName"]).ToLower() == ("PersonalDetail_DrvLicense").ToLower(),
							TotalRows = dr["TotalRows"]
						});
					}


				}
				// totalRecords becomes the number of rows kept on this page, not the TotalRows
				// column. With no rows it keeps the value the caller passed in.
				if (plstPages.Count > 0)
					totalRecords = plstPages.Count;
				return plstPages;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch User Page Fields.", sqlEx, objType, BelvaVikType.SQL);
				return null;
			}
		}

		/// <summary>
		/// Fetch all the particluar fields for user pages
		/// </summary>
		/// <param name="reportType"></param>
		/// <param name="lsttablefields"></param>
		/// <returns></returns>
		public List<object> GetReportWriterFieldsOLD(string reportType, List<PageField> lsttablefields, ref int totalRecords)
		{
			// Paged report-writer field list built on a CTE. It wraps the detailed or summary
			// field query in STRUCTCTE, numbers the rows, returns one page and skips fields
			// already in lsttablefields. Any other reportType leaves the CTE body empty.
			try
			{
				StringBuilder sb = new StringBuilder();
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				if (lsttablefields.Count > 0)
				{
					StringBuilder sbT = new StringBuilder();

					// This search filter is used twice, once in the TotalRows subquery and once on
					// the rows themselves, hence two search parameters.
					sbT.Append(" WHERE (");
					sbT.Append(" FieldCaption + FieldName like '%' + ? + '%' ");
					sbT.Append(")");
					sb.Append(" WITH STRUCTCTE (Srno, FieldCaption, TabName, FieldName, FieldAlias, ColType, OrderNo, RRType, FieldTypeId) ");
					sb.Append(" AS (");
					if (reportType == "detailed")
					{
						sb.Append(GetDetailReportWriterFieldsQuery("ReportWriterFieldSelection"));
					}
					else if (reportType == "summary")
					{
						sb.Append(GetSummaryReportWriterFieldsQuery("ReportWriterFieldSelection"));
					}
					sb.Append(") SELECT Srno, FieldCaption, FieldName, TabName, FieldAlias, ColType, OrderNo, RRType, FieldTypeId, TotalRows, RowNumber FROM ( ");
					// TOP((PageIndex+1)*PageSize) keeps rows up to the end of the page. The outer
					// WHERE then keeps RowNumber in (PageIndex*PageSize,
					// PageIndex*PageSize+PageSize]; for example, PageIndex 2 and PageSize 10 give
					// TOP 30 and keep rows 21 to 30.
					sb.Append(" select TOP((?+1)*?) *, ");
					sb.Append(" (select count(1) from STRUCTCTE ");
					sb.Append(sbT.ToString());
					sb.Append(") as TotalRows,  ");
					sb.Append(" (ROW_Number() over(partition by(select count(1) from STRUCTCTE) order by(select count(1) from STRUCTCTE))) as RowNumber ");
					sb.Append(" from STRUCTCTE ");
					sb.Append(sbT.ToString());
					sb.Append(" ORDER BY OrderNo ) as TEMP ");
					sb.Append(" where(RowNumber > (? * ?)) and(RowNumber <= ((? * ?) + ?)) ");
					sb.Append(" ORDER BY ");
					sb.Append(GetOrderByClause(lsttablefields[0].orderByParameter));
				}
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// Added in placeholder order: the TOP pair, the two search texts, the lower-bound
				// pair, then the upper-bound pair and page size. With an empty list the [0] access
				// throws and the catch returns null.
				mCmd1.Parameters.Add("@PageIndex1", OleDbType.Integer).Value = lsttablefields[0].PageIndex;
				mCmd1.Parameters.Add("@PageSize1", OleDbType.Integer).Value = lsttablefields[0].PageSize;
				mCmd1.Parameters.Add("@SearchText1", OleDbType.VarChar).Value = lsttablefields[0].SearchText ?? "";
				mCmd1.Parameters.Add("@SearchText2", OleDbType.VarChar).Value = lsttablefields[0].SearchText ?? "";
				mCmd1.Parameters.Add("@PageIndex2", OleDbType.Integer).Value = lsttablefields[0].PageIndex;
				mCmd1.Parameters.Add("@PageSize2", OleDbType.Integer).Value = lsttablefields[0].PageSize;
				mCmd1.Parameters.Add("@PageIndex3", OleDbType.Integer).Value = lsttablefields[0].PageIndex;
				mCmd1.Parameters.Add("@PageSize3", OleDbType.Integer).Value = lsttablefields[0].PageSize;
				mCmd1.Parameters.Add("@PageSize4", OleDbType.Integer).Value = lsttablefields[0].PageSize;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				List<object> plstPages = new List<object>();
				// SrNo continues from the page offset and advances for every row, including
				// skipped ones, so FieldID reflects the position in the full list.
				int SrNo = (lsttablefields[0].PageIndex) * (lsttablefields[0].PageSize);
				while (dr.Read())
				{
					SrNo++;
					// Fields already chosen, matched on TabName and trimmed FieldName, are
					// skipped.
					if (lsttablefields.Any(x => x.TabName == Convert.ToString(dr["TabName"]).Trim() && x.FieldName == Convert.ToString(dr["FieldName"]).Trim()))
					{
					}
					else
					{
						plstPages.Add(new
						{
							Chkbox = "",
							FieldID = SrNo,
							FieldCaption = dr["FieldCaption"],
							FieldName = dr["FieldName"],
							TabName = dr["TabName"],
							KeyInfo = dr["ColType"],
							TotalRows = dr["TotalRows"]
						});
					}
				}
				// totalRecords is read through dynamic from the TotalRows value of the first kept
				// row.
				if (plstPages.Count > 0)
					totalRecords = ((dynamic)plstPages[0]).TotalRows;
				return plstPages;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch User Page Fields.", sqlEx, objType, BelvaVikType.SQL);
				return null;
			}
		}


		/// <summary>
		/// Fetch all the particluar fields for user pages
		/// </summary>
		/// <param name="reportType"></param>
		/// <param name="lsttablefields"></param>
		/// <returns></returns>
		public List<object> GetReportWriterFields(string reportType, List<PageField> lsttablefields, ref int totalRecords, string forReport = "", bool isHeaderField = false, int gradeId = 0)
		{
			// Returns a page of report-writer fields not yet chosen, for a detailed or summary
			// report and for the report family named in forReport. When chosen fields take slots
			// on a page, it reads the following pages and keeps adding rows until PageSize rows
			// are collected or a page holds no chosen field. Returns null for an empty list or
			// after logging a failure.
			try
			{
				if (lsttablefields.Count > 0)
				{
					int IsShowPage = 0;
					List<object> plstPages = new List<object>();
					StringBuilder sbT = new StringBuilder();
					sbT.Append(" WHERE (");
					// isHeaderField switches from a LIKE search over caption plus name to an exact
					// match on FieldName.
					if (!isHeaderField)
					{
						sbT.Append(" FieldCaption + FieldName like '%' + ? + '%' ");
					}
					else
					{
						sbT.Append(" ? In (FieldName) ");
					}
					sbT.Append(")");

					// Multigroup fields are hidden from detailed reports unless objEssData reports
					// multi-group. A null objEssData adds no filter.
					if (reportType == "detailed" && forReport != "MonthlyComparision" && this.objEssData != null && !this.objEssData.MultiGroup)
					{
						sbT.Append(" and TabName not in ('Multigroup') ");
					}

					// hide Indian statutory (PF / ESIC) fields for this country code
					if (FilterExpression.CountryCode == "974")
					{
						sbT.Append("  and FieldName not in ('BANKNAME','IFSCCODE','UANNO','Pan_no_new','AadharNo_new','AltBankAccNo','AltBankAccNo2','bank_acno','AltBankAccNo1', ");
						sbT.Append(" 'AccountCode','pan_no','groupjoindt','SurchargeApp','GratuityCode','pranno','AdharNo','Emp_Type','Remarks','lab_flag','pt_no','pf_flag','pf_no', ");
						sbT.Append(" 'pf_empcode','PfRemarks','PF_joindt','fpf_no','vpf_percent','esic_flag','esic_no','esic_empcode_t','ESICIMPNo','ESICIMPName','EsicRemarks', ");
						sbT.Append(" 'PF_PREFIX', 'PF_COMPCODE', 'ESIC_PREFIX', 'ESIC_COMPCODE', 'ESIC_SUBCODE', 'ESIC_GENEVACODE' , 'IsAdharPanLink') ");
					}

					sb = new StringBuilder();
                    PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);

					// COUNT(*) OVER() gives every row the number of rows that matched the filters
					// before paging.
					sb.Append(" SELECT *, TotalRows = COUNT(*) OVER() FROM(");
					// Only the default and FileGenerator paths pass gradeId to the builders; the
					// other report families ignore it.
					if (string.IsNullOrEmpty(forReport) || forReport == "FileGenerator")
					{
						if (reportType == "detailed")
						{
							sb.Append(GetDetailReportWriterFieldsQuery("ReportWriterFieldSelection", gradeId));
						}
						else if (reportType == "summary")
						{
							sb.Append(GetSummaryReportWriterFieldsQuery("ReportWriterFieldSelection", gradeId));
						}

					}
					else if (forReport == "MonthlyComparision")
					{
						if (reportType == "detailed")
						{
							sb.Append(GetDetailReportWriterFieldsQuery("MonthlyCompRpt"));
						}

					}
					else if (forReport == "Proportionate")
					{
						if (reportType == "detailed")
						{
							sb.Append(this.GetPropDetailReportWriterFieldsQuery());
						}
						else if (reportType == "summary")
						{
							sb.Append(this.GetSummaryReportWriterFieldsQuery("ProportRpt"));
						}
					}
					sb.Append(") RECORDRESULT ");
					sb.Append(sbT.ToString());
					// forReport must not be null, because ToLower is called on it.
					if (forReport.ToLower() != "filegenerator")
					{
						sb.Append(" and FieldName not in ('SalaryMonth','Todays_Date') ");
					}
					// The paging placeholders are added only together with a sort, since OFFSET
					// needs an ORDER BY. Without a sort, every matching row is read.
					if (!string.IsNullOrEmpty(lsttablefields[0].orderByParameter))
					{
						sb.Append(" ORDER BY ");
						sb.Append(GetOrderByClause(lsttablefields[0].orderByParameter));
						sb.Append(" OFFSET ? * ? ROWS FETCH NEXT ? ROWS ONLY ");
					}
					// Worked example with PageSize 10: page 0 returns 10 rows, 2 of them already
					// chosen, so 8 are added and IsShowPage is 2. PageIndex becomes 1 on the
					// caller's object and the query reruns, adding rows until the list holds 10;
					// that resets IsShowPage and ends the loop.
					while (true)
					{
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						// The parameters are rebuilt on each pass because PageIndex changes
						// between passes. Their order is search text, page index, then page size
						// twice.
						mCmd1.Parameters.Add("@SEARCHTEXT", OleDbType.VarChar).Value = lsttablefields[0].SearchText ?? "";
						if (!string.IsNullOrEmpty(lsttablefields[0].orderByParameter))
						{
							mCmd1.Parameters.Add("@PAGEINDEX", OleDbType.Integer).Value = lsttablefields[0].PageIndex;
							mCmd1.Parameters.Add("@PAGESIZE1", OleDbType.Integer).Value = lsttablefields[0].PageSize;
							mCmd1.Parameters.Add("@PAGESIZE2", OleDbType.Integer).Value = lsttablefields[0].PageSize;
						}
						dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
						// SrNo restarts from the offset of the page being read on each pass.
						int SrNo = (lsttablefields[0].PageIndex) * (lsttablefields[0].PageSize);
						IsShowPage = 0;
						while (dr.Read())
						{
							SrNo++;
							
							if (lsttablefields.Any(x => x.TabName == Convert.ToString(dr["TabName"]).Trim() && x.FieldName == Convert.ToString(dr["FieldName"]).Trim()))
							{
								IsShowPage++;
							}
							else
							{
								// combinationFld rows are left out except for FileGenerator. The
								// PageSize check below still runs after a skipped row.
								if (Convert.ToString(dr["TabName"]) != ("combinationFld") || forReport  == "FileGenerator")
								{
									plstPages.Add(new
									{
										Chkbox = "",
										FieldID = SrNo,
										FieldCaption = ChangeFieldCaption(dr),
										FieldName = dr["FieldName"],
										TabName = dr["TabName"],
										KeyInfo = dr["ColType"],
										TotalRows = dr["TotalRows"],
										FieldTypeId = dr["FieldTypeId"]
									});
								}
								// The list is shared across passes, so this compares the total
								// collected so far with PageSize.
								if (plstPages.Count == lsttablefields[0].PageSize)
								{
									IsShowPage = 0;
									break;
								}

							}
						}
						dr.Close();
						if (IsShowPage > 0)
						{
							// The next page index is stored back into the first element of the
							// caller's list.
							lsttablefields[0].PageIndex = lsttablefields[0].PageIndex + 1;
						}
						else
							break;
					}
					// TotalRows counts every filtered row, including the ones already chosen.
					if (plstPages.Count > 0)
						totalRecords = ((dynamic)plstPages[0]).TotalRows;
					return plstPages;
				}
				else
					return null;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch User Page Fields.", sqlEx, objType, BelvaVikType.SQL);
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
		/// Builds the SELECT text that lists detailed-report fields for one module, without an
		/// ORDER BY. sb holds the base rrstruct query with captions taken from UA_PageFieldMaster.
		/// sb1 collects the pieces that forModule selects and joins them with UNION, which also
		/// removes duplicate rows. Salary heads from col_mast get OrderNo bands: allowances from
		/// 1000, their totals at 1500 and 1501, deductions from 2000, their totals from 2500 to
		/// 2504, and variables from 3000.
		/// </summary>
		private string GetDetailReportWriterFieldsQuery(string forModule, int gradeId = 0, bool IsStatutoryMod = false)
		{
			StringBuilder sb1 = new StringBuilder();
			StringBuilder sb = new StringBuilder();
			sb.Append(" SELECT Srno, ");
			// Caption rule: with no page-field caption, use its DefaultCaption, or else the
			// rrstruct caption. An empty caption shows FieldName, and field 1151 always shows the
			// rrstruct caption.
			sb.Append(" CASE WHEN ua_Pagefieldmaster.fieldcaption IS NULL THEN ");
			sb.Append(" (CASE WHEN ua_Pagefieldmaster.defaultcaption IS NULL THEN rrstruct.fieldcaption ELSE ua_Pagefieldmaster.defaultcaption END) ");
			sb.Append(" ELSE ");
			sb.Append(" (CASE WHEN ua_Pagefieldmaster.fieldcaption = '' THEN ua_Pagefieldmaster.FieldName  ");
			sb.Append(" WHEN  ua_Pagefieldmaster.fieldId IN (1151) THEN rrstruct.fieldcaption ");
			sb.Append(" ELSE ua_Pagefieldmaster.fieldcaption END ) ");
			sb.Append(" END AS FieldCaption, ");
		    sb.Append(" rrstruct.TabName, rrstruct.FieldName, FieldAlias, ColType, OrderNo, RRType, rrstruct.FieldTypeId ");
			sb.Append(" FROM rrstruct LEFT JOIN ua_Pagefieldmaster ");
			sb.Append(" ON rrstruct.tabname = ua_Pagefieldmaster.tabname AND rrstruct.fieldname = ua_Pagefieldmaster.fieldname ");
			// IsActive IS NULL keeps rrstruct rows that have no matching page field, because the
			// LEFT JOIN leaves those columns NULL.
			sb.Append(" WHERE 1=1 AND (UA_Pagefieldmaster.IsActive = 1 OR UA_Pagefieldmaster.IsActive IS NULL ) ");
			if (FilterExpression.International_version || FilterExpression.UAE_Version)
			{
				sb.Append(" AND rrstruct.FieldName NOT IN ('COMPF', 'COMESIC') ");
			}
			if (FilterExpression.UAE_Version)
			{
				// rrstruct rows with a countryId are left out here. For
				// ReportWriterFieldSelection, the rows whose countryId is '229' are added back by
				// the last union.
				sb.Append(" AND rrstruct.countryId IS NULL ");
			}
			//  for detailed query
			if (forModule == "ReportWriterFieldSelection" || forModule == "MonthlyCompRpt")
			{
				// The base query enters sb1 here only for these two modules; for
				// ReportWriterCalculatedFields it is added below with its own filter.
				sb1.Append(sb.ToString());
				sb1.Append(" AND rrtype = 'Detailed' ");
			}
			// With IsStatutoryMod, the text is the base query restricted to Detailed empinfo rows,
			// and the whole block below is skipped. Worked example: ReportWriterFieldSelection
			// with IsStatutoryMod produces that single SELECT and nothing else.
			if (forModule == "ReportWriterFieldSelection" & IsStatutoryMod)
			{
				sb1.Append(" AND rrstruct.TabName In ('empinfo') ");
			}
			// statutory module related fields are not shown
			if (!IsStatutoryMod)
			{
				if (forModule == "ReportWriterCalculatedFields")
				{
					sb1.Append(sb.ToString());
					sb1.Append(" AND RRTYpe = 'detailed' AND (ColType = 'SALARY'  OR ColType = 'FRMLA' OR rrstruct.FieldName = 'mnth_year') ");
				}

				//Currently code for monthly comparision only
				if(forModule == "MonthlyCompRpt")
				{
					// These conditions extend the base WHERE. Because AND binds tighter than OR,
					// the OR clause adds user_info.COM_NAME as an alternative to the whole
					// preceding condition.
					sb1.Append(" AND rrstruct.TABNAME IN ('DAYSSAL', 'statemast', 'EMPGRADE', 'EMPBRANCH', 'EMPDEPT', 'DesigMaster', 'DivisionMaster','EmpUnit','EmpGroup','EmpCategory', 'AllowSal') ");
					sb1.Append(" AND rrstruct.FieldName NOT IN ('mnth_year', 'NOT_HOURS', 'SupType', 'paidin') ");
					sb1.Append(" OR (RRStruct.TabName = 'user_info' AND rrtype = 'Detailed' AND rrstruct.FieldName = 'COM_NAME') ");
				}
				// allowances from col_mast
				if (
					forModule == "ReportWriterFieldSelection" || forModule == "ReportWriterCalculatedFields"
					|| forModule == "MonthlyCompRpt"
					)
				{
					// UNION is prefixed only when text is already present, so the first piece
					// never starts with it.
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}

					// One row per allowance code starting with 'a', grouped by code and taking the
					// smallest name. OrderNo is the numeric tail plus 1000: 'a12' gives substring
					// '12' and so 1012. FieldName is the code in upper case, for example 'A12'.
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'AllowSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 1000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'a' ");
					if (gradeId > 0)
					{
						// gradeId is an int formatted into the text. A value of 0 or less adds no
						// grade filter, so every grade is included.
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}

				// gross allowances from the salary history
				if (forModule == "ReportWriterFieldSelection")
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}

					// Gross version of each allowance, taken from the salary history. FieldName is
					// 'G' plus the code, so 'a12' gives 'GA12'; the caption is the name plus '
					// Gross', and ColType is SALARYHIS.
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) + ' Gross' as FieldCaption , 'Emppayhis' AS TabName, UPPER('G' + col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARYHIS' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 1000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'a' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}

				// total allowance and total earning
				if (forModule == "ReportWriterFieldSelection" 
					|| forModule == "MonthlyCompRpt"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					// Fixed calculated totals: TA sorts at 1500, right after the allowance band,
					// and TE at 1501.
					sb1.Append(" SELECT 1 as SrNo, 'Total Allowance' as FieldCaption, 'calctotal' AS TabName, 'TA' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 1500 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Total Earning' as FieldCaption, 'calctotal' AS TabName, 'TE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 1501 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
				}

				// deductions from col_mast
				if (
					forModule == "ReportWriterFieldSelection" || forModule == "ReportWriterCalculatedFields"
					|| forModule == "MonthlyCompRpt"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					// Deductions use codes starting with 'd' and the 2000 band; 'd3', for example,
					// gives OrderNo 2003.
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'DedSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 2000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'd' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}

				// gross deductions from the salary history
				if (forModule == "ReportWriterFieldSelection")
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) + ' Gross' as FieldCaption , 'Emppayhis' AS TabName, UPPER('G' + col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARYHIS' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 2000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'd' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}

				// deduction and net totals
				if (forModule == "ReportWriterFieldSelection" 
					|| forModule == "MonthlyCompRpt"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					// Totals after the deductions, from 2500 to 2504. Net Salary and Net Paid sit
					// under AllowSal with ColType SALARY; the others sit under calctotal as CALC.
					sb1.Append(" SELECT 1 as SrNo, 'Total Deductions' as FieldCaption, 'calctotal' AS TabName, 'TD' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2500 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Total Difference' as FieldCaption, 'calctotal' AS TabName, 'TF' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2501 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Net Salary' as FieldCaption, 'AllowSal' AS TabName, 'NET_SAL' AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, 2502 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Net Paid' as FieldCaption, 'AllowSal' AS TabName, 'NETPAID' AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, 2503 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Net Earning' as FieldCaption, 'calctotal' AS TabName, 'NE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2504 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
				}
				// variables from col_mast
				if (
					forModule == "ReportWriterFieldSelection" || forModule == "ReportWriterCalculatedFields"
					|| forModule == "MonthlyCompRpt"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					// Variables use codes starting with 'v' and the 3000 band.
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'VarSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 3000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'v' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}


				// gross variables from the salary history
				if (forModule == "ReportWriterFieldSelection")
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) + ' Gross' as FieldCaption, 'Emppayhis' AS TabName, UPPER('G' + col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARYHIS' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 3000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'v' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}
				// When UAE_Version is set, this adds back the rrstruct rows that the countryId
				// filter removed above.
				if (forModule == "ReportWriterFieldSelection" && FilterExpression.UAE_Version)
				{
					sb1.Append(" UNION ");
					sb1.Append(" SELECT SrNo, FieldCaption, TabName, FieldName, FieldAlias, ColType,OrderNo, RRType, FieldTypeId ");
					sb1.Append(" FROM RRStruct WHERE countryId = '229' ");
				}

			}
			return sb1.ToString();
		}

		/// <summary>
		/// Summary counterpart of the detailed builder. It uses the same caption rule without the
		/// 1151 case, RRType 'Summary', and extra count heads for field selection. The result has
		/// no ORDER BY; callers add one or wrap the text.
		/// </summary>
		private string GetSummaryReportWriterFieldsQuery(string forModule, int gradeId = 0)
		{
			StringBuilder sb1 = new StringBuilder();
			StringBuilder sb = new StringBuilder();
			sb.Append(" SELECT Srno, ");
			sb.Append(" CASE WHEN ua_Pagefieldmaster.fieldcaption IS NULL THEN ");
			sb.Append(" (CASE WHEN ua_Pagefieldmaster.defaultcaption IS NULL THEN rrstruct.fieldcaption ELSE ua_Pagefieldmaster.defaultcaption END) ");
			sb.Append(" ELSE ");
			sb.Append(" (CASE WHEN ua_Pagefieldmaster.fieldcaption = '' THEN ua_Pagefieldmaster.FieldName ELSE ua_Pagefieldmaster.fieldcaption END) ");
			sb.Append(" END AS FieldCaption, ");
			sb.Append(" rrstruct.TabName, rrstruct.FieldName, FieldAlias, ColType, OrderNo, RRType, rrstruct.FieldTypeId ");
			sb.Append(" FROM rrstruct LEFT JOIN ua_Pagefieldmaster ");
			sb.Append(" ON rrstruct.tabname = ua_Pagefieldmaster.tabname AND rrstruct.fieldname = ua_Pagefieldmaster.fieldname ");
			sb.Append(" WHERE 1=1 AND (UA_Pagefieldmaster.IsActive = 1 OR UA_Pagefieldmaster.IsActive IS NULL ) ");
			if (forModule == "ReportWriterFieldSelection")
			{
				sb1.Append(sb.ToString());
				sb1.Append(" AND rrtype = 'Summary' ");
			}
			if (forModule == "ReportWriterCalculatedFields")
			{
				sb1.Append(sb.ToString());
				sb1.Append(" AND RRTYpe = 'Summary' AND (ColType = 'SALARY' OR ColType = 'TEXT' OR ColType = 'FRMLA' OR rrstruct.FieldName = 'mnth_year') ");
			}

			// proportionate report needs only the grouped and summed heads
			if (forModule == "ProportRpt")
			{
				sb1.Append(sb.ToString());
				// For ProportRpt, COUNT columns are left out and only the four listed tabs are
				// taken from rrstruct.
				sb1.Append(" AND RRTYpe = 'Summary' AND ColType NOT IN ('COUNT') AND rrstruct.tabname IN ('AllowSal','DedSal','VarSal', 'calcfld') ");
			}
			// allowances from col_mast
			if (forModule == "ReportWriterFieldSelection" || forModule == "ReportWriterCalculatedFields"
				|| forModule == "ProportRpt"
				)
			{

				if (sb1.Length > 0)
				{
					sb1.Append(" UNION ");
				}

				sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'AllowSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
				sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 1000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
				sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'a' ");
				if (gradeId > 0)
				{
					sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
				}
				sb1.Append(" group by col_mast.col_code ");
			}


		// count of allowances from col_mast
		if (forModule == "ReportWriterFieldSelection" 
			)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
				
					// Count heads: FieldName is 'CNT^' plus the code in upper case, so 'a3' gives
					// 'CNT^A3'. They are captioned 'Count of ' plus the head name and share the
					// head's OrderNo.
					sb1.Append(" SELECT 1 as SrNo, 'Count of ' + Min(col_mast.col_name) as FieldCaption , 'AllowSal' AS TabName, UPPER('CNT^' + col_mast.col_code) AS FieldName, '' AS FieldAlias, 'COUNT' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 1000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'a' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}


				// total allowance

				if (forModule == "ReportWriterFieldSelection" 
					|| forModule == "ProportRpt"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, 'Total Allowance' as FieldCaption, 'calctotal' AS TabName, 'TA' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 1500 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Total Earning' as FieldCaption, 'calctotal' AS TabName, 'TE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 1501 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
				}

				// deductions from col_mast
				if (forModule == "ReportWriterFieldSelection" 
				 || forModule == "ReportWriterCalculatedFields"
					 || forModule == "ProportRpt"
				)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'DedSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 2000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'd' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}


				// count of deductions from col_mast

				if (forModule == "ReportWriterFieldSelection"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, 'Count of ' + Min(col_mast.col_name) as FieldCaption , 'DedSal' AS TabName, UPPER('CNT^' + col_mast.col_code) AS FieldName, '' AS FieldAlias, 'COUNT' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 2000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'd' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}

				// deduction and net totals
				if (forModule == "ReportWriterFieldSelection"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, 'Total Deductions' as FieldCaption, 'calctotal' AS TabName, 'TD' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2500 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Total Difference' as FieldCaption, 'calctotal' AS TabName, 'TF' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2501 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Net Earning' as FieldCaption, 'calctotal' AS TabName, 'NE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2504 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
				}

				// deduction and net totals
				if (forModule == "ProportRpt" 
					)
				{
					// ProportRpt gets the same three totals; Net Salary and Net Paid are not part
					// of the summary lists.
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, 'Total Deductions' as FieldCaption, 'calctotal' AS TabName, 'TD' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2500 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Total Difference' as FieldCaption, 'calctotal' AS TabName, 'TF' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2501 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" UNION ");
					sb1.Append(" SELECT 1 as SrNo, 'Net Earning' as FieldCaption, 'calctotal' AS TabName, 'NE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2504 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
				}

				// variables from col_mast
				if (forModule == "ReportWriterFieldSelection" || forModule == "ReportWriterCalculatedFields"
					|| forModule == "ProportRpt"
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
					sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'VarSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 3000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'v' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}

				// count of variables from col_mast
				if (forModule == "ReportWriterFieldSelection" 
					)
				{
					if (sb1.Length > 0)
					{
						sb1.Append(" UNION ");
					}
				
					sb1.Append(" SELECT 1 as SrNo, 'Count of ' + Min(col_mast.col_name) as FieldCaption, 'VarSal' AS TabName, UPPER('CNT^' + col_mast.col_code) AS FieldName, '' AS FieldAlias, 'COUNT' AS ColType, ");
					sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 3000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'v' ");
					if (gradeId > 0)
					{
						sb1.Append(string.Format(" and col_mast.gradeid = {0} ", gradeId));
					}
					sb1.Append(" group by col_mast.col_code ");
				}
				return sb1.ToString();
		}

		/// <summary>
		/// Returns the fixed summary columns for the monthly comparison or cross-tab report: day
		/// and leave counters when showDays is set, otherwise salary heads and totals. Rows are
		/// mapped to PageField with GridOrder taken from OrderNo and AtRow set to 1. Failures
		/// return null without logging.
		/// </summary>
		public List<PageField> GetMonthlyCompSummaryFields(bool showVar, bool showDays, string reportFor)
		{
			try
			{                
				sb = new StringBuilder();
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				if (showDays)
				{
					sb.Append(" select Srno, FieldCaption, TabName, FieldName, FieldAlias, ColType, ");
					sb.Append(" OrderNo,RRType, FieldTypeId ");
					sb.Append(" FROM rrstruct WHERE RRType = 'Summary' ");
					sb.Append(" AND FieldName IN ('CNT^Emp_Code','day_present_cal','SK_LEAVE','PRIV_LEAVE','CAS_LEAVE',");
					sb.Append(" 'COMPEN_LEAVE_ENJOY','COMPEN_LEAVE_ACCRUED','OTHLEAVE','WKLY_OFF',");
					sb.Append(" 'PAID_HOLIDAY','LEAVE_WO_PAY','DAY_ABSENT','TOT_DAY'");

					if (reportFor == "CrossTabReport")
					{
						sb.Append(",'shift_1','shift_2','shift_3','SK_INCREM','CAS_INCREM','PRIV_INCREM','COMPEN_INCREM','OTHINCREMENT'");
						sb.Append(",'OT_HOURS','NOT_HOURS','NETPAID'");
					}
					else
					{
						sb.Append(",'HR_RATE','L1','L2','L3','L4','L5'");
					}
						
					sb.Append(")");
					// The sort puts the employee count first, present days second, the other day
					// columns third and total days last.
					sb.Append(" ORDER BY CASE WHEN FieldName = 'CNT^Emp_Code' THEN 1 ");
					sb.Append(" WHEN FieldName = 'TOT_DAY' THEN 4 " );
					sb.Append(" WHEN FieldName = 'day_present_cal' THEN 2 ELSE 3 END");
				}
				else
				{
					sb.Append(" select Srno, FieldCaption, TabName, FieldName, FieldAlias, ColType, OrderNo, RRType, FieldTypeId ");
					sb.Append(" from rrstruct where rrtype = 'Summary' AND FieldName IN ('NEW_BASIC' ");
					if (reportFor == "CrossTabReport") {
						sb.Append(",'BASIC'");
					}						
					sb.Append(")");
					sb.Append(" UNION ALL ");
					// TOP 300 allows the derived table to carry its own ORDER BY. Codes sort by
					// letter and then by numeric tail, so 'a2' comes before 'a10', which a plain
					// text sort would reverse.
					sb.Append(" SELECT * FROM (SELECT TOP 300 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'AllowSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
					sb.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 1000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'a' ");
					sb.Append(" group by col_mast.col_code ");
					sb.Append(" order by SUBSTRING(col_mast.col_code,1,1) , CONVERT(int,SUBSTRING(col_mast.col_code,2,len(col_mast.col_code)-1))) ALLOW ");

					sb.Append(" UNION ALL ");
					sb.Append(" SELECT 1 as SrNo, 'Total Earning' as FieldCaption, 'calctotal' AS TabName, 'TE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 1501 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");

					// The cross-tab report adds Total Difference and Net Earning here.
					if (reportFor == "CrossTabReport")
					{
						sb.Append(" UNION ALL ");
						sb.Append(" SELECT 1 as SrNo, 'Total Difference' as FieldCaption, 'calctotal' AS TabName, 'TF' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2501 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
						sb.Append(" UNION ALL ");
						sb.Append(" SELECT 1 as SrNo, 'Net Earning' as FieldCaption, 'calctotal' AS TabName, 'NE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2504 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					}

					sb.Append(" UNION ALL ");
					sb.Append(" SELECT * FROM (SELECT TOP 300 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'DedSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
					sb.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 2000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'd' ");
					sb.Append(" group by col_mast.col_code ");
					sb.Append(" order by SUBSTRING(col_mast.col_code,1,1) , CONVERT(int,SUBSTRING(col_mast.col_code,2,len(col_mast.col_code)-1))) DEDUC ");

					sb.Append(" UNION ALL ");
					sb.Append(" SELECT 1 as SrNo, 'Total Deductions' as FieldCaption, 'calctotal' AS TabName, 'TD' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2500 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
					sb.Append(" UNION ");
					// A plain UNION at this point, rather than UNION ALL, removes duplicate rows
					// from everything built so far.
					sb.Append(" SELECT 1 as SrNo, 'Net Salary' as FieldCaption, 'AllowSal' AS TabName, 'NET_SAL' AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, 2501 as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");

					if (showVar == true)
					{
						// sb already holds text here, so UNION ALL is always added.
						if (sb.Length > 0)
						{
							sb.Append(" UNION ALL ");
						}
						sb.Append(" SELECT * FROM (SELECT TOP 300 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'VarSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
						sb.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 3000) as OrderNo, 'Summary' AS RRType, '11' AS FieldTypeId ");
						sb.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'v' ");
						sb.Append(" group by col_mast.col_code ");
						sb.Append(" order by SUBSTRING(col_mast.col_code,1,1) , CONVERT(int,SUBSTRING(col_mast.col_code,2,len(col_mast.col_code)-1))) VARS ");
					}
				}
				mCmd1.CommandText = sb.ToString();
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					if (dr.HasRows)
					{
						// A list is created only when rows come back.
						objList = new List<PageField>();
						while (dr.Read())
						{
							PageField objField = new PageField();
							objField.FieldCaption = Convert.ToString(dr["FieldCaption"]);
							objField.DefaultCaption = Convert.ToString(dr["FieldCaption"]);
							objField.FieldName = Convert.ToString(dr["FieldName"]);
							objField.TabName = Convert.ToString(dr["TabName"]);
							objField.ColType = Convert.ToString(dr["ColType"]);
							objField.AtRow = 1;
							// OrderNo is computed as a real in SQL, and Convert.ToInt32 rounds it
							// to the nearest integer instead of truncating.
							objField.GridOrder = Convert.ToInt32(dr["OrderNo"]);
							objList.Add(objField);
						}
					}
				}
				return objList;
			}
			catch (Exception sqlEx)
			{
				return null;
			}
		}


		/// <summary>
		/// Fetch all the particluar fields for calcutaled combination and extra filter fields
		/// </summary>
		/// <param name="reportType"></param>
		/// <returns></returns>
		public List<List<object>> GetReportWriterCalculatedFields(string reportType, string forReport = "")
		{
			// Returns two parallel lists for the calculated-field editor, each starting with a
			// '--select--' entry. The first pairs each caption with 'TabName.FieldName'; the
			// second pairs each FieldName with the same key. Rows come from the calculated-field
			// or monthly-comparison builders. Any failure returns null without logging.
			try
			{
				sb = new StringBuilder();
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				List<List<object>> plstcalcCombFld = new List<List<object>>();
				List<object> plstcalcFld = new List<object>();
				List<object> plstcalcCombCaption = new List<object>();
				plstcalcFld.Add(new { FieldName = "--select--", FieldCaption = "" });
				plstcalcCombCaption.Add(new { FieldName = "--select--", FieldCaption = "" });				
				if (string.IsNullOrEmpty(forReport))
				{
					if (reportType == "detailed")
					{
						sb.Append(GetDetailReportWriterFieldsQuery("ReportWriterCalculatedFields"));

					}
					else if (reportType == "summary")
					{
						sb.Append(GetSummaryReportWriterFieldsQuery("ReportWriterCalculatedFields"));
					}
				}
				else if (forReport == "MonthlyComparision")
				{
					if (reportType == "detailed")
					{
						sb.Append(GetDetailReportWriterFieldsQuery("MonthlyCompRpt"));

					}
					else if (reportType == "summary")
					{
						sb.Append(GetSummaryReportWriterFieldsQuery("ReportWriterFieldSelection"));
					}
				}

				// The builders return no ORDER BY, so sorting by OrderNo groups allowances,
				// deductions and variables by their bands.
				sb.Append(" ORDER BY OrderNo ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					while (dr.Read())
					{

						// Example: AllowSal row A1 captioned Basic gives {Basic, AllowSal.A1} in
						// the first list and {A1, AllowSal.A1} in the second.
						plstcalcFld.Add(new { FieldName = Convert.ToString(dr["FieldCaption"]), FieldCaption = Convert.ToString(dr["TabName"]) + "." + Convert.ToString(dr["FieldName"]) });
						plstcalcCombCaption.Add(new { FieldName = Convert.ToString(dr["FieldName"]), FieldCaption = Convert.ToString(dr["TabName"]) + "." + Convert.ToString(dr["FieldName"]) });
					}
					dr.Close();
				}
				plstcalcCombFld.Add(plstcalcFld);
				plstcalcCombFld.Add(plstcalcCombCaption);
				return plstcalcCombFld;
			}
			catch (Exception sqlEx)
			{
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

		//filter cond fields
		public List<List<object>> GetReportWriterExtraFilterCondFields(string reportType, string forReport = "", bool IsStatutoryMod=false)
		{
			// Same two-list shape for filter conditions, but each key also carries the field type
			// id after '|'. combinationFld rows are skipped. IsStatutoryMod limits the detailed
			// list to empinfo rows. Any failure returns null without logging.
			try
			{
				sb = new StringBuilder();
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
				List<List<object>> plstFilterCondCombFld = new List<List<object>>();
				List<object> plstFilterCondCombFlds = new List<object>();
				List<object> plstFilterCondCombCaption = new List<object>();
				plstFilterCondCombFlds.Add(new { FieldName = "--select--", FieldCaption = "" });
				plstFilterCondCombCaption.Add(new { FieldName = "--select--", FieldCaption = "" });
				if (string.IsNullOrEmpty(forReport))
				{
					if (reportType == "detailed")
					{
						sb.Append(GetDetailReportWriterFieldsQuery("ReportWriterFieldSelection", 0, IsStatutoryMod));
					}
					else if (reportType == "summary")
					{
						sb.Append(GetSummaryReportWriterFieldsQuery("ReportWriterFieldSelection"));
					}
				}
				else if (forReport == "PropReport")
				{
					// PropReport uses the proportionate builder for both report types; passing
					// 'summary' drops the dayssal rows.
					if (reportType == "detailed")
					{
						sb.Append(this.GetPropDetailReportWriterFieldsQuery());
					}
					else if (reportType == "summary")
					{
						sb.Append(this.GetPropDetailReportWriterFieldsQuery("summary"));
					}
				}
				sb.Append(" ORDER BY OrderNo ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					while (dr.Read())
					{
						if (Convert.ToString(dr["TabName"]) != ("combinationFld"))
						{

							// A CreatedOn field, in any letter case, is published under AddedOn:
							// empinfo.CreatedOn with type id 5, for example, becomes
							// 'empinfo.AddedOn|5'.
							if (!string.IsNullOrWhiteSpace(Convert.ToString(dr["FieldName"])) && (Convert.ToString(dr["FieldName"])).ToLower() == "createdon")
							{
								plstFilterCondCombFlds.Add(new { FieldName = Convert.ToString(dr["FieldCaption"]), FieldCaption = Convert.ToString(dr["TabName"]) + ".AddedOn|" + Convert.ToString(dr["FieldTypeId"]) });
								plstFilterCondCombCaption.Add(new { FieldName = Convert.ToString(dr["FieldName"]), FieldCaption = Convert.ToString(dr["TabName"]) + ".AddedOn|" + Convert.ToString(dr["FieldTypeId"]) });
							}
							else
							{
								plstFilterCondCombFlds.Add(new { FieldName = Convert.ToString(dr["FieldCaption"]), FieldCaption = Convert.ToString(dr["TabName"]) + "." + Convert.ToString(dr["FieldName"]) + "|" + Convert.ToString(dr["FieldTypeId"]) });
								plstFilterCondCombCaption.Add(new { FieldName = Convert.ToString(dr["FieldName"]), FieldCaption = Convert.ToString(dr["TabName"]) + "." + Convert.ToString(dr["FieldName"]) + "|" + Convert.ToString(dr["FieldTypeId"]) });

							}
						}

					}
					dr.Close();
				}
				plstFilterCondCombFld.Add(plstFilterCondCombFlds);
				plstFilterCondCombFld.Add(plstFilterCondCombCaption);
				return plstFilterCondCombFld;
			}
			catch (Exception sqlEx)
			{
				return null;
			}
			finally
			{
				if (dr != null)
				{
					if (!dr.IsClosed)
						dr.Close();
				}
			}
		}

		// List for GridFilter Module
		public List<List<object>> GetEmployeeReportWriterExtraFields()
		{
			// Builds the two pick lists of employee-related fields for the grid filter from the
			// page-field metadata of the listed tabs. It then removes repeated and internal fields
			// and renames empinfo.CreatedOn to AddedOn. Both lists start with '--select--' and are
			// keyed by 'TabName.FieldName|FieldTypeId'. Any failure, including a null result from
			// GetList, makes the method return null.
			try
			{
				List<List<object>> lstemployeefields = new List<List<object>>();
				List<object> lstforEmpcaption = new List<object>();
				List<object> lstforEmpcapVal = new List<object>();

				lstforEmpcaption.Add(new { FieldName = "--select--", FieldCaption = "" });
				lstforEmpcapVal.Add(new { FieldName = "--select--", FieldCaption = "" });

				// all fields of the tables that depend on emp_code
				// Not Including These TabName "Annualconfidentialreport", "anrtab", "AppointmentMaster", "personaldetail"

				var tabNames = new List<string> { "empinfo", "bankmaster", "familymem", "policies", "liabilities", "sureties", "socialresp", "relinorg", "qualification", "pre_exp", "prevsal", "visamaster", "empskill", "emplang", "empuserlogin", "personaldetail", "emppay_log" };
				if (FilterExpression.UAE_Version)
				{
					tabNames.Add("empinfo_int");
					tabNames.Add("countrymaster");
					tabNames.Add("sponsormaster");
				}
				// Uses the tab-list overload of GetList, so the fields referenced by foreign-key
				// rows are included. Fields without a caption, and emp_code, are dropped.
				List<PageField> EmpReportFlds = this.GetList(tabNames).Where(a => a.FieldCaption != "" && a.FieldName != "emp_code").ToList();
				foreach (PageField fld in EmpReportFlds.Where(x => x.KeyInfo.ToUpper() == "G").ToList())
				{
					// Fields with KeyInfo 'G' get type id 14 in the published key.
					fld.objFieldType.FieldTypeId = 14;
				}

				// remove some duplicate fields
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "Prevsal" && x.FieldName == "emp_name").FirstOrDefault());
				// List.Remove given the null from FirstOrDefault returns false, so an absent field
				// is simply not removed. Tab and field names are compared case-sensitively.
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "Prevsal" && x.FieldName == "emp_t_code").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "GradeId").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "BranchId").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "DeptId").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "UnitID").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "CategoryID").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "GroupId").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "DivisionId").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "DesigId").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "empinfo" && x.FieldName == "photo").FirstOrDefault());
				EmpReportFlds.Remove(EmpReportFlds.Where(x => x.TabName == "FamilyMem" && x.FieldName == "Aadarno").FirstOrDefault());
				// RemoveAll drops every match across all tabs, whereas Remove above drops only the
				// first match.
				EmpReportFlds.RemoveAll(a => a.FieldName == "CountryId");
				EmpReportFlds.RemoveAll(a => a.FieldName == "SponsorId_UAE");
				// From EmpUserLogin, only the listed identity, vaccination, name and CreatedOn
				// fields remain.
				EmpReportFlds.RemoveAll(a => a.TabName == "EmpUserLogin" 
				&& a.FieldName != "UANNO" 
				&& a.FieldName != "AadharNo_new" && a.FieldName != "Pan_no_new" 
				&& a.FieldName != "VaccineName" 
				&& a.FieldName != "IsVac1" 
				&& a.FieldName != "IsVac2"
				&& a.FieldName != "VacDate1" 
				&& a.FieldName != "VacDate2"
                && a.FieldName != "EmpFirstName"
                 && a.FieldName != "EmpMiddleName"
                  && a.FieldName != "EmpLastName"
				   && a.FieldName != "CreatedOn"

				);
				EmpReportFlds.RemoveAll(a => a.TabName == "PersonalDetail" && a.FieldName != "Handicappe" && a.FieldName != "MemName");
				// remove employee code reference field
				EmpReportFlds.RemoveAll(a => a.TabName == "empinfo" && a.FieldName == "emp_t_code" && a.objFieldType.FieldTypeId == 8);
				// add emp_code field
				EmpReportFlds.Add(new PageField{ FieldName = "emp_code", TabName = "empinfo", FieldCaption="Emp Id", objFieldType = new FieldType { FieldTypeId = 8} });
				// After the emp_code entry is added, the retirement, certificate and audit fields
				// are removed, and CreatedOn is kept only for empinfo.
				EmpReportFlds.RemoveAll(a => a.FieldName == "IsRetire");
				EmpReportFlds.RemoveAll(a => a.FieldName == "RetireRemark");
				EmpReportFlds.RemoveAll(a => a.FieldName == "Vac1Certi");
				EmpReportFlds.RemoveAll(a => a.FieldName == "Vac2Certi");
				EmpReportFlds.RemoveAll(a => a.FieldName == "CreatedOn" && a.TabName != "empinfo");
				EmpReportFlds.RemoveAll(a => a.FieldName == "CreatedBy"); 
				EmpReportFlds.RemoveAll(a => a.FieldName == "LastModifyBy");
				EmpReportFlds.RemoveAll(a => a.FieldName == "LastModifyOn");
				EmpReportFlds.RemoveAll(a => a.FieldName == "BoosterVac1Certi");
				
				// Requires an empinfo CreatedOn field to remain. Otherwise FirstOrDefault gives
				// null, the assignment throws, and the method returns null. The field is renamed
				// in place.
				EmpReportFlds.Where(a => a.FieldName == "CreatedOn" && a.TabName == "empinfo").FirstOrDefault().FieldName = "AddedOn";
				//people refer newly added table's emp_code fields, so we need to make it unique 
				foreach (PageField pageField in EmpReportFlds)
				{
					// An entry joins the caption list only if no earlier entry has the same
					// caption, so the first field with a given caption wins. The value list adds
					// an entry unless an existing entry's FieldName equals this field's caption.
					if (lstforEmpcaption.Where(a => ((dynamic)a).FieldName == pageField.FieldCaption).Any() == false)
					{
						lstforEmpcaption.Add(new { FieldName = pageField.FieldCaption, FieldCaption = pageField.TabName + "." + pageField.FieldName + "|" + pageField.objFieldType.FieldTypeId });						
					}
					if (lstforEmpcapVal.Where(a => ((dynamic)a).FieldName == pageField.FieldCaption).Any() == false)
					{
						lstforEmpcapVal.Add(new { FieldName = pageField.FieldName, FieldCaption = pageField.TabName + "." + pageField.FieldName + "|" + pageField.objFieldType.FieldTypeId });
					}
				}
				// Both lists are sorted by FieldName. Distinct compares anonymous objects by their
				// property values, so identical entries collapse into one.
				lstemployeefields.Add(lstforEmpcaption.OrderBy(x => ((dynamic)x).FieldName).Distinct().ToList());
				lstemployeefields.Add(lstforEmpcapVal.OrderBy(x => ((dynamic)x).FieldName).Distinct().ToList());
				return lstemployeefields;
			}
			catch (Exception sqlEx)
			{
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
		/// Fetch the payment fields
		/// </summary>
		/// <param name="lsttablefields"></param>
		/// <returns></returns>
		public List<object> GetPaymentFields(List<PageField> lsttablefields, ref int totalRecords, bool isHeaderField = false)
		{
			// Returns a page of payment fields not yet chosen: PaymentMast grid fields whose type
			// id is not 2, every PaymentDetail field, and three user_info bank fields. Paging and
			// the skipping of chosen fields work as in GetReportWriterFields, except that further
			// pages are read only when isHeaderField is false. Returns null for an empty list or
			// after logging a failure.
			try
			{
               

				if (lsttablefields.Count > 0)
				{
					int IsShowPage = 0;
					// Chosen fields from the two payment tabs are counted so they can be
					// subtracted from TotalRows at the end; TotalRows 30 with 4 such fields gives
					// 26.
					int TotalCountFromTabName = lsttablefields.Where(x => x.TabName.ToLower() == ("paymentdetail") || x.TabName.ToLower() == ("paymentmast")).ToList().Count;
					List<object> plstPages = new List<object>();
					StringBuilder sbT = new StringBuilder();
					sbT.Append(" WHERE (");
					if (!isHeaderField)
					{
						sbT.Append(" FieldCaption + FieldName like '%' + ? + '%' ");
					}
					else
					{
						sbT.Append(" ? In (FieldName) ");
					}
					sbT.Append(")");

					sb = new StringBuilder();
                    PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);

					sb.Append(" SELECT *, TotalRows = COUNT(*) OVER() FROM(");

					// user_info.BankAccNo is shown as 'Company Bank Account No.' whatever its
					// stored caption.
					sb.Append(" SELECT 0 AS SrNo,case When LOWER(TabName)='user_info' and LOWER(FieldName)='bankaccno' THEN 'Company Bank Account No.' ELSE FieldCaption END as FieldCaption , TabName, FieldName,FieldTypeId ");

					sb.Append(" FROM UA_PageFieldMaster ");
					// GridDisp and the type filter apply only to PaymentMast. PaymentDetail rows
					// and the three user_info fields are included whatever their GridDisp.
					sb.Append(" WHERE (TabName = 'PaymentMast' AND GridDisp = 1 AND FieldTypeId != 2) OR TabName = 'PaymentDetail'");
					sb.Append(" OR (TabName = 'user_info' and FieldName in ('BankACCNo','Authorised','BankId')) ");
					sb.Append(") RECORDRESULT ");

					sb.Append(sbT.ToString());
					if (!string.IsNullOrEmpty(lsttablefields[0].orderByParameter))
					{
						sb.Append(" ORDER BY ");
						sb.Append(GetOrderByClause(lsttablefields[0].orderByParameter));
						sb.Append(" OFFSET ? * ? ROWS FETCH NEXT ? ROWS ONLY ");
					}
					while (true)
					{
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						mCmd1.Parameters.Add("@SEARCHTEXT", OleDbType.VarChar).Value = lsttablefields[0].SearchText ?? "";
						if (!string.IsNullOrEmpty(lsttablefields[0].orderByParameter))
						{
							mCmd1.Parameters.Add("@PAGEINDEX", OleDbType.Integer).Value = lsttablefields[0].PageIndex;
							mCmd1.Parameters.Add("@PAGESIZE1", OleDbType.Integer).Value = lsttablefields[0].PageSize;
							mCmd1.Parameters.Add("@PAGESIZE2", OleDbType.Integer).Value = lsttablefields[0].PageSize;
						}
						dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
						int SrNo = (lsttablefields[0].PageIndex) * (lsttablefields[0].PageSize);
						IsShowPage = 0;
						while (dr.Read())
						{
							SrNo++;
							if (lsttablefields.Any(x => x.TabName == Convert.ToString(dr["TabName"]).Trim() && x.FieldName == Convert.ToString(dr["FieldName"]).Trim()))
							{
								IsShowPage++;
							}
							else
							{
								plstPages.Add(new
								{
									Chkbox = "",
									FieldID = SrNo,
									FieldCaption = dr["FieldCaption"],
									FieldName = dr["FieldName"],
									TabName = dr["TabName"],
									KeyInfo = "Master",
									TotalRows = dr["TotalRows"]
								});
								
								if (plstPages.Count == lsttablefields[0].PageSize)
								{
									IsShowPage = 0;
									break;
								}
							}

						}
						dr.Close();
						if (IsShowPage > 0)
						{
							lsttablefields[0].PageIndex = lsttablefields[0].PageIndex + 1;
							// payment detail and company fields are added only when the header field is not requested
							if (isHeaderField == false)
								continue;
						}
						// Reached when the page held no chosen field, when the page was filled, or
						// when isHeaderField is true.
						break;
					}

			
					// totalRecords excludes the chosen payment fields, since they are not offered
					// again.
					if (plstPages.Count > 0)
						totalRecords = ((dynamic)plstPages[0]).TotalRows - TotalCountFromTabName;


					return plstPages;
				}
				else
					return null;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE) ;
				BelvaVik.ExceptionLog("Cannot fetch User Page Fields For Payment.", sqlEx, objType, BelvaVikType.SQL);
				return null;
			}
		}

		/// <summary>
		/// Returns a quoted, comma-separated list of PersonalDetail field names, shaped for use
		/// inside an SQL IN list.
		/// </summary>
		private string GetPersonalDetailsFieldForReportWriter(string desc)
		{
				StringBuilder sb = new StringBuilder();
				sb.Append(" 'KneeName','PlaceOfBirth','Nationality','Religion','Caste','SubCaste', ");
				sb.Append(" 'Languages','Nominee','AnvDt','Height','Weight','BloodGroup', ");
				sb.Append(" 'IdentificationMark', 'Handicappe', 'HcNature', 'HcPercentage', ");
                sb.Append(" 'Remarks', 'NPRId', 'ElecCardId', 'RationCardId', 'EduQualification', "); 
				sb.Append(" 'DisabilityType', 'EmpName_Bank', 'EmpName_Pan', 'EmpName_Aadhaar', ");
				sb.Append(" 'PassportNo','IssuedDate','ExpiryDate','IssuePlace','Emigration','DrvLicenseNo', ");
				sb.Append(" 'LicIssueDate','LicExpDate','TwoWheeler', 'ThreeWheeler', 'FourWheeler', 'VehicleDet' ");
				return sb.ToString();
		}

		/// <summary>
		/// Returns the row's FieldCaption after FieldCaptionPrefixSuffix has adjusted it through
		/// ref. Both branches return the same variable, so a field without a rule keeps its stored
		/// caption.
		/// </summary>
		private string ChangeFieldCaption(DbDataReader dr)
		{
			 string FieldCaption = Convert.ToString(dr["FieldCaption"]);
             if (FieldCaptionPrefixSuffix(Convert.ToString(dr["FieldName"]), ref FieldCaption) != "")
			 {
			 	return FieldCaption;
			 }
			 else
				return FieldCaption;
		}

		private string FieldCaptionPrefixSuffix(string fieldName, ref string FieldCaption)
		{
			// The rule table is rebuilt on every call; each field name maps to one piece of text
			// and a way to apply it. Lookups are case-sensitive, so 'loc_add1' matches but
			// 'LOC_ADD1' does not.
			Dictionary<string, Dictionary<string, FieldCapReplace>> dicFld = new Dictionary<string, Dictionary<string, FieldCapReplace>>();
            dicFld.Add("loc_add1", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("loc_add2", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("loc_add3", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("loc_add4", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("CityName", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("DistrictName", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("PinCode", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("StateName", new Dictionary<string, FieldCapReplace>() { { "_Local", FieldCapReplace.Suffix } });
			dicFld.Add("per_add1", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("per_add2", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("per_add3", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("per_add4", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("P_CITY", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("P_DIST", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("P_PIN", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("P_STATE", new Dictionary<string, FieldCapReplace>() { { "_Permanent", FieldCapReplace.Suffix } });
			dicFld.Add("Nationality", new Dictionary<string, FieldCapReplace>() { { "Nationality", FieldCapReplace.Replace } });
			dicFld.Add("PF_Nationality", new Dictionary<string, FieldCapReplace>() { { "PF_Nationality", FieldCapReplace.Replace } });
			dicFld.Add("LicExpDate", new Dictionary<string, FieldCapReplace>() { { "Licence Expiry date", FieldCapReplace.Replace } });
			dicFld.Add("ExpiryDate", new Dictionary<string, FieldCapReplace>() { { "Passport Expiry date", FieldCapReplace.Replace } });
			dicFld.Add("LicIssueDate", new Dictionary<string, FieldCapReplace>() { { "Licence Issue date", FieldCapReplace.Replace } });
			dicFld.Add("IssuedDate", new Dictionary<string, FieldCapReplace>() { { "Passport Issue date", FieldCapReplace.Replace } });
			dicFld.Add("DrvLicenseNo", new Dictionary<string, FieldCapReplace>() { { "Driving Licence No.", FieldCapReplace.Replace } });            
			dicFld.Add("PassportNo", new Dictionary<string, FieldCapReplace>() { { "Passport No.", FieldCapReplace.Replace } });
			dicFld.Add("Iqama_No", new Dictionary<string, FieldCapReplace>() { { "Iqama ", FieldCapReplace.Prefix } });
			dicFld.Add("Iqama_IssueDate", new Dictionary<string, FieldCapReplace>() { { "Iqama ", FieldCapReplace.Prefix } });
			dicFld.Add("Iqama_ExpDate", new Dictionary<string, FieldCapReplace>() { { "Iqama ", FieldCapReplace.Prefix } });
			dicFld.Add("Iqama_IssuePlace", new Dictionary<string, FieldCapReplace>() { { "Iqama ", FieldCapReplace.Prefix } });
			dicFld.Add("Iqama_Status", new Dictionary<string, FieldCapReplace>() { { "Iqama ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoId_No", new Dictionary<string, FieldCapReplace>() { { "Aramco Id ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoId_IssueDate", new Dictionary<string, FieldCapReplace>() { { "Aramco Id ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoId_ExpDate", new Dictionary<string, FieldCapReplace>() { { "Aramco Id ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoId_IssuePlace", new Dictionary<string, FieldCapReplace>() { { "Aramco Id ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoId_Status", new Dictionary<string, FieldCapReplace>() { { "Aramco Id ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoCar_No", new Dictionary<string, FieldCapReplace>() { { "Aramco Car ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoCar_IssueDate", new Dictionary<string, FieldCapReplace>() { { "Aramco Car ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoCar_ExpDate", new Dictionary<string, FieldCapReplace>() { { "Aramco Car ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoCar_IssuePlace", new Dictionary<string, FieldCapReplace>() { { "Aramco Car ", FieldCapReplace.Prefix } });
			dicFld.Add("AramcoCar_Status", new Dictionary<string, FieldCapReplace>() { { "Aramco Car ", FieldCapReplace.Prefix } });


			// Examples: P_CITY with caption 'City' gives 'City_Permanent'; PassportNo gives
			// 'Passport No.' whatever its caption. The new caption is assigned through ref and
			// also returned; '' means that no rule applied.
			if (dicFld.ContainsKey(fieldName))
			{
				
				if (dicFld[fieldName].ContainsValue(FieldCapReplace.Suffix))
				{
					// FirstOrDefault().Key is the text of the inner dictionary's single entry.
					return FieldCaption = FieldCaption + dicFld[fieldName].FirstOrDefault().Key;
				}
				else if (dicFld[fieldName].ContainsValue(FieldCapReplace.Prefix))
				{
					return FieldCaption = dicFld[fieldName].FirstOrDefault().Key + FieldCaption;
				}
				else if (dicFld[fieldName].ContainsValue(FieldCapReplace.Replace))
				{
					return FieldCaption = dicFld[fieldName].FirstOrDefault().Key;
				}
				else
					return "";
			}
			else
				return "";
		}

		/// <summary>
		/// Field list for the proportionate report. It takes detailed rrstruct fields minus the
		/// excluded tabs and the leave, rate and identity columns, then adds every allowance,
		/// deduction and variable head and the fixed totals. reportType 'summary' only drops the
		/// dayssal rows; RRType stays 'Detailed' in the fixed rows. No grade filter applies.
		/// </summary>
		private string GetPropDetailReportWriterFieldsQuery(string reportType = "")
		{
			StringBuilder sb1 = new StringBuilder();
			StringBuilder sb = new StringBuilder();
			sb.Append(" SELECT Srno, ");
			sb.Append(" CASE WHEN ua_Pagefieldmaster.fieldcaption IS NULL THEN ");
			sb.Append(" (CASE WHEN ua_Pagefieldmaster.defaultcaption IS NULL THEN rrstruct.fieldcaption ELSE ua_Pagefieldmaster.defaultcaption END) ");
			sb.Append(" ELSE ");
			sb.Append(" (CASE WHEN ua_Pagefieldmaster.fieldcaption = '' THEN ua_Pagefieldmaster.FieldName ELSE ua_Pagefieldmaster.fieldcaption END) ");
			sb.Append(" END AS FieldCaption, ");
			sb.Append(" rrstruct.TabName, rrstruct.FieldName, FieldAlias, ColType, OrderNo, RRType, rrstruct.FieldTypeId ");
			sb.Append(" FROM rrstruct LEFT JOIN ua_Pagefieldmaster ");
			sb.Append(" ON rrstruct.tabname = ua_Pagefieldmaster.tabname AND rrstruct.fieldname = ua_Pagefieldmaster.fieldname ");
			sb.Append(" WHERE 1=1 AND (UA_Pagefieldmaster.IsActive = 1 OR UA_Pagefieldmaster.IsActive IS NULL ) ");

			sb1.Append(sb.ToString());
			sb1.Append(" AND rrtype = 'Detailed' ");
			sb1.Append(" AND rrstruct.TABNAME NOT IN ('Multigroup', 'calcfld', 'calctxtfld', 'combinationFld', 'user_info') ");
			sb1.Append(" AND rrstruct.FieldName NOT IN ('L1' ,'L1_ENCH','L1_INCREM','L2','L2_ENCH','L2_INCREM','L3', ");
			sb1.Append(" 'L3_ENCH', 'L3_INCREM', 'L4', 'L4_ENCH', 'L4_INCREM', 'L5', 'L5_ENCH', 'L5_INCREM', 'HR_RATE', 'UANNO', ");
			sb1.Append(" 'HUSBAND_NAME', 'PF_JOINDT', 'PHOTO', 'AadharNo_new', 'ALTBANKACCNO', 'ALTBANKACCNO1', 'ALTBANKACCNO2', ");
			sb1.Append(" 'GRATUITYCODE', 'IFSCCODE','SupType', 'mnth_year' , 'IsAdharPanLink' ) ");
			if (reportType == "summary")
			{
				sb1.Append(" AND rrstruct.tabname != 'dayssal'");
			}
			// allowances from col_mast
			if (sb1.Length > 0)
			{
				// sb1 already holds the base query, so every piece after it is prefixed with
				// UNION.
				sb1.Append(" UNION ");
			}
			sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'AllowSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
			sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 1000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'a' ");
			sb1.Append(" group by col_mast.col_code ");


			// total allowance and total earning
			if (sb1.Length > 0)
			{
				sb1.Append(" UNION ");
			}
			sb1.Append(" SELECT 1 as SrNo, 'Total Allowance' as FieldCaption, 'calctotal' AS TabName, 'TA' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 1500 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" UNION ");
			sb1.Append(" SELECT 1 as SrNo, 'Total Earning' as FieldCaption, 'calctotal' AS TabName, 'TE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 1501 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");

			// deductions from col_mast
			if (sb1.Length > 0)
			{
				sb1.Append(" UNION ");
			}
			sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'DedSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
			sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 2000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'd' ");
			sb1.Append(" group by col_mast.col_code ");

			// deduction and net totals
			if (sb1.Length > 0)
			{
				sb1.Append(" UNION ");
			}
			sb1.Append(" SELECT 1 as SrNo, 'Total Deductions' as FieldCaption, 'calctotal' AS TabName, 'TD' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2500 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" UNION ");
			sb1.Append(" SELECT 1 as SrNo, 'Total Difference' as FieldCaption, 'calctotal' AS TabName, 'TF' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2501 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" UNION ");
			sb1.Append(" SELECT 1 as SrNo, 'Net Salary' as FieldCaption, 'AllowSal' AS TabName, 'NET_SAL' AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, 2502 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" UNION ");
			sb1.Append(" SELECT 1 as SrNo, 'Net Paid' as FieldCaption, 'AllowSal' AS TabName, 'NETPAID' AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, 2503 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" UNION ");
			sb1.Append(" SELECT 1 as SrNo, 'Net Earning' as FieldCaption, 'calctotal' AS TabName, 'NE' AS FieldName, '' AS FieldAlias, 'CALC' AS ColType, 2504 as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");


			// variables from col_mast
			if (sb1.Length > 0)
			{
				sb1.Append(" UNION ");
			}
			sb1.Append(" SELECT 1 as SrNo, Min(col_mast.col_name) as FieldCaption, 'VarSal' AS TabName, UPPER(col_mast.col_code) AS FieldName, '' AS FieldAlias, 'SALARY' AS ColType, ");
			sb1.Append(" (convert(real, substring(col_code, 2, len(col_code) - 1)) + 3000) as OrderNo, 'Detailed' AS RRType, '11' AS FieldTypeId ");
			sb1.Append(" FROM col_mast  where  1 = 1  and  left(col_code, 1) = 'v' ");
			sb1.Append(" group by col_mast.col_code ");
			return sb1.ToString();
		}

		/// <summary>
		/// Fetch the counts of the database structure
		/// </summary>
		/// <param name="DbName"></param>
		/// <returns></returns>
		public List<PageField> GetDataBaseStructureCount(string DbName)
		{
			// Collects counts that describe the database: tables, columns, and primary, foreign
			// and unique key columns, followed by the row counts of six setup tables. Each count
			// is one query through ExecDataSet and becomes a PageField whose FieldId is the count
			// and whose FieldName is its label. These labels are the keys that
			// GetDataBaseStructureCountDetail accepts.
			try
			{
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
                objList = new List<PageField>();
				sb = new StringBuilder();
				Dictionary<string,string> dicTablenFields = new Dictionary<string,string>();
				dicTablenFields.Add("ConstMast","Const Mast Count");
				dicTablenFields.Add("UA_PageFieldMaster","UA_Field Count");
				dicTablenFields.Add("AppSetup","Default Setup Count");
				dicTablenFields.Add("RRStruct ","RRStruct Count");
				dicTablenFields.Add("MacroMaster ","Macro Count");
				dicTablenFields.Add("TaxInvestmentMaster","Investment Mast Count");

				mCmd1.Parameters.Clear();
				// In LIKE, _ matches any single character, so these patterns exclude any table
				// name that contains 'temp' with at least one character after it or before it.
				sb.Append(" select COUNT(1) as FieldID, 'Table Count' as FieldName from sys.tables where (not (name like '%temp_%' or name like '%_temp%')) ");
				mCmd1.CommandText = sb.ToString();
				DataTable dt = objDB.ExecDataSet(mCmd1.CommandText,mCmd1.Parameters).Tables[0];
                // Appends the single count row to objList.
                GetStructureDataBaseList(objList, dt);

				sb.Clear();
				sb.Append(" SELECT Count(1) as FieldId, 'Fields Count' as FieldName   ");
				sb.Append(" FROM INFORMATION_SCHEMA.COLUMNS ");
				mCmd1.CommandText = sb.ToString();
				dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
				GetStructureDataBaseList(objList, dt);

				sb.Clear();
				// Counts key columns, not constraints; a two-column primary key adds 2.
				sb.Append(" select Count(1) as FieldId, 'Primary Key Count'  as FieldName from  INFORMATION_SCHEMA.KEY_COLUMN_USAGE KU  ");
				sb.Append(" Join sys.key_constraints KC ON KU.Constraint_Name=KC.Name Where KC.Type='PK' ");
				mCmd1.CommandText = sb.ToString();
				dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
				GetStructureDataBaseList(objList, dt);

				sb.Clear();
				sb.Append(" select Count(1) as FieldId, 'Foreign Key Count'  as FieldName from  INFORMATION_SCHEMA.KEY_COLUMN_USAGE KU  ");
				sb.Append(" Join INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS RC ON KU.Constraint_Name=RC.CONSTRAINT_NAME ");
				mCmd1.CommandText = sb.ToString();
				dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
				GetStructureDataBaseList(objList, dt);

				sb.Clear();
				sb.Append(" select Count(1) as FieldId, 'Unique Key Count'  as FieldName from  INFORMATION_SCHEMA.KEY_COLUMN_USAGE KU  ");
				sb.Append(" Join sys.key_constraints KC ON KU.Constraint_Name=KC.Name Where KC.Type='UQ' ");
				mCmd1.CommandText = sb.ToString();
				dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
				GetStructureDataBaseList(objList, dt);

				mCmd1.Parameters.Add("@tableName", OleDbType.VarChar);
				mCmd1.Parameters.Add("@ColName", OleDbType.VarChar);
				foreach (KeyValuePair<string, string> kvp in dicTablenFields)
				{
					sb.Clear();
					// The text is built from the dictionary entry, with the value as the label and
					// the key as the table name; for example, Select Count(1) as FieldId, 'Macro
					// Count' as FieldName From MacroMaster.
					sb.Append(" Select Count(1) as FieldId, '");
					sb.Append(kvp.Value);
					sb.Append("' as FieldName ");
					sb.Append("  From ");
					sb.Append(kvp.Key);
					mCmd1.CommandText = sb.ToString();
					mCmd1.Parameters["@tableName"].Value = kvp.Key;
					mCmd1.Parameters["@ColName"].Value = kvp.Value;
					dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
					GetStructureDataBaseList(objList, dt);
				}

				return objList;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch Structure Count details.", sqlEx, objType, BelvaVikType.SQL);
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
		/// Appends one PageField per row, with FieldId taken from the count column and FieldName
		/// from the label. Non-numeric text in the count reads as 0 through Conversion.Val. The
		/// rows go into the objList field, which in the calls above is the list passed in.
		/// </summary>
		private List<PageField> GetStructureDataBaseList(List<PageField> lstPageField, DataTable dt)
		{
			try
			{
				if (dt != null)
				{
					foreach (DataRow dr in dt.Rows)
					{
						obj = new PageField();
						obj.FieldId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["FieldId"])));
						obj.FieldName = Convert.ToString(dr["fieldName"]);
						objList.Add(obj);
					}
				}
				return objList;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch Structure Count details.", sqlEx, objType, BelvaVikType.SQL);
				return null;
			}
		}

		/// <summary>
		/// Fetch the details behind a database structure count
		/// </summary>
		/// <param name="keyName"></param>
		/// <returns></returns>
		public List<PageField> GetDataBaseStructureCountDetail(string keyName)
		{
			// Lists the items behind one structure count. keyName is one of the labels produced by
			// GetDataBaseStructureCount, and each label selects a query with columns named Col1 to
			// Col4. Key constraints are folded into one entry per constraint; other results map
			// row by row. Returns null after logging on failure.
			try
			{
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
                objList = new List<PageField>();
				sb = new StringBuilder();
				mCmd1.Parameters.Clear();
				sb.Append(" Select ");
				if (keyName == "Table Count")
				{
					sb.Append(" TABLE_NAME as Col1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ");
				}
				else if (keyName == "Fields Count")
				{
					sb.Append(" Table_Name as 'Col1',Column_Name as 'Col2' from INFORMATION_SCHEMA.COLUMNS  ");
				}
				else if (keyName == "Primary Key Count" || keyName == "Foreign Key Count" || keyName == "Unique Key Count")
				{
					sb.Append(" Table_Name as 'Col1',Column_Name as 'Col2',KU.Constraint_Name as 'Col3' from  INFORMATION_SCHEMA.KEY_COLUMN_USAGE KU ");
					if (keyName == "Primary Key Count" || keyName == "Unique Key Count")
					{
						sb.Append(" Join sys.key_constraints KC ON KU.Constraint_Name=KC.Name ");
						// Primary and unique keys share one query, with the constraint type passed
						// as its only parameter.
						sb.Append(" Where KC.Type=?  ");
						mCmd1.Parameters.Add("@type", OleDbType.VarChar).Value = (keyName == "Primary Key Count" ? "PK" : "UQ");
					}
					else if (keyName == "Foreign Key Count")
					{
						sb.Append(" Join INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS RC ON KU.Constraint_Name=RC.CONSTRAINT_NAME ");
					}
				}
				else if (keyName == "Const Mast Count")
				{
					sb.Append(" tabname as 'Col1' , fieldname as 'Col2', itemtext as 'Col3', itemval as 'Col4' from constmast");
				}
				else if (keyName == "UA_Field Count")
				{
					sb.Append(" tabname as 'Col1',fieldname as 'Col2' from ua_pagefieldmaster ");
				}
				else if (keyName == "Default Setup Count")
				{
					sb.Append(" DisplayValue as 'Col1' , SetupRemark as 'Col2' from appsetup ");
				}
				else if (keyName == "RRStruct Count")
				{
					sb.Append(" tabname as 'Col1',fieldname as 'Col2' from RRStruct ");
				}
				else if (keyName == "Investment Mast Count")
				{
					sb.Append(" TaxCode as 'Col1' ,InvDetails as 'Col2' from TaxInvestmentMaster ");
				}
				else if (keyName == "Macro Count")
				{
					sb.Append(" ModuleName as 'Col1' ,MacroName as 'Col2' from MacroMaster ");
				}
				// Every branch names its first column Col1, so a single ORDER BY serves them all.
				sb.Append(" order by col1 ");
				mCmd1.CommandText = sb.ToString();

				DataTable dt = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
				List<string> lstConstraintTemp = new List<string>();
				if (dt != null && dt.Rows.Count > 0 && (keyName == "Primary Key Count" || keyName == "Foreign Key Count" || keyName == "Unique Key Count"))
				{
					// Groups rows by constraint name. For a key on columns A and B, the first
					// row's Col2 becomes 'A,B', giving one entry with the table, the columns and
					// the constraint name.
					lstConstraintTemp = dt.AsEnumerable().Select(x => Convert.ToString(x["Col3"])).Distinct().ToList();

					if (lstConstraintTemp != null)
					{
						foreach (string constraint in lstConstraintTemp)
						{
							DataRow[] rows = dt.AsEnumerable().Where(x => Convert.ToString(x["Col3"]) ==  constraint).ToArray();
							// This local dr is a DataRow and hides the reader field inside the
							// loop; the change to Col2 is made on the DataTable row.
							DataRow dr = rows[0];
							string[] coluname = rows.Select(x => Convert.ToString(x["Col2"])).ToArray();
							dr["Col2"] = string.Join<string>(",", coluname);
							obj = new PageField();
							obj.TabName = Convert.ToString(dr["Col1"]);
							obj.FieldName = Convert.ToString(dr["Col2"]);
							obj.FieldCaption = Convert.ToString(dr["Col3"]);
							objList.Add(obj);
						}
					}
				}

				if (dt != null && dt.Rows.Count > 0 && (keyName != "Primary Key Count" && keyName != "Foreign Key Count" && keyName != "Unique Key Count"))
				{
					// Replaces the list, so only the rows of this result are returned.
					objList = new List<PageField>();
					foreach (DataRow dr in dt.Rows)
					{
						obj = new PageField();
						obj.TabName = Convert.ToString(dr["Col1"]);
						// Missing columns become empty text. Table Count has only Col1, so its
						// FieldName and FieldCaption are ''.
						obj.FieldName = Convert.ToString(dt.Columns.Count > 1 ? dr["Col2"] : "");
						obj.FieldCaption = Convert.ToString(dt.Columns.Count > 2 ? dr["Col3"] : "");
						// item value as Col4
						obj.Options = Convert.ToString(dt.Columns.Count > 3 ? dr["Col4"] : "");
						objList.Add(obj);
					}
				}
				return objList;
			}
			catch (Exception sqlEx)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				BelvaVik.ExceptionLog("Cannot fetch Structure Count data details.", sqlEx, objType, BelvaVikType.SQL);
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
		/// Fetch page field name - List
		/// </summary>
		/// <returns></returns>
		public List<string> GetPageFieldNames()
		{
			// Returns a fixed list of page field names in this order. The list is built anew on
			// every call, so callers may change it.
			List<string> lstFieldName = new List<string>();
			lstFieldName.Add("dt_promot");
			lstFieldName.Add("loc_add1");
			lstFieldName.Add("loc_add2");
			lstFieldName.Add("loc_add3");
			lstFieldName.Add("loc_add4");
			lstFieldName.Add("tel_no");
			lstFieldName.Add("per_add1");
			lstFieldName.Add("per_add2");
			lstFieldName.Add("per_add3");
			lstFieldName.Add("per_add4");
			lstFieldName.Add("per_tel");
			lstFieldName.Add("off_tel");
			lstFieldName.Add("ext_no");
			lstFieldName.Add("mob_tel");
			lstFieldName.Add("father_name");
			lstFieldName.Add("pt_no");
			lstFieldName.Add("pf_no");
			lstFieldName.Add("Pan_no_new");
			lstFieldName.Add("esic_no");
			lstFieldName.Add("fpf_no");
			lstFieldName.Add("bank_acno");
			lstFieldName.Add("AccountCode");
			lstFieldName.Add("Email");
			lstFieldName.Add("Remarks");
			lstFieldName.Add("PfRemarks");
			lstFieldName.Add("EsicRemarks");
			lstFieldName.Add("ESICIMPNo");
			lstFieldName.Add("ESICIMPName");
			lstFieldName.Add("Freeze");
			lstFieldName.Add("FreezeDate");
			lstFieldName.Add("FreezeReason");
			lstFieldName.Add("child");
			lstFieldName.Add("AltBankAccNo");
			lstFieldName.Add("AltBankAccNo1");
			lstFieldName.Add("AltBankAccNo2");
			lstFieldName.Add("AltEmailID");
			lstFieldName.Add("EmpStatus");
			lstFieldName.Add("ProbDate");
			lstFieldName.Add("SurchargeApp");
			lstFieldName.Add("GratuityCode");
			lstFieldName.Add("P_CITY");
			lstFieldName.Add("P_DIST");
			lstFieldName.Add("P_PIN");
			lstFieldName.Add("P_STATE");
			lstFieldName.Add("Husband_name");
			lstFieldName.Add("AadharNo_new");
			lstFieldName.Add("groupjoindt");
			lstFieldName.Add("i_n");
			lstFieldName.Add("esic_empcode_t");
			lstFieldName.Add("pf_empcode");
			lstFieldName.Add("BankId");
			lstFieldName.Add("DivisionId");
			lstFieldName.Add("UnitID");
			lstFieldName.Add("DesigId");
			lstFieldName.Add("CategoryID");
			lstFieldName.Add("GroupId");
			lstFieldName.Add("PMSCategoryId");
			lstFieldName.Add("CityName");
			lstFieldName.Add("PinCode");
			lstFieldName.Add("DistrictName");
			lstFieldName.Add("StateName");
            return lstFieldName;
		}

        /// <summary>
        /// Update IsMandatory Field
        /// </summary>
        /// <param name="objPageField"></param>
        /// <returns></returns>
        public int SetIsMandatory(PageField objPageField)
        {
            // Updates only the mandatory flag of one field and returns the ExecNonQuery result, or
            // -1 after logging. Clearing the flag leaves IsInsert unchanged.
            try
            {
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Update UA_PageFieldMaster Set  ");
                sb.Append(" IsMendatory = ?");
				// a mandatory field is also enabled for insert
				if (objPageField.IsMendatory == 1)
					sb.Append(" , IsInsert = 1");
                // The IsInsert part is a literal with no placeholder, so the two parameters keep
                // the same order in both forms of the text.
                sb.Append(" Where FieldId=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@IsMendatory", OleDbType.TinyInt).Value = objPageField.IsMendatory;
                mCmd1.Parameters.Add("@FieldId", OleDbType.Integer).Value = objPageField.FieldId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception sqlEx)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot set isMandatory for field caption.", sqlEx, objType, BelvaVikType.SQL);
                return -1;
            }
        }

        /// <summary>
        /// Check GroupMultiMast is Having Group Multi Name or Not;
        /// </summary>
        /// <returns></returns>
        public bool CheckGroupMultiMast()
        {
            // True when GroupMultiMast holds at least one row. Only HasRows is checked; the values
            // are not read. Returns false after logging on failure.
            try
            {
                bool IsHaveGroupName = false;
                PribeFenaseCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append("SELECT GroupMultiName FROM GroupMultiMast");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        IsHaveGroupName = true;
                    }
                    dr.Close();
                }
                return IsHaveGroupName;
            }
            catch (Exception sqlEx)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                BelvaVik.ExceptionLog("Cannot Check Group multiMast is Present or Not.", sqlEx, objType, BelvaVikType.SQL);
                return false;
            }
        }

		#region HELPER_FUNCTION

		/// <summary>
		/// Checks a caller's ORDER BY list before it is spliced into SQL text. Each comma-separated
		/// part must be a column name, plain or in brackets, optionally with one qualifier before
		/// it and asc or desc after it. 'FieldCaption desc, TabName' passes, while 'FieldCaption;x'
		/// throws ArgumentException. A null or empty value splits into one empty part, which fails,
		/// so it also throws. The input is returned unchanged.
		/// </summary>
		private static string GetOrderByClause(string orderBy)
		{
			foreach (string part in (orderBy ?? "").Split(','))
			{
				if (!Regex.IsMatch(part, @"^\s*(\[[^\[\]]+\]|\w+)(\.(\[[^\[\]]+\]|\w+))?(\s+(asc|desc))?\s*$", RegexOptions.IgnoreCase))
					throw new ArgumentException("Invalid sort expression.", "orderBy");
			}
			return orderBy;
		}

		/// <summary>
		/// Matches a chosen field against the current row of the shared reader by TabName and
		/// trimmed FieldName; dr must be open and positioned on a row.
		/// </summary>
		private bool CheckFields(PageField x)
		{
			return x.TabName == System.Convert.ToString(dr["TabName"]).Trim() && x.FieldName == System.Convert.ToString(dr["FieldName"]).Trim();
		}

		/// <summary>
		/// Same comparison as CheckFields.
		/// </summary>
		private bool CheckFieldsDetails(PageField x)
		{
			return x.TabName == System.Convert.ToString(dr["TabName"]).Trim() && x.FieldName == System.Convert.ToString(dr["FieldName"]).Trim();
		} 

		/// <summary>
		/// Same comparison as CheckFields.
		/// </summary>
		private bool CheckOneField(PageField x)
		{
			return x.TabName == System.Convert.ToString(dr["TabName"]).Trim() && x.FieldName == System.Convert.ToString(dr["FieldName"]).Trim();
		}

		#endregion

		/// <summary>
		/// Tells FieldCaptionPrefixSuffix where a rule's text goes: before the caption, after it,
		/// or in its place.
		/// </summary>
		private enum FieldCapReplace
		{
			Prefix,
			Suffix,
			Replace
		}
	}
}
