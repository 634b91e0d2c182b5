/*
 * Reads and writes company rows in the user_info table through one database object built in the
 * constructor from a named connection string. Save builds a positional INSERT or UPDATE inside a
 * transaction, then may reset the default flag on every row and copy a PayNx number onto rows that
 * lack one. The read methods (GetList, GetCompanyAllDataList, GetItem, the paged GetList) run
 * SELECTs and map each reader row onto a Company or an anonymous grid row. All of them reuse the
 * instance fields sb, mCmd1, dr, obj and objList, so calls on one instance must run one at a time
 * and each read fully closes its reader before the next query starts.
 */
#region NameSpaces

using System;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using SpineCommonLib;
using SoldaFen.BO;
using SpineDBCommon;
using SpineDBHelper;
using System.Linq;
using System.Data.Common;
using System.Text.RegularExpressions;

#endregion    

namespace DraroTro.DAL
{
    #region Class

    /// <summary>
    /// Data access class for company master rows, exposed through the IMaster contract keyed by an
    /// Int32 company id; every SQL statement here targets user_info except the employee check,
    /// which reads empinfo.
    /// </summary>
    public class CompanyDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.Company, Int32>
    {
        #region Variables

        /// <summary>
        /// Fully qualified type name handed to Type.GetType in every catch block, so the exception
        /// logger gets this class as the source type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.CompanyDB";

        /// <summary>
        /// Caller-supplied object passed to SpinePayFilters.GetCompanyFilter, which adds the row
        /// filter used by GetList, GetItem and the paged GetList.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra;

        /// <summary>
        /// Query text buffer, rebuilt with new StringBuilder at the start of each method; Save
        /// clears and reuses it between its statements.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Database wrapper created once in the constructor; it runs every reader, non-query and
        /// transactional statement in this class.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Command object refreshed through DBCommon.GetCommand at the start of each method; it is
        /// used only to hold CommandText and Parameters, which are then handed to objDB.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Shared reader field; each read method assigns it and closes it in finally, so a nested
        /// call (Save calling GetCompanyAllDataList) must finish before the caller touches dr
        /// again.
        /// </summary>
        DbDataReader dr = null;
        /// <summary>
        /// Shared Company instance that the list methods and GetItem fill. GetItem returns this
        /// field, so with no matching row it returns whatever the field already held.
        /// </summary>
        DraroTro.BO.Company obj = null;
        /// <summary>
        /// Shared result list. GetList and GetCompanyAllDataList assign a new list only when the
        /// reader has rows; otherwise they return the field's current value, which is null on a
        /// fresh instance.
        /// </summary>
        List<DraroTro.BO.Company> objList = null;
        string mProvider = "";
        /// <summary>
        /// Database type code derived from the connection string's ProviderName and passed to the
        /// factory along with mProvider.
        /// </summary>
        int mGDatabaseType = 0;
        string mCompanyCode = "";
        #endregion

        #region  Constructor
        /// <summary>
        /// The mCompanyCode argument is a connection string name.
        /// ConfigurationManager.ConnectionStrings returns null for an unknown name, so a bad name
        /// throws here, outside any try block.
        /// </summary>
        public CompanyDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            // The field of the same name ends up holding the raw connection string, not the name
            // that was passed in.
            this.mCompanyCode = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // SetDatabaseType maps the configured ProviderName to the integer type code that the
            // factory call below expects.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // mProvider is overwritten with the encoded form of the connection string. This
            // encoded value goes to the factory and to the DBCommon helpers (GetMaxID,
            // IsRecordExist).
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);

            // Creates the shared database object; all later BeginTrans, ExecTrans, ExecReader and
            // ExecNonQuery calls go through it.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }
        #endregion
        #region Methods
        #region Save
        /// <summary>
        /// Inserts when CompId is 0 and updates otherwise, then runs up to two follow-up statements
        /// in the same transaction. It returns the result of the last ExecTrans whose value is
        /// kept, or -1 after logging and rolling back on any exception.
        /// </summary>
        public int Save(DraroTro.BO.Company obj)
        {
            try
            {
                // Reads every row, ignoring the company filter, before the transaction starts, and
                // keeps the first company by com_name with a non-empty PayNxNo. Convert.ToString
                // turns NULL into "", so NULL and empty numbers are both skipped. If the list
                // comes back null, Where throws inside the try and the method ends in the catch
                // with -1.
                var payNxCompany = GetCompanyAllDataList().Where(x => !string.IsNullOrEmpty(x.PayNxNo)).FirstOrDefault();


                // Rebuilt after GetCompanyAllDataList because that call reused mCmd1 and left its
                // own query text in it.
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();


                // Everything from here to CommitTrans goes through ExecTrans on this transaction,
                // so the main write, the default reset and the PayNx copy either all commit or are
                // all rolled back.
                objDB.BeginTrans();




                // A CompId of 0 marks a new record; any other value updates the row with that id.
                if (obj.CompId == 0)
                {
                    sb.Append(" Insert into user_info( ");
                    sb.Append("  com_name, add1, add2, add3, phone");
                    sb.Append(", fax, city, pin_code, pan_no");
                    sb.Append(", tan_no, esic_no, pf_no, CompType");
                    sb.Append(", Expired, TdsCircle, Setting ");
                    sb.Append(", ServerIP, PFGroupNo, EHSNo, EstaClass");
                    sb.Append(", Authorised, Desigantion, PTRegNo, EnrollementNo");
                    sb.Append(", BankACCNo, BankId, StateName, email");
                    sb.Append(", stdcode, pf_prefix, pf_compcode, esic_prefix");
                    sb.Append(", esic_compcode, esic_subcode, Esic_genevacode, SoSecuNo");
                    sb.Append(", T_Address, T_FlatNo, T_Building");
                    sb.Append(", T_Road, T_Area, T_City, T_State");
                    sb.Append(", T_Pin, PAOCode, DDOCode, DEDType");
                    sb.Append(", CompCode, IsDefault, CompAlias");
                    sb.Append(", PFCompExtn, PayLastUpdate, WebLastUpdate, ApprovedBy");
                    sb.Append(", Logo1, Logo2, FAQVersion ");
                    sb.Append(", Gstn, CorpId, CIN ");
                    sb.Append(", MaxBudCount, MaxBudAmt, BusinessCategory, Website, OrgType ");
                    sb.Append(", BBCI_MemNo, BBCI_IssDate, BBCI_ExpDate, BBCI_Doc ");
                    sb.Append(", msme_no , fileNamePrefix ");
                    // CompId is the last column so that its parameter, which is added last, also
                    // serves the trailing WHERE CompId = ? of the UPDATE branch.
                    sb.Append(", CompId ) ");
                    sb.Append(" values ( ");
                    // OleDb binds ? markers by position, not by name. There are 72 columns and 72
                    // markers, but the marker groups per line do not line up with the column
                    // lines, so count totals when you add a column.
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? ) ");

                    // The new id comes from DBCommon.GetMaxID on the CompId column, using the
                    // encoded connection string. It is written back into the caller's object, so
                    // after a successful insert the caller sees the assigned id.
                    obj.CompId = DBCommon.GetMaxID("user_info", "CompId", this.mProvider);
                }
                else
                {
                    // Same 71 data columns in the same order as the INSERT, so one parameter
                    // sequence serves both branches. UpgradeVersion, WebVersion, upgradeno,
                    // PayNxNo and PayNxCCVersion are left untouched by both.
                    sb.Append(" Update user_info Set  ");
                    sb.Append("  com_name  = ?, add1 = ?, add2 = ?, add3 = ?, phone = ?");
                    sb.Append(", fax = ?, city = ?, pin_code = ?, pan_no = ?");
                    sb.Append(", tan_no = ?, esic_no = ?, pf_no = ?, CompType = ?");
                    sb.Append(", Expired = ?, TdsCircle = ?, Setting = ? ");
                    sb.Append(", ServerIP = ?, PFGroupNo = ?, EHSNo = ?, EstaClass = ?");
                    sb.Append(", Authorised = ?, Desigantion = ?, PTRegNo = ?, EnrollementNo = ?");
                    sb.Append(", BankACCNo = ?, BankId = ?, StateName = ?, email = ?");
                    sb.Append(", stdcode = ?, pf_prefix = ?, pf_compcode = ?, esic_prefix = ?");
                    sb.Append(", esic_compcode = ?, esic_subcode = ?, Esic_genevacode = ?, SoSecuNo = ?");
                    sb.Append(", T_Address = ?, T_FlatNo = ?, T_Building = ?");
                    sb.Append(", T_Road = ?, T_Area = ?, T_City = ?, T_State = ?");
                    sb.Append(", T_Pin = ?, PAOCode = ?, DDOCode = ?, DEDType = ?");
                    sb.Append(", CompCode = ?, IsDefault = ?, CompAlias = ?");
                    sb.Append(", PFCompExtn = ?, PayLastUpdate = ?, WebLastUpdate = ?, ApprovedBy = ?");
                    sb.Append(", Logo1 = ?, Logo2 = ?, FAQVersion = ? ");
                    sb.Append(", Gstn = ?, CorpId = ?, CIN = ?, MaxBudCount = ? , MaxBudAmt = ? ");
                    sb.Append(", BusinessCategory = ?, Website = ?, OrgType = ? ");
                    sb.Append(", BBCI_MemNo = ?, BBCI_IssDate = ?, BBCI_ExpDate = ?, BBCI_Doc = ? ");
                    sb.Append(", msme_no = ? , fileNamePrefix = ? ");
                    // CompId moves from the column list to the WHERE clause; it is still the 72nd
                    // parameter added below.
                    sb.Append(" Where  CompId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // Cleared because GetCommand may hand back a command object that still has
                // parameters from an earlier call.
                mCmd1.Parameters.Clear();
                // The Add calls below must stay in exactly the column order above. The @names only
                // help readability; a swapped pair would silently write values into the wrong
                // columns.
                mCmd1.Parameters.Add("@com_name", OleDbType.VarChar).Value = obj.com_name;
                // Null strings are stored as empty strings rather than NULL. com_name is the one
                // text value passed through without this substitution.
                mCmd1.Parameters.Add("@add1", OleDbType.VarChar).Value = (obj.add1 == null ? "" : obj.add1);
                mCmd1.Parameters.Add("@add2", OleDbType.VarChar).Value = (obj.add2 == null ? "" : obj.add2);
                mCmd1.Parameters.Add("@add3", OleDbType.VarChar).Value = (obj.add3 == null ? "" : obj.add3);
                mCmd1.Parameters.Add("@phone", OleDbType.VarChar).Value = (obj.phone == null ? "" : obj.phone);
                mCmd1.Parameters.Add("@fax", OleDbType.VarChar).Value = (obj.fax == null ? "" : obj.fax);
                mCmd1.Parameters.Add("@city", OleDbType.VarChar).Value = (obj.city == null ? "" : obj.city);
                mCmd1.Parameters.Add("@pin_code", OleDbType.VarChar).Value = (obj.pin_code == null ? "" : obj.pin_code);
                mCmd1.Parameters.Add("@pan_no", OleDbType.VarChar).Value = (obj.pan_no == null ? "" : obj.pan_no);
                mCmd1.Parameters.Add("@tan_no", OleDbType.VarChar).Value = (obj.tan_no == null ? "" : obj.tan_no);
                mCmd1.Parameters.Add("@esic_no", OleDbType.VarChar).Value = (obj.esic_no == null ? "" : obj.esic_no);
                mCmd1.Parameters.Add("@pf_no", OleDbType.VarChar).Value = (obj.pf_no == null ? "" : obj.pf_no);
                mCmd1.Parameters.Add("@CompType", OleDbType.VarChar).Value = (obj.CompType == null ? "" : obj.CompType);
                mCmd1.Parameters.Add("@Expired", OleDbType.VarChar).Value = (obj.Expired == null ? "" : obj.Expired);
                mCmd1.Parameters.Add("@TdsCircle", OleDbType.VarChar).Value = (obj.TdsCircle == null ? "" : obj.TdsCircle);
                mCmd1.Parameters.Add("@Setting", OleDbType.VarChar).Value = (obj.Setting == null ? "" : obj.Setting);
                mCmd1.Parameters.Add("@ServerIP", OleDbType.VarChar).Value = (obj.ServerIP == null ? "" : obj.ServerIP);
                mCmd1.Parameters.Add("@PFGroupNo", OleDbType.VarChar).Value = (obj.PFGroupNo == null ? "" : obj.PFGroupNo);
                mCmd1.Parameters.Add("@EHSNo", OleDbType.VarChar).Value = (obj.EHSNo == null ? "" : obj.EHSNo);
                mCmd1.Parameters.Add("@EstaClass", OleDbType.VarChar).Value = (obj.EstaClass == null ? "" : obj.EstaClass);
                mCmd1.Parameters.Add("@Authorised", OleDbType.VarChar).Value = (obj.Authorised == null ? "" : obj.Authorised);
                mCmd1.Parameters.Add("@Desigantion", OleDbType.VarChar).Value = (obj.Desigantion == null ? "" : obj.Desigantion);
                mCmd1.Parameters.Add("@PTRegNo", OleDbType.VarChar).Value = (obj.PTRegNo == null ? "" : obj.PTRegNo);
                mCmd1.Parameters.Add("@EnrollementNo", OleDbType.VarChar).Value = (obj.EnrollementNo == null ? "" : obj.EnrollementNo);
                mCmd1.Parameters.Add("@BankACCNo", OleDbType.VarChar).Value = (obj.BankACCNo == null ? "" : obj.BankACCNo);
                // BankId is a non-nullable int on the object, so a missing bank is stored as 0
                // rather than NULL.
                mCmd1.Parameters.Add("@BankId", OleDbType.Integer).Value = obj.BankId;
                mCmd1.Parameters.Add("@StateName", OleDbType.VarChar).Value = (obj.StateName == null ? "" : obj.StateName);
                mCmd1.Parameters.Add("@email", OleDbType.VarChar).Value = (obj.email == null ? "" : obj.email);
                mCmd1.Parameters.Add("@stdcode", OleDbType.VarChar).Value = (obj.stdcode == null ? "" : obj.stdcode);
                mCmd1.Parameters.Add("@pf_prefix", OleDbType.VarChar).Value = (obj.pf_prefix == null ? "" : obj.pf_prefix);
                // The nullable integer codes (pf_compcode, esic_prefix, esic_compcode,
                // Esic_genevacode) are written as DBNull when they have no value. GetItem reads
                // NULL back as null, so they survive a load and save.
                if (!obj.pf_compcode.HasValue)
                {
                    mCmd1.Parameters.Add("@pf_compcode", OleDbType.Integer).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@pf_compcode", OleDbType.Integer).Value = (obj.pf_compcode);
                }
                if (!obj.esic_prefix.HasValue)
                {
                    mCmd1.Parameters.Add("@esic_prefix", OleDbType.Integer).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@esic_prefix", OleDbType.Integer).Value = (obj.esic_prefix);
                }
                if (!obj.esic_compcode.HasValue)
                {
                    mCmd1.Parameters.Add("@esic_compcode", OleDbType.Integer).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@esic_compcode", OleDbType.Integer).Value = (obj.esic_compcode);
                }
                mCmd1.Parameters.Add("@esic_subcode", OleDbType.VarChar).Value = (obj.esic_subcode == null ? "" : obj.esic_subcode);
                if (!obj.Esic_genevacode.HasValue)
                {
                    mCmd1.Parameters.Add("@Esic_genevacode", OleDbType.Integer).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@Esic_genevacode", OleDbType.Integer).Value = (obj.Esic_genevacode);
                }
                mCmd1.Parameters.Add("@SoSecuNo", OleDbType.VarChar).Value = (obj.SoSecuNo == null ? "" : obj.SoSecuNo);
                mCmd1.Parameters.Add("@T_Address", OleDbType.VarChar).Value = (obj.T_Address == null ? "" : obj.T_Address);
                mCmd1.Parameters.Add("@T_FlatNo", OleDbType.VarChar).Value = (obj.T_FlatNo == null ? "" : obj.T_FlatNo);
                mCmd1.Parameters.Add("@T_Building", OleDbType.VarChar).Value = (obj.T_Building == null ? "" : obj.T_Building);
                mCmd1.Parameters.Add("@T_Road", OleDbType.VarChar).Value = (obj.T_Road == null ? "" : obj.T_Road);
                mCmd1.Parameters.Add("@T_Area", OleDbType.VarChar).Value = (obj.T_Area == null ? "" : obj.T_Area);
                mCmd1.Parameters.Add("@T_City", OleDbType.VarChar).Value = (obj.T_City == null ? "" : obj.T_City);
                mCmd1.Parameters.Add("@T_State", OleDbType.VarChar).Value = (obj.T_State == null ? "" : obj.T_State);
                mCmd1.Parameters.Add("@T_Pin", OleDbType.VarChar).Value = (obj.T_Pin == null ? "" : obj.T_Pin);
                mCmd1.Parameters.Add("@PAOCode", OleDbType.VarChar).Value = (obj.PAOCode == null ? "" : obj.PAOCode);
                mCmd1.Parameters.Add("@DDOCode", OleDbType.VarChar).Value = (obj.DDOCode == null ? "" : obj.DDOCode);
                mCmd1.Parameters.Add("@DEDType", OleDbType.VarChar).Value = (obj.DEDType == null ? "" : obj.DEDType);
                mCmd1.Parameters.Add("@CompCode", OleDbType.VarChar).Value = (obj.CompCode == null ? "" : obj.CompCode);
                // IsDefault is sent as a TinyInt. A value of 1 also triggers the reset statement
                // after the main write.
                mCmd1.Parameters.Add("@IsDefault", OleDbType.TinyInt).Value = obj.IsDefault;
                mCmd1.Parameters.Add("@CompAlias", OleDbType.VarChar).Value = (obj.CompAlias == null ? "" : obj.CompAlias);
                mCmd1.Parameters.Add("@PFCompExtn", OleDbType.VarChar).Value = (obj.PFCompExtn == null ? "" : obj.PFCompExtn);
                // The reader methods turn a NULL PayLastUpdate into DateTime.MinValue through
                // Convert.ToDateTime(null). This MinValue test sends such a value back as NULL
                // instead of writing year 1 into the column.
                if (obj.PayLastUpdate == DateTime.MinValue || obj.Authority_Date == null)
                {
                    mCmd1.Parameters.Add("@PayLastUpdate", OleDbType.DBDate).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@PayLastUpdate", OleDbType.DBDate).Value = (obj.PayLastUpdate);
                }

                if (obj.WebLastUpdate == DateTime.MinValue || obj.Authority_Date == null)
                {
                    mCmd1.Parameters.Add("@WebLastUpdate", OleDbType.DBDate).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@WebLastUpdate", OleDbType.DBDate).Value = (obj.WebLastUpdate);
                }
                mCmd1.Parameters.Add("@ApprovedBy", OleDbType.VarChar).Value = (obj.ApprovedBy == null ? "" : obj.ApprovedBy);
                mCmd1.Parameters.Add("@Logo1", OleDbType.VarChar).Value = (obj.Logo1 == null ? "" : obj.Logo1);
                mCmd1.Parameters.Add("@Logo2", OleDbType.VarChar).Value = (obj.Logo2 == null ? "" : obj.Logo2);
                // FAQVersion, MaxBudCount, MaxBudAmt, BusinessCategory and OrgType are
                // non-nullable values and are always written, so an unset value is stored as 0.
                mCmd1.Parameters.Add("@FAQVersion", OleDbType.Integer).Value = obj.FAQVersion;
                mCmd1.Parameters.Add("@Gstn", OleDbType.VarChar).Value = (obj.Gstn == null ? "" : obj.Gstn);
                mCmd1.Parameters.Add("@CorpId", OleDbType.VarChar).Value = (obj.CorpId == null ? "" : obj.CorpId);

                mCmd1.Parameters.Add("@CIN", OleDbType.VarChar).Value = (obj.CIN == null ? "" : obj.CIN);        
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = (obj.MaxBudCount);
                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = (obj.MaxBudAmt);
                mCmd1.Parameters.Add("@BusinessCategory", OleDbType.TinyInt).Value = (obj.BusinessCategory);
                mCmd1.Parameters.Add("@Website", OleDbType.VarChar).Value = (obj.Website == null ? "" : obj.Website);
                mCmd1.Parameters.Add("@OrgType", OleDbType.TinyInt).Value = (obj.OrgType);
                mCmd1.Parameters.Add("@BBCI_MemNo", OleDbType.VarChar).Value = (obj.BBCI_MemNo == null ? "" : obj.BBCI_MemNo);
                // BBCI_IssDate and BBCI_ExpDate are nullable DateTimes: no value becomes DBNull,
                // otherwise the date is bound as DBDate.
                if (!obj.BBCI_IssDate.HasValue)
                {
                    mCmd1.Parameters.Add("@BBCI_IssDate", OleDbType.DBDate).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@BBCI_IssDate", OleDbType.DBDate).Value = (obj.BBCI_IssDate);
                }
                if (!obj.BBCI_ExpDate.HasValue)
                {
                    mCmd1.Parameters.Add("@BBCI_ExpDate", OleDbType.DBDate).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@BBCI_ExpDate", OleDbType.DBDate).Value = (obj.BBCI_ExpDate);
                }
                mCmd1.Parameters.Add("@BBCI_Doc", OleDbType.VarChar).Value = (obj.BBCI_Doc == null ? "" : obj.BBCI_Doc);
                mCmd1.Parameters.Add("@msme_no", OleDbType.VarChar).Value = (obj.msme_no == null ? "" : obj.msme_no);
                mCmd1.Parameters.Add("@fileNamePrefix", OleDbType.VarChar).Value = (obj.fileNamePrefix == null ? "" : obj.fileNamePrefix);

                // The 72nd parameter. For an insert it fills the CompId column; for an update it
                // feeds WHERE CompId = ?.
                mCmd1.Parameters.Add("@CompId", OleDbType.Integer).Value = obj.CompId;

                // Runs the INSERT or UPDATE inside the open transaction. returnVal keeps this
                // result unless the default-reset statement below replaces it.
                var returnVal = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                // Only a save that marks this company as default touches other rows. Saving with
                // IsDefault 0 leaves the default flag on other companies as it was.
                if (obj.IsDefault == 1)
                {
                    sb.Clear();

                    // One statement sets IsDefault to 1 on the saved row and 0 on every other row,
                    // so at most one default remains. Example: rows 1, 2, 3 with row 2 default;
                    // saving row 3 as default leaves row 3 at 1 and rows 1 and 2 at 0.
                    sb.Append(" UPDATE user_info SET IsDefault = CASE WHEN CompId = ? THEN 1 ELSE 0 END");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // The only marker in this statement, so this parameter alone is bound after
                    // the clear.
                    mCmd1.Parameters.Add("@CompId", OleDbType.Integer).Value = (obj.CompId);

                    // From here on returnVal holds the row count, or whatever ExecTrans returns,
                    // of the reset statement rather than of the main write.
                    returnVal = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }


                // Runs only when some company had a PayNx number before this save. A newly
                // inserted row has PayNxNo NULL, since neither INSERT nor UPDATE sets it, so it
                // picks up the copied number here.
                if (payNxCompany != null)
                {
                    sb.Clear();

                    // Only rows whose PayNxNo is NULL are updated; rows holding an empty string or
                    // another number keep their value.
                    sb.Append(" UPDATE user_info SET PayNxNo = ?, PayNxCCVersion = ? WHERE PayNxNo IS NULL ");
                    



                    mCmd1.Parameters.Clear();
                    // The two parameters follow the SET order: PayNxNo first, PayNxCCVersion
                    // second.
                    mCmd1.Parameters.Add("@PayNxNo", OleDbType.VarChar).Value = payNxCompany.PayNxNo;

                    mCmd1.Parameters.Add("@PayNxCCVersion", OleDbType.VarChar);
                    // The version parameter is created without a value first, so that a DBNull or
                    // a string can be assigned in the branch below.
                    mCmd1.Parameters["@PayNxCCVersion"].IsNullable = true;

                    // An empty or missing version, which includes a NULL read through
                    // Convert.ToString, is written as NULL rather than as "".
                    if (string.IsNullOrEmpty(payNxCompany.PayNxCCVersion))
                    {
                        mCmd1.Parameters["@PayNxCCVersion"].Value = System.DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@PayNxCCVersion"].Value = payNxCompany.PayNxCCVersion;
                    }

                    // CommandText is set after the parameters here, which is fine because nothing
                    // runs until ExecTrans below.
                    mCmd1.CommandText = sb.ToString();

                    // The result of this update is discarded; returnVal still reflects the main
                    // write or the default reset.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                
                
                // Commits all statements issued since BeginTrans. If any ExecTrans threw, control
                // skipped to the catch and this line never ran.
                objDB.CommitTrans(true);
                return returnVal;
            }
            catch (Exception ex)
            {
                // Resolves the class type from MYNAMESPACE only for the log entry. Any failure
                // above, including the list lookup before BeginTrans, is logged as a database
                // exception.
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save company master.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // Rolls back whatever ExecTrans calls had run; callers see -1 and must treat the
                // save as not applied.
                objDB.RollbackTrans(true);
                return -1;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes one company row by CompId without a transaction. It returns the ExecNonQuery
        /// result on success, -1 when the error message mentions an FK_ constraint, and -2 for any
        /// other failure.
        /// </summary>
        public int Delete(DraroTro.BO.Company obj)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();



                // Only CompId from the passed object is used; the other properties are ignored.
                sb.Append(" Delete from  user_info Where CompId = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CompId", OleDbType.Integer).Value = obj.CompId;

                // A CompId that matches no row causes no exception; the result is whatever
                // ExecNonQuery returns for zero affected rows.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete company master.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // Classifies by message text only: any exception whose message contains FK_,
                // usually a foreign key violation such as employees still linked to the company,
                // maps to -1.
                if (ex.Message.Contains("FK_"))
                    return -1;
                else
                    return -2;
            }

        }

        #endregion

        #region GetList
        /// <summary>
        /// Returns the companies visible through the company filter, sorted by com_name. CIN and
        /// fileNamePrefix are neither selected nor mapped, so those properties stay unset on the
        /// returned objects. On error it logs and returns null.
        /// </summary>
        public List<DraroTro.BO.Company> GetList()
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                #region SQL Query

                // The column list must include every name read from dr below; the dr["..."]
                // indexer throws for a column that is not selected.
                sb.Append(" SELECT  ");
                sb.Append(" com_name,add1,add2,add3, ");
                sb.Append(" phone,fax,city,pin_code, ");
                sb.Append(" pan_no,tan_no,esic_no,pf_no, ");
                sb.Append(" CompType,Expired,TdsCircle,Setting, ");
                sb.Append(" UpgradeVersion,ServerIP,PFGroupNo,EHSNo, ");
                sb.Append(" EstaClass,Authorised,Desigantion,PTRegNo, ");
                sb.Append(" EnrollementNo,BankACCNo,BankId,StateName, ");
                sb.Append(" email,stdcode,pf_prefix,pf_compcode, ");
                sb.Append(" esic_prefix,esic_compcode,esic_subcode,Esic_genevacode, ");
                sb.Append(" SoSecuNo,WebVersion,T_Address,T_FlatNo, ");
                sb.Append(" T_Building,T_Road,T_Area,T_City, ");
                sb.Append(" T_State,T_Pin,PAOCode,DDOCode, ");
                sb.Append(" DEDType,CompCode,CompId,IsDefault, ");
                sb.Append(" CompAlias,PFCompExtn,PayLastUpdate,WebLastUpdate, ");
                sb.Append(" ApprovedBy,Logo1,Logo2,FAQVersion, ");
                sb.Append(" upgradeno,Gstn,CorpId, MaxBudCount, MaxBudAmt, ");
                sb.Append(" BusinessCategory, Website, OrgType, ");
                sb.Append(" BBCI_MemNo, BBCI_IssDate, BBCI_ExpDate, BBCI_Doc, ");
                sb.Append(" msme_no , PayNxNo, PayNXCCVersion ");
                sb.Append(" FROM user_info ");

                // WHERE 1=1 gives the appended filter fragment a fixed WHERE clause to attach to.
                sb.Append(" WHERE 1=1 ");

                // This condition is added for filtering the records
                sb.Append(SpinePayFilters.GetCompanyFilter(objDalriTra, "user_info"));

                // Sorting happens in SQL, so the list keeps this order: alphabetical by com_name.
                sb.Append(" Order by com_name ");

                #endregion

                mCmd1.CommandText = sb.ToString();
                // No parameters are added here. mCmd1 came fresh from GetCommand, so the
                // Parameters passed are whatever that call left in it.
                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // A null reader skips mapping; the method then returns the current objList field
                // without building a new list.
                if (dr != null)
                {
                    // The list is created only when rows exist. With zero rows the method returns
                    // the earlier objList value rather than an empty list.
                    if (dr.HasRows)
                    {
                        // A new list each time there are rows, so results from earlier calls are
                        // not mixed in.
                        objList = new List<DraroTro.BO.Company>();
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Company();

                            // Convert.ToString turns a NULL column into "", so text properties
                            // never come back null from this method.
                            obj.com_name = Convert.ToString(dr["com_name"]);
                            obj.add1 = Convert.ToString(dr["add1"]);
                            obj.add2 = Convert.ToString(dr["add2"]);
                            obj.add3 = Convert.ToString(dr["add3"]);
                            obj.phone = Convert.ToString(dr["phone"]);
                            obj.fax = Convert.ToString(dr["fax"]);
                            obj.city = Convert.ToString(dr["city"]);
                            obj.pin_code = Convert.ToString(dr["pin_code"]);
                            obj.pan_no = Convert.ToString(dr["pan_no"]);
                            obj.tan_no = Convert.ToString(dr["tan_no"]);
                            obj.esic_no = Convert.ToString(dr["esic_no"]);
                            obj.pf_no = Convert.ToString(dr["pf_no"]);
                            obj.CompType = Convert.ToString(dr["CompType"]);
                            obj.Expired = Convert.ToString(dr["Expired"]);
                            obj.TdsCircle = Convert.ToString(dr["TdsCircle"]);
                            obj.Setting = Convert.ToString(dr["Setting"]);
                            obj.UpgradeVersion = Convert.ToString(dr["UpgradeVersion"]);
                            obj.ServerIP = Convert.ToString(dr["ServerIP"]);
                            obj.PFGroupNo = Convert.ToString(dr["PFGroupNo"]);
                            obj.EHSNo = Convert.ToString(dr["EHSNo"]);
                            obj.EstaClass = Convert.ToString(dr["EstaClass"]);
                            obj.Authorised = Convert.ToString(dr["Authorised"]);
                            obj.Desigantion = Convert.ToString(dr["Desigantion"]);
                            obj.PTRegNo = Convert.ToString(dr["PTRegNo"]);
                            obj.EnrollementNo = Convert.ToString(dr["EnrollementNo"]);
                            obj.BankACCNo = Convert.ToString(dr["BankACCNo"]);
                            // Val parses the leading numeric part of the value into a double, for
                            // example "12abc" gives 12, and Convert.ToInt32 then rounds it to the
                            // nearest integer, with halves going to the even value (2.5 gives 2).
                            obj.BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["BankId"]));
                            obj.StateName = Convert.ToString(dr["StateName"]);
                            obj.email = Convert.ToString(dr["email"]);
                            obj.stdcode = Convert.ToString(dr["stdcode"]);
                            obj.pf_prefix = Convert.ToString(dr["pf_prefix"]);
                            // Unlike GetItem, NULL is not checked before conversion here, so these
                            // nullable codes get whatever Val yields for the database value rather
                            // than staying null.
                            obj.pf_compcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["pf_compcode"]));
                            obj.esic_prefix = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["esic_prefix"]));
                            obj.esic_compcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["esic_compcode"]));
                            obj.esic_subcode = Convert.ToString(dr["esic_subcode"]);
                            obj.Esic_genevacode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Esic_genevacode"]));
                            obj.SoSecuNo = Convert.ToString(dr["SoSecuNo"]);
                            obj.WebVersion = Convert.ToString(dr["WebVersion"]);
                            obj.T_Address = Convert.ToString(dr["T_Address"]);
                            obj.T_FlatNo = Convert.ToString(dr["T_FlatNo"]);
                            obj.T_Building = Convert.ToString(dr["T_Building"]);
                            obj.T_Road = Convert.ToString(dr["T_Road"]);
                            obj.T_Area = Convert.ToString(dr["T_Area"]);
                            obj.T_City = Convert.ToString(dr["T_City"]);
                            obj.T_State = Convert.ToString(dr["T_State"]);
                            obj.T_Pin = Convert.ToString(dr["T_Pin"]);
                            obj.PAOCode = Convert.ToString(dr["PAOCode"]);
                            obj.DDOCode = Convert.ToString(dr["DDOCode"]);
                            obj.DEDType = Convert.ToString(dr["DEDType"]);
                            obj.CompCode = Convert.ToString(dr["CompCode"]);
                            obj.CompId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CompId"]));
                            obj.IsDefault = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsDefault"]));
                            obj.CompAlias = Convert.ToString(dr["CompAlias"]);
                            obj.PFCompExtn = Convert.ToString(dr["PFCompExtn"]);
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a NULL date
                            // becomes MinValue; Save turns MinValue back into NULL.
                            obj.PayLastUpdate = Convert.ToDateTime(dr["PayLastUpdate"] == DBNull.Value ? null : dr["PayLastUpdate"]);
                            obj.WebLastUpdate = Convert.ToDateTime(dr["WebLastUpdate"] == DBNull.Value ? null : dr["WebLastUpdate"]);
                            obj.ApprovedBy = Convert.ToString(dr["ApprovedBy"]);
                            obj.Logo1 = Convert.ToString(dr["Logo1"]);
                            obj.Logo2 = Convert.ToString(dr["Logo2"]);
                            obj.FAQVersion = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FAQVersion"]));
                            obj.upgradeno = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["upgradeno"]));
                            obj.Gstn = Convert.ToString(dr["Gstn"]);
                            obj.CorpId = Convert.ToString(dr["CorpId"]);
                            obj.MaxBudCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudCount"]));
                            obj.MaxBudAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudAmt"]));
                            obj.BusinessCategory = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["BusinessCategory"]));
                            obj.Website = Convert.ToString(dr["Website"]);
                            obj.OrgType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["OrgType"]));
                            obj.BBCI_MemNo = Convert.ToString(dr["BBCI_MemNo"]);
                            // The BBCI dates are assigned only when the column is not NULL, so a
                            // missing date stays at the property's default.
                            if (dr["BBCI_IssDate"] != DBNull.Value)
                            {
                                obj.BBCI_IssDate = Convert.ToDateTime(dr["BBCI_IssDate"]);
                            }
                            if (dr["BBCI_ExpDate"] != DBNull.Value)
                            {
                                obj.BBCI_ExpDate = Convert.ToDateTime(dr["BBCI_ExpDate"]);
                            }
                            obj.BBCI_Doc = Convert.ToString(dr["BBCI_Doc"]);
                            obj.msme_no = Convert.ToString(dr["msme_no"]);
                            // PayNxNo becomes "" for NULL, which is what Save's IsNullOrEmpty
                            // check depends on.
                            obj.PayNxNo = Convert.ToString(dr["PayNxNo"]);
                            obj.PayNxCCVersion = Convert.ToString(dr["PayNXCCVersion"]);
                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path; the finally block covers the exception path.
                    dr.Close();
                }

                // Null when the query failed to return a reader or had no rows on a fresh
                // instance.
                return objList;

            }
            
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch company list.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // Callers get null on any failure and cannot tell it apart from the no-rows case
                // on a fresh instance.
                return null;
            }
            finally
            {
                // Closes a reader left open by an exception during mapping. The IsClosed check
                // avoids closing a reader that was already closed on the normal path.
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        #endregion

        #region GetItem

        /// <summary>
        /// Looks up by company code only; the id argument of 0 fails the id &gt; 0 test in the
        /// private overload.
        /// </summary>
        public DraroTro.BO.Company GetItem(string compCode)
        {
            return GetItem(0, compCode);
        }

        /// <summary>
        /// Looks up by id only; the empty code fails the IsNullOrEmpty test in the private
        /// overload. An id of 0 or less adds no id condition at all.
        /// </summary>
        public DraroTro.BO.Company GetItem(Int32 id)
        {
            return GetItem(id, "");
        }

        #endregion

        #region Selection

        /// <summary>
        /// Returns the UpgradeVersion text of the row with the highest Compid, "" when the table is
        /// empty, or "" after logging an error.
        /// </summary>
        public string GetUpgradeVersion()
        {
            string UpgradeVersion = string.Empty;

            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                // The subquery picks the largest Compid across the whole table, with no company
                // filter applied, so the version comes from the newest id, not from a default or
                // current company.
                sb.Append("select UpgradeVersion from user_info where Compid = (select MAX(Compid) from user_info) ");


                mCmd1.CommandText = sb.ToString();

                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read. The = (subquery) match can return several
                        // rows only if Compid values repeat.
                        dr.Read();
                        UpgradeVersion = Convert.ToString(dr["UpgradeVersion"]);
                    }
                    dr.Close();
                }

                return UpgradeVersion;

            }
            
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get UpgradeVersion.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // Same value as the empty-table case, so callers cannot tell a failure from a
                // table with no rows.
                return "";
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Gets all records from Company
        /// </summary>
        /// <returns>List of Company</returns>
        public List<DraroTro.BO.Company> GetCompanyAllDataList()
        {
            // Unlike GetList, no company filter is appended, so every row in user_info is
            // returned. Save relies on this to find any existing PayNx number. fileNamePrefix is
            // mapped here while CIN is not.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                #region SQL Query

                // This column list and mapping must stay in step: each name read from dr below has
                // to appear here.
                sb.Append(" SELECT  ");
                sb.Append(" com_name,add1,add2,add3, ");
                sb.Append(" phone,fax,city,pin_code, ");
                sb.Append(" pan_no,tan_no,esic_no,pf_no, ");
                sb.Append(" CompType,Expired,TdsCircle,Setting, ");
                sb.Append(" UpgradeVersion,ServerIP,PFGroupNo,EHSNo, ");
                sb.Append(" EstaClass,Authorised,Desigantion,PTRegNo, ");
                sb.Append(" EnrollementNo,BankACCNo,BankId,StateName, ");
                sb.Append(" email,stdcode,pf_prefix,pf_compcode, ");
                sb.Append(" esic_prefix,esic_compcode,esic_subcode,Esic_genevacode, ");
                sb.Append(" SoSecuNo,WebVersion,T_Address,T_FlatNo, ");
                sb.Append(" T_Building,T_Road,T_Area,T_City, ");
                sb.Append(" T_State,T_Pin,PAOCode,DDOCode, ");
                sb.Append(" DEDType,CompCode,CompId,IsDefault, ");
                sb.Append(" CompAlias,PFCompExtn,PayLastUpdate,WebLastUpdate, ");
                sb.Append(" ApprovedBy,Logo1,Logo2,FAQVersion, ");
                sb.Append(" upgradeno,Gstn,CorpId, MaxBudCount, MaxBudAmt, ");
                sb.Append(" BusinessCategory, Website, OrgType, ");
                sb.Append(" BBCI_MemNo, BBCI_IssDate, BBCI_ExpDate, BBCI_Doc, ");
                sb.Append(" msme_no , PayNxNo, PayNXCCVersion , fileNamePrefix ");
                sb.Append(" FROM user_info ");

                // No filter fragment follows WHERE 1=1 in this method; the clause is kept in the
                // same shape as the filtered queries.
                sb.Append(" WHERE 1=1 ");

                sb.Append(" Order by com_name ");

                #endregion

                mCmd1.CommandText = sb.ToString();
                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // As in GetList, the shared objList field is replaced only when rows
                        // exist, so zero rows return the earlier value.
                        objList = new List<DraroTro.BO.Company>();
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Company();

                            obj.com_name = Convert.ToString(dr["com_name"]);
                            obj.add1 = Convert.ToString(dr["add1"]);
                            obj.add2 = Convert.ToString(dr["add2"]);
                            obj.add3 = Convert.ToString(dr["add3"]);
                            obj.phone = Convert.ToString(dr["phone"]);
                            obj.fax = Convert.ToString(dr["fax"]);
                            obj.city = Convert.ToString(dr["city"]);
                            obj.pin_code = Convert.ToString(dr["pin_code"]);
                            obj.pan_no = Convert.ToString(dr["pan_no"]);
                            obj.tan_no = Convert.ToString(dr["tan_no"]);
                            obj.esic_no = Convert.ToString(dr["esic_no"]);
                            obj.pf_no = Convert.ToString(dr["pf_no"]);
                            obj.CompType = Convert.ToString(dr["CompType"]);
                            obj.Expired = Convert.ToString(dr["Expired"]);
                            obj.TdsCircle = Convert.ToString(dr["TdsCircle"]);
                            obj.Setting = Convert.ToString(dr["Setting"]);
                            obj.UpgradeVersion = Convert.ToString(dr["UpgradeVersion"]);
                            obj.ServerIP = Convert.ToString(dr["ServerIP"]);
                            obj.PFGroupNo = Convert.ToString(dr["PFGroupNo"]);
                            obj.EHSNo = Convert.ToString(dr["EHSNo"]);
                            obj.EstaClass = Convert.ToString(dr["EstaClass"]);
                            obj.Authorised = Convert.ToString(dr["Authorised"]);
                            obj.Desigantion = Convert.ToString(dr["Desigantion"]);
                            obj.PTRegNo = Convert.ToString(dr["PTRegNo"]);
                            obj.EnrollementNo = Convert.ToString(dr["EnrollementNo"]);
                            obj.BankACCNo = Convert.ToString(dr["BankACCNo"]);
                            obj.BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["BankId"]));
                            obj.StateName = Convert.ToString(dr["StateName"]);
                            obj.email = Convert.ToString(dr["email"]);
                            obj.stdcode = Convert.ToString(dr["stdcode"]);
                            obj.pf_prefix = Convert.ToString(dr["pf_prefix"]);
                            obj.pf_compcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["pf_compcode"]));
                            obj.esic_prefix = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["esic_prefix"]));
                            obj.esic_compcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["esic_compcode"]));
                            obj.esic_subcode = Convert.ToString(dr["esic_subcode"]);
                            obj.Esic_genevacode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Esic_genevacode"]));
                            obj.SoSecuNo = Convert.ToString(dr["SoSecuNo"]);
                            obj.WebVersion = Convert.ToString(dr["WebVersion"]);
                            obj.T_Address = Convert.ToString(dr["T_Address"]);
                            obj.T_FlatNo = Convert.ToString(dr["T_FlatNo"]);
                            obj.T_Building = Convert.ToString(dr["T_Building"]);
                            obj.T_Road = Convert.ToString(dr["T_Road"]);
                            obj.T_Area = Convert.ToString(dr["T_Area"]);
                            obj.T_City = Convert.ToString(dr["T_City"]);
                            obj.T_State = Convert.ToString(dr["T_State"]);
                            obj.T_Pin = Convert.ToString(dr["T_Pin"]);
                            obj.PAOCode = Convert.ToString(dr["PAOCode"]);
                            obj.DDOCode = Convert.ToString(dr["DDOCode"]);
                            obj.DEDType = Convert.ToString(dr["DEDType"]);
                            obj.CompCode = Convert.ToString(dr["CompCode"]);
                            obj.CompId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CompId"]));
                            obj.IsDefault = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsDefault"]));
                            obj.CompAlias = Convert.ToString(dr["CompAlias"]);
                            obj.PFCompExtn = Convert.ToString(dr["PFCompExtn"]);
                            // NULL dates map to DateTime.MinValue through
                            // Convert.ToDateTime(null).
                            obj.PayLastUpdate = Convert.ToDateTime(dr["PayLastUpdate"] == DBNull.Value ? null : dr["PayLastUpdate"]);
                            obj.WebLastUpdate = Convert.ToDateTime(dr["WebLastUpdate"] == DBNull.Value ? null : dr["WebLastUpdate"]);
                            obj.ApprovedBy = Convert.ToString(dr["ApprovedBy"]);
                            obj.Logo1 =  Convert.ToString(dr["Logo1"]);
                            obj.Logo2 =  Convert.ToString(dr["Logo2"]);
                            obj.FAQVersion = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FAQVersion"]));
                            obj.upgradeno = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["upgradeno"]));
                            obj.Gstn = Convert.ToString(dr["Gstn"]);
                            obj.CorpId = Convert.ToString(dr["CorpId"]);
                            obj.MaxBudCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudCount"]));
                            obj.MaxBudAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudAmt"]));
                            obj.BusinessCategory = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["BusinessCategory"]));
                            obj.Website = Convert.ToString(dr["Website"]);
                            obj.OrgType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["OrgType"]));
                            obj.BBCI_MemNo = Convert.ToString(dr["BBCI_MemNo"]);
                            if (dr["BBCI_IssDate"] != DBNull.Value)
                            {
                                obj.BBCI_IssDate = Convert.ToDateTime( dr["BBCI_IssDate"]);
                            }
                            if (dr["BBCI_ExpDate"] != DBNull.Value)
                            {
                                obj.BBCI_ExpDate = Convert.ToDateTime(dr["BBCI_ExpDate"]);
                            }
                            obj.BBCI_Doc = Convert.ToString(dr["BBCI_Doc"]);
                            obj.msme_no = Convert.ToString(dr["msme_no"]);
                            // Empty for NULL, matching the !IsNullOrEmpty test in Save.
                            obj.PayNxNo = Convert.ToString(dr["PayNxNo"]);
                            obj.PayNxCCVersion = Convert.ToString(dr["PayNxCCVersion"]);
                            // fileNamePrefix is mapped here and in GetItem, but not in the
                            // filtered GetList.
                            obj.fileNamePrefix = Convert.ToString(dr["fileNamePrefix"]);

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                // Returns null on error, and also when there are no rows on a fresh instance; Save
                // then ends in its catch block.
                return objList;

            }
            
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch company list.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        #endregion




        #region Private Methods

        /// <summary>
        /// Builds one filtered SELECT with an optional CompId condition and an optional CompCode
        /// condition, and maps only the first returned row. If both conditions apply they are
        /// combined with AND; if neither applies, the first row of the filtered table in database
        /// order is returned.
        /// </summary>
        private DraroTro.BO.Company GetItem(Int32 id, string compCode)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                #region SQL Query

                // This is the only query that selects CIN, so only GetItem fills that property.
                // CompId appears twice in the list, as compid and CompId, and both reads below
                // resolve the same value.
                sb.Append(" SELECT  ");
                sb.Append(" compid,com_name,add1,add2,add3, ");
                sb.Append(" phone,fax,city,pin_code, ");
                sb.Append(" pan_no,tan_no,esic_no,pf_no, ");
                sb.Append(" CompType,Expired,TdsCircle,Setting, ");
                sb.Append(" UpgradeVersion,ServerIP,PFGroupNo,EHSNo, ");
                sb.Append(" EstaClass,Authorised,Desigantion,PTRegNo, ");
                sb.Append(" EnrollementNo,BankACCNo,BankId,StateName, ");
                sb.Append(" email,stdcode,pf_prefix,pf_compcode, ");
                sb.Append(" esic_prefix,esic_compcode,esic_subcode,Esic_genevacode, ");
                sb.Append(" SoSecuNo,WebVersion,T_Address,T_FlatNo, ");
                sb.Append(" T_Building,T_Road,T_Area,T_City, ");
                sb.Append(" T_State,T_Pin,PAOCode,DDOCode, ");
                sb.Append(" DEDType,CompCode,CompId,IsDefault, ");
                sb.Append(" CompAlias,PFCompExtn,PayLastUpdate,WebLastUpdate, ");
                sb.Append(" ApprovedBy,Logo1,Logo2,FAQVersion, ");
                sb.Append(" upgradeno,Gstn,CorpId,CIN, PayNxNo,MaxBudCount, MaxBudAmt, ");
                sb.Append(" BusinessCategory, Website, OrgType, PayNxCCVersion, ");
                sb.Append(" BBCI_MemNo, BBCI_IssDate, BBCI_ExpDate, BBCI_Doc, ");
                sb.Append(" msme_no , fileNamePrefix ");
                sb.Append(" FROM user_info ");

                // The AND fragments added below depend on this WHERE 1=1 and on following the
                // filter text.
                sb.Append(" WHERE 1=1");

                // This condition is added for filtering the records
                sb.Append(SpinePayFilters.GetCompanyFilter(objDalriTra, "user_info"));

                #endregion

                // Cleared before the conditional Add calls, so only the parameters for the
                // conditions actually appended are bound, in the order of their ? markers.
                mCmd1.Parameters.Clear();

                // Ids of 0 or less add no condition, which is how GetItem(string) asks for a
                // lookup by code only.
                if (id > 0)
                {
                    sb.Append(" AND CompId = ? ");
                    mCmd1.Parameters.Add("@CompId", OleDbType.Integer).Value = id;
                }
                // The CompId parameter, if any, is added before this one, matching the order of
                // the ? markers in the text.
                if (!String.IsNullOrEmpty(compCode))
                {
                    sb.Append(" AND CompCode = ? ");
                    mCmd1.Parameters.Add("@CompCode", OleDbType.VarChar).Value = compCode;
                }

                mCmd1.CommandText = sb.ToString();
                // Reads through objDB without a transaction, so it sees committed data, or
                // whatever the provider's default isolation shows.
                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is mapped; additional rows, for example duplicate
                        // CompCode values, are ignored.
                        dr.Read();
                        obj = new DraroTro.BO.Company();
                        obj.CompId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CompId"]));
                        obj.com_name = Convert.ToString(dr["com_name"]);
                        obj.add1 = Convert.ToString(dr["add1"]);
                        obj.add2 = Convert.ToString(dr["add2"]);
                        obj.add3 = Convert.ToString(dr["add3"]);
                        obj.phone = Convert.ToString(dr["phone"]);
                        obj.fax = Convert.ToString(dr["fax"]);
                        obj.city = Convert.ToString(dr["city"]);
                        obj.pin_code = Convert.ToString(dr["pin_code"]);
                        obj.pan_no = Convert.ToString(dr["pan_no"]);
                        obj.tan_no = Convert.ToString(dr["tan_no"]);
                        obj.esic_no = Convert.ToString(dr["esic_no"]);
                        obj.pf_no = Convert.ToString(dr["pf_no"]);
                        obj.CompType = Convert.ToString(dr["CompType"]);
                        obj.Expired = Convert.ToString(dr["Expired"]);
                        obj.TdsCircle = Convert.ToString(dr["TdsCircle"]);
                        obj.Setting = Convert.ToString(dr["Setting"]);
                        obj.UpgradeVersion = Convert.ToString(dr["UpgradeVersion"]);
                        obj.ServerIP = Convert.ToString(dr["ServerIP"]);
                        obj.PFGroupNo = Convert.ToString(dr["PFGroupNo"]);
                        obj.EHSNo = Convert.ToString(dr["EHSNo"]);
                        obj.EstaClass = Convert.ToString(dr["EstaClass"]);
                        obj.Authorised = Convert.ToString(dr["Authorised"]);
                        obj.Desigantion = Convert.ToString(dr["Desigantion"]);
                        obj.PTRegNo = Convert.ToString(dr["PTRegNo"]);
                        obj.EnrollementNo = Convert.ToString(dr["EnrollementNo"]);
                        obj.BankACCNo = Convert.ToString(dr["BankACCNo"]);
                        obj.BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["BankId"]));
                        obj.StateName = Convert.ToString(dr["StateName"]);
                        obj.email = Convert.ToString(dr["email"]);
                        obj.stdcode = Convert.ToString(dr["stdcode"]);
                        obj.pf_prefix = Convert.ToString(dr["pf_prefix"]);

                        // These four codes keep NULL as null instead of running it through Val, so
                        // Save can write them back as DBNull unchanged.
                        if (dr["pf_compcode"] == DBNull.Value)
                        { 
                            obj.pf_compcode = null; 
                        }
                        else
                        { 
                            obj.pf_compcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["pf_compcode"]));
                        };

                        if(dr["esic_prefix"] == DBNull.Value)
                        { 
                            obj.esic_prefix = null; 
                        }
                        else
                        { 
                            obj.esic_prefix = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["esic_prefix"]));
                        };

                        if (dr["esic_compcode"] == DBNull.Value)
                        { 
                            obj.esic_compcode = null; 
                        }
                        else
                        { 
                            obj.esic_compcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["esic_compcode"]));
                        };

                        if (dr["Esic_genevacode"] == DBNull.Value)
                        { 
                            obj.Esic_genevacode = null; 
                        }
                        else
                        { 
                            obj.Esic_genevacode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Esic_genevacode"]));
                        };

                        obj.esic_subcode = Convert.ToString(dr["esic_subcode"]);
                        obj.SoSecuNo = Convert.ToString(dr["SoSecuNo"]);
                        obj.WebVersion = Convert.ToString(dr["WebVersion"]);
                        obj.T_Address = Convert.ToString(dr["T_Address"]);
                        obj.T_FlatNo = Convert.ToString(dr["T_FlatNo"]);
                        obj.T_Building = Convert.ToString(dr["T_Building"]);
                        obj.T_Road = Convert.ToString(dr["T_Road"]);
                        obj.T_Area = Convert.ToString(dr["T_Area"]);
                        obj.T_City = Convert.ToString(dr["T_City"]);
                        obj.T_State = Convert.ToString(dr["T_State"]);
                        obj.T_Pin = Convert.ToString(dr["T_Pin"]);
                        obj.PAOCode = Convert.ToString(dr["PAOCode"]);
                        obj.DDOCode = Convert.ToString(dr["DDOCode"]);
                        obj.DEDType = Convert.ToString(dr["DEDType"]);
                        obj.CompCode = Convert.ToString(dr["CompCode"]);
                        obj.CompId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CompId"]));
                        obj.IsDefault = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["IsDefault"]));
                        obj.CompAlias = Convert.ToString(dr["CompAlias"]);
                        obj.PFCompExtn = Convert.ToString(dr["PFCompExtn"]);
                        // NULL dates become DateTime.MinValue, which Save converts back to NULL on
                        // the next write.
                        obj.PayLastUpdate = Convert.ToDateTime(dr["PayLastUpdate"] == DBNull.Value ? null : dr["PayLastUpdate"]);
                        obj.WebLastUpdate = Convert.ToDateTime(dr["WebLastUpdate"] == DBNull.Value ? null : dr["WebLastUpdate"]);
                        obj.ApprovedBy = Convert.ToString(dr["ApprovedBy"]);
                        obj.Logo1 = Convert.ToString(dr["Logo1"]);
                        obj.Logo2 = Convert.ToString(dr["Logo2"]);
                        obj.FAQVersion = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["FAQVersion"]));
                        obj.upgradeno = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["upgradeno"]));
                        obj.Gstn = Convert.ToString(dr["Gstn"]);
                        obj.CorpId = Convert.ToString(dr["CorpId"]);
                        obj.CIN = Convert.ToString(dr["CIN"]);
                        obj.CIN = Convert.ToString(dr["CIN"]);
                        // PayNxNo and PayNxCCVersion are mapped here so that a loaded company
                        // carries them, even though Save never writes them through the main
                        // statement.
                        obj.PayNxNo = Convert.ToString(dr["PayNxNo"]);
                        obj.MaxBudCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudCount"]));
                        obj.MaxBudAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudAmt"]));
                        obj.BusinessCategory = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["BusinessCategory"]));
                        obj.Website = Convert.ToString(dr["Website"]);
                        obj.OrgType = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["OrgType"]));
                        obj.PayNxCCVersion = Convert.ToString(dr["PayNxCCVersion"]);
                        obj.BBCI_MemNo = Convert.ToString(dr["BBCI_MemNo"]);
                        if (dr["BBCI_IssDate"] != DBNull.Value)
                        {
                            obj.BBCI_IssDate = Convert.ToDateTime(dr["BBCI_IssDate"]);
                        }
                        if (dr["BBCI_ExpDate"] != DBNull.Value)
                        {
                            obj.BBCI_ExpDate = Convert.ToDateTime(dr["BBCI_ExpDate"]);
                        }
                        obj.BBCI_Doc = Convert.ToString(dr["BBCI_Doc"]);
                        obj.msme_no = Convert.ToString(dr["msme_no"]);
                        obj.fileNamePrefix = Convert.ToString(dr["fileNamePrefix"]);
                    }
                    dr.Close();
                }

                // Returns the shared obj field. With no matching row it is not reassigned, so
                // callers get either null or the company from an earlier call on this instance.
                return obj;

            }
            
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch company list.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // Failures are logged with the list message text and yield null, the same as a
                // no-match result on a fresh instance.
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
        /// True when any user_info row has this CompCode. A failed check is logged and reported as
        /// false, the same as a code that does not exist.
        /// </summary>
        public bool IsCompCodeExist(string compCode)
        {
            try
            {
                bool isExist = false;
                // The check is delegated to DBCommon.IsRecordExist with the encoded connection
                // string, outside objDB and any open transaction.
                if (DBCommon.IsRecordExist<string>("user_info", "CompCode", this.mProvider, compCode, OleDbType.VarChar))
                {
                    isExist = true;
                }
                return isExist;
            }
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of company.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // A database error therefore reads to the caller as "code is free".
                return false;
            }
        }


        /// <summary>
        /// True when any empinfo row carries this company id. On error it logs and returns false,
        /// which reads as "no employees".
        /// </summary>
        public bool IsCompanyHaveEmployee(int companyId)
        {
            try
            {
                bool isExist = false;
                // Matches empinfo.Compid against the id as an Integer parameter through the shared
                // DBCommon helper.
                if (DBCommon.IsRecordExist<int>("empinfo", "Compid", this.mProvider, companyId, OleDbType.Integer))
                {
                    isExist = true;
                }
                return isExist;
            }
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of company.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                return false;
            }
        }

        /// <summary>
        /// Proposes the next company code from the largest stored CompCode: C00001 for an empty
        /// table, otherwise the MaxVouchNo successor, with one retry if that code already exists.
        /// ErrorMsg is passed by reference into both MaxVouchNo calls; any exception yields an
        /// empty string.
        /// </summary>
        public string GetMaxCompCode(ref string ErrorMsg)
        {
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                string newCode = string.Empty;

                // MAX on a text column compares as strings, so codes only rank numerically when
                // they share a width. For example C00010 sorts above C00009, but C9 would sort
                // above C00010.
                sb.Append(" SELECT MAX(CompCode) AS new_code FROM user_info ");


                mCmd1.CommandText = sb.ToString();

                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {

                        // The aggregate always yields exactly one row, so the loop runs once; a
                        // NULL maximum from an empty table becomes "".
                        while (dr.Read())
                        {
                            newCode = Convert.ToString(dr["new_code"]);
                        }

                    }
                    dr.Close();
                }

                // Guards Substring, which would throw on an empty string.
                if (newCode.Length > 0)
                {
                    // Every occurrence of the first character, not only the leading one, is
                    // replaced with C. For C00041 the string is unchanged.
                    newCode = newCode.Replace(newCode.Substring(0, 1), "C");
                }

                // An empty or blank maximum means no usable code exists yet, so numbering starts
                // at C00001.
                if (newCode.Trim() == string.Empty)
                {
                    newCode = "C00001";
                }
                else
                {
                    // MaxVouchNo produces the successor code, and any problem it reports comes
                    // back through ErrorMsg.
                    newCode = SpineCommonLib.SpineStdFunctions.MaxVouchNo(newCode, ref ErrorMsg);
                }
                // Only one collision is handled: if the proposed code is already taken, one more
                // successor is generated, and that second code is not checked again.
                if (IsCompCodeExist(newCode))
                {
                    newCode = SpineCommonLib.SpineStdFunctions.MaxVouchNo(newCode, ref ErrorMsg);
                }
                return newCode;

            }
            
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot create company code of company.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // Callers should treat an empty result as failure; the detail is in the log, not
                // in ErrorMsg.
                return string.Empty;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Gets filtered records from Company table for standard filter grid ( Paging & Sorting supported ).
        /// </summary>
        /// <param name="filters">Standard filter, paging and sorting parameters</param>
        /// <param name="filterQuery">Additional filter condition</param>
        /// <param name="totalRecords">Total count of matching records</param>
        /// <param name="forStandardFilter">Leaves out the selection checkbox</param>
        /// <returns>List of Company </returns>
        public List<object> GetList(DraroTro.BO.StandardFilters filters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            // The ORDER BY, OFFSET and FETCH tail requires an ORDER BY, which the code always
            // appends, and a provider that accepts OFFSET/FETCH syntax.
            try
            {

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // A local list, separate from the objList field, so this method always returns a
                // fresh list even when there are no rows.
                List<object> objList = new List<object>();

                StringBuilder sbFltr = new StringBuilder();

                // The company filter is built first and inserted after WHERE 1=1 below, the same
                // as in GetList and GetItem.
                sbFltr.Append(SpinePayFilters.GetCompanyFilter(objDalriTra, "user_info"));

                sb = new StringBuilder();

                #region SQL Query

                sb.Append(" SELECT  ");
                sb.Append(" com_name,add1,add2,add3, ");
                sb.Append(" phone,fax,city,pin_code, ");
                sb.Append(" pan_no,tan_no,esic_no,pf_no, ");
                sb.Append(" CompType,Expired,TdsCircle,Setting, ");
                sb.Append(" UpgradeVersion,ServerIP,PFGroupNo,EHSNo, ");
                sb.Append(" EstaClass,Authorised,Desigantion,PTRegNo, ");
                sb.Append(" EnrollementNo,BankACCNo,BankId,StateName, ");
                sb.Append(" email,stdcode,pf_prefix,pf_compcode, ");
                sb.Append(" esic_prefix,esic_compcode,esic_subcode,Esic_genevacode, ");
                sb.Append(" SoSecuNo,WebVersion,T_Address,T_FlatNo, ");
                sb.Append(" T_Building,T_Road,T_Area,T_City, ");
                sb.Append(" T_State,T_Pin,PAOCode,DDOCode, ");
                sb.Append(" DEDType,CompCode,CompId,IsDefault, ");
                sb.Append(" CompAlias,PFCompExtn,PayLastUpdate,WebLastUpdate, ");
                sb.Append(" ApprovedBy,Logo1,Logo2,FAQVersion, ");
                sb.Append(" upgradeno,Gstn,CorpId, MaxBudCount, MaxBudAmt, ");
                sb.Append(" BusinessCategory, Website, OrgType, ");
                sb.Append(" BBCI_MemNo, BBCI_IssDate, BBCI_ExpDate, BBCI_Doc, ");
                sb.Append(" msme_no , PayNxNo, PayNXCCVersion, ");


                // COUNT(1) OVER() is evaluated before OFFSET and FETCH, so every returned row
                // carries the total number of matching rows, not the page size.
                sb.Append(" COUNT(1) OVER() AS TotalRows ");

                sb.Append(" FROM user_info ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(sbFltr.ToString());
                // Companies already chosen on the client are left out. The id list is built by
                // ToIdList, so the inlined text holds only integers and commas.
                sb.Append(" AND CompId NOT IN ( ");
                // A null CompId list becomes NOT IN (0), which excludes nothing as long as no
                // company has id 0.
                sb.Append(filters.CompId == null ? "0" : ToIdList(filters.CompId));
                sb.Append(" )");
                // The first positional marker; it is bound to the @SearchText parameter added
                // first below.
                sb.Append(" AND com_name like ? ");

                // filterQuery is inserted as raw SQL with no parameters of its own, so it must
                // contain no ? markers, or the four parameters below would bind to the wrong
                // places.
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }

                sb.Append(" order by ");
                // A null sort column is treated as empty, fails the pattern below, and falls back
                // to com_name.
                string orderColumn = (filters.orderByColumn ?? "").Trim();
                // Only a plain identifier or a table.column pair is allowed into the ORDER BY
                // text; anything else, including spaces or quotes, is replaced by com_name.
                if (!Regex.IsMatch(orderColumn, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$"))
                {
                    orderColumn = "com_name";
                }
                // Only a case-insensitive match on desc gives DESC; any other value, null
                // included, sorts ascending.
                string orderDirection = string.Equals((filters.orderByDirection ?? "").Trim(), "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(orderColumn + " " + orderDirection);
                // Rows skipped = PageIndex * PageSize, so PageIndex is zero-based. With PageIndex
                // 2 and PageSize 10 it skips 20 rows and fetches the next 10, which are rows 21 to
                // 30.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                #endregion

                mCmd1.CommandText = sb.ToString();

                // Four parameters in marker order: search pattern, page index, page size for the
                // offset product, and page size again for FETCH NEXT.
                mCmd1.Parameters.Clear();
                // Wraps the search text in % so it matches anywhere in com_name; a null SearchText
                // concatenates as "", which matches every name.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                // PageIndex and the first PageSize feed OFFSET ? * ?. The second PageSize copy
                // exists because each positional marker needs its own parameter.
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = this.objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // count numbers the rows on this page starting at 1, giving unique
                        // checkbox ids chkChild1, chkChild2 and so on within the page.
                        int count = 0;
                        int img = 0;
                        string img3 = "";
                        string img1 = "";
                        string img2 = "";

                        while (dr.Read())
                        {
                            // Incremented before use, so the first row's checkbox is chkChild1.
                            count++;
                            img = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CompId"]));
                            img3 = Convert.ToString(dr["com_name"]);
                            // The id and name used in the Edit and Details links pass through
                            // SpineEncryptURL. The checkbox data attributes carry the plain
                            // values.
                            img1 = GlobalFunctions.SpineEncryptURL(img.ToString());
                            img2 = GlobalFunctions.SpineEncryptURL(img3.ToString());

                            // Each row becomes an anonymous object for the grid. chkBox is "" when
                            // forStandardFilter is true; otherwise it holds the checkbox markup
                            // with the company's id and name.
                            objList.Add(new
                            {
                                chkBox = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + count + "' type='checkbox' data-CompId='" + img + "' data-com_name='" + img3 + "'><label for='chkChild" + count + "'></label></div>",
                                CompId = img,
                                com_name = img3,
                                img = img,
                                CompName = Convert.ToString(dr["com_name"]),
                                CompCode = Convert.ToString(dr["CompCode"]),
                                pan_no = Convert.ToString(dr["pan_no"]),
                                tan_no = Convert.ToString(dr["tan_no"]),
                                Gstn = Convert.ToString(dr["Gstn"]),
                                TotalRows = dr["TotalRows"],
                                edit = "<a href='../Company/Edit?CompId=" + img1 + "&com_name=" + img2 + "' >Edit</a>",
                                details = "<a href='../Company/Details?CompId=" + img1 + "&com_name=" + img2 + "' >Details</a>"
                            });



                        }

                    }
                    dr.Close();
                }

                // Reads TotalRows from the first row through dynamic, because the list holds
                // anonymous objects. When no row comes back, totalRecords keeps the caller's
                // value.
                if (objList.Count > 0)
                    totalRecords = ((dynamic)objList[0]).TotalRows;

                return objList;

            }
            
            catch (Exception ex)
            {
                Type MYTYPE = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list company master.", ex, MYTYPE, SpineException.SpineExceptionType.DatabaseException);
                // Returns null on failure, so callers must check for null before using the list or
                // totalRecords.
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
        /// Turns a comma-separated id string into a clean integer list for the NOT IN clause.
        /// Entries that do not parse as integers are dropped.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<int> values = new List<int>();
            // Splits on commas only. Example: " 3, x,7 ,," gives the parts " 3", " x", "7 ", ""
            // and "".
            foreach (string part in ids.Split(','))
            {
                int id;
                // Each part is trimmed and kept only if it parses as an int, so in the example 3
                // and 7 survive.
                if (int.TryParse(part.Trim(), out id))
                    values.Add(id);
            }
            // The result is "3,7" for the example. An input with no valid ids yields "0", so the
            // SQL always gets a non-empty IN list.
            return values.Count == 0 ? "0" : string.Join(",", values);
        }


        #endregion



        #endregion
    }

    #endregion
}
