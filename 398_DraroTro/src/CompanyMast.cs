/*
 * Reads, writes, lists and deletes company rows in the User_Info table through the IDatabase that
 * the factory builds from the provider string given to the constructor. The public properties
 * mirror User_Info columns. SaveCompanyMast inserts or updates a row from them, and
 * CallFillCompanyMaster loads one row back into them. Every database method rebuilds the shared
 * command object mCmd (and usually the builder sb) before it runs, so one instance should not
 * serve overlapping calls. Saves and deletes also write a user log entry through MasterGeneral.
 * Failures come back in two ways: through a ref error string, or by being caught and stored in the
 * public ex field, which callers must check.
 */
using SpineDBCommon.Factory;

using System;
using System.Data.OleDb;
using System.Data.Common;
using System.Web.UI.WebControls;
using System.Text;

using SpineDBCommon;
using WebConnection;
using SpineEssData;
using SpineCommon;

using SpineDBCommon.Interface;

namespace DraroTro
{
    /// <summary>
    /// Holds one company record in its properties, and the statements that move that record to and
    /// from User_Info; the properties keep their values between calls, so a fill followed by a save
    /// writes back what was loaded.
    /// </summary>
    public class CompanyMast
    {
        /// <summary>
        /// Shared builder for SQL text; most methods replace it with a new instance before
        /// appending, so its contents after a call reflect only the last statement built.
        /// </summary>
        public StringBuilder sb = null;
        /// <summary>
        /// Command reused by every method; each method resets CommandText and clears Parameters
        /// before adding its own, because OleDb binds "?" placeholders by position, not by name.
        /// </summary>
        private OleDbCommand mCmd = null;
        /// <summary>
        /// Receives exceptions swallowed by CallFillCompanyMaster, both DeleteCompanyMaster
        /// overloads and CheckUser_InfoEntryExit; it is never reset, so a value here may come from
        /// an earlier call.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// Used both as the key for SpineDatabaseFactory and as the connection string in
        /// FillListCompanyMaster and the user log calls.
        /// </summary>
        private string mProvider = "";
        private IDatabase objDB = null;
        private string Expired = "";
        private string ServerIP = "";
        private string WebVersion = "";
        private string ReUpgrade = "";


        /// <summary>
        /// Stores the provider string and creates objDB once; every later query goes through that
        /// same IDatabase instance.
        /// </summary>
        public CompanyMast(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #region Property
        /// <summary>
        /// Zero means "not yet saved": SaveCompanyMast inserts when it is 0 and updates otherwise,
        /// and CallFillCompanyMaster sets it back to 0 when no row matches.
        /// </summary>
        public int CompId { get; set; }

        public string CompCode { get; set; }

        public string com_name { get; set;}
        
        public string add1 { get; set;}

        public string add2 { get; set;}
       
        public string add3 { get; set;}
       
        public string phone { get; set;}
       
        public string fax { get; set;}
       
        public string city { get; set;}
       
        public string pin_code { get; set;}
       
        public string pan_no { get; set;}
       
        public string tan_no { get; set;}
       
        public string esic_no { get; set;}
      
        public string pf_no { get; set;}
       
        public string CompType { get; set;}

        /// <summary>
        /// Wraps the Expired backing field; SaveCompanyMast and CallFillCompanyMaster go through
        /// this property, not the field.
        /// </summary>
        public string expired
        {
            get { return Expired; }
            set { Expired = value; }
        }
       
        public string TdsCircle { get; set;}
       
        public string Setting { get; set;}
       
        public string UpgradeVersion { get; set;}

        public string serverIP
        {
            get { return ServerIP; }
            set { ServerIP = value; }
        }
        
        public string PFGroupNo { get; set; }
        public string EHSNo { get; set; }
        public string EstaClass { get; set; }
        public string Authorised { get; set; }

        public string Desigantion { get; set; }
        public string PTRegNo { get; set; }
       
        public string EnrollementNo { get; set;}       
        
        public string BankACCNo { get; set;}
       
        /// <summary>
        /// Saved as an integer column; on load it comes from User_Info.BankId, while BankName comes
        /// from the joined BankMaster row.
        /// </summary>
        public int BankId { get; set;}
       
        /// <summary>
        /// Only filled by CallFillCompanyMaster from the BankMaster join; SaveCompanyMast never
        /// writes it.
        /// </summary>
        public string BankName { get; set;}
      
        public string StateName { get; set;}
       
        public string email { get; set;}
       
        public string stdcode { get; set;}
        public string pf_prefix { get; set; }
        /// <summary>
        /// Nullable so an absent value is saved as DBNull rather than 0; CallFillCompanyMaster maps
        /// a database null back to null.
        /// </summary>
        public int? pf_compcode { get; set; }
        public int? esic_prefix { get; set; }
        public int? esic_compcode { get; set; }
        public string esic_subcode { get; set; }

        public int? Esic_genevacode { get; set; }
       
        public string SoSecuNo { get; set;}

        public string webVersion
        {
            get { return WebVersion; }
            set { WebVersion = value; }
        }
      
        public string T_Address { get; set;}
       
        public string T_FlatNo { get; set;}
       
        public string T_Building { get; set;}
       
        public string T_Road { get; set;}
       
        public string T_Area { get; set;}
      
        public string T_City { get; set;}
       
        public string T_State { get; set;}
       
        public string T_Pin { get; set;}
      
        public string PAOCode { get; set;}
       
        public string DDOCode { get; set;}
       
        /// <summary>
        /// A value of 1 marks this company as the default; after a save, IsDefaultFlag clears the
        /// flag on all other rows.
        /// </summary>
        public byte IsDefault { get; set;}
       
        public string CompAlias { get; set;}

        public string reUpgrade
        {
            get { return ReUpgrade; }
            set { ReUpgrade = value; }
        }

        public string PFCompExtn { get; set; }

        public DateTime ? PayLastUpdate { get; set; }
        public DateTime? WebLastUpdate { get; set; }
        /// <summary>
        /// Passed as the user to MasterGeneral.SaveUserLog on save and delete; it is not a column
        /// of User_Info.
        /// </summary>
        public byte mPayrollUser { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Returns true after the row is written, the default flag is applied and a log entry is
        /// saved. It returns false with ErrorMsg set when an OleDbException occurs; other exception
        /// types are not caught and reach the caller.
        /// </summary>
        public bool SaveCompanyMast(ref string ErrorMsg)
        {
            // Non-zero only on the insert path, where it holds the new id. Later steps test it to
            // decide where CompId goes in the parameter list and which log action code to write.
            int Flag = 0;
            try
            {
                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd);

                // A CompId of 0 selects an insert; any other value updates the existing row with
                // that CompId.
                if (this.CompId == 0)
                {
                    sb.Append("Insert Into User_Info ");
                    // CompId is the first column here, so its parameter must be added first. The
                    // update statement puts CompId last, in its Where clause.
                    sb.Append("(CompId,CompCode,com_name,add1,add2,add3,phone,fax,city,pin_code, ");
                    sb.Append("pan_no,tan_no,esic_no,pf_no,CompType,Expired,TdsCircle,Setting, ");
                    sb.Append("UpgradeVersion,ServerIP,PFGroupNo,EHSNo,EstaClass,Authorised, ");
                    sb.Append("Desigantion,PTRegNo,EnrollementNo,BankACCNo,BankId,StateName, ");
                    sb.Append("email,stdcode,pf_prefix,pf_compcode,esic_prefix,esic_compcode, ");
                    sb.Append("esic_subcode,Esic_genevacode,SoSecuNo,WebVersion,T_Address, ");
                    sb.Append("T_FlatNo,T_Building,T_Road,T_Area,T_City,T_State,T_Pin, ");
                    sb.Append("PAOCode,DDOCode,IsDefault,CompAlias, ");
                    sb.Append("PFCompExtn,PayLastUpdate,WebLastUpdate) ");

                    // The placeholder count must equal the column count above, 55 in all, and the
                    // parameter additions below must follow the same order.
                    sb.Append("Values (?,?,?,?,?,?,?,?,?,?, ");
                    sb.Append("?,?,?,?,?,?,?,?, ");
                    sb.Append("?,?,?,?,?,?, ");
                    sb.Append("?,?,?,?,?,?, ");
                    sb.Append("?,?,?,?,?,?, ");
                    sb.Append("?,?,?,?,?, ");
                    sb.Append("?,?,?,?,?,?,?, ");
                    sb.Append("?,?,?,?, ");
                    sb.Append("?,?,?) ");


                    // The new key comes from DbCommon.GetMaxID on User_Info.CompId and is stored
                    // back into CompId, so the object refers to the inserted row afterwards and
                    // IsDefaultFlag targets it.
                    Flag = DbCommon.GetMaxID("User_Info", "CompId", mProvider);
                    this.CompId = Flag;
                }
                else
                {
                    sb.Append("Update User_Info Set CompCode=?,com_name=?,add1=?,add2=?,add3=?, ");
                    sb.Append("phone=?,fax=?,city=?,pin_code=?,pan_no=?,tan_no=?,esic_no=?, ");
                    sb.Append("pf_no=?,CompType=?,Expired=?,TdsCircle=?,Setting=?,UpgradeVersion=?, ");
                    sb.Append("ServerIP=?,PFGroupNo=?,EHSNo=?,EstaClass=?,Authorised=?,Desigantion=?, ");
                    sb.Append("PTRegNo=?,EnrollementNo=?,BankACCNo=?,BankId=?,StateName=?,email=?, ");
                    sb.Append("stdcode=?,pf_prefix=?,pf_compcode=?,esic_prefix=?,esic_compcode=?, ");
                    sb.Append("esic_subcode=?,Esic_genevacode=?,SoSecuNo=?,WebVersion=?,T_Address=?, ");
                    sb.Append("T_FlatNo=?,T_Building=?,T_Road=?,T_Area=?,T_City=?,T_State=?,T_Pin=?, ");
                    sb.Append("PAOCode=?,DDOCode=?,IsDefault=?,CompAlias=?, ");
                    sb.Append("PFCompExtn=?,PayLastUpdate=?,WebLastUpdate=? Where CompId=? ");
                }

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                // Insert path: CompId binds to the first "?" of the Values list. On the update
                // path it is added at the very end instead, to match "Where CompId=?".
                if (Flag != 0)
                {
                    mCmd.Parameters.Add("@CompId", OleDbType.Integer);
                    mCmd.Parameters["@CompId"].Value = CompId;
                }
                // From here on, parameters are added in the exact column order shared by both
                // statements; inserting or moving one shifts every later value into the wrong
                // column.
                mCmd.Parameters.Add("@CompCode", OleDbType.VarChar);
                mCmd.Parameters["@CompCode"].Value = CompCode;

                mCmd.Parameters.Add("@com_name", OleDbType.VarChar);
                mCmd.Parameters["@com_name"].Value = com_name;

                mCmd.Parameters.Add("@add1", OleDbType.VarChar);
                mCmd.Parameters["@add1"].Value = add1;

                mCmd.Parameters.Add("@add2", OleDbType.VarChar);
                mCmd.Parameters["@add2"].Value = add2;

                mCmd.Parameters.Add("@add3", OleDbType.VarChar);
                mCmd.Parameters["@add3"].Value = add3;

                mCmd.Parameters.Add("@phone", OleDbType.VarChar);
                mCmd.Parameters["@phone"].Value = phone;

                mCmd.Parameters.Add("@fax", OleDbType.VarChar);
                mCmd.Parameters["@fax"].Value = fax;

                mCmd.Parameters.Add("@city", OleDbType.VarChar);
                mCmd.Parameters["@city"].Value = city;

                mCmd.Parameters.Add("@pin_code", OleDbType.VarChar);
                mCmd.Parameters["@pin_code"].Value = pin_code;

                mCmd.Parameters.Add("@pan_no", OleDbType.VarChar);
                mCmd.Parameters["@pan_no"].Value = pan_no;

                mCmd.Parameters.Add("@tan_no", OleDbType.VarChar);
                mCmd.Parameters["@tan_no"].Value = tan_no;

                mCmd.Parameters.Add("@esic_no", OleDbType.VarChar);
                mCmd.Parameters["@esic_no"].Value = esic_no;

                mCmd.Parameters.Add("@pf_no", OleDbType.VarChar);
                mCmd.Parameters["@pf_no"].Value = pf_no;
                mCmd.Parameters.Add("@CompType", OleDbType.VarChar);
                mCmd.Parameters["@CompType"].Value = CompType;

                mCmd.Parameters.Add("@Expired", OleDbType.VarChar);
                // Reads through the expired property, which returns the Expired backing field.
                mCmd.Parameters["@Expired"].Value = expired;

                mCmd.Parameters.Add("@TdsCircle", OleDbType.VarChar);
                mCmd.Parameters["@TdsCircle"].Value = TdsCircle;

                mCmd.Parameters.Add("@Setting", OleDbType.VarChar);
                mCmd.Parameters["@Setting"].Value = Setting;

                mCmd.Parameters.Add("@UpgradeVersion", OleDbType.VarChar);
                mCmd.Parameters["@UpgradeVersion"].Value = UpgradeVersion;

                mCmd.Parameters.Add("@ServerIP", OleDbType.VarChar);
                mCmd.Parameters["@ServerIP"].Value = serverIP;

                mCmd.Parameters.Add("@PFGroupNo", OleDbType.VarChar);
                mCmd.Parameters["@PFGroupNo"].Value = PFGroupNo;
                mCmd.Parameters.Add("@EHSNo", OleDbType.VarChar);
                mCmd.Parameters["@EHSNo"].Value = EHSNo;
                mCmd.Parameters.Add("@EstaClass", OleDbType.VarChar);
                mCmd.Parameters["@EstaClass"].Value = EstaClass;
                mCmd.Parameters.Add("@Authorised", OleDbType.VarChar);
                mCmd.Parameters["@Authorised"].Value = Authorised;

                mCmd.Parameters.Add("@Desigantion", OleDbType.VarChar);
                mCmd.Parameters["@Desigantion"].Value = Desigantion;
                mCmd.Parameters.Add("@PTRegNo", OleDbType.VarChar);
                mCmd.Parameters["@PTRegNo"].Value = PTRegNo;
                mCmd.Parameters.Add("@EnrollementNo", OleDbType.VarChar);
                mCmd.Parameters["@EnrollementNo"].Value = EnrollementNo;

                mCmd.Parameters.Add("@BankACCNo", OleDbType.VarChar);
                mCmd.Parameters["@BankACCNo"].Value = BankACCNo;

                // BankId is a non-nullable int, so an unset bank is written as 0, not as a
                // database null.
                mCmd.Parameters.Add("@BankId", OleDbType.Integer);
                mCmd.Parameters["@BankId"].Value = BankId;

                mCmd.Parameters.Add("@StateName", OleDbType.VarChar);
                mCmd.Parameters["@StateName"].Value = StateName;

                mCmd.Parameters.Add("@email", OleDbType.VarChar);
                mCmd.Parameters["@email"].Value = email;

                mCmd.Parameters.Add("@stdcode", OleDbType.VarChar);
                mCmd.Parameters["@stdcode"].Value = stdcode;

                mCmd.Parameters.Add("@pf_prefix", OleDbType.VarChar);
                mCmd.Parameters["@pf_prefix"].Value = pf_prefix;
                // Nullable integers are bound as DBNull.Value when empty; with a value they are
                // bound as the number.
                mCmd.Parameters.Add("@pf_compcode", OleDbType.Integer);
                if (this.pf_compcode != null)
                    mCmd.Parameters["@pf_compcode"].Value = pf_compcode;
                else
                    mCmd.Parameters["@pf_compcode"].Value = DBNull.Value;
                mCmd.Parameters.Add("@esic_prefix", OleDbType.Integer);
                if (this.esic_prefix != null)
                    mCmd.Parameters["@esic_prefix"].Value = esic_prefix;
                else
                    mCmd.Parameters["@esic_prefix"].Value = DBNull.Value;
                mCmd.Parameters.Add("@esic_compcode", OleDbType.Integer);
                if (this.esic_compcode != null)
                    mCmd.Parameters["@esic_compcode"].Value = esic_compcode;
                else
                    mCmd.Parameters["@esic_compcode"].Value = DBNull.Value;
                mCmd.Parameters.Add("@esic_subcode", OleDbType.VarChar);
                mCmd.Parameters["@esic_subcode"].Value = esic_subcode;

                mCmd.Parameters.Add("@Esic_genevacode", OleDbType.Integer);
                if (this.Esic_genevacode != null)
                    mCmd.Parameters["@Esic_genevacode"].Value = Esic_genevacode;
                else
                    mCmd.Parameters["@Esic_genevacode"].Value = DBNull.Value;
                mCmd.Parameters.Add("@SoSecuNo", OleDbType.VarChar);
                mCmd.Parameters["@SoSecuNo"].Value = SoSecuNo;

                mCmd.Parameters.Add("@WebVersion", OleDbType.VarChar);
                mCmd.Parameters["@WebVersion"].Value = webVersion;

                mCmd.Parameters.Add("@T_Address", OleDbType.VarChar);
                mCmd.Parameters["@T_Address"].Value = T_Address;

                mCmd.Parameters.Add("@T_FlatNo", OleDbType.VarChar);
                mCmd.Parameters["@T_FlatNo"].Value = T_FlatNo;

                mCmd.Parameters.Add("@T_Building", OleDbType.VarChar);
                mCmd.Parameters["@T_Building"].Value = T_Building;

                mCmd.Parameters.Add("@T_Road", OleDbType.VarChar);
                mCmd.Parameters["@T_Road"].Value = T_Road;

                mCmd.Parameters.Add("@T_Area", OleDbType.VarChar);
                mCmd.Parameters["@T_Area"].Value = T_Area;

                mCmd.Parameters.Add("@T_City", OleDbType.VarChar);
                mCmd.Parameters["@T_City"].Value = T_City;

                mCmd.Parameters.Add("@T_State", OleDbType.VarChar);
                mCmd.Parameters["@T_State"].Value = T_State;

                mCmd.Parameters.Add("@T_Pin", OleDbType.VarChar);
                mCmd.Parameters["@T_Pin"].Value = T_Pin;

                mCmd.Parameters.Add("@PAOCode", OleDbType.VarChar);
                mCmd.Parameters["@PAOCode"].Value = PAOCode;

                mCmd.Parameters.Add("@DDOCode", OleDbType.VarChar);
                mCmd.Parameters["@DDOCode"].Value = DDOCode;

                // IsDefault is bound as a one-byte integer; IsDefaultFlag reads the same property
                // after the write.
                mCmd.Parameters.Add("@IsDefault", OleDbType.TinyInt);
                mCmd.Parameters["@IsDefault"].Value = IsDefault;

                mCmd.Parameters.Add("@CompAlias", OleDbType.VarChar);
                mCmd.Parameters["@CompAlias"].Value = CompAlias;

                mCmd.Parameters.Add("@PFCompExtn", OleDbType.VarChar);
                mCmd.Parameters["@PFCompExtn"].Value = PFCompExtn;

                // Dates are bound as OleDbType.DBDate, a date-only type; an unset value is written
                // as DBNull.
                mCmd.Parameters.Add("@PayLastUpdate", OleDbType.DBDate);
                if (this.PayLastUpdate != null)
                {
                    mCmd.Parameters["@PayLastUpdate"].Value = PayLastUpdate;
                }
                else
                {
                    mCmd.Parameters["@PayLastUpdate"].Value = DBNull.Value;
                }

                mCmd.Parameters.Add("@WebLastUpdate", OleDbType.DBDate);
                if (this.WebLastUpdate != null)
                {
                    mCmd.Parameters["@WebLastUpdate"].Value = WebLastUpdate;
                }
                else
                {
                    mCmd.Parameters["@WebLastUpdate"].Value = DBNull.Value;
                }

                // Update path: CompId is the last parameter and fills the Where clause. For
                // example, with CompId 5 this updates only the row whose CompId is 5.
                if (Flag == 0)
                {
                    mCmd.Parameters.Add("@CompId", OleDbType.Integer);
                    mCmd.Parameters["@CompId"].Value = CompId;
                }

                // Runs the insert or update with the collected parameters before the default-flag
                // adjustment, which depends on the row already existing.
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                // Runs only when IsDefault is 1; it reuses mCmd and replaces its parameters.
                IsDefaultFlag();

                MasterGeneral MGen = new MasterGeneral();
                // Flag is 0 on the update path, so updates log action code 2 and inserts log
                // action code 1, each with the company name.
                if (Flag == 0)
                {
                    MGen.SaveUserLog(mProvider, mPayrollUser, "Company Master", 2, 1, com_name, " ");
                }
                else
                {
                    MGen.SaveUserLog(mProvider, mPayrollUser, "Company Master", 1, 1, com_name, " ");
                }

                return true;
            }
            catch (OleDbException OLDBEX)
            {
                // Matches on the provider error code together with message text, so a provider
                // that words the message differently falls through to the generic message.
                if (OLDBEX.ErrorCode.ToString() == "-2147467259" && OLDBEX.Message.Contains("related records"))
                {
                    ErrorMsg = "Cannot Save Data : Reference already exist in another data.";
                }
                else if (OLDBEX.ErrorCode.ToString() == "-2147467259" && OLDBEX.Message.Contains("duplicate values"))
                {
                    ErrorMsg = "Cannot Save Data : Record already exists.";
                }
                else
                {
                    // Generic message carrying the numeric error code, for example "-2147467259
                    // Cannot Save Data " when neither message phrase matched.
                    ErrorMsg = OLDBEX.ErrorCode.ToString() + " Cannot Save Data ";
                }
                return false;
            }
        }

        /// <summary>
        /// Loads the row with the given id into the properties, including BankName from BankMaster.
        /// When no row exists it only resets CompId to 0 and leaves the other properties as they
        /// were. Errors are stored in ex and not thrown.
        /// </summary>
        public void CallFillCompanyMaster(int compid)
        {
            DbDataReader mDataReader = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                // Columns that exist in both tables, such as add1 and BankId, are qualified with
                // User_Info so the join does not make them ambiguous.
                sb.Append("Select CompId,CompCode,Com_name,User_Info.add1,User_Info.add2, ");
                sb.Append("User_Info.add3,phone,fax,city,pin_code,pan_no,tan_no,esic_no, ");
                sb.Append("pf_no,CompType,Expired,TdsCircle,Setting,UpgradeVersion,ServerIP, ");
                sb.Append("PFGroupNo,EHSNo,EstaClass,Authorised,Desigantion,PTRegNo, ");
                sb.Append("EnrollementNo,BankACCNo,User_Info.BankId,BankMaster.BankName, ");
                sb.Append("StateName,email,stdcode,pf_prefix,pf_compcode,esic_prefix, ");
                sb.Append("esic_compcode,esic_subcode,Esic_genevacode,SoSecuNo,WebVersion, ");
                sb.Append("T_Address,T_FlatNo,T_Building,T_Road,T_Area,T_City,T_State,T_Pin, ");
                sb.Append("PAOCode,DDOCode,IsDefault,CompAlias,PFCompExtn, ");
                sb.Append("PayLastUpdate,WebLastUpdate ");

                // The join syntax depends on SpineGlobal.GDatabaseType. Types 1, 2 and 4 use an
                // ANSI left join and type 3 uses the "(+)" outer-join form. Both keep the company
                // even when it has no matching bank.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("From User_Info Left Join BankMaster ");
                        sb.Append("On User_Info.BankId=BankMaster.BankId Where CompId=? ");
                        break;
                    case 3:
                        sb.Append("From User_Info,BankMaster ");
                        sb.Append("Where User_Info.BankId=BankMaster.BankId(+) And CompId=? ");
                        // For any other database type no From clause is appended, the query fails
                        // when executed, and the exception ends up in ex.
                        break;
                }


                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@compid", OleDbType.Integer);
                mCmd.Parameters["@compid"].Value = compid;

                mDataReader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                // Only the first row is read; CompId is the key, so at most one row is expected.
                if (mDataReader.HasRows)
                {
                    mDataReader.Read();
                    this.CompId = Convert.ToInt32(mDataReader["CompId"]);
                    // Appending "" turns a DBNull column into an empty string before conversion,
                    // so null text columns load as "" rather than null.
                    this.CompCode = Convert.ToString(mDataReader["CompCode"] + "");
                    this.com_name = Convert.ToString(mDataReader["com_name"] + "");
                    this.add1 = Convert.ToString(mDataReader["add1"] + "");
                    this.add2 = Convert.ToString(mDataReader["add2"] + "");
                    this.add3 = Convert.ToString(mDataReader["add3"] + "");
                    this.phone = Convert.ToString(mDataReader["phone"] + "");
                    this.fax = Convert.ToString(mDataReader["fax"] + "");
                    this.city = Convert.ToString(mDataReader["city"] + "");
                    this.pin_code = Convert.ToString(mDataReader["pin_code"] + "");
                    this.pan_no = Convert.ToString(mDataReader["pan_no"] + "");
                    this.tan_no = Convert.ToString(mDataReader["tan_no"] + "");
                    this.esic_no = Convert.ToString(mDataReader["esic_no"] + "");
                    this.pf_no = Convert.ToString(mDataReader["pf_no"] + "");
                    this.CompType = Convert.ToString(mDataReader["CompType"] + "");
                    this.expired = Convert.ToString(mDataReader["Expired"] + "");
                    this.TdsCircle = Convert.ToString(mDataReader["TdsCircle"] + "");
                    this.Setting = Convert.ToString(mDataReader["Setting"] + "");
                    this.UpgradeVersion = Convert.ToString(mDataReader["UpgradeVersion"] + "");
                    this.serverIP = Convert.ToString(mDataReader["ServerIP"] + "");

                    this.PFGroupNo = Convert.ToString(mDataReader["PFGroupNo"] + "");
                    this.EHSNo = Convert.ToString(mDataReader["EHSNo"] + "");
                    this.EstaClass = Convert.ToString(mDataReader["EstaClass"] + "");
                    this.Authorised = Convert.ToString(mDataReader["Authorised"] + "");
                    this.Desigantion = Convert.ToString(mDataReader["Desigantion"] + "");
                    this.PTRegNo = Convert.ToString(mDataReader["PTRegNo"] + "");
                  
                    this.EnrollementNo = Convert.ToString(mDataReader["EnrollementNo"] + "");
                    this.BankACCNo = Convert.ToString(mDataReader["BankACCNo"] + "");
                    // BankId, CompId and IsDefault are converted directly without the "" guard, so
                    // a null in these columns throws and stops the fill part-way, leaving ex set.
                    this.BankId = Convert.ToInt32(mDataReader["BankId"]);
                    this.BankName = Convert.ToString(mDataReader["BankName"] + "");
                    this.StateName = Convert.ToString(mDataReader["StateName"] + "");
                    this.email = Convert.ToString(mDataReader["email"] + "");
                    this.stdcode = Convert.ToString(mDataReader["stdcode"] + "");
                    this.pf_prefix = Convert.ToString(mDataReader["pf_prefix"] + "");
                    // Nullable integer columns are checked against DBNull first, so a database
                    // null maps back to a null property instead of throwing.
                    if (mDataReader["pf_compcode"] != DBNull.Value)
                        this.pf_compcode = Convert.ToInt32(mDataReader["pf_compcode"]);
                    else
                        this.pf_compcode = null;
                    if (mDataReader["esic_prefix"] != DBNull.Value)
                        this.esic_prefix = Convert.ToInt32(mDataReader["esic_prefix"]);
                    else
                        this.esic_prefix = null;
                    if (mDataReader["esic_compcode"] != DBNull.Value)
                        this.esic_compcode = Convert.ToInt32(mDataReader["esic_compcode"]);
                    else
                        this.esic_compcode = null;

                    this.esic_subcode = Convert.ToString(mDataReader["esic_subcode"] + "");
                    if (mDataReader["Esic_genevacode"] != DBNull.Value)
                        this.Esic_genevacode = Convert.ToInt32(mDataReader["Esic_genevacode"]);
                    else
                        this.Esic_genevacode = null;
                    this.SoSecuNo = Convert.ToString(mDataReader["SoSecuNo"] + "");
                    this.webVersion = Convert.ToString(mDataReader["WebVersion"] + "");
                    this.T_Address = Convert.ToString(mDataReader["T_Address"] + "");
                    this.T_FlatNo = Convert.ToString(mDataReader["T_FlatNo"] + "");
                    this.T_Building = Convert.ToString(mDataReader["T_Building"] + "");
                    this.T_Road = Convert.ToString(mDataReader["T_Road"] + "");
                    this.T_Area = Convert.ToString(mDataReader["T_Area"] + "");
                    this.T_City = Convert.ToString(mDataReader["T_City"] + "");
                    this.T_State = Convert.ToString(mDataReader["T_State"] + "");
                    this.T_Pin = Convert.ToString(mDataReader["T_Pin"] + "");
                    this.PAOCode = Convert.ToString(mDataReader["PAOCode"] + "");
                    this.DDOCode = Convert.ToString(mDataReader["DDOCode"] + "");
                    this.IsDefault = Convert.ToByte(mDataReader["IsDefault"]);
                    this.CompAlias = Convert.ToString(mDataReader["CompAlias"] + "");
                    this.PFCompExtn = Convert.ToString(mDataReader["PFCompExtn"] + "");

                    // Date columns follow the same null check and load as null when the column is
                    // empty.
                    if (mDataReader["PayLastUpdate"] != DBNull.Value)
                    {
                        this.PayLastUpdate = Convert.ToDateTime(mDataReader["PayLastUpdate"]);
                    }
                    else
                    {
                        this.PayLastUpdate = null;
                    }
                    if (mDataReader["WebLastUpdate"] != DBNull.Value)
                    {
                        this.WebLastUpdate = Convert.ToDateTime(mDataReader["WebLastUpdate"]);
                    }
                    else
                    {
                        this.WebLastUpdate = null;
                    }
                    

                }
                else
                {
                    // A CompId of 0 tells callers that no company was found, and a later
                    // SaveCompanyMast would insert rather than update.
                    CompId = 0;
                }
                mDataReader.Close();
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                // Closes the reader on the exception path too, because the Close inside the try is
                // skipped when a conversion throws.
                if (mDataReader != null)
                {
                    if (mDataReader.IsClosed == false)
                        mDataReader.Close();
                }
            }
        }

        /// <summary>
        /// Configures the caller's SqlDataSource to list companies ordered by name, excluding rows
        /// whose IsRetire is non-zero. A null IsRetire counts as 0 through isnull, so such rows are
        /// listed.
        /// </summary>
        public void FillListCompanyMaster(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" Select CompId, CompCode, Com_Name");
            sb.Append(" From User_Info");
            sb.Append(" where isnull(IsRetire,0)=0  ");
            sb.Append(" Order By Com_name");
            mSqlDataSource1.SelectCommand = sb.ToString();
            // The data source gets the provider name from objDB and the constructor's provider
            // string as its connection string; objDB.GetSqlDataSource then completes the setup.
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Loads the company first so com_name is known for the log entry, then deletes the row. An
        /// OleDbException from the delete sets ErrMsg and skips the log; any other exception goes
        /// to ex.
        /// </summary>
        public void DeleteCompanyMaster(int mCompid, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd);

                // This call replaces sb, mCmd's text and the property values, so the delete
                // statement below has to be built after it.
                CallFillCompanyMaster(mCompid);

                sb = new StringBuilder();
                sb.Append(" Delete From User_Info Where CompId= ? ");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@CompId", OleDbType.Integer);

                // Log entries are written only for deletes that succeeded. When no row had this
                // id, the delete still runs and the log uses whatever com_name the fill left.
                try
                {
                    mCmd.Parameters["@CompId"].Value = mCompid;
                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                    MasterGeneral MGen = new MasterGeneral();
                    MGen.SaveUserLog(mProvider, mPayrollUser, "Company Master", 3, 1, com_name, " ");
                }
                catch (OleDbException)
                {
                    // A constraint failure does not stop callers: the method returns normally and
                    // only ErrMsg tells them nothing was deleted.
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }

            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Deletes each id in a comma-separated list by calling the integer overload in order; for
        /// example "3,7" deletes company 3 and then company 7.
        /// </summary>
        public void DeleteCompanyMaster(string mCompid, ref string ErrMsg)
        {
            string[] str;
            try
            {
                sb = new StringBuilder();

                char[] splitchar = { ',' };
                str = mCompid.Split(splitchar);

                // ErrMsg is overwritten, not appended, so after the loop it holds the message from
                // the last failing id.
                for (int i = 0; i < str.Length; i++)
                {
                    try
                    {
                        // A part that is not a number, including the single empty part from an
                        // empty string, makes Convert.ToInt32 throw. The outer catch then stores
                        // it in ex and the remaining ids are not processed.
                        DeleteCompanyMaster(Convert.ToInt32(str[i]), ref ErrMsg);

                    }
                    catch (OleDbException)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {

            }

        }
        /// <summary>
        /// Keeps at most one default company. When this record's IsDefault is 1 it clears the flag
        /// on every row, then sets it again on CompId; the two updates must run in this order.
        /// </summary>
        private void IsDefaultFlag()
        {
            if (IsDefault == 1)
            {
                mCmd.CommandText = "Update User_Info Set IsDefault=0";
                // Runs with whatever parameters mCmd still holds from the caller; the statement
                // itself has no placeholders.
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                // CompId must already hold the saved row's id, which SaveCompanyMast guarantees by
                // setting it before the insert.
                mCmd.CommandText = "Update User_Info Set IsDefault=1 Where CompId=?";
                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@CompId1", OleDbType.Integer);
                mCmd.Parameters["@CompId1"].Value = CompId;
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

            }
        }

        /// <summary>
        /// Returns the largest CompCode as a string, or "" when the table is empty, the value is
        /// null, or the query fails. The comparison follows the column's type, so for text codes
        /// "9" ranks above "10".
        /// </summary>
        public string GetMaxCompCode()
        {
            DbDataReader mDataReader = null;
            string strCompCode = "";
            SpineGlobal.GetCommand(ref mCmd);
            try
            {
                mCmd.CommandText = "Select max(CompCode) as CompCode From user_info";
                mDataReader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                // An aggregate query returns exactly one row even on an empty table; MAX is then
                // null and the "" guard turns it into "".
                mDataReader.Read();
                if (mDataReader.HasRows)
                {
                    strCompCode = Convert.ToString(mDataReader["CompCode"] + "");
                }
                mDataReader.Close();
                return strCompCode;
            }
            catch (Exception)
            {
                // Failures are swallowed here without setting ex; the caller only sees an empty or
                // partial result.
                return strCompCode;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Returns true when a different company already uses this record's trimmed com_name, so a
        /// caller can reject a duplicate name before saving.
        /// </summary>
        public Boolean CheckUser_InfoEntryExit()
        {
            DbDataReader mDataReader = null;
            Boolean mFlag = false;
            try
            {

                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd);
                sb.Clear();
                // Excluding the current CompId lets a record keep its own name when updated. For a
                // new record CompId is 0, so the name is checked against every row that has a
                // non-zero CompId.
                sb.Append(" SELECT Compcode,com_name,webversion FROM User_Info WHERE com_name=? AND compid<>? ");
                mCmd.CommandText = sb.ToString();

                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@com_name", OleDbType.VarChar);
                // Only the input is trimmed; a stored name with extra spaces does not match. A
                // null com_name throws here, which the catch turns into false with ex set.
                mCmd.Parameters["@com_name"].Value = com_name.Trim();
                mCmd.Parameters.Add("@compid", OleDbType.Integer);
                mCmd.Parameters["@compid"].Value = CompId;

                mDataReader = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (mDataReader != null)
                {
                    if (mDataReader.HasRows == true)
                    {
                        mFlag = true;
                    }
                    mDataReader.Close();
                }

                return mFlag;
            }
            catch (Exception e)
            {
                // An error reports "no duplicate", so callers relying on this check should also
                // look at ex.
                ex = e;
                return false;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (mDataReader.IsClosed == false)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }

        #endregion
    }
}
