/*
 * Builds parameterised OleDb commands for the BankMaster table: save (insert or update), delete, a
 * count of linked BankDetail rows, a full list, a single-item lookup and a paged, filtered list.
 * Each builder obtains the shared mCmd1 command through SpineDBCommon, writes SQL with a fresh
 * StringBuilder, clears the parameters and binds new ones, then hands the command back for the
 * caller to execute. Because OleDb binds "?" markers by position, the order of each Parameters.Add
 * call must match the order of the markers in the SQL text. Every builder logs an exception
 * through SpineException and returns null instead of throwing, so callers must check for null.
 */
using SpineCommonLib;
using DraroTro.BO;
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace DraroTro.DAL.Base
{
    public class BankDBBase
    {
        /// <summary>
        /// Type name passed to Type.GetType in every catch block, so logged errors are tagged with
        /// this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.BankDBBase";
        /// <summary>
        /// Rebuilt with a new instance at the start of each builder, so SQL text never carries over
        /// from an earlier call.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Shared command that every builder fills and returns; a caller should execute or copy one
        /// command before asking this instance for the next.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Connection provider string, used here only when GetMaxID picks the id for a new row.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Columns the paged list may be sorted by; GetOrderBy picks from this array, so only these
        /// spellings can reach the ORDER BY text.
        /// </summary>
        private static readonly string[] mListColumns = {
            "Bankid", "BankName", "BranchCode", "Branch",
            "Add1", "Add2", "Add3", "MakerCode",
            "Checker", "CheckerCode", "MICRCode", "AccountType",
            "RTGSCode", "NEFTCode", "IFSCCode", "ECSCode",
            "PageWidth", "PageHeight", "FontSize", "Dt_X",
            "Dt_Y", "Dt_Space", "Pay_X", "Pay_Y",
            "Pay_Space", "Words_X", "Words_Y", "Words_Space",
            "Amt_X", "Amt_Y", "Amt_Space", "TotalRows" };
        //==== Constructor ====//
        public BankDBBase(string mProvider)                           
        {
            // Stored for later GetMaxID calls; the constructor opens no connection.
            this.mProvider = mProvider;                           
        }

        /// <summary>
        /// Chooses INSERT when obj.Bankid is 0 and UPDATE otherwise, then binds 39 values in the
        /// same order for both statements, with Bankid last. In the insert it fills the final
        /// column, and in the update it feeds the WHERE clause. Empty text fields are stored as ""
        /// instead of NULL.
        /// </summary>
        public OleDbCommand GetSaveDBCommand(Bank obj)                       
        {
            try
            {
                // Obtains the command through the ref argument before any SQL or parameters are
                // set on it.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);               
                sb = new System.Text.StringBuilder();
                // A Bankid of 0 marks an unsaved bank; any other value is treated as an existing
                // row to overwrite.
                if (obj.Bankid == 0)
                {
                    sb.Append(" Insert into BankMaster( ");
                    sb.Append(" BankName, BranchCode, Branch, Add1 ");
                    sb.Append(" , Add2, Add3, MakerCode, Checker ");
                    sb.Append(" , CheckerCode, MICRCode, AccountType, RTGSCode ");
                    sb.Append(" , NEFTCode, IFSCCode, ECSCode, PageWidth ");
                    sb.Append(" , PageHeight, FontSize, Dt_X, Dt_Y ");
                    sb.Append(" , Dt_Space, Pay_X, Pay_Y, Pay_Space ");
                    sb.Append(" , Words_X, Words_Y, Words_Space, Amt_X ");
                    sb.Append(" , Amt_Y, Amt_Space ");
                    // Audit, retirement and transfer columns follow the 30 layout columns; the
                    // insert names 39 columns in all, matching the 39 markers below.
                    sb.Append(", CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark,IsRetire, RetireRemark");
                    sb.Append(", ICICIntrTransfer, Bankid )");
                    sb.Append(" values ( ");
                    sb.Append(" ?, ?, ?, ? ");
                    sb.Append(" , ?, ?, ?, ? ");
                    sb.Append(" , ?, ?, ?, ? ");
                    sb.Append(" , ?, ?, ?, ? ");
                    sb.Append(" , ?, ?, ?, ? ");
                    sb.Append(" , ?, ?, ?, ? ");
                    sb.Append(" , ?, ?, ?, ? ");
                    sb.Append(" , ?, ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ? , ? ");
                    sb.Append(", ?, ? )");
                    // The new id is written back into obj before binding, so the @Bankid parameter
                    // and the caller's object both hold the id the row is inserted with.
                    obj.Bankid = SpineDBCommon.DBCommon.GetMaxID("BankMaster", "BankId", this.mProvider);
                }
                else
                {
                    // The update rewrites every column, including CreatedOn and CreatedBy, so obj
                    // must carry the original creation values or they are overwritten with
                    // whatever it holds.
                    sb.Append(" Update BankMaster Set  ");
                    sb.Append(" BankName = ?, BranchCode = ?, Branch = ?, Add1 = ? ");
                    sb.Append(", Add2 = ?, Add3 = ?, MakerCode = ?, Checker = ? ");
                    sb.Append(", CheckerCode = ?, MICRCode = ?, AccountType = ?, RTGSCode = ? ");
                    sb.Append(", NEFTCode = ?, IFSCCode = ?, ECSCode = ?, PageWidth = ? ");
                    sb.Append(", PageHeight = ?, FontSize = ?, Dt_X = ?, Dt_Y = ? ");
                    sb.Append(", Dt_Space = ?, Pay_X = ?, Pay_Y = ?, Pay_Space = ? ");
                    sb.Append(", Words_X = ?, Words_Y = ?, Words_Space = ?, Amt_X = ? ");
                    sb.Append(", Amt_Y = ?, Amt_Space = ? ");
                    sb.Append(", CreatedOn = ?, CreatedBy = ?, LastModifyOn = ?, LastModifyBy = ?,Remark = ?, IsRetire = ?, RetireRemark = ? ");
                    sb.Append(", ICICIntrTransfer=?");
                    // Bankid comes last in both statements, which lets the single @Bankid
                    // parameter at the end serve as either the inserted value or the row key.
                    sb.Append(" Where Bankid = ? ");
                }
                // The parameter names below are only labels; OleDb matches them to the "?" markers
                // purely by order.
                this.mCmd1.CommandText = sb.ToString();
                this.mCmd1.Parameters.Clear();
                // Null text becomes "" and surrounding spaces are trimmed, so the column receives
                // an empty string rather than NULL.
                mCmd1.Parameters.Add("@BankName", OleDbType.VarChar).Value = Convert.ToString(obj.BankName == null ? "" : obj.BankName).Trim();
                mCmd1.Parameters.Add("@BranchCode", OleDbType.VarChar).Value = Convert.ToString(obj.BranchCode == null ? "" : obj.BranchCode).Trim();
                mCmd1.Parameters.Add("@Branch", OleDbType.VarChar).Value = Convert.ToString(obj.Branch == null ? "" : obj.Branch).Trim();
                mCmd1.Parameters.Add("@Add1", OleDbType.VarChar).Value = Convert.ToString(obj.Add1 == null ? "" : obj.Add1).Trim();
                mCmd1.Parameters.Add("@Add2", OleDbType.VarChar).Value = Convert.ToString(obj.Add2 == null ? "" : obj.Add2).Trim();
                mCmd1.Parameters.Add("@Add3", OleDbType.VarChar).Value = Convert.ToString(obj.Add3 == null ? "" : obj.Add3).Trim();
                // Unlike the layout numbers further down, a missing MakerCode is stored as NULL,
                // not 0.
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                if (!obj.MakerCode.HasValue)
                    mCmd1.Parameters["@MakerCode"].Value = (DBNull.Value);
                else
                    mCmd1.Parameters["@MakerCode"].Value = (obj.MakerCode);
                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // A null, empty or all-blank Checker is saved as "Y"; any other value is saved
                // trimmed.
                if (Convert.ToString(obj.Checker == null ? "" : obj.Checker).Trim() == string.Empty)                   
                    mCmd1.Parameters["@Checker"].Value = ("Y");              //----Column name Checker         
                else
                    mCmd1.Parameters["@Checker"].Value = (Convert.ToString(obj.Checker == null ? "" : obj.Checker).Trim());
                // A missing CheckerCode is stored as NULL.
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                if (!obj.CheckerCode.HasValue)
                    mCmd1.Parameters["@CheckerCode"].Value = (DBNull.Value);
                else
                    mCmd1.Parameters["@CheckerCode"].Value = (obj.CheckerCode);
                mCmd1.Parameters.Add("@MICRCode", OleDbType.VarChar).Value = Convert.ToString(obj.MICRCode == null ? "" : obj.MICRCode).Trim();
                mCmd1.Parameters.Add("@AccountType", OleDbType.VarChar).Value = Convert.ToString(obj.AccountType == null ? "" : obj.AccountType).Trim();
                mCmd1.Parameters.Add("@RTGSCode", OleDbType.VarChar).Value = Convert.ToString(obj.RTGSCode == null ? "" : obj.RTGSCode).Trim();
                mCmd1.Parameters.Add("@NEFTCode", OleDbType.VarChar).Value = Convert.ToString(obj.NEFTCode == null ? "" : obj.NEFTCode).Trim();
                mCmd1.Parameters.Add("@IFSCCode", OleDbType.VarChar).Value = Convert.ToString(obj.IFSCCode == null ? "" : obj.IFSCCode).Trim();
                mCmd1.Parameters.Add("@ECSCode", OleDbType.VarChar).Value = Convert.ToString(obj.ECSCode == null ? "" : obj.ECSCode).Trim();
                // From here through Amt_Space, a missing layout value is stored as 0 rather than
                // NULL, so a reader cannot tell an unset position from a real zero.
                mCmd1.Parameters.Add("@PageWidth", OleDbType.Integer);
                if (!obj.PageWidth.HasValue)
                    mCmd1.Parameters["@PageWidth"].Value = 0;
                else
                    mCmd1.Parameters["@PageWidth"].Value = obj.PageWidth;
                mCmd1.Parameters.Add("@PageHeight", OleDbType.Integer);
                if (!obj.PageHeight.HasValue)
                    mCmd1.Parameters["@PageHeight"].Value = 0;
                else
                    mCmd1.Parameters["@PageHeight"].Value = obj.PageHeight;
                mCmd1.Parameters.Add("@FontSize", OleDbType.Integer);
                if (!obj.FontSize.HasValue)
                    mCmd1.Parameters["@FontSize"].Value = 0;
                else
                    mCmd1.Parameters["@FontSize"].Value = obj.FontSize;
                mCmd1.Parameters.Add("@Dt_X", OleDbType.Integer);
                if (!obj.Dt_X.HasValue)
                    mCmd1.Parameters["@Dt_X"].Value = 0;
                else
                    mCmd1.Parameters["@Dt_X"].Value = obj.Dt_X;
                mCmd1.Parameters.Add("@Dt_Y", OleDbType.Integer);
                if (!obj.Dt_Y.HasValue)
                    mCmd1.Parameters["@Dt_Y"].Value = 0;
                else
                    mCmd1.Parameters["@Dt_Y"].Value = obj.Dt_Y;
                mCmd1.Parameters.Add("@Dt_Space", OleDbType.Integer);
                if (!obj.Dt_Space.HasValue)
                    mCmd1.Parameters["@Dt_Space"].Value = 0;
                else
                    mCmd1.Parameters["@Dt_Space"].Value = obj.Dt_Space;
                mCmd1.Parameters.Add("@Pay_X", OleDbType.Integer);
                if (!obj.Pay_X.HasValue)
                    mCmd1.Parameters["@Pay_X"].Value = 0;
                else
                    mCmd1.Parameters["@Pay_X"].Value = obj.Pay_X;
                mCmd1.Parameters.Add("@Pay_Y", OleDbType.Integer);
                if (!obj.Pay_Y.HasValue)
                    mCmd1.Parameters["@Pay_Y"].Value = 0;
                else
                    mCmd1.Parameters["@Pay_Y"].Value = obj.Pay_Y;
                mCmd1.Parameters.Add("@Pay_Space", OleDbType.Integer);
                if (!obj.Pay_Space.HasValue)
                    mCmd1.Parameters["@Pay_Space"].Value = 0;
                else
                    mCmd1.Parameters["@Pay_Space"].Value = obj.Pay_Space;
                mCmd1.Parameters.Add("@Words_X", OleDbType.Integer);
                if (!obj.Words_X.HasValue)
                    mCmd1.Parameters["@Words_X"].Value = 0;
                else
                    mCmd1.Parameters["@Words_X"].Value = obj.Words_X;
                mCmd1.Parameters.Add("@Words_Y", OleDbType.Integer);
                if (!obj.Words_Y.HasValue)
                    mCmd1.Parameters["@Words_Y"].Value = 0;
                else
                    mCmd1.Parameters["@Words_Y"].Value = obj.Words_Y;
                mCmd1.Parameters.Add("@Words_Space", OleDbType.Integer);
                if (!obj.Words_Space.HasValue)
                    mCmd1.Parameters["@Words_Space"].Value = 0;
                else
                    mCmd1.Parameters["@Words_Space"].Value = obj.Words_Space;
                // IsNullable is set here, but a missing Amt_X still gets 0, the same as the other
                // layout fields.
                mCmd1.Parameters.Add("@Amt_X", OleDbType.Integer);
                mCmd1.Parameters["@Amt_X"].IsNullable = true;
                if (!obj.Amt_X.HasValue)
                    mCmd1.Parameters["@Amt_X"].Value = 0;
                else
                    mCmd1.Parameters["@Amt_X"].Value = obj.Amt_X;
                mCmd1.Parameters.Add("@Amt_Y", OleDbType.Integer);
                if (!obj.Amt_Y.HasValue)
                    mCmd1.Parameters["@Amt_Y"].Value = 0;
                else
                    mCmd1.Parameters["@Amt_Y"].Value = obj.Amt_Y;
                mCmd1.Parameters.Add("@Amt_Space", OleDbType.Integer);
                if (!obj.Amt_Space.HasValue)
                    mCmd1.Parameters["@Amt_Space"].Value = 0;
                else
                    mCmd1.Parameters["@Amt_Space"].Value = obj.Amt_Space;
                // Audit dates and user ids keep NULL when missing, bound as DBDate and Integer.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (!obj.CreatedOn.HasValue)
                    mCmd1.Parameters["@CreatedOn"].Value = (DBNull.Value);
                else
                    mCmd1.Parameters["@CreatedOn"].Value = (obj.CreatedOn);
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (!obj.CreatedBy.HasValue)
                    mCmd1.Parameters["@CreatedBy"].Value = (DBNull.Value);
                else
                    mCmd1.Parameters["@CreatedBy"].Value = (obj.CreatedBy);
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (!obj.LastModifyOn.HasValue)
                    mCmd1.Parameters["@LastModifyOn"].Value = (DBNull.Value);
                else
                    mCmd1.Parameters["@LastModifyOn"].Value = (obj.LastModifyOn);
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (!obj.LastModifyBy.HasValue)
                    mCmd1.Parameters["@LastModifyBy"].Value = (DBNull.Value);
                else
                    mCmd1.Parameters["@LastModifyBy"].Value = (obj.LastModifyBy);
                // Remark and RetireRemark are null-guarded but not trimmed, unlike the text fields
                // above.
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark == null ? "" : obj.Remark);
                // IsRetire and ICICIntrTransfer are bound as TinyInt with the object's values
                // unchanged.
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt).Value = (obj.IsRetire);
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark == null ? "" : obj.RetireRemark);
                mCmd1.Parameters.Add("@ICICIntrTransfer", OleDbType.TinyInt).Value = (obj.ICICIntrTransfer);
                // Last parameter, matching the final column of the insert or the WHERE marker of
                // the update.
                mCmd1.Parameters.Add("@Bankid", OleDbType.Integer).Value = obj.Bankid;
                return this.mCmd1;
            }
            catch (Exception ex)
            {
                Type Ty = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to build Save query.", ex, Ty, SpineException.SpineExceptionType.OtherError);
                // Returns null after logging, so a caller that executes the result without
                // checking will fail there.
                return null;
            }
        }                   

        /// <summary>
        /// Builds a count of BankDetail rows that reference obj.Bankid. The single result column is
        /// aliased mCount, which a caller can read before deleting the master row.
        /// </summary>
        public OleDbCommand GetBankDetailCountDBCommand(Bank obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);             
                sb = new System.Text.StringBuilder();
                this.mCmd1.Parameters.Clear();
                // The parameter is bound before the SQL text is set; order within the method does
                // not matter as long as there is one marker and one parameter.
                this.mCmd1.Parameters.Add("@BankId", OleDbType.Integer).Value = obj.Bankid;
                sb.Clear();
                sb.Append("Select count(BankId) as mCount from BankDetail where Bankid = ? ");             
                this.mCmd1.CommandText = sb.ToString();                 
                return this.mCmd1;
            }
            catch (Exception ex)
            {
                Type Ty = System.Type.GetType(MYNAMESPACE);                 
                SpineException.ExceptionLog("Failed to build GetBankDetailCount query.", ex, Ty, SpineException.SpineExceptionType.OtherError);
                return null;
            }
        }

        /// <summary>
        /// Builds a delete of the single BankMaster row whose Bankid matches; an id with no row
        /// simply affects nothing.
        /// </summary>
        public OleDbCommand GetDeleteDBCommand(Bank obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);             
                sb = new System.Text.StringBuilder();
                sb.Append(" Delete from  BankMaster Where Bankid = ?  ");
                this.mCmd1.CommandText = sb.ToString();                   
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Bankid", OleDbType.Integer).Value = obj.Bankid;
                return this.mCmd1;
            }
            catch (Exception ex)
            {
                Type Ty = System.Type.GetType(MYNAMESPACE);                 
                SpineException.ExceptionLog("Failed to build DeleteBank query.", ex, Ty, SpineException.SpineExceptionType.OtherError);
                return null;
            }
        }

        /// <summary>
        /// Returns every bank with its audit fields, ordered by BankName, with no paging or filter.
        /// </summary>
        public OleDbCommand GetListDBCommand()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);             
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" Bankid,BankName,BranchCode,Branch, ");
                sb.Append(" Add1,Add2,Add3,MakerCode, ");
                sb.Append(" Checker,CheckerCode,MICRCode,AccountType, ");
                sb.Append(" RTGSCode,NEFTCode,IFSCCode,ECSCode, ");
                sb.Append(" PageWidth,PageHeight,FontSize,Dt_X, ");
                sb.Append(" Dt_Y,Dt_Space,Pay_X,Pay_Y, ");
                sb.Append(" Pay_Space,Words_X,Words_Y,Words_Space, ");
                sb.Append(" Amt_X,Amt_Y,Amt_Space, ICICIntrTransfer, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                // The user names come from two separate joins on the same user table, one for the
                // creator and one for the last modifier.
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");               
                sb.Append(" FROM BankMaster ");
                // LEFT joins keep a bank in the result even when CreatedBy or LastModifyBy is NULL
                // or has no user row; the name column is then NULL.
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = BankMaster.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = BankMaster.LastModifyBy  ");
                sb.Append(" ORDER BY BankName ");
                this.mCmd1.CommandText = sb.ToString();
                // The query has no markers, so parameters are only cleared.
                this.mCmd1.Parameters.Clear();
                return this.mCmd1;
            }
            catch (Exception ex)
            {
                Type Ty = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to build GetList query.", ex, Ty, SpineException.SpineExceptionType.OtherError);
                return null;
            }
        }

        /// <summary>
        /// Looks up banks by id, by exact name, or by both. Each filter is added only when given,
        /// so id &lt;= 0 with a null or empty name returns every bank, unordered.
        /// </summary>
        public OleDbCommand GetItemDBCommand(int id, string BankName)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);              
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" Bankid,BankName,BranchCode,Branch, ");
                sb.Append(" Add1,Add2,Add3,MakerCode, ");
                sb.Append(" Checker,CheckerCode,MICRCode,AccountType, ");
                sb.Append(" RTGSCode,NEFTCode,IFSCCode,ECSCode, ");
                sb.Append(" PageWidth,PageHeight,FontSize,Dt_X, ");
                sb.Append(" Dt_Y,Dt_Space,Pay_X,Pay_Y, ");
                sb.Append(" Pay_Space,Words_X,Words_Y,Words_Space, ");
                sb.Append(" Amt_X,Amt_Y,Amt_Space, ICICIntrTransfer, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName ");                
                sb.Append(" FROM BankMaster ");
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = BankMaster.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = BankMaster.LastModifyBy  ");
                // "1=1" is always true, so each optional condition below can start with AND
                // whatever comes before it.
                sb.Append(" WHERE 1=1 ");
                // Parameters are added in the same order as their conditions are appended, keeping
                // the positional binding aligned.
                this.mCmd1.Parameters.Clear();
                // Zero or negative ids add no condition; with both filters present a row must
                // match id and name.
                if (id > 0)
                {
                    sb.Append(" AND Bankid = ? ");
                    this.mCmd1.Parameters.Add("@Bankid", OleDbType.Integer).Value = id;
                }
                if (!string.IsNullOrEmpty(BankName))
                {
                    // An exact match, unlike the LIKE search used by the paged list.
                    sb.Append(" AND BankName = ? ");
                    this.mCmd1.Parameters.Add("@BankName", OleDbType.VarChar).Value = BankName;
                }
                this.mCmd1.CommandText =sb.ToString();                
                return this.mCmd1;
            }
            catch (Exception ex)
            {
                Type Ty = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to build GetItem query.", ex, Ty, SpineException.SpineExceptionType.OtherError);
                return null;
            }
        }
       
        /// <summary>
        /// Builds one page of banks, excluding the ids in objStandardFilters.BankID, keeping names
        /// that contain SearchText, and sorting by a whitelisted column. Every row also carries
        /// TotalRows, the count of all matching rows before paging, for the caller to read. The
        /// totalRecords and forStandardFilter arguments are not read or assigned here.
        /// </summary>
        public OleDbCommand GetListDBCommand(StandardFilters objStandardFilters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);         
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" Bankid,BankName,BranchCode,Branch, ");
                sb.Append(" Add1,Add2,Add3,MakerCode, ");
                sb.Append(" Checker,CheckerCode,MICRCode,AccountType, ");
                sb.Append(" RTGSCode,NEFTCode,IFSCCode,ECSCode, ");
                sb.Append(" PageWidth,PageHeight,FontSize,Dt_X, ");
                sb.Append(" Dt_Y,Dt_Space,Pay_X,Pay_Y, ");
                sb.Append(" Pay_Space,Words_X,Words_Y,Words_Space, ");
                // COUNT(1) OVER() is computed over the filtered rows before OFFSET/FETCH, so each
                // row of the page repeats the full match count.
                sb.Append(" Amt_X,Amt_Y,Amt_Space, COUNT(1) OVER() AS TotalRows ");             
                sb.Append(" FROM BankMaster ");
                // GetIdList yields only integers joined by commas, or "0" when there are none, so
                // the NOT IN list is never empty.
                sb.Append(" WHERE Bankid NOT IN ( ");
                sb.Append(GetIdList(objStandardFilters.BankID));
                sb.Append(" )");
                // SearchText is wrapped in % below, making this a contains match; an empty
                // SearchText gives "%%", which matches any non-null name.
                sb.Append(" AND BankName like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    // filterQuery is appended verbatim after the LIKE condition, so it must start
                    // with its own connector such as AND. It has no parameters bound for it, so
                    // any "?" inside it would shift the positional binding below.
                    sb.Append(filterQuery);
                }
                sb.Append(" order by ");
                // OFFSET/FETCH needs this ORDER BY; GetOrderBy always returns a column, defaulting
                // to BankName.
                sb.Append(GetOrderBy(objStandardFilters.orderByColumn, objStandardFilters.orderByDirection));
                // Rows skipped are PageIndex * PageSize, so PageIndex is zero-based: PageIndex 2
                // with PageSize 20 skips 40 rows and fetches rows 41 to 60.
                sb.Append(" OFFSET ? * ? ROWS ");                                
                sb.Append(" FETCH NEXT ? ROWS ONLY ");                                                
                this.mCmd1.CommandText = sb.ToString();
                this.mCmd1.Parameters.Clear();
                // The four parameters follow marker order: search text, the two OFFSET factors,
                // then the FETCH count.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + objStandardFilters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = objStandardFilters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = objStandardFilters.PageSize;
                // PageSize is bound twice because the SQL uses it in two places and each
                // positional marker needs its own parameter.
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = objStandardFilters.PageSize;     
                mCmd1.CommandText = sb.ToString();
                return mCmd1;
            }
            catch (Exception ex)
            {
                Type Ty = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to build GetList query.", ex, Ty, SpineException.SpineExceptionType.OtherError);
                return null;
            }
        }

        /// <summary>
        /// Turns a comma-separated id string into a clean integer list for an IN clause. For
        /// example, "3, 5,,7" becomes "3,5,7", while null or "" becomes "0". A piece that is not an
        /// integer, or that is out of int range, makes int.Parse throw; the caller's catch block
        /// then logs and returns null.
        /// </summary>
        private static string GetIdList(string ids)
        {
            if (ids == null)
                return "0";
            // Splitting, trimming and dropping empty pieces tolerates stray spaces and doubled or
            // trailing commas; parsing to int means only numbers reach the SQL text.
            var values = ids.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Select(s => int.Parse(s)).ToList();
            // "0" keeps the NOT IN list syntactically valid when no ids were given; it excludes
            // only a Bankid of 0.
            return values.Count == 0 ? "0" : string.Join(",", values);
        }

        /// <summary>
        /// Returns "column direction" for ORDER BY, using only a name from mListColumns. For
        /// example, ("bankname", "desc") gives "BankName desc", and ("Unknown", "sideways") gives
        /// "BankName " with an empty direction, which the database sorts ascending.
        /// </summary>
        private static string GetOrderBy(string column, string direction)
        {
            string col = (column ?? "").Trim();
            // The match ignores case, but the array's own spelling is returned; a null, blank or
            // unlisted column falls back to BankName.
            col = mListColumns.FirstOrDefault(c => string.Equals(c, col, StringComparison.OrdinalIgnoreCase)) ?? "BankName";
            string dir = (direction ?? "").Trim();
            // Only ASC or DESC in any case is kept, with its original casing; anything else is
            // dropped.
            if (!dir.Equals("ASC", StringComparison.OrdinalIgnoreCase) && !dir.Equals("DESC", StringComparison.OrdinalIgnoreCase))
                dir = "";
            return col + " " + dir;
        }
       
    }
}
